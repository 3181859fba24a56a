/*
 * Groups an optional particle effect and an optional Spine animation that are shown, hidden and
 * timed together as one full-screen effect.
 */
using UnityEngine;

public class FullScreenEffectView : UIViewModelBase
{
    public UIEffectModel effect;
    public UISpineModel spine;

    /// <summary>
    /// 播放时间
    /// </summary>
    public float playTime
    {
        get
        {
            // The longer of the two wins: an effect of 2 s and a spine of 1.5 s give 2, and with
            // neither set the result is 0.
            float time = 0;
            if (effect != null) time = Mathf.Max(time, effect.time);
            if (spine != null) time = Mathf.Max(time, spine.playTime);
            return time;
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        if (!LanguageService.languageChanging)
        {
            SetState(true);
        }
    }

    /// <summary>
    /// 自然显示/隐
    /// </summary>
    public void SetState(bool value)
    {
        if (effect != null) effect.SetState(value);
        if (spine != null) spine.SetState(value);
    }
}
