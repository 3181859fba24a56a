/*
 * Builds and sends the marriage and social-relation requests, plus a few lottery and sweep
 * requests, to the game server. Each method wraps its work in ExecuteAction, takes a fresh request
 * object from NetService.instance.gameRequester, copies its arguments into the request's param
 * fields, sets logicBlock and calls Send. Callers either get a raw RequestResponseHandler passed
 * straight to Send, an Action<int> that receives the response errno cast to int, or nothing when
 * null is sent as the handler. When ExecuteAction does not run the delegate, nothing is sent and
 * no callback fires.
 */
using System;
using UnityEngine;
using GameSprotoType;

/// <summary>
/// 结婚
/// </summary>
public static partial class GameFacade
{
    /// <summary>
    /// 增加社交关系临时请求，如：送花或请求仇人
    /// </summary>
    /// <param name="extraId"></param>
    /// <param name="cb"></param>
    public static void AddSocialExtra(int extraId, Action<int> cb = null)
    {
        // The request is fetched inside the delegate, so ExecuteAction can drop the whole call
        // when the state check fails or the requester is missing; cb then hears nothing, not even
        // an error code.
        ExecuteAction(delegate() {
            GameAddSocailExtraRequest req = NetService.instance.gameRequester.GetAddSocailExtraRequest();
            req.param.extra_type = extraId;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                // Casting a null rsp yields null without throwing, and the check below then skips
                // cb, so the caller is told the result only when a response object arrived. errno
                // is narrowed to int before it reaches cb, so 0 still reads as 0.
                game_c2s_add_socail_extra.response _rsp = (game_c2s_add_socail_extra.response)rsp;
                if (_rsp != null && cb != null)
                {
                    cb((int)_rsp.errno);
                }
            });
        });
    }

    /// <summary>
    /// 删除社交关系，如：和平分手，解除仇人
    /// </summary>
    /// <param name="extraId"></param>
    /// <param name="isForce"></param>
    /// <param name="cb"></param>
    public static void RemoveSocialExtra(int extraId, bool isForce, Action<int> cb = null)
    {
        ExecuteAction(delegate() {
            GameDelSocailExtraRequest req = NetService.instance.gameRequester.GetDelSocailExtraRequest();
            req.param.extra_type = extraId;
            // is_force travels with extra_type in the same request; the response is reduced
            // exactly as in AddSocialExtra, errno to cb only when a response object is present.
            req.param.is_force = isForce;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_del_socail_extra.response _rsp = (game_c2s_del_socail_extra.response)rsp;
                if (_rsp != null && cb != null)
                {
                    cb((int)_rsp.errno);
                }
            });
        });

    }

    /// <summary>
    /// 玩家自己对结婚邀请或解除反馈
    /// </summary>
    /// <param name="extraId"></param>
    /// <param name="agree"></param>
    public static void ConfirmSocialExtra(int extraId, bool agree)
    {
        ExecuteAction(delegate() {
            GameConfirmSocialExtraRequest req = NetService.instance.gameRequester.GetConfirmSocialExtraRequest();
            req.param.extra_type = extraId;
            req.param.is_agree = agree;
            req.logicBlock = true;
            // The reply to an invitation is sent with a null handler, so no result of the
            // confirmation is delivered to the caller of this method.
            req.Send(null);
        });
    }

    /// <summary>
    /// 请求解除结婚确认
    /// </summary>
    /// <param name="extraId"></param>
    /// <param name="agree"></param>
    public static void ConfirmDelSocialExtra(int extraId, bool agree)
    {
        ExecuteAction(delegate() {
            GameConfirmDelSocialExtraRequest req = NetService.instance.gameRequester.GetConfirmDelSocialExtraRequest();
            req.param.extra_type = extraId;
            req.param.is_agree = agree;
            req.logicBlock = true;
            // Same shape as ConfirmSocialExtra, but built from the delete-confirmation request
            // object; agree is copied into is_agree unchanged.
            req.Send(null);
        });
    }

    /// <summary>
    /// 婚礼时间列表
    /// </summary>
    /// <param name="rsp"></param>
    public static void GetMarryTimeList(RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameGetMarryTimeListRequest req = NetService.instance.gameRequester.GetGetMarryTimeListRequest();
            req.logicBlock = true;
            // The caller's handler goes to Send as given, so it receives the raw response and has
            // to cast it itself; passing null sends the query with nobody listening for the list.
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 选择婚礼时间
    /// </summary>
    /// <param name="timeId"></param>
    public static void SetMarryTime(int timeId, RequestResponseHandler rsp = null)
    {
        ExecuteAction(delegate() {
            GameSetMarryTimeRequest req = NetService.instance.gameRequester.GetSetMarryTimeRequest();
            // timeId is written to the request's id field as given; the client does no range or
            // membership check before sending it.
            req.param.id = timeId;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 请求发送邀请函
    /// </summary>
    public static void SendMarryCard()
    {
        ExecuteAction(delegate() {
            GameSendMarryInviteRequest req = NetService.instance.gameRequester.GetSendMarryInviteRequest();
            req.logicBlock = true;
            req.Send(null);
        });
    }

    /// <summary>
    /// 请求婚礼开场
    /// </summary>
    /// <param name="level"></param>
    public static void StartMarryParty(int level, Action<int> cb = null)
    {
        ExecuteAction(() =>
        {
            GameStartMarryPartyRequest req = NetService.instance.gameRequester.GetStartMarryPartyRequest();
            // The level argument is stored in the rank field of the request; cb receives the
            // response errno cast to int, and only when a response object is present.
            req.param.rank = level;
            req.logicBlock = true;
            req.Send(rsp =>
            {
                game_c2s_start_marry_party.response _rsp = (game_c2s_start_marry_party.response)rsp;
                if (_rsp != null && cb != null)
                {
                    cb((int)_rsp.errno);
                }
            });
        });
    }

    /// <summary>
    /// 请求进行红包，使用指定的红包id
    /// </summary>
    public static void StartBonus(int cfgId)
    {
        ExecuteAction(delegate() {
            GameStartBonusRequest req = NetService.instance.gameRequester.GetStartBonusRequest();
            // cfgId is copied into bonus_id without any check, and the request is sent with a null
            // handler, so the outcome is not reported here.
            req.param.bonus_id = cfgId;
            req.logicBlock = true;
            req.Send(null);
        });
    }

    /// <summary>
    /// 请求聊天频道的UID
    /// </summary>
    public static void GetChatGroupUID(int chatType, RequestResponseHandler rsp = null) {
        ExecuteAction(delegate()
        {

            GameGetChatGroupUidRequest req = NetService.instance.gameRequester.GetGetChatGroupUidRequest();
            // chatType is sent as type_id; the response that carries the UID is handed to rsp
            // unchanged.
            req.param.type_id = chatType;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }
    #region 临时调用

    /// <summary>
    /// 摇大奖请求位置
    /// </summary>
    /// <param name="pos"></param>
    /// <param name="isAllOver"></param>
    /// <param name="rsp"></param>
    public static void QuestLuckyLotteryOver(int pos, bool isAllOver = false, RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            GameLuckyLotteryRequest req = NetService.instance.gameRequester.GetLuckyLotteryRequest();
            // isAllOver maps onto is_onekey and defaults to false, so a plain call sends only the
            // single position in pos with is_onekey off.
            req.param.is_onekey = isAllOver;
            req.param.pos = pos;
            req.logicBlock = true;
            req.Send(rsp);
        });
    }

    /// <summary>
    /// 一键领取奖励
    /// </summary>
    /// <param name="rsp"></param>
    public static void QuestLuckyLotteryOneKeyAward(RequestResponseHandler rsp = null)
    {
        ExecuteAction(() =>
        {
            // No param fields are set; the reward result arrives only through rsp, raw and uncast.
            GameGetLotteryOnekeyAwardRequest req = NetService.instance.gameRequester.GetGetLotteryOnekeyAwardRequest();
            req.logicBlock = true;
            req.Send(rsp);
        });
    }
    #endregion

    /// <summary>
    /// 扫荡请求
    /// </summary>
    /// <param name="sweepId"></param>
    public static void QuestSweep(int sweepId)
    {
        ExecuteAction(() =>
        {
            GameDoSweepRequest req = NetService.instance.gameRequester.GetDoSweepRequest();
            // sweepId goes into sweep_id and the request is sent with a null handler, so the sweep
            // result cannot be observed through this call.
            req.param.sweep_id = sweepId;
            req.logicBlock = true;
            req.Send(null);
        });
    }
}
