/*
 * Turns replies to client requests into events. Each of these eighteen handlers takes the request,
 * its timeout flag and the decoded sproto reply, and wraps the request and flag in a typed
 * response object. It then stores in that object the reply cast to the request's own response
 * type. The wrapper and the matching error event go to eh, and only when eh returns false do the
 * no-argument success event and then the typed response event fire, each skipped when it has no
 * subscriber. No handler writes shared state.
 */
using Sproto;
using GameSprotoType;
using UnityEngine;
using DG.Tweening;

//===========================================
// WARN: 根据*.sproto自动生成的文件,不建议手动修改
//===========================================

/// <summary>逻辑服 => RESPONSE转事件[SPROTO转action]</summary>
public static partial class GameResponse2EventConvertor
{
    private static void game_c2s_talisman_recoin(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        // The wrapper gets the request and timeout flag at construction, and the reply is attached
        // next, so the object handed to eh already holds all three.
        var param = new GameTalismanRecoinResponse(req, timeout);
        // This is a direct cast: a reply of another type throws InvalidCastException here, before
        // any event fires, while a null reply stays null.
        param.param = (GameSprotoType.game_c2s_talisman_recoin.response)response;
        // Both events below depend on eh returning false; with any other result, neither the
        // success nor the response subscribers hear of this reply.
        if (eh(ev.OnTalismanRecoinErrorEvt, param) == false)
        {
            // Success fires before the response event, so no-argument listeners run first. The
            // null check avoids a NullReferenceException when nothing is subscribed.
            if (ev.OnTalismanRecoinSucceedEvt != null) ev.OnTalismanRecoinSucceedEvt();
            // Passes the cast reply itself, not the wrapper, so these listeners never see the
            // request or the timeout flag.
            if (ev.OnTalismanRecoinResponseEvt != null) ev.OnTalismanRecoinResponseEvt(param.param);
        }
    }

    /// <summary>
    /// Same steps as the recoin handler: wrap, cast to the talisman up reply, hand to eh with its
    /// own error event, then raise success and response only on false.
    /// </summary>
    private static void game_c2s_talisman_up(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        var param = new GameTalismanUpResponse(req, timeout);
        param.param = (GameSprotoType.game_c2s_talisman_up.response)response;
        if (eh(ev.OnTalismanUpErrorEvt, param) == false)
        {
            if (ev.OnTalismanUpSucceedEvt != null) ev.OnTalismanUpSucceedEvt();
            if (ev.OnTalismanUpResponseEvt != null) ev.OnTalismanUpResponseEvt(param.param);
        }
    }

    /// <summary>
    /// Example: if eh returns false for an insert reply, OnTalkGroupInsertSucceedEvt is raised and
    /// then OnTalkGroupInsertResponseEvt with that reply; if it returns true, neither is raised.
    /// </summary>
    private static void game_c2s_talk_group_insert(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        var param = new GameTalkGroupInsertResponse(req, timeout);
        param.param = (GameSprotoType.game_c2s_talk_group_insert.response)response;
        if (eh(ev.OnTalkGroupInsertErrorEvt, param) == false)
        {
            if (ev.OnTalkGroupInsertSucceedEvt != null) ev.OnTalkGroupInsertSucceedEvt();
            if (ev.OnTalkGroupInsertResponseEvt != null) ev.OnTalkGroupInsertResponseEvt(param.param);
        }
    }

    /// <summary>
    /// The list data reaches subscribers only through the response event, because the success event
    /// carries no arguments.
    /// </summary>
    private static void game_c2s_talk_group_list(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        var param = new GameTalkGroupListResponse(req, timeout);
        param.param = (GameSprotoType.game_c2s_talk_group_list.response)response;
        if (eh(ev.OnTalkGroupListErrorEvt, param) == false)
        {
            if (ev.OnTalkGroupListSucceedEvt != null) ev.OnTalkGroupListSucceedEvt();
            if (ev.OnTalkGroupListResponseEvt != null) ev.OnTalkGroupListResponseEvt(param.param);
        }
    }

    /// <summary>
    /// Both events run in sequence with no catch, so a success subscriber that throws keeps the
    /// response event from firing.
    /// </summary>
    private static void game_c2s_talk_group_remove(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        var param = new GameTalkGroupRemoveResponse(req, timeout);
        param.param = (GameSprotoType.game_c2s_talk_group_remove.response)response;
        if (eh(ev.OnTalkGroupRemoveErrorEvt, param) == false)
        {
            if (ev.OnTalkGroupRemoveSucceedEvt != null) ev.OnTalkGroupRemoveSucceedEvt();
            if (ev.OnTalkGroupRemoveResponseEvt != null) ev.OnTalkGroupRemoveResponseEvt(param.param);
        }
    }

