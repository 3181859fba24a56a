/*
 * Client-side entry point for game-server traffic: a static login state, mState, gates requests,
 * and each public method builds one request object from NetService.instance.gameRequester, fills
 * its param fields and sends it. Login moves the state from nil to loging and, through
 * PreLoginProcedure and then LoginProcedure, to logined, or back to nil when either step reports
 * an error. Those two steps call the requester directly, because ExecuteAction runs work only in
 * the logined state. Every other method that sends wraps its work in ExecuteAction, so before
 * login it does nothing. Results return either raw through a RequestResponseHandler or reduced to
 * error codes and fields through typed callbacks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameSprotoType;


public static partial class GameFacade
{
    /// <summary>
    /// True while mState is nil: before the first Login, at the start of every Login, after a
    /// failed pre-login or login step, and whenever ChangeState is given nil from outside.
    /// </summary>
    public static bool isWaitingLoginGameServer
    {
        get { return mState == GameFacadeState.nil; }
    }

    /// <summary>
    /// True after LoginProcedure reported errno 0 inside Login, or after an outside ChangeState to
    /// logined; it is the same condition ExecuteAction tests before running any request.
    /// </summary>
    public static bool isLogined
    {
        get { return mState == GameFacadeState.logined; }
    }

    /// <summary>
    /// Writes mState with no transition checks, so any caller can move the facade into any state;
    /// setting logined from outside makes ExecuteAction accept requests at once, and setting nil or
    /// loging stops them.
    /// </summary>
    public static void ChangeState(GameFacadeState state)
    {
        mState = state;
    }

    
    /// <summary>
    /// Static and shared by every partial part of GameFacade; it starts at nil, so no request
    /// passes ExecuteAction until Login completes or ChangeState sets logined.
    /// </summary>
    static GameFacadeState mState = GameFacadeState.nil;

    /// <summary>
    /// Runs action only when mState is logined and a requester exists, returning true when the
    /// action finished and false when it was skipped or threw. Exceptions are passed to
    /// Debug.LogException and swallowed, so a throw while building a request, such as ConvertAll on
    /// a null list, leaves nothing sent and no callback called. Every caller in this class discards
    /// the return value.
    /// </summary>
    static bool ExecuteAction(Action action)
    {
        if (mState == GameFacadeState.logined)
        {
            // Tested after the state check, so a logged-in facade whose requester is null writes a
            // log line and returns false rather than failing on the first use inside action.
            if (NetService.instance.gameRequester == null)
            {
                Debug.Log("NetService.instance.gameRequester is null!");
                return false;
            }

            try
            {
                action();
                return true;
            }
            catch (Exception e) { Debug.LogException(e); return false; }
        }
        return false;
    }


    /// <summary>
    /// Order matters here: the state is reset to nil first, the address and requesters are
    /// replaced, and only then is the state set to loging. host replaces gameAddress only when it
    /// is non-empty, so null or "" reuses whatever address NetService already holds.
    /// </summary>
    public static void Login(string host, Action<bool> cb)
    {
        ChangeState(GameFacadeState.nil);

        if (!System.String.IsNullOrEmpty(host))
            NetService.instance.gameAddress = host;
        // Recreated before either login step, so PreLoginProcedure and LoginProcedure both read
        // the requester produced after the address change above.
        NetService.instance.RecreateRequesters();
        ChangeState(GameFacadeState.loging);

        // The pre-login result gates everything that follows; a non-zero preError skips the login
        // step, resets the state to nil and reports false.
        PreLoginProcedure(preError =>
        {
            if (preError == 0)
            {
                // Reached only after the pre-login step reported 0; a non-zero logError drops the
                // state back to nil and reports false, just like a pre-login failure.
                LoginProcedure((logError, enter) =>
                {
                    if (logError == 0)
                    {
                        // Set before QuestEnterLineUp below, which goes through ExecuteAction and
                        // would be dropped while the state was still loging.
                        ChangeState(GameFacadeState.logined);
                        // enter is the is_enter_rank value from the login response. When it is
                        // false the login is complete: the last address is saved and the success
                        // event is raised. When true, the player is put into the server queue
                        // instead and neither of those happens here.
                        if (!enter)
                        {
                            GameStateService.account.SaveLastAddr();
                            EventService.NotifySucceed(EventService.ASResponseEvents.OnEnterServSucceedEvt);
                        }
                        else
                        {
                            QuestEnterLineUp(rsp =>
                                {
                                    game_c2s_enter_queue.response queueRsp = (game_c2s_enter_queue.response)rsp;
                                    // The queue window opens only when the enter-queue response
                                    // has errno 0; any other result leaves it closed with no
                                    // further handling in this method.
                                    if (queueRsp.errno.Equals(0L))
                                        UIDefWinService.OpenServeLineUpWin();
                                });
                        }

                        // cb(true) means logged in and not queued. A queued login still ends in
                        // the logined state but reports false, the same value as a failure, so
                        // isLogined is what tells those two cases apart.
                        if (cb != null)
                            cb(enter == false);
                    }
                    else
                    {
                        ChangeState(GameFacadeState.nil);
                        if (cb != null)
                            cb(false);
                    }
                });
            }
            else
            {
                // A failed pre-login step ends the same way as a failed login step: state back to
                // nil, then cb(false).
                ChangeState(GameFacadeState.nil);
                if (cb != null)
                    cb(false);
            }
        });
    }


    /// <summary>
    /// First login step: sends the account uid, the client version, and the publisher id and
    /// channel from AccountFacade. It calls the requester directly because mState is loging at this
    /// point and ExecuteAction would refuse. cb receives the response errno, or
    /// FMA_ERROR_CODE_SUCCESS when the response carries no errno field.
    /// </summary>
    static void PreLoginProcedure(Action<long> cb)
    {
        CharacterAccountModel accMod = GameStateService.account;

        GamePerLoginRequest req = NetService.instance.gameRequester.GetPerLoginRequest();
        req.showWait = true;
        req.logicBlock = true;
        // showWaitDelay is set to 0 alongside showWait and logicBlock, the same trio used by
        // LoginProcedure and the role requests.
        req.showWaitDelay = 0;
        req.param.user_uid = accMod.uid;
        // The version is the main and sub numbers joined with a dot, for example main 1 and sub 4
        // give "1.4".
        req.param.version = Formula.GAME_MAIN_VERSION + "." + Formula.GAME_SUB_VERSION;
        req.param.pubid = AccountFacade.putId;
        req.param.channel = AccountFacade.channel;
        req.Send((rsp) =>
        {
            game_c2s_per_login.response _rsp = (game_c2s_per_login.response)rsp;

            // cb runs before the error event below, so a handler that reacts to a failure code
            // sees it before any OnLoginErrorEvt listener does.
            if (cb != null)
                cb(_rsp.HasErrno ? _rsp.errno : Formula.FMA_ERROR_CODE_SUCCESS);
            // A non-zero errno is also broadcast through OnLoginErrorEvt with the server's
            // err_args, in addition to reaching cb.
            if (_rsp.errno != 0)
                EventService.NotifyError(EventService.GSResponseEvents.OnLoginErrorEvt, _rsp.errno, string.Empty, _rsp.err_args);
        });
    }

    /// <summary>
    /// Second login step: sends uid, auth token, publisher id, channel, the channel user name and
    /// the device id from ISDKInterface. Like PreLoginProcedure it bypasses ExecuteAction. cb
    /// receives the errno and is_enter_rank, which Login treats as the queue flag.
    /// </summary>
    static void LoginProcedure(Action<long, bool> cb)
    {
        NetService netSer = NetService.instance;
        GameRequester gameReq = netSer.gameRequester;
        CharacterAccountModel accMod = GameStateService.account;

        GameLoginRequest req = gameReq.GetLoginRequest();
        req.showWait = true;
        req.logicBlock = true;
        req.showWaitDelay = 0;
        req.param.user_uid = accMod.uid;
        req.param.token = accMod.authToken;
        req.param.pubid = AccountFacade.putId;
        req.param.channel = AccountFacade.channel;
        // Both branches set channel_username, so the field is filled even when the account has no
        // accountInfo; in that case it is the empty string.
        if (accMod != null && accMod.accountInfo != null)
        {
            req.param.channel_username = accMod.accountInfo.userName;
        }
        else
        {
            req.param.channel_username = string.Empty;
        }
        // The device id is queried at send time from the SDK interface rather than stored on the
        // account model.
        req.param.device_id = ISDKInterface.instance.QueryIMEI();
        req.Send((rsp) =>
        {
            game_c2s_login.response _rsp = (game_c2s_login.response)rsp;

            // A null response is turned into errno -2 through NetErrorParams and reported on
            // OnLoginErrorEvt; the method then returns and cb is not called.
            if (_rsp == null)
            {
                NetErrorParams errParams = new NetErrorParams(true, -2, string.Empty);
                EventService.NotifyError(EventService.GSResponseEvents.OnLoginErrorEvt, errParams.errno, errParams.errmsg, null);
                return;
            }

            if (_rsp.errno == 0)
            {
                // Server time and hour offset are synced only on success and before cb runs, so
                // whatever Login starts from the callback already sees server time.
                TimerService.SyncServerTime(_rsp.time, _rsp.hour_diff);
            }
            else
            {
                // Failures are broadcast with the response's errno and err_args before cb is told,
                // mirroring the order in PreLoginProcedure.
                EventService.NotifyError(EventService.GSResponseEvents.OnLoginErrorEvt, _rsp.errno, string.Empty, _rsp.err_args);
            }
            // cb is reached on both success and failure whenever a response object exists; Login
            // decides the resulting state from the errno it gets here.
            if (cb != null)
                cb(_rsp.errno, _rsp.is_enter_rank);
        });
    }

    /// <summary>
    /// Asks for a place in the server queue. Login calls it after setting the logined state, which
    /// is the only reason it can pass ExecuteAction during login.
    /// </summary>
    public static void QuestEnterLineUp(RequestResponseHandler rsp)
    {
        ExecuteAction(delegate()
        {
            GameEnterQueueRequest req = NetService.instance.gameRequester.GetEnterQueueRequest();
            req.logicBlock = true;
            req.showWait = true;

            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Leaves the server queue; rsp receives the raw cancel response, and a null rsp sends the
    /// cancellation with nobody listening.
    /// </summary>
    public static void QuestCancelServeQueue(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameCancelQueueRequest req = NetService.instance.gameRequester.GetCancelQueueRequest();
            req.logicBlock = true;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 查询服务器队列信息
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestLineUpInfo(RequestResponseHandler rsp = null)
    {
        // Polls the queue; no param fields are set, so every call sends an identical request and
        // the position comes back only through rsp.
        ExecuteAction(delegate()
        {
            GameGetQueueInfoRequest req = NetService.instance.gameRequester.GetGetQueueInfoRequest();
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 登出
    /// </summary>
    /// <param name="rsp"></param>
    public static void Logout(RPCResponseHandle rsp = null)
    {
        // Logout does not touch mState itself, so after it the facade still reports isLogined
        // until Login or ChangeState changes the state.
        ExecuteAction(delegate()
        {
            GameLogoutRequest req = NetService.instance.gameRequester.GetLogoutRequest();
            req.logicBlock = true;
            req.Send(r =>
            {
                if (rsp != null)
                {
                    // The raw response is reduced to (errno cast to int, err_args) for the
                    // RPCResponseHandle; the cast happens only when a handler was supplied.
                    game_c2s_logout.response _rsp = (game_c2s_logout.response)r;
                    rsp((int)_rsp.errno, _rsp.err_args);
                }
            });
        });
    }
    /// <summary>
    /// 重连
    /// </summary>
    /// <param name="userUid"></param>
    /// <param name="token"></param>
    /// <param name="rsp"></param>
    public static void Reconnect(string userUid, string token, RequestResponseHandler rsp)
    {
        // Logged before the state check, so the line appears even when ExecuteAction then declines
        // to send the reconnect request.
        Debug.Log(string.Format("Reconnect {0}", userUid));
        // The request passes ExecuteAction only in the logined state; a facade that was reset to
        // nil must be moved back with ChangeState before this call sends anything.
        ExecuteAction(delegate()
        {
            GameReconnectRequest req = NetService.instance.gameRequester.GetReconnectRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.showWaitDelay = 0;
            req.param.user_uid = userUid;
            req.param.token = token;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Fetches a reconnect token with no wait or block flags; cb gets errno, token and valid_time
    /// from the response, in that order.
    /// </summary>
    internal static void GetReconnectToken(Action<long, string, long> cb)
    {
        ExecuteAction(delegate()
        {
            GameGetReconnectTokenRequest req = NetService.instance.gameRequester.GetGetReconnectTokenRequest();
            req.Send(rsp =>
            {
                game_c2s_get_reconnect_token.response _rsp = (game_c2s_get_reconnect_token.response)rsp;
                if (cb != null)
                    cb(_rsp.errno, _rsp.token, _rsp.valid_time);
            });
        });
    }

    /// <summary>
    /// 设置推送token
    /// </summary>
    /// <param name="token"></param>
    public static void SetPushToken(string token)
    {
        // The push token is sent with a null handler, so whether the server accepted it is not
        // reported to the caller.
        ExecuteAction(delegate()
        {
            GameSetPushtokenRequest req = NetService.instance.gameRequester.GetSetPushtokenRequest();
            req.param.token = token;
            req.Send(null);
        });
    }

    /// <summary>
    /// 进入排行榜
    /// </summary>
    public static void QuestEnterRank()
    {
        // No param fields and no handler; the call only notifies the server.
        ExecuteAction(delegate()
        {
            GameEnterRankRequest req = NetService.instance.gameRequester.GetEnterRankRequest();
            req.Send(null);
        });
    }

    /// <summary>
    /// 定时协议
    /// </summary>
    public static void QuestHeartBeat(RequestResponseHandler rsp = null)
    {
        // Meant for periodic calls; showWait is cleared explicitly, and the result, if a handler
        // is given, comes back raw through rsp.
        ExecuteAction(delegate()
        {
            GameHeartBeatRequest req = NetService.instance.gameRequester.GetHeartBeatRequest();
            req.showWait = false;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Ping游戏服
    /// </summary>
    public static void QuestPingGame(float time, RequestResponseHandler rsp)
    {
        // Sends a client timestamp so the round trip can be measured from the response.
        ExecuteAction(delegate()
        {
            GamePingGameRequest req = NetService.instance.gameRequester.GetPingGameRequest();
            
            client_userdata data = new client_userdata();
            // Milliseconds since startup, truncated by the long cast: 12.3456 seconds become
            // 12345.
            data.arg_1 = (long)(Time.realtimeSinceStartup * 1000);
            req.param.userdata = data;
            req.showWait = false;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Same timestamp scheme as QuestPingGame, but on the zone ping request and without clearing
    /// showWait.
    /// </summary>
    public static void QuestPingZone(float time, RequestResponseHandler rsp)
    {
        ExecuteAction(delegate()
        {
            GamePingZoneRequest req = NetService.instance.gameRequester.GetPingZoneRequest();
            client_userdata data = new client_userdata();
            data.arg_1 = (long)(Time.realtimeSinceStartup * 1000);
            req.param.userdata = data;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 角色列表
    /// </summary>
    public static void QuestRoleList(RequestResponseHandler rsp = null)
    {
        // No param fields; the role list arrives only through rsp.
        ExecuteAction(delegate()
        {
            GameRoleListRequest req = NetService.instance.gameRequester.GetRoleListRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 创建角色
    /// </summary>
    /// <param name="name">角色名</param>
    /// <param name="career">职业</param>
    /// <param name="sex">性别</param>
    /// <param name="cb">创建角色结果</param>
    public static void QuestCreateRole(string name, int career, int sex, Action<int> cb = null)
    {
        // name, career and sex are copied into player_name, player_career and player_sex. cb
        // receives errno cast to int, or FMA_ERROR_CODE_SUCCESS when the response carries no errno
        // field.
        ExecuteAction(delegate()
        {
            GameCreateRoleRequest req = NetService.instance.gameRequester.GetCreateRoleRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.showWaitDelay = 0;
            req.param.player_name = name;
            req.param.player_career = career;
            req.param.player_sex = sex;
            req.Send(rsp =>
            {
                game_c2s_create_role.response _rsp = (game_c2s_create_role.response)rsp;
                if (cb != null)
                    cb(_rsp.HasErrno ? (int)_rsp.errno : Formula.FMA_ERROR_CODE_SUCCESS);
            });
        });
    }

    /// <summary>
    /// 选角
    /// </summary>
    /// <param name="uid">角色uid</param>
    /// <param name="cb">选角结果</param>
    public static void QuestSelectRole(string uid, Action<int> cb = null)
    {
        // The role uid goes into role_uid; the error reduction is the same as in QuestCreateRole,
        // with an absent errno counting as success.
        ExecuteAction(delegate()
        {
            GameSelectRoleRequest req = NetService.instance.gameRequester.GetSelectRoleRequest();
            req.param.role_uid = uid;
            req.showWait = true;
            req.logicBlock = true;
            req.showWaitDelay = 0;
            req.Send(rsp =>
            {
                game_c2s_select_role.response _rsp = (game_c2s_select_role.response)rsp;
                if (cb != null)
                    cb(_rsp.HasErrno ? (int)_rsp.errno : Formula.FMA_ERROR_CODE_SUCCESS);
            });
        });
    }


    /// <summary>
    /// 设置第一角色
    /// </summary>
    /// <param name="name"></param>
    /// <param name="career"></param>
    /// <param name="sex"></param>
    /// <param name="cb"></param>
    public static void QuestFirstRole(string name, int career, int sex, Action<int> cb = null)
    {
        // Uses the first-fight-data request with the same three fields as QuestCreateRole and the
        // same reduction of errno for cb.
        ExecuteAction(delegate()
        {
            GameFirstFightDataRequest req = NetService.instance.gameRequester.GetFirstFightDataRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.showWaitDelay = 0;
            req.param.player_name = name;
            req.param.player_career = career;
            req.param.player_sex = sex;
            req.Send(rsp =>
            {
                game_c2s_first_fight_data.response _rsp = (game_c2s_first_fight_data.response)rsp;
                if (cb != null)
                    cb(_rsp.HasErrno ? (int)_rsp.errno : Formula.FMA_ERROR_CODE_SUCCESS);
            });
        });
    }

    /// <summary>
    /// Internal and sent with a null handler; showWait is set to false explicitly.
    /// </summary>
    internal static void QuestEnterGameWorld()
    {
        ExecuteAction(delegate()
        {
            GameEnterGameworldRequest req = NetService.instance.gameRequester.GetEnterGameworldRequest();
            req.showWait = false;
            req.Send(null);
        });
    }

    /// <summary>
    /// 切地图,地图加载完毕
    /// </summary>
    public static void QuestLoadMapOk()
    {
        // No param fields and no handler; only the fact of the call reaches the server.
        ExecuteAction(delegate()
        {
            GameLoadMapOkRequest req = NetService.instance.gameRequester.GetLoadMapOkRequest();
            req.Send(null);
        });
    }

    /// <summary>
    /// 请求离开当前地图
    /// </summary>
    public static void AskLeaveMap(RequestResponseHandler rsp = null)
    {
        // rsp receives the raw response to the leave request; ForceLeaveMap below uses a separate
        // confirm request instead.
        ExecuteAction(() =>
        {
            GameAskLeaveMapRequest req = NetService.instance.gameRequester.GetAskLeaveMapRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 强制传出当前地图
    /// </summary>
    public static void ForceLeaveMap()
    {
        // Sends the confirm-leave request with a null handler, so the result of the forced exit is
        // not reported here.
        ExecuteAction(() =>
        {
            GameConfirmLeaveMapRequest req = NetService.instance.gameRequester.GetConfirmLeaveMapRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(null);
        });
    }


    /// <summary>
    /// 进入地图
    /// </summary>
    /// <param name="mapId"></param>
    /// <param name="pos"></param>
    /// <param name="cb"></param>
    /// <param name="mapGuid"></param>
    public static void QuestEnterMap(int mapId, Vector3 pos, int dir, string mapGuid = null, Action<int> cb = null)
    {
        // Only map_id and direct are set unconditionally; map_uid and the position are optional
        // and left unset when absent. With a null cb the request goes out with no handler at all.
        ExecuteAction(delegate()
        {
            GameEnterMapRequest req = NetService.instance.gameRequester.GetEnterMapRequest();
            req.param.map_id = mapId;

            // map_uid is filled only for a non-empty mapGuid, so null and "" both leave it unset.
            if (!String.IsNullOrEmpty(mapGuid))
            {
                req.param.map_uid = mapGuid;
            }
            // A position equal to default(Vector3), which is (0, 0, 0), counts as absent and no
            // coordinates are sent, so a real origin position cannot be requested this way.
            if (pos != default(Vector3))
            {
                // Converted by ZoneObjectService first and then truncated toward zero by the int
                // casts, e.g. 12.9 becomes 12 and -3.7 becomes -3.
                pos = ZoneObjectService.FormatServPlayerPos(pos);
                req.param.pos_x = (int)pos.x;
                req.param.pos_y = (int)pos.y;
                req.param.pos_z = (int)pos.z;
            }

            req.param.direct = dir;

            req.showWait = true;
            req.logicBlock = true;
            if (cb != null)
            {
                req.Send(rsp =>
                {
                    game_c2s_enter_map.response _rsp = (game_c2s_enter_map.response)rsp;
                    if (_rsp != null)
                    {
                        // cb runs only for a non-null response and gets errno cast to int, or
                        // FMA_ERROR_CODE_SUCCESS when no errno field is present.
                        cb(_rsp.HasErrno ? (int)_rsp.errno : Formula.FMA_ERROR_CODE_SUCCESS);
                    }
                });
            }
            else
            {
                req.Send(null);
            }
        });
    }

    /// <summary>
    /// Checks a map before entering it; cb gets three values: errno or success, map_id or 0, and
    /// map_uid or null, each falling back when its field is absent.
    /// </summary>
    public static void QuestCheckEnterMap(int mapId, string mapGuid = null, Action<int, int, string> cb = null)
    {
        ExecuteAction(delegate()
        {
            GameCheckEnterMapRequest req = NetService.instance.gameRequester.GetCheckEnterMapRequest();
            req.param.map_id = mapId;

            if (!String.IsNullOrEmpty(mapGuid))
            {
                req.param.map_uid = mapGuid;
            }

            req.logicBlock = true;
            // Without cb the request is still sent, but with a null handler, so the check result
            // is lost.
            if (cb != null)
            {
                req.Send(rsp =>
                {
                    game_c2s_check_enter_map.response _rsp = (game_c2s_check_enter_map.response)rsp;
                    if (_rsp != null)
                    {
                        cb(_rsp.HasErrno ? (int)_rsp.errno : Formula.FMA_ERROR_CODE_SUCCESS,
                            _rsp.HasMap_id ? (int)_rsp.map_id : 0,
                            _rsp.HasMap_uid ? _rsp.map_uid : null);
                    }
                });
            }
            else
            {
                req.Send(null);
            }
        });
    }


    /// <summary>
    /// 请求地图的副本列表
    /// </summary>
    /// <param name="mapId"></param>
    /// <param name="cb"></param>
    public static void QuestGetMapList(int mapId, Action<int> cb)
    {
        // Asks for the instances of one map; cb gets the errno only, reduced like QuestEnterMap.
        ExecuteAction(delegate()
        {
            GameGetMapListRequest req = NetService.instance.gameRequester.GetGetMapListRequest();
            req.param.map_id = mapId;

            req.showWait = true;
            req.logicBlock = true;
            if (cb != null)
            {
                req.Send(rsp =>
                {
                    // as yields null for a response of any other type as well as for null, and the
                    // check below then skips cb.
                    var _rsp = rsp as game_c2s_get_map_list.response;
                    if (_rsp != null)
                    {
                        cb(_rsp.HasErrno ? (int)_rsp.errno : Formula.FMA_ERROR_CODE_SUCCESS);
                    }
                });
            }
            else
            {
                req.Send(null);
            }
        });
    }

    /// <summary>
    /// 移动
    /// </summary>
    /// <param name="cur">当前位置</param>
    /// <param name="dest">目标位置</param>
    /// <param name="skillId">使用技能id</param>
    /// <param name="moveType">移动类型</param>
    /// <param name="time">时间</param>
    public static void QuestPlayerMove(Vector3 cur, Vector3 dest, int skillId, int moveType, int time)
    {
        // Both positions pass through ZoneObjectService.FormatServPlayerPos and are then truncated
        // to int per axis; skill, move type and time go in unchanged and no handler is attached.
        ExecuteAction(delegate()
        {
            GamePlayerMoveRequest req = NetService.instance.gameRequester.GetPlayerMoveRequest();
            Vector3 curV3 = ZoneObjectService.FormatServPlayerPos(cur);
            Vector3 destV3 = ZoneObjectService.FormatServPlayerPos(dest);
            req.param.pos_x = (int)curV3.x;
            req.param.pos_y = (int)curV3.y;
            req.param.pos_z = (int)curV3.z;
            req.param.dest_pos_x = (int)destV3.x;
            req.param.dest_pos_y = (int)destV3.y;
            req.param.dest_pos_z = (int)destV3.z;
            req.param.skill_id = skillId;
            req.param.move_type = moveType;
            req.param.use_time = time;
            req.Send(null);
        });
    }


    /// <summary>
    /// 使用技能
    /// </summary>
    /// <param name="pos">位置</param>
    /// <param name="dir">方向</param>
    /// <param name="skillId">技能id</param>
    /// <param name="targetId">目标</param>
    /// <param name="targetPos">目标位置</param>
    public static void QuestUseSkill(Vector3 pos, float dir, int skillId, string targetId, Vector3 targetPos)
    {
        // The caster's position is formatted and truncated to long per axis; dir is also
        // truncated, so 89.9 is sent as 89.
        ExecuteAction(delegate()
        {
            GameUseSkillRequest req = NetService.instance.gameRequester.GetUseSkillRequest();
            Vector3 posVecV3 = ZoneObjectService.FormatServPlayerPos(pos);
            req.param.self_pos = new position();
            req.param.self_pos.pos_x = (long)posVecV3.x;
            req.param.self_pos.pos_y = (long)posVecV3.y;
            req.param.self_pos.pos_z = (long)posVecV3.z;
            req.param.direct = (long)dir;
            req.param.skill_id = skillId;
            // Both the target id list and the target position list are built with exactly one
            // entry, so one call addresses one target.
            req.param.dst_list = new List<string> { targetId };

            Vector3 targetPosV3 = ZoneObjectService.FormatServPlayerPos(targetPos);
            position targetPosition = new position();
            targetPosition.pos_x = (long)targetPosV3.x;
            targetPosition.pos_y = (long)targetPosV3.y;
            targetPosition.pos_z = (long)targetPosV3.z;


            req.param.dst_pos_list = new List<position>();
            req.param.dst_pos_list.Add(targetPosition);
            
            req.Send(null);
        });
    }

    /// <summary>
    /// Same position formatting and int truncation as QuestPlayerMove; dir defaults to 0 and no
    /// handler is attached.
    /// </summary>
    public static void QuestTransToPos(Vector3 pos, int dir = 0)
    {
        ExecuteAction(delegate()
        {
            GameTransToRequest req = NetService.instance.gameRequester.GetTransToRequest();
            Vector3 posV3 = ZoneObjectService.FormatServPlayerPos(pos);
            req.param.pos_x = (int)posV3.x;
            req.param.pos_y = (int)posV3.y;
            req.param.pos_z = (int)posV3.z;
            req.param.direct = dir;
            req.Send(null);
        });
    }

    /// <summary>
    /// 中断技能
    /// </summary>
    public static void QuestBreakSkill()
    {
        ExecuteAction(delegate()
        {
            // No param fields and no handler; the interruption is sent as a bare request.
            GameBreakSkillRequest req = NetService.instance.gameRequester.GetBreakSkillRequest();
            req.Send(null);
        });
    }

    /// <summary>
    /// 发送聊天消息
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="channel"></param>
    public static void QuestSendMessage(
        string msg,
        int channel,
        string groupUid,
        int msgType,
        Action<int, List<string>> cb,
        client_userdata userData = null,
        int consumeType = 0)
    {
        // All text fields go in as given. userdata is attached only when supplied, and
        // consume_type defaults to 0. cb receives errno cast to int and err_args, and only when
        // both cb and the response are non-null.
        ExecuteAction(delegate()
        {
            GameSendMessageRequest req = NetService.instance.gameRequester.GetSendMessageRequest();
            req.param.message = msg;
            req.param.group_uid = groupUid;
            req.param.channel = channel;
            req.param.message_type = msgType;
            if (userData != null)
            {
                req.param.userdata = userData;
            }
            req.param.consume_type = consumeType;
            req.showWait = true;
            req.logicBlock = true;

            req.Send(rsp =>
            {
                var _rsp = (game_c2s_send_message.response)rsp;
                if (cb != null && _rsp != null)
                    cb((int)_rsp.errno, _rsp.err_args);
            });
        });
    }

    /// <summary>
    /// 查询社交数据
    /// </summary>
    internal static void GetSocialData(RequestResponseHandler rsp = null)
    {
        // Internal query with no params; the social data arrives raw through rsp.
        ExecuteAction(delegate()
        {
            GamePlayerSocialRequest req = NetService.instance.gameRequester.GetPlayerSocialRequest();
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 查询社交对象信息
    /// </summary>
    internal static void GetPlayerSocialInfo(List<string> uids, RequestResponseHandler rsp = null)
    {
        // The uid list is assigned to role_list as the same list object the caller passed in.
        ExecuteAction(() =>
        {
            GameGetPlayerSocialInfoRequest req = NetService.instance.gameRequester.GetGetPlayerSocialInfoRequest();
            req.param.role_list = uids;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Internal query with no params and no flags set; the mail list arrives through rsp.
    /// </summary>
    internal static void GetMailList(RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            GameGetMailListRequest req = NetService.instance.gameRequester.GetGetMailListRequest();
            req.Send(rsp);
        });
    }

    /// <summary>
    /// guid selects the mail, and getItem is turned into an integer through
    /// MathHelper.SwitchBoolToInt before it is stored in is_get_item.
    /// </summary>
    public static void QuestReadMail(string guid, bool getItem, RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            GameReadMailRequest req = NetService.instance.gameRequester.GetReadMailRequest();
            req.param.mail_guid = guid;
            req.param.is_get_item = MathHelper.SwitchBoolToInt(getItem);
            req.showWait = true;
            req.logicBlock = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Deletes one mail by guid; the result arrives raw through rsp.
    /// </summary>
    public static void QuestDeleteMail(string guid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            GameDeleteMailRequest req = NetService.instance.gameRequester.GetDeleteMailRequest();
            req.param.mail_guid = guid;
            req.showWait = true;
            req.logicBlock = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Deletes in one request without naming any mail; the result arrives through rsp.
    /// </summary>
    public static void QuestDeleteAllMail(RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            GameOnekeyDelMailRequest req = NetService.instance.gameRequester.GetOnekeyDelMailRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Collects from all mail in one request without naming any mail; the result arrives through
    /// rsp.
    /// </summary>
    public static void QuestGetAllMail(RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            GameOnekeyMailGetRequest req = NetService.instance.gameRequester.GetOnekeyMailGetRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 添加社交关系
    /// </summary>
    /// <param name="playerGuid"></param>
    /// <param name="rType"></param>
    /// <param name="rsp"></param>
    public static void QuestAddSocialRelate(string playerGuid, int rType, RequestResponseHandler rsp = null)
    {
        // playerGuid goes into role_uid and rType into social_type; the result arrives raw through
        // rsp.
        ExecuteAction(() =>
        {
            GameAddSocailRelateRequest req = NetService.instance.gameRequester.GetAddSocailRelateRequest();
            req.param.role_uid = playerGuid;
            req.param.social_type = rType;
            req.showWait = true;
            req.logicBlock = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 删除社交
    /// </summary>
    /// <param name="playerGuid"></param>
    /// <param name="rsp"></param>
    public static void QuestDelSocialRelate(string playerGuid, RequestResponseHandler rsp = null)
    {
        // Removes a relation by role uid only; no relation type is sent, unlike
        // QuestAddSocialRelate.
        ExecuteAction(() =>
        {
            GameDelSocialRelateRequest req = NetService.instance.gameRequester.GetDelSocialRelateRequest();
            req.param.role_uid = playerGuid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 解除仇人
    /// </summary>
    /// <param name="playerGuid"></param>
    /// <param name="rsp"></param>
    public static void QuestDelEnemy(string playerGuid, RequestResponseHandler rsp = null)
    {
        // Uses its own delete-foe request rather than QuestDelSocialRelate, with the same single
        // role_uid field.
        ExecuteAction(() =>
        {
            GameDelFoeRequest req = NetService.instance.gameRequester.GetDelFoeRequest();
            req.param.role_uid = playerGuid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 搜索玩家列表
    /// </summary>
    /// <param name="playerId"></param>
    /// <param name="playerName"></param>
    /// <param name="isAuto"></param>
    /// <param name="rsp"></param>
    public static void QuestSearchPlayerList(int playerId, string playerName, bool isAuto, RequestResponseHandler rsp = null)
    {
        // Both playerId and playerName are sent together; isAuto is converted through
        // MathHelper.SwitchBoolToInt before it goes into is_auto.
        ExecuteAction(() =>
        {
            GameSearchPlayerListRequest req = NetService.instance.gameRequester.GetSearchPlayerListRequest();
            req.param.player_id = playerId;
            req.param.player_name = playerName;
            req.param.is_auto = MathHelper.SwitchBoolToInt(isAuto);
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Sets logicBlock but not showWait; the uid list goes into role_list unchanged.
    /// </summary>
    public static void QuestFriendState(List<string> uids, RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            GameGetSocialVaryInfoRequest req = NetService.instance.gameRequester.GetGetSocialVaryInfoRequest();
            req.logicBlock = true;
            req.param.role_list = uids;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 发送GM命令
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="args"></param>
    public static void QuestGMCommand(string cmd, string args = "")
    {
        // args defaults to the empty string; the command is sent with a null handler, so its
        // output is not reported through this call.
        ExecuteAction(delegate()
        {
            GameGMCommondRequest req = NetService.instance.gameRequester.GetGMCommondRequest();
            req.param.command = cmd;
            req.param.args = args;
            req.Send(null);
        });
    }

    /// <summary>
    /// Callback shape shared by QuestChangeGroupLimitedInfo and DoGsCommand: the errno cast to int,
    /// and err_args or null when the response has none.
    /// </summary>
    public delegate void GsCommandCb(int errno, List<string> args);

    /// <summary>
    /// 使用客户代码保存数据到数据库
    /// </summary>
    public static void QuestSaveClientData(int key, string value)
    {
        // Stores one key and value pair; the request has a null handler, so the write is not
        // confirmed to the caller.
        ExecuteAction(delegate()
        {
            GameSaveClientDataRequest req = NetService.instance.gameRequester.GetSaveClientDataRequest();
            req.param.key = key;
            req.param.value = value;
            req.Send(null);
        });
    }

    /// <summary>
    /// id and count go into exchage_id and count as given; the result arrives raw through rsp.
    /// </summary>
    public static void ExchageMoney(int id, int count, RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            GameExchageMoneyRequest req = NetService.instance.gameRequester.GetExchageMoneyRequest();
            req.param.exchage_id = id;
            req.param.count = count;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }
    #region Package

    /// <summary>
    /// Internal query with no params and no flags set; the store contents arrive through rsp.
    /// </summary>
    internal static void GetStorePackage(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameStorePackageRequest req = NetService.instance.gameRequester.GetStorePackageRequest();
            req.Send(rsp);
        });
    }
    /// <summary>
    /// Selects one page of one package type; both values go in unchecked.
    /// </summary>
    internal static void GetPackageData(int packageType, int page, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GamePackageDataRequest req = NetService.instance.gameRequester.GetPackageDataRequest();
            req.param.package_type = packageType;
            req.param.page = page;
            req.Send(rsp);
        });
    }
    /// <summary>
    /// 装备穿戴
    /// </summary>
    /// <param name="guid"></param>
    /// <param name="rsp"></param>
    public static void QuestEquipUp(string guid, RequestResponseHandler rsp = null)
    {
        // Equips by item guid; the updated state arrives only through rsp.
        ExecuteAction(delegate()
        {
            GameEquipUpRequest req = NetService.instance.gameRequester.GetEquipUpRequest();
            req.param.itemguid = guid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Unequips by slot position rather than by item guid.
    /// </summary>
    public static void QuestEquipDrop(int pos, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameEquipDropRequest req = NetService.instance.gameRequester.GetEquipDropRequest();
            req.param.equip_pos = pos;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Appraises by item guid; result through rsp.
    /// </summary>
    public static void QuestEquipAppraisal(string guid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameEquipAppraisalRequest req = NetService.instance.gameRequester.GetEquipAppraisalRequest();
            req.param.itemguid = guid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// equipPart goes into equip_pos; the strengthen result arrives through rsp.
    /// </summary>
    public static void QuestStren(int equipPart, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameEquipStrengthenRequest req = NetService.instance.gameRequester.GetEquipStrengthenRequest();
            req.param.equip_pos = equipPart;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Same slot addressing as QuestStren, but on the breach request.
    /// </summary>
    public static void QuestBreach(int equipPart, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameEquipBreachRequest req = NetService.instance.gameRequester.GetEquipBreachRequest();
            req.param.equip_pos = equipPart;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// rsp comes first here and useBake defaults to false; it is copied into is_use_bak_item.
    /// </summary>
    public static void QuestAllStren(RequestResponseHandler rsp = null, bool useBake = false)
    {
        ExecuteAction(delegate()
        {
            GameEquipAllStrengthenRequest req = NetService.instance.gameRequester.GetEquipAllStrengthenRequest();
            req.param.is_use_bak_item = useBake;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Sends the item guid, the entry position as extra_pos, the wash type and the item id; only
    /// logicBlock is set.
    /// </summary>
    public static void QuestEquipWash(string itemUid, int entryPos, int washType, int itemID, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameEquipWashRequest req = NetService.instance.gameRequester.GetEquipWashRequest();

            req.param.itemguid = itemUid;
            req.param.extra_pos = entryPos;
            req.param.wash_type = washType;
            req.param.item_id = itemID;

            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// isSave is copied to is_save; this is the only equipment request here that also sets
    /// showWaitCollider.
    /// </summary>
    public static void QuestEquipWashReplace(string itemUid, bool isSave, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameEquipWashReplaceRequest req = NetService.instance.gameRequester.GetEquipWashReplaceRequest();

            req.param.itemguid = itemUid;
            req.param.is_save = isSave;

            req.logicBlock = true;
            req.showWait = true;
            req.logicBlock = true;
            req.showWaitCollider = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Repairs one item by guid; result through rsp.
    /// </summary>
    public static void QuestEquipRepair(string guid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameEquipRepairRequest req = NetService.instance.gameRequester.GetEquipRepairRequest();
            req.param.itemguid = guid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Wraps the guid in a one-element list and defers to QuestManyEquipDecompose, so the list
    /// checks there apply.
    /// </summary>
    public static void QuestEquipDecompose(string guid, RequestResponseHandler rsp = null)
    {
        QuestManyEquipDecompose(new List<string> { guid }, rsp);
    }
    /// <summary>
    /// 装备分解
    /// </summary>
    /// <param name="itemids"></param>
    /// <param name="rsp"></param>
    public static void QuestManyEquipDecompose(List<string> itemids, RequestResponseHandler rsp = null)
    {
        // A null or empty list sends nothing, and rsp is not called.
        if (itemids != null && itemids.Count > 0)
            ExecuteAction(delegate()
            {
                GameEquipDecomposeRequest req = NetService.instance.gameRequester.GetEquipDecomposeRequest();
                req.param.itemguids = itemids;
                req.showWait = true;
                // Sets delayRequest and showWait but not logicBlock, unlike the other equipment
                // requests in this region.
                req.delayRequest = true;
                req.Send(rsp);
            });
    }

    /// <summary>
    /// equitSuitId goes into suit_cfg_id with a null handler.
    /// </summary>
    public static void QuestActiveEquipSuit(int equitSuitId)
    {
        ExecuteAction(delegate()
        {
            GameActiveEquipSuitRequest req = NetService.instance.gameRequester.GetActiveEquipSuitRequest();
            req.param.suit_cfg_id = equitSuitId;
            req.Send(null);
        });
    }

    /// <summary>
    /// Moves within one package from pos_cur to pos_dest; no handler, so the move result is not
    /// reported here.
    /// </summary>
    public static void QuestMoveItem(
        int packageType,
        int pos_cur,
        int pos_dest
    )
    {
        ExecuteAction(delegate()
        {
            GameMoveItemRequest req = NetService.instance.gameRequester.GetMoveItemRequest();
            req.param.package_type = packageType;
            req.param.pos_src = pos_cur;
            req.param.pos_dst = pos_dest;
            req.Send(null);
        });
    }

    /// <summary>
    /// 整理背包
    /// </summary>
    /// <param name="packageType"></param>
    public static void QuestSortPackage(int packageType, RequestResponseHandler rsp = null)
    {
        // Sorts one package type; the result arrives through rsp.
        ExecuteAction(delegate ()
        {
            GameSortPackgeRequest req = NetService.instance.gameRequester.GetSortPackgeRequest();
            req.param.package_type = packageType;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// unlockCount goes into cell_count together with the package type; QuestUnlockPetBox reuses
    /// this request with fixed values.
    /// </summary>
    public static void UnlockPackageCell(int unlockCount,int packageType, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameUnlockPackageCellRequest req = NetService.instance.gameRequester.GetUnlockPackageCellRequest();
            req.param.cell_count = unlockCount;
            req.param.package_type = packageType;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// count is a long here, unlike QuestComposeItem, and itemId is stored as compose_cfg_id; no
    /// wait or block flags are set.
    /// </summary>
    public static void RequestCompose(int itemId,long count,RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameComposeItemRequest req = NetService.instance.gameRequester.GetComposeItemRequest();
            req.param.compose_cfg_id = itemId;
            req.param.count = count;
            req.Send(rsp);
        });
    }   
    #endregion

    #region Stone
    /// <summary>
    /// The stone is addressed by equipment slot, stone guid and hole position; result through rsp.
    /// </summary>
    public static void QuestStoneUp(int partId, string stoneUid, int holePos, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameStoneUpRequest req = NetService.instance.gameRequester.GetStoneUpRequest();
            req.param.equip_pos = partId;
            req.param.stone_guid = stoneUid;
            req.param.hole_pos = holePos;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Removes the stone at one hole of one slot; no stone guid is needed.
    /// </summary>
    public static void QuestStoneDrop(int partId, int holePos, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameStoneDropRequest req = NetService.instance.gameRequester.GetStoneDropRequest();
            req.param.equip_pos = partId;
            req.param.hole_pos = holePos;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Turns consumeDic into a list of stone_upgrade_consume entries, one per key. For example
    /// {"a": 2, "b": 1} becomes two entries, a with count 2 and b with count 1, in dictionary
    /// enumeration order.
    /// </summary>
    public static void QuestStoneUpgrade(int partId, int holePos, Dictionary<string, int> consumeDic, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameStoneUpgradeRequest req = NetService.instance.gameRequester.GetStoneUpgradeRequest();
            req.param.equip_pos = partId;
            req.param.hole_pos = holePos;
            List<stone_upgrade_consume> consumeList = new List<stone_upgrade_consume>();
            // A null consumeDic still sends the request, with an empty consume_list rather than
            // none.
            if (consumeDic != null)
            {
                foreach (var kvp in consumeDic)
                {
                    stone_upgrade_consume c = new stone_upgrade_consume();
                    c.stone_guid = kvp.Key;
                    c.count = kvp.Value;
                    consumeList.Add(c);
                }
            }

            req.param.consume_list = consumeList;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Composes by stone guid and compose type; the request has a null handler.
    /// </summary>
    public static void QuestCompose(string guid, int composeType)
    {
        ExecuteAction(delegate()
        {
            GameStoneComposeRequest req = NetService.instance.gameRequester.GetStoneComposeRequest();
            req.param.stone_guid = guid;
            req.param.compose_type = composeType;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(null);
        });
    }

    #endregion

    #region stuff

    /// <summary>
    /// count is an int here and item_id is used rather than compose_cfg_id; result through rsp.
    /// </summary>
    public static void QuestComposeItem(int itemId, int count, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameItemComposeRequest req = NetService.instance.gameRequester.GetItemComposeRequest();
            req.param.item_id = itemId;
            req.param.count = count;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    #endregion

    #region talisman

    /// <summary>
    /// The talisman requests below set no wait or block flags and send with a null handler, so
    /// their results are not reported through these calls.
    /// </summary>
    public static void QuestTalismanUp(string guid)
    {
        ExecuteAction(delegate()
        {
            GameTalismanUpRequest req = NetService.instance.gameRequester.GetTalismanUpRequest();
            req.param.itemguid = guid;
            req.Send(null);
        });
    }

    /// <summary>
    /// Addresses the talisman slot by position rather than by guid.
    /// </summary>
    public static void QuestTalismanDrop(int pos)
    {
        ExecuteAction(delegate()
        {
            GameTalismanDropRequest req = NetService.instance.gameRequester.GetTalismanDropRequest();
            req.param.talisman_pos = pos;
            req.Send(null);
        });
    }

    public static void QuestTalismanAppraise(string guid)
    {
        ExecuteAction(delegate()
        {
            GameTalismanAppraiseRequest req = NetService.instance.gameRequester.GetTalismanAppraiseRequest();
            req.param.itemguid = guid;
            req.Send(null);
        });
    }

    /// <summary>
    /// Sends the guid and the position to recoin.
    /// </summary>
    public static void QuestTalismanRecoin(string guid, int pos)
    {
        ExecuteAction(delegate()
        {
            GameTalismanRecoinRequest req = NetService.instance.gameRequester.GetTalismanRecoinRequest();
            req.param.itemguid = guid;
            req.param.pos = pos;
            req.Send(null);
        });
    }

    public static void QuestTalismanDecompose(string guid)
    {
        ExecuteAction(delegate()
        {
            GameTalismanDecomposeRequest req = NetService.instance.gameRequester.GetTalismanDecomposeRequest();
            req.param.itemguid = guid;
            req.Send(null);
        });
    }
    #endregion

    #region skill
    /// <summary>
    /// skillId goes into skillid; result through rsp.
    /// </summary>
    public static void QuestFitSkill(int skillId, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameFitSkillRequest req = NetService.instance.gameRequester.GetFitSkillRequest();
            req.param.skillid = skillId;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });

    }

    /// <summary>
    /// Learns the skill with the given id; same field and flags as QuestFitSkill.
    /// </summary>
    public static void QuestSkillLearn(int id, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameSkillLearnRequest req = NetService.instance.gameRequester.GetSkillLearnRequest();
            req.param.skillid = id;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Upgrades one skill by id; result through rsp.
    /// </summary>
    public static void QuestSkillUpgrade(int id, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameSkillUpgradeRequest req = NetService.instance.gameRequester.GetSkillUpgradeRequest();
            req.param.skillid = id;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }
    /// <summary>
    /// 请求一键升级被动技能
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestOneKeySkillUpgrade(RequestResponseHandler rsp = null)
    {
        // No skill id is sent; the one-key upgrade covers whatever the server selects.
        ExecuteAction(delegate() {
            GameOnekeyUpgradePassiveSkillRequest req = NetService.instance.gameRequester.GetOnekeyUpgradePassiveSkillRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }
    #endregion

    #region pk
    public static void QuestDelPKValue(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            // No param fields; the result of lowering the PK value arrives through rsp.
            GameReqDelPkValRequest req = NetService.instance.gameRequester.GetReqDelPkValRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }
    #endregion

    #region 商店
    /// <summary>
    /// 购买普通装备
    /// </summary>
    /// <param name="id"></param>
    /// <param name="count"></param>
    public static void QuestBuyItem(int id, long count, RequestResponseHandler rsp = null, bool isAuto = false)
    {
        // id is stored as shopid and count as a long; isAuto defaults to false and goes into
        // is_auto.
        ExecuteAction(delegate() {
            GameShopBuyItemRequest req = NetService.instance.gameRequester.GetShopBuyItemRequest();
            req.param.shopid = id;
            req.param.count = count;
            req.param.is_auto = isAuto;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 购买特殊道具
    /// </summary>
    /// <param name="id"></param>
    /// <param name="count"></param>
    /// <param name="cb"></param>
    /// <param name="isUse"></param>
    public static void QuestBuySpecialItem(int id, int count, Action<int> cb = null, bool isUse = false)
    {
        // id is stored as buy_id; isUse defaults to false. cb receives errno cast to int, or
        // FMA_ERROR_CODE_SUCCESS when the field is missing.
        ExecuteAction(delegate()
        {
            GameSpecialShopBuyRequest req = NetService.instance.gameRequester.GetSpecialShopBuyRequest();
            req.param.buy_id = id;
            req.param.count = count;
            req.param.is_use = isUse;
            req.Send(rsp =>
            {
                game_c2s_special_shop_buy.response _rsp = (game_c2s_special_shop_buy.response)rsp;
                if (cb != null)
                {
                    cb(_rsp.HasErrno ? (int)_rsp.errno : Formula.FMA_ERROR_CODE_SUCCESS);
                }
            });
        });
    }

    /// <summary>
    /// 卖出道具给系统
    /// </summary>
    /// <param name="id"></param>
    /// <param name="count"></param>
    /// <param name="rsp"></param>
    public static void QuestSellItemToSystem(int id, int count, RequestResponseHandler rsp = null)
    {
        // id is sent as sell_cfg_id together with the count.
        ExecuteAction(delegate() {
            GameSellItemToSystemRequest req = NetService.instance.gameRequester.GetSellItemToSystemRequest();
            req.param.sell_cfg_id = id;
            req.param.count = count;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 请求道具
    /// </summary>
    /// <param name="cfgIDs"></param>
    /// <param name="rsp"></param>
    public static void QuestGetShopServerBanData(List<Int64> cfgIDs, RequestResponseHandler rsp = null)
    {
        // The caller's list is assigned to shopid_list as the same list object.
        ExecuteAction(delegate() {
            GameGetShopServerBandataRequest req = NetService.instance.gameRequester.GetGetShopServerBandataRequest();
            req.param.shopid_list = cfgIDs;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 请求随机商店数据
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestGetRandomShopInfo(int type = 0, RequestResponseHandler rsp = null)
    {
        // type defaults to 0 and is stored as shop_zone.
        ExecuteAction(delegate() {
            GameGetCloudShopDataRequest req = NetService.instance.gameRequester.GetGetCloudShopDataRequest();
            req.param.shop_zone = type;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    #endregion

    #region 摆摊
    /// <summary>
    /// 获取摊位列表
    /// </summary>
    /// <param name="stallSubType"></param>
    /// <param name="rsp"></param>
    public static void QuestStallInfoList(int stallSubType, RequestResponseHandler rsp = null)
    {
        // stallSubType is stored as stall_sub_type; result through rsp.
        ExecuteAction(delegate() {
            GameStallInfoListRequest req = NetService.instance.gameRequester.GetStallInfoListRequest();
            req.param.stall_sub_type = stallSubType;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }
    /// <summary>
    /// 获取摊位列表信息
    /// </summary>
    /// <param name="stallIdList"></param>
    public static void QuestStallIdInfoList(List<int> stallIdList, RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            GameStallIdInfoListRequest req = NetService.instance.gameRequester.GetStallIdInfoListRequest();
            // The ints are widened to long one by one, e.g. [3, 7] becomes [3L, 7L]; a null list
            // throws inside the delegate, ExecuteAction logs it and nothing is sent.
            req.param.stall_id_list = stallIdList.ConvertAll(x => (long)x);
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 请求摊位详情
    /// </summary>
    /// <param name="id"></param>
    /// <param name="page"></param>
    /// <param name="rsp"></param>
    public static void QuestGetStallDetailInfo(int id, int page, RequestResponseHandler rsp = null)
    {
        // id is stored as stallid together with the page number.
        ExecuteAction(delegate() {
            GameGetStallDetailInfoRequest req = NetService.instance.gameRequester.GetGetStallDetailInfoRequest();
            req.param.stallid = id;
            req.param.page = page;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 关注摊位列表
    /// </summary>
    /// <param name="page"></param>
    /// <param name="rsp"></param>
    public static void QuestStallFollowList(int page, RequestResponseHandler rsp = null)
    {
        // Only the page is sent; the followed stalls arrive through rsp.
        ExecuteAction(delegate() {
            GameGetStallFollowDetailListRequest req = NetService.instance.gameRequester.GetGetStallFollowDetailListRequest();
            req.param.page = page;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    public static void QuestStallFollowOperate(string guid, bool isFollow, int stallId, int price, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameStallFollowOperateRequest req = NetService.instance.gameRequester.GetStallFollowOperateRequest();
            req.param.stall_uid = guid;
            // isFollow passes through MathHelper.SwitchBoolToInt into type, so following and
            // unfollowing share this request.
            req.param.type = MathHelper.SwitchBoolToInt(isFollow);
            req.param.stall_id = stallId;
            req.param.price = price;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Buys count units from the stall entry guid; stall id and price are sent with it.
    /// </summary>
    public static void QuestStallBuyItem(string guid, long count, int stallId, int price, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameStallBuyItemRequest req = NetService.instance.gameRequester.GetStallBuyItemRequest();
            req.param.stall_uid = guid;
            req.param.count = count;
            req.param.stall_id = stallId;
            req.param.price = price;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }


    /// <summary>
    /// 请求自己摊位详情
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestGetStallDetailBoothList(RequestResponseHandler rsp = null)
    {
        // No param fields and no flags set; the own-stall listing arrives through rsp.
        ExecuteAction(delegate() {
            GameGetStallDetailBoothListRequest req = NetService.instance.gameRequester.GetGetStallDetailBoothListRequest();
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 在摊位售卖
    /// </summary>
    /// <param name="id"></param>
    /// <param name="count"></param>
    /// <param name="price"></param>
    /// <param name="guid"></param>
    /// <param name="rsp"></param>
    public static void QuestStallOnSale(int id, long count, long price, string guid, RequestResponseHandler rsp = null)
    {
        // id goes into stallid, and count and price are longs; the item guid is sent as itemguid.
        ExecuteAction(delegate() {
            GameStallOnSaleRequest req = NetService.instance.gameRequester.GetStallOnSaleRequest();
            req.param.stallid = id;
            req.param.count = count;
            req.param.price = price;
            req.param.itemguid = guid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 在摊位下架
    /// </summary>
    /// <param name="guid"></param>
    /// <param name="rsp"></param>
    public static void QuestStallOffSale(string guid, RequestResponseHandler rsp = null)
    {
        // guid is stored as stall_uid, the entry to take down.
        ExecuteAction(delegate() {
            GameStallOffSaleRequest req = NetService.instance.gameRequester.GetStallOffSaleRequest();
            req.param.stall_uid = guid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }


    /// <summary>
    /// 解锁摊位格子
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestUnLockStallBooth(RequestResponseHandler rsp = null)
    {
        // No param fields; the unlock result arrives through rsp.
        ExecuteAction(delegate() {
            GameUnlockStallBoothRequest req = NetService.instance.gameRequester.GetUnlockStallBoothRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 获取交易记录
    /// </summary>
    /// <param name="time"></param>
    /// <param name="isBack"></param>
    /// <param name="rsp"></param>
    public static void QuestStallDealList(long time, bool isBack, RequestResponseHandler rsp = null)
    {
        // time and isBack select the page of records; isBack passes through
        // MathHelper.SwitchBoolToInt.
        ExecuteAction(delegate() {
            GameGetStallDealListRequest req = NetService.instance.gameRequester.GetGetStallDealListRequest();
            req.param.time = time;
            req.param.is_back = MathHelper.SwitchBoolToInt(isBack);
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 获取商品的平均价格
    /// </summary>
    /// <param name="stallIds"></param>
    /// <param name="rsp"></param>
    public static void QuestStallAveragePrice(List<int> stallIds, RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            GameGetStallAveragePriceRequest req = NetService.instance.gameRequester.GetGetStallAveragePriceRequest();
            // Same int-to-long widening as QuestStallIdInfoList, with the same handling of a null
            // list.
            req.param.stall_id_list = stallIds.ConvertAll(x => (long)x);
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }
    #endregion

    #region 拍卖行
    /// <summary>
    /// 获取拍卖行列表
    /// </summary>
    /// <param name="subType"></param>
    /// <param name="rsp"></param>
    public static void QuestAuctionInfoList(int subType, RequestResponseHandler rsp = null)
    {
        // subType is stored as auction_sub_type; result through rsp.
        ExecuteAction(delegate() {
            GameAuctionInfoListRequest req = NetService.instance.gameRequester.GetAuctionInfoListRequest();
            req.param.auction_sub_type = subType;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }
    /// <summary>
    /// 获取拍卖行数据列表
    /// </summary>
    /// <param name="auctionIds"></param>
    /// <param name="rsp"></param>
    public static void QuestAuctionIdInfoList(List<int> auctionIds, RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            GameAuctionIdInfoListRequest req = NetService.instance.gameRequester.GetAuctionIdInfoListRequest();
            // Widens the ids to long like the stall lists; a null list throws inside the delegate
            // and nothing is sent.
            req.param.auction_id_list = auctionIds.ConvertAll(x => (long)x);
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 获取拍卖行某子类列表
    /// </summary>
    /// <param name="isLeague"></param>
    /// <param name="auctionId"></param>
    /// <param name="rsp"></param>
    public static void QuestGetAuctionList(bool isLeague, int auctionId, int page, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameGetAuctionListRequest req = NetService.instance.gameRequester.GetGetAuctionListRequest();
            // isLeague goes through MathHelper.SwitchBoolToInt; the auction id and page are sent
            // with it.
            req.param.is_league = MathHelper.SwitchBoolToInt(isLeague);
            req.param.auction_id = auctionId;
            req.param.page = page;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 请求拍卖竞拍列表
    /// </summary>
    /// <param name="page"></param>
    /// <param name="rsp"></param>
    public static void QuestGetAuctionBidderList(int page, RequestResponseHandler rsp = null)
    {
        // Only the page is sent; the bidder list arrives through rsp.
        ExecuteAction(delegate() {
            GameGetAuctionBidderListRequest req = NetService.instance.gameRequester.GetGetAuctionBidderListRequest();
            req.param.page = page;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Lists an item with a count, a price and a bite price, all ints; result through rsp.
    /// </summary>
    public static void QuestAuctionOnSale(int auctionId, string itemUid, int count, int price, int bitePrice, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameAuctionOnSaleRequest req = NetService.instance.gameRequester.GetAuctionOnSaleRequest();
            req.param.auction_id = auctionId;
            req.param.item_guid = itemUid;
            req.param.count = count;
            req.param.price = price;
            req.param.bite_price = bitePrice;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 从拍卖行下线物品
    /// </summary>
    /// <param name="auctionUid"></param>
    /// <param name="rsp"></param>
    public static void QuestAuctionOffSale(string auctionUid, RequestResponseHandler rsp = null)
    {
        // auctionUid identifies the listing to take down.
        ExecuteAction(delegate() {
            GameAuctionOffSaleRequest req = NetService.instance.gameRequester.GetAuctionOffSaleRequest();
            req.param.auction_uid = auctionUid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 拍卖
    /// </summary>
    /// <param name="auctionUid"></param>
    /// <param name="price"></param>
    /// <param name="rsp"></param>
    public static void QuestAuctionBidder(string auctionUid, int price, RequestResponseHandler rsp = null)
    {
        // Bids price on the listing auctionUid.
        ExecuteAction(delegate() {
            GameAuctionBidderRequest req = NetService.instance.gameRequester.GetAuctionBidderRequest();
            req.param.auction_uid = auctionUid;
            req.param.price = price;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }


    /// <summary>
    /// 获取联盟拍卖历史记录
    /// </summary>
    /// <param name="time"></param>
    /// <param name="isBack"></param>
    /// <param name="rsp"></param>
    public static void QuestGetLeagueAuctionHistory(long time, bool isBack, RequestResponseHandler rsp = null)
    {
        // Paging by time and direction, as in QuestStallDealList.
        ExecuteAction(delegate() {
            GameGetLeaugeAuctionHistoryRequest req = NetService.instance.gameRequester.GetGetLeaugeAuctionHistoryRequest();
            req.param.time = time;
            req.param.is_back = MathHelper.SwitchBoolToInt(isBack);
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 获取玩家拍卖历史记录
    /// </summary>
    /// <param name="time"></param>
    /// <param name="isBack"></param>
    /// <param name="rsp"></param>
    public static void QuestGetPlayerAuctionHistory(long time, bool isBack, RequestResponseHandler rsp = null)
    {
        // Same paging scheme as the league history, on the player history request.
        ExecuteAction(delegate() {
            GameGetPlayerAuctionHistoryRequest req = NetService.instance.gameRequester.GetGetPlayerAuctionHistoryRequest();
            req.param.time = time;
            req.param.is_back = MathHelper.SwitchBoolToInt(isBack);
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 获取自己的摊位物品
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestAuctionBoothList(RequestResponseHandler rsp = null)
    {
        // No param fields; the own listings arrive through rsp.
        ExecuteAction(delegate() {
            GameGetAuctionBoothListRequest req = NetService.instance.gameRequester.GetGetAuctionBoothListRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 获取最近的列表
    /// </summary>
    /// <param name="page"></param>
    /// <param name="rsp"></param>
    public static void QuestGetAuctionRecentlyList(int page, RequestResponseHandler rsp = null)
    {
        // Only the page is sent; result through rsp.
        ExecuteAction(delegate() {
            GameGetAuctionRecentlyListRequest req = NetService.instance.gameRequester.GetGetAuctionRecentlyListRequest();
            req.param.page = page;
            req.logicBlock = true;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 获取商品的平均价格
    /// </summary>
    /// <param name="auctionIds"></param>
    /// <param name="rsp"></param>
    public static void QuestAuctionAveragePrice(List<int> auctionIds, RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            GameGetAuctionAveragePriceRequest req = NetService.instance.gameRequester.GetGetAuctionAveragePriceRequest();
            // Same int-to-long widening and null-list behaviour as the other id lists.
            req.param.auction_id_list = auctionIds.ConvertAll(x => (long)x);
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 获取某一个拍卖物品
    /// </summary>
    public static void QuestGetAuctionInfo(string uid, RequestResponseHandler rsp = null)
    {
        // Looks up a single listing by uid.
        ExecuteAction(delegate() {
            GameGetAutionInfoRequest req = NetService.instance.gameRequester.GetGetAutionInfoRequest();
            req.param.auction_uid = uid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    #endregion

    #region 鲜花

    /// <summary>
    /// 送花
    /// </summary>
    /// <param name="id"></param>
    /// <param name="count"></param>
    /// <param name="rsp"></param>
    public static void QuestSendFlowers(string targetUid, int id, int count, RequestResponseHandler rsp = null)
    {
        // Sends the target uid, the flower id and the count without wait or block flags.
        ExecuteAction(delegate() {
            GameSocialSendFlowerRequest req = NetService.instance.gameRequester.GetSocialSendFlowerRequest();
            req.param.id = id;
            req.param.target_uid = targetUid;
            req.param.count = count;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Gives one item, named by guid, to the role named by roleUid.
    /// </summary>
    public static void QuestSendItem(string roleUid, string itemGuid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameSocialSendItemRequest req = NetService.instance.gameRequester.GetSocialSendItemRequest();
            req.param.role_uid = roleUid;
            req.param.itemguid = itemGuid;
            req.Send(rsp);
        });
    }

    #endregion
    #region 任务

    /// <summary>
    /// The task requests here set showWait and showWaitCollider but not logicBlock.
    /// </summary>
    public static void QuestAcceptTask(int id)
    {
        ExecuteAction(delegate() {
            GameAcceptTaskRequest req = NetService.instance.gameRequester.GetAcceptTaskRequest();
            req.param.taskid = id;
            req.showWait = true;
            req.showWaitCollider = true;
            req.Send(null);
        });
    }

    /// <summary>
    /// cb receives errno cast to int, or FMA_ERROR_CODE_SUCCESS when the response carries no errno
    /// field.
    /// </summary>
    public static void QuestCommitTask(int id, Action<int> cb = null)
    {
        ExecuteAction(delegate() {
            GameCommitTaskRequest req = NetService.instance.gameRequester.GetCommitTaskRequest();
            req.param.taskid = id;
            req.showWait = true;
            req.showWaitCollider = true;
            req.Send(rsp =>
            {
                game_c2s_commit_task.response _rsp = (game_c2s_commit_task.response)rsp;
                if (cb != null)
                    cb(_rsp.HasErrno ? (int)_rsp.errno : Formula.FMA_ERROR_CODE_SUCCESS);
            });
        });
    }

    /// <summary>
    /// Same flags as accepting and committing, with a null handler.
    /// </summary>
    public static void QuestGiveUpTask(int id)
    {
        ExecuteAction(delegate() {
            GameGiveUpTaskRequest req = NetService.instance.gameRequester.GetGiveUpTaskRequest();
            req.param.taskid = id;
            req.showWait = true;
            req.showWaitCollider = true;
            req.Send(null);
        });
    }

    /// <summary>
    /// No wait flags and a null handler; only the task id is sent.
    /// </summary>
    public static void QuestTaskTimeOut(int id)
    {
        ExecuteAction(delegate() {
            GameTaskTimeoutRequest req = NetService.instance.gameRequester.GetTaskTimeoutRequest();
            req.param.taskid = id;
            req.Send(null);
        });
    }


    /// <summary>
    /// The guid list is assigned as the same object, together with the task event type.
    /// </summary>
    public static void QuestHandInItem(List<string> guids, int evtType, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate () {
            GameHandInItemRequest req = NetService.instance.gameRequester.GetHandInItemRequest();
            req.param.itemguids = guids;
            req.param.task_event_type = evtType;
            req.Send(rsp);
        });
    }
    #endregion

    #region 客户端通知服务端
    public static void QuestClientOperate(int type, List<int> args)
    {
        ExecuteAction(delegate() {
            GameClientOpreateRequest req = NetService.instance.gameRequester.GetClientOpreateRequest();
            req.param.opreate_type = type;
            // Each int is widened to Int64, e.g. [2, 5] becomes [2L, 5L]; a null args throws
            // inside the delegate and nothing is sent.
            req.param.args = args.ConvertAll<Int64>(x => (Int64)x);

            req.Send(null);
        });
    }
    #endregion

    #region 成就相关
    /// <summary>
    /// The caller's Int64 list is assigned to achieve_id_list as the same object.
    /// </summary>
    public static void QuestGetAchievementAward(List<Int64> achievementIDList, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameGetAchieveAwardRequest req = NetService.instance.gameRequester.GetGetAchieveAwardRequest();
            req.param.achieve_id_list = achievementIDList;
            req.Send(rsp);
        });
    }

    #endregion

    #region 事件相关
    /// <summary>
    /// 查询事件相关的统计数据
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestEventReachData(RequestResponseHandler rsp = null)
    {
        // No param fields; the statistics arrive through rsp.
        ExecuteAction(delegate() {
            GameGetReachDataRequest req = NetService.instance.gameRequester.GetGetReachDataRequest();
            req.Send(rsp);
        });
    }
    #endregion

    #region 礼包道具
    /// <summary>
    /// Differs from QuestUseItem only in the default mode, 2 instead of 1.
    /// </summary>
    public static void QuestMulSelectGiftBag(string guid, Action<bool, int> cb, int type = 2, List<string> args = null)
    {
        ExecuteAction(delegate() {
            // When args is null, the single argument "1" is used.
            if (args == null)
                args = new List<string> { "1" };
            GameUseItemRequest req = NetService.instance.gameRequester.GetUseItemRequest();
            req.param.itemguid = guid;
            req.param.mode = type;
            req.param.args = args;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_use_item.response _rsp = (game_c2s_use_item.response)rsp;
                if (_rsp != null && cb != null)
                {
                    // cb gets is_skip_cmd, or false when absent, and errno cast to int, or 0 when
                    // absent; it is skipped for a null response.
                    cb(_rsp.HasIs_skip_cmd ? _rsp.is_skip_cmd : false,
                    _rsp.HasErrno ? (int)_rsp.errno : 0);
                }

            });
        });
    }

    /// <summary>
    /// 检查物品能否使用
    /// </summary>
    /// <param name="guid"></param>
    /// <param name="cb"></param>
    public static void CheckUseItem(string guid, Func<int, List<string>, object> cb)
    {
        // cb is a Func whose return value is discarded; it receives errno cast to int and
        // err_args, or null when absent.
        ExecuteAction(delegate()
        {
            GameCheckUseItemRequest req = NetService.instance.gameRequester.GetCheckUseItemRequest();
            req.param.itemguid = guid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_check_use_item.response _rsp = (game_c2s_check_use_item.response)rsp;
                if (_rsp != null && cb != null)
                {
                    cb((int)_rsp.errno, _rsp.HasErr_args ? _rsp.err_args : null);
                }
            });
        });
    }

    /// <summary>
    /// 使用某物品
    /// </summary>
    /// <param name="guid"></param>
    public static void QuestUseItem(string guid, Action<bool, int> cb, int type = 1, List<string> args = null)
    {
        // type defaults to 1 and args to a list holding "1", as in QuestMulSelectGiftBag.
        ExecuteAction(delegate() {
            if (args == null)
                args = new List<string> { "1" };
            GameUseItemRequest req = NetService.instance.gameRequester.GetUseItemRequest();
            req.param.itemguid = guid;
            req.param.mode = type;
            req.param.args = args;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_use_item.response _rsp = (game_c2s_use_item.response)rsp;
                if (_rsp != null && cb != null)
                {
                    cb(_rsp.HasIs_skip_cmd ? _rsp.is_skip_cmd : false,
                    _rsp.HasErrno ? (int)_rsp.errno : 0);
                }

            });
        });
    }

    /// <summary>
    /// 销毁物品
    /// </summary>
    /// <param name="guid"></param>
    /// <param name="cb"></param>
    public static void DestroyItem(string guid, Action cb)
    {
        // cb takes no arguments and runs only when the response exists and errno is 0, so a
        // failure gives the caller no signal.
        ExecuteAction(delegate() {
            GameDestroyItemRequest req = NetService.instance.gameRequester.GetDestroyItemRequest();
            req.param.itemguid = guid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_destroy_item.response _rsp = (game_c2s_destroy_item.response)rsp;
                if (_rsp != null && cb != null && _rsp.errno == 0)
                {
                    cb();
                }
            });
        });
    }

    /// <summary>
    /// 回收物品
    /// </summary>
    /// <param name="guid"></param>
    /// <param name="cb"></param>
    public static void RecycleItem(string guid, Action cb = null)
    {
        // Same success-only callback rule as DestroyItem; cb is optional here.
        ExecuteAction(delegate() {
            GameRecycleItemRequest req = NetService.instance.gameRequester.GetRecycleItemRequest();
            req.param.itemguid = guid;
            req.showWait = true;
            req.logicBlock = true;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_recycle_item.response _rsp = (game_c2s_recycle_item.response)rsp;
                if (_rsp != null && cb != null && _rsp.errno == 0)
                {
                    cb();
                }
            });
        });
    }

    /// <summary>
    /// 绑定物品
    /// </summary>
    /// <param name="guid"></param>
    /// <param name="cb"></param>
    public static void BindItem(string guid, Action cb)
    {
        // Same success-only callback rule as DestroyItem.
        ExecuteAction(delegate() {
            GameBindItemRequest req = NetService.instance.gameRequester.GetBindItemRequest();
            req.param.itemguid = guid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_bind_item.response _rsp = (game_c2s_bind_item.response)rsp;
                if (_rsp != null && cb != null && _rsp.errno == 0)
                {
                    cb();
                }
            });
        });
    }
    #endregion

    #region 组队
    /// <summary>
    /// 创建队伍
    /// </summary>
    /// <param name="id">队伍id</param>
    /// <param name="rsp"></param>
    public static void QuestCreateGroup(int id, RequestResponseHandler rsp = null)
    {
        // id is stored as cfg_id; result through rsp.
        ExecuteAction(delegate() {
            GameCreateGroupRequest req = NetService.instance.gameRequester.GetCreateGroupRequest();
            req.param.cfg_id = id;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 申请加入队伍
    /// </summary>
    /// <param name="guidList"></param>
    /// <param name="rsp"></param>
    public static void QuestApplyGroup(List<string> guidList, RequestResponseHandler rsp = null)
    {
        // The caller's list of group uids is assigned as the same object, so one request can apply
        // to several groups.
        ExecuteAction(delegate() {
            GameApplyGroupRequest req = NetService.instance.gameRequester.GetApplyGroupRequest();
            req.param.group_uid_list = guidList;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 退出组队
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestQuitGroup(RequestResponseHandler rsp = null)
    {
        // No param fields; result through rsp.
        ExecuteAction(delegate() {
            GameQuitGroupRequest req = NetService.instance.gameRequester.GetQuitGroupRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 强制退出组队
    /// </summary>
    public static void ForceConfirmQuitGroup()
    {
        // Sends the confirm-quit request with a null handler, so the result is not reported here.
        ExecuteAction(delegate() {
            GameConfirmQuitGroupRequest req = NetService.instance.gameRequester.GetConfirmQuitGroupRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(null);
        });
    }

    /// <summary>
    /// 修改队伍限制条件
    /// </summary>
    /// <param name="id"></param>
    /// <param name="minLevel"></param>
    /// <param name="maxLevel"></param>
    /// <param name="cb"></param>
    public static void QuestChangeGroupLimitedInfo(int id, int minLevel, int maxLevel, GsCommandCb cb = null)
    {
        // Sends cfg_id and the level range as given, with no check that minLevel is not above
        // maxLevel. cb gets errno or FMA_ERROR_CODE_SUCCESS and err_args or null.
        ExecuteAction(delegate() {
            GameChangeGroupLimitedInfoRequest req = NetService.instance.gameRequester.GetChangeGroupLimitedInfoRequest();
            req.param.cfg_id = id;
            req.param.min_level = minLevel;
            req.param.max_level = maxLevel;
            req.Send(rsp =>
            {
                game_c2s_change_group_limited_info.response _rsp = (game_c2s_change_group_limited_info.response)rsp;
                if (cb != null)
                {
                    cb(_rsp.HasErrno ? (int)_rsp.errno : Formula.FMA_ERROR_CODE_SUCCESS,
                                    _rsp.HasErr_args ? _rsp.err_args : null);
                }
            });
        });
    }

    /// <summary>
    /// 同意入队申请
    /// </summary>
    /// <param name="guid"></param>
    /// <param name="rsp"></param>
    public static void QuestAgreeGroupApply(string guid, RequestResponseHandler rsp = null)
    {
        // guid is stored as apply_uid; result through rsp.
        ExecuteAction(delegate() {
            GameAgreeGroupApplyRequest req = NetService.instance.gameRequester.GetAgreeGroupApplyRequest();
            req.param.apply_uid = guid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 拒绝入队申请
    /// </summary>
    /// <param name="uid"></param>
    /// <param name="rsp"></param>
    public static void QuestRejectGroupApply(string uid, RequestResponseHandler rsp = null)
    {
        // uid is stored as apply_uid on the refuse request.
        ExecuteAction(delegate() {
            GameRefuseGroupApplyRequest req = NetService.instance.gameRequester.GetRefuseGroupApplyRequest();
            req.param.apply_uid = uid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 清空入队申请列表
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestClearApplyList(RequestResponseHandler rsp = null)
    {
        // No param fields; result through rsp.
        ExecuteAction(delegate() {
            GameClearApplyListRequest req = NetService.instance.gameRequester.GetClearApplyListRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 队伍管理 设置队伍成员职责
    /// </summary>
    /// <param name="guid"></param>
    /// <param name="actType"></param>
    public static void QuestManageGroupPlayer(string guid, int actType, RequestResponseHandler rsp = null)
    {
        // guid goes into target_uid and actType into manage_type.
        ExecuteAction(delegate() {
            GameManageGroupPlayerRequest req = NetService.instance.gameRequester.GetManageGroupPlayerRequest();
            req.param.target_uid = guid;
            req.param.manage_type = actType;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }


    /// <summary>
    /// 转让队长
    /// </summary>
    /// <param name="guid"></param>
    public static void QuestTransferGroupLear(string guid)
    {
        // The new leader's guid goes into new_leader; no flags and no handler.
        ExecuteAction(delegate() {
            GameTransferGroupLeaderRequest req = NetService.instance.gameRequester.GetTransferGroupLeaderRequest();
            req.param.new_leader = guid;
            req.Send(null);
        });
    }

    /// <summary>
    /// 设置队伍是否自动匹配
    /// </summary>
    /// <param name="setType"></param>
    /// <param name="operatorType"></param>
    /// <param name="targetId"></param>
    public static void QuestSetGroupAutoMatch(int setType, int operatorType, int targetId)
    {
        // targetId is stored as cfg_id together with the set and operator types; no handler.
        ExecuteAction(delegate() {
            GameSetGroupAutoMatchRequest req = NetService.instance.gameRequester.GetSetGroupAutoMatchRequest();
            req.param.set_type = setType;
            req.param.operator_type = operatorType;
            req.param.cfg_id = targetId;
            req.Send(null);
        });
    }

    /// <summary>
    /// 获取组队列表
    /// </summary>
    /// <param name="page"></param>
    /// <param name="cfgId"></param>
    public static void QuestGetGroupList(int page,int cfgId, RequestResponseHandler rsp = null)
    {
        // Page and cfg id only, with no wait or block flags; result through rsp.
        ExecuteAction(delegate() {
            GameGetGroupListRequest req = NetService.instance.gameRequester.GetGetGroupListRequest();
            req.param.page = page;
            req.param.cfg_id = cfgId;
            req.Send(rsp);
        });
    }


    /// <summary>
    /// 加入队伍
    /// </summary>
    /// <param name="uid"></param>
    /// <param name="rsp"></param>
    public static void QuestJoinGroup(string uid, RequestResponseHandler rsp = null)
    {
        // uid is stored as group_uid; result through rsp.
        ExecuteAction(delegate() {
            GameJoinGroupRequest req = NetService.instance.gameRequester.GetJoinGroupRequest();
            req.param.group_uid = uid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 解散队伍
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestBeakGroup(RequestResponseHandler rsp = null)
    {
        // Sets wait and block flags and forwards rsp; QuestBreakGroup sends the same request type
        // without either.
        ExecuteAction(delegate() {
            GameBeakGroupRequest req = NetService.instance.gameRequester.GetBeakGroupRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 召唤队长
    /// </summary>
    /// <param name="uid"></param>
    /// <param name="rsp"></param>
    public static void QuestGroupFollow(string uid = null, RequestResponseHandler rsp = null)
    {
        // uid defaults to null and is assigned to role_uid as given.
        ExecuteAction(delegate() {
            GameGroupFollowMeRequest req = NetService.instance.gameRequester.GetGroupFollowMeRequest();
            req.param.role_uid = uid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 取消召唤
    /// </summary>
    /// <param name="uid"></param>
    /// <param name="rsp"></param>
    public static void QuestCancelGroupFollow(string uid = null, RequestResponseHandler rsp = null)
    {
        // uid defaults to null, as for QuestGroupFollow.
        ExecuteAction(delegate() {
            GameGroupCancelFollowRequest req = NetService.instance.gameRequester.GetGroupCancelFollowRequest();
            req.param.role_uid = uid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 申请队长职位
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestApplyGroupLeader(RequestResponseHandler rsp = null)
    {
        // No param fields; result through rsp.
        ExecuteAction(delegate() {
            GameApplyGroupLeaderRequest req = NetService.instance.gameRequester.GetApplyGroupLeaderRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 队长处理队长职位申请
    /// </summary>
    /// <param name="uid"></param>
    /// <param name="type"></param>
    /// <param name="rsp"></param>
    public static void QuestDealGroupLeaderApply(string uid, int type, RequestResponseHandler rsp = null)
    {
        // uid goes into deal_uid and type into deal_type.
        ExecuteAction(delegate() {
            GameDealGroupLeaderApplyRequest req = NetService.instance.gameRequester.GetDealGroupLeaderApplyRequest();
            req.param.deal_uid = uid;
            req.param.deal_type = type;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 房间内附近玩家
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestNearGroupList(RequestResponseHandler rsp = null)
    {
        // No param fields and no flags; result through rsp.
        ExecuteAction(delegate() {
            GameNearGroupRequest req = NetService.instance.gameRequester.GetNearGroupRequest();
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 解散队伍
    /// </summary>
    public static void QuestBreakGroup()
    {
        // Same request type as QuestBeakGroup, but with no wait or block flags and a null handler.
        ExecuteAction(delegate() {
            GameBeakGroupRequest req = NetService.instance.gameRequester.GetBeakGroupRequest();
            req.Send(null);
        });
    }

    /// <summary>
    /// 设置组队是否自动进入
    /// </summary>
    /// <param name="isOpen"></param>
    /// <param name="rsp"></param>
    public static void QuestSetAutoEnterGroup(bool isOpen, RequestResponseHandler rsp = null)
    {
        // isOpen is stored as is_auto_agree.
        ExecuteAction(delegate() {
            GameSetGroupAutoAgreeRequest req = NetService.instance.gameRequester.GetSetGroupAutoAgreeRequest();
            req.param.is_auto_agree = isOpen;
            req.logicBlock = true;
            req.showWait = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 设置队长切地图自动切换其他人的地图设置
    /// </summary>
    /// <param name="isOpen"></param>
    /// <param name="rsp"></param>
    public static void QuestSetAutoAgreeEnterMap(bool isOpen, RequestResponseHandler rsp = null)
    {
        // isOpen is stored as is_auto_map.
        ExecuteAction(delegate() {
            GameSetGroupAutoMapAgreeRequest req = NetService.instance.gameRequester.GetSetGroupAutoMapAgreeRequest();
            req.param.is_auto_map = isOpen;
            req.logicBlock = true;
            req.showWait = true;
            req.Send(rsp);
        });
    }
    #endregion
    #region 师徒关系

    public static void QuestManageMasterRelation(string guid, int type)
    {
    }

    public static void QuestManualFinishPupilCareer(RequestResponseHandler rsp = null)
    {
    }

    public static void QuestPublishEverydayTask(string guid)
    {
    }

    public static void QuestGetMasterEverydayAward(string guid)
    {
    }

    public static void QeustGetMasterTeachingAchieveAward(string guid, int id)
    {
    }

    #endregion

    #region 结拜

    public static void QuestCreateSworn()
    {
    }

    public static void QuestSwornInvite(string playerGuid)
    {
    }

    public static void QuestDealSwornInvite(string swornGuid, int type)
    {
    }

    public static void QuestLaunchSwornRite()
    {
    }

    public static void QuestDealSwornRite(int type)
    {
    }

    public static void QuestSetSwornBaseInfo(int name, string title1, string title2, List<string> rankList)
    {
    }

    public static void QuestKickSworn(string playerGuid)
    {
    }

    public static void QuestQuitSworn()
    {
    }

    public static void QuestAdmitNewSworn(string playerGuid)
    {
    }

    public static void QuestDealSwornAdmitNew(string swornGuid, int type)
    {
    }

    public static void QuestPublishSwornEverydayTask()
    {
    }

    public static void QuestGetSwornTaskReward(int type, int id)
    {
    }

    #endregion

    #region 排行榜
    /// <summary>
    /// begin_id selects where the list starts; only showWait is set.
    /// </summary>
    public static void QuestRankList(int type, int subType, int begin_id, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameRankListRequest req = NetService.instance.gameRequester.GetRankListRequest();
            req.showWait = true;

            req.param.type = type;
            req.param.sub_type = subType;
            req.param.begin_id = begin_id;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// No flags are set; type, sub type and role uid select the entry.
    /// </summary>
    public static void GetRoleRank(int type, int subType, string roleUid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameGetRoleRankRequest req = NetService.instance.gameRequester.GetGetRoleRankRequest();

            req.param.type = type;
            req.param.sub_type = subType;
            req.param.role_uid = roleUid;
            req.Send(rsp);
        });
    }
    #endregion

    #region PVP
    /// <summary>
    /// pkMode and protectMask are sent together with a null handler.
    /// </summary>
    public static void QuestChangePKMode(int pkMode, int protectMask, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameChangePkModeRequest req = NetService.instance.gameRequester.GetChangePkModeRequest();
            req.param.pk_mode = pkMode;
            req.param.protect_mask = protectMask;

            req.Send(null);
        });
    }

    /// <summary>
    /// start is stored as pause_start; no handler.
    /// </summary>
    public static void QuestAICommand(bool start)
    {
        ExecuteAction(delegate() {
            GameSendAiCommondRequest req = NetService.instance.gameRequester.GetSendAiCommondRequest();
            req.param.pause_start = start;
            req.Send(null);
        });
    }

    /// <summary>
    /// The caller's args list is assigned as the same object; no handler.
    /// </summary>
    public static void QuestDoZoneCommand(string cmd, List<string> args)
    {
        ExecuteAction(() =>
        {
            GameDoZoneCommondRequest req = NetService.instance.gameRequester.GetDoZoneCommondRequest();
            req.param.cmd = cmd;
            req.param.args = args;
            req.Send(null);
        });
    }

    /// <summary>
    /// Same reduction as QuestChangeGroupLimitedInfo: errno or FMA_ERROR_CODE_SUCCESS, and err_args
    /// or null.
    /// </summary>
    public static void DoGsCommand(string cmd, List<string> args, GsCommandCb cb = null)
    {
        ExecuteAction(delegate() {
            GameDoGsCommondRequest req = NetService.instance.gameRequester.GetDoGsCommondRequest();
            req.param.cmd = cmd;
            req.param.args = args;
            req.Send(rsp =>
            {
                game_c2s_do_gs_commond.response _rsp = (game_c2s_do_gs_commond.response)rsp;
                if (cb != null)
                {
                    cb(_rsp.HasErrno ? (int)_rsp.errno : Formula.FMA_ERROR_CODE_SUCCESS,
                                    _rsp.HasErr_args ? _rsp.err_args : null);
                }
            });
        });
    }

    /// <summary>
    /// 查询周围玩家列表
    /// </summary>
    public static void QuestNearPlayerList()
    {
        // No params and no handler; the nearby list is not returned through this call.
        ExecuteAction(delegate() { 
            GameNearPlayerListRequest req = NetService.instance.gameRequester.GetNearPlayerListRequest();
            req.Send(null);
        });
    }

    /// <summary>
    /// 查询玩家装备数据（供装分）
    /// </summary>
    /// <param name="list"></param>
    public static void QuestGetPlayerVisualData(List<string> list, RequestResponseHandler rsp = null)
    {
        // The role uid list is assigned as the same object; result through rsp.
        ExecuteAction(delegate() {
            GameGetPlayerVisualDataRequest req = NetService.instance.gameRequester.GetGetPlayerVisualDataRequest();
            req.param.role_uid_list = list;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 查询玩家变异数据
    /// </summary>
    public static void QuestGetPlayerSocialVariableData(List<string> guids)
    {
        // Sends the uid list to the player-status query with a null handler.
        ExecuteAction(delegate() {
            GameQueryPlayerStatusRequest req = NetService.instance.gameRequester.GetQueryPlayerStatusRequest();
            req.param.role_uid_list = guids;
            req.Send(null);
        });
    }

    /// <summary>
    /// The relive type is sent as relive_type with no handler.
    /// </summary>
    public static void QuestRelive(int type)
    {
        ExecuteAction(delegate() {
            GameReqReliveRequest req = NetService.instance.gameRequester.GetReqReliveRequest();
            req.param.relive_type = type;
            req.Send(null);
        });
    }
    #endregion

    #region 送豪礼
    /// <summary>
    /// 每日签到
    /// </summary>
    /// <param name="cb"></param>
    public static void QuestLotterySigh(Action<int> cb = null)
    {
        // cb receives errno cast to int, or FMA_ERROR_CODE_SUCCESS when absent.
        ExecuteAction(delegate() {
            GameEverydayLotterySighRequest req = NetService.instance.gameRequester.GetEverydayLotterySighRequest();
            req.Send(rsp => 
            { 
                game_c2s_everyday_lottery_sigh.response _rsp = (game_c2s_everyday_lottery_sigh.response)rsp;
                if (cb != null)
                {
                    cb(_rsp.HasErrno ? (int)_rsp.errno : Formula.FMA_ERROR_CODE_SUCCESS);
                }
            });
        });
    }

    /// <summary>
    /// 每日抽奖
    /// </summary>
    /// <param name="cb">errno, award index, item</param>
    public static void QuestDailyLottery(Action<int, int, ItemInfoModel> cb = null)
    {
        // cb gets three values: errno or success, award_index or 0, and the awarded item or null,
        // each falling back when its field is missing.
        ExecuteAction(() =>
        {
            GameDrawEverydayLotteryRequest req = NetService.instance.gameRequester.GetDrawEverydayLotteryRequest();
            req.Send(rsp => 
            { 
                game_c2s_draw_everyday_lottery.response _rsp = (game_c2s_draw_everyday_lottery.response)rsp;
                
                if (cb != null)
                {
                    // The item count is count times mutiple, e.g. count 5 and mutiple 2 give 10;
                    // bind is cast through int to itemBindType.
                    cb(_rsp.HasErrno ? (int)_rsp.errno : Formula.FMA_ERROR_CODE_SUCCESS,
                        _rsp.HasAward_index ? (int)_rsp.award_index : 0,
                        _rsp.HasLottery_award ? new ItemInfoModel((int)_rsp.lottery_award.itemid, _rsp.lottery_award.count * _rsp.lottery_award.mutiple, (itemBindType)(int)_rsp.lottery_award.bind) : null);
                }
            });
        });
    }

    /// <summary>
    /// 升级礼领取
    /// </summary>
    /// <param name="level"></param>
    /// <param name="cb"></param>
    public static void QuestGetLevelGift(int level, Action<int> cb)
    {
        // A missing errno becomes 0 here rather than FMA_ERROR_CODE_SUCCESS.
        ExecuteAction(() =>
        {
            GameGetLevelGiftRequest req = NetService.instance.gameRequester.GetGetLevelGiftRequest();
            req.param.level = level;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_get_level_gift.response _rsp = (game_c2s_get_level_gift.response)rsp;
                if (cb != null)
                {
                    cb(_rsp.HasErrno ? (int)_rsp.errno : 0);
                }
            });
        });
    }

    /// <summary>
    /// 3日在线礼
    /// </summary>
    /// <param name="sec"></param>
    /// <param name="cb"></param>
    public static void QuestGetOnlineReward(int sec, Action<int> cb)
    {
        // sec is sent as online_sec; errno falls back to 0 when absent.
        ExecuteAction(() =>
        {
            GameGet3dayOnlineRewardRequest req = NetService.instance.gameRequester.GetGet3dayOnlineRewardRequest();
            req.param.online_sec = sec;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_get_3day_online_reward.response _rsp = (game_c2s_get_3day_online_reward.response)rsp;
                if (cb != null)
                {
                    cb(_rsp.HasErrno ? (int)_rsp.errno : 0);
                }
            });
        });
    }

    /// <summary>
    /// 每日登陆奖励
    /// </summary>
    /// <param name="day"></param>
    /// <param name="cb"></param>
    public static void QuestGetSevenDayReward(int day, Action<int> cb)
    {
        // day is sent as is; errno falls back to 0 when absent.
        ExecuteAction(() =>
        {
            GameGet7dayLoginRewardRequest req = NetService.instance.gameRequester.GetGet7dayLoginRewardRequest();
            req.param.day = day;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_get_7day_login_reward.response _rsp = (game_c2s_get_7day_login_reward.response)rsp;
                if (cb != null)
                {
                    cb(_rsp.HasErrno ? (int)_rsp.errno : 0);
                }
            });
        });
    }

    /// <summary>
    /// 活动找回
    /// </summary>
    /// <param name="id"></param>
    /// <param name="isPerfect"></param>
    /// <param name="cb"></param>
    public static void QuestGetRecoverReward(int id, int isPerfect, Action<int> cb = null)
    {
        // id is stored as activity_type; isPerfect is an int and is copied into is_perfect
        // unchanged.
        ExecuteAction(() =>
        {
            GameRewardRecoverRequest req = NetService.instance.gameRequester.GetRewardRecoverRequest();
            req.param.activity_type = id;
            req.param.is_perfect = isPerfect;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_reward_recover.response _rsp = (game_c2s_reward_recover.response)rsp;
                if (cb != null)
                {
                    cb(_rsp.HasErrno ? (int)_rsp.errno : 0);
                }
            });
        });
    }

    /// <summary>
    /// 领取离线奖励
    /// </summary>
    /// <param name="cb">errno, min, exp</param>
    public static void QuestOfflineExp(Action<int, int, int> cb = null)
    {
        // cb gets errno, offline_min and exp, each cast to int and each 0 when its field is
        // absent.
        ExecuteAction(() =>
        {
            GameOfflineExpRequest req = NetService.instance.gameRequester.GetOfflineExpRequest();
            req.Send(rsp =>
            {
                game_c2s_offline_exp.response _rsp = (game_c2s_offline_exp.response)rsp;
                if (cb != null)
                {
                    cb(_rsp.HasErrno ? (int)_rsp.errno : 0, _rsp.HasOffline_min ? (int)_rsp.offline_min : 0, _rsp.HasExp ? (int)_rsp.exp : 0);
                }
            });
        });
    }

    /// <summary>
    /// 15秒领取
    /// </summary>
    /// <param name="id"></param>
    public static void QuestGetOnlineReward(int id)
    {
        // Same name as the two-argument QuestGetOnlineReward but a different request: this one
        // sends an id with a null handler.
        ExecuteAction(delegate() {
            GameReceiveOnlineRewardRequest req = NetService.instance.gameRequester.GetReceiveOnlineRewardRequest();
            req.param.id = id;
            req.Send(null);
        });
    }

    /// <summary>
    /// 兑换CDKEY
    /// </summary>
    /// <param name="code"></param>
    /// <param name="cb"></param>
    public static void QuestUseCDKey(string code, Action<int> cb = null)
    {
        // errno falls back to 0 when absent; the code string is sent unchanged.
        ExecuteAction(() =>
        {
            GameGiftExchangeRequest req = NetService.instance.gameRequester.GetGiftExchangeRequest();
            req.param.code = code;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_gift_exchange.response _rsp = (game_c2s_gift_exchange.response)rsp;
                if (cb != null)
                {
                    cb(_rsp.HasErrno ? (int)_rsp.errno : 0);
                }
            });
        });
    }

    /// <summary>
    /// 获取目标
    /// </summary>
    /// <param name="cb"></param>
    public static void QuestGetAllSevenAim(Action<List<aim>, List<Int64>> cb = null)
    {
        // cb gets aim_box and aim_finish_list, each null when absent; errno is not passed on.
        ExecuteAction(() =>
        {
            GameGetAimDataRequest req = NetService.instance.gameRequester.GetGetAimDataRequest();
            req.Send(rsp =>
            {
                game_c2s_get_aim_data.response _rsp = (game_c2s_get_aim_data.response)rsp;
                if (cb != null)
                {
                    cb(_rsp.HasAim_box ? _rsp.aim_box : null,
                        _rsp.HasAim_finish_list ? _rsp.aim_finish_list : null);
                }
            });
        });
    }

    /// <summary>
    /// 七日目标领取
    /// </summary>
    /// <param name="id"></param>
    /// <param name="cb"></param>
    public static void QuestGetSevenAimAward(int id, Action<int> cb = null)
    {
        // id is stored as aim_id; errno falls back to 0.
        ExecuteAction(() =>
        {
            GameGetAimAwardRequest req = NetService.instance.gameRequester.GetGetAimAwardRequest();
            req.param.aim_id = id;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_get_aim_award.response _rsp = (game_c2s_get_aim_award.response)rsp;
                if (cb != null)
                {
                    cb(_rsp.HasErrno ? (int)_rsp.errno : 0);
                }
            });
        });
    }

    /// <summary>
    /// 七日目标信息
    /// </summary>
    public static void QuestSevenAimInfo(Action<int, bool> cb = null)
    {
        // cb gets left_days cast to int, or 0, and is_aim_rewad, or false.
        ExecuteAction(() =>
        {
            GameGetAimBaseInfoRequest req = NetService.instance.gameRequester.GetGetAimBaseInfoRequest();
            req.Send(rsp =>
            {
                game_c2s_get_aim_base_info.response _rsp = (game_c2s_get_aim_base_info.response)rsp;
                if (cb != null)
                {
                    cb(_rsp.HasLeft_days ? (int)_rsp.left_days : 0,
                        _rsp.HasIs_aim_rewad ? _rsp.is_aim_rewad : false);
                }
            });
        });
    }

    /// <summary>
    /// 七日目标最終奖励
    /// </summary>
    public static void QuestGetSevenAimTotalAward(Action<int> cb = null)
    {
        // errno falls back to 0 when absent; no flags are set.
        ExecuteAction(() =>
        {
            GameGetAimTotalAwardRequest req = NetService.instance.gameRequester.GetGetAimTotalAwardRequest();
            req.Send(rsp =>
            {
                game_c2s_get_aim_total_award.response _rsp = (game_c2s_get_aim_total_award.response)rsp;
                if (cb != null)
                {
                    cb(_rsp.HasErrno ? (int)_rsp.errno : 0);
                }
            });
        });
    }
    #endregion
    #region 坐骑

    /// <summary>
    /// 解锁坐骑
    /// </summary>
    /// <param name="id"></param>
    /// <param name="model"></param>
    public static void QuestMountUnlock(int id, int model)
    {
        // model is stored as mode; the request has a null handler.
        ExecuteAction(() =>
        {
            GameMountUnlockRequest req = NetService.instance.gameRequester.GetMountUnlockRequest();
            req.param.id = id;
            req.param.mode = model;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(null);
        });
    }

    /// <summary>
    /// 卸下坐骑
    /// </summary>
    public static void QuestMountTakeOff()
    {
        // No params; only logicBlock is set.
        ExecuteAction(() =>
        {
            GameMountTakeoffRequest req = NetService.instance.gameRequester.GetMountTakeoffRequest();
            req.logicBlock = true;
            req.Send(null);
        });
    }

    /// <summary>
    /// 激活坐骑
    /// </summary>
    /// <param name="id"></param>
    public static void QuestMountRide(int id)
    {
        // The mount id is sent with a null handler.
        ExecuteAction(() =>
        {
            GameMountRideRequest req = NetService.instance.gameRequester.GetMountRideRequest();
            req.param.id = id;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(null);
        });
    }

    /// <summary>
    /// 切换坐骑
    /// </summary>
    /// <param name="id"></param>
    public static void QuestSetRideMount(int id)
    {
        // Same shape as QuestMountRide, on the set-ride request.
        ExecuteAction(() =>
        {
            GameSetRideMountRequest req = NetService.instance.gameRequester.GetSetRideMountRequest();
            req.param.id = id;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(null);
        });
    }

    /// <summary>
    /// cb runs only when the response exists and errno equals FMA_ERROR_CODE_SUCCESS; it gets
    /// mount_data, or null when absent.
    /// </summary>
    public static void QuestGetMountData(Action<mount_data> cb = null)
    {
        ExecuteAction(() =>
        {
            GameGetMountDataRequest req = NetService.instance.gameRequester.GetGetMountDataRequest();
            req.Send(rsp =>
            {
                game_c2s_get_mount_data.response _rsp = (game_c2s_get_mount_data.response)rsp;
                if (cb != null && _rsp != null && _rsp.errno == Formula.FMA_ERROR_CODE_SUCCESS)
                    cb(_rsp.HasMount_data ? _rsp.mount_data : null);
            });
        });
    }

    /// <summary>
    /// 提升坐骑阶
    /// </summary>
    public static void QuestLevelUpMountRank(bool isOneKey, Action<int, int> cb = null, Action cb2 = null)
    {
        // isOneKey is stored as is_onekey.
        ExecuteAction(() =>
        {
            GameLevelUpRideRankRequest req = NetService.instance.gameRequester.GetLevelUpRideRankRequest();
            req.param.is_onekey = isOneKey;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_level_up_ride_rank.response _rsp = (game_c2s_level_up_ride_rank.response)rsp;
                // cb2 runs first on every callback, including a null response or a failed errno;
                // cb runs only on success with rank and rank_val, each 0 when absent.
                if (cb2 != null)
                {
                    cb2();
                }
                if (cb != null && _rsp != null && _rsp.errno == Formula.FMA_ERROR_CODE_SUCCESS)
                    cb(_rsp.HasRank ? (int)_rsp.rank : 0, _rsp.HasRank_val ? (int)_rsp.rank_val : 0);
            });
        });
    }

    #endregion

    #region 坐骑幻化

    /// <summary>
    /// 提升坐骑
    /// </summary>
    /// <param name="mountId"></param>
    public static void QuestLevelUpMount(int mountId, Action<mountply> cb = null, Action cb2 = null)
    {
        // Same two-callback pattern as QuestLevelUpMountRank: cb2 on every callback, cb only on
        // success with the mount or null.
        ExecuteAction(() =>
        {
            GameLevelUpMountRequest req = NetService.instance.gameRequester.GetLevelUpMountRequest();
            req.param.mount_id = mountId;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_level_up_mount.response _rsp = (game_c2s_level_up_mount.response)rsp;
                if (cb2 != null)
                {
                    cb2();
                }
                if (cb != null && _rsp != null && _rsp.errno == Formula.FMA_ERROR_CODE_SUCCESS)
                    cb(_rsp.HasMount ? _rsp.mount : null);
            });
        });
    }

    #endregion

    #region 羽翼

    /// <summary>
    /// 羽翼升级
    /// </summary>
    /// <param name="fateId"></param>
    public static void QuestLevelUpFate(int fateId, Action<fateply> cb = null, Action cb2 = null)
    {
        // Same two-callback pattern: cb2 on every callback, cb only on success with the fate or
        // null.
        ExecuteAction(() =>
        {
            GameLevelUpFateRequest req = NetService.instance.gameRequester.GetLevelUpFateRequest();
            req.param.fate_id = fateId;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_level_up_fate.response _rsp = (game_c2s_level_up_fate.response)rsp;
                if (cb2 != null)
                {
                    cb2();
                }
                if (cb != null && _rsp != null && _rsp.errno == Formula.FMA_ERROR_CODE_SUCCESS)
                    cb(_rsp.HasFate ? _rsp.fate : null);
            });
        });
    }

    #endregion

    #region 时装

    /// <summary>
    /// 时装解锁
    /// </summary>
    /// <param name="id"></param>
    /// <param name="model"></param>
    public static void QuestFashionUnlock(int id, int model)
    {
        // model is stored as mode; no handler.
        ExecuteAction(() =>
        {
            GameFashionUnlockRequest req = NetService.instance.gameRequester.GetFashionUnlockRequest();
            req.param.id = id;
            req.param.mode = model;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(null);
        });
    }

    /// <summary>
    /// 时装延期
    /// </summary>
    /// <param name="id"></param>
    /// <param name="model"></param>
    public static void QuestFashionExtend(int id, int model)
    {
        // Same fields as QuestFashionUnlock, on the extend request.
        ExecuteAction(() =>
        {
            GameFashionExtendRequest req = NetService.instance.gameRequester.GetFashionExtendRequest();

            req.param.id = id;
            req.param.mode = model;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(null);
        });
    }

    /// <summary>
    /// 时装卸下
    /// </summary>
    /// <param name="classify"></param>
    public static void QuestFashionTakeOff(int classify)
    {
        // classify selects what to take off.
        ExecuteAction(() =>
        {
            GameFashionTakeoffRequest req = NetService.instance.gameRequester.GetFashionTakeoffRequest();
            req.param.classify = classify;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(null);
        });
    }

    /// <summary>
    /// 时装穿上
    /// </summary>
    /// <param name="id"></param>
    public static void QuestFashionTakeOn(int id)
    {
        // Only the id is sent, with no flags.
        ExecuteAction(() =>
        {
            GameFashionTakeonRequest req = NetService.instance.gameRequester.GetFashionTakeonRequest();
            req.param.id = id;
            req.Send(null);
        });
    }

    /// <summary>
    /// 时装升级
    /// </summary>
    /// <param name="id"></param>
    public static void QuestLevelUpFashion(int id)
    {
        // Sets logicBlock only; null handler.
        ExecuteAction(() =>
        {
            GameFashionLevelUpRequest req = NetService.instance.gameRequester.GetFashionLevelUpRequest();
            req.param.id = id;
            req.logicBlock = true;
            req.Send(null);
        });
    }

    #endregion

    #region 时装幻化

    /// <summary>
    /// 设置光效
    /// </summary>
    /// <param name="id"></param>
    public static void QuestSetLightEffect(int id)
    {
        // The light effect requests here set no flags and send with a null handler.
        ExecuteAction(() =>
        {
            GameSetLightEffectRequest req = NetService.instance.gameRequester.GetSetLightEffectRequest();
            req.param.light_effect_id = id;
            req.Send(null);
        });
    }

    /// <summary>
    /// 取消光效
    /// </summary>
    /// <param name="classify"></param>
    public static void QuestOffLightEffect(int classify)
    {
        // classify selects which effect to turn off.
        ExecuteAction(() =>
        {
            GameOffLightEffectRequest req = NetService.instance.gameRequester.GetOffLightEffectRequest();
            req.param.classify = classify;
            req.Send(null);
        });
    }

    /// <summary>
    /// 幻化解锁光效
    /// </summary>
    /// <param name="id"></param>
    public static void QuestUnlockLightEffect(int id)
    {
        ExecuteAction(() =>
        {
            GameUnlockLightEffectRequest req = NetService.instance.gameRequester.GetUnlockLightEffectRequest();
            req.param.light_effect_id = id;
            req.Send(null);
        });
    }


    /// <summary>
    /// 幻化提升光效品阶
    /// </summary>
    /// <param name="typeid"></param>
    /// <param name="lvl"></param>
    public static void QuestSetLightEffectLevel(int typeid, int lvl)
    {
        // typeid goes into type_id and lvl into level.
        ExecuteAction(() =>
        {
            GameSetLightEffectLevelRequest req = NetService.instance.gameRequester.GetSetLightEffectLevelRequest();
            req.param.type_id = typeid;
            req.param.level = lvl;
            req.Send(null);
            // Logged after Send, so it appears only for calls that passed ExecuteAction.
            Debug.Log(String.Format("Set light effect lvl: {0} {1}", typeid, lvl));
        });
    }

    #endregion
    #region 宠物

    /// <summary>
    /// Reuses the package-cell unlock request with a fixed cell count of 1 and a fixed package type
    /// of 7.
    /// </summary>
    public static void QuestUnlockPetBox(RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            GameUnlockPackageCellRequest req = NetService.instance.gameRequester.GetUnlockPackageCellRequest();
            req.param.cell_count = 1;
            req.param.package_type = 7;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// The pet guid is sent with a null handler.
    /// </summary>
    public static void QuestPetBoxToPackage(string uid)
    {
        ExecuteAction(delegate() {
            GamePetBoxToPackageRequest req = NetService.instance.gameRequester.GetPetBoxToPackageRequest();
            req.param.pet_guid = uid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(null);
        });
    }

    /// <summary>
    /// The int type defaults to 0 and goes into is_onekey.
    /// </summary>
    public static void QuestPetDevelop(string uid, int type = 0, RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            GamePetDevelopRequest req = NetService.instance.gameRequester.GetPetDevelopRequest();
            req.param.pet_guid = uid;
            req.param.is_onekey = type;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Only logicBlock is set; result through rsp.
    /// </summary>
    public static void QuestPetWash(string uid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            GamePetWashRequest req = NetService.instance.gameRequester.GetPetWashRequest();
            req.param.pet_guid = uid;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Sends the guid to the wash-replace request with wait and block flags.
    /// </summary>
    public static void QuestPetWashReplace(string uid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            GamePetWashReplaceRequest req = NetService.instance.gameRequester.GetPetWashReplaceRequest();
            req.param.pet_guid = uid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// The pet guid and the skill id are sent together.
    /// </summary>
    public static void QuestLearnPetSkill(string uid, int skillId, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate () {
            GameLearnPetSkillRequest req = NetService.instance.gameRequester.GetLearnPetSkillRequest();
            req.param.pet_guid = uid;
            req.param.skill_id = skillId;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Same fields as QuestLearnPetSkill.
    /// </summary>
    public static void QuestPetSkillUpgrade(string uid, int skillId, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate () {
            GamePetSkillUpgradeRequest req = NetService.instance.gameRequester.GetPetSkillUpgradeRequest();
            req.param.pet_guid = uid;
            req.param.skill_id = skillId;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Same fields, on the lock request.
    /// </summary>
    public static void QuestPetSkillLock(string uid, int skillId, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate () {
            GamePetSkillLockRequest req = NetService.instance.gameRequester.GetPetSkillLockRequest();
            req.param.pet_guid = uid;
            req.param.skill_id = skillId;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Same fields, on the unlock request.
    /// </summary>
    public static void QuestPetSkillUnLock(string uid, int skillId, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate () {
            GamePetSkillUnlockRequest req = NetService.instance.gameRequester.GetPetSkillUnlockRequest();
            req.param.pet_guid = uid;
            req.param.skill_id = skillId;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// No flags are set; result through rsp.
    /// </summary>
    public static void QuestPetDestroy(string uid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate () {
            GamePetDestroyRequest req = NetService.instance.gameRequester.GetPetDestroyRequest();
            req.param.pet_guid = uid;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// The name is sent unchanged with a null handler.
    /// </summary>
    public static void QuestSetPetName(string uid, string name)
    {
        ExecuteAction(delegate () {
            GameSetPetNameRequest req = NetService.instance.gameRequester.GetSetPetNameRequest();
            req.param.pet_guid = uid;
            req.param.pet_name = name;
            req.Send(null);
        });
    }

    /// <summary>
    /// eType goes into upgrade_type and itemId into exp_item_id.
    /// </summary>
    public static void QuestPetUpgrade(string uid, int eType, int itemId)
    {
        ExecuteAction(delegate () {
            GamePetUpgradeRequest req = NetService.instance.gameRequester.GetPetUpgradeRequest();
            req.param.pet_guid = uid;
            req.param.upgrade_type = eType;
            req.param.exp_item_id = itemId;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(null);
        });
    }

    #endregion

    #region 宠物阵法

    /// <summary>
    /// The pet guid is sent to the battle request; result through rsp.
    /// </summary>
    public static void QuestPetBattle(string uid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate () {
            GamePetBattleRequest req = NetService.instance.gameRequester.GetPetBattleRequest();
            req.param.pet_guid = uid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }
    /// <summary>
    /// The same guid field on the rest request.
    /// </summary>
    public static void QuestPetRest(string uid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate () {
            GamePetRestRequest req = NetService.instance.gameRequester.GetPetRestRequest();
            req.param.pet_guid = uid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Uses the second-pet request with the pet guid.
    /// </summary>
    public static void QuestPetSubstitute(string uid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate () {
            GameSetSecondPetRequest req = NetService.instance.gameRequester.GetSetSecondPetRequest();
            req.param.pet_guid = uid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// No param fields; result through rsp.
    /// </summary>
    public static void QuestPetFormation(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate () {
            GameGetPetFormationDataRequest req = NetService.instance.gameRequester.GetGetPetFormationDataRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }
    /// <summary>
    /// id is stored as formation_eye_id.
    /// </summary>
    public static void QuestFormationRestruct(int id, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate () {
            GamePetFomationEyeRestructRequest req = NetService.instance.gameRequester.GetPetFomationEyeRestructRequest();
            req.param.formation_eye_id = id;
            req.showWait = true;
            req.logicBlock = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Same field as QuestFormationRestruct, on the replace request.
    /// </summary>
    public static void QuestPetFormationEyeRestructRplace(int id, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate () {
            GamePetFomationEyeRestructReplaceRequest req = NetService.instance.gameRequester.GetPetFomationEyeRestructReplaceRequest();
            req.param.formation_eye_id = id;
            req.showWait = true;
            req.logicBlock = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// The eye id and the pet guid are sent together.
    /// </summary>
    public static void QuestSetFormationEyePet(int id, string petUid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate () {
            GameSetFomationEyePetRequest req = NetService.instance.gameRequester.GetSetFomationEyePetRequest();
            req.param.formation_eye_id = id;
            req.param.pet_guid = petUid;
            req.showWait = true;
            req.logicBlock = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    #endregion

    #region 日常

    /// <summary>
    /// 领取活跃点
    /// </summary>
    /// <param name="id"></param>
    public static void QuestGetActivePointReward(int id)
    {
        // id is stored as cfg_id; null handler.
        ExecuteAction(delegate () {
            GameGetActivePointRewardRequest req = NetService.instance.gameRequester.GetGetActivePointRewardRequest();
            req.param.cfg_id = id;
            req.Send(null);
        });
    }

    /// <summary>
    /// No param fields and no flags; result through rsp.
    /// </summary>
    public static void QuestActiveList(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate () {
            GameActivityListRequest req = NetService.instance.gameRequester.GetActivityListRequest();
            req.Send(rsp);
        });
    }
    #endregion

    #region 战场
    /// <summary>
    /// Uses the apply-foe request with the target uid.
    /// </summary>
    public static void QuestRevenge(string uid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameApplyFoeRequest req = NetService.instance.gameRequester.GetApplyFoeRequest();
            req.param.target_uid = uid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Uses the do-foe request with the target uid.
    /// </summary>
    public static void QuestFollowPlayer(string uid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameDoFoeRequest req = NetService.instance.gameRequester.GetDoFoeRequest();
            req.param.target_uid = uid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// No params and a null handler; the list is not returned through this call.
    /// </summary>
    public static void QuestBattleList()
    {
        ExecuteAction(delegate()
        {
            GameRequestBattleListRequest req = NetService.instance.gameRequester.GetRequestBattleListRequest();
            req.Send(null);
        });
    }

    /// <summary>
    /// battleType and matchType are sent together with a null handler.
    /// </summary>
    public static void QuestSignIn(int battleType, int matchType)
    {
        ExecuteAction(delegate()
        {
            GameRequestSignInRequest req = NetService.instance.gameRequester.GetRequestSignInRequest();
            req.param.battle_type = battleType;
            req.param.match_type = matchType;
            req.Send(null);
        });
    }

    /// <summary>
    /// No params; null handler.
    /// </summary>
    public static void QuestSignOut()
    {
        ExecuteAction(delegate()
        {
            GameRequestSignOutRequest req = NetService.instance.gameRequester.GetRequestSignOutRequest();
            req.Send(null);
        });
    }

    /// <summary>
    /// isEnter is sent as is_enter; null handler.
    /// </summary>
    public static void QuestConfirtEnterPvp(bool isEnter)
    {
        ExecuteAction(delegate()
        {
            GameConfirtEnterPvpRequest req = NetService.instance.gameRequester.GetConfirtEnterPvpRequest();
            req.param.is_enter = isEnter;
            req.Send(null);
        });
    }

    /// <summary>
    /// 离开pvp
    /// </summary>
    public static void QuestLeavePvp()
    {
        // Same request type as AskLeaveMap, but with no flags and a null handler.
        ExecuteAction(delegate()
        {
            GameAskLeaveMapRequest req = NetService.instance.gameRequester.GetAskLeaveMapRequest();
            req.Send(null);
        });
    }

    /// <summary>
    /// No params; null handler.
    /// </summary>
    public static void QuestEnterOb()
    {
        ExecuteAction(delegate() {
            GameRequestEnterObRequest req = NetService.instance.gameRequester.GetRequestEnterObRequest();
            req.Send(null);
        });
    }
    #endregion

    #region 20v20
    /// <summary>
    /// No params and no flags; null handler.
    /// </summary>
    public static void Quest20V20Info()
    {
        ExecuteAction(delegate()
        {
            Game20v20InfoRequest req = NetService.instance.gameRequester.Get20v20InfoRequest();
            req.Send(null);
        });
    }

    /// <summary>
    /// Sets wait and block flags; result through rsp.
    /// </summary>
    public static void Quest20V20SignList(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            Game20v20SignListRequest req = NetService.instance.gameRequester.Get20v20SignListRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// The id is sent with a null handler.
    /// </summary>
    public static void Quest20V20SignIn(int id)
    {
        ExecuteAction(delegate()
        {
            Game20v20SignInRequest req = NetService.instance.gameRequester.Get20v20SignInRequest();
            req.param.id = id;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(null);
        });
    }

    /// <summary>
    /// Same id field as Quest20V20SignIn.
    /// </summary>
    public static void Quest20V20CancelSign(int id)
    {
        ExecuteAction(delegate()
        {
            Game20v20CancelSignRequest req = NetService.instance.gameRequester.Get20v20CancelSignRequest();
            req.param.id = id;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(null);
        });
    }

    /// <summary>
    /// id and isEnter are sent together.
    /// </summary>
    public static void Quest20V20Confirm(bool isEnter, int id, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            Game20v20ConfirmRequest req = NetService.instance.gameRequester.Get20v20ConfirmRequest();
            req.param.id = id;
            req.param.is_enter = isEnter;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    #endregion
    #region 武斗场
    /// <summary>
    /// pvp排行信息
    /// </summary>
    /// <param name="rankType"></param>
    /// <param name="subType"></param>
    /// <param name="ranks"></param>
    /// <param name="rsp"></param>
    public static void QuestPVPRankInfo(int rankType, int subType,List<Int64> ranks, RequestResponseHandler rsp = null)
    {
        // The caller's rank list is assigned as the same object; no flags.
        ExecuteAction(delegate()
        {
            GameRankDataRequest req = NetService.instance.gameRequester.GetRankDataRequest();
            req.param.type = rankType;
            req.param.sub_type = subType;
            req.param.rank_list = ranks;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 请求武斗场首胜奖
    /// </summary>
    /// <param name="rsp"></param>
    public static void RequestPVPFirstWinAward(RequestResponseHandler rsp = null)
    {
        // No params and no flags; result through rsp.
        ExecuteAction(delegate() {
            GameGetPvpFirstRewardRequest req = NetService.instance.gameRequester.GetGetPvpFirstRewardRequest();
            req.Send(rsp);
        });
    }

    /// <summary>
    /// No params; result through rsp.
    /// </summary>
    public static void Quest1v1ChallengeList(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            Game1v1ChallengeListRequest req = NetService.instance.gameRequester.Get1v1ChallengeListRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// skillId is stored as skill_id.
    /// </summary>
    public static void Quest1v1SkillFit(int skillId, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            Game1v1SkillFitRequest req = NetService.instance.gameRequester.Get1v1SkillFitRequest();
            req.param.skill_id = skillId;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// targetUid is stored as role_uid.
    /// </summary>
    public static void Quest1v1Challenge(string targetUid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            Game1v1ChallengeRequest req = NetService.instance.gameRequester.Get1v1ChallengeRequest();
            req.param.role_uid = targetUid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// No params; result through rsp.
    /// </summary>
    public static void QuestRefresh1v1List(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameRefresh1v1ListRequest req = NetService.instance.gameRequester.GetRefresh1v1ListRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Paging by time and direction; isBack passes through MathHelper.SwitchBoolToInt.
    /// </summary>
    public static void QuestGet1v1HistoryList(long time, bool isBack, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameGet1v1HistoryListRequest req = NetService.instance.gameRequester.GetGet1v1HistoryListRequest();
            req.param.time = time;
            req.param.is_back = MathHelper.SwitchBoolToInt(isBack);
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// No params; result through rsp.
    /// </summary>
    public static void QuestReset1v1ChallengeTime(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameReset1v1ChallengeTimeRequest req = NetService.instance.gameRequester.GetReset1v1ChallengeTimeRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    #endregion

    #region 神界战场
    /// <summary>
    /// isAgree goes into is_agree with no flags.
    /// </summary>
    public static void QuestAgreeGroupMap(bool isAgree, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameAgreeGroupMapRequest req = NetService.instance.gameRequester.GetAgreeGroupMapRequest();
            req.param.is_agree = isAgree;
            req.Send(rsp);
        });
    }
    #endregion

    #region 魔界BOSS
    /// <summary>
    /// activityId is stored as activity_type.
    /// </summary>
    public static void QuestActivityBossList(int activityId, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameActivityBossListRequest req = NetService.instance.gameRequester.GetActivityBossListRequest();
            req.param.activity_type = activityId;
            req.Send(rsp);
        });
    }

    #endregion

    #region 魔王降临
    /// <summary>
    /// Uses the boss2 list request with no params or flags.
    /// </summary>
    public static void QuestDemonKingList(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameBoss2ListRequest req = NetService.instance.gameRequester.GetBoss2ListRequest();
            req.Send(rsp);
        });
    }
    #endregion

    #region 世界Boss
    /// <summary>
    /// cb gets list or null and is skipped for a null response; errno is not passed on.
    /// </summary>
    public static void QuestWorldBossList(Action<List<world_boss_info>> cb = null)
    {
        ExecuteAction(delegate()
        {
            GameWorldBossInfoRequest req = NetService.instance.gameRequester.GetWorldBossInfoRequest();
            req.logicBlock = true;
            req.Send(rsp => 
            {
                game_c2s_world_boss_info.response _rsp = (game_c2s_world_boss_info.response)rsp;
                if (cb != null && _rsp != null)
                {
                    cb(_rsp.HasList ? _rsp.list : null);
                }
            });
        });
    }
    #endregion

    #region 仙盟

    /// <summary>
    /// 创建仙盟
    /// </summary>
    /// <param name="name"></param>
    /// <param name="enounce"></param>
    /// <param name="rsp"></param>
    public static void QuestCreateLeague(string name, string enounce, RequestResponseHandler rsp = null)
    {
        // name and enounce are sent unchanged.
        ExecuteAction(delegate()
        {
            GameCreateLeagueRequest req = NetService.instance.gameRequester.GetCreateLeagueRequest();
            req.param.name = name;
            req.param.enounce = enounce;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 解散仙盟
    /// </summary>
    public static void QuestBreakLeague(RequestResponseHandler rsp = null)
    {
        // No params; result through rsp.
        ExecuteAction(delegate()
        {
            GameBreakLeagueRequest req = NetService.instance.gameRequester.GetBreakLeagueRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 申请加入仙盟
    /// </summary>
    /// <param name="uids"></param>
    public static void QuestApplyLeague(List<string> uids, RequestResponseHandler rsp = null)
    {
        // The uid list is assigned as the same object, so one request can apply to several
        // leagues.
        ExecuteAction(delegate()
        {
            GameApplyLeagueRequest req = NetService.instance.gameRequester.GetApplyLeagueRequest();
            req.param.league_uid_list = uids;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 邀请加入仙盟
    /// </summary> 
    /// <param name="uid"></param>
    public static void QuestLeagueInvite(string uid, RequestResponseHandler rsp = null)
    {
        // uid is stored as invited_role_uid.
        ExecuteAction(delegate()
        {
            GameLeagueInviteRequest req = NetService.instance.gameRequester.GetLeagueInviteRequest();
            req.param.invited_role_uid = uid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 处理玩家的仙盟加入申请
    /// </summary>
    /// <param name="uid"></param>
    /// <param name="opreateType"></param>
    public static void QuestDealLeagueApply(string uid, int opreateType, RequestResponseHandler rsp = null)
    {
        // Sets logicBlock but not showWait.
        ExecuteAction(delegate()
        {
            GameDealLeagueApplyRequest req = NetService.instance.gameRequester.GetDealLeagueApplyRequest();
            req.param.apply_uid = uid;
            req.param.opreate_type = opreateType;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 踢除他人
    /// </summary>
    /// <param name="uid"></param>
    public static void QuestLeagueKick(string uid, RequestResponseHandler rsp = null)
    {
        // uid is stored as kicked_uid.
        ExecuteAction(delegate()
        {
            GameLeagueKickRequest req = NetService.instance.gameRequester.GetLeagueKickRequest();
            req.param.kicked_uid = uid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 退出仙盟
    /// </summary>
    public static void QuestQuitLeague(RequestResponseHandler rsp = null)
    {
        // No params; result through rsp.
        ExecuteAction(delegate()
        {
            GameQuitLeagueRequest req = NetService.instance.gameRequester.GetQuitLeagueRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 更新仙盟宣言
    /// </summary>
    /// <param name="enounce"></param>
    public static void QuestSetLeagueEnounce(string enounce, RequestResponseHandler rsp = null)
    {
        // The new declaration is sent unchanged.
        ExecuteAction(delegate()
        {
            GameSetLeagueEnounceRequest req = NetService.instance.gameRequester.GetSetLeagueEnounceRequest();
            req.param.enounce = enounce;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 修改仙盟名字
    /// </summary>
    /// <param name="name"></param>
    public static void QuestSetLeagueName(string name, RequestResponseHandler rsp = null)
    {
        // The new name is sent unchanged.
        ExecuteAction(delegate()
        {
            GameSetLeagueNameRequest req = NetService.instance.gameRequester.GetSetLeagueNameRequest();
            req.param.name = name;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 设置仙盟职位
    /// </summary>
    /// <param name="rightList"></param>
    /// <param name="targetUid"></param>
    /// <param name="rsp"></param>
    public static void QuestSetLeagueRight(List<int> rightList, string targetUid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(() => {
            GameSetLeagueRightRequest req = NetService.instance.gameRequester.GetSetLeagueRightRequest();
            // Ints are widened to long, e.g. [1, 4] becomes [1L, 4L]; a null list throws inside
            // the delegate and nothing is sent.
            req.param.right_list = rightList.ConvertAll(x => (long)x);
            req.param.target_uid = targetUid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// title, target uid and operation type are sent together.
    /// </summary>
    public static void QuestSetLeagueTitle(int title, string targetUid, int opreateType, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameSetLeagueTitleRequest req = NetService.instance.gameRequester.GetSetLeagueTitleRequest();
            req.param.title = title;
            req.param.target_uid = targetUid;
            req.param.opreate_type = opreateType;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 请求升级仙盟技能
    /// </summary>
    /// <param name="skillId"></param>
    public static void QuestHoneLeagueSkill(int skillId, int isOneKey, RequestResponseHandler rsp = null)
    {
        // isOneKey is an int copied into is_onekey.
        ExecuteAction(delegate()
        {
            GameHoneLeagueSkillRequest req = NetService.instance.gameRequester.GetHoneLeagueSkillRequest();
            req.param.skill_id = skillId;
            req.param.is_onekey = isOneKey;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 处理仙盟邀请
    /// </summary>
    /// <param name="leagueUid"></param>
    /// <param name="inviteUid"></param>
    /// <param name="opreateType"></param>
    public static void QuestDealLeagueInvite(string leagueUid, string inviteUid, int opreateType, RequestResponseHandler rsp = null)
    {
        // The league uid, the inviter uid and the operation type are sent together.
        ExecuteAction(delegate()
        {
            GameDealLeagueInviteRequest req = NetService.instance.gameRequester.GetDealLeagueInviteRequest();
            req.param.league_uid = leagueUid;
            req.param.invite_uid = inviteUid;
            req.param.opreate_type = opreateType;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 升级仙盟建筑
    /// </summary>
    /// <param name="buildingId"></param>
    public static void QuestUpgradeLeagueBuilding(int buildingId, RequestResponseHandler rsp = null)
    {
        // buildingId is stored as building_id.
        ExecuteAction(delegate()
        {
            GameUpgradeLeagueBuildingRequest req = NetService.instance.gameRequester.GetUpgradeLeagueBuildingRequest();
            req.param.building_id = buildingId;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 获取仙盟排行榜
    /// </summary>
    /// <param name="page"></param>
    /// <param name="rsp"></param>
    public static void QuestGetLeagueList(int page, RequestResponseHandler rsp = null)
    {
        // Only the page is sent.
        ExecuteAction(delegate()
        {
            GameGetLeagueListRequest req = NetService.instance.gameRequester.GetGetLeagueListRequest();
            req.param.page = page;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 获取仙盟事件列表
    /// </summary>
    /// <param name="eventId"></param>
    /// <param name="isBack"></param>
    /// <param name="rsp"></param>
    public static void QuestGetLeagueEventList(Int64 eventId, bool isBack, RequestResponseHandler rsp = null)
    {
        // eventId and isBack select the page; isBack passes through MathHelper.SwitchBoolToInt,
        // and no flags are set.
        ExecuteAction(delegate()
        {
            GameGetLeagueEventListRequest req = NetService.instance.gameRequester.GetGetLeagueEventListRequest();
            req.param.id = eventId;
            req.param.is_back = MathHelper.SwitchBoolToInt(isBack);
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 获取仙盟详情
    /// </summary>
    /// <param name="leagueId"></param>
    public static void QuestGetLeagueInfo(string leagueId, RequestResponseHandler rsp = null)
    {
        // leagueId is a string here.
        ExecuteAction(delegate()
        {
            GameGetLeagueInfoRequest req = NetService.instance.gameRequester.GetGetLeagueInfoRequest();
            req.param.league_id = leagueId;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 获取仙盟快速信息
    /// </summary>
    /// <param name="leagueId"></param>
    /// <param name="rsp"></param>
    public static void QuestGetLeagueLiteInfo(int leagueId, RequestResponseHandler rsp = null)
    {
        // leagueId is an int here, unlike QuestGetLeagueInfo.
        ExecuteAction(delegate()
        {
            GameLeagueLiteInfoRequest req = NetService.instance.gameRequester.GetLeagueLiteInfoRequest();
            req.param.league_id = leagueId;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 清空玩家申请列表
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestClearLeagueApplyList(RequestResponseHandler rsp = null)
    {
        // No params and no flags.
        ExecuteAction(delegate()
        {
            GameClearLeagueApplyListRequest req = NetService.instance.gameRequester.GetClearLeagueApplyListRequest();
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 请求答应邀请
    /// </summary>
    /// <param name="uid"></param>
    /// <param name="isAgree"></param>
    /// <param name="cb"></param>
    public static void QuestCreateGangResponce(string uid, bool isAgree, Action<Int64> cb = null)
    {
        // cb receives errno as a long without narrowing, or 0 when absent.
        ExecuteAction(delegate()
        {
            GameCreateLeagueRespRequest req = NetService.instance.gameRequester.GetCreateLeagueRespRequest();
            req.param.uid = uid;
            req.param.is_agree = isAgree;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_create_league_resp.response _rsp = (game_c2s_create_league_resp.response)rsp;
                if (cb != null)
                {
                    cb(_rsp.HasErrno ? _rsp.errno : 0);
                }
            });
        });
    }

    /// <summary>
    /// 获取成员列表
    /// </summary>
    /// <param name="cb"></param>
    public static void QuestLeagueMemberList(Action<List<league_member>> cb = null)
    {
        // cb gets member_list or null; errno is not passed on.
        ExecuteAction(delegate()
        {
            GameLeagueMemberListRequest req = NetService.instance.gameRequester.GetLeagueMemberListRequest();
            req.logicBlock = true;
            req.Send(rsp => {
                game_c2s_league_member_list.response _rsp = (game_c2s_league_member_list.response)rsp;
                if (cb != null)
                {
                    cb(_rsp.HasMember_list ? _rsp.member_list : null);
                }
            });
        });
    }

    /// <summary>
    /// Sets logicBlock only and sends with a null handler.
    /// </summary>
    public static void QuestGangBattleInfo()
    {
        ExecuteAction(delegate() {
            GameGetWarInfoRequest req = NetService.instance.gameRequester.GetGetWarInfoRequest();
            req.logicBlock = true;
            req.Send(null);
        });
    }

    /// <summary>
    /// 发起弹劾投票
    /// </summary>
    /// <param name="cb"></param>
    public static void StartImpeachVote(Action<int> cb = null)
    {
        // cb receives errno cast to int and is skipped for a null response.
        ExecuteAction(delegate() { 
            GameStartLeagueVoteRequest req = NetService.instance.gameRequester.GetStartLeagueVoteRequest();
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_start_league_vote.response _rsp = (game_c2s_start_league_vote.response)rsp;
                if (cb != null && _rsp != null)
                {
                    cb((int)_rsp.errno);
                }
            });
        });
    }

    /// <summary>
    /// 投票
    /// </summary>
    public static void ImpeachVote(int voteOpt)
    {
        // voteOpt goes into vote_opt with a null handler.
        ExecuteAction(delegate() {
            GameLeagueVoteRequest req = NetService.instance.gameRequester.GetLeagueVoteRequest();
            req.param.vote_opt = voteOpt;
            req.logicBlock = true;
            req.Send(null);
        });
    }

    /// <summary>
    /// 仙盟召唤
    /// </summary>
    /// <param name="callId"></param>
    /// <param name="bubbleId"></param>
    /// <param name="rsp"></param>
    public static void LeagueCall(int callId, int bubbleId, RequestResponseHandler rsp = null)
    {
        // callId goes into cfg_id, together with bubbleId.
        ExecuteAction(delegate() {
            GameLeagueCallUpRequest req = NetService.instance.gameRequester.GetLeagueCallUpRequest();
            req.param.cfg_id = callId;
            req.param.bubble_id = bubbleId;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// No params; only logicBlock is set.
    /// </summary>
    public static void GetGangDonateEventList(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameGetLeagueSupplyListRequest req = NetService.instance.gameRequester.GetGetLeagueSupplyListRequest();
            req.logicBlock = true;
            req.Send(rsp);
        });

    }

    /// <summary>
    /// cfgId is sent as cfg_id.
    /// </summary>
    public static void GangDonate(int cfgId, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameAddLeagueMoneyRequest req = NetService.instance.gameRequester.GetAddLeagueMoneyRequest();
            req.param.cfg_id = cfgId;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }
    #endregion

    #region 仙盟战
    /// <summary>
    /// 仙盟战信息
    /// </summary>
    /// <param name="leagueUid"></param>
    /// <param name="rsp"></param>
    public static void QuestLeagueWarInfo(string leagueUid,RequestResponseHandler rsp = null)
    {
        // leagueUid selects the league.
        ExecuteAction(delegate() {
            GameLeageWarInfoRequest req = NetService.instance.gameRequester.GetLeageWarInfoRequest();
            req.param.league_uid = leagueUid;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// No params; only logicBlock is set.
    /// </summary>
    public static void QuestLeagueWarTeam(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameLeagueWarTeamRequest req = NetService.instance.gameRequester.GetLeagueWarTeamRequest();
            req.logicBlock = true;

            req.Send(rsp);
        });
    }
    #endregion

    #region 属性查询
    /// <summary>
    /// Uses the shared query-info request with query_type set to 1, the target uid as arg_1 and the
    /// item uid as arg_2.
    /// </summary>
    public static void QuestQueryPlayerItem(string targetUid, string itemUid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            GameQueryInfoRequest req = NetService.instance.gameRequester.GetQueryInfoRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.showWaitDelay = 0;
            req.param.query_type = 1;

            req.param.arg_1 = targetUid;
            req.param.arg_2 = itemUid;

            req.Send(rsp);
        });
    }

    /// <summary>
    /// Uses its own base-info request with role_uid rather than the query-info request.
    /// </summary>
    public static void QuestQueryPlayerBaseInfo(string targetUid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameQueryPlayerBaseInfoRequest req = NetService.instance.gameRequester.GetQueryPlayerBaseInfoRequest();
            req.param.role_uid = targetUid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Same query-info request with FMA_QUERY_INFO_PLAYER_INFO and only arg_1 set.
    /// </summary>
    public static void QuestQueryPlayerViewInfo(string targetUid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameQueryInfoRequest req = NetService.instance.gameRequester.GetQueryInfoRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.showWaitDelay = 0;
            req.param.query_type = Formula.FMA_QUERY_INFO_PLAYER_INFO;

            req.param.arg_1 = targetUid;

            req.Send(rsp);
        });
    }

    /// <summary>
    /// 使用精简版方式查询对方信息
    /// </summary>
    /// <param name="targetUid"></param>
    /// <param name="rsp"></param>
    public static void QuestQueryPlayerLiteInfo(string targetUid, RequestResponseHandler rsp = null)
    {
        // Same request with FMA_QUERY_INFO_PLAYER_LITE; showWaitDelay is left unset.
        ExecuteAction(delegate()
        {
            GameQueryInfoRequest req = NetService.instance.gameRequester.GetQueryInfoRequest();
            req.param.query_type = Formula.FMA_QUERY_INFO_PLAYER_LITE;
            req.param.arg_1 = targetUid;

            req.showWait = true;
            req.logicBlock = true;

            req.Send(rsp);
        });
    }
    #endregion

    #region 分享收益
    /// <summary>
    /// cb gets null when errno is not FMA_ERROR_CODE_SUCCESS or the list is absent, otherwise the
    /// list itself.
    /// </summary>
    public static void QuestShareData(Action<List<Int64>> cb = null)
    {
        ExecuteAction(() =>
            {
                GameGetShareDataRequest req = NetService.instance.gameRequester.GetGetShareDataRequest();
                req.Send(rsp =>
                    {
                        game_c2s_get_share_data.response _rsp = (game_c2s_get_share_data.response)rsp;
                        if (cb != null)
                        {
                            if (_rsp.errno != Formula.FMA_ERROR_CODE_SUCCESS || !_rsp.HasList)
                            {
                                cb(null);
                            }
                            else
                            {
                                cb(_rsp.list);
                            }
                        }
                    });
            });
    }
    #endregion


    #region 玩家头像框

    /// <summary>
    /// No params; result through rsp.
    /// </summary>
    public static void QuestGetHeadData(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameGetHeadDataRequest req = NetService.instance.gameRequester.GetGetHeadDataRequest();
            req.logicBlock = true;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// cfgID is stored as id.
    /// </summary>
    public static void QuestSetPlayerHead(int cfgID, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameSetPlayerHeadRequest req = NetService.instance.gameRequester.GetSetPlayerHeadRequest();
            req.param.id = cfgID;
            req.logicBlock = true;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Sets wait and block flags but sends with a null handler.
    /// </summary>
    public static void UnlockPlayerHead(int cfgId)
    {
        ExecuteAction(delegate() {
            GameUnlockPlayerHeadRequest req = NetService.instance.gameRequester.GetUnlockPlayerHeadRequest();
            req.param.id = cfgId;
            req.logicBlock = true;
            req.showWait = true;
            req.Send(null);
        });
    }
    #endregion

    #region 问答
    /// <summary>
    /// 答题
    /// </summary>
    /// <param name="id"></param>
    /// <param name="sel"></param>
    /// <param name="type"></param>
    /// <param name="rsp"></param>
    public static void QuestAnswerPrimaryQuestion(int id, int sel, int type, RequestResponseHandler rsp = null)
    {
        // id, sel and type go into question_id, selection and question_type.
        ExecuteAction(delegate ()
        {
            GameAnswerPrimaryQuestionRequest req = NetService.instance.gameRequester.GetAnswerPrimaryQuestionRequest();
            req.param.question_id = id;
            req.param.selection = sel;
            req.param.question_type = type;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// No params; result through rsp.
    /// </summary>
    public static void QuestGetQuestionChest(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate ()
        {
            GameGetQuestionChestRequest req = NetService.instance.gameRequester.GetGetQuestionChestRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 答题
    /// </summary>
    /// <param name="questionType"></param>
    /// <param name="id"></param>
    /// <param name="sel"></param>
    /// <param name="rsp"></param>
    public static void QuestAnswerSeniorQuestion(int questionType, int id, int sel, RequestResponseHandler rsp = null)
    {
        // Same fields as QuestAnswerPrimaryQuestion, but questionType comes first in the
        // signature.
        ExecuteAction(delegate()
        {
            GameAnswerSeniorQuestionRequest req = NetService.instance.gameRequester.GetAnswerSeniorQuestionRequest();
            req.param.question_type = questionType;
            req.param.question_id = id;
            req.param.selection = sel;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Only the question type is sent, with no flags.
    /// </summary>
    public static void QuestExitSeniorQuestion(int questionType, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameExitSeniorQuestionRequest req = NetService.instance.gameRequester.GetExitSeniorQuestionRequest();
            req.param.question_type = questionType;
            req.Send(rsp);
        });
    }
    #endregion

    /// <summary>
    /// Sets logicBlock only; result through rsp.
    /// </summary>
    public static void QuestEquipRecast(string uid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameEquipRecastRequest req = NetService.instance.gameRequester.GetEquipRecastRequest();
            req.param.itemguid = uid;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// The same item guid is sent on the replace request with wait and block flags.
    /// </summary>
    public static void QuestEquipRecastReplace(string uid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameEquipRecastReplaceRequest req = NetService.instance.gameRequester.GetEquipRecastReplaceRequest();
            req.param.itemguid = uid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    #region 七龙令
    /// <summary>
    /// The caller's list is assigned to league_list as the same object.
    /// </summary>
    public static void QuestQiLongLingRival(List<string> list, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameLeagueSevenSetHateRequest req = NetService.instance.gameRequester.GetLeagueSevenSetHateRequest();
            req.param.league_list = list;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// No params and no flags.
    /// </summary>
    public static void QuestQiLongLingRivalList(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameLeagueSevenHateListRequest req = NetService.instance.gameRequester.GetLeagueSevenHateListRequest();
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 请求上期七龙令记录
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestQiLongLingResultList(RequestResponseHandler rsp = null)
    {
        // No params and no flags.
        ExecuteAction(delegate() {
            GameLeagueSevenResultRequest req = NetService.instance.gameRequester.GetLeagueSevenResultRequest();
            req.Send(rsp);
        });
    }
    #endregion

    #region 护送
    /// <summary>
    /// select_pos defaults to 0; roleid goes into dst_role_uid.
    /// </summary>
    public static void QuestCarryList(string roleid, int select_pos = 0, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate ()
        {
            GameCarryInfoRequest req = NetService.instance.gameRequester.GetCarryInfoRequest();
            req.param.dst_role_uid = roleid;
            req.param.select_pos = select_pos;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// The target role, position and goods guid are sent together.
    /// </summary>
    public static void QuestCarryFillGoods(string roleid,int pos, string guid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate ()
        {
            GameCarryFillGoodsRequest req = NetService.instance.gameRequester.GetCarryFillGoodsRequest();
            req.param.dst_role_uid = roleid;
            req.param.pos = pos;
            req.param.guid = guid;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// The target role and position are sent without a goods guid.
    /// </summary>
    public static void QuestBuyAndFilledGoods(string roleUid, int pos, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameCarryBuyFillGoodsRequest req = NetService.instance.gameRequester.GetCarryBuyFillGoodsRequest();
            req.param.dst_role_uid = roleUid;
            req.param.pos = pos;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Only the position is sent.
    /// </summary>
    public static void QuestCarryGoodsHelp(int pos, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameCarryGoodsHelpRequest req = NetService.instance.gameRequester.GetCarryGoodsHelpRequest();
            req.param.pos = pos;
            req.Send(rsp);
        });
    }
    #endregion

    #region 七日目标

    /// <summary>
    /// No params and no flags.
    /// </summary>
    public static void QuestStrongerList(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameStrongerListRequest req = NetService.instance.gameRequester.GetStrongerListRequest();
            req.Send(rsp);
        });
    }

    /// <summary>
    /// No params and no flags.
    /// </summary>
    public static void QuestGetStrongDayAward(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameGetStrongerDayAwardRequest req = NetService.instance.gameRequester.GetGetStrongerDayAwardRequest();
            req.Send(rsp);
        });
    }

    /// <summary>
    /// id selects the award.
    /// </summary>
    public static void QuestGetStrongAward(int id, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameGetStrongerAwardByIdRequest req = NetService.instance.gameRequester.GetGetStrongerAwardByIdRequest();
            req.param.id = id;
            req.Send(rsp);
        });
    }
    #endregion

    #region 爬塔

    /// <summary>
    /// 请求挑战
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestTowerChallenge(RequestResponseHandler rsp = null)
    {
        // Sets logicBlock only; result through rsp.
        ExecuteAction(delegate() {
            GameTowerChallengeRequest req = NetService.instance.gameRequester.GetTowerChallengeRequest();
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 请求快速全部通过
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestTowerQuickChallenge(RequestResponseHandler rsp = null)
    {
        // Same flags as QuestTowerChallenge.
        ExecuteAction(delegate() {
            GameTowerQuickChallengeRequest req = NetService.instance.gameRequester.GetTowerQuickChallengeRequest();
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    #endregion

    #region 醉酒
    /// <summary>
    /// 请求饮酒
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestAlcoholDrink(RequestResponseHandler rsp = null)
    {
        // No params and no flags.
        ExecuteAction(delegate() {
            GameAlcoholCommitRequest req = NetService.instance.gameRequester.GetAlcoholCommitRequest();
            req.Send(rsp);
        });
    }

    /// <summary>
    ///  请求醉酒回答
    /// </summary>
    /// <param name="option"></param>
    /// <param name="rsp"></param>
    public static void QuestAlcoholAnwser(int option, RequestResponseHandler rsp = null)
    {
        // option selects the answer.
        ExecuteAction(delegate() {
            GameAlcoholAnwserRequest req = NetService.instance.gameRequester.GetAlcoholAnwserRequest();
            req.param.option = option;
            req.Send(rsp);
        });
    }
    #endregion

    #region 成婚

    /// <summary>
    /// 宴席答题
    /// </summary>
    /// <param name="questionId"></param>
    /// <param name="option"></param>
    /// <param name="rsp"></param>
    public static void QueskAnswerQuestion(int questionId, int option, RequestResponseHandler rsp = null)
    {
        // questionId and option go into question_id and selection.
        ExecuteAction(delegate() {
            GameAnswerMarryQuestionRequest req = NetService.instance.gameRequester.GetAnswerMarryQuestionRequest();
            req.param.question_id = questionId;
            req.param.selection = option;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Uses the general answer request with type in question_type.
    /// </summary>
    public static void QueskDoubleAnswerQuestion(int questionId, int option, int type, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameAnswerQuestionRequest req = NetService.instance.gameRequester.GetAnswerQuestionRequest();
            req.param.question_id = questionId;
            req.param.selection = option;
            req.param.question_type = type;
            req.Send(rsp);
        });
    }
    #endregion

    #region 延时参数
    /// <summary>
    /// Internal query with no params and no flags.
    /// </summary>
    internal static void GetDelayData(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GamePlayerDalayDataRequest req = NetService.instance.gameRequester.GetPlayerDalayDataRequest();
            req.Send(rsp);
        });
    }
    #endregion

    #region 玩家数据刷新
    /// <summary>
    /// No params and a null handler.
    /// </summary>
    public static void QuestSyncPlayerData()
    {
        ExecuteAction(delegate() {
            GameSyncPlayerRequest req = NetService.instance.gameRequester.GetSyncPlayerRequest();
            req.Send(null);
        });
    }
    #endregion

    #region 称号
    /// <summary>
    /// No params and no flags; result through rsp.
    /// </summary>
    public static void QuestGetAllDatas(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameGetTitleDataRequest req = NetService.instance.gameRequester.GetGetTitleDataRequest();
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 激活称号
    /// </summary>
    /// <param name="title_id"></param>
    /// <param name="rsp"></param>
    public static void QuestTitleActiveTitle(int title_id, RequestResponseHandler rsp = null)
    {
        // title_id is sent unchanged.
        ExecuteAction(delegate() {
            GameActiveTitleRequest req = NetService.instance.gameRequester.GetActiveTitleRequest();
            req.param.title_id = title_id;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 设置称号
    /// </summary>
    /// <param name="title_id"></param>
    /// <param name="rsp"></param>
    public static void QuestSetPlayerTitle(int title_id, RequestResponseHandler rsp = null)
    {
        // Same field as QuestTitleActiveTitle, on the set request.
        ExecuteAction(delegate() {
            GameSetPlayerTitleRequest req = NetService.instance.gameRequester.GetSetPlayerTitleRequest();
            req.param.title_id = title_id;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 取消称号
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestCanclePlayerTitle(RequestResponseHandler rsp = null)
    {
        // No params; result through rsp.
        ExecuteAction(delegate() {
            GameCancelPlayerTitleRequest req = NetService.instance.gameRequester.GetCancelPlayerTitleRequest();
            req.Send(rsp);
        });
    }

    #endregion

    #region 仓库
    /// <summary>
    /// itemid goes into itemguid.
    /// </summary>
    public static void DepositItem(string itemid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameDepositItemRequest req = NetService.instance.gameRequester.GetDepositItemRequest();
            req.param.itemguid = itemid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Mirrors DepositItem on the withdraw request.
    /// </summary>
    public static void WithdrawItem(string itemid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate () {
            GameWithdrawItemRequest req = NetService.instance.gameRequester.GetWithdrawItemRequest();
            req.param.itemguid = itemid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }
    #endregion

    #region 修道
    /// <summary>
    /// No params; result through rsp.
    /// </summary>
    internal static void QuestManualLevelup(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameManualLevelUpRequest req = NetService.instance.gameRequester.GetManualLevelUpRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// No params; result through rsp.
    /// </summary>
    public static void QuestQueryStuckLevel(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameQueryStuckLevelRequest req = NetService.instance.gameRequester.GetQueryStuckLevelRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 升级称位
    /// </summary>
    /// <param name="cfgId"></param>
    /// <param name="rsp"></param>
    internal static void LevelUpChengwei(int cfgId, RequestResponseHandler rsp = null)
    {
        // cfgId goes into chengwei_id.
        ExecuteAction(delegate() {
            GameLevelUpChengweiRequest req = NetService.instance.gameRequester.GetLevelUpChengweiRequest();
            req.param.chengwei_id = cfgId;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }
    #endregion

    #region 小鬼务
    /// <summary>
    /// No params and a null handler.
    /// </summary>
    internal static void GoblinQuestData()
    {
        ExecuteAction(delegate() {
            GameGetGoblinDataRequest req = NetService.instance.gameRequester.GetGetGoblinDataRequest();
            req.Send(null);
        });
    }

    internal static void GoblinCall(string guid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
        });
    }

    /// <summary>
    /// Decomposes one item: the guid is wrapped in a one-element list and package_type is fixed at
    /// 8.
    /// </summary>
    internal static void GoblinDecompose(string guid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameDecomposeItemRequest req = NetService.instance.gameRequester.GetDecomposeItemRequest();
            req.param.item_guid_list = new List<string> { guid };
            req.param.package_type = 8;
            req.showWait = true;
            req.logicBlock = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// Sets logicBlock only; the guid goes into item_guid.
    /// </summary>
    internal static void GoblinWash(string guid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameGoblinWashRequest req = NetService.instance.gameRequester.GetGoblinWashRequest();
            req.param.item_guid = guid;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }
    /// <summary>
    /// No params; result through rsp.
    /// </summary>
    internal static void GoblinLotSign(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameGoblinLotSignRequest req = NetService.instance.gameRequester.GetGoblinLotSignRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// No params; result through rsp.
    /// </summary>
    internal static void GoblinLot(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameGoblinLotRequest req = NetService.instance.gameRequester.GetGoblinLotRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// guid selects the item to send out.
    /// </summary>
    internal static void GoblinTravel(string guid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameGoblinTravelRequest req = NetService.instance.gameRequester.GetGoblinTravelRequest();
            req.param.item_guid = guid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// guid selects the item to rest.
    /// </summary>
    internal static void GoblinRest(string guid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameGoblinRestRequest req = NetService.instance.gameRequester.GetGoblinRestRequest();
            req.param.item_guid = guid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// No params; result through rsp.
    /// </summary>
    internal static void GoblinUnlockGoblinBox(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameUnlockGoblinBoxRequest req = NetService.instance.gameRequester.GetUnlockGoblinBoxRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// itemId goes into exp_item_id and type into upgrade_type.
    /// </summary>
    internal static void GoblinLevelup(int type, int itemId, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameGoblinLevelUpRequest req = NetService.instance.gameRequester.GetGoblinLevelUpRequest();
            req.param.exp_item_id = itemId;
            req.param.upgrade_type = type;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// guid selects the item whose wash result is saved.
    /// </summary>
    internal static void GoblinWashSaveResult(string guid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameGoblinWashSaveRequest req = NetService.instance.gameRequester.GetGoblinWashSaveRequest();
            req.param.item_guid = guid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// No params; result through rsp.
    /// </summary>
    internal static void GoblinGetTravelAward(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameGetGoblinTravelAwardRequest req = NetService.instance.gameRequester.GetGetGoblinTravelAwardRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// hour is sent as given, with no range check on the client.
    /// </summary>
    internal static void GoblinSetTravelOclock(int hour, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameSetGoblinTravelBeginTimeRequest req = NetService.instance.gameRequester.GetSetGoblinTravelBeginTimeRequest();
            req.param.hour = hour;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// guid is stored as adventure_uid.
    /// </summary>
    internal static void GoblinGiveupAdventure(string guid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameGiveUpGoblinAdventureRequest req = NetService.instance.gameRequester.GetGiveUpGoblinAdventureRequest();
            req.param.adventure_uid = guid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// guid is stored as adventure_uid.
    /// </summary>
    internal static void GoblinGetAdventureTips(string guid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameGetGoblinAdventureTipRequest req = NetService.instance.gameRequester.GetGetGoblinAdventureTipRequest();
            req.param.adventure_uid = guid;
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// No params; result through rsp.
    /// </summary>
    internal static void GoblinQueryFoundGoblins(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameGetGoblinCalledListRequest req = NetService.instance.gameRequester.GetGetGoblinCalledListRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// uid is stored as item_guid.
    /// </summary>
    internal static void GetGoblinDetailInfo(string uid, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate()
        {
            GameGetGoblinItemDetailInfoRequest req = NetService.instance.gameRequester.GetGetGoblinItemDetailInfoRequest();
            req.showWait = true;
            req.logicBlock = true;
            req.param.item_guid = uid;
            req.Send(rsp);
        });
    }
    #endregion

    #region 自动打怪
    public static void SetAutoFight(bool value)
    {
        ExecuteAction(delegate()
        {
            // Logged inside the delegate, so the line appears only when the request is actually
            // built.
            Debug.Log("SetAutoFight");
            GameSetAutoFightRequest req = NetService.instance.gameRequester.GetSetAutoFightRequest();
            req.param.is_auto = value;
            req.Send(null);
        });
    }

    #endregion
    #region 日志上报
    /// <summary>
    /// arg4 and arg5 default to 0; all five values are sent as given with a null handler.
    /// </summary>
    public static void LogReport(int arg1, int arg2, int arg3, int arg4 = 0, int arg5 = 0)
    {
        ExecuteAction(delegate()
        {
            GameLogReportRequest req = NetService.instance.gameRequester.GetLogReportRequest();
            req.param.arg1 = arg1;
            req.param.arg2 = arg2;
            req.param.arg3 = arg3;
            req.param.arg4 = arg4;
            req.param.arg5 = arg5;
            req.Send(null);
        });
    }
    #endregion
    #region 运营活动
    /// <summary>
    /// cb gets list or null and is skipped for a null response.
    /// </summary>
    public static void GetOperationTaskData(Action<List<bus_info>> cb)
    {
        ExecuteAction(() =>
        {
            GameGetBusDataRequest req = NetService.instance.gameRequester.GetGetBusDataRequest();
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_get_bus_data.response _rsp = (game_c2s_get_bus_data.response)rsp;
                if (cb != null && _rsp != null)
                {
                    cb(_rsp.HasList ? _rsp.list : null);
                }
            });          

        });
    }

    /// <summary>
    /// id is stored as bus_id with a null handler.
    /// </summary>
    public static void CommitOperationTask(int id)
    {
        ExecuteAction(() =>
        {
            GameGetBusAwardRequest req = NetService.instance.gameRequester.GetGetBusAwardRequest();
            req.logicBlock = true;
            req.param.bus_id = id;
            req.Send(null);
        });
    }

    #endregion

    #region 仙盟BOSS
    /// <summary>
    /// Sets logicBlock only; result through rsp.
    /// </summary>
    public static void GetCBossInfo(RequestResponseHandler rsp)
    {
        ExecuteAction(() =>
            {
                GameGetCbossInfoRequest req = NetService.instance.gameRequester.GetGetCbossInfoRequest();
                req.logicBlock = true;
                req.Send(rsp);
            });
    }
    #endregion

    #region
    /// <summary>
    /// 定时炸弹报名
    /// </summary>
    public static void BombSignId()
    {
        // No params; null handler.
        ExecuteAction(() =>
        {
            GameBombSignInRequest req = NetService.instance.gameRequester.GetBombSignInRequest();
            req.logicBlock = true;
            req.Send(null);
        });
    }

    /// <summary>
    /// 定时炸弹取消报名
    /// </summary>
    public static void BombCancelSign()
    {
        // No params; null handler.
        ExecuteAction(() =>
        {
            GameBombCancelSignRequest req = NetService.instance.gameRequester.GetBombCancelSignRequest();
            req.logicBlock = true;
            req.Send(null);
        });
    }
    #endregion

    #region 每日星象
    /// <summary>
    /// No params and no flags.
    /// </summary>
    public static void QuestStarComeDown(RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            GameGetStarBossRequest req = NetService.instance.gameRequester.GetGetStarBossRequest();
            req.Send(rsp);
        });
    }
    #endregion

    #region 素材副本
    /// <summary>
    /// cb gets list or null and is skipped for a null response.
    /// </summary>
    public static void GetMaterialData(int type, bool isSpecial, Action<List<xmaterial_data>> cb)
    {
        ExecuteAction(delegate()
        {
            GameGetXmaterialListRequest req = NetService.instance.gameRequester.GetGetXmaterialListRequest();
            req.param.type = type;
            req.param.is_special = isSpecial;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_get_xmaterial_list.response _rsp = (game_c2s_get_xmaterial_list.response)rsp;
                if (cb != null && _rsp != null)
                {
                    cb(_rsp.HasList ? _rsp.list : null);
                }
            });
        });
    }

    /// <summary>
    /// isSweep defaults to false; null handler.
    /// </summary>
    public static void DoMaterial(int type, int id, bool isSweep = false)
    {
        ExecuteAction(delegate ()
        {
            GameDoXmaterialRequest req = NetService.instance.gameRequester.GetDoXmaterialRequest();
            req.param.type = type;
            req.param.id = id;
            req.param.is_sweep = isSweep;
            req.logicBlock = true;
            req.Send(null);
        });
    }
    #endregion
    #region 跨服活动

    /// <summary>
    /// cb gets cfg_id cast to int, or 0 when absent, and is skipped for a null response.
    /// </summary>
    public static void GetThemeActivityData(int type, Action<int> cb)
    {
        ExecuteAction(() =>
        {
            GameGetActivityDataRequest req = NetService.instance.gameRequester.GetGetActivityDataRequest();
            req.param.activity_type = type;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_get_activity_data.response _rsp = (game_c2s_get_activity_data.response)rsp;
                if (cb != null && _rsp != null)
                {
                    cb(_rsp.HasCfg_id ? (int)_rsp.cfg_id : 0);
                }
            });
        });
    }

    /// <summary>
    /// type is stored as activity_type with a null handler.
    /// </summary>
    public static void DoThemeActivityChallenge(int type)
    {
        ExecuteAction(delegate()
        {
            GameActivityChallengeRequest req = NetService.instance.gameRequester.GetActivityChallengeRequest();
            req.param.activity_type = type;
            req.logicBlock = true;
            req.Send(null);
        });
    } 
    #endregion
}
