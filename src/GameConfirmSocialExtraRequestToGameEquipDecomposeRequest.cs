/*
 * Wraps client-to-server sproto request bodies of the game protocol in RequestBase subclasses, so
 * callers get a typed body to fill and a typed view of the reply. Each class creates its own
 * game_c2s_*.request instance in the public param field when it is constructed. It returns that
 * same instance through the sproto_param override and passes requester and tag to the RequestBase
 * constructor unchanged. All classes except GameDelFoeRequest and GameDoZoneCommondRequest also
 * add cast_response, which downcasts the inherited response field to the matching *Response type.
 * The getter returns the live body object, not a copy, so param fields should be set before
 * anything reads sproto_param.
 */
using UnityEngine;
using Sproto;

#region GameConfirmSocialExtraRequest
/// <summary>
/// Typed wrapper for game_c2s_confirm_social_extra. The body is allocated together with the object,
/// so param is not null unless a caller reassigns the public field.
/// </summary>
public class GameConfirmSocialExtraRequest:RequestBase
{
	public GameSprotoType.game_c2s_confirm_social_extra.request param = new GameSprotoType.game_c2s_confirm_social_extra.request();
	/// <summary>
	/// Only forwards requester and tag to RequestBase. The body keeps its default field values
	/// until the caller sets them.
	/// </summary>
	public GameConfirmSocialExtraRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	/// <summary>
	/// Returns the param instance itself, typed as SprotoTypeBase. Changes made to param after this
	/// getter is read still show through the returned reference.
	/// </summary>
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	/// <summary>
	/// Explicit downcast of the inherited response. A value of another type throws
	/// InvalidCastException, and a null reference comes back as null.
	/// </summary>
	public GameConfirmSocialExtraResponse cast_response
	{
		get
		{
			return (GameConfirmSocialExtraResponse)response;
		}
	}
}
#endregion

#region GameConfirtEnterPvpRequest
/// <summary>
/// Binds game_c2s_confirt_enter_pvp.request to GameConfirtEnterPvpResponse, with names used exactly
/// as spelled. If the message changes, the param type and the cast target have to change together.
/// </summary>
public class GameConfirtEnterPvpRequest:RequestBase
{
	public GameSprotoType.game_c2s_confirt_enter_pvp.request param = new GameSprotoType.game_c2s_confirt_enter_pvp.request();
	public GameConfirtEnterPvpRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameConfirtEnterPvpResponse cast_response
	{
		get
		{
			return (GameConfirtEnterPvpResponse)response;
		}
	}
}
#endregion

#region GameCreateGroupRequest
/// <summary>
/// Wrapper for game_c2s_create_group. param holds the body, and cast_response reads the reply as
/// GameCreateGroupResponse.
/// </summary>
public class GameCreateGroupRequest:RequestBase
{
	public GameSprotoType.game_c2s_create_group.request param = new GameSprotoType.game_c2s_create_group.request();
	public GameCreateGroupRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	/// <summary>
	/// Holds no state of its own. Each read casts response again, so it reflects whatever response
	/// holds at that moment.
	/// </summary>
	public GameCreateGroupResponse cast_response
	{
		get
		{
			return (GameCreateGroupResponse)response;
		}
	}
}
#endregion

#region GameCreateLeagueRequest
/// <summary>
/// Wrapper for game_c2s_create_league. sproto_param and param refer to the same object as long as
/// param is not replaced.
/// </summary>
public class GameCreateLeagueRequest:RequestBase
{
	public GameSprotoType.game_c2s_create_league.request param = new GameSprotoType.game_c2s_create_league.request();
	public GameCreateLeagueRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameCreateLeagueResponse cast_response
	{
		get
		{
			return (GameCreateLeagueResponse)response;
		}
	}
}
#endregion

#region GameCreateLeagueRespRequest
/// <summary>
/// Pairs game_c2s_create_league_resp with GameCreateLeagueRespResponse. Despite the _resp suffix,
/// the body here is still a request type, held in param like the others.
/// </summary>
public class GameCreateLeagueRespRequest:RequestBase
{
	public GameSprotoType.game_c2s_create_league_resp.request param = new GameSprotoType.game_c2s_create_league_resp.request();
	public GameCreateLeagueRespRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameCreateLeagueRespResponse cast_response
	{
		get
		{
			return (GameCreateLeagueRespResponse)response;
		}
	}
}
#endregion

#region GameCreateRoleRequest
/// <summary>
/// Wrapper for game_c2s_create_role. The constructor hands the tag to RequestBase, and this class
/// keeps no copy of it.
/// </summary>
public class GameCreateRoleRequest:RequestBase
{
	public GameSprotoType.game_c2s_create_role.request param = new GameSprotoType.game_c2s_create_role.request();
	public GameCreateRoleRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameCreateRoleResponse cast_response
	{
		get
		{
			return (GameCreateRoleResponse)response;
		}
	}
}
#endregion

