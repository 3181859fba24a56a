/*
 * Holds heat-blur settings on a GameObject. Its "Apply Cfg" context menu sends this component to
 * CameraService.UseCameraHeatBlur.
 */
using UnityEngine;

public class CameraHeatBlurCfg : MonoBehaviour
{
    public Texture2D NoiseTex;
    public Texture2D MaskTex;
    public float Speed = 0.8f;
    public float HeatTime = 0.5f;
    public float HeatForce = 0.3f;

    public float froms = 1;
    public float tos = 0.02f;

    [ContextMenu("Apply Cfg")]
    public void ApplyCfg()
    {
        CameraService.UseCameraHeatBlur(this);
    }
}
