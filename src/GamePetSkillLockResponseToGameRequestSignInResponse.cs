/*
 * Defines one ResponseBase subclass per game request reply, each exposing errno, errargs and
 * errmsg in the shape the base class declares. Most classes hold a public param field of the
 * matching GameSprotoType response. They derive errno from it, reporting -2 while param is null,
 * and pass err_args through only when HasErr_args is set. Some classes carry no param and report
 * errno 0 with null errargs, and the ping-game and player-status replies keep a param yet still
 * report 0. Every constructor forwards the request and timeout flag unchanged to ResponseBase, and
 * every errmsg returns the empty string.
 */
using System.Collections.Generic;

/// <summary>
/// Wraps the reply to a pet skill lock request; its three overrides form the template that most
/// classes below repeat with a different param type.
/// </summary>
public class GamePetSkillLockResponse : ResponseBase
{
    /// <summary>
    /// Left null by the constructor and stays null until other code assigns it; the overrides read
    /// it on every access, so a later assignment changes what they report.
    /// </summary>
    public GameSprotoType.game_c2s_pet_skill_lock.response param;

    /// <summary>
    /// Passes request and timeout straight to ResponseBase without reading either, so no timeout
    /// handling happens in this class.
    /// </summary>
    public GamePetSkillLockResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    /// <summary>
    /// Example: before param is assigned this reads -2; once param holds a reply whose errno is 5,
    /// it reads 5. The null check keeps the getter from throwing before assignment.
    /// </summary>
    public override long errno { get { return param != null ? param.errno : -2; } }
    /// <summary>
    /// Both checks are needed: a null param gives null, and a reply without err_args also gives
    /// null, so callers must null-check the list before iterating it.
    /// </summary>
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    /// <summary>
    /// Never carries text; any message has to come from errno and errargs.
    /// </summary>
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same template as the lock reply, typed to the skill unlock response.
/// </summary>
public class GamePetSkillUnlockResponse : ResponseBase
{
    public GameSprotoType.game_c2s_pet_skill_unlock.response param;

    public GamePetSkillUnlockResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    /// <summary>
    /// Reads -2 only while param is null; otherwise it reads whatever errno the reply carries.
    /// </summary>
    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same template, typed to the skill upgrade response.
/// </summary>
public class GamePetSkillUpgradeResponse : ResponseBase
{
    public GameSprotoType.game_c2s_pet_skill_upgrade.response param;

    public GamePetSkillUpgradeResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    /// <summary>
    /// HasErr_args guards the read, so an absent err_args reaches callers as null rather than as
    /// the field's contents.
    /// </summary>
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same template for the pet upgrade reply.
/// </summary>
public class GamePetUpgradeResponse : ResponseBase
{
    public GameSprotoType.game_c2s_pet_upgrade.response param;

    public GamePetUpgradeResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same template for the pet wash reply.
/// </summary>
public class GamePetWashResponse : ResponseBase
{
    public GameSprotoType.game_c2s_pet_wash.response param;

    public GamePetWashResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same template for the wash replace reply, which is a separate response type from the wash reply
/// above.
/// </summary>
public class GamePetWashReplaceResponse : ResponseBase
{
    public GameSprotoType.game_c2s_pet_wash_replace.response param;

    public GamePetWashReplaceResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Holds a param, but none of the overrides consult it, so errno is 0 and errargs null whether or
/// not param has been assigned.
/// </summary>
public class GamePingGameResponse : ResponseBase
{
    public GameSprotoType.game_c2s_ping_game.response param;

