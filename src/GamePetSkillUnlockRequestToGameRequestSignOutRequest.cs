/*
 * Wraps client-to-server game messages in request classes built on RequestBase, with one class per
 * message. Each class creates its own body object from the matching game_c2s_ request type and
 * stores it in param. The sproto_param override hands that same object back as SprotoTypeBase, so
 * code that knows only RequestBase can reach the body. Most classes also offer cast_response,
 * which reads the inherited response member as the matching typed response at the moment of the
 * call. A caller constructs a request with a requester and an int tag, then fills fields on param,
 * and no two instances share a body.
 */
using GameSprotoType;
using Sproto;

/// <summary>
/// c2s_pet_skill_unlock request自动生成
/// </summary>
public class GamePetSkillUnlockRequest : RequestBase

{
	/// <summary>
	/// The body exists as soon as the object is built, so callers can set its fields at once
	/// without a null check. The field is public and writable, and sproto_param reads it on every
	/// access. So after param = other, sproto_param returns other and the first body is no longer
	/// reachable through this instance.
	/// </summary>
	public game_c2s_pet_skill_unlock.request param = new game_c2s_pet_skill_unlock.request();

	/// <summary>
	/// Both arguments go unchanged to RequestBase. This class keeps no copy of requester or tag and
	/// adds no checks on them.
	/// </summary>
	public GamePetSkillUnlockRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   /// <summary>
   /// Returns the stored instance, not a copy, typed as SprotoTypeBase. Edits made to param after
   /// an earlier read of sproto_param are still seen through that earlier reference.
   /// </summary>
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	/// <summary>
	/// Uses an explicit cast on the inherited response. A null response gives null, but an object
	/// of any other type throws InvalidCastException instead of quietly returning null.
	/// </summary>
	public GamePetSkillUnlockResponse cast_response{
        get { return (GamePetSkillUnlockResponse)this.response; }
    }
}
/// <summary>
/// c2s_pet_skill_upgrade request自动生成
/// </summary>
public class GamePetSkillUpgradeRequest : RequestBase

{
	/// <summary>
	/// Each instance gets its own body, so two GamePetSkillUpgradeRequest objects never share field
	/// values.
	/// </summary>
	public game_c2s_pet_skill_upgrade.request param = new game_c2s_pet_skill_upgrade.request();

	public GamePetSkillUpgradeRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	/// <summary>
	/// The result is the same object held in response, so changes made through it are also visible
	/// through the base member.
	/// </summary>
	public GamePetSkillUpgradeResponse cast_response{
        get { return (GamePetSkillUpgradeResponse)this.response; }
    }
}
/// <summary>
/// c2s_pet_upgrade request自动生成
/// </summary>
public class GamePetUpgradeRequest : RequestBase

{
	/// <summary>
	/// Fields left unset on this body keep whatever defaults the game_c2s_pet_upgrade.request
	/// constructor gives them.
	/// </summary>
	public game_c2s_pet_upgrade.request param = new game_c2s_pet_upgrade.request();

	public GamePetUpgradeRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	/// <summary>
	/// Nothing is cached here: each read casts response again, so a later change to response shows
	/// up on the next access.
	/// </summary>
	public GamePetUpgradeResponse cast_response{
        get { return (GamePetUpgradeResponse)this.response; }
    }
}
/// <summary>
/// c2s_pet_wash request自动生成
/// </summary>
public class GamePetWashRequest : RequestBase

{
	/// <summary>
	/// Declared with an initializer, so the body is created before the base constructor call in the
	/// initializer list runs.
	/// </summary>
	public game_c2s_pet_wash.request param = new game_c2s_pet_wash.request();

	public GamePetWashRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	/// <summary>
	/// Reading this while response is still null yields null, so callers should test the result
	/// before using its fields.
	/// </summary>
	public GamePetWashResponse cast_response{
        get { return (GamePetWashResponse)this.response; }
    }
}
/// <summary>
/// c2s_pet_wash_replace request自动生成
/// </summary>
public class GamePetWashReplaceRequest : RequestBase

{
	/// <summary>
	/// The setter is public, so setting param to null makes sproto_param return null as well.
	/// </summary>
	public game_c2s_pet_wash_replace.request param = new game_c2s_pet_wash_replace.request();

