/*
 * Scales this banner every frame, in edit mode too, so its height follows the camera's
 * orthographic size and its width the screen aspect.
 */
using UnityEngine;

/// <summary>
/// * 章节横幅适应屏幕竖直高度
/// </summary>
[ExecuteInEditMode]
public class ChapterAdapt : MonoBehaviour {

    public Camera mCamera;
    public float mSize = 0.268f;
    
    public void Update()
    {
        var height = mCamera.orthographicSize * mSize;
        // The aspect is divided by 1334/750, so on a 1334 by 750 screen the width equals the
        // height.
        var width = height * ((float)Screen.width / Screen.height/(1334f/750));
        transform.localScale = new Vector3(width,height,0.1f);
    }
}
