/// <summary>
/// Wraps individual client-to-server game messages in request objects that all follow one pattern.
/// Each class creates its own GameSprotoType message in the param field and passes the requester
/// and tag it is given to the RequestBase constructor. It returns that same param object from the
/// sproto_param override, so whatever reads sproto_param sees the fields the caller filled in. Most
/// classes also offer cast_response, which casts the inherited response member to the Response
/// class with the matching name. The expected order is to construct the request, set fields on
/// param, and read cast_response only once response holds that matching type.
/// </summary>
public class GameSkillUpgradeRequest : RequestBase
{
	/// <summary>
	/// Each request object gets its own fresh message here, so two requests never share fields. The
	/// field is public and not readonly. Assigning a different message object changes what
	/// sproto_param returns from then on, because the getter reads the field on every call.
	/// </summary>
	public GameSprotoType.game_c2s_skill_upgrade.request param = new GameSprotoType.game_c2s_skill_upgrade.request ();

	/// <summary>
	/// Does nothing beyond forwarding requester and tag. C# runs field initializers before the base
	/// constructor call, so param is already set even if the RequestBase constructor reads
	/// sproto_param.
	/// </summary>
	public GameSkillUpgradeRequest(RequesterBase requester, int tag): base(requester, tag) {}

	/// <summary>
	/// Hands out the live param object rather than a copy, typed as the shared
	/// Sproto.SprotoTypeBase. Code holding only a RequestBase can reach the message this way, and
	/// edits made to param later are visible on the next read.
	/// </summary>
	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	/// <summary>
	/// An explicit reference cast of the inherited response member. If response holds an object of
	/// any other type, this throws InvalidCastException, so read it only where the reply is known
	/// to belong to this request.
	/// </summary>
	public GameSkillUpgradeResponse cast_response { get { return (GameSkillUpgradeResponse)response; } }
}
/// <summary>
/// Same shape as GameSkillUpgradeRequest, built on the social send flower message. Set the fields
/// on param before the request is used, because sproto_param returns that very object.
/// </summary>
public class GameSocialSendFlowerRequest : RequestBase
{
	public GameSprotoType.game_c2s_social_send_flower.request param = new GameSprotoType.game_c2s_social_send_flower.request ();

	public GameSocialSendFlowerRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameSocialSendFlowerResponse cast_response { get { return (GameSocialSendFlowerResponse)response; } }
}
/// <summary>
/// Pairs the social send item message with GameSocialSendItemResponse through cast_response.
/// </summary>
public class GameSocialSendItemRequest : RequestBase
{
	public GameSprotoType.game_c2s_social_send_item.request param = new GameSprotoType.game_c2s_social_send_item.request ();

	public GameSocialSendItemRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameSocialSendItemResponse cast_response { get { return (GameSocialSendItemResponse)response; } }
}
/// <summary>
/// The Packge spelling runs through the request, message and response names alike, so all three
/// must be renamed together or the cast and the message type stop matching.
/// </summary>
public class GameSortPackgeRequest : RequestBase
{
	public GameSprotoType.game_c2s_sort_packge.request param = new GameSprotoType.game_c2s_sort_packge.request ();

	public GameSortPackgeRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameSortPackgeResponse cast_response { get { return (GameSortPackgeResponse)response; } }
}
/// <summary>
/// Wraps the special shop buy message. Fields written to param are exactly what sproto_param
/// exposes.
/// </summary>
public class GameSpecialShopBuyRequest : RequestBase
{
	public GameSprotoType.game_c2s_special_shop_buy.request param = new GameSprotoType.game_c2s_special_shop_buy.request ();

	public GameSpecialShopBuyRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameSpecialShopBuyResponse cast_response { get { return (GameSpecialShopBuyResponse)response; } }
}
/// <summary>
/// The stall classes that follow each hold a different stall message. Apart from that message and
/// the response type they cast to, they do not differ.
/// </summary>
public class GameStallBuyItemRequest : RequestBase
{
	public GameSprotoType.game_c2s_stall_buy_item.request param = new GameSprotoType.game_c2s_stall_buy_item.request ();

	public GameStallBuyItemRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameStallBuyItemResponse cast_response { get { return (GameStallBuyItemResponse)response; } }
}
/// <summary>
/// Wraps the stall follow operate message and pairs it with GameStallFollowOperateResponse.
/// </summary>
public class GameStallFollowOperateRequest : RequestBase
{
	public GameSprotoType.game_c2s_stall_follow_operate.request param = new GameSprotoType.game_c2s_stall_follow_operate.request ();

	public GameStallFollowOperateRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameStallFollowOperateResponse cast_response { get { return (GameStallFollowOperateResponse)response; } }
}
/// <summary>
/// Holds the stall id info list message. Each new instance starts with a freshly constructed,
/// unfilled message.
/// </summary>
public class GameStallIdInfoListRequest : RequestBase
{
	public GameSprotoType.game_c2s_stall_id_info_list.request param = new GameSprotoType.game_c2s_stall_id_info_list.request ();