	public GamePetWashReplaceRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	/// <summary>
	/// A response of another type, for example one meant for GamePetWashRequest, would throw here.
	/// </summary>
	public GamePetWashReplaceResponse cast_response{
        get { return (GamePetWashReplaceResponse)this.response; }
    }
}
/// <summary>
/// c2s_ping_game request自动生成
/// </summary>
public class GamePingGameRequest : RequestBase

{
	/// <summary>
	/// Created fresh per instance like the others, so reusing one GamePingGameRequest object means
	/// keeping the field values set on it earlier.
	/// </summary>
	public game_c2s_ping_game.request param = new game_c2s_ping_game.request();

	public GamePingGameRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	public GamePingGameResponse cast_response{
        get { return (GamePingGameResponse)this.response; }
    }
}
/// <summary>
/// c2s_ping_zone request自动生成
/// </summary>
public class GamePingZoneRequest : RequestBase

{
	/// <summary>
	/// This class declares no cast_response, so callers get only the untyped inherited response and
	/// must cast it themselves.
	/// </summary>
	public game_c2s_ping_zone.request param = new game_c2s_ping_zone.request();

	public GamePingZoneRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   /// <summary>
   /// Same pattern as the other overrides: the stored body is handed back unchanged, with no
   /// validation of its fields.
   /// </summary>
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
}
/// <summary>
/// c2s_player_dalay_data request自动生成
/// </summary>
public class GamePlayerDalayDataRequest : RequestBase

{
	/// <summary>
	/// The body type's name, game_c2s_player_dalay_data, is matched exactly by this class's name.
	/// </summary>
	public game_c2s_player_dalay_data.request param = new game_c2s_player_dalay_data.request();

	public GamePlayerDalayDataRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	/// <summary>
	/// The cast target is tied at compile time to this request class, so swapping the response type
	/// means changing this line too.
	/// </summary>
	public GamePlayerDalayDataResponse cast_response{
        get { return (GamePlayerDalayDataResponse)this.response; }
    }
}
/// <summary>
/// c2s_player_move request自动生成
/// </summary>
public class GamePlayerMoveRequest : RequestBase

{
	/// <summary>
	/// No typed response accessor follows, so code that needs a reply must read the inherited
	/// response directly.
	/// </summary>
	public game_c2s_player_move.request param = new game_c2s_player_move.request();

	public GamePlayerMoveRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
}
/// <summary>
/// c2s_player_social request自动生成
/// </summary>
public class GamePlayerSocialRequest : RequestBase

{
	public game_c2s_player_social.request param = new game_c2s_player_social.request();

	/// <summary>
	/// Like every constructor here, it forwards its arguments and does nothing else.
	/// </summary>
	public GamePlayerSocialRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	public GamePlayerSocialResponse cast_response{
        get { return (GamePlayerSocialResponse)this.response; }
    }
}
/// <summary>
/// c2s_query_info request自动生成
/// </summary>
public class GameQueryInfoRequest : RequestBase

{
	public game_c2s_query_info.request param = new game_c2s_query_info.request();

	public GameQueryInfoRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	/// <summary>
	/// Returns null, without throwing, whenever response has not been assigned.
	/// </summary>
	public GameQueryInfoResponse cast_response{
        get { return (GameQueryInfoResponse)this.response; }
    }
}
/// <summary>
/// c2s_query_player_base_info request自动生成
/// </summary>
public class GameQueryPlayerBaseInfoRequest : RequestBase

{
	/// <summary>
	/// Holds the query's parameters, which are set on this object before the request is used.
	/// </summary>
	public game_c2s_query_player_base_info.request param = new game_c2s_query_player_base_info.request();

	public GameQueryPlayerBaseInfoRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	public GameQueryPlayerBaseInfoResponse cast_response{
        get { return (GameQueryPlayerBaseInfoResponse)this.response; }
    }
}
/// <summary>
/// c2s_query_player_status request自动生成
/// </summary>
public class GameQueryPlayerStatusRequest : RequestBase

{
	public game_c2s_query_player_status.request param = new game_c2s_query_player_status.request();

	public GameQueryPlayerStatusRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	public GameQueryPlayerStatusResponse cast_response{
        // Use the object this returns for reading; replacing response on the base changes what it
        // returns next time.
        get { return (GameQueryPlayerStatusResponse)this.response; }
    }
}
/// <summary>
/// c2s_query_stuck_level request自动生成
/// </summary>
public class GameQueryStuckLevelRequest : RequestBase

{
	public game_c2s_query_stuck_level.request param = new game_c2s_query_stuck_level.request();

