/*
 * Shows a sweep entry as locked or unlocked by comparing the player's level with the model's
 * openLevel, refreshing whenever that level changes. A click shows a confirmation message naming
 * the first consume item; confirming runs the custom onClickEvt if set, else a quest sweep for the
 * model's cfgId.
 */
using UnityEngine;

public class SweepView : UIViewModelBase
{
    public int sweepId;
    public LabelModel lockLab;
    public GameObject unlockGo;
    public ButtonModel btn;

    public System.Action onClickEvt;

    protected override void Awake()
    {
        base.Awake();

        // sweepId 0 skips the lookup, so datum has to be set another way; the same id is passed as
        // both arguments.
        if (sweepId != 0)
        {
            datum = SetService.FindElseCreateSweepModel(sweepId, sweepId);
        }
        
        // Removed again in DoOnDestroy so a destroyed view is not refreshed.
        ZoneObjectService.OnSelfLvChangeEvt += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        ZoneObjectService.OnSelfLvChangeEvt -= Refresh;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        SweepModel sm = datumAs<SweepModel>();
        if (sm == null)
        {
            return;
        }

        SetLabelData(lockLab, sm.notLevelEnougth, new System.Collections.Generic.List<object>() { sm.openLevel });
        // Equal levels unlock: level 10 with openLevel 10 enables the button, shows unlockGo and
        // hides lockLab.
        SetButtonState(btn, ZoneObjectService.selfLevel >= sm.openLevel);

        SetGameObjectState(lockLab, ZoneObjectService.selfLevel < sm.openLevel);
        SetGameObjectState(unlockGo, ZoneObjectService.selfLevel >= sm.openLevel);
    }

    protected override void OnClick()
    {
        base.OnClick();

        SweepModel sm = datumAs<SweepModel>();
        if (sm == null)
        {
            return;
        }
     
        string consumeNumAndName = string.Empty;
        // Stays empty when there is no consume item.
        if (sm.consumeList != null && sm.consumeList.Count > 0)
        {
            consumeNumAndName = sm.consumeList[0].GetNumAndNameStr();
        }

        if (onClickEvt == null)
        {
            UIDefWinService.ShowMessage(sm.messageId, new System.Collections.Generic.List<object>() { consumeNumAndName }, () => { GameFacade.QuestSweep(sm.cfgId); });
        }
        else
        {
            UIDefWinService.ShowMessage(sm.messageId, new System.Collections.Generic.List<object>() { consumeNumAndName }, () => { onClickEvt(); });
        }
    }

    public void SetOnClickEvt(System.Action evt)
    {
        onClickEvt = evt;
    }
}