#region GameCreateTalkGroupRequest
/// <summary>
/// Wrapper for game_c2s_create_talk_group, built from the same three members as its neighbours:
/// param, the sproto_param override and cast_response.
/// </summary>
public class GameCreateTalkGroupRequest:RequestBase
{
	public GameSprotoType.game_c2s_create_talk_group.request param = new GameSprotoType.game_c2s_create_talk_group.request();
	public GameCreateTalkGroupRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameCreateTalkGroupResponse cast_response
	{
		get
		{
			return (GameCreateTalkGroupResponse)response;
		}
	}
}
#endregion

#region GameDealGroupLeaderApplyRequest
/// <summary>
/// Wrapper for game_c2s_deal_group_leader_apply. The cast succeeds only if response holds a
/// GameDealGroupLeaderApplyResponse or a subclass of it.
/// </summary>
public class GameDealGroupLeaderApplyRequest:RequestBase
{
	public GameSprotoType.game_c2s_deal_group_leader_apply.request param = new GameSprotoType.game_c2s_deal_group_leader_apply.request();
	public GameDealGroupLeaderApplyRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameDealGroupLeaderApplyResponse cast_response
	{
		get
		{
			return (GameDealGroupLeaderApplyResponse)response;
		}
	}
}
#endregion

#region GameDealLeagueApplyRequest
/// <summary>
/// Wrapper for game_c2s_deal_league_apply. Nothing here copies or checks param, so its contents are
/// whatever the caller last wrote.
/// </summary>
public class GameDealLeagueApplyRequest:RequestBase
{
	public GameSprotoType.game_c2s_deal_league_apply.request param = new GameSprotoType.game_c2s_deal_league_apply.request();
	public GameDealLeagueApplyRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameDealLeagueApplyResponse cast_response
	{
		get
		{
			return (GameDealLeagueApplyResponse)response;
		}
	}
}
#endregion

#region GameDealLeagueInviteRequest
/// <summary>
/// Wrapper for game_c2s_deal_league_invite. Its cast_response throws if response was filled with a
/// different reply type.
/// </summary>
public class GameDealLeagueInviteRequest:RequestBase
{
	public GameSprotoType.game_c2s_deal_league_invite.request param = new GameSprotoType.game_c2s_deal_league_invite.request();
	public GameDealLeagueInviteRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameDealLeagueInviteResponse cast_response
	{
		get
		{
			return (GameDealLeagueInviteResponse)response;
		}
	}
}
#endregion

#region GameDecomposeItemRequest
/// <summary>
/// Wrapper for game_c2s_decompose_item. This is a separate message from game_c2s_equip_decompose at
/// the end of the file, with its own body and response types.
/// </summary>
public class GameDecomposeItemRequest:RequestBase
{
	public GameSprotoType.game_c2s_decompose_item.request param = new GameSprotoType.game_c2s_decompose_item.request();
	public GameDecomposeItemRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameDecomposeItemResponse cast_response
	{
		get
		{
			return (GameDecomposeItemResponse)response;
		}
	}
}
#endregion

#region GameDelFoeRequest
/// <summary>
/// Wrapper for game_c2s_del_foe, and unlike most classes here it has no cast_response. Callers
/// reading its reply must cast the inherited response field themselves.
/// </summary>
public class GameDelFoeRequest:RequestBase
{
	public GameSprotoType.game_c2s_del_foe.request param = new GameSprotoType.game_c2s_del_foe.request();
	public GameDelFoeRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}
}
#endregion

#region GameDelSocailExtraRequest
/// <summary>
/// Wrapper for game_c2s_del_socail_extra, named as it stands. Its body and response types are
/// distinct from those of game_c2s_confirm_social_extra above.
/// </summary>
public class GameDelSocailExtraRequest:RequestBase
{
	public GameSprotoType.game_c2s_del_socail_extra.request param = new GameSprotoType.game_c2s_del_socail_extra.request();
	public GameDelSocailExtraRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameDelSocailExtraResponse cast_response
	{
		get
		{
			return (GameDelSocailExtraResponse)response;
		}
	}
}
#endregion

#region GameDelSocialRelateRequest
/// <summary>
/// Wrapper for game_c2s_del_social_relate. The reply is read through GameDelSocialRelateResponse.
/// </summary>
public class GameDelSocialRelateRequest:RequestBase
{
	public GameSprotoType.game_c2s_del_social_relate.request param = new GameSprotoType.game_c2s_del_social_relate.request();
	public GameDelSocialRelateRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameDelSocialRelateResponse cast_response
	{
		get
		{
			return (GameDelSocialRelateResponse)response;
		}
	}
}
#endregion