	public GameQueryStuckLevelRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	public GameQueryStuckLevelResponse cast_response{
        get { return (GameQueryStuckLevelResponse)this.response; }
    }
}
/// <summary>
/// c2s_quick_buy_item request自动生成
/// </summary>
public class GameQuickBuyItemRequest : RequestBase

{
	/// <summary>
	/// The purchase parameters live only on this body, and sproto_param is the only route to them
	/// that does not depend on the concrete class.
	/// </summary>
	public game_c2s_quick_buy_item.request param = new game_c2s_quick_buy_item.request();

	public GameQuickBuyItemRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	public GameQuickBuyItemResponse cast_response{
        get { return (GameQuickBuyItemResponse)this.response; }
    }
}
/// <summary>
/// c2s_quit_group request自动生成
/// </summary>
public class GameQuitGroupRequest : RequestBase

{
	public game_c2s_quit_group.request param = new game_c2s_quit_group.request();

	public GameQuitGroupRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	public GameQuitGroupResponse cast_response{
        // A mismatched response type fails loudly with InvalidCastException rather than producing
        // a null that could be missed.
        get { return (GameQuitGroupResponse)this.response; }
    }
}
/// <summary>
/// c2s_quit_league request自动生成
/// </summary>
public class GameQuitLeagueRequest : RequestBase

{
	public game_c2s_quit_league.request param = new game_c2s_quit_league.request();

	public GameQuitLeagueRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	public GameQuitLeagueResponse cast_response{
        get { return (GameQuitLeagueResponse)this.response; }
    }
}
/// <summary>
/// c2s_quit_market request自动生成
/// </summary>
public class GameQuitMarketRequest : RequestBase

{
	/// <summary>
	/// GameQuitMarketRequest exposes no cast_response, so only the base response member is
	/// available for any reply.
	/// </summary>
	public game_c2s_quit_market.request param = new game_c2s_quit_market.request();

	public GameQuitMarketRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
}
/// <summary>
/// c2s_rank_data request自动生成
/// </summary>
public class GameRankDataRequest : RequestBase

{
	/// <summary>
	/// A new body is allocated per instance, so rank queries issued through separate objects cannot
	/// overwrite each other's fields.
	/// </summary>
	public game_c2s_rank_data.request param = new game_c2s_rank_data.request();

	public GameRankDataRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	public GameRankDataResponse cast_response{
        get { return (GameRankDataResponse)this.response; }
    }
}
/// <summary>
/// c2s_rank_list request自动生成
/// </summary>
public class GameRankListRequest : RequestBase

{
	public game_c2s_rank_list.request param = new game_c2s_rank_list.request();

	public GameRankListRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	public GameRankListResponse cast_response{
        get { return (GameRankListResponse)this.response; }
    }
}
/// <summary>
/// c2s_read_mail request自动生成
/// </summary>
public class GameReadMailRequest : RequestBase

{
	public game_c2s_read_mail.request param = new game_c2s_read_mail.request();

	public GameReadMailRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	/// <summary>
	/// The typed view is read-only, and the class has no setter for response.
	/// </summary>
	public GameReadMailResponse cast_response{
        get { return (GameReadMailResponse)this.response; }
    }
}
/// <summary>
/// c2s_receive_online_reward request自动生成
/// </summary>
public class GameReceiveOnlineRewardRequest : RequestBase

{
	public game_c2s_receive_online_reward.request param = new game_c2s_receive_online_reward.request();

	public GameReceiveOnlineRewardRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	public GameReceiveOnlineRewardResponse cast_response{
        get { return (GameReceiveOnlineRewardResponse)this.response; }
    }
}
/// <summary>
/// c2s_reconnect request自动生成
/// </summary>
public class GameReconnectRequest : RequestBase

{
	/// <summary>
	/// The reconnect parameters are carried only on this object, so a new instance starts from the
	/// body type's defaults.
	/// </summary>
	public game_c2s_reconnect.request param = new game_c2s_reconnect.request();

	public GameReconnectRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	public GameReconnectResponse cast_response{
        get { return (GameReconnectResponse)this.response; }
    }
}
/// <summary>
/// c2s_recycle_item request自动生成
/// </summary>
public class GameRecycleItemRequest : RequestBase

{
	public game_c2s_recycle_item.request param = new game_c2s_recycle_item.request();

