/*
 * Lists online friends who can be invited into the player's gang and remembers which of them were
 * invited while the window is open. OnOrganizeData filters the friend model set into liteData for
 * the item views. Each item asks isInvited to decide whether its button stays enabled, and calls
 * AddInviteGuid after a successful request. The invited list is cleared on every enable, and
 * friend data changes trigger Refresh with isMoveToTop turned off.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GangInviteWin_Adapter : AdapterBase
{
    public LabelModel tipsLab;

    /// <summary>
    /// 当前已邀请到的玩家
    /// </summary>
    private List<string> inviteGuids = new List<string>();

    /// <summary>
    /// Linear search by string equality; entries are never null because AddInviteGuid drops them,
    /// so a null guid simply finds no match.
    /// </summary>
    public bool isInvited(string guid)
    {
        return inviteGuids.Exists(x => x.Equals(guid));
    }

    public void AddInviteGuid(string guid)
    {
        // Null or empty guids are ignored; duplicates are not checked, which does not affect
        // isInvited.
        if (!string.IsNullOrEmpty(guid))
        {
            inviteGuids.Add(guid);
        }
    }

    protected override void Awake()
    {
        base.Awake();
        SetService.gFriendModelSet.onDataChangeEvts += this.OnFriendDataChange;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gFriendModelSet.onDataChangeEvts -= this.OnFriendDataChange;
    }

    protected override void DoEnable()
    {
        inviteGuids.Clear();
        this.isMoveToTop = true;
        base.DoEnable();
    }

    protected override void Start()
    {
        base.Start();
        this.Refresh();
    }

    private void OnFriendDataChange()
    {
        // isMoveToTop is false here and true in DoEnable, so only the enable path asks for the
        // move to top.
        this.isMoveToTop = false;
        this.Refresh();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        List<FriendModel> tmpList = new List<FriendModel>();
        var modelList = SetService.gFriendModelSet != null ? SetService.gFriendModelSet.models : null;
        if (modelList != null && modelList.Count > 0)
        {
            for (int i = 0; i < modelList.Count; i++)
            {
                // A friend qualifies only if not already a gang member, at least
                // FMA_LEAGUE_MEMBER_MIN_LEVEL and online; if memberSet is null nobody is added.
                if (GangService.memberSet != null && GangService.memberSet.FindModel(x => x.uid.Equals(modelList[i].uid)) == null)
                {
                    var baseInfo = modelList[i].objLiteModel;
                    if (baseInfo != null && baseInfo.playerLevel >= Formula.FMA_LEAGUE_MEMBER_MIN_LEVEL && baseInfo.isOnline)
                    {
                        tmpList.Add(modelList[i]);
                    }
                }
            }
        }
        this.liteData = tmpList.ConvertAll(x => (LiteModelBase)x);
        // The tip label shows only when no friend qualifies.
        this.SetGameObjectState(tipsLab, tmpList.Count == 0);
    }
}
