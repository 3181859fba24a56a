/*
 * Keeps the client's friend data in step with the server. social_info, social_info2 and
 * player_base_info messages become FriendModel entries in SetService's friend set. Each entry is
 * paired with a FriendModelByBase wrapper under the same uid, and both sets are marked dirty or
 * notified so views refresh. The update helpers skip the local player's own uid. Query helpers
 * filter the set by relation code (1 friend, 2 enemy, 4 stranger, 0 none) or by the foe flag.
 * Request methods go through GameFacade and change models only in callbacks whose errno is 0,
 * often chaining a second request.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using GameS2CSprotoType;
using GameSprotoType;

public class FriendService : Singleton<FriendService>, IServiceUpdatedCfg
{
    /// <summary>
    /// Taken from send_item_count when the full social list loads, and reset to 0 on return to
    /// login.
    /// </summary>
    private int mSendItemCount;

    public int SendItemCount
    {
        get { return mSendItemCount; }
    }

    /// <summary>
    /// Holds the results of the last successful player search; it is cleared before each refill and
    /// on return to login.
    /// </summary>
    public List<FriendMeetLiteModel> gMeetFriends = new List<FriendMeetLiteModel>();

    /// <summary>
    /// Static and reused: each GetRecentChatPerson call clears and refills this same list, so a
    /// list returned earlier changes with it.
    /// </summary>
    static List<FriendModel> gRecentFriend = new List<FriendModel>();
    /// <summary>
    /// Built with new rather than through SetService's friend set, so GetFriendModel does not
    /// return it; it is reached through this field and its wrapper.
    /// </summary>
    static FriendModel gSystemFriend;

    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllFriendTypeModel(SetService.gFriendTypeModelSet);
    }

    private void SetByNetData(social_data data)
    {
        // Stores the send count first, then applies the entries, which notify the friend set once
        // at the end.
        mSendItemCount = (int)data.send_item_count;
        SetByNetParam(data.social_list);
    }

    public void SetByNetParam(List<social_info> data)
    {
        // A null list skips the updates but still makes sure the system friend exists and notifies
        // the set.
        if (data != null)
            for (int i = 0, imax = data.Count; i < imax; ++i)
            {
                UpdateFriendData(data[i]);
            }

        Singleton<FriendService>.instance.GetSystemFriend();
        // One notification covers the whole batch, since UpdateFriendData only marks the wrapper
        // set dirty.
        SetService.gFriendModelSet.NotifyDataChange();
    }

    FriendModel UpdateFriendData(social_info data)
    {
        if (data == null) return null;

        // The local player's own uid gets no entry, and the method returns null for it.
        if (data.role_uid != ZoneObjectService.selfUid)
        {
            FriendModel fm = SetService.FindElseCreateFriendModel(data.role_uid);
            // The wrapper under the same uid is pointed at this FriendModel, so lists built from
            // either set reach the same object.
            FriendModelByBase fb = SetService.FindElseCreateFriendModelByBase(data.role_uid);
            fm.uid = data.role_uid;
            fb.mFriend = fm;
            fm.SetDataByNet(data);
            // Only the wrapper set is marked dirty here; callers raise the friend set notification
            // after their own updates.
            SetService.gFriendModelByBaseSet.SetDirty();
            return fm;
        }
        return null;
    }

    /// <summary>
    /// Same creation path as UpdateFriendData, but for social_info2, which leaves relation code,
    /// foe flag and map unchanged.
    /// </summary>
    void UpdateFriendDataInfo(social_info2 data)
    {
        if (data == null) return;

        if (data.role_uid != ZoneObjectService.selfUid)
        {
            FriendModel fm = SetService.FindElseCreateFriendModel(data.role_uid);
            FriendModelByBase fb = SetService.FindElseCreateFriendModelByBase(data.role_uid);
            fm.uid = data.role_uid;
            fb.mFriend = fm;
            fm.SetDataByNet(data);
            SetService.gFriendModelByBaseSet.SetDirty();
        }
    }

    public void UpdateSocial(game_s2c_update_social.request request)
    {
        if (request == null) return;

        FriendModel model = UpdateFriendData(request.social);

        // Notifies even when the pushed entry was skipped, such as for the player's own uid.
        SetService.gFriendModelSet.NotifyDataChange();
    }

    public void UpdateSocialInfo(game_s2c_update_social_info.request request)
    {
        if (request == null) return;

        UpdateFriendDataInfo(request.social);

        SetService.gFriendModelSet.NotifyDataChange();
    }

    public void UpdateByTarget(player_base_info data)
    {
        if (data == null) return;

        // A player with no entry, or with relation code 0, gets a fresh entry and a wrapper; an
        // existing related entry is only updated in place.
        FriendModel fm = GetFriendModel(data.role_uid);
        if (fm == null || fm.isNoRelation)
        {
            if (data.role_uid != ZoneObjectService.selfUid)
            {
                fm = SetService.FindElseCreateFriendModel(data.role_uid);
                // The model is filled before uid is assigned here; SetDataByNet copies role_uid
                // itself, so the order does not change the result.
                fm.SetDataByNet(data);
                FriendModelByBase fb = SetService.FindElseCreateFriendModelByBase(data.role_uid);
                fb.mFriend = fm;
                fm.uid = data.role_uid;
                SetService.gFriendModelSet.NotifyDataChange();
                SetService.gFriendModelByBaseSet.SetDirty();
            }
        }
        else
        {
            // An existing related entry is updated without notifying either set; the model's own
            // NotifyDatumChange is what refreshes its views.
            fm.SetDataByNet(data);
        }
    }

    #region query
    public FriendTypeModel GetFriendType(int type)
    {
        // Matches a config row by relation code; the no-argument overload below asks for code 1,
        // the friend row.
        return SetService.gFriendTypeModelSet.FindModel((x) =>
        {
            return x.friendType == type;
        });
    }

    /// <summary>
    /// 获得玩家好友类型模型
    /// </summary>
    /// <returns></returns>
    public FriendTypeModel GetFriendType()
    {
        return GetFriendType(1);
    }
    /// <summary>
    /// 按关系分类获取模型
    /// </summary>
    public List<FriendModel> GetFriendByType(int type)
    {
        // Matches on the relation code only, so GetFriendByType(2) and GetRevengeList can return
        // different players.
        return SetService.gFriendModelSet.FindAllModel((x) =>
        {
            return x.friendType == type;
        });
    }

    /// <summary>
    /// 获取好友
    /// </summary>
    /// <returns></returns>
    public List<FriendModel> GetFriends()
    {
        return GetFriendByType(1);
    }

    /// <summary>
    /// 得到仇人列表(根据是否仇人判断)
    /// </summary>
    /// <returns></returns>
    public List<FriendModel> GetRevengeList()
    {
        // Filters on the server's foe flag, not on relation code 2.
        return SetService.gFriendModelSet.FindAllModel((x) =>
        {
            return x.isRevenge;
        });
    }

    /// <summary>
    /// 获得玩家好友模型
    /// </summary>
    /// <returns></returns>
    public FriendModel GetFriendModel(string guid)
    {
        // A null or empty uid returns null without touching the set.
        if (string.IsNullOrEmpty(guid)) return null;
        return SetService.gFriendModelSet.GetModel(guid);
    }

    /// <summary>
    /// 获得系统好友
    /// </summary>
    public void GetSystemFriend()
    {
        // Built lazily and only once per run: the static field survives onReturnToLogin, and the
        // wrapper under the system uid is pointed at it.
        if (gSystemFriend == null)
        {
            gSystemFriend = new FriendModel { uid = Singleton<UIDefCfg>.instance.systemFriendUid };
            FriendModelByBase fb = SetService.FindElseCreateFriendModelByBase(Singleton<UIDefCfg>.instance.systemFriendUid);
            fb.mFriend = gSystemFriend;
        }
    }

    public void OnUpdateDelFriendModel(game_s2c_del_social.request request)
    {
        // Removes every local trace of the deleted player: private chat, wrapper, new-message flag
        // on the private log, then the friend model itself.
        string guid = request.role_uid;

        //把聊天删掉
        ChatService.privateChatModel.RemoveChat(guid);
        //把聊天基类中这个人也删掉
        SetService.gFriendModelByBaseSet.RemoveModel(guid);

        MessageLogModel log = ChatService.GetMessageLogFromPlayerUid(guid, Singleton<UIDefCfg>.instance.chatPrivateChannelId);
        if (log != null)
        {
            log.haveNewMSG = false;
            // The wrapper set is notified only when a private log existed for this player.
            SetService.gFriendModelByBaseSet.NotifyDataChange();
        }

        SetService.gFriendModelSet.RemoveModel(guid);

        SetService.gFriendModelSet.NotifyDataChange();
    }

    /// <summary>
    /// 返回最近聊天中的好友
    /// </summary>
    public List<FriendModel> GetRecentChatPerson()
    {
        // Rebuilt from scratch on each call: the system friend first, then each private chat
        // partner in the order privateChatUids holds them.
        gRecentFriend.Clear();

        //仅用于显示的系统聊天
        GetSystemFriend();
        gRecentFriend.Add(gSystemFriend);

        List<string> uids = ChatService.privateChatModel.privateChatUids;

        for (int i = 0, max = uids.Count; i < max; i++)
        {
            FriendModel fm = GetFriendModel(uids[i]);

            if (fm != null)
            {
                //非关系的话先发送添加服务端请求
                if (fm.isNoRelation)
                {
                    //记录ID，以免回调时，改对象已经发生改变，报错
                    string tempUid = fm.uid;
                    GameFacade.QuestAddSocialRelate(tempUid, 4, (rsp) =>
                    {
                        game_c2s_add_socail_relate.response t_resp = (rsp as game_c2s_add_socail_relate.response);
                        if (t_resp.errno == 0)
                        {
                            FriendModel t_fm = GetFriendModel(tempUid);
                            if (t_fm != null)
                            {
                                t_fm.SetAsStrange();
                                //通知服务端获取玩家社会关系状态
                                List<string> queryUids = new List<string>();
                                queryUids.Add(t_fm.uid);
                                GameFacade.QuestFriendState(queryUids, (mRsp) =>
                                {
                                    game_c2s_get_social_vary_info.response mTrsp = (mRsp as game_c2s_get_social_vary_info.response);
                                    if (mTrsp.errno == 0 && mTrsp.HasRet_list)
                                    {
                                        Singleton<FriendService>.instance.SetFriendState(mTrsp.ret_list);
                                        SetService.gFriendModelSet.NotifyDataChange();
                                    }
                                });
                            }
                        }

                    });
                }

                // Partners with an entry are added to the list synchronously, before any server
                // reply arrives.
                gRecentFriend.Add(fm);
            }
            else if (uids[i] != Singleton<UIDefCfg>.instance.systemFriendUid && fm == null)
            {
                string tempUid = uids[i];

                //首先拉去角色信息
                GameFacade.QuestAddSocialRelate(tempUid, 4, (rsp) =>
                {
                    game_c2s_add_socail_relate.response t_resp = (rsp as game_c2s_add_socail_relate.response);
                    if (t_resp.errno == 0)
                    {
                        // The entry is created under the uid from the response, and a lite info
                        // and wrapper are created for it before it is marked as a stranger.
                        FriendModel t_fm = SetService.FindElseCreateFriendModel(t_resp.role_uid);
                        t_fm.uid = t_resp.role_uid;
                        t_fm.objLiteModel = SetService.FindElseCreateObjectLiteInfoModel(t_fm.uid);
                        FriendModelByBase fb = SetService.FindElseCreateFriendModelByBase(t_fm.uid);
                        fb.mFriend = t_fm;
                        if (t_fm != null)
                        {
                            t_fm.SetAsStrange();
                            gRecentFriend.Add(t_fm);
                            //通知服务端获取玩家社会关系状态
                            List<string> queryUids = new List<string>();
                            queryUids.Add(t_fm.uid);
                            GameFacade.QuestFriendState(queryUids, (mRsp) =>
                            {
                                game_c2s_get_social_vary_info.response mTrsp = (mRsp as game_c2s_get_social_vary_info.response);
                                if (mTrsp.errno == 0 && mTrsp.HasRet_list)
                                {
                                    Singleton<FriendService>.instance.SetFriendState(mTrsp.ret_list);
                                    SetService.gFriendModelSet.NotifyDataChange();
                                    SetService.gFriendModelByBaseSet.SetDirty();
                                }

                            });
                        }
                    }

                });
            }
        }

        return gRecentFriend;
    }

    /// <summary>
    /// 是否是好友
    /// </summary>
    public bool IsFriend(string guid)
    {
        FriendModel fModel = GetFriendModel(guid);
        // An unknown uid counts as not a friend.
        return fModel != null && fModel.isFriend;
    }

    /// <summary>
    ///  是否是仇人
    /// </summary>
    public bool IsEnemy(string guid)
    {
        FriendModel fModel = GetFriendModel(guid);
        return fModel != null && fModel.isEnemy;
    }

    /// <summary>
    /// 能否添加为好友
    /// </summary>
    public bool canAddFriend(string guid)
    {
        FriendModel fModel = GetFriendModel(guid);
        // Requires a local entry, so an unknown uid returns false, the same answer as for a
        // current friend.
        return fModel != null && !fModel.isFriend;
    }

    public bool CanAddFriend(FriendModel fm)
    {
        // Same test as canAddFriend, but for a model already in hand; null returns false.
        return fm != null && !fm.isFriend;
    }

    #endregion

    #region setting

    /// <summary>
    /// 添加好友
    /// </summary>
    /// <param name="guid"></param>
    public void AddFriendToSer(string guid)
    {
        // Code 1 asks for a friend relation. On errno 0 a pop hint is shown, and the local entry,
        // if any, is set to code 1 before the set is notified.
        GameFacade.QuestAddSocialRelate(guid, 1, (rsp) =>
        {
            game_c2s_add_socail_relate.response t_resp = (rsp as game_c2s_add_socail_relate.response);
            if (t_resp.errno == 0)
            {
                UIDefWinService.ShowPopHintByTextId(10075);
                FriendModel t_fm = GetFriendModel(t_resp.role_uid);
                if (t_fm != null)
                {
                    t_fm.SetAsFriend();
                }
                SetService.gFriendModelSet.NotifyDataChange();
            }

        });
    }

    /// <summary>
    /// 删除好友
    /// </summary>
    /// <param name="uid"></param>
    public void DelFriendToSer(string uid, Action succEvt = null)
    {
        FriendModel friend = GetFriendModel(uid);
        // Does nothing for a uid with no local entry, so succEvt is not called either.
        if (friend == null) return;

        // Enemies are removed with a single request and no callback here. Others are removed and
        // then re-added as strangers (code 4), and succEvt runs only after both requests succeed.
        if (friend.isEnemy)
        {
            GameFacade.QuestDelEnemy(uid);
        }
        else
        {
            GameFacade.QuestDelSocialRelate(uid, (rsp) =>
            {
                game_c2s_del_social_relate.response t_resp = (rsp as game_c2s_del_social_relate.response);
                if (t_resp.errno == 0)
                {
                    GameFacade.QuestAddSocialRelate(t_resp.role_uid, 4, (mrsp) =>
                    {
                        game_c2s_add_socail_relate.response mt_resp = (mrsp as game_c2s_add_socail_relate.response);
                        if (mt_resp.errno == 0)
                        {
                            FriendModel t_fm = Singleton<FriendService>.instance.GetFriendModel(mt_resp.role_uid);
                            if (t_fm != null)
                            {
                                t_fm.SetAsStrange();
                            }

                            SetService.gFriendModelSet.NotifyDataChange();

                            if (succEvt != null)
                                succEvt();
                        }

                    });
                }
            });
        }
    }

    public void SearchPlayerListToSer(int playerId, string playerName, bool isAuto, Action<bool> succEvt = null)
    {
        GameFacade.QuestSearchPlayerList(playerId, playerName, isAuto, (rsp) =>
        {
            game_c2s_search_player_list.response t_resp = (rsp as game_c2s_search_player_list.response);
            if (t_resp.errno.Equals(0))
            {
                //清空数据
                gMeetFriends.Clear();

                if (t_resp.HasRet_list)
                {
                    for (int i = 0; i < t_resp.ret_list.Count; i++)
                    {
                        // UpdateFriendData returns null for the player's own uid, so the player
                        // never appears in their own search results.
                        FriendModel t_fm = UpdateFriendData(t_resp.ret_list[i]); ;
                        if (t_fm != null)
                        {
                            FriendMeetLiteModel mm = SetService.FindElseCreateFriendMeetLiteModel(t_fm.uid);
                            mm.uid = t_fm.uid;
                            gMeetFriends.Add(mm);
                        }
                    }


                }

                // succEvt receives the opposite of isAuto, e.g. a manual search with isAuto false
                // passes true.
                if (succEvt != null) succEvt(!isAuto);

                SetService.gFriendModelSet.NotifyDataChange();

            }

        });
    }


    public void SetFriendState(List<social_vary_info> uids)
    {
        // Null or empty input returns before any notification is sent.
        if (uids == null || uids.Count <= 0) return;

        for (int i = 0; i < uids.Count; i++)
        {
            // Only players who already have a local entry are updated; other uids in the list are
            // ignored.
            FriendModel fm = GetFriendModel(uids[i].role_uid);
            if (fm != null)
            {
                fm.SetLiteData(uids[i]);
            }
        }

        // Both sets are notified once after the loop, since SetLiteData only notifies each
        // player's own lite info.
        SetService.gObjectLiteInfoModelSet.NotifyDatumChange();
        SetService.gFriendModelSet.NotifyDatumChange();
    }

    public void GetFriendListToSer()
    {
        GameFacade.GetSocialData((resp) =>
        {
            game_c2s_player_social.response t_resp = (resp as game_c2s_player_social.response);
            // A response with no social payload changes nothing and notifies nothing.
            if (t_resp.HasSocial)
            {
                //设置模型
                SetByNetData(t_resp.social);

                SetService.gFriendModelSet.NotifyDataChange();
            }

        });
    }


    public void QueryFriend(List<string> uids, Action successEvt)
    {
        // A null or empty uid list sends no request, and successEvt is never called.
        if (uids == null || uids.Count == 0) return;

        GameFacade.GetPlayerSocialInfo(uids, (resp) =>
        {
            game_c2s_get_player_social_info.response t_resp = (resp as game_c2s_get_player_social_info.response);
            if (t_resp.HasRet_list)
            {
                // SetByNetParam already notifies the friend set, so the next line sends a second
                // notification for the same update.
                SetByNetParam(t_resp.ret_list);

                SetService.gFriendModelSet.NotifyDataChange();

                // successEvt runs only when the response carries a list.
                if (successEvt != null)
                    successEvt();
            }


        });
    }

    void onReturnToLogin()
    {
        // Only the send count and the search results are reset here; friend models, the recent
        // list and the system friend are left as they are.
        mSendItemCount = 0;
        gMeetFriends.Clear();
    }
    #endregion

    #region Service调用接口

    /// <summary>
    /// 清除引用
    /// </summary>
    public static void ClearUnvalidRef()
    {
    }
    #endregion
	
}