	public GameRecycleItemRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	public GameRecycleItemResponse cast_response{
        get { return (GameRecycleItemResponse)this.response; }
    }
}
/// <summary>
/// c2s_refresh_1v1_list request自动生成
/// </summary>
public class GameRefresh1v1ListRequest : RequestBase

{
	/// <summary>
	/// The class name keeps the digits from the message name, game_c2s_refresh_1v1_list.
	/// </summary>
	public game_c2s_refresh_1v1_list.request param = new game_c2s_refresh_1v1_list.request();

	public GameRefresh1v1ListRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	public GameRefresh1v1ListResponse cast_response{
        get { return (GameRefresh1v1ListResponse)this.response; }
    }
}
/// <summary>
/// c2s_refuse_group_apply request自动生成
/// </summary>
public class GameRefuseGroupApplyRequest : RequestBase

{
	public game_c2s_refuse_group_apply.request param = new game_c2s_refuse_group_apply.request();

	public GameRefuseGroupApplyRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	public GameRefuseGroupApplyResponse cast_response{
        get { return (GameRefuseGroupApplyResponse)this.response; }
    }
}
/// <summary>
/// c2s_req_del_pk_val request自动生成
/// </summary>
public class GameReqDelPkValRequest : RequestBase

{
	/// <summary>
	/// Shaped like the rest: one owned body, exposed untyped through sproto_param and paired below
	/// with a typed response accessor.
	/// </summary>
	public game_c2s_req_del_pk_val.request param = new game_c2s_req_del_pk_val.request();

	public GameReqDelPkValRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	public GameReqDelPkValResponse cast_response{
        get { return (GameReqDelPkValResponse)this.response; }
    }
}
/// <summary>
/// c2s_req_relive request自动生成
/// </summary>
public class GameReqReliveRequest : RequestBase

{
	/// <summary>
	/// No typed response accessor is declared for this class, so callers rely on the inherited
	/// response alone.
	/// </summary>
	public game_c2s_req_relive.request param = new game_c2s_req_relive.request();

	public GameReqReliveRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
}
/// <summary>
/// c2s_request_battle_list request自动生成
/// </summary>
public class GameRequestBattleListRequest : RequestBase

{
	public game_c2s_request_battle_list.request param = new game_c2s_request_battle_list.request();

	public GameRequestBattleListRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	public GameRequestBattleListResponse cast_response{
        get { return (GameRequestBattleListResponse)this.response; }
    }
}
/// <summary>
/// c2s_request_enter_ob request自动生成
/// </summary>
public class GameRequestEnterObRequest : RequestBase

{
	/// <summary>
	/// GameRequestEnterObRequest has only the body and its override, with no cast_response.
	/// </summary>
	public game_c2s_request_enter_ob.request param = new game_c2s_request_enter_ob.request();

	public GameRequestEnterObRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
}
/// <summary>
/// c2s_request_leave_ob request自动生成
/// </summary>
public class GameRequestLeaveObRequest : RequestBase

{
	/// <summary>
	/// Like GameRequestEnterObRequest, this class declares no typed response accessor.
	/// </summary>
	public game_c2s_request_leave_ob.request param = new game_c2s_request_leave_ob.request();

	public GameRequestLeaveObRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
}
/// <summary>
/// c2s_request_sign_in request自动生成
/// </summary>
public class GameRequestSignInRequest : RequestBase

{
	public game_c2s_request_sign_in.request param = new game_c2s_request_sign_in.request();

	public GameRequestSignInRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	/// <summary>
	/// Returns whatever response holds right now: null before it is set, the typed object after,
	/// and an exception for any other type.
	/// </summary>
	public GameRequestSignInResponse cast_response{
        get { return (GameRequestSignInResponse)this.response; }
    }
}
/// <summary>
/// c2s_request_sign_out request自动生成
/// </summary>
public class GameRequestSignOutRequest : RequestBase

{
	public game_c2s_request_sign_out.request param = new game_c2s_request_sign_out.request();

	public GameRequestSignOutRequest(RequesterBase requester,int tag):base(requester,tag){ }
	
	
   public override SprotoTypeBase sproto_param{
        get { return param;}
        }
	/// <summary>
	/// This accessor follows the same rules as every other cast_response here: no caching, null
	/// passed through, and a throw on a type mismatch.
	/// </summary>
	public GameRequestSignOutResponse cast_response{
        get { return (GameRequestSignOutResponse)this.response; }
    }
}