	public GameStallIdInfoListRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameStallIdInfoListResponse cast_response { get { return (GameStallIdInfoListResponse)response; } }
}
public class GameStallInfoListRequest : RequestBase
{
	public GameSprotoType.game_c2s_stall_info_list.request param = new GameSprotoType.game_c2s_stall_info_list.request ();

	public GameStallInfoListRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameStallInfoListResponse cast_response { get { return (GameStallInfoListResponse)response; } }
}
/// <summary>
/// The off sale and on sale wrappers use separate message types, so a param filled for one cannot
/// be placed in the other without a compile error.
/// </summary>
public class GameStallOffSaleRequest : RequestBase
{
	public GameSprotoType.game_c2s_stall_off_sale.request param = new GameSprotoType.game_c2s_stall_off_sale.request ();

	public GameStallOffSaleRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameStallOffSaleResponse cast_response { get { return (GameStallOffSaleResponse)response; } }
}
public class GameStallOnSaleRequest : RequestBase
{
	public GameSprotoType.game_c2s_stall_on_sale.request param = new GameSprotoType.game_c2s_stall_on_sale.request ();

	public GameStallOnSaleRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameStallOnSaleResponse cast_response { get { return (GameStallOnSaleResponse)response; } }
}
/// <summary>
/// Wraps the start bonus message, following the same construct, fill, then cast order.
/// </summary>
public class GameStartBonusRequest : RequestBase
{
	public GameSprotoType.game_c2s_start_bonus.request param = new GameSprotoType.game_c2s_start_bonus.request ();

	public GameStartBonusRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameStartBonusResponse cast_response { get { return (GameStartBonusResponse)response; } }
}
/// <summary>
/// Wraps the start league vote message. cast_response throws InvalidCastException if response holds
/// anything other than GameStartLeagueVoteResponse.
/// </summary>
public class GameStartLeagueVoteRequest : RequestBase
{
	public GameSprotoType.game_c2s_start_league_vote.request param = new GameSprotoType.game_c2s_start_league_vote.request ();

	public GameStartLeagueVoteRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameStartLeagueVoteResponse cast_response { get { return (GameStartLeagueVoteResponse)response; } }
}
public class GameStartMarryPartyRequest : RequestBase
{
	public GameSprotoType.game_c2s_start_marry_party.request param = new GameSprotoType.game_c2s_start_marry_party.request ();

	public GameStartMarryPartyRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameStartMarryPartyResponse cast_response { get { return (GameStartMarryPartyResponse)response; } }
}
/// <summary>
/// The four stone classes starting here each own a distinct stone message and a matching Response
/// type.
/// </summary>
public class GameStoneComposeRequest : RequestBase
{
	public GameSprotoType.game_c2s_stone_compose.request param = new GameSprotoType.game_c2s_stone_compose.request ();

	public GameStoneComposeRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameStoneComposeResponse cast_response { get { return (GameStoneComposeResponse)response; } }
}
public class GameStoneDropRequest : RequestBase
{
	public GameSprotoType.game_c2s_stone_drop.request param = new GameSprotoType.game_c2s_stone_drop.request ();

	public GameStoneDropRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameStoneDropResponse cast_response { get { return (GameStoneDropResponse)response; } }
}
public class GameStoneUpRequest : RequestBase
{
	public GameSprotoType.game_c2s_stone_up.request param = new GameSprotoType.game_c2s_stone_up.request ();

	public GameStoneUpRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameStoneUpResponse cast_response { get { return (GameStoneUpResponse)response; } }
}
public class GameStoneUpgradeRequest : RequestBase
{
	public GameSprotoType.game_c2s_stone_upgrade.request param = new GameSprotoType.game_c2s_stone_upgrade.request ();

	public GameStoneUpgradeRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameStoneUpgradeResponse cast_response { get { return (GameStoneUpgradeResponse)response; } }
}
/// <summary>
/// Wraps the store package message. Its constructor adds nothing beyond the base call.
/// </summary>
public class GameStorePackageRequest : RequestBase
{
	public GameSprotoType.game_c2s_store_package.request param = new GameSprotoType.game_c2s_store_package.request ();

	public GameStorePackageRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameStorePackageResponse cast_response { get { return (GameStorePackageResponse)response; } }
}
public class GameStrongerListRequest : RequestBase
{
	public GameSprotoType.game_c2s_stronger_list.request param = new GameSprotoType.game_c2s_stronger_list.request ();

	public GameStrongerListRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameStrongerListResponse cast_response { get { return (GameStrongerListResponse)response; } }
}
/// <summary>
/// Wraps the sync player message, with GameSyncPlayerResponse as the cast target.
/// </summary>
public class GameSyncPlayerRequest : RequestBase
{
	public GameSprotoType.game_c2s_sync_player.request param = new GameSprotoType.game_c2s_sync_player.request ();

