/*
 * Light effect info panel. The base class first passes the datum to the attribute and condition
 * adapters. This class then hides the target for a missing or permanently unlocked light effect
 * and otherwise also feeds the light condition adapter.
 */
using UnityEngine;

public class LightEffectInfoView : ApperanceInfoBaseView
{
    public LightEffectCondAdapter lightCondAdapter;

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        var lightEffect = datumAs<LightEffectModel>();
        if (lightEffect == null || lightEffect.nowUnclockState == NowUnclockState.UnLock_Permanent)
        {
            SetGameObjectState(goTarget, false);
            return;
        }
        SetGameObjectState(goTarget, true);
        if (lightCondAdapter != null)
        {
            lightCondAdapter.datum = datum;
        }
    }

    protected override void OnSelectCondCmdEvt(ApperanceUnlockConsume.UnlockModel condCmdId)
    {
        base.OnSelectCondCmdEvt(condCmdId);
        if (lightCondAdapter != null)
        {
            // The light condition adapter gets the same unlock model selection as the base
            // condition adapter.
            lightCondAdapter.condCmdId = condCmdId;
            lightCondAdapter.Refresh();
        }
    }
}
