using UnityEngine;
/// <summary>
/// 登录场景用的摄像机效果
/// </summary>
public class LoginCameraEffectCfg : CameraHeatBlurCfg
{
}
