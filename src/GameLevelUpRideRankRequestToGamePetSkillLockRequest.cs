/// <summary>
/// Wraps client-to-server game protocol messages in request objects built on RequestBase, one class
/// per message. Each class creates its own sproto request object in param, which callers fill in.
/// The sproto_param override hands that same object to the base class as a Sproto.SprotoTypeBase.
/// Most classes also have cast_response, which reads the inherited response member and casts it to
/// that message's own response type. The load-map-ok, log-report and near-player-list classes have
/// no cast_response. Constructors only forward the requester and tag to RequestBase, so param is
/// the only state any class here adds.
/// </summary>
public class GameLevelUpRideRankRequest : RequestBase
{
/// <summary>
/// The request object is created once per wrapper instance and is never replaced in this class.
/// Fields that callers set on it are exactly what sproto_param later returns. Reusing one wrapper
/// for a second send would carry over any values left from the first.
/// </summary>
public GameSprotoType.game_c2s_level_up_ride_rank.request  param = new GameSprotoType.game_c2s_level_up_ride_rank.request(); 
	/// <summary>
	/// requester and tag go to RequestBase unchanged. This constructor adds no checks of its own,
	/// so a null requester or any tag value reaches the base as given.
	/// </summary>
	public GameLevelUpRideRankRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	/// <summary>
	/// Returns the param instance itself, not a copy, typed as the common Sproto base type so that
	/// code working on RequestBase can handle every message the same way.
	/// </summary>
	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	/// <summary>
	/// Reads the inherited response member on every call, so the result always reflects its current
	/// value. The explicit cast throws InvalidCastException when response holds an object of some
	/// other type.
	/// </summary>
	public GameLevelUpRideRankResponse cast_response
	{
		get
		{
			// The response type named here must match the message in param. Pairing a
			// game_c2s_level_up_ride_rank request with any other response class would still
			// compile, but this cast would then fail at run time.
			return (GameLevelUpRideRankResponse)response;

		}
	}

}
/// <summary>
/// Follows the same wrapper pattern but has no cast_response. Any reply to this message can only be
/// read through the inherited response member, without a typed view.
/// </summary>
public class GameLoadMapOkRequest : RequestBase
{
public GameSprotoType.game_c2s_load_map_ok.request  param = new GameSprotoType.game_c2s_load_map_ok.request(); 
	public GameLoadMapOkRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			// As in every class here, the getter only returns the field. Filling in the message
			// must happen on param before the base class reads it.
			return param;
		}
	}
}
/// <summary>
/// Also has no cast_response, so the inherited response member is the only way to reach a reply.
/// </summary>
public class GameLogReportRequest : RequestBase
{
public GameSprotoType.game_c2s_log_report.request  param = new GameSprotoType.game_c2s_log_report.request(); 
	public GameLogReportRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}
}
/// <summary>
/// The login wrapper shows the usual shape: fill param, let the base read it through sproto_param,
/// then read the reply through cast_response.
/// </summary>
public class GameLoginRequest : RequestBase
{
public GameSprotoType.game_c2s_login.request  param = new GameSprotoType.game_c2s_login.request(); 
	public GameLoginRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameLoginResponse cast_response
	{
		get
		{
			// If response was set from a different message's reply, this cast throws rather than
			// returning a wrong object.
			return (GameLoginResponse)response;

		}
	}

}
public class GameLogoutRequest : RequestBase
{
public GameSprotoType.game_c2s_logout.request  param = new GameSprotoType.game_c2s_logout.request(); 
	public GameLogoutRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameLogoutResponse cast_response
	{
		get
		{
			return (GameLogoutResponse)response;

		}
	}

}
/// <summary>
/// Like every wrapper in the file, this one holds no result of its own. The lottery outcome can be
/// read only through response, via cast_response.
/// </summary>
public class GameLuckyLotteryRequest : RequestBase
{
public GameSprotoType.game_c2s_lucky_lottery.request  param = new GameSprotoType.game_c2s_lucky_lottery.request(); 
	public GameLuckyLotteryRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameLuckyLotteryResponse cast_response
	{
		get
		{
			return (GameLuckyLotteryResponse)response;

		}
	}

}