#region GameDeleteMailRequest
/// <summary>
/// Wrapper for game_c2s_delete_mail. Fill param before handing the object on, since the getter
/// exposes the live instance.
/// </summary>
public class GameDeleteMailRequest:RequestBase
{
	public GameSprotoType.game_c2s_delete_mail.request param = new GameSprotoType.game_c2s_delete_mail.request();
	public GameDeleteMailRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameDeleteMailResponse cast_response
	{
		get
		{
			return (GameDeleteMailResponse)response;
		}
	}
}
#endregion

#region GameDepositItemRequest
/// <summary>
/// Wrapper for game_c2s_deposit_item, following the shared pattern of body field, override and
/// typed reply.
/// </summary>
public class GameDepositItemRequest:RequestBase
{
	public GameSprotoType.game_c2s_deposit_item.request param = new GameSprotoType.game_c2s_deposit_item.request();
	public GameDepositItemRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameDepositItemResponse cast_response
	{
		get
		{
			return (GameDepositItemResponse)response;
		}
	}
}
#endregion

#region GameDestroyItemRequest
/// <summary>
/// Wrapper for game_c2s_destroy_item. param starts with the request type's default values for every
/// field.
/// </summary>
public class GameDestroyItemRequest:RequestBase
{
	public GameSprotoType.game_c2s_destroy_item.request param = new GameSprotoType.game_c2s_destroy_item.request();
	public GameDestroyItemRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameDestroyItemResponse cast_response
	{
		get
		{
			return (GameDestroyItemResponse)response;
		}
	}
}
#endregion

#region GameDoFoeRequest
/// <summary>
/// Wrapper for game_c2s_do_foe. Unlike GameDelFoeRequest, it offers a typed cast_response.
/// </summary>
public class GameDoFoeRequest:RequestBase
{
	public GameSprotoType.game_c2s_do_foe.request param = new GameSprotoType.game_c2s_do_foe.request();
	public GameDoFoeRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameDoFoeResponse cast_response
	{
		get
		{
			return (GameDoFoeResponse)response;
		}
	}
}
#endregion

#region GameDoGsCommondRequest
/// <summary>
/// Wrapper for game_c2s_do_gs_commond, named as it stands. The reply is cast to
/// GameDoGsCommondResponse.
/// </summary>
public class GameDoGsCommondRequest:RequestBase
{
	public GameSprotoType.game_c2s_do_gs_commond.request param = new GameSprotoType.game_c2s_do_gs_commond.request();
	public GameDoGsCommondRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameDoGsCommondResponse cast_response
	{
		get
		{
			return (GameDoGsCommondResponse)response;
		}
	}
}
#endregion

#region GameDoSweepRequest
/// <summary>
/// Wrapper for game_c2s_do_sweep. A cast of a null response yields null rather than throwing.
/// </summary>
public class GameDoSweepRequest:RequestBase
{
	public GameSprotoType.game_c2s_do_sweep.request param = new GameSprotoType.game_c2s_do_sweep.request();
	public GameDoSweepRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameDoSweepResponse cast_response
	{
		get
		{
			return (GameDoSweepResponse)response;
		}
	}
}
#endregion

#region GameDoXmaterialRequest
/// <summary>
/// Wrapper for game_c2s_do_xmaterial, with the message and response names used exactly as declared.
/// </summary>
public class GameDoXmaterialRequest:RequestBase
{
	public GameSprotoType.game_c2s_do_xmaterial.request param = new GameSprotoType.game_c2s_do_xmaterial.request();
	public GameDoXmaterialRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameDoXmaterialResponse cast_response
	{
		get
		{
			return (GameDoXmaterialResponse)response;
		}
	}
}
#endregion

#region GameDoZoneCommondRequest
/// <summary>
/// Wrapper for game_c2s_do_zone_commond. Like GameDelFoeRequest, it has no cast_response, so only
/// the untyped inherited response is available.
/// </summary>
public class GameDoZoneCommondRequest:RequestBase
{
	public GameSprotoType.game_c2s_do_zone_commond.request param = new GameSprotoType.game_c2s_do_zone_commond.request();
	public GameDoZoneCommondRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}
}
#endregion

#region GameDrawEverydayLotteryRequest
/// <summary>
/// Wrapper for game_c2s_draw_everyday_lottery. The body and the typed reply follow the shared
/// pattern.
/// </summary>
public class GameDrawEverydayLotteryRequest:RequestBase
{
	public GameSprotoType.game_c2s_draw_everyday_lottery.request param = new GameSprotoType.game_c2s_draw_everyday_lottery.request();
	public GameDrawEverydayLotteryRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameDrawEverydayLotteryResponse cast_response
	{
		get
		{
			return (GameDrawEverydayLotteryResponse)response;
		}
	}
}
#endregion

