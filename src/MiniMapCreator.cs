/*
 * Sets up a minimap capture from the plane this component sits on. Awake reports the plane's size
 * to the current map model. Context-menu commands build an orthographic camera over the plane,
 * save a screenshot, and remove the camera. Calculate uses the cached camera, or else the first
 * camera found in the scene, or else a new one. It parents that camera to the plane's origin,
 * pitches it 45 degrees down with yaw -45, or 135 when flipped, and sizes it from the plane's
 * diagonal.
 */
using UnityEngine;

public class MiniMapCreator : MonoBehaviour
{
    private Transform plane;
    private Camera cam;

    private Vector3 mN = new Vector3(45, -45, 0);
    private Vector3 mF = new Vector3(45, 135, 0);
    void Awake()
    {
        plane = transform;
        MapModelBase mm = GameService.currMap;
        if(mm != null)
        {
            // The plane is taken as 10 units per unit of scale, truncated to int. For example, a
            // scale of 5 by 3 reports 50 by 30.
            mm.SetMapSize((int)(plane.localScale.x * 10), (int)(plane.localScale.z * 10));
        }
    }


	[ContextMenu("聚焦镜头(正常)")]
	void FocusCamera(){
		Calculate (false);
	}

    [ContextMenu("聚焦镜头(翻转)")]
    void FocusCameraFlip()
    {
        Calculate(true);
    }

    private void Calculate(bool flip)
    {
        plane = transform;
        plane.gameObject.SetActive(true);
        plane.GetComponent<MeshRenderer>().enabled = false;
        plane.GetComponent<MeshRenderer>().sharedMaterial = null;

        if (cam == null)
        {

            cam = FindObjectOfType<Camera>();
        }

        if(cam == null)
        {
            cam = new GameObject("Camera", new System.Type[] { typeof(Camera) }).GetComponent<Camera>();
        }

        Vector3 pos = plane.transform.localPosition;
        // The plane is moved to local height 0 before the camera is placed at its origin.
        pos.y = 0;
        plane.transform.localPosition = pos;

        float height = plane.localScale.z * 10;
        float width = plane.localScale.x * 10;
        // For example, width 30 and height 40 give from = 50. The next two lines then give diaC of
        // about 49.5 and an orthographicSize of about 17.5.
        float from = Mathf.Sqrt(height * height + width * width);
        //根据三角形的边角关系函数，求出对角线的长度
        float diaC = Mathf.Sin(Mathf.Atan(width/height)+45* Mathf.Deg2Rad) * from;
        //相机正常的正交大小就是对角线的长度的一半，为了接近屏幕比例，所以再乘以2分之根号2
        cam.orthographicSize = diaC / Mathf.Sqrt(2) * 0.5f;
        cam.transform.parent = plane;
        cam.transform.localPosition = Vector3.zero;
        cam.transform.localRotation = Quaternion.Euler(flip ? mF : mN);
        cam.orthographic = true;
        // The camera sits at plane level, so a negative near plane keeps geometry up to 100 units
        // behind it in view.
        cam.nearClipPlane = -100;
    }

    [ContextMenu("截个图")]
    void CaptureScreenShot()
    {
        string path = Application.dataPath + "/minimap/" +
                              UnityEngine.SceneManagement.SceneManager.GetActiveScene().name
                              + ".png";
        Debug.Log(path);
        // This captures the rendered screen, not a particular camera. The file is named after the
        // active scene under the project's data path.
        Application.CaptureScreenshot(path);
    }

    [ContextMenu("删除")]
    public void Des()
    {
        if (cam != null)
        {
            // cam is only set by Calculate. If Calculate picked up an existing scene camera, that
            // camera's object is the one destroyed here.
            DestroyImmediate(cam.gameObject);
        }
        plane = transform;
        plane.gameObject.SetActive(true);
        plane.GetComponent<MeshRenderer>().sharedMaterial = null;
        plane.GetComponent<MeshRenderer>().enabled = false;
    }

}