/// <summary>
/// The group-management and market classes below repeat the pattern unchanged. Each param type is
/// tied to its own game_c2s message, so choosing the class picks which message is sent.
/// </summary>
public class GameManageGroupPlayerRequest : RequestBase
{
public GameSprotoType.game_c2s_manage_group_player.request  param = new GameSprotoType.game_c2s_manage_group_player.request(); 
	public GameManageGroupPlayerRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameManageGroupPlayerResponse cast_response
	{
		get
		{
			return (GameManageGroupPlayerResponse)response;

		}
	}

}
public class GameManualLevelUpRequest : RequestBase
{
public GameSprotoType.game_c2s_manual_level_up.request  param = new GameSprotoType.game_c2s_manual_level_up.request(); 
	public GameManualLevelUpRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameManualLevelUpResponse cast_response
	{
		get
		{
			return (GameManualLevelUpResponse)response;

		}
	}

}
public class GameMarketBuyItemRequest : RequestBase
{
public GameSprotoType.game_c2s_market_buy_item.request  param = new GameSprotoType.game_c2s_market_buy_item.request(); 
	public GameMarketBuyItemRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameMarketBuyItemResponse cast_response
	{
		get
		{
			// Both market classes cast to separate response types. A buy reply read through the
			// sell wrapper, or the other way round, fails the cast.
			return (GameMarketBuyItemResponse)response;

		}
	}
}
public class GameMarketSellItemRequest : RequestBase
{
public GameSprotoType.game_c2s_market_sell_item.request  param = new GameSprotoType.game_c2s_market_sell_item.request(); 
	public GameMarketSellItemRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameMarketSellItemResponse cast_response
	{
		get
		{
			return (GameMarketSellItemResponse)response;

		}
	}

}
/// <summary>
/// The ride, takeoff and unlock wrappers target three distinct mount messages. Each one pairs only
/// with its own response class.
/// </summary>
public class GameMountRideRequest : RequestBase
{
public GameSprotoType.game_c2s_mount_ride.request  param = new GameSprotoType.game_c2s_mount_ride.request(); 
	public GameMountRideRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameMountRideResponse cast_response
	{
		get
		{
			return (GameMountRideResponse)response;

		}
	}
}

public class GameMountTakeoffRequest : RequestBase
{
public GameSprotoType.game_c2s_mount_takeoff.request  param = new GameSprotoType.game_c2s_mount_takeoff.request(); 
	public GameMountTakeoffRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameMountTakeoffResponse cast_response
	{
		get
		{
			return (GameMountTakeoffResponse)response;

		}
	}
}


public class GameMountUnlockRequest : RequestBase
{
public GameSprotoType.game_c2s_mount_unlock.request  param = new GameSprotoType.game_c2s_mount_unlock.request(); 
	public GameMountUnlockRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameMountUnlockResponse cast_response
	{
		get
		{
			return (GameMountUnlockResponse)response;

		}
	}
}
public class GameMoveItemRequest : RequestBase
{
public GameSprotoType.game_c2s_move_item.request  param = new GameSprotoType.game_c2s_move_item.request(); 
	public GameMoveItemRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameMoveItemResponse cast_response
	{
		get
		{
			return (GameMoveItemResponse)response;

		}
	}
}
public class GameNearGroupRequest : RequestBase
{
public GameSprotoType.game_c2s_near_group.request  param = new GameSprotoType.game_c2s_near_group.request(); 
	public GameNearGroupRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameNearGroupResponse cast_response
	{
		get
		{
			return (GameNearGroupResponse)response;

		}
	}
}
/// <summary>
/// Has no cast_response, like the load-map-ok and log-report classes. Code that needs the
/// near-player-list reply must work with the untyped inherited response.
/// </summary>
public class GameNearPlayerListRequest : RequestBase
{
public GameSprotoType.game_c2s_near_player_list.request  param = new GameSprotoType.game_c2s_near_player_list.request(); 
	public GameNearPlayerListRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}
}
public class GameOffLightEffectRequest : RequestBase
{
public GameSprotoType.game_c2s_off_light_effect.request  param = new GameSprotoType.game_c2s_off_light_effect.request(); 
	public GameOffLightEffectRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameOffLightEffectResponse cast_response
	{
		get
		{
			return (GameOffLightEffectResponse)response;

		}
	}
}
public class GameOfflineExpRequest : RequestBase
{
public GameSprotoType.game_c2s_offline_exp.request  param = new GameSprotoType.game_c2s_offline_exp.request(); 
	public GameOfflineExpRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameOfflineExpResponse cast_response
	{
		get
		{
			return (GameOfflineExpResponse)response;

		}
	}
}
/// <summary>
/// The delete-all-mail and get-all-mail classes are separate messages with separate response types,
/// even though both act on mail.
/// </summary>
public class GameOnekeyDelMailRequest : RequestBase
{
public GameSprotoType.game_c2s_onekey_del_mail.request  param = new GameSprotoType.game_c2s_onekey_del_mail.request(); 
	public GameOnekeyDelMailRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameOnekeyDelMailResponse cast_response
	{
		get
		{
			return (GameOnekeyDelMailResponse)response;

		}
	}
}
public class GameOnekeyMailGetRequest : RequestBase
{
public GameSprotoType.game_c2s_onekey_mail_get.request  param = new GameSprotoType.game_c2s_onekey_mail_get.request(); 
	public GameOnekeyMailGetRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameOnekeyMailGetResponse cast_response
	{
		get
		{
			return (GameOnekeyMailGetResponse)response;

		}
	}
}

