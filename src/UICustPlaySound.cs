using UnityEngine;

/// <summary>
/// Click sound of one clickable UI object. UIService puts it on the clickable objects of a window
/// and then leaves their click sound to it; soundId picks the entry of UIDefCfg.uiSounds, 0 being
/// the default click.
/// </summary>
public class UICustPlaySound : MonoBehaviour
{
    public int soundId = 0;

    void OnClick()
    {
        // Simulated clicks make no sound.
        if (UICamera.isSimulateClicking || UIViewModelBase.isSimulationClicking)
        {
            return;
        }
        // Same rule as the default click sound: buttons and toggles that do not drag a scroll
        // view, and views that are not windows.
        bool sound = (GetComponent<UIButton>() != null || GetComponent<UIToggle>() != null) && GetComponent<UIDragScrollView>() == null
            || (GetComponent<UIViewModelBase>() != null && GetComponent<WindowModel>() == null);
        if (!sound)
        {
            return;
        }
        UISoundCfg cfg = UIService.GetUISound(soundId);
        if (cfg != null && cfg.clip != null)
        {
            NGUITools.PlaySound(cfg.clip, cfg.volume, cfg.pitch);
        }
    }
}
