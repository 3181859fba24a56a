/*
 * Overrides the assist guard radii and the switch-target distance while this component exists.
 * Awake saves the current global values before Install applies the enabled overrides, and
 * OnDestroy calls Uninstall to write the saved values back. Saving has to happen before Install,
 * or the overrides would be saved as the originals.
 */
using UnityEngine;

/// <summary>
/// Boss格挡半径配置器
/// </summary>
public class GuardRadiusCfg : MonoBehaviour
{
    public float autoGuardRadius = 100.0f;
    public float manualGuardRadius = 100.0f;
    public float switchTargetDis = 225.0f;

    public bool guardValid = false;
    public bool switchValid = false;

    private float mAutoGuardRadius;
    private float mManualGuardRadius;
    private float mSwitchTargetDis;

    void Awake()
    {
        mAutoGuardRadius = AssistService.autoGuardRadius;
        mManualGuardRadius = AssistService.manualGuardRadius;
        // The global holds a squared distance and switchTargetDis is written unchanged, so the
        // default 225 corresponds to a distance of 15.
        mSwitchTargetDis = GlobalModel.sqrSwitchTargetDis;
        Install();
    }

    [ContextMenu("Install")]
    private void Install()
    {
        if (this.guardValid)
        {
            AssistService.SetAutoGuardRadius(this.autoGuardRadius);
            AssistService.SetManualGuardRadius(this.manualGuardRadius);
        }

        if (this.switchValid)
        {
            GlobalModel.sqrSwitchTargetDis = this.switchTargetDis;
        }
    }

    [ContextMenu("Uninstall")]
    private void Uninstall()
    {
        // Restores all three saved values whether or not guardValid and switchValid were set.
        AssistService.SetAutoGuardRadius(mAutoGuardRadius);
        AssistService.SetManualGuardRadius(mManualGuardRadius);
        GlobalModel.sqrSwitchTargetDis = mSwitchTargetDis;
    }

    void OnDestroy()
    {
        Uninstall();
    }
}
