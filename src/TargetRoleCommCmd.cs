/*
 * Runs one social action against another player, chosen by the integer cmdType inherited from
 * TargetRoleCmd and aimed at mTargetUid. DoExecute first runs the base command and then dispatches
 * to a private handler for friends, enemies, chat, blacklist, group, gang, following or flowers.
 * Handlers that change relations either call the friend, group or gang service, or send a
 * GameFacade request. On errno zero, that request's callback updates the shared friend model sets,
 * the private chat and the message log, then notifies those sets so bound views refresh. Several
 * destructive actions first open a confirmation window and send the request only from its OK
 * callback. Player names in prompts come from TargetRoleService.selectTargetInfo, while requests
 * are keyed by mTargetUid.
 */
using UnityEngine;
using System.Collections.Generic;
using Sproto;

[ModelUniq(741)]
public class TargetRoleCommCmd : TargetRoleCmd
{
    #region static
    /// <summary>
    /// Static, so it is shared by every instance of this command. It holds the parallel executor
    /// started by the most recent SendMessage, which lets the next SendMessage remove it before
    /// starting another.
    /// </summary>
    static BaseCmdExecutor mCmdExecutor;
    #endregion

    #region member

    /// <summary>
    /// Reads the globally selected target's info on every access, so it reflects whatever
    /// TargetRoleService holds at that moment rather than a value captured when the command ran.
    /// </summary>
    public PlayerLiteInfoModel playerInfo
    {
        get { return TargetRoleService.selectTargetInfo; }
    }

    protected override void DoExecute()
    {
        // The base command runs before dispatch. Any cmdType value not listed below falls to
        // default and does nothing.
        base.DoExecute();

        switch (cmdType)
        {
            case (int)TargetRoleCmdCfg.CmdType.ViewInfo:
                ViewInfo();
                break;
            case (int)TargetRoleCmdCfg.CmdType.DelEnemy:
                DelEnemy();
                break;
            case (int)TargetRoleCmdCfg.CmdType.SendMessage:
                SendMessage();
                break;
            case (int)TargetRoleCmdCfg.CmdType.AddFriend:
                AddFriend();
                break;
            case (int)TargetRoleCmdCfg.CmdType.DeleteFriend:
                DeletFriend();
                break;
            case (int)TargetRoleCmdCfg.CmdType.DeleteChat:
                DeletChat();
                break;
            //group team
            case (int)TargetRoleCmdCfg.CmdType.InviteAddToGroup:
                InviteAddToGroup();
                break;
            case (int)TargetRoleCmdCfg.CmdType.ApplyToGroup:
                ApplyToGroup();
                break;
            case (int)TargetRoleCmdCfg.CmdType.TransferGroupLeader:
                TransferGroupLeader();
                break;
            case (int)TargetRoleCmdCfg.CmdType.KickGroup:
                KickGroup();
                break;
            //gang
            case (int)TargetRoleCmdCfg.CmdType.InviteAddToGang:
                InviteAddToGang();
                break;
            case (int)TargetRoleCmdCfg.CmdType.ApplyToGang:
                ApplyToGang();
                break;
            case (int)TargetRoleCmdCfg.CmdType.KickGang:
                KickGang();
                break;
            case (int)TargetRoleCmdCfg.CmdType.SetGangMemberTitle:
                SetGangMemberTitle();
                break;
            case (int)TargetRoleCmdCfg.CmdType.ApplyGroupLeader:
                ApplyGroupLeader();
                break;
            case (int)TargetRoleCmdCfg.CmdType.SummonFollowGroup:
                SummonFollowGroup();
                break;
            case (int)TargetRoleCmdCfg.CmdType.CancelAllFollowGroup:
                CancelAllFollowGroup();
                break;
            case (int)TargetRoleCmdCfg.CmdType.QuitGroup:
                QuitGroup();
                break;
            case (int)TargetRoleCmdCfg.CmdType.FollowGroup:
                FollowGroup();
                break;
            case (int)TargetRoleCmdCfg.CmdType.CancelFollowGroup:
                CancelFollowGroup();
                break;
            case (int)TargetRoleCmdCfg.CmdType.AddBlackListSocial:
                AddBlackListSocial();
                break;
            case (int)TargetRoleCmdCfg.CmdType.DelBlackListSocial:
                DelBlackListSocial();
                break;
            case (int)TargetRoleCmdCfg.CmdType.SendFlower:
                SendFlower();
                break;
            default:
                break;
        }
    }

