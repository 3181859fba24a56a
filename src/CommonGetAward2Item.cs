/*
 * Shows one reward entry: binds the lite datum to the award prop item, plays the tween forward,
 * and sets the effect off and then on again on every update.
 */
using UnityEngine;

public class CommonGetAward2Item : UIViewModelBase
{
    public AwardPropItem awardPropItem;
    public UIPlayTween playTween;

    public UIEffectModel uiEffect;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        SetViewLiteDatum(awardPropItem, liteDatum);
        if(playTween != null)
        {
            playTween.Play(true);
        }
        SetUIEffectState(uiEffect, false);
        SetUIEffectState(uiEffect, true);
    }

}