    /// <summary>
    /// The wrapper type, the cast type and all three events carry the tower challenge name, and
    /// changing one without the others breaks the cast or reaches the wrong listeners.
    /// </summary>
    private static void game_c2s_tower_challenge(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        var param = new GameTowerChallengeResponse(req, timeout);
        param.param = (GameSprotoType.game_c2s_tower_challenge.response)response;
        if (eh(ev.OnTowerChallengeErrorEvt, param) == false)
        {
            if (ev.OnTowerChallengeSucceedEvt != null) ev.OnTowerChallengeSucceedEvt();
            if (ev.OnTowerChallengeResponseEvt != null) ev.OnTowerChallengeResponseEvt(param.param);
        }
    }

    /// <summary>
    /// Quick challenge has its own three events, apart from the tower challenge ones, so a reply to
    /// one request never raises the other's listeners.
    /// </summary>
    private static void game_c2s_tower_quick_challenge(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        var param = new GameTowerQuickChallengeResponse(req, timeout);
        param.param = (GameSprotoType.game_c2s_tower_quick_challenge.response)response;
        if (eh(ev.OnTowerQuickChallengeErrorEvt, param) == false)
        {
            if (ev.OnTowerQuickChallengeSucceedEvt != null) ev.OnTowerQuickChallengeSucceedEvt();
            if (ev.OnTowerQuickChallengeResponseEvt != null) ev.OnTowerQuickChallengeResponseEvt(param.param);
        }
    }

    /// <summary>
    /// The timeout flag is only stored in the wrapper; this handler never branches on it, so it
    /// reaches anything only through the object passed to eh.
    /// </summary>
    private static void game_c2s_transfer_group_leader(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        var param = new GameTransferGroupLeaderResponse(req, timeout);
        param.param = (GameSprotoType.game_c2s_transfer_group_leader.response)response;
        if (eh(ev.OnTransferGroupLeaderErrorEvt, param) == false)
        {
            if (ev.OnTransferGroupLeaderSucceedEvt != null) ev.OnTransferGroupLeaderSucceedEvt();
            if (ev.OnTransferGroupLeaderResponseEvt != null) ev.OnTransferGroupLeaderResponseEvt(param.param);
        }
    }

    /// <summary>
    /// Even with no listeners on any of the three events, the wrapper is still built and the cast
    /// still runs, so a mismatched reply type throws regardless.
    /// </summary>
    private static void game_c2s_unlock_goblin_box(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        var param = new GameUnlockGoblinBoxResponse(req, timeout);
        param.param = (GameSprotoType.game_c2s_unlock_goblin_box.response)response;
        if (eh(ev.OnUnlockGoblinBoxErrorEvt, param) == false)
        {
            if (ev.OnUnlockGoblinBoxSucceedEvt != null) ev.OnUnlockGoblinBoxSucceedEvt();
            if (ev.OnUnlockGoblinBoxResponseEvt != null) ev.OnUnlockGoblinBoxResponseEvt(param.param);
        }
    }

    /// <summary>
    /// Nothing is returned; the result reaches the rest of the client only through the events
    /// raised here.
    /// </summary>
    private static void game_c2s_unlock_light_effect(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        var param = new GameUnlockLightEffectResponse(req, timeout);
        param.param = (GameSprotoType.game_c2s_unlock_light_effect.response)response;
        if (eh(ev.OnUnlockLightEffectErrorEvt, param) == false)
        {
            if (ev.OnUnlockLightEffectSucceedEvt != null) ev.OnUnlockLightEffectSucceedEvt();
            if (ev.OnUnlockLightEffectResponseEvt != null) ev.OnUnlockLightEffectResponseEvt(param.param);
        }
    }

    /// <summary>
    /// The wrapper handed to eh is built from the same request object that arrives here, so the
    /// request stays reachable from the error path.
    /// </summary>
    private static void game_c2s_unlock_package_cell(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        var param = new GameUnlockPackageCellResponse(req, timeout);
        param.param = (GameSprotoType.game_c2s_unlock_package_cell.response)response;
        if (eh(ev.OnUnlockPackageCellErrorEvt, param) == false)
        {
            if (ev.OnUnlockPackageCellSucceedEvt != null) ev.OnUnlockPackageCellSucceedEvt();
            if (ev.OnUnlockPackageCellResponseEvt != null) ev.OnUnlockPackageCellResponseEvt(param.param);
        }
    }

    /// <summary>
    /// Pet box replies go through a separate wrapper and cast from goblin box replies, even though
    /// both handlers follow the same steps.
    /// </summary>
    private static void game_c2s_unlock_pet_box(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        var param = new GameUnlockPetBoxResponse(req, timeout);
        param.param = (GameSprotoType.game_c2s_unlock_pet_box.response)response;
        if (eh(ev.OnUnlockPetBoxErrorEvt, param) == false)
        {
            if (ev.OnUnlockPetBoxSucceedEvt != null) ev.OnUnlockPetBoxSucceedEvt();
            if (ev.OnUnlockPetBoxResponseEvt != null) ev.OnUnlockPetBoxResponseEvt(param.param);
        }
    }