    void ViewInfo()
    {
        SystemPlayerService.OpenPlayerInfoWin(mTargetUid, winId);
    }

    void SendMessage()
    {
        // Drops the executor left by the previous send, then starts the command list built for
        // this target in parallel and keeps its executor. As a result only the latest executor is
        // tracked in the static field.
        CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
        mCmdExecutor = CmdService.ExecuteParallelCmds(UtilityService.Fmt.GetSendMessageCmds(mTargetUid), null, null);
    }

    void AddFriend()
    {
        // The model is looked up before the check because both branches need it. An existing enemy
        // entry gets a confirmation first, and a missing entry is what allows the fallback request
        // below.
        FriendModel fm = FriendService.instance.GetFriendModel(mTargetUid);
        if (FriendService.instance.canAddFriend(mTargetUid))
        {
            if (fm != null && fm.isEnemy)
            {
                // Turning an enemy into a friend asks for confirmation first; the server request
                // is sent only from the confirm callback.
                UIDefWinService.ShowMessage(200100, ()=>
                {
                    FriendService.instance.AddFriendToSer(mTargetUid);
                });
            }
            else
            {
                FriendService.instance.AddFriendToSer(mTargetUid);
            }
        }
        else if(fm==null)
        {
            // When adding is not allowed and no model exists, the relation is requested with code
            // 1 through GameFacade. If a model exists but adding is not allowed, nothing happens
            // at all.
            GameFacade.QuestAddSocialRelate(mTargetUid, 1, delegate(Sproto.SprotoTypeBase rsp)
            {
                GameSprotoType.game_c2s_add_socail_relate.response vRsp = (GameSprotoType.game_c2s_add_socail_relate.response)rsp;

                if (vRsp.errno == 0)
                {
                    // On errno zero the models for the returned uid are found or created, then
                    // linked. The by-base wrapper points at the friend model, which gets its uid
                    // and lite info before being marked as a friend. This assigns the captured
                    // local fm; it does not declare a new variable.
                    fm = SetService.FindElseCreateFriendModel(vRsp.role_uid);
                    FriendModelByBase fb = SetService.FindElseCreateFriendModelByBase(vRsp.role_uid);
                    fb.mFriend = fm;
                    fm.uid = vRsp.role_uid;
                    fm.objLiteModel = SetService.FindElseCreateObjectLiteInfoModel(fm.uid);
                    UIDefWinService.ShowPopHintByTextId(10075);

                    if (fm != null) fm.SetAsFriend();

                    // The friend set notifies listeners at once, while the by-base set is only
                    // marked dirty.
                    SetService.gFriendModelSet.NotifyDataChange();
                    SetService.gFriendModelByBaseSet.SetDirty();
                }

            });
        }
    }

    void DeletFriend()
    {
        // Deletion is offered only for an existing model flagged as friend. The name falls back to
        // an empty string when no lite info is attached.
        FriendModel fm = SetService.gFriendModelSet.FindModel(x => string.Equals(x.uid, mTargetUid));
        if (fm != null && fm.isFriend)
        {
            _SendDel(fm.uid, (fm.objLiteModel != null) ? fm.objLiteModel.playerName : string.Empty, 420310, 420311);
        }
    }

