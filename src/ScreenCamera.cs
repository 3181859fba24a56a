/*
 * Lets the scene render at a resolution other than the screen's by pointing the active camera at a
 * RenderTexture that a screen-space plane shows. Start prepares the material and subscribes to the
 * device's resolution event, and each later resolution change rebuilds or drops the texture.
 */
using UnityEngine;

public class ScreenCamera : MonoBehaviour
{
    public MeshRenderer ScreenPlane;
    public Camera _ScreenCamera;
    RenderTextureFormat format;
    Material mat;
    RenderTexture rtt;
    const string screenCameraPath = "CameraPrefab/ScreenCamera";
    static ScreenCamera instance;
    bool inited;
    int lastX;
    int lastY;

    void Start()
    {
        format = DeviceService.GetUseableFormat();
        mat = new Material(Shader.Find("Unlit/Texture"));
        DeviceService.onSetResolute += OnSetScreenResolution;
        SetPlaneSize();
        inited = true;

    }

    /// <summary>
    /// Can fire before Start, so it initializes itself first. A size equal to the last one is
    /// ignored. With the native screen size the texture is dropped and normal rendering returns;
    /// with any other size, for example 1280x720 on a 1920x1080 screen, a new 24-bit-depth texture
    /// receives the scene.
    /// </summary>
    void OnSetScreenResolution(int x, int y)
    {
        if (!inited) Start();
        if (x==lastX&&y==lastY)
        {
            return;
        }
        lastX = x;
        lastY = y;
        if (rtt!=null)
        {
            rtt.Release();
            rtt = null;
        }
 
        if (x == Screen.width && y == Screen.height)
        {
            UnUsed();
            return;
        }
        _ScreenCamera.gameObject.SetActive(true);
        rtt = new RenderTexture(x, y, 24, format);
        var tmpMat = mat;
        ScreenPlane.sharedMaterial = tmpMat;
        tmpMat.mainTexture = rtt;
        Shader.SetGlobalTexture("_SceneTex", tmpMat.mainTexture);
        if (CameraService.currOpenCamera != null)
        {
            CameraService.currOpenCamera.targetTexture = rtt;
        }
    }

    /// <summary>
    /// When the current camera changes, moves the existing texture from the previous camera to the
    /// new one. Without a texture it does nothing.
    /// </summary>
    public void OnSetScreenResolutionInStroy()
    {
        if (!inited) Start();
        if (rtt == null) return;
        if (CameraService.lastOpenCamera != null)
            CameraService.lastOpenCamera.targetTexture = null;
        if (CameraService.currOpenCamera != null)
            CameraService.currOpenCamera.targetTexture = rtt;
    }


    void UnUsed()
    {
        _ScreenCamera.gameObject.SetActive(false);
        if (CameraService.mainCamera != null)
            CameraService.mainCamera.reallyCamera.targetTexture = null;
        if (rtt != null)
        {
            rtt.Release();
            rtt = null;
        }

    }

    /// <summary>
    /// The plane keeps a height of 2 and a width of 2 times the camera aspect, so 16:9 gives about
    /// 3.56.
    /// </summary>
    void SetPlaneSize()
    {
        Vector3 v = new Vector3(1, 2, 1);
        v.x = 2 * _ScreenCamera.aspect ;
        ScreenPlane.transform.localScale = v;
    }
}