    /// <summary>
    /// Assigning a new delegate to any of these events replaces earlier subscribers, while adding
    /// with += keeps them; the handler calls whatever is stored at that moment.
    /// </summary>
    private static void game_c2s_unlock_player_head(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        var param = new GameUnlockPlayerHeadResponse(req, timeout);
        param.param = (GameSprotoType.game_c2s_unlock_player_head.response)response;
        if (eh(ev.OnUnlockPlayerHeadErrorEvt, param) == false)
        {
            if (ev.OnUnlockPlayerHeadSucceedEvt != null) ev.OnUnlockPlayerHeadSucceedEvt();
            if (ev.OnUnlockPlayerHeadResponseEvt != null) ev.OnUnlockPlayerHeadResponseEvt(param.param);
        }
    }

    /// <summary>
    /// Success and response are raised together or not at all for one reply, since both sit in the
    /// same branch.
    /// </summary>
    private static void game_c2s_unlock_stall_booth(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        var param = new GameUnlockStallBoothResponse(req, timeout);
        param.param = (GameSprotoType.game_c2s_unlock_stall_booth.response)response;
        if (eh(ev.OnUnlockStallBoothErrorEvt, param) == false)
        {
            if (ev.OnUnlockStallBoothSucceedEvt != null) ev.OnUnlockStallBoothSucceedEvt();
            if (ev.OnUnlockStallBoothResponseEvt != null) ev.OnUnlockStallBoothResponseEvt(param.param);
        }
    }

    /// <summary>
    /// As in every handler here, the generic reply type is never passed on; listeners get the typed
    /// league building response.
    /// </summary>
    private static void game_c2s_upgrade_league_building(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        var param = new GameUpgradeLeagueBuildingResponse(req, timeout);
        param.param = (GameSprotoType.game_c2s_upgrade_league_building.response)response;
        if (eh(ev.OnUpgradeLeagueBuildingErrorEvt, param) == false)
        {
            if (ev.OnUpgradeLeagueBuildingSucceedEvt != null) ev.OnUpgradeLeagueBuildingSucceedEvt();
            if (ev.OnUpgradeLeagueBuildingResponseEvt != null) ev.OnUpgradeLeagueBuildingResponseEvt(param.param);
        }
    }

    /// <summary>
    /// Example: for a use item reply, OnUseItemErrorEvt goes to eh; on false, OnUseItemSucceedEvt
    /// runs, then OnUseItemResponseEvt receives the cast reply.
    /// </summary>
    private static void game_c2s_use_item(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        var param = new GameUseItemResponse(req, timeout);
        param.param = (GameSprotoType.game_c2s_use_item.response)response;
        if (eh(ev.OnUseItemErrorEvt, param) == false)
        {
            if (ev.OnUseItemSucceedEvt != null) ev.OnUseItemSucceedEvt();
            if (ev.OnUseItemResponseEvt != null) ev.OnUseItemResponseEvt(param.param);
        }
    }

    /// <summary>
    /// Each event is read twice, once for the null check and once for the call, so the delegate
    /// invoked is whatever the field holds at the second read.
    /// </summary>
    private static void game_c2s_withdraw_item(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        var param = new GameWithdrawItemResponse(req, timeout);
        param.param = (GameSprotoType.game_c2s_withdraw_item.response)response;
        if (eh(ev.OnWithdrawItemErrorEvt, param) == false)
        {
            if (ev.OnWithdrawItemSucceedEvt != null) ev.OnWithdrawItemSucceedEvt();
            if (ev.OnWithdrawItemResponseEvt != null) ev.OnWithdrawItemResponseEvt(param.param);
        }
    }

    /// <summary>
    /// The world boss info reply is exposed to subscribers only after eh returns false; before that
    /// it exists only inside the wrapper.
    /// </summary>
    private static void game_c2s_world_boss_info(RequestBase req, bool timeout, Sproto.SprotoTypeBase response)
    {
        var param = new GameWorldBossInfoResponse(req, timeout);
        param.param = (GameSprotoType.game_c2s_world_boss_info.response)response;
        if (eh(ev.OnWorldBossInfoErrorEvt, param) == false)
        {
            if (ev.OnWorldBossInfoSucceedEvt != null) ev.OnWorldBossInfoSucceedEvt();
            if (ev.OnWorldBossInfoResponseEvt != null) ev.OnWorldBossInfoResponseEvt(param.param);
        }
    }
}