	public GameSyncPlayerRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameSyncPlayerResponse cast_response { get { return (GameSyncPlayerResponse)response; } }
}
/// <summary>
/// Unlike most classes here, this one declares no cast_response. Code reading its reply works with
/// the base response member directly and makes any cast itself.
/// </summary>
public class GameSyncZoneDataRequest : RequestBase
{
	public GameSprotoType.game_c2s_sync_zone_data.request param = new GameSprotoType.game_c2s_sync_zone_data.request ();

	public GameSyncZoneDataRequest(RequesterBase requester, int tag): base(requester, tag) {}

	/// <summary>
	/// Returns the zone data message object held in param, the same instance on every call unless
	/// param is reassigned.
	/// </summary>
	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }
}
/// <summary>
/// The five talisman classes from here on follow the full pattern, each with its own talisman
/// message and Response type.
/// </summary>
public class GameTalismanAppraiseRequest : RequestBase
{
	public GameSprotoType.game_c2s_talisman_appraise.request param = new GameSprotoType.game_c2s_talisman_appraise.request ();

	public GameTalismanAppraiseRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameTalismanAppraiseResponse cast_response { get { return (GameTalismanAppraiseResponse)response; } }
}
public class GameTalismanDecomposeRequest : RequestBase
{
	public GameSprotoType.game_c2s_talisman_decompose.request param = new GameSprotoType.game_c2s_talisman_decompose.request ();

	public GameTalismanDecomposeRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameTalismanDecomposeResponse cast_response { get { return (GameTalismanDecomposeResponse)response; } }
}
public class GameTalismanDropRequest : RequestBase
{
	public GameSprotoType.game_c2s_talisman_drop.request param = new GameSprotoType.game_c2s_talisman_drop.request ();

	public GameTalismanDropRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameTalismanDropResponse cast_response { get { return (GameTalismanDropResponse)response; } }
}
public class GameTalismanRecoinRequest : RequestBase
{
	public GameSprotoType.game_c2s_talisman_recoin.request param = new GameSprotoType.game_c2s_talisman_recoin.request ();

	public GameTalismanRecoinRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameTalismanRecoinResponse cast_response { get { return (GameTalismanRecoinResponse)response; } }
}
public class GameTalismanUpRequest : RequestBase
{
	public GameSprotoType.game_c2s_talisman_up.request param = new GameSprotoType.game_c2s_talisman_up.request ();

	public GameTalismanUpRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameTalismanUpResponse cast_response { get { return (GameTalismanUpResponse)response; } }
}
/// <summary>
/// Like GameSyncZoneDataRequest, this class declares no cast_response accessor, so only the untyped
/// response member is available for its reply.
/// </summary>
public class GameTalkGroupDismissRequest : RequestBase
{
	public GameSprotoType.game_c2s_talk_group_dismiss.request param = new GameSprotoType.game_c2s_talk_group_dismiss.request ();

	public GameTalkGroupDismissRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }
}
/// <summary>
/// Wraps the talk group insert message and, unlike the dismiss request above, offers a typed cast
/// to GameTalkGroupInsertResponse.
/// </summary>
public class GameTalkGroupInsertRequest : RequestBase
{
	public GameSprotoType.game_c2s_talk_group_insert.request param = new GameSprotoType.game_c2s_talk_group_insert.request ();

	public GameTalkGroupInsertRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameTalkGroupInsertResponse cast_response { get { return (GameTalkGroupInsertResponse)response; } }
}
public class GameTalkGroupListRequest : RequestBase
{
	public GameSprotoType.game_c2s_talk_group_list.request param = new GameSprotoType.game_c2s_talk_group_list.request ();

	public GameTalkGroupListRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameTalkGroupListResponse cast_response { get { return (GameTalkGroupListResponse)response; } }
}
/// <summary>
/// Wraps the talk group remove message. cast_response expects GameTalkGroupRemoveResponse.
/// </summary>
public class GameTalkGroupRemoveRequest : RequestBase
{
	public GameSprotoType.game_c2s_talk_group_remove.request param = new GameSprotoType.game_c2s_talk_group_remove.request ();

	public GameTalkGroupRemoveRequest(RequesterBase requester, int tag): base(requester, tag) {}

	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }

	public GameTalkGroupRemoveResponse cast_response { get { return (GameTalkGroupRemoveResponse)response; } }
}
/// <summary>
/// Declares only param, the constructor and sproto_param, with no typed response accessor. It is
/// the third such class here, after the zone data and talk group dismiss requests.
/// </summary>
public class GameTaskTimeoutRequest : RequestBase
{
	public GameSprotoType.game_c2s_task_timeout.request param = new GameSprotoType.game_c2s_task_timeout.request ();

	public GameTaskTimeoutRequest(RequesterBase requester, int tag): base(requester, tag) {}

	/// <summary>
	/// Exposes the task timeout message held in param, so any fields set there before use are what
	/// sproto_param hands out.
	/// </summary>
	public override Sproto.SprotoTypeBase sproto_param { get { return param; } }
}
