/*
 * Window shown while invited members confirm the creation of a new gang. It redraws from
 * GangService's check member list, showing each member row, the ready or waiting widget for the
 * local player, and a title with the sponsor and gang names. Any change to that list either closes
 * the window or redraws it. Once the player is in a gang while the window is open, it runs the
 * goto with changeGangGotoId. The ready and cancel buttons send the answer for createUid, and
 * closing clears the check member list.
 */
using System.Collections.Generic;
using System;

public class GangCreateWaitWin : WindowModel
{
    public int changeGangGotoId = 100104;

    public LabelModel tittleLab;

    public UIWidget readyWidget;

    public UIWidget waitWidget;

    public LabelModel giveUpBtnLab;

    public LabelModel countdownLab;

    public AdapterBase adapter;

    protected override void Awake()
    {
        base.Awake();
        SetService.gGangCheckMemberModelSet.onDataChangeEvts += onGangCheckMemberDataChangeEvt;
        SetService.gPlayerGangModelSet.onDataChangeEvts += OnGangModelChangeEvt;
    }

    void Update()
    {
        // Every frame while createValidTime is not negative, both labels get it as their
        // parameter.
        if(GangService.createValidTime >= 0)
        {
            giveUpBtnLab.SetTextByParam(new List<object>(){GangService.createValidTime});
            countdownLab.SetTextByParam(new List<object>(){GangService.createValidTime});
        }
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gGangCheckMemberModelSet.onDataChangeEvts -= onGangCheckMemberDataChangeEvt;
         SetService.gPlayerGangModelSet.onDataChangeEvts -= OnGangModelChangeEvt;
    }

    void OnGangModelChangeEvt()
    {
        if(Singleton<GangService>.instance.isInGang && isOpen)
        {
            GotoModel go = SetService.FindElseCreateGotoModel(changeGangGotoId, changeGangGotoId);
            go.Excute();
        }
    }

    void OnOpen()
    {
        Refresh();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        List<GangCheckMemberModel> itemList = GangService.GetAllCheckMember();
        adapter.SetData(itemList.ConvertAll(x=>{return (ModelBase)x;}));
        // Without a row for the local player, both widgets keep their current state.
        GangCheckMemberModel selfModel = itemList.Find(x=>!string.IsNullOrEmpty(x.uid) && x.uid.Equals(ZoneObjectService.selfUid));
        if(selfModel != null)
        {
            readyWidget.gameObject.SetActive(selfModel.requestStatus != 1);
            waitWidget.gameObject.SetActive(selfModel.requestStatus == 1);
        }

        SetLabelData(tittleLab, new List<object>(){GangService.sponsorName, GangService.gangName});
    }

    private void OnClose()
    {
        GangService.RemoveAllCheckMember();
    }

    private void onGangCheckMemberDataChangeEvt()
    {
        List<GangCheckMemberModel> itemList = GangService.GetAllCheckMember();
        // Example: statuses [1, 1] close the window because no one is still at 0, and [1, 0, 2]
        // close it because one is at 2, while [1, 0] only redraws.
        if(itemList.Find(x=>{return x.requestStatus == 0;}) == null ||
           itemList.Find(x=>{return x.requestStatus == 2;}) != null)
        {
            CloseSelf();
        }
        else
        {
            Refresh();
        }
    }

    void OnClickReadyBtn(ButtonModel btn)
    {
        GameFacade.QuestCreateGangResponce(GangService.createUid, true);
    }

    void OnClickCancelBtn(ButtonModel btn)
    {
        GameFacade.QuestCreateGangResponce(GangService.createUid, false);
    }
}
