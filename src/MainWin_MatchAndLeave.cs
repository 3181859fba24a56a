/*
 * Offers a match button after the player's character dies, and a leave button routed through a
 * message dialog.
 */
using UnityEngine;

public class MainWin_MatchAndLeave : UIViewModelBase
{
    public ButtonModel matchBtn;
    public ButtonModel leaveBtn;

    protected override void Awake()
    {
        base.Awake();
        ZoneObjectService.onZoneObjectDeadEvt += RoleDead;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        ZoneObjectService.onZoneObjectDeadEvt -= RoleDead;
    }

    protected override void DoEnable()
    {
        base.DoEnable();
        bool isSelfDead = null != ZoneObjectService.SelfObject && ZoneObjectService.SelfObject.isDead;
        // Visibility is reset on each enable from the current death state; between enables only
        // the death event changes it, and only to shown.
        matchBtn.gameObject.SetActive(isSelfDead);
    }

    void RoleDead(ZoneObject zoneObj)
    {
        // Deaths of other zone objects are ignored.
        if (null != zoneObj && zoneObj.isSelf)
        {
            matchBtn.gameObject.SetActive(true);
        }
    }

    void OnClickMatchBtn(ButtonModel btn)
    {
        GameFacade.QuestEnterOb();
    }

    void OnClickLeaveBtn(ButtonModel btn)
    {
        // QuestLeavePvp is handed to the message instead of being called here.
        UIDefWinService.ShowMessage(270411, GameFacade.QuestLeavePvp, 0);
    }
}