    void DeletChat()
    {
        // The page number decides the order of work. On page 1, local data is removed only after
        // the server confirms. On page 2, local chat data is removed at once and the server is
        // asked only for strangers.
        switch (TargetRoleService.onFriendPageNum)
        {
            case 1:
                //从最近联系人列表删除
                GameFacade.QuestDelSocialRelate(mTargetUid, delegate(Sproto.SprotoTypeBase rsp)
                {
                    GameSprotoType.game_c2s_del_social_relate.response vRsp = (GameSprotoType.game_c2s_del_social_relate.response)rsp;

                    if (vRsp.errno == 0)
                    {
                        // Every removal is keyed by the uid from the response rather than
                        // mTargetUid, so the callback acts on what the server confirmed.
                        SetService.gFriendModelSet.RemoveModel(vRsp.role_uid);
                        ChatService.privateChatModel.RemoveChat(vRsp.role_uid);
                        SetService.gFriendModelByBaseSet.RemoveModel(vRsp.role_uid);
                        SetService.gFriendModelSet.NotifyDataChange();

                        // Clears the unread flag on the private-channel log and notifies the
                        // by-base set so views bound to it refresh.
                        MessageLogModel mlm = ChatService.GetMessageLogFromPlayerUid(vRsp.role_uid, UIDefCfg.instance.chatPrivateChannelId);
                        if (mlm != null)
                        {
                            mlm.haveNewMSG = false;
                            SetService.gFriendModelByBaseSet.NotifyDataChange();
                        }
                    }
                });
                
                break;
            case 2:
                //从聊天窗口删除
                ChatService.privateChatModel.RemoveChat(mTargetUid);

                // The local chat entry and by-base model are removed without waiting for the
                // server.
                SetService.gFriendModelByBaseSet.RemoveModel(mTargetUid);
                
                MessageLogModel mlm1 = ChatService.GetMessageLogFromPlayerUid(mTargetUid, UIDefCfg.instance.chatPrivateChannelId);
                if (mlm1 != null)
                {
                    mlm1.haveNewMSG = false;
                    SetService.gFriendModelByBaseSet.NotifyDataChange();
                }

                // Only a stranger entry is also deleted on the server and removed from the friend
                // set. Other relations keep their friend model; only the chat side is cleared.
                FriendModel fm = SetService.gFriendModelSet.FindModel(x => string.Equals(x.uid, mTargetUid));
                if (fm != null && fm.isStranger)
                {
                    GameFacade.QuestDelSocialRelate(mTargetUid, delegate(Sproto.SprotoTypeBase rsp)
                    {
                        GameSprotoType.game_c2s_del_social_relate.response vRsp = (GameSprotoType.game_c2s_del_social_relate.response)rsp;

                        if (vRsp.errno == 0)
                        {
                            SetService.gFriendModelSet.RemoveModel(vRsp.role_uid);
                            SetService.gFriendModelSet.NotifyDataChange();
                        }
                    });
                }

                break;
            default:
                break;
        }
    }

    void DelEnemy()
    {
        // Follows the same path as DeletFriend, but only for entries flagged as enemy and with its
        // own text ids.
        FriendModel fm = SetService.gFriendModelSet.FindModel(x => string.Equals(x.uid, mTargetUid));
        if (fm != null && fm.isEnemy)
        {
            _SendDel(fm.uid, (fm.objLiteModel != null) ? fm.objLiteModel.playerName : string.Empty, 420300, 420303);
        }
    }

