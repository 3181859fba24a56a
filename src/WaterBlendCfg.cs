using UnityEngine;



public class WaterBlendCfg : MonoBehaviour
{
    public BlendType blendtype;
    void Awake()
    {
        // The handler is hooked only if CameraService already exists at Awake. Otherwise the blend
        // is applied only once, in Start.
        if (CameraService.instance != null)
        {
            CameraService.onReallyCameraEnabled += OnCameraChanged;
        }
    }
	// Use this for initialization
	void Start () {
        // Applies the blendtype choice to DeviceService's water blend on Start and again each time
        // CameraService reports a newly enabled camera.
        SetEnabled(blendtype);
	}

    void OnCameraChanged(Camera newCamera)
    {
        SetEnabled(blendtype);
    }

    private void SetEnabled(BlendType enabled)
    {
        // Nothing is applied when running as the editor app type or while a cutscene plays. In
        // those cases the previous device setting stays in force.
        bool state = enabled.Equals(BlendType.Blend_On) ? true : false;
        if (App.gAppType == App.AppType.editor)
        {
            return;
        }

        if (StoryBaseService.cutSceneIsPlaying)
        {
            return;
        }

        DeviceService.SetWaterBlend(state);
    }
    void OnDestroy()
    {
        if (DeviceService.instance != null)
        {
            // Water blend is switched off when this object goes away.
            DeviceService.SetWaterBlend(false);
        }
        if (CameraService.instance != null)
        {
            CameraService.onReallyCameraEnabled -= OnCameraChanged;
        }
    }
}
