using UnityEngine;

/// <summary>
/// Runs in edit mode too, so Start also fires in the editor scene.
/// </summary>
[ExecuteInEditMode]
public class LightCfg : MonoBehaviour
{
    public LightSwitch ls;
    public MainPlayerLight mplight;
    void Start()
    {
        SetEnabled(ls);
    }

    /// <summary>
    /// On Light_On the player transform comes from DeviceService; any other value disables the
    /// light component instead.
    /// </summary>
    private void SetEnabled(LightSwitch enabled)
    {
        bool state = enabled.Equals(LightSwitch.Light_On) ? true : false;
        if (state)
        {
            mplight.player = DeviceService.SetLightSwitch();
        }
        else
        {
            mplight.enabled = false;
        }

        // If no player exists yet, wait for the controlled actor to change and fetch it then; the
        // handler is removed when this object is destroyed.
        if (mplight.player == null && state)
        {
            ZoneService.onCtrlledActorChangedEvts += SetCtrlActor;
        }
    }
    /// <summary>
    /// Refetches the light target each time the controlled actor changes.
    /// </summary>
    void SetCtrlActor()
    {
        mplight.player = DeviceService.SetLightSwitch();
    }

    void OnDestroy()
    {
        ZoneService.onCtrlledActorChangedEvts -= SetCtrlActor;
    }
}