    //删除好友
    void _SendDel(string uid, string name, int showTxt, int tipsTxt)
    {
        // A null or empty uid shows no dialog and sends nothing.
        if (string.IsNullOrEmpty(uid))
        {
            return;
        }
        // Two buttons are built: the left one maps to cancel and the right one to OK, and neither
        // has a countdown.
        List<ConfirmWinBtn> mList = new List<ConfirmWinBtn>();
        mList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 420301, WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.Nil, 0));
        mList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 420302, WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));
        // The player name fills the message text. Only the OK result sends the delete, and the
        // hint naming the same player appears after the friend service calls back.
        UIDefWinService.ShowMessage(showTxt, new List<object>() { name }, 0, (win) =>
        {
            if (win.modelResult == WindowModel.ModalResult.mrOK)
            {
                FriendService.instance.DelFriendToSer(uid, () => { UIDefWinService.ShowPopHintByTextId(tipsTxt, new List<object>() { name }); });
            }
        }, mList, false, false);
    }

    void InviteAddToGroup()
    {
        // An invite needs a group. With none, a default group is created first and the invite is
        // sent from its completion callback, so it never goes out before that creation completes.
        if (GroupService.instance.myGroup != null)
        {
            GroupService.instance.Invite(mTargetUid, () => { UIDefWinService.ShowPopHintByTextId(10098); });
        }
        else
        {
            GroupService.instance.CreateDefaultGroup(() => 
            {
                GroupService.instance.Invite(mTargetUid, () => { UIDefWinService.ShowPopHintByTextId(10098); });
            });
        }

    }

    void ApplyToGroup()
    {
        // Applies to the target's group only when the selected info marks it as in one; otherwise
        // nothing is sent or shown.
        if (playerInfo.inGroup)
        {
            GroupService.instance.ApplyGroup(playerInfo.groupUid);
        }
    }

    void TransferGroupLeader()
    {
        // Only the local group's leader can start a transfer. The request goes out after
        // confirmation, and the prompt names the selected player.
        if (GroupService.instance.myGroup != null && GroupService.instance.myGroup.bLeader)
        {
            string strText = SysDefService.GetTextStrById(420309, new List<object>() { playerInfo.playerName });
            UIDefWinService.ShowMessage(strText, () =>
            {
                GameFacade.QuestTransferGroupLear(mTargetUid);
            });
        }
    }

    void KickGroup()
    {
        // Requires a local group. The confirm callback reads myGroup again at the moment it fires.
        if (GroupService.instance.myGroup != null)
        {
            string strText = SysDefService.GetTextStrById(420307, new List<object>() { playerInfo.playerName });
            UIDefWinService.ShowMessage(strText, () =>
            {
                GroupService.instance.myGroup.KickOut(mTargetUid);
            });
        }
    }

    void InviteAddToGang()
    {
        // Invites only when the local player has a gang model. Success shows a hint; any other
        // errno shows nothing.
        PlayerGangModel gModel = GangService.instance.GetSelfGangModel();
        if (gModel != null)
        {
            GameFacade.QuestLeagueInvite(mTargetUid, delegate(Sproto.SprotoTypeBase rsp)
            {
                GameSprotoType.game_c2s_league_invite.response vRsp = (GameSprotoType.game_c2s_league_invite.response)rsp;

                if (vRsp.errno == 0)
                {
                    UIDefWinService.ShowPopHintByTextId(420304);
                }
            });
        }
    }

    void ApplyToGang()
    {
        if (playerInfo.inGang)
        {
            // The request takes a list of gang uids; here it holds only the selected target's
            // gang.
            GameFacade.QuestApplyLeague(new List<string>() { playerInfo.gangUid}, delegate(Sproto.SprotoTypeBase rsp) 
            {
                GameSprotoType.game_c2s_apply_league.response vRsp = (GameSprotoType.game_c2s_apply_league.response)rsp;

                if (vRsp != null)
                {
                    // errno is compared with a long zero through Equals. The hint names the
                    // selected target's gang.
                    if (vRsp.errno.Equals(0L))
                    {
                        UIDefWinService.ShowPopHintByTextId(290017,new List<object>(){ playerInfo.gangName});
                    }
                }
            });
        }
        else
        {
            // Shows a hint instead of sending a request when the selected target is not in a gang.
            UIDefWinService.ShowPopHintByTextId(420308);
        }
    }

    void KickGang()
    {
        // No local gang check runs here. The kick request follows the confirmation, and only errno
        // zero shows a hint.
        string strText = SysDefService.GetTextStrById(420305, new List<object>() { playerInfo.playerName });
        UIDefWinService.ShowMessage(strText, () =>
        {
            GameFacade.QuestLeagueKick(mTargetUid,delegate(Sproto.SprotoTypeBase rsp) 
            {
                GameSprotoType.game_c2s_league_kick.response vRsp = (GameSprotoType.game_c2s_league_kick.response)rsp;

                if (vRsp.errno == 0)
                {
                    UIDefWinService.ShowPopHintByTextId(300101);
                }
            });
        });
    }

    void SetGangMemberTitle()
    {
        // Opens the window given by winId and passes the selected player info under the key
        // cmdData.
        Intent intent = new Intent(null, winId);
        intent.SetValue("cmdData", playerInfo);
        UIService.OpenWindow(intent);
    }

    void ApplyGroupLeader()
    {
        // The request carries no target uid, and a hint appears only on errno zero.
        GameFacade.QuestApplyGroupLeader(delegate(Sproto.SprotoTypeBase rsp)
        {
            GameSprotoType.game_c2s_apply_group_leader.response vRsp = (GameSprotoType.game_c2s_apply_group_leader.response)rsp;

            if (vRsp.errno == 0)
            {
                UIDefWinService.ShowPopHintByTextId(420306);
            }
        });
    }
    void SummonFollowGroup()
    {
        // Summon and cancel-all pass the target uid. FollowGroup and CancelFollowGroup below send
        // the same two requests with the local player's uid.
        GameFacade.QuestGroupFollow(mTargetUid);
    }
    void CancelAllFollowGroup()
    {
        GameFacade.QuestCancelGroupFollow(mTargetUid);
    }
    void QuitGroup()
    {
        // GroupService.instance.QuitGroup is passed as the confirm callback, so quitting happens
        // only after confirmation.
        UIDefWinService.ShowMessage(210021, GroupService.instance.QuitGroup,10);
    }
    void FollowGroup()
    {
        GameFacade.QuestGroupFollow(ZoneObjectService.selfUid);
    }
    void CancelFollowGroup()
    {
        GameFacade.QuestCancelGroupFollow(ZoneObjectService.selfUid);
    }

    void AddBlackListSocial()
    {
        // Blacklisting a current friend asks for confirmation first; anyone else is blacklisted at
        // once.
        FriendModel fm = SetService.gFriendModelSet.FindModel(x => string.Equals(x.uid, mTargetUid));
        if (fm != null && fm.isFriend)
        {
            UIDefWinService.ShowMessage(200096, QuestAddAntiSocial);
        }
        else
        {
            QuestAddAntiSocial();
        }
    }

    void DelBlackListSocial()
    {
        // Sends the delete for the target with no confirmation and no completion hint.
        FriendService.instance.DelFriendToSer(mTargetUid);
    }

    void SendFlower()
    {
        UIService.OpenWindow(new Intent(null, 9980024) { cmdArgs1 = mTargetUid});
    }
    #endregion

    #region QuestAntiSocial
    void QuestAddAntiSocial()
    {
        // Uses the same flow as the AddFriend fallback, but with relation code 3. On errno zero
        // the models are found or created, linked and marked anti. The private chat is then
        // dropped and its unread flag cleared.
        GameFacade.QuestAddSocialRelate(mTargetUid, 3, delegate(Sproto.SprotoTypeBase rsp)
        {
            GameSprotoType.game_c2s_add_socail_relate.response vRsp = (GameSprotoType.game_c2s_add_socail_relate.response)rsp;

            if (vRsp.errno == 0)
            {
                FriendModel fm = SetService.FindElseCreateFriendModel(vRsp.role_uid);
                FriendModelByBase fb = SetService.FindElseCreateFriendModelByBase(vRsp.role_uid);
                fb.mFriend = fm;
                fm.uid = vRsp.role_uid;
                fm.objLiteModel = SetService.FindElseCreateObjectLiteInfoModel(fm.uid);
                UIDefWinService.ShowPopHintByTextId(10076);
                if (fm != null)
                {
                    fm.SetAsAnti();
                }

                ChatService.privateChatModel.RemoveChat(vRsp.role_uid);
                MessageLogModel mlm = ChatService.GetMessageLogFromPlayerUid(vRsp.role_uid, UIDefCfg.instance.chatPrivateChannelId);
                if (mlm != null)
                {
                    mlm.haveNewMSG = false;
                    SetService.gFriendModelByBaseSet.NotifyDataChange();
                }
                // Both sets notify even when no message log was found, so the by-base set can
                // notify twice in one callback.
                SetService.gFriendModelByBaseSet.NotifyDataChange();
                SetService.gFriendModelSet.NotifyDataChange();           

            }
        });
    }
    #endregion

}