#region GameEnterGameworldRequest
/// <summary>
/// Wrapper for game_c2s_enter_gameworld. cast_response reads the reply as
/// GameEnterGameworldResponse.
/// </summary>
public class GameEnterGameworldRequest:RequestBase
{
	public GameSprotoType.game_c2s_enter_gameworld.request param = new GameSprotoType.game_c2s_enter_gameworld.request();
	public GameEnterGameworldRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameEnterGameworldResponse cast_response
	{
		get
		{
			return (GameEnterGameworldResponse)response;
		}
	}
}
#endregion

#region GameEnterMapRequest
/// <summary>
/// Wrapper for game_c2s_enter_map. Replacing param also changes what sproto_param returns, because
/// the getter reads the field on each call.
/// </summary>
public class GameEnterMapRequest:RequestBase
{
	public GameSprotoType.game_c2s_enter_map.request param = new GameSprotoType.game_c2s_enter_map.request();
	public GameEnterMapRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameEnterMapResponse cast_response
	{
		get
		{
			return (GameEnterMapResponse)response;
		}
	}
}
#endregion

#region GameEnterQueueRequest
/// <summary>
/// Wrapper for game_c2s_enter_queue, paired with GameEnterQueueResponse.
/// </summary>
public class GameEnterQueueRequest:RequestBase
{
	public GameSprotoType.game_c2s_enter_queue.request param = new GameSprotoType.game_c2s_enter_queue.request();
	public GameEnterQueueRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameEnterQueueResponse cast_response
	{
		get
		{
			return (GameEnterQueueResponse)response;
		}
	}
}
#endregion

#region GameEnterRankRequest
/// <summary>
/// Wrapper for game_c2s_enter_rank, paired with GameEnterRankResponse.
/// </summary>
public class GameEnterRankRequest:RequestBase
{
	public GameSprotoType.game_c2s_enter_rank.request param = new GameSprotoType.game_c2s_enter_rank.request();
	public GameEnterRankRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameEnterRankResponse cast_response
	{
		get
		{
			return (GameEnterRankResponse)response;
		}
	}
}
#endregion

#region GameEquipAllStrengthenRequest
/// <summary>
/// Wrapper for game_c2s_equip_all_strengthen. param is one body object per wrapper instance, not
/// one per equipment item.
/// </summary>
public class GameEquipAllStrengthenRequest:RequestBase
{
	public GameSprotoType.game_c2s_equip_all_strengthen.request param = new GameSprotoType.game_c2s_equip_all_strengthen.request();
	public GameEquipAllStrengthenRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameEquipAllStrengthenResponse cast_response
	{
		get
		{
			return (GameEquipAllStrengthenResponse)response;
		}
	}
}
#endregion

#region GameEquipAppraisalRequest
/// <summary>
/// Wrapper for game_c2s_equip_appraisal. The reply cast targets GameEquipAppraisalResponse.
/// </summary>
public class GameEquipAppraisalRequest:RequestBase
{
	public GameSprotoType.game_c2s_equip_appraisal.request param = new GameSprotoType.game_c2s_equip_appraisal.request();
	public GameEquipAppraisalRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameEquipAppraisalResponse cast_response
	{
		get
		{
			return (GameEquipAppraisalResponse)response;
		}
	}
}
#endregion

#region GameEquipBreachRequest
/// <summary>
/// Wrapper for game_c2s_equip_breach, following the same body, override and cast layout.
/// </summary>
public class GameEquipBreachRequest:RequestBase
{
	public GameSprotoType.game_c2s_equip_breach.request param = new GameSprotoType.game_c2s_equip_breach.request();
	public GameEquipBreachRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameEquipBreachResponse cast_response
	{
		get
		{
			return (GameEquipBreachResponse)response;
		}
	}
}
#endregion

#region GameEquipDecomposeRequest
/// <summary>
/// Wrapper for game_c2s_equip_decompose. Its reply type, GameEquipDecomposeResponse, is separate
/// from the one used by GameDecomposeItemRequest.
/// </summary>
public class GameEquipDecomposeRequest:RequestBase
{
	public GameSprotoType.game_c2s_equip_decompose.request param = new GameSprotoType.game_c2s_equip_decompose.request();
	public GameEquipDecomposeRequest (RequesterBase requester, int tag)
		:base(requester, tag)
	{

	}
	
	override public SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameEquipDecomposeResponse cast_response
	{
		get
		{
			return (GameEquipDecomposeResponse)response;
		}
	}
}
#endregion
