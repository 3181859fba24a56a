/*
 * Turns on a CameraHeatBlur a set delay after the login scene enters state 7, and turns it off in
 * other states. When no blur is assigned, Awake adds one, leaves it disabled and applies blurCfg
 * to it; an assigned blur is used as given. The state is checked again on enable and on every
 * change into a role-selection state. OnDisable cancels any pending activation and turns the blur
 * off.
 */
using UnityEngine;

/// <summary>
/// 登录摄像机效果
/// </summary>
public class LoginCameraEffect : MonoBehaviour
{
    /// <summary>
    /// 开启效果多长时间后执行
    /// </summary>
    public float time;
    /// <summary>
    /// 摄像机效果类，如果没有会自动添加
    /// </summary>
    public CameraHeatBlur blur;
    /// <summary>
    /// 摄像机效果的配置
    /// </summary>
    public LoginCameraEffectCfg blurCfg;
    void Awake()
    {
        GameStateService.enterState += OnGameStateChange;
        if (blur == null)
        {
            blur = gameObject.AddComponent<CameraHeatBlur>();
            blur.enabled = false;
            if (blurCfg != null)
            {
                blur.ApplyCfg(blurCfg);
            }
        }
    }
    void OnDestroy()
    {
        GameStateService.enterState -= OnGameStateChange;
    }

    void OnGameStateChange(int state)
    {
        if (GameStateService.isSelRoleState)
        {
            OnEnable();
        }
    }
    void OnEnable()
    {
        if (blur != null)
        {
            int currentState = GameStateService.currState;
            if (currentState == 7)
            {
                // Schedules OpenEffect by name after time seconds; the blur stays off until then.
                Invoke("OpenEffect", time);
            }
            else
            {
                // Cancels a pending activation so the blur cannot switch on after the state has
                // moved away from 7.
                CancelInvoke("OpenEffect");
                blur.enabled = false;
            }
        }
    }
    void OpenEffect()
    {
        blur.enabled = true;
    }
    void OnDisable()
    {
        if (blur != null)
        {
            CancelInvoke("OpenEffect");
            blur.enabled = false;
        }
    }
}
