/*
 * Wraps decoded server replies, one class per request kind. Each class holds the reply in a typed
 * param field and exposes its error state through the errno, errargs and errmsg overrides of
 * ResponseBase. A response is built from its RequestBase and a timeout flag, param is filled with
 * the decoded reply, and readers then query the error properties. Those properties read param
 * again on every call, with no caching. Most classes report -2 as errno while param is null and
 * pass through the reply's own errno and err_args once it is set, while a few report fixed values
 * whatever param holds.
 */
using System.Collections.Generic;

/// <summary>
/// Reply wrapper for the equip-drop request. It is also the template that later classes repeat with
/// only the param type changed, unless their own comment says otherwise, so a change to these error
/// rules has to be copied into each of them.
/// </summary>
public class GameEquipDropResponse : ResponseBase
{
	/// <summary>
	/// Decoded reply. Nothing in these classes assigns it, so it stays null from construction until
	/// set from outside, and every getter below checks for that.
	/// </summary>
	public GameSprotoType.game_c2s_equip_drop.response param;

	/// <summary>
	/// Passes the request and the timeout flag to ResponseBase unchanged and does nothing else, so
	/// param starts out null.
	/// </summary>
	public GameEquipDropResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	/// <summary>
	/// Computed on each read, so the result changes once param is filled. A null param gives -2,
	/// otherwise the reply's own errno: a reply carrying 0 yields 0, one carrying 5 yields 5. A
	/// response whose param is never set keeps reporting -2.
	/// </summary>
	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	/// <summary>
	/// Returns null in two cases: no reply yet, or a reply whose HasErr_args flag is false. This
	/// value alone cannot tell those apart, so errno is needed to spot the first. Only a reply with
	/// the flag set exposes err_args.
	/// </summary>
	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	/// <summary>
	/// Always empty. No text is built from errno or errargs here, so any message shown to a user
	/// has to be derived from those two values elsewhere.
	/// </summary>
	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Equip-recast reply wrapper with the template's rules: -2 while param is null, then the reply's
/// errno, and errargs only when HasErr_args is set.
/// </summary>
public class GameEquipRecastResponse : ResponseBase
{
	public GameSprotoType.game_c2s_equip_recast.response param;

	public GameEquipRecastResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Reply wrapper for the recast-replace request. Its logic matches the recast response; only the
/// param type differs.
/// </summary>
public class GameEquipRecastReplaceResponse : ResponseBase
{
	public GameSprotoType.game_c2s_equip_recast_replace.response param;

	public GameEquipRecastReplaceResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Equip-repair reply wrapper following the template, so a missing reply reads as errno -2 with
/// null errargs.
/// </summary>
public class GameEquipRepairResponse : ResponseBase
{
	public GameSprotoType.game_c2s_equip_repair.response param;

	public GameEquipRepairResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Equip-strengthen reply wrapper with the template's error rules.
/// </summary>
public class GameEquipStrengthenResponse : ResponseBase
{
	public GameSprotoType.game_c2s_equip_strengthen.response param;

	public GameEquipStrengthenResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Equip-up reply wrapper with the template's error rules. Its param type is
/// game_c2s_equip_up.response.
/// </summary>
public class GameEquipUpResponse : ResponseBase
{
	public GameSprotoType.game_c2s_equip_up.response param;

	public GameEquipUpResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Equip-wash reply wrapper following the template.
/// </summary>
public class GameEquipWashResponse : ResponseBase
{
	public GameSprotoType.game_c2s_equip_wash.response param;

	public GameEquipWashResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Wash-replace reply wrapper, identical in logic to the wash response apart from its param type.
/// </summary>
public class GameEquipWashReplaceResponse : ResponseBase
{
	public GameSprotoType.game_c2s_equip_wash_replace.response param;

	public GameEquipWashReplaceResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Reply wrapper for the everyday-lottery-sigh request. It follows the template, so errargs stays
/// null unless the reply both exists and sets HasErr_args.
/// </summary>
public class GameEverydayLotterySighResponse : ResponseBase
{
	public GameSprotoType.game_c2s_everyday_lottery_sigh.response param;

	public GameEverydayLotterySighResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Reply wrapper for the exchage-money request, following the template's error rules.
/// </summary>
public class GameExchageMoneyResponse : ResponseBase
{
	public GameSprotoType.game_c2s_exchage_money.response param;

	public GameExchageMoneyResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Reply wrapper for the exit-senior-question request with the template's error rules.
/// </summary>
public class GameExitSeniorQuestionResponse : ResponseBase
{
	public GameSprotoType.game_c2s_exit_senior_question.response param;

	public GameExitSeniorQuestionResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Fashion-extend reply wrapper. It and the other fashion responses below all follow the template.
/// </summary>
public class GameFashionExtendResponse : ResponseBase
{
	public GameSprotoType.game_c2s_fashion_extend.response param;

	public GameFashionExtendResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Fashion level-up reply wrapper with the template's rules.
/// </summary>
public class GameFashionLevelUpResponse : ResponseBase
{
	public GameSprotoType.game_c2s_fashion_level_up.response param;

	public GameFashionLevelUpResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Fashion-takeoff reply wrapper with the template's rules.
/// </summary>
public class GameFashionTakeoffResponse : ResponseBase
{
	public GameSprotoType.game_c2s_fashion_takeoff.response param;

	public GameFashionTakeoffResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Fashion-takeon reply wrapper with the template's rules.
/// </summary>
public class GameFashionTakeonResponse : ResponseBase
{
	public GameSprotoType.game_c2s_fashion_takeon.response param;