public class GameOnekeyUpgradePassiveSkillRequest : RequestBase
{
public GameSprotoType.game_c2s_onekey_upgrade_passive_skill.request  param = new GameSprotoType.game_c2s_onekey_upgrade_passive_skill.request(); 
	public GameOnekeyUpgradePassiveSkillRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GameOnekeyUpgradePassiveSkillResponse cast_response
	{
		get
		{
			return (GameOnekeyUpgradePassiveSkillResponse)response;

		}
	}
}
/// <summary>
/// The package-data wrapper keeps no copy of returned data. Every read of cast_response recasts
/// whatever response currently holds.
/// </summary>
public class GamePackageDataRequest : RequestBase
{
public GameSprotoType.game_c2s_package_data.request  param = new GameSprotoType.game_c2s_package_data.request(); 
	public GamePackageDataRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GamePackageDataResponse cast_response
	{
		get
		{
			return (GamePackageDataResponse)response;

		}
	}
}
public class GamePerLoginRequest : RequestBase
{
public GameSprotoType.game_c2s_per_login.request  param = new GameSprotoType.game_c2s_per_login.request(); 
	public GamePerLoginRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GamePerLoginResponse cast_response
	{
		get
		{
			return (GamePerLoginResponse)response;

		}
	}
}
public class GamePetBattleRequest : RequestBase
{
public GameSprotoType.game_c2s_pet_battle.request  param = new GameSprotoType.game_c2s_pet_battle.request(); 
	public GamePetBattleRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GamePetBattleResponse cast_response
	{
		get
		{
			return (GamePetBattleResponse)response;

		}
	}
}
public class GamePetBoxToPackageRequest : RequestBase
{
public GameSprotoType.game_c2s_pet_box_to_package.request  param = new GameSprotoType.game_c2s_pet_box_to_package.request(); 
	public GamePetBoxToPackageRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GamePetBoxToPackageResponse cast_response
	{
		get
		{
			return (GamePetBoxToPackageResponse)response;

		}
	}
}
public class GamePetDestroyRequest : RequestBase
{
public GameSprotoType.game_c2s_pet_destroy.request  param = new GameSprotoType.game_c2s_pet_destroy.request(); 
	public GamePetDestroyRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GamePetDestroyResponse cast_response
	{
		get
		{
			return (GamePetDestroyResponse)response;

		}
	}
}
public class GamePetDevelopRequest : RequestBase
{
public GameSprotoType.game_c2s_pet_develop.request  param = new GameSprotoType.game_c2s_pet_develop.request(); 
	public GamePetDevelopRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GamePetDevelopResponse cast_response
	{
		get
		{
			return (GamePetDevelopResponse)response;

		}
	}
}
/// <summary>
/// The restruct and restruct-replace classes are distinct messages. Using the wrong one sends the
/// other message, and its reply fails the other class's cast.
/// </summary>
public class GamePetFomationEyeRestructRequest : RequestBase
{
public GameSprotoType.game_c2s_pet_fomation_eye_restruct.request  param = new GameSprotoType.game_c2s_pet_fomation_eye_restruct.request(); 
	public GamePetFomationEyeRestructRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GamePetFomationEyeRestructResponse cast_response
	{
		get
		{
			return (GamePetFomationEyeRestructResponse)response;

		}
	}
}


public class GamePetFomationEyeRestructReplaceRequest : RequestBase
{
/// <summary>
/// param is created here just as in the other classes. Nothing links it to an earlier
/// GamePetFomationEyeRestructRequest, so any values from a previous restruct have to be copied in
/// by the caller.
/// </summary>
public GameSprotoType.game_c2s_pet_fomation_eye_restruct_replace.request  param = new GameSprotoType.game_c2s_pet_fomation_eye_restruct_replace.request(); 
	public GamePetFomationEyeRestructReplaceRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GamePetFomationEyeRestructReplaceResponse cast_response
	{
		get
		{
			return (GamePetFomationEyeRestructReplaceResponse)response;

		}
	}

}
public class GamePetPackageToBoxRequest : RequestBase
{
public GameSprotoType.game_c2s_pet_package_to_box.request  param = new GameSprotoType.game_c2s_pet_package_to_box.request(); 
	public GamePetPackageToBoxRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GamePetPackageToBoxResponse cast_response
	{
		get
		{
			return (GamePetPackageToBoxResponse)response;

		}
	}
}
public class GamePetRestRequest : RequestBase
{
public GameSprotoType.game_c2s_pet_rest.request  param = new GameSprotoType.game_c2s_pet_rest.request(); 
	public GamePetRestRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GamePetRestResponse cast_response
	{
		get
		{
			return (GamePetRestResponse)response;

		}
	}
}
/// <summary>
/// The last wrapper follows the same rules: fill param before the base reads it, and read the reply
/// only once response has been set.
/// </summary>
public class GamePetSkillLockRequest : RequestBase
{
public GameSprotoType.game_c2s_pet_skill_lock.request  param = new GameSprotoType.game_c2s_pet_skill_lock.request(); 
	public GamePetSkillLockRequest( RequesterBase requester, int tag ) : base( requester, tag )
	{
	}

	public override Sproto.SprotoTypeBase sproto_param
	{
		get
		{
			return param;
		}
	}

	public GamePetSkillLockResponse cast_response
	{
		get
		{
			// Casts to GamePetSkillLockResponse. Like every cast_response here, it throws
			// InvalidCastException if response holds another message's reply.
			return (GamePetSkillLockResponse)response;

		}
	}
}
