/*
 * Wraps replies to game requests so callers can read an error number, error arguments and an error
 * message through the ResponseBase overrides, with one class per request type. Each class hands
 * the request and the timeout flag straight to the ResponseBase constructor and adds no state
 * beyond an optional public param field. Classes that read param return its errno and err_args
 * once outside code has assigned it, and return -2L and null until then. Classes without param,
 * and GameNearGroupResponse, always report errno 0 and null errargs. Every errmsg getter returns
 * string.Empty, so no message text is built here.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Holds the game_c2s_level_up_mount reply in param, which stays null until code outside this class
/// assigns it.
/// </summary>
public class GameLevelUpMountResponse : ResponseBase {
	/// <summary>
	/// Public field set after construction; the getters read it on every access, so a later
	/// assignment changes what errno and errargs return.
	/// </summary>
	public GameSprotoType.game_c2s_level_up_mount.response param;
	public GameLevelUpMountResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		// The null check comes first so an unfilled response yields -2L instead of throwing; once
		// param is set, its errno passes through unchanged, e.g. param.errno 0 gives 0.
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		// HasErr_args is checked as well as param, so a reply without err_args yields null, not
		// whatever the field holds; callers must handle null here.
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			// Always empty, so any message text has to be built by the caller, for example from
			// errno and errargs.
			return string.Empty;
		}
	}
}

/// <summary>
/// Same shape as the mount class above, reading errno and err_args from a
/// game_c2s_level_up_ride_rank reply, with -2L and null before param is set.
/// </summary>
public class GameLevelUpRideRankResponse : ResponseBase {
	public GameSprotoType.game_c2s_level_up_ride_rank.response param;
	public GameLevelUpRideRankResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Has no param field, so errno is fixed at 0 and errargs at null, and no reply content can change
/// them.
/// </summary>
public class GameLoadMapOkResponse : ResponseBase {
	public GameLoadMapOkResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		// Returns 0 whatever timeout was; this getter ignores the flag, which only reaches the
		// base constructor.
		get { return 0; }
	}
	public override List<string> errargs {
		get { return null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Built like GameLoadMapOkResponse, with no param, so errno is 0 and errargs null in every case.
/// </summary>
public class GameLogReportResponse : ResponseBase {
	public GameLogReportResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return 0; }
	}
	public override List<string> errargs {
		get { return null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// errno and errargs come from the game_c2s_login reply in param; before param is assigned they
/// read -2L and null.
/// </summary>
public class GameLoginResponse : ResponseBase {
	public GameSprotoType.game_c2s_login.response param;
	public GameLoginResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Reads errno and err_args from a game_c2s_logout reply, falling back to -2L and null while param
/// is null.
/// </summary>
public class GameLogoutResponse : ResponseBase {
	public GameSprotoType.game_c2s_logout.response param;
	public GameLogoutResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Reports the game_c2s_lucky_lottery reply's errno, or -2L while param is unassigned; err_args
/// appear only when HasErr_args is true.
/// </summary>
public class GameLuckyLotteryResponse : ResponseBase {
	public GameSprotoType.game_c2s_lucky_lottery.response param;
	public GameLuckyLotteryResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Wraps a game_c2s_manage_group_player reply with the same param-backed errno and errargs rules as
/// the classes above.
/// </summary>
public class GameManageGroupPlayerResponse : ResponseBase {
	public GameSprotoType.game_c2s_manage_group_player.response param;
	public GameManageGroupPlayerResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Reads errno and err_args from a game_c2s_manual_level_up reply, giving -2L and null until param
/// is set.
/// </summary>
public class GameManualLevelUpResponse : ResponseBase {
	public GameSprotoType.game_c2s_manual_level_up.response param;
	public GameManualLevelUpResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Market buy reply: errno comes from param, or is -2L when param is null; errargs is null unless
/// HasErr_args is set.
/// </summary>
public class GameMarketBuyItemResponse : ResponseBase {
	public GameSprotoType.game_c2s_market_buy_item.response param;
	public GameMarketBuyItemResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Market sell counterpart of the buy class above, backed by a game_c2s_market_sell_item reply.
/// </summary>
public class GameMarketSellItemResponse : ResponseBase {
	public GameSprotoType.game_c2s_market_sell_item.response param;
	public GameMarketSellItemResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Reads errno and err_args from a game_c2s_mount_ride reply in param, with -2L and null as the
/// unassigned values.
/// </summary>
public class GameMountRideResponse : ResponseBase {
	public GameSprotoType.game_c2s_mount_ride.response param;
	public GameMountRideResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Same param-backed pattern for a game_c2s_mount_takeoff reply.
/// </summary>
public class GameMountTakeoffResponse : ResponseBase {
	public GameSprotoType.game_c2s_mount_takeoff.response param;
	public GameMountTakeoffResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Same param-backed pattern for a game_c2s_mount_unlock reply; errmsg stays empty even when errno
/// is nonzero.
/// </summary>
public class GameMountUnlockResponse : ResponseBase {
	public GameSprotoType.game_c2s_mount_unlock.response param;
	public GameMountUnlockResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Backed by a game_c2s_move_item reply; errno is -2L and errargs null until param is assigned.
/// </summary>
public class GameMoveItemResponse : ResponseBase {
	public GameSprotoType.game_c2s_move_item.response param;
	public GameMoveItemResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Declares a game_c2s_near_group reply field, but errno and errargs never read it, so they return
/// 0 and null whether param is filled or not.
/// </summary>
public class GameNearGroupResponse : ResponseBase {
	public GameSprotoType.game_c2s_near_group.response param;
	public GameNearGroupResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		// Unlike the param-backed classes, this never yields -2L, even when param is null.
		get { return 0; }
	}
	public override List<string> errargs {
		get { return null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// No param field, so errno is fixed at 0 and errargs at null, as in GameLogReportResponse.
/// </summary>
public class GameNearPlayerListResponse : ResponseBase {
	public GameNearPlayerListResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return 0; }
	}
	public override List<string> errargs {
		get { return null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Reads errno and err_args from a game_c2s_off_light_effect reply, falling back to -2L and null.
/// </summary>
public class GameOffLightEffectResponse : ResponseBase {
	public GameSprotoType.game_c2s_off_light_effect.response param;
	public GameOffLightEffectResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Backed by a game_c2s_offline_exp reply; errargs is null unless that reply has HasErr_args set.
/// </summary>
public class GameOfflineExpResponse : ResponseBase {
	public GameSprotoType.game_c2s_offline_exp.response param;
	public GameOfflineExpResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Wraps the game_c2s_onekey_del_mail reply with the usual param-backed errno and errargs.
/// </summary>
public class GameOnekeyDelMailResponse : ResponseBase {
	public GameSprotoType.game_c2s_onekey_del_mail.response param;
	public GameOnekeyDelMailResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Wraps the game_c2s_onekey_mail_get reply; errno is -2L until param is assigned.
/// </summary>
public class GameOnekeyMailGetResponse : ResponseBase {
	public GameSprotoType.game_c2s_onekey_mail_get.response param;
	public GameOnekeyMailGetResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Param-backed errno and errargs for a game_c2s_onekey_upgrade_passive_skill reply.
/// </summary>
public class GameOnekeyUpgradePassiveSkillResponse : ResponseBase {
	public GameSprotoType.game_c2s_onekey_upgrade_passive_skill.response param;
	public GameOnekeyUpgradePassiveSkillResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Reads errno and err_args from a game_c2s_package_data reply, with -2L and null before param is
/// set.
/// </summary>
public class GamePackageDataResponse : ResponseBase {
	public GameSprotoType.game_c2s_package_data.response param;
	public GamePackageDataResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Backed by a game_c2s_per_login reply, separate from GameLoginResponse, with the same fallback of
/// -2L and null.
/// </summary>
public class GamePerLoginResponse : ResponseBase {
	public GameSprotoType.game_c2s_per_login.response param;
	public GamePerLoginResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Param-backed errno and errargs for a game_c2s_pet_battle reply.
/// </summary>
public class GamePetBattleResponse : ResponseBase {
	public GameSprotoType.game_c2s_pet_battle.response param;
	public GamePetBattleResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Backed by a game_c2s_pet_box_to_package reply; GamePetPackageToBoxResponse below wraps the
/// reverse request type.
/// </summary>
public class GamePetBoxToPackageResponse : ResponseBase {
	public GameSprotoType.game_c2s_pet_box_to_package.response param;
	public GamePetBoxToPackageResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Reads errno and err_args from a game_c2s_pet_destroy reply, or -2L and null while param is null.
/// </summary>
public class GamePetDestroyResponse : ResponseBase {
	public GameSprotoType.game_c2s_pet_destroy.response param;
	public GamePetDestroyResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Param-backed errno and errargs for a game_c2s_pet_develop reply.
/// </summary>
public class GamePetDevelopResponse : ResponseBase {
	public GameSprotoType.game_c2s_pet_develop.response param;
	public GamePetDevelopResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Backed by a game_c2s_pet_fomation_eye_restruct reply; the next class wraps its _replace request
/// type with identical rules.
/// </summary>
public class GamePetFomationEyeRestructResponse : ResponseBase {
	public GameSprotoType.game_c2s_pet_fomation_eye_restruct.response param;
	public GamePetFomationEyeRestructResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Reads errno and err_args from a game_c2s_pet_fomation_eye_restruct_replace reply, falling back
/// to -2L and null.
/// </summary>
public class GamePetFomationEyeRestructReplaceResponse : ResponseBase {
	public GameSprotoType.game_c2s_pet_fomation_eye_restruct_replace.response param;
	public GamePetFomationEyeRestructReplaceResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Backed by a game_c2s_pet_package_to_box reply, with the same errno and errargs rules as the
/// box-to-package class.
/// </summary>
public class GamePetPackageToBoxResponse : ResponseBase {
	public GameSprotoType.game_c2s_pet_package_to_box.response param;
	public GamePetPackageToBoxResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}

/// <summary>
/// Reads errno and err_args from a game_c2s_pet_rest reply; errmsg is empty here as in every class
/// in this file.
/// </summary>
public class GamePetRestResponse : ResponseBase {
	public GameSprotoType.game_c2s_pet_rest.response param;
	public GamePetRestResponse(RequestBase request, bool timeout): base(request, timeout) {
	}
	public override long errno {
		get { return param != null ? param.errno : -2L; }
	}
	public override List<string> errargs {
		get { return param != null && param.HasErr_args ? param.err_args : null; }
	}
	public override string errmsg {
		get { 
			return string.Empty;
		}
	}
}