	public GameFashionTakeonResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Fashion-unlock reply wrapper with the template's rules.
/// </summary>
public class GameFashionUnlockResponse : ResponseBase
{
	public GameSprotoType.game_c2s_fashion_unlock.response param;

	public GameFashionUnlockResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// First-fight-data reply wrapper following the template, so errno reads -2 until param is
/// assigned.
/// </summary>
public class GameFirstFightDataResponse : ResponseBase
{
	public GameSprotoType.game_c2s_first_fight_data.response param;

	public GameFirstFightDataResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Fit-skill reply wrapper following the template.
/// </summary>
public class GameFitSkillResponse : ResponseBase
{
	public GameSprotoType.game_c2s_fit_skill.response param;

	public GameFitSkillResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Breaks the template: errno is always 0 and errargs always null, whatever param holds. No failure
/// of this request, not even a missing reply, shows through these properties.
/// </summary>
public class GameGet1v1HistoryListResponse : ResponseBase
{
	public GameSprotoType.game_c2s_get_1v1_history_list.response param;

	public GameGet1v1HistoryListResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	/// <summary>
	/// Fixed at 0 even while param is null, unlike the -2 the template classes return. Errno
	/// therefore cannot tell whether a reply arrived; only checking param for null can.
	/// </summary>
	public override long errno
	{
		get
		{
			return 0L;
		}
	}

	public override List<string> errargs
	{
		get
		{
			// Never reads param, so a reply's err_args, if it has any, are not exposed here.
			return null;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Three-day-online-reward reply wrapper following the template.
/// </summary>
public class GameGet3dayOnlineRewardResponse : ResponseBase
{
	public GameSprotoType.game_c2s_get_3day_online_reward.response param;

	public GameGet3dayOnlineRewardResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Seven-day-login-reward reply wrapper following the template.
/// </summary>
public class GameGet7dayLoginRewardResponse : ResponseBase
{
	public GameSprotoType.game_c2s_get_7day_login_reward.response param;

	public GameGet7dayLoginRewardResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Achieve-award reply wrapper with the template's error rules.
/// </summary>
public class GameGetAchieveAwardResponse : ResponseBase
{
	public GameSprotoType.game_c2s_get_achieve_award.response param;

	public GameGetAchieveAwardResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Achieve-data reply wrapper with the template's error rules.
/// </summary>
public class GameGetAchieveDataResponse : ResponseBase
{
	public GameSprotoType.game_c2s_get_achieve_data.response param;

	public GameGetAchieveDataResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Active-point-reward reply wrapper following the template.
/// </summary>
public class GameGetActivePointRewardResponse : ResponseBase
{
	public GameSprotoType.game_c2s_get_active_point_reward.response param;

	public GameGetActivePointRewardResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Activity-data reply wrapper following the template.
/// </summary>
public class GameGetActivityDataResponse : ResponseBase
{
	public GameSprotoType.game_c2s_get_activity_data.response param;

	public GameGetActivityDataResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Aim-award reply wrapper following the template.
/// </summary>
public class GameGetAimAwardResponse : ResponseBase
{
	public GameSprotoType.game_c2s_get_aim_award.response param;

	public GameGetAimAwardResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Mixed case: errno follows the template, giving -2 without a reply and the reply's errno
/// otherwise, but errargs is fixed at null.
/// </summary>
public class GameGetAimBaseInfoResponse : ResponseBase
{
	public GameSprotoType.game_c2s_get_aim_base_info.response param;

	public GameGetAimBaseInfoResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			// Ignores param entirely, including any HasErr_args flag. A reply with a nonzero errno
			// therefore arrives here with no arguments attached.
			return null;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Aim-data reply wrapper following the template.
/// </summary>
public class GameGetAimDataResponse : ResponseBase
{
	public GameSprotoType.game_c2s_get_aim_data.response param;

	public GameGetAimDataResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Aim-total-award reply wrapper following the template.
/// </summary>
public class GameGetAimTotalAwardResponse : ResponseBase
{
	public GameSprotoType.game_c2s_get_aim_total_award.response param;

	public GameGetAimTotalAwardResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			return (this.param == null) ? -2L : this.param.errno;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return (this.param == null || !this.param.HasErr_args) ? null : this.param.err_args;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Same fixed results as the 1v1 history response: errno 0 and null errargs in every case, with
/// param carrying only the reply data.
/// </summary>
public class GameGetAuctionAveragePriceResponse : ResponseBase
{
	public GameSprotoType.game_c2s_get_auction_average_price.response param;

	public GameGetAuctionAveragePriceResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			// Returns 0 regardless of param. A freshly constructed response with param still null
			// reads 0, not -2.
			return 0L;
		}
	}

	public override List<string> errargs
	{
		get
		{
			return null;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Auction-bidder-list reply wrapper with the same fixed results as the average-price response:
/// errno 0, null errargs and an empty errmsg.
/// </summary>
public class GameGetAuctionBidderListResponse : ResponseBase
{
	public GameSprotoType.game_c2s_get_auction_bidder_list.response param;

	public GameGetAuctionBidderListResponse(RequestBase request, bool timeout) : base(request, timeout)
	{
	}

	public override long errno
	{
		get
		{
			// Constant 0 whether or not param has been assigned. Whether a reply arrived has to be
			// judged by param itself.
			return 0L;
		}
	}

	public override List<string> errargs
	{
		get
		{
			// Fixed null. Unlike the template classes, HasErr_args and err_args are never
			// consulted.
			return null;
		}
	}

	public override string errmsg
	{
		get
		{
			return string.Empty;
		}
	}
}
