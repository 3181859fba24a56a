/*
 * Team section of the main window. It shows group state, auto-matching progress, the member count
 * and the follow buttons, and is driven by GroupService and GameService events added in Awake and
 * removed in DoOnDestroy. Most handlers call Refresh. DoUpdateView rebuilds visibility from
 * myGroup, leadership and the player's own follow flag. While auto-matching is on, a per-second
 * timer cycles mMatchingLab through mMatchingLabTxtList. Follow hint effects appear only on maps
 * with closeFollowHint set: the member effect when the leader is on the same map, and the leader
 * effect when a member on the same map is following.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MainWin_Team : FragmentModel
{
    public LabelModel mTeamNumLab;
    
    public GameObject mMatchingItem;
    public LabelModel mMatchingLab;
    /// <summary>
    /// Text ids shown in turn while matching. The index wraps back to 0 once it passes the last
    /// entry, so three entries show 0, 1, 2, 0, and so on.
    /// </summary>
    public List<int> mMatchingLabTxtList;
    private int mMatchingLabTxtIdx = 0;

    public UIWidget mAdjustTargetItem;
    
    public GameObject mCreateGroup;

    public GameObject mPlatform;
    public MainWin_GroupMemberBoardAdapter adapter;

    public UIGrid btnGrid;
    public ButtonModel summonFollowBtn;
    public ButtonModel cancelAllFollowBtn;
    public ButtonModel followBtn;
    public ButtonModel cancelFollowBtn;
    public UIEffectModel leaderCancelFollowEffect;
    public UIEffectModel memberCancelFollowEffect;

    protected override void Awake()
    {
        base.Awake();

        Singleton<GroupService>.instance.OnGroupDataChangeEvts += OnGroupDataChangeEvts;
        Singleton<GroupService>.instance.OnGroupAutoMatchChangeEvts += OnGroupAutoMatchChangeEvts;
        Singleton<GroupService>.instance.OnNoGroupAutoMatchChangeEvts += OnNoGroupAutoMatchChangeEvts;
        Singleton<GroupService>.instance.OnGroupMemberDataChange += OnGroupMemberDataChange;
        GroupService.onOpenFollowEvt += OnOpenFollowEvt;
        GroupService.onCloseFollowEvt += OnCloseFollowEvt;
        GameService.onEnterMapEvts += OnEnterMapEvt;
    }

    protected override void Start()
    {
        base.Start();
        Refresh();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        Singleton<GroupService>.instance.OnGroupDataChangeEvts -= OnGroupDataChangeEvts;
        Singleton<GroupService>.instance.OnGroupAutoMatchChangeEvts -= OnGroupAutoMatchChangeEvts;
        Singleton<GroupService>.instance.OnNoGroupAutoMatchChangeEvts -= OnNoGroupAutoMatchChangeEvts;
        Singleton<GroupService>.instance.OnGroupMemberDataChange -= OnGroupMemberDataChange;
        GroupService.onOpenFollowEvt -= OnOpenFollowEvt;
        GroupService.onCloseFollowEvt -= OnCloseFollowEvt;
        GameService.onEnterMapEvts -= OnEnterMapEvt;
    }
    
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // Every flag starts as false, so anything the branches below do not turn on stays hidden.
        var autoMatching = false;
        var canElve = false;
        var canCall = false;
        var canCancleCall = false;

        var canFollow = false;
        var canCancleFollow = false;
        var row1Show = false;
        var row2Show = false;
        if (Singleton<GroupService>.instance.myGroup != null)
        {
            var num = Singleton<GroupService>.instance.myGroup.GroupMemberCount;
            autoMatching = Singleton<GroupService>.instance.myGroup.isAutoMatching;
            // The adjust-target item shows only while the group has exactly one member.
            canElve = num == 1;
            if (Singleton<GroupService>.instance.myGroup.bLeader)
            {
                // The leader gets the summon and cancel-all buttons only when the group has more
                // than one member; with 1 member neither button shows.
                canCall = num > 1;
                canCancleCall = num > 1;
            }
            else
            {
                // A non-leader sees either follow or cancel-follow, chosen by their own isFollow.
                // If their own entry is not found, both buttons stay hidden.
                var model =
                    Singleton<GroupService>.instance.myGroup.groupMemberSet.FindModel(x => x.isSelf);
                if (model != null)
                {
                    canFollow = !model.isFollow;
                    canCancleFollow = model.isFollow;
                }
            }
        }
        else
        {
            // With no group, matching state comes from the service-level flag, and both the
            // create-group row and the platform row show.
            autoMatching = Singleton<GroupService>.instance.isAutoMatchGroup;
            row2Show = true;
            row1Show = true;
        }

        SetGameObjectState(mMatchingItem, autoMatching);
        SetGameObjectState(mAdjustTargetItem, canElve);

        SetGameObjectState(mCreateGroup, row2Show);
        SetGameObjectState(mPlatform, row1Show);
        SetGameObjectState(summonFollowBtn, canCall);
        SetGameObjectState(cancelAllFollowBtn, canCancleCall);
        SetGameObjectState(followBtn, canFollow);
        SetGameObjectState(cancelFollowBtn, canCancleFollow);
        // Repositions the grid after buttons were shown or hidden, so the visible ones are laid
        // out again.
        if (btnGrid != null)
            btnGrid.Reposition();
        
        adapter.Refresh();
        SetMemberData();
    }

    private void SetMemberData()
    {
        // The count label is visible only while in a group; outside a group the count is 0.
        mTeamNumLab.gameObject.SetActive(Singleton<GroupService>.instance.isInGroup());
        
        var num = Singleton<GroupService>.instance.myGroup != null
            ? Singleton<GroupService>.instance.myGroup.GroupMemberCount
            : 0;
        SetLabelData(mTeamNumLab, num.ToString());
    }

    private void OnGroupDataChangeEvts()
    {
        // 这里时数据更新 显示队伍
        Refresh();
        // Once the player has no group, both follow hint effects are hidden.
        if (Singleton<GroupService>.instance.myGroup == null)
        {
            SetUIEffectState(memberCancelFollowEffect, false);
            SetUIEffectState(leaderCancelFollowEffect, false);
        }
    }

    private void OnGroupAutoMatchChangeEvts()
    {
        // Each change in matching state restarts the text cycle from the first entry.
        mMatchingLabTxtIdx = 0;
        CheckAutoMatching();
        Refresh();
    }

    void CheckAutoMatching()
    {
        // && binds before ||, so the condition reads: the group exists and is auto-matching, or
        // the no-group match flag is set. The per-second update is registered with this
        // gameObject.
        if (Singleton<GroupService>.instance.myGroup != null && Singleton<GroupService>.instance.myGroup.isAutoMatching || Singleton<GroupService>.instance.isAutoMatchGroup)
            TimerService.AddSecondUpdateEvt(UpdateMatchingLab, gameObject);
        else
            TimerService.RemoveSecondUpdateEvt(UpdateMatchingLab);
    }
    
    void UpdateMatchingLab(Realtimer rt)
    {
        // Ticks are skipped while the matching item is hidden, and the index does not advance on
        // those ticks.
        if (!mMatchingItem.activeInHierarchy)
            return;
        
        if (null != mMatchingLabTxtList)
        {
            // The index wraps before the read, so it stays in range even if the list gets shorter
            // between ticks.
            if (mMatchingLabTxtIdx >= mMatchingLabTxtList.Count)
                mMatchingLabTxtIdx = 0;
            SetLabelData(mMatchingLab, mMatchingLabTxtList[mMatchingLabTxtIdx]);

            mMatchingLabTxtIdx++;
        }
    }

    void OnNoGroupAutoMatchChangeEvts()
    {
        mMatchingLabTxtIdx = 0;
        CheckAutoMatching();
        Refresh();
    }

    private void OnGroupMemberDataChange()
    {
        SetMemberData();
        Refresh();
        CheckMemberFollow();
    }

    private void OnOpenFollowEvt()
    {
        var map = GameService.currMap;
        // With no current map, or a map without closeFollowHint, the member effect is hidden and
        // nothing else is checked.
        if (map == null || map.closeFollowHint == false)
        {
            SetUIEffectState(memberCancelFollowEffect, false);
            return;
        }

        // The member effect shows only for a non-leader while team following is on and the
        // leader's zoneMapUid equals the current map uid. In every other case it is left as it
        // was.
        if (Singleton<GroupService>.instance.myGroup != null && !Singleton<GroupService>.instance.myGroup.bLeader &&
            GroupService.teamFollowing)
        {
            var member = Singleton<GroupService>.instance.myGroup.GetMemberByUid(Singleton<GroupService>.instance.myGroup.leaderUid);
            if (member != null && string.Equals(member.zoneMapUid, MapService.CurMapUid))
            {
                SetUIEffectState(memberCancelFollowEffect, true);
            }
        }
    }

    private void OnCloseFollowEvt()
    {
        SetUIEffectState(memberCancelFollowEffect, false);
    }

    private void CheckMemberFollow()
    {
        var map = GameService.currMap;
        if (map == null || map.closeFollowHint == false)
        {
            SetUIEffectState(leaderCancelFollowEffect, false);
            return;
        }

        if (Singleton<GroupService>.instance.myGroup != null && Singleton<GroupService>.instance.myGroup.bLeader &&
            Singleton<GroupService>.instance.myGroup.groupMemberSet != null)
        {
            // The leader effect is on when at least one following member has the current map uid.
            // Any member flagged isFollow counts, including the leader's own entry.
            var member =
                Singleton<GroupService>.instance.myGroup.groupMemberSet.FindModel(x => string.Equals(x.zoneMapUid, MapService.CurMapUid) && x.isFollow);
            SetUIEffectState(leaderCancelFollowEffect, member != null);
        }
        else
        {
            SetUIEffectState(leaderCancelFollowEffect, false);
        }
    }
    
    /// <summary>
    /// Both follow hints depend on the current map uid, so they are checked again on each map
    /// entry.
    /// </summary>
    private void OnEnterMapEvt()
    {
        OnOpenFollowEvt();
        CheckMemberFollow();
    }
    
    #region 按钮点击事件
    private void SetGroupTarget(ButtonModel btn)
    {
        // Stays 0 when the player is not in a group, and is passed as the config id to the target
        // window.
        int groudCfgID = 0;
        if (Singleton<GroupService>.instance.myGroup != null)
            groudCfgID = Singleton<GroupService>.instance.myGroup.groupCfgId;
        UIDefWinService.ShowGroupTarget(GroupTargetWin.SetTargetType.TYPE_HAVE_GROUP, groudCfgID, null);
    }

    // 召唤
    private void OnClickSummonFollow(ButtonModel btn)
    {
        // Summon and cancel-all pass null as the first argument, while the member's follow buttons
        // below pass the player's own uid.
        GameFacade.QuestGroupFollow(null, null);
    }

    private void OnClickCancelSummonFollow(ButtonModel btn)
    {
        GameFacade.QuestCancelGroupFollow(null, null);
    }

    // 跟随队长
    private void OnClickFollow(ButtonModel btn)
    {
        GameFacade.QuestGroupFollow(ZoneObjectService.selfUid, null);
    }

    private void OnClickCancelFollow(ButtonModel btn)
    {
        GameFacade.QuestCancelGroupFollow(ZoneObjectService.selfUid, null);
    }

    private void OnClickCreateGroup(ButtonModel btn)
    {
        Singleton<GroupService>.instance.CreateDefaultGroup(null);
    }

    // 选择队伍
    private void OnClickAddGroup(ButtonModel btn)
    {
        UIDefWinService.OpenGroupPlatform();
    }
    #endregion
}