    public GamePingGameResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    /// <summary>
    /// Fixed at 0; unlike the param-backed classes, this never reads -2 before assignment.
    /// </summary>
    public override long errno { get { return 0; } }
    public override List<string> errargs { get { return null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Has no param field, so nothing from the reply is stored on this object and the overrides return
/// constants.
/// </summary>
public class GamePingZoneResponse : ResponseBase
{
    public GamePingZoneResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    /// <summary>
    /// Always 0, so an error check on this response always passes.
    /// </summary>
    public override long errno { get { return 0; } }
    public override List<string> errargs { get { return null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same template, typed to the player_dalay_data response.
/// </summary>
public class GamePlayerDalayDataResponse : ResponseBase
{
    public GameSprotoType.game_c2s_player_dalay_data.response param;

    public GamePlayerDalayDataResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Another reply with no param field; errno is always 0 and errargs always null.
/// </summary>
public class GamePlayerMoveResponse : ResponseBase
{
    public GamePlayerMoveResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return 0; } }
    public override List<string> errargs { get { return null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same param-backed template for the player social reply.
/// </summary>
public class GamePlayerSocialResponse : ResponseBase
{
    public GameSprotoType.game_c2s_player_social.response param;

    public GamePlayerSocialResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same template for the query info reply.
/// </summary>
public class GameQueryInfoResponse : ResponseBase
{
    public GameSprotoType.game_c2s_query_info.response param;

    public GameQueryInfoResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Mixed case: errno follows param as in most classes, but errargs ignores param entirely.
/// </summary>
public class GameQueryPlayerBaseInfoResponse : ResponseBase
{
    public GameSprotoType.game_c2s_query_player_base_info.response param;

    public GameQueryPlayerBaseInfoResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    /// <summary>
    /// Always null, even when param is set and its reply carries err_args.
    /// </summary>
    public override List<string> errargs { get { return null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Holds a param but, as with the ping-game reply, its overrides never read it.
/// </summary>
public class GameQueryPlayerStatusResponse : ResponseBase
{
    public GameSprotoType.game_c2s_query_player_status.response param;

    public GameQueryPlayerStatusResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    /// <summary>
    /// 0 regardless of param, so unlike the query info reply above, a null param does not show up
    /// as -2.
    /// </summary>
    public override long errno { get { return 0; } }
    public override List<string> errargs { get { return null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same param-backed template for the stuck level query.
/// </summary>
public class GameQueryStuckLevelResponse : ResponseBase
{
    public GameSprotoType.game_c2s_query_stuck_level.response param;

    public GameQueryStuckLevelResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same template for the quick buy reply.
/// </summary>
public class GameQuickBuyItemResponse : ResponseBase
{
    public GameSprotoType.game_c2s_quick_buy_item.response param;

    public GameQuickBuyItemResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same template for quitting a group.
/// </summary>
public class GameQuitGroupResponse : ResponseBase
{
    public GameSprotoType.game_c2s_quit_group.response param;

    public GameQuitGroupResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same template for quitting a league.
/// </summary>
public class GameQuitLeagueResponse : ResponseBase
{
    public GameSprotoType.game_c2s_quit_league.response param;

    public GameQuitLeagueResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// No param field; errno is always 0 and errargs always null.
/// </summary>
public class GameQuitMarketResponse : ResponseBase
{
    public GameQuitMarketResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return 0; } }
    public override List<string> errargs { get { return null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same param-backed template for rank data.
/// </summary>
public class GameRankDataResponse : ResponseBase
{
    public GameSprotoType.game_c2s_rank_data.response param;

    public GameRankDataResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same template for the rank list reply.
/// </summary>
public class GameRankListResponse : ResponseBase
{
    public GameSprotoType.game_c2s_rank_list.response param;

    public GameRankListResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same template for the read mail reply.
/// </summary>
public class GameReadMailResponse : ResponseBase
{
    public GameSprotoType.game_c2s_read_mail.response param;

    public GameReadMailResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same template for claiming the online reward.
/// </summary>
public class GameReceiveOnlineRewardResponse : ResponseBase
{
    public GameSprotoType.game_c2s_receive_online_reward.response param;

    public GameReceiveOnlineRewardResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same template for the reconnect reply; until param is assigned, errno reads -2 here like the
/// others.
/// </summary>
public class GameReconnectResponse : ResponseBase
{
    public GameSprotoType.game_c2s_reconnect.response param;

    public GameReconnectResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same template for recycling an item.
/// </summary>
public class GameRecycleItemResponse : ResponseBase
{
    public GameSprotoType.game_c2s_recycle_item.response param;

    public GameRecycleItemResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same template for refreshing the 1v1 list.
/// </summary>
public class GameRefresh1v1ListResponse : ResponseBase
{
    public GameSprotoType.game_c2s_refresh_1v1_list.response param;

    public GameRefresh1v1ListResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same template for refusing a group application.
/// </summary>
public class GameRefuseGroupApplyResponse : ResponseBase
{
    public GameSprotoType.game_c2s_refuse_group_apply.response param;

    public GameRefuseGroupApplyResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same template for the req_del_pk_val reply.
/// </summary>
public class GameReqDelPkValResponse : ResponseBase
{
    public GameSprotoType.game_c2s_req_del_pk_val.response param;

    public GameReqDelPkValResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// No param field; errno is always 0 and errargs always null.
/// </summary>
public class GameReqReliveResponse : ResponseBase
{
    public GameReqReliveResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return 0; } }
    public override List<string> errargs { get { return null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Same param-backed template for the battle list request.
/// </summary>
public class GameRequestBattleListResponse : ResponseBase
{
    public GameSprotoType.game_c2s_request_battle_list.response param;

    public GameRequestBattleListResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return param != null ? param.errno : -2; } }
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// No param field, so the overrides return constants; the leave reply below is built the same way.
/// </summary>
public class GameRequestEnterObResponse : ResponseBase
{
    public GameRequestEnterObResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return 0; } }
    public override List<string> errargs { get { return null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Mirrors the enter reply above: no param field, errno always 0.
/// </summary>
public class GameRequestLeaveObResponse : ResponseBase
{
    public GameRequestLeaveObResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    public override long errno { get { return 0; } }
    public override List<string> errargs { get { return null; } }
    public override string errmsg { get { return string.Empty; } }
}

/// <summary>
/// Last param-backed class; it follows the same template, so a null param reads as errno -2 with
/// null errargs.
/// </summary>
public class GameRequestSignInResponse : ResponseBase
{
    public GameSprotoType.game_c2s_request_sign_in.response param;

    public GameRequestSignInResponse(RequestBase request, bool timeout) : base(request, timeout) {}

    /// <summary>
    /// Example: a reply with errno 0 reads 0, while an unassigned param reads -2, so a nonzero
    /// check treats an unassigned param as an error.
    /// </summary>
    public override long errno { get { return param != null ? param.errno : -2; } }
    /// <summary>
    /// Returns err_args only when param is set and HasErr_args is true; otherwise null.
    /// </summary>
    public override List<string> errargs { get { return param != null && param.HasErr_args ? param.err_args : null; } }
    public override string errmsg { get { return string.Empty; } }
}
