/*
 * Ready-check window shown while group members confirm entry into a team copy. The service's
 * member list fills the adapter, and the local player's wait state shows the ready widget. Each
 * member-set change either closes the window once nobody is waiting or refreshes it. Update writes
 * the remaining time to the give-up and countdown labels every frame, and closing clears the
 * service's member list. Non-leaders can toggle auto-agree; the server push, not the request
 * callback, updates its sprite.
 */
using System;
using System.Collections.Generic;
using Sproto;
using UnityEngine;

public class TeamCopyReadyAndWaitWin : WindowModel
{
    public LabelModel copyNameLab;
    public LabelModel countTipsLab;
    public UIWidget readyWidget;
    public UIWidget waitWidget;
    public LabelModel giveUpBtnLab;
    public LabelModel countdownLab;

    public AdapterBase adapter;

    public ButtonModel autoAgreeEnterBtn;
    public UISprite autoAgreeEnterSprite;

    protected override void Awake()
    {
        base.Awake();
        TeamCopyService.gTeamCopyMemberSet.onDataChangeEvts += onTeamCopyMemberDataChangeEvt;
        EventService.GSPushEvents.OnGroupAutoMap += SetAutoAgreeMapState;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        TeamCopyService.gTeamCopyMemberSet.onDataChangeEvts -= onTeamCopyMemberDataChangeEvt;
        EventService.GSPushEvents.OnGroupAutoMap -= SetAutoAgreeMapState;
    }

    void OnOpen()
    {
        Refresh();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var list = TeamCopyService.instance.GetAllMenber();
        adapter.SetData(list.ConvertAll(x => (ModelBase) x));

        // Finds the local player by uid, skipping entries with an empty uid; if none matches, the
        // ready widget keeps its previous state.
        var self = list.Find((x) => { return string.IsNullOrEmpty(x.uid) == false && x.uid.Equals(ZoneObjectService.selfUid); });
        if (self != null)
        {
            readyWidget.gameObject.SetActive(self.isWait());
        }

        // The target copy id is used as both arguments of FindElseCreateModel.
        var cfgId = (int) TeamCopyService.instance.targetTeamCopyId;
        var mapModel = SetService.gMapModelBaseSet.FindElseCreateModel(cfgId, cfgId);
        if (mapModel != null)
        {
            SetLabelData(copyNameLab, mapModel.nameText);
        }

        // Warns when the player holds none of this map's item.
        if (mapModel != null && PackageService.GetItemCountById(mapModel.itemId, itemBindType.all, true) == 0)
        {
            SetLabelData(countTipsLab, 280120);
            SetGameObjectState(countTipsLab, true);
        }
        else
        {
            SetGameObjectState(countTipsLab, false);
        }


        // The auto-agree button is for non-leader members only; its sprite also requires the
        // group's auto-agree flag.
        SetGameObjectState(autoAgreeEnterBtn, GroupService.instance.myGroup != null && GroupService.instance.myGroup.bLeader == false);
        SetGameObjectState(autoAgreeEnterSprite, GroupService.instance.myGroup != null && GroupService.instance.myGroup.bLeader == false && GroupService.instance.myGroup.isAutoAgreeEnterMap);
    }

    void OnClose()
    {
        TeamCopyService.instance.RemoveAllTeamCopyMember();
    }

    void Update()
    {
        var ret = TimerService.GetRemaintimeByValidtimeMs(TeamCopyService.instance.endTime);
        // A negative remaining time leaves both labels at their last value.
        if (ret >= 0)
        {
            giveUpBtnLab.SetTextByParam(new List<object>() { ret });
            countdownLab.SetTextByParam(new List<object>() { ret });
        }
    }

    void onTeamCopyMemberDataChangeEvt()
    {
        var list = TeamCopyService.instance.GetAllMenber();
        // Closes as soon as no member is waiting any more.
        if (null == list.Find(x => x.isWait()))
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
        GameFacade.QuestAgreeGroupMap(true);
    }

    void OnClickCancelBtn(ButtonModel btn)
    {
        GameFacade.QuestAgreeGroupMap(false);
    }

    void OnClickAutoAgreeEnterMap(ButtonModel btn)
    {
        if (GroupService.instance.myGroup != null && GroupService.instance.myGroup.bLeader == false)
        {
            // Requests the opposite of the current flag; the sprite changes through the
            // OnGroupAutoMap push handled in SetAutoAgreeMapState.
            GameFacade.QuestSetAutoAgreeEnterMap(!GroupService.instance.myGroup.isAutoAgreeEnterMap, (rsp) =>
            {
            });

        }
    }

    void SetAutoAgreeMapState(GameS2CSprotoType.game_s2c_group_auto_map.request request)
    {
        // The pushed status integer is turned into a bool for the sprite's visibility.
        SetGameObjectState(autoAgreeEnterSprite, GroupService.instance.myGroup != null && 
            GroupService.instance.myGroup.bLeader == false && 
            MathHelper.SwitchIntToBool((int)request.status));
    }
}
