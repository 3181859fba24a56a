/*
 * Debug window that moves the main camera's position anchor along Y and Z. Each slider's 0–1 value
 * is mapped linearly onto a configurable range. Typed values, step buttons and a scene-camera
 * toggle feed the same sliders.
 */
using UnityEngine;

/// <summary>
/// 摄像机调试窗体
/// </summary>
public class TestCameraWin : WindowModel
{
    public UISlider ySlider;
    public UISlider zSlider;
    public UILabel yLabel;
    public UILabel zLabel;

    public UILabel yInputLabel;
    public UILabel zInputLabel;

    public float minY = 0;
    public float maxY = 10;

    /// <summary>
    /// Z range is negative; maxZ -5 is the end nearer zero.
    /// </summary>
    public float maxZ = -5;
    public float minZ = -15;



    /// <summary>
    /// Cached in Start; the change handlers assume Start has already run.
    /// </summary>
    private Transform cameraPos;




    protected override void Start()
    {
        cameraPos = CameraService.mainCamera.cameraPos;
        // Inverse of ChangeY's mapping. Example: y 5 with range 0–10 gives 0.5; z -10 with range
        // -15 to -5 gives 0.5.
        ySlider.value = (cameraPos.localPosition.y-minY)/(maxY-minY);
        zSlider.value = (cameraPos.localPosition.z-minZ)/(maxZ-minZ);

        yLabel.text = cameraPos.localPosition.y.ToString();
        zLabel.text = cameraPos.localPosition.z.ToString();
    }


    public void ChangeY()
    {
        float value = ySlider.value;
        Vector3 pos = cameraPos.localPosition;
        // Example: slider 0.25 with range 0–10 puts y at 2.5.
        pos.y = value * (maxY - minY) + minY; 
        cameraPos.localPosition = pos;

        yLabel.text = cameraPos.localPosition.y.ToString();
    }

    public void ChangeZ()
    {
        float value = zSlider.value;
        Vector3 pos = cameraPos.localPosition;
        pos.z = value * (maxZ - minZ) + minZ;
        cameraPos.localPosition = pos;
        zLabel.text = cameraPos.localPosition.z.ToString();
    }


    public void AddY()
    {
        // Each step is 5% of the range, e.g. 0.5 units on the default 0–10 Y range.
        ySlider.value += 0.05f;
    }

    public void DeleteY()
    {
        ySlider.value -= 0.05f;
    }

    public void AddZ()
    {
        zSlider.value += 0.05f;
    }

    public void DeleteZ()
    {
        zSlider.value -= 0.05f;
    }

    public void SetPos()
    {
        float yValue = 0;
        // Unparseable or out-of-range input leaves that slider unchanged; Y and Z are checked
        // separately.
        bool b = float.TryParse(yInputLabel.text, out yValue);


        if (b && yValue >= minY && yValue <= maxY)
        {
            ySlider.value = (yValue - minY) / (maxY - minY);
        }
        float zValue;
       b = float.TryParse(zInputLabel.text, out zValue);


        if (b && zValue >= minZ && zValue <= maxZ)
        {
            zSlider.value = (zValue - minZ) / (maxZ - minZ);
        }
    }

    /// <summary>
    /// 切换到场景摄像机
    /// </summary>
    public void SwitchSceneCamera(UIToggle tgl)
    {
        // Enables or disables the scene camera to match the toggle.
        CameraService.SetCameraEnable(tgl.value);
    }
}
