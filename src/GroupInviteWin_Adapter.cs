/*
 * Builds the candidate list for the group-invite window from one of three sources chosen by
 * SetParam: online friends, online guild members not yet in the caller's group, or nearby players.
 * SetParam resets state and stores the source. Friend and guild lists are read from their services
 * and shown at once through Refresh. The nearby list is requested from the server and filled only
 * when the OnNearPlayerList push arrives; its handler rebuilds nearMembers and then calls Refresh.
 * OnOrganizeData clears liteData and data and then fills at most one of them.
 */
using System.Collections.Generic;
using GameS2CSprotoType;
using UnityEngine;

/// <summary>
/// 好友，附近的人，公会
/// </summary>
public class GroupInviteWin_Adapter : AdapterBase
{
    public enum DataType
    {
        /// <summary>
        /// Nil selects no source, so OnOrganizeData leaves both lists null and no rows are shown.
        /// </summary>
        Nil,
        FriendMember,   // 好友来源
        GangMember,     // 公会来源
        NearMember      // 附近的人来源
    }

    /// <summary>
    /// Written by SetParam and read by OnOrganizeData to pick which list to build.
    /// </summary>
    public GroupInviteWin_Adapter.DataType mDataType;

    /// <summary>
    /// Holds the players from the last nearby-player push. OnGetNearyPlayersEvt clears and refills
    /// it, and it is read only for the NearMember source.
    /// </summary>
    System.Collections.Generic.List<ObjectLiteInfoModel> nearMembers = new System.Collections.Generic.List<ObjectLiteInfoModel>();

    protected override void Awake()
    {
        base.Awake();
        // The handler stays subscribed until DoOnDestroy, so a push can arrive while another
        // source is selected; it then only updates the cache and refreshes the current source.
        EventService.GSPushEvents.OnNearPlayerList += OnGetNearyPlayersEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        EventService.GSPushEvents.OnNearPlayerList -= OnGetNearyPlayersEvt;
    }
    
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        // Both lists are cleared first so that switching source never leaves the previous source's
        // rows. Friends and nearby players fill liteData; guild members fill data.
        liteData = null;
        data = null;
        switch (mDataType)
        {
            case GroupInviteWin_Adapter.DataType.FriendMember:
                {
                    // Keeps only friends whose lite model exists and reports online; for example,
                    // three friends with one offline give two rows.
                    liteData = Singleton<FriendService>.instance.GetFriends().FindAll(x => 
                    {
                        return x != null && x.objLiteModel != null && x.objLiteModel.isOnline;
                    }).ConvertAll<LiteModelBase>(x => x);
                }
                break;
            case GroupInviteWin_Adapter.DataType.GangMember:
                {
                    PlayerGangModel gangModel = Singleton<GangService>.instance.GetSelfGangModel();
                    if (gangModel != null)
                    {
                        // Keeps a member only if it is not the local player, is online and is not
                        // already in the caller's group. When the caller has no group the
                        // condition fails for every member, so the list is empty; with no guild,
                        // data stays null.
                        data = GangService.memberSet.FindAllModel(x => 
                        {
                            return x != null && x.uid != ZoneObjectService.selfUid && x.isOnline && Singleton<GroupService>.instance.myGroup != null && !Singleton<GroupService>.instance.myGroup.isGroupMember(x.uid);
                        }).ConvertAll<ModelBase>(x => x);
                    }
                }
                break;
            case GroupInviteWin_Adapter.DataType.NearMember:
                {
                    if (nearMembers != null)
                    {
                        // With no group every nearby player is listed; otherwise current group
                        // members are removed.
                        if(Singleton<GroupService>.instance.myGroup != null)
                            liteData = nearMembers.FindAll(x => Singleton<GroupService>.instance.myGroup != null && !Singleton<GroupService>.instance.myGroup.isGroupMember(x.uid)).ConvertAll<LiteModelBase>(x => x);
                        else
                            liteData = nearMembers.ConvertAll<LiteModelBase>(x => x);
                    }
                }
                break;
        }
    }

    // ==================================================
    public void SetParam(GroupInviteWin_Adapter.DataType dataType)
    {
        // Clears the previous parameters before the new source is stored.
        ResetParam();
        
        mDataType = dataType;
        if (dataType == DataType.NearMember)
        {
            // Nearby players come only from the server push, so there is no Refresh here; the list
            // updates once OnGetNearyPlayersEvt runs.
            GameFacade.QuestNearPlayerList();
        }
        else
        {
            Refresh();
        }
    }

    private void OnGetNearyPlayersEvt(game_s2c_near_player_list.request request)
    {
        // The cache is rebuilt from scratch on each push. A push without a list leaves it empty,
        // and Refresh still runs, so the view shows no rows.
        nearMembers.Clear();
        if (request.HasList)
        {

            for (int i = 0; i < request.list.Count; i++)
            {
                // Each entry becomes a lite model obtained from SetService by its role uid. The
                // model is then filled with the entry's network data before it is cached.
                ObjectLiteInfoModel object_model = SetService.FindElseCreateObjectLiteInfoModel(request.list[i].role_uid, 0);
                object_model.SetDataByNet(request.list[i]);
                nearMembers.Add(object_model);
            }
        }
        Refresh();
    }
}
