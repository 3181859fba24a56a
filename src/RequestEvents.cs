/*
 * Keeps one multicast Action slot for each server-to-client message type in GameS2CSprotoType, and
 * each slot is typed to that message's nested request class. Code elsewhere can attach handlers to
 * a slot, and code that decodes a message can invoke the matching slot. Every slot starts null and
 * stays null until something assigns or combines a handler into it, so raising a slot without a
 * null check throws NullReferenceException when nothing is attached. Each slot has a paired
 * ClearNull method that passes the slot's current delegate to DelegateHelper.ClearNullTarget and
 * stores the result back into that same slot. When message types are added or removed, the slot
 * and its method have to change together.
 */
using System;

/// <summary>
/// The slots are public fields, not C# events. Anyone holding an instance can add with += and
/// remove with -=, but can also assign with =, which drops every handler already attached, and can
/// invoke a slot directly. Handlers in one slot run in the order they were combined, and an
/// exception thrown by one handler stops the ones after it. Delegates are immutable, so += and -=
/// build a new delegate and write it back into the field. Nothing here takes a lock, so two threads
/// changing the same slot at once can lose one of the changes.
/// </summary>
public class RequestEvents {

	/// <summary>
	/// Slot names follow one rule: drop the game_s2c_ prefix, capitalise and join the remaining
	/// snake_case words, and put On in front. For example, game_s2c_1v1_result becomes On1v1Result.
	/// The leading digit is kept as it is, because the On prefix keeps the name a legal identifier.
	/// The paired method is ClearNullOn1v1Result.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_1v1_result.request> On1v1Result;

	/// <summary>
	/// From here to On20v20TeamScore, six slots begin with a digit straight after On; without that
	/// prefix, names such as 20v20Info could not be C# identifiers. Paired with
	/// ClearNullOn20v20Info.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_20v20_info.request> On20v20Info;

	/// <summary>
	/// is_enter becomes IsEnter under the naming rule. Paired with ClearNullOn20v20IsEnter.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_20v20_is_enter.request> On20v20IsEnter;

	/// <summary>
	/// Kept separate from On1v1Result and OnPvpResult, so a handler attached here runs only for the
	/// 20v20 result type. Paired with ClearNullOn20v20Result.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_20v20_result.request> On20v20Result;

	/// <summary>
	/// Null until something assigns it; paired with ClearNullOn20v20SignList.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_20v20_sign_list.request> On20v20SignList;

	/// <summary>
	/// Paired with ClearNullOn20v20TeamScore.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_20v20_team_score.request> On20v20TeamScore;

	/// <summary>
	/// Distinct from OnBoss2List and OnWorldBossLeagueRank; each carries its own request type.
	/// Paired with ClearNullOnActivityBossList.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_activity_boss_list.request> OnActivityBossList;

	/// <summary>
	/// Paired with ClearNullOnActivityList; separate from OnUpdateActivity.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_activity_list.request> OnActivityList;

	/// <summary>
	/// Paired with ClearNullOnActivityOpenNotice.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_activity_open_notice.request> OnActivityOpenNotice;

	/// <summary>
	/// Paired with ClearNullOnActivityResult.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_activity_result.request> OnActivityResult;

	/// <summary>
	/// add_1v1_log becomes Add1v1Log, with the digits joined to the surrounding words. Paired with
	/// ClearNullOnAdd1v1Log.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_add_1v1_log.request> OnAdd1v1Log;

	/// <summary>
	/// Counterpart of OnDelSocialExtra and OnUpdateSocialExtra; each of the three has its own slot
	/// and its own ClearNull method.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_add_social_extra.request> OnAddSocialExtra;

	/// <summary>
	/// Paired with ClearNullOnAlcoholQuestion.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_alcohol_question.request> OnAlcoholQuestion;

	/// <summary>
	/// Paired with ClearNullOnAlcoholUpdate. Unlike most update slots, which start with OnUpdate,
	/// this one follows its type name alcohol_update.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_alcohol_update.request> OnAlcoholUpdate;

	/// <summary>
	/// Paired with ClearNullOnAuctionBidder.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_auction_bidder.request> OnAuctionBidder;

	/// <summary>
	/// Paired with ClearNullOnAuctionDeal; separate from OnStallDeal.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_auction_deal.request> OnAuctionDeal;

	/// <summary>
	/// Paired with ClearNullOnBombSignStatus.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_bomb_sign_status.request> OnBombSignStatus;

	/// <summary>
	/// boss2_list becomes Boss2List, with the digit staying attached to Boss. Paired with
	/// ClearNullOnBoss2List.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_boss2_list.request> OnBoss2List;

	/// <summary>
	/// Paired with ClearNullOnBreakCurPvpMatch.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_break_cur_pvp_match.request> OnBreakCurPvpMatch;

	/// <summary>
	/// Paired with ClearNullOnBreakSkill; separate from OnUseSkill.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_break_skill.request> OnBreakSkill;

	/// <summary>
	/// Paired with ClearNullOnBuffEffect; separate from OnUpdateBuff and OnDelBuff.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_buff_effect.request> OnBuffEffect;

	/// <summary>
	/// Paired with ClearNullOnChangeCamp.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_change_camp.request> OnChangeCamp;

	/// <summary>
	/// Both this slot and OnUpdatePkMode exist, and they carry different request types. A handler
	/// attached to one is not called for the other. Paired with ClearNullOnChangePkMode.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_change_pk_mode.request> OnChangePkMode;

	/// <summary>
	/// Paired with ClearNullOnChangePkValue.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_change_pk_value.request> OnChangePkValue;

	/// <summary>
	/// Separate from OnClientCmd2. A message of the client_cmd2 type raises only that slot, so a
	/// handler wanted for both kinds has to be attached to both. Paired with ClearNullOnClientCmd.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_client_cmd.request> OnClientCmd;

	/// <summary>
	/// Paired with ClearNullOnClientCmd2.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_client_cmd2.request> OnClientCmd2;

	/// <summary>
	/// Paired with ClearNullOnClientTip; separate from OnShowString and OnNoticeClientMsgBox.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_client_tip.request> OnClientTip;

	/// <summary>
	/// Paired with ClearNullOnDelAchieve.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_del_achieve.request> OnDelAchieve;

	/// <summary>
	/// Paired with ClearNullOnDelBuff.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_del_buff.request> OnDelBuff;

	/// <summary>
	/// Paired with ClearNullOnDelBus; separate from OnUpdateBus.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_del_bus.request> OnDelBus;

	/// <summary>
	/// Paired with ClearNullOnDelGroupApply.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_del_group_apply.request> OnDelGroupApply;

	/// <summary>
	/// Paired with ClearNullOnDelHead.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_del_head.request> OnDelHead;

	/// <summary>
	/// Paired with ClearNullOnDelLeague.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_del_league.request> OnDelLeague;

	/// <summary>
	/// Paired with ClearNullOnDelLeagueApply.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_del_league_apply.request> OnDelLeagueApply;

	/// <summary>
	/// Paired with ClearNullOnDelLeagueMember.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_del_league_member.request> OnDelLeagueMember;

	/// <summary>
	/// Paired with ClearNullOnDelSocial.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_del_social.request> OnDelSocial;

	/// <summary>
	/// Paired with ClearNullOnDelSocialExtra.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_del_social_extra.request> OnDelSocialExtra;

	/// <summary>
	/// Paired with ClearNullOnDelTask.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_del_task.request> OnDelTask;

	/// <summary>
	/// This slot is spelled Delete, not Del, because its type name is delete_pet. A search for
	/// OnDel alone will not find it. Paired with ClearNullOnDeletePet.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_delete_pet.request> OnDeletePet;

	/// <summary>
	/// Paired with ClearNullOnEnterZone; separate from OnLoadZone and OnPingZone.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_enter_zone.request> OnEnterZone;

	/// <summary>
	/// Paired with ClearNullOnErrnoInfo.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_errno_info.request> OnErrnoInfo;

	/// <summary>
	/// Paired with ClearNullOnFinishAchieve.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_finish_achieve.request> OnFinishAchieve;

	/// <summary>
	/// Paired with ClearNullOnFinishTask.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_finish_task.request> OnFinishTask;

	/// <summary>
	/// get_xmaterial_data becomes GetXmaterialData, with only the first letter of xmaterial raised.
	/// Paired with ClearNullOnGetXmaterialData.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_get_xmaterial_data.request> OnGetXmaterialData;

	/// <summary>
	/// Paired with ClearNullOnGoblinStatus.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_goblin_status.request> OnGoblinStatus;

	/// <summary>
	/// Paired with ClearNullOnGoblinTimePause.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_goblin_time_pause.request> OnGoblinTimePause;

	/// <summary>
	/// Paired with ClearNullOnGroupApplyList.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_group_apply_list.request> OnGroupApplyList;

	/// <summary>
	/// Paired with ClearNullOnGroupAutoMap.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_group_auto_map.request> OnGroupAutoMap;

	/// <summary>
	/// Paired with ClearNullOnGroupFollowMe.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_group_follow_me.request> OnGroupFollowMe;

	/// <summary>
	/// Paired with ClearNullOnGroupInvite; separate from OnLeagueInvite and OnSwornInvite.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_group_invite.request> OnGroupInvite;

	/// <summary>
	/// Paired with ClearNullOnGroupLeaderChange.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_group_leader_change.request> OnGroupLeaderChange;

	/// <summary>
	/// Paired with ClearNullOnGroupMapAgreeInfo.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_group_map_agree_info.request> OnGroupMapAgreeInfo;

	/// <summary>
	/// Paired with ClearNullOnGroupMapRefuse.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_group_map_refuse.request> OnGroupMapRefuse;

	/// <summary>
	/// Paired with ClearNullOnGroupNewApply.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_group_new_apply.request> OnGroupNewApply;

	/// <summary>
	/// Paired with ClearNullOnHurtList.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_hurt_list.request> OnHurtList;

	/// <summary>
	/// Paired with ClearNullOnKickRole.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_kick_role.request> OnKickRole;

	/// <summary>
	/// Paired with ClearNullOnLeagueIn.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_league_in.request> OnLeagueIn;

	/// <summary>
	/// Paired with ClearNullOnLeagueInfo.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_league_info.request> OnLeagueInfo;

	/// <summary>
	/// Paired with ClearNullOnLeagueInvite.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_league_invite.request> OnLeagueInvite;

	/// <summary>
	/// The word request appears twice in this type, once in the message name league_sync_request
	/// and once in the nested request class every slot uses. Paired with
	/// ClearNullOnLeagueSyncRequest.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_league_sync_request.request> OnLeagueSyncRequest;

	/// <summary>
	/// Paired with ClearNullOnLeagueTitleChange.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_league_title_change.request> OnLeagueTitleChange;

	/// <summary>
	/// Paired with ClearNullOnLeagueWarResult.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_league_war_result.request> OnLeagueWarResult;

	/// <summary>
	/// Paired with ClearNullOnLoadZone.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_load_zone.request> OnLoadZone;

	/// <summary>
	/// Paired with ClearNullOnMarryQuestionAnswerInfo.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_marry_question_answer_info.request> OnMarryQuestionAnswerInfo;

	/// <summary>
	/// Paired with ClearNullOnMarryQuestionInfo.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_marry_question_info.request> OnMarryQuestionInfo;

	/// <summary>
	/// Paired with ClearNullOnMateQuestionAnswer; separate from the Marry slots above it.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_mate_question_answer.request> OnMateQuestionAnswer;

	/// <summary>
	/// Paired with ClearNullOnMateQuestionInfo.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_mate_question_info.request> OnMateQuestionInfo;

	/// <summary>
	/// Paired with ClearNullOnMountTakeoff.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_mount_takeoff.request> OnMountTakeoff;

	/// <summary>
	/// Paired with ClearNullOnNearPlayerList.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_near_player_list.request> OnNearPlayerList;

	/// <summary>
	/// Separate from OnGroupNewApply, even though both names hold NewApply. Paired with
	/// ClearNullOnNewLeagueApply.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_new_league_apply.request> OnNewLeagueApply;

	/// <summary>
	/// Paired with ClearNullOnNoticeClientMsgBox.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_notice_client_msg_box.request> OnNoticeClientMsgBox;

	/// <summary>
	/// Paired with ClearNullOnObjectDead; separate from OnPetDead.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_object_dead.request> OnObjectDead;

	/// <summary>
	/// Paired with ClearNullOnObjectLevelup.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_object_levelup.request> OnObjectLevelup;

	/// <summary>
	/// Paired with ClearNullOnObjectMiss.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_object_miss.request> OnObjectMiss;

	/// <summary>
	/// Paired with ClearNullOnObjectMove.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_object_move.request> OnObjectMove;

	/// <summary>
	/// Paired with ClearNullOnObjectSpawn.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_object_spawn.request> OnObjectSpawn;

	/// <summary>
	/// Paired with ClearNullOnObjectTransTo.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_object_trans_to.request> OnObjectTransTo;

	/// <summary>
	/// Paired with ClearNullOnOneDragonFinish.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_one_dragon_finish.request> OnOneDragonFinish;

	/// <summary>
	/// Paired with ClearNullOnOutGroup.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_out_group.request> OnOutGroup;

	/// <summary>
	/// Paired with ClearNullOnPartyEnd.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_party_end.request> OnPartyEnd;

	/// <summary>
	/// Paired with ClearNullOnPartyStart.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_party_start.request> OnPartyStart;

	/// <summary>
	/// Paired with ClearNullOnPetDead.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_pet_dead.request> OnPetDead;

	/// <summary>
	/// Paired with ClearNullOnPetRelive; separate from OnReliveInfo and OnReqRelive.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_pet_relive.request> OnPetRelive;

	/// <summary>
	/// Paired with ClearNullOnPingZone.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_ping_zone.request> OnPingZone;

	/// <summary>
	/// Paired with ClearNullOnPublishQuestionAnswer.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_publish_question_answer.request> OnPublishQuestionAnswer;

	/// <summary>
	/// Paired with ClearNullOnPublishQuestionRankList.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_publish_question_rank_list.request> OnPublishQuestionRankList;

	/// <summary>
	/// Paired with ClearNullOnPvpResult.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_pvp_result.request> OnPvpResult;

	/// <summary>
	/// Paired with ClearNullOnQuestionResult.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_question_result.request> OnQuestionResult;

	/// <summary>
	/// Paired with ClearNullOnQueueResult.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_queue_result.request> OnQueueResult;

	/// <summary>
	/// Paired with ClearNullOnReachFinish; separate from OnUpdateReach.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_reach_finish.request> OnReachFinish;

	/// <summary>
	/// Paired with ClearNullOnRefuseSwornInvite.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_refuse_sworn_invite.request> OnRefuseSwornInvite;

	/// <summary>
	/// Paired with ClearNullOnReliveInfo.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_relive_info.request> OnReliveInfo;

	/// <summary>
	/// Paired with ClearNullOnRemoveLightEffect.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_remove_light_effect.request> OnRemoveLightEffect;

	/// <summary>
	/// Paired with ClearNullOnReqRelive.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_req_relive.request> OnReqRelive;

	/// <summary>
	/// Paired with ClearNullOnSelectObject.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_select_object.request> OnSelectObject;

	/// <summary>
	/// Paired with ClearNullOnSendMessage.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_send_message.request> OnSendMessage;

	/// <summary>
	/// Paired with ClearNullOnShopCloudInfo.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_shop_cloud_info.request> OnShopCloudInfo;

	/// <summary>
	/// Paired with ClearNullOnShowString.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_show_string.request> OnShowString;

	/// <summary>
	/// Paired with ClearNullOnStallDeal.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_stall_deal.request> OnStallDeal;

	/// <summary>
	/// Paired with ClearNullOnStartTimer; OnStopTimer is its own slot.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_start_timer.request> OnStartTimer;

	/// <summary>
	/// Paired with ClearNullOnStopTimer.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_stop_timer.request> OnStopTimer;

	/// <summary>
	/// Paired with ClearNullOnStoryStart.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_story_start.request> OnStoryStart;

	/// <summary>
	/// Spelled Stroy, as its type game_s2c_stroy_end is, while OnStoryStart uses Story. A text
	/// search for one spelling does not find the other. Paired with ClearNullOnStroyEnd.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_stroy_end.request> OnStroyEnd;

	/// <summary>
	/// Paired with ClearNullOnSwitchLog.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_switch_log.request> OnSwitchLog;

	/// <summary>
	/// Paired with ClearNullOnSwornInvite.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_sworn_invite.request> OnSwornInvite;

	/// <summary>
	/// Paired with ClearNullOnSwornRiteInvite.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_sworn_rite_invite.request> OnSwornRiteInvite;

	/// <summary>
	/// Paired with ClearNullOnSystemMenuList.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_system_menu_list.request> OnSystemMenuList;

	/// <summary>
	/// Paired with ClearNullOnTerroristInfo.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_terrorist_info.request> OnTerroristInfo;

	/// <summary>
	/// Paired with ClearNullOnTileExpire.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_tile_expire.request> OnTileExpire;

	/// <summary>
	/// Paired with ClearNullOnTileFinish.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_tile_finish.request> OnTileFinish;

	/// <summary>
	/// Paired with ClearNullOnTowerChallengeResult.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_tower_challenge_result.request> OnTowerChallengeResult;

	/// <summary>
	/// Paired with ClearNullOnTowerUpdate.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_tower_update.request> OnTowerUpdate;

	/// <summary>
	/// Paired with ClearNullOnTravelOver; separate from OnUpdateTravelTime.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_travel_over.request> OnTravelOver;

	/// <summary>
	/// update_7day_login_reward becomes Update7dayLoginReward. The digit is joined on and day stays
	/// lower case, because it is one snake_case word with 7. Paired with
	/// ClearNullOnUpdate7dayLoginReward.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_7day_login_reward.request> OnUpdate7dayLoginReward;

	/// <summary>
	/// HP stays upper case because the type name is update_HP. Raising the first letter of each
	/// word leaves HP unchanged. Paired with ClearNullOnUpdateHP.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_HP.request> OnUpdateHP;

	/// <summary>
	/// Paired with ClearNullOnUpdateAchieve.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_achieve.request> OnUpdateAchieve;

	/// <summary>
	/// Paired with ClearNullOnUpdateActiveInfo.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_active_info.request> OnUpdateActiveInfo;

	/// <summary>
	/// Paired with ClearNullOnUpdateActivity.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_activity.request> OnUpdateActivity;

	/// <summary>
	/// Paired with ClearNullOnUpdateAdventure.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_adventure.request> OnUpdateAdventure;

	/// <summary>
	/// Paired with ClearNullOnUpdateAim.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_aim.request> OnUpdateAim;

	/// <summary>
	/// Paired with ClearNullOnUpdateAttr.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_attr.request> OnUpdateAttr;

	/// <summary>
	/// Paired with ClearNullOnUpdateAutoMatchStatus.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_auto_match_status.request> OnUpdateAutoMatchStatus;

	/// <summary>
	/// Paired with ClearNullOnUpdateBan.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_ban.request> OnUpdateBan;

	/// <summary>
	/// Paired with ClearNullOnUpdateBasic.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_basic.request> OnUpdateBasic;

	/// <summary>
	/// Paired with ClearNullOnUpdateBelong.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_belong.request> OnUpdateBelong;

	/// <summary>
	/// Paired with ClearNullOnUpdateBuff; separate from OnUpdateBuffBox.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_buff.request> OnUpdateBuff;

	/// <summary>
	/// Paired with ClearNullOnUpdateBuffBox.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_buff_box.request> OnUpdateBuffBox;

	/// <summary>
	/// Paired with ClearNullOnUpdateBus; separate from OnUpdateBusinessShow.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_bus.request> OnUpdateBus;

	/// <summary>
	/// Paired with ClearNullOnUpdateBusinessShow.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_business_show.request> OnUpdateBusinessShow;

	/// <summary>
	/// Paired with ClearNullOnUpdateCarryAward.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_carry_award.request> OnUpdateCarryAward;

	/// <summary>
	/// Paired with ClearNullOnUpdateCarryGoods.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_carry_goods.request> OnUpdateCarryGoods;

	/// <summary>
	/// Paired with ClearNullOnUpdateCfg.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_cfg.request> OnUpdateCfg;

	/// <summary>
	/// Paired with ClearNullOnUpdateChargeList; OnUpdateChargeShopList is a different slot.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_charge_list.request> OnUpdateChargeList;

	/// <summary>
	/// Paired with ClearNullOnUpdateChargeShopList.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_charge_shop_list.request> OnUpdateChargeShopList;

	/// <summary>
	/// Paired with ClearNullOnUpdateDataFlag.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_data_flag.request> OnUpdateDataFlag;

	/// <summary>
	/// Paired with ClearNullOnUpdateDefenseSkillFit.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_defense_skill_fit.request> OnUpdateDefenseSkillFit;

	/// <summary>
	/// There are three equip slots: this one, OnUpdateEquipCurFashion and OnUpdateEquipPart. Each
	/// raises only for its own type. Paired with ClearNullOnUpdateEquip.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_equip.request> OnUpdateEquip;

	/// <summary>
	/// Paired with ClearNullOnUpdateEquipCurFashion; separate from OnUpdateObjectFashion.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_equip_cur_fashion.request> OnUpdateEquipCurFashion;

	/// <summary>
	/// Paired with ClearNullOnUpdateEquipPart.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_equip_part.request> OnUpdateEquipPart;

	/// <summary>
	/// Paired with ClearNullOnUpdateExtraLeague.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_extra_league.request> OnUpdateExtraLeague;

	/// <summary>
	/// Paired with ClearNullOnUpdateFightingData.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_fighting_data.request> OnUpdateFightingData;

	/// <summary>
	/// Paired with ClearNullOnUpdateFlexData.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_flex_data.request> OnUpdateFlexData;

	/// <summary>
	/// Paired with ClearNullOnUpdateFormationEye.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_formation_eye.request> OnUpdateFormationEye;

	/// <summary>
	/// Paired with ClearNullOnUpdateFriendDegree.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_friend_degree.request> OnUpdateFriendDegree;

	/// <summary>
	/// This slot, OnUpdateGoblinData and OnUpdateGoblinLot each carry a distinct type. Paired with
	/// ClearNullOnUpdateGoblin.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_goblin.request> OnUpdateGoblin;

	/// <summary>
	/// Paired with ClearNullOnUpdateGoblinData.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_goblin_data.request> OnUpdateGoblinData;

	/// <summary>
	/// Paired with ClearNullOnUpdateGoblinLot.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_goblin_lot.request> OnUpdateGoblinLot;

	/// <summary>
	/// Paired with ClearNullOnUpdateGroup.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_group.request> OnUpdateGroup;

	/// <summary>
	/// Paired with ClearNullOnUpdateGroupMemberList.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_group_member_list.request> OnUpdateGroupMemberList;

	/// <summary>
	/// Paired with ClearNullOnUpdateGroupMemberPos.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_group_member_pos.request> OnUpdateGroupMemberPos;

	/// <summary>
	/// Paired with ClearNullOnUpdateHangExp.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_hang_exp.request> OnUpdateHangExp;

	/// <summary>
	/// Paired with ClearNullOnUpdateHead; OnDelHead and OnUpdateVisualHeadIcon are separate.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_head.request> OnUpdateHead;

	/// <summary>
	/// Paired with ClearNullOnUpdateItem.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_item.request> OnUpdateItem;

	/// <summary>
	/// Paired with ClearNullOnUpdateLeagueMember.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_league_member.request> OnUpdateLeagueMember;

	/// <summary>
	/// Paired with ClearNullOnUpdateLeagueSkill.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_league_skill.request> OnUpdateLeagueSkill;

	/// <summary>
	/// Paired with ClearNullOnUpdateLevelGiftList.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_level_gift_list.request> OnUpdateLevelGiftList;

	/// <summary>
	/// Paired with ClearNullOnUpdateLuckLottery; separate from OnUpdateWelfareLottery.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_luck_lottery.request> OnUpdateLuckLottery;

	/// <summary>
	/// Paired with ClearNullOnUpdateMailList.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_mail_list.request> OnUpdateMailList;

	/// <summary>
	/// Paired with ClearNullOnUpdateMarket.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_market.request> OnUpdateMarket;

	/// <summary>
	/// Paired with ClearNullOnUpdateMount; OnUpdateMountData and OnUpdateRidingMount are separate.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_mount.request> OnUpdateMount;

	/// <summary>
	/// Paired with ClearNullOnUpdateMountData.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_mount_data.request> OnUpdateMountData;

	/// <summary>
	/// Paired with ClearNullOnUpdateObject.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_object.request> OnUpdateObject;

	/// <summary>
	/// Paired with ClearNullOnUpdateObjectFashion.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_object_fashion.request> OnUpdateObjectFashion;

	/// <summary>
	/// Paired with ClearNullOnUpdatePackageCount.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_package_count.request> OnUpdatePackageCount;

	/// <summary>
	/// There are four pet update slots in a row. Each has its own request type and its own
	/// ClearNull method; this one pairs with ClearNullOnUpdatePet.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_pet.request> OnUpdatePet;

	/// <summary>
	/// Paired with ClearNullOnUpdatePetData.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_pet_data.request> OnUpdatePetData;

	/// <summary>
	/// Paired with ClearNullOnUpdatePetExp.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_pet_exp.request> OnUpdatePetExp;

	/// <summary>
	/// Paired with ClearNullOnUpdatePetFormation.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_pet_formation.request> OnUpdatePetFormation;

	/// <summary>
	/// Paired with ClearNullOnUpdatePkMode.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_pk_mode.request> OnUpdatePkMode;

	/// <summary>
	/// The type name update_pvp_3_info becomes UpdatePvp3Info. The lone 3 is a word of its own and
	/// is joined on unchanged. Paired with ClearNullOnUpdatePvp3Info.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_pvp_3_info.request> OnUpdatePvp3Info;

	/// <summary>
	/// Paired with ClearNullOnUpdatePvpReadyStatus.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_pvp_ready_status.request> OnUpdatePvpReadyStatus;

	/// <summary>
	/// Paired with ClearNullOnUpdatePvpStatus.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_pvp_status.request> OnUpdatePvpStatus;

	/// <summary>
	/// Paired with ClearNullOnUpdateQuestionInfo.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_question_info.request> OnUpdateQuestionInfo;

	/// <summary>
	/// Paired with ClearNullOnUpdateQuestionRank; separate from OnPublishQuestionRankList.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_question_rank.request> OnUpdateQuestionRank;

	/// <summary>
	/// Paired with ClearNullOnUpdateReach.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_reach.request> OnUpdateReach;

	/// <summary>
	/// Paired with ClearNullOnUpdateRecoverList.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_recover_list.request> OnUpdateRecoverList;

	/// <summary>
	/// Paired with ClearNullOnUpdateRidingMount.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_riding_mount.request> OnUpdateRidingMount;

	/// <summary>
	/// Paired with ClearNullOnUpdateSkill.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_skill.request> OnUpdateSkill;

	/// <summary>
	/// Separate from OnUpdateZSkillBox, so an update of the z_skill_box type does not reach
	/// handlers here. Paired with ClearNullOnUpdateSkillBox.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_skill_box.request> OnUpdateSkillBox;

	/// <summary>
	/// This slot, OnUpdateSocialExtra and OnUpdateSocialInfo are three distinct slots. Paired with
	/// ClearNullOnUpdateSocial.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_social.request> OnUpdateSocial;

	/// <summary>
	/// Paired with ClearNullOnUpdateSocialExtra.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_social_extra.request> OnUpdateSocialExtra;

	/// <summary>
	/// Paired with ClearNullOnUpdateSocialInfo.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_social_info.request> OnUpdateSocialInfo;

	/// <summary>
	/// Paired with ClearNullOnUpdateSpeed.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_speed.request> OnUpdateSpeed;

	/// <summary>
	/// Paired with ClearNullOnUpdateStrongerAwardData.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_stronger_award_data.request> OnUpdateStrongerAwardData;

	/// <summary>
	/// Paired with ClearNullOnUpdateSworn.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_sworn.request> OnUpdateSworn;

	/// <summary>
	/// Paired with ClearNullOnUpdateTask; OnUpdateTaskInfo is separate.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_task.request> OnUpdateTask;

	/// <summary>
	/// Paired with ClearNullOnUpdateTaskInfo.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_task_info.request> OnUpdateTaskInfo;

	/// <summary>
	/// Paired with ClearNullOnUpdateTitle.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_title.request> OnUpdateTitle;

	/// <summary>
	/// Paired with ClearNullOnUpdateTitleShow.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_title_show.request> OnUpdateTitleShow;

	/// <summary>
	/// Paired with ClearNullOnUpdateTravelTime.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_travel_time.request> OnUpdateTravelTime;

	/// <summary>
	/// There are three visual slots here: equipment, head icon and name, each with its own type.
	/// Paired with ClearNullOnUpdateVisualEquipment.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_visual_equipment.request> OnUpdateVisualEquipment;

	/// <summary>
	/// Paired with ClearNullOnUpdateVisualHeadIcon.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_visual_head_icon.request> OnUpdateVisualHeadIcon;

	/// <summary>
	/// Paired with ClearNullOnUpdateVisualName.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_visual_name.request> OnUpdateVisualName;

	/// <summary>
	/// Paired with ClearNullOnUpdateWarBossInfo.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_war_boss_info.request> OnUpdateWarBossInfo;

	/// <summary>
	/// Paired with ClearNullOnUpdateWarMissionInfo.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_war_mission_info.request> OnUpdateWarMissionInfo;

	/// <summary>
	/// welfare_3day_online becomes Welfare3dayOnline by the same rule as OnUpdate7dayLoginReward.
	/// Paired with ClearNullOnUpdateWelfare3dayOnline.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_welfare_3day_online.request> OnUpdateWelfare3dayOnline;

	/// <summary>
	/// Paired with ClearNullOnUpdateWelfareList.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_welfare_list.request> OnUpdateWelfareList;

	/// <summary>
	/// Paired with ClearNullOnUpdateWelfareLottery.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_welfare_lottery.request> OnUpdateWelfareLottery;

	/// <summary>
	/// The single letter z in update_z_skill_box becomes Z, which gives UpdateZSkillBox. Paired
	/// with ClearNullOnUpdateZSkillBox.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_update_z_skill_box.request> OnUpdateZSkillBox;

	/// <summary>
	/// Paired with ClearNullOnUseSkill.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_use_skill.request> OnUseSkill;

	/// <summary>
	/// Paired with ClearNullOnWarInfo.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_war_info.request> OnWarInfo;

	/// <summary>
	/// This is the last slot, paired with ClearNullOnWorldBossLeagueRank. A new slot needs a
	/// matching method in the block below.
	/// </summary>
	public System.Action<GameS2CSprotoType.game_s2c_world_boss_league_rank.request> OnWorldBossLeagueRank;

	/// <summary>
	/// The constructor sets nothing, so every slot above holds the default value null until other
	/// code assigns or combines into it.
	/// </summary>
	public RequestEvents(){

	}

	/// <summary>
	/// Reads the slot, passes its current delegate to DelegateHelper.ClearNullTarget, casts the
	/// returned value to the slot's exact Action type and writes it back. A null result passes the
	/// cast and leaves the slot empty. If the result is some other delegate type, the cast throws
	/// InvalidCastException before the assignment, so the slot keeps its old value. What happens
	/// when the slot is already null is decided by DelegateHelper. A raise that is already running
	/// keeps using the delegate it read earlier, because delegates are immutable; the new value
	/// applies from the next raise.
	/// </summary>
	public void ClearNullOn1v1Result(){
		this.On1v1Result = (System.Action<GameS2CSprotoType.game_s2c_1v1_result.request>)DelegateHelper.ClearNullTarget(this.On1v1Result);
	}

	/// <summary>
	/// Works the same way as ClearNullOn1v1Result, but on On20v20Info. The read, the helper call
	/// and the write-back are separate steps, so a handler added to this slot from another thread
	/// between the read and the write is replaced by the write-back.
	/// </summary>
	public void ClearNullOn20v20Info(){
		this.On20v20Info = (System.Action<GameS2CSprotoType.game_s2c_20v20_info.request>)DelegateHelper.ClearNullTarget(this.On20v20Info);
	}

	/// <summary>
	/// Same read, clean and write-back, applied to On20v20IsEnter.
	/// </summary>
	public void ClearNullOn20v20IsEnter(){
		this.On20v20IsEnter = (System.Action<GameS2CSprotoType.game_s2c_20v20_is_enter.request>)DelegateHelper.ClearNullTarget(this.On20v20IsEnter);
	}

	/// <summary>
	/// Works on On20v20Result only; the other 20v20 slots keep their own delegates.
	/// </summary>
	public void ClearNullOn20v20Result(){
		this.On20v20Result = (System.Action<GameS2CSprotoType.game_s2c_20v20_result.request>)DelegateHelper.ClearNullTarget(this.On20v20Result);
	}

	/// <summary>
	/// Same steps, applied to On20v20SignList.
	/// </summary>
	public void ClearNullOn20v20SignList(){
		this.On20v20SignList = (System.Action<GameS2CSprotoType.game_s2c_20v20_sign_list.request>)DelegateHelper.ClearNullTarget(this.On20v20SignList);
	}

	/// <summary>
	/// Same steps, applied to On20v20TeamScore.
	/// </summary>
	public void ClearNullOn20v20TeamScore(){
		this.On20v20TeamScore = (System.Action<GameS2CSprotoType.game_s2c_20v20_team_score.request>)DelegateHelper.ClearNullTarget(this.On20v20TeamScore);
	}

	/// <summary>
	/// Same steps, applied to OnActivityBossList.
	/// </summary>
	public void ClearNullOnActivityBossList(){
		this.OnActivityBossList = (System.Action<GameS2CSprotoType.game_s2c_activity_boss_list.request>)DelegateHelper.ClearNullTarget(this.OnActivityBossList);
	}

	/// <summary>
	/// Same steps, applied to OnActivityList.
	/// </summary>
	public void ClearNullOnActivityList(){
		this.OnActivityList = (System.Action<GameS2CSprotoType.game_s2c_activity_list.request>)DelegateHelper.ClearNullTarget(this.OnActivityList);
	}

	/// <summary>
	/// Same steps, applied to OnActivityOpenNotice.
	/// </summary>
	public void ClearNullOnActivityOpenNotice(){
		this.OnActivityOpenNotice = (System.Action<GameS2CSprotoType.game_s2c_activity_open_notice.request>)DelegateHelper.ClearNullTarget(this.OnActivityOpenNotice);
	}

	/// <summary>
	/// Same steps, applied to OnActivityResult.
	/// </summary>
	public void ClearNullOnActivityResult(){
		this.OnActivityResult = (System.Action<GameS2CSprotoType.game_s2c_activity_result.request>)DelegateHelper.ClearNullTarget(this.OnActivityResult);
	}

	/// <summary>
	/// Same steps, applied to OnAdd1v1Log.
	/// </summary>
	public void ClearNullOnAdd1v1Log(){
		this.OnAdd1v1Log = (System.Action<GameS2CSprotoType.game_s2c_add_1v1_log.request>)DelegateHelper.ClearNullTarget(this.OnAdd1v1Log);
	}

	/// <summary>
	/// Same steps, applied to OnAddSocialExtra.
	/// </summary>
	public void ClearNullOnAddSocialExtra(){
		this.OnAddSocialExtra = (System.Action<GameS2CSprotoType.game_s2c_add_social_extra.request>)DelegateHelper.ClearNullTarget(this.OnAddSocialExtra);
	}

	/// <summary>
	/// Same steps, applied to OnAlcoholQuestion.
	/// </summary>
	public void ClearNullOnAlcoholQuestion(){
		this.OnAlcoholQuestion = (System.Action<GameS2CSprotoType.game_s2c_alcohol_question.request>)DelegateHelper.ClearNullTarget(this.OnAlcoholQuestion);
	}

	/// <summary>
	/// Same steps, applied to OnAlcoholUpdate.
	/// </summary>
	public void ClearNullOnAlcoholUpdate(){
		this.OnAlcoholUpdate = (System.Action<GameS2CSprotoType.game_s2c_alcohol_update.request>)DelegateHelper.ClearNullTarget(this.OnAlcoholUpdate);
	}

	/// <summary>
	/// Same steps, applied to OnAuctionBidder.
	/// </summary>
	public void ClearNullOnAuctionBidder(){
		this.OnAuctionBidder = (System.Action<GameS2CSprotoType.game_s2c_auction_bidder.request>)DelegateHelper.ClearNullTarget(this.OnAuctionBidder);
	}

	/// <summary>
	/// Same steps, applied to OnAuctionDeal.
	/// </summary>
	public void ClearNullOnAuctionDeal(){
		this.OnAuctionDeal = (System.Action<GameS2CSprotoType.game_s2c_auction_deal.request>)DelegateHelper.ClearNullTarget(this.OnAuctionDeal);
	}

	/// <summary>
	/// Same steps, applied to OnBombSignStatus.
	/// </summary>
	public void ClearNullOnBombSignStatus(){
		this.OnBombSignStatus = (System.Action<GameS2CSprotoType.game_s2c_bomb_sign_status.request>)DelegateHelper.ClearNullTarget(this.OnBombSignStatus);
	}

	/// <summary>
	/// Same steps, applied to OnBoss2List.
	/// </summary>
	public void ClearNullOnBoss2List(){
		this.OnBoss2List = (System.Action<GameS2CSprotoType.game_s2c_boss2_list.request>)DelegateHelper.ClearNullTarget(this.OnBoss2List);
	}

	/// <summary>
	/// Same steps, applied to OnBreakCurPvpMatch.
	/// </summary>
	public void ClearNullOnBreakCurPvpMatch(){
		this.OnBreakCurPvpMatch = (System.Action<GameS2CSprotoType.game_s2c_break_cur_pvp_match.request>)DelegateHelper.ClearNullTarget(this.OnBreakCurPvpMatch);
	}

	/// <summary>
	/// Same steps, applied to OnBreakSkill.
	/// </summary>
	public void ClearNullOnBreakSkill(){
		this.OnBreakSkill = (System.Action<GameS2CSprotoType.game_s2c_break_skill.request>)DelegateHelper.ClearNullTarget(this.OnBreakSkill);
	}

	/// <summary>
	/// Same steps, applied to OnBuffEffect.
	/// </summary>
	public void ClearNullOnBuffEffect(){
		this.OnBuffEffect = (System.Action<GameS2CSprotoType.game_s2c_buff_effect.request>)DelegateHelper.ClearNullTarget(this.OnBuffEffect);
	}

	/// <summary>
	/// Same steps, applied to OnChangeCamp.
	/// </summary>
	public void ClearNullOnChangeCamp(){
		this.OnChangeCamp = (System.Action<GameS2CSprotoType.game_s2c_change_camp.request>)DelegateHelper.ClearNullTarget(this.OnChangeCamp);
	}

	/// <summary>
	/// Same steps, applied to OnChangePkMode; OnUpdatePkMode is left as it is.
	/// </summary>
	public void ClearNullOnChangePkMode(){
		this.OnChangePkMode = (System.Action<GameS2CSprotoType.game_s2c_change_pk_mode.request>)DelegateHelper.ClearNullTarget(this.OnChangePkMode);
	}

	/// <summary>
	/// Same steps, applied to OnChangePkValue.
	/// </summary>
	public void ClearNullOnChangePkValue(){
		this.OnChangePkValue = (System.Action<GameS2CSprotoType.game_s2c_change_pk_value.request>)DelegateHelper.ClearNullTarget(this.OnChangePkValue);
	}

	/// <summary>
	/// Same steps, applied to OnClientCmd; ClearNullOnClientCmd2 has to be called separately for
	/// the other command slot.
	/// </summary>
	public void ClearNullOnClientCmd(){
		this.OnClientCmd = (System.Action<GameS2CSprotoType.game_s2c_client_cmd.request>)DelegateHelper.ClearNullTarget(this.OnClientCmd);
	}

	/// <summary>
	/// Same steps, applied to OnClientCmd2.
	/// </summary>
	public void ClearNullOnClientCmd2(){
		this.OnClientCmd2 = (System.Action<GameS2CSprotoType.game_s2c_client_cmd2.request>)DelegateHelper.ClearNullTarget(this.OnClientCmd2);
	}

	/// <summary>
	/// Same steps, applied to OnClientTip.
	/// </summary>
	public void ClearNullOnClientTip(){
		this.OnClientTip = (System.Action<GameS2CSprotoType.game_s2c_client_tip.request>)DelegateHelper.ClearNullTarget(this.OnClientTip);
	}

	/// <summary>
	/// Same steps, applied to OnDelAchieve.
	/// </summary>
	public void ClearNullOnDelAchieve(){
		this.OnDelAchieve = (System.Action<GameS2CSprotoType.game_s2c_del_achieve.request>)DelegateHelper.ClearNullTarget(this.OnDelAchieve);
	}

	/// <summary>
	/// Same steps, applied to OnDelBuff.
	/// </summary>
	public void ClearNullOnDelBuff(){
		this.OnDelBuff = (System.Action<GameS2CSprotoType.game_s2c_del_buff.request>)DelegateHelper.ClearNullTarget(this.OnDelBuff);
	}

	/// <summary>
	/// Same steps, applied to OnDelBus.
	/// </summary>
	public void ClearNullOnDelBus(){
		this.OnDelBus = (System.Action<GameS2CSprotoType.game_s2c_del_bus.request>)DelegateHelper.ClearNullTarget(this.OnDelBus);
	}

	/// <summary>
	/// Same steps, applied to OnDelGroupApply.
	/// </summary>
	public void ClearNullOnDelGroupApply(){
		this.OnDelGroupApply = (System.Action<GameS2CSprotoType.game_s2c_del_group_apply.request>)DelegateHelper.ClearNullTarget(this.OnDelGroupApply);
	}

	/// <summary>
	/// Same steps, applied to OnDelHead.
	/// </summary>
	public void ClearNullOnDelHead(){
		this.OnDelHead = (System.Action<GameS2CSprotoType.game_s2c_del_head.request>)DelegateHelper.ClearNullTarget(this.OnDelHead);
	}

	/// <summary>
	/// Same steps, applied to OnDelLeague.
	/// </summary>
	public void ClearNullOnDelLeague(){
		this.OnDelLeague = (System.Action<GameS2CSprotoType.game_s2c_del_league.request>)DelegateHelper.ClearNullTarget(this.OnDelLeague);
	}

	/// <summary>
	/// Same steps, applied to OnDelLeagueApply.
	/// </summary>
	public void ClearNullOnDelLeagueApply(){
		this.OnDelLeagueApply = (System.Action<GameS2CSprotoType.game_s2c_del_league_apply.request>)DelegateHelper.ClearNullTarget(this.OnDelLeagueApply);
	}

	/// <summary>
	/// Same steps, applied to OnDelLeagueMember.
	/// </summary>
	public void ClearNullOnDelLeagueMember(){
		this.OnDelLeagueMember = (System.Action<GameS2CSprotoType.game_s2c_del_league_member.request>)DelegateHelper.ClearNullTarget(this.OnDelLeagueMember);
	}

	/// <summary>
	/// Same steps, applied to OnDelSocial.
	/// </summary>
	public void ClearNullOnDelSocial(){
		this.OnDelSocial = (System.Action<GameS2CSprotoType.game_s2c_del_social.request>)DelegateHelper.ClearNullTarget(this.OnDelSocial);
	}

	/// <summary>
	/// Same steps, applied to OnDelSocialExtra.
	/// </summary>
	public void ClearNullOnDelSocialExtra(){
		this.OnDelSocialExtra = (System.Action<GameS2CSprotoType.game_s2c_del_social_extra.request>)DelegateHelper.ClearNullTarget(this.OnDelSocialExtra);
	}

	/// <summary>
	/// Same steps, applied to OnDelTask.
	/// </summary>
	public void ClearNullOnDelTask(){
		this.OnDelTask = (System.Action<GameS2CSprotoType.game_s2c_del_task.request>)DelegateHelper.ClearNullTarget(this.OnDelTask);
	}

	/// <summary>
	/// Same steps, applied to OnDeletePet.
	/// </summary>
	public void ClearNullOnDeletePet(){
		this.OnDeletePet = (System.Action<GameS2CSprotoType.game_s2c_delete_pet.request>)DelegateHelper.ClearNullTarget(this.OnDeletePet);
	}

	/// <summary>
	/// Same steps, applied to OnEnterZone.
	/// </summary>
	public void ClearNullOnEnterZone(){
		this.OnEnterZone = (System.Action<GameS2CSprotoType.game_s2c_enter_zone.request>)DelegateHelper.ClearNullTarget(this.OnEnterZone);
	}

	/// <summary>
	/// Same steps, applied to OnErrnoInfo.
	/// </summary>
	public void ClearNullOnErrnoInfo(){
		this.OnErrnoInfo = (System.Action<GameS2CSprotoType.game_s2c_errno_info.request>)DelegateHelper.ClearNullTarget(this.OnErrnoInfo);
	}

	/// <summary>
	/// Same steps, applied to OnFinishAchieve.
	/// </summary>
	public void ClearNullOnFinishAchieve(){
		this.OnFinishAchieve = (System.Action<GameS2CSprotoType.game_s2c_finish_achieve.request>)DelegateHelper.ClearNullTarget(this.OnFinishAchieve);
	}

	/// <summary>
	/// Same steps, applied to OnFinishTask.
	/// </summary>
	public void ClearNullOnFinishTask(){
		this.OnFinishTask = (System.Action<GameS2CSprotoType.game_s2c_finish_task.request>)DelegateHelper.ClearNullTarget(this.OnFinishTask);
	}

	/// <summary>
	/// Same steps, applied to OnGetXmaterialData.
	/// </summary>
	public void ClearNullOnGetXmaterialData(){
		this.OnGetXmaterialData = (System.Action<GameS2CSprotoType.game_s2c_get_xmaterial_data.request>)DelegateHelper.ClearNullTarget(this.OnGetXmaterialData);
	}

	/// <summary>
	/// Same steps, applied to OnGoblinStatus.
	/// </summary>
	public void ClearNullOnGoblinStatus(){
		this.OnGoblinStatus = (System.Action<GameS2CSprotoType.game_s2c_goblin_status.request>)DelegateHelper.ClearNullTarget(this.OnGoblinStatus);
	}

	/// <summary>
	/// Same steps, applied to OnGoblinTimePause.
	/// </summary>
	public void ClearNullOnGoblinTimePause(){
		this.OnGoblinTimePause = (System.Action<GameS2CSprotoType.game_s2c_goblin_time_pause.request>)DelegateHelper.ClearNullTarget(this.OnGoblinTimePause);
	}

	/// <summary>
	/// Same steps, applied to OnGroupApplyList.
	/// </summary>
	public void ClearNullOnGroupApplyList(){
		this.OnGroupApplyList = (System.Action<GameS2CSprotoType.game_s2c_group_apply_list.request>)DelegateHelper.ClearNullTarget(this.OnGroupApplyList);
	}

	/// <summary>
	/// Same steps, applied to OnGroupAutoMap.
	/// </summary>
	public void ClearNullOnGroupAutoMap(){
		this.OnGroupAutoMap = (System.Action<GameS2CSprotoType.game_s2c_group_auto_map.request>)DelegateHelper.ClearNullTarget(this.OnGroupAutoMap);
	}

	/// <summary>
	/// Same steps, applied to OnGroupFollowMe.
	/// </summary>
	public void ClearNullOnGroupFollowMe(){
		this.OnGroupFollowMe = (System.Action<GameS2CSprotoType.game_s2c_group_follow_me.request>)DelegateHelper.ClearNullTarget(this.OnGroupFollowMe);
	}

	/// <summary>
	/// Same steps, applied to OnGroupInvite.
	/// </summary>
	public void ClearNullOnGroupInvite(){
		this.OnGroupInvite = (System.Action<GameS2CSprotoType.game_s2c_group_invite.request>)DelegateHelper.ClearNullTarget(this.OnGroupInvite);
	}

	/// <summary>
	/// Same steps, applied to OnGroupLeaderChange.
	/// </summary>
	public void ClearNullOnGroupLeaderChange(){
		this.OnGroupLeaderChange = (System.Action<GameS2CSprotoType.game_s2c_group_leader_change.request>)DelegateHelper.ClearNullTarget(this.OnGroupLeaderChange);
	}

	/// <summary>
	/// Same steps, applied to OnGroupMapAgreeInfo.
	/// </summary>
	public void ClearNullOnGroupMapAgreeInfo(){
		this.OnGroupMapAgreeInfo = (System.Action<GameS2CSprotoType.game_s2c_group_map_agree_info.request>)DelegateHelper.ClearNullTarget(this.OnGroupMapAgreeInfo);
	}

	/// <summary>
	/// Same steps, applied to OnGroupMapRefuse.
	/// </summary>
	public void ClearNullOnGroupMapRefuse(){
		this.OnGroupMapRefuse = (System.Action<GameS2CSprotoType.game_s2c_group_map_refuse.request>)DelegateHelper.ClearNullTarget(this.OnGroupMapRefuse);
	}

	/// <summary>
	/// Same steps, applied to OnGroupNewApply.
	/// </summary>
	public void ClearNullOnGroupNewApply(){
		this.OnGroupNewApply = (System.Action<GameS2CSprotoType.game_s2c_group_new_apply.request>)DelegateHelper.ClearNullTarget(this.OnGroupNewApply);
	}

	/// <summary>
	/// Same steps, applied to OnHurtList.
	/// </summary>
	public void ClearNullOnHurtList(){
		this.OnHurtList = (System.Action<GameS2CSprotoType.game_s2c_hurt_list.request>)DelegateHelper.ClearNullTarget(this.OnHurtList);
	}

	/// <summary>
	/// Same steps, applied to OnKickRole.
	/// </summary>
	public void ClearNullOnKickRole(){
		this.OnKickRole = (System.Action<GameS2CSprotoType.game_s2c_kick_role.request>)DelegateHelper.ClearNullTarget(this.OnKickRole);
	}

	/// <summary>
	/// Same steps, applied to OnLeagueIn.
	/// </summary>
	public void ClearNullOnLeagueIn(){
		this.OnLeagueIn = (System.Action<GameS2CSprotoType.game_s2c_league_in.request>)DelegateHelper.ClearNullTarget(this.OnLeagueIn);
	}

	/// <summary>
	/// Same steps, applied to OnLeagueInfo.
	/// </summary>
	public void ClearNullOnLeagueInfo(){
		this.OnLeagueInfo = (System.Action<GameS2CSprotoType.game_s2c_league_info.request>)DelegateHelper.ClearNullTarget(this.OnLeagueInfo);
	}

	/// <summary>
	/// Same steps, applied to OnLeagueInvite.
	/// </summary>
	public void ClearNullOnLeagueInvite(){
		this.OnLeagueInvite = (System.Action<GameS2CSprotoType.game_s2c_league_invite.request>)DelegateHelper.ClearNullTarget(this.OnLeagueInvite);
	}

	/// <summary>
	/// Same steps, applied to OnLeagueSyncRequest.
	/// </summary>
	public void ClearNullOnLeagueSyncRequest(){
		this.OnLeagueSyncRequest = (System.Action<GameS2CSprotoType.game_s2c_league_sync_request.request>)DelegateHelper.ClearNullTarget(this.OnLeagueSyncRequest);
	}

	/// <summary>
	/// Same steps, applied to OnLeagueTitleChange.
	/// </summary>
	public void ClearNullOnLeagueTitleChange(){
		this.OnLeagueTitleChange = (System.Action<GameS2CSprotoType.game_s2c_league_title_change.request>)DelegateHelper.ClearNullTarget(this.OnLeagueTitleChange);
	}

	/// <summary>
	/// Same steps, applied to OnLeagueWarResult.
	/// </summary>
	public void ClearNullOnLeagueWarResult(){
		this.OnLeagueWarResult = (System.Action<GameS2CSprotoType.game_s2c_league_war_result.request>)DelegateHelper.ClearNullTarget(this.OnLeagueWarResult);
	}

	/// <summary>
	/// Same steps, applied to OnLoadZone.
	/// </summary>
	public void ClearNullOnLoadZone(){
		this.OnLoadZone = (System.Action<GameS2CSprotoType.game_s2c_load_zone.request>)DelegateHelper.ClearNullTarget(this.OnLoadZone);
	}

	/// <summary>
	/// Same steps, applied to OnMarryQuestionAnswerInfo.
	/// </summary>
	public void ClearNullOnMarryQuestionAnswerInfo(){
		this.OnMarryQuestionAnswerInfo = (System.Action<GameS2CSprotoType.game_s2c_marry_question_answer_info.request>)DelegateHelper.ClearNullTarget(this.OnMarryQuestionAnswerInfo);
	}

	/// <summary>
	/// Same steps, applied to OnMarryQuestionInfo.
	/// </summary>
	public void ClearNullOnMarryQuestionInfo(){
		this.OnMarryQuestionInfo = (System.Action<GameS2CSprotoType.game_s2c_marry_question_info.request>)DelegateHelper.ClearNullTarget(this.OnMarryQuestionInfo);
	}

	/// <summary>
	/// Same steps, applied to OnMateQuestionAnswer.
	/// </summary>
	public void ClearNullOnMateQuestionAnswer(){
		this.OnMateQuestionAnswer = (System.Action<GameS2CSprotoType.game_s2c_mate_question_answer.request>)DelegateHelper.ClearNullTarget(this.OnMateQuestionAnswer);
	}

	/// <summary>
	/// Same steps, applied to OnMateQuestionInfo.
	/// </summary>
	public void ClearNullOnMateQuestionInfo(){
		this.OnMateQuestionInfo = (System.Action<GameS2CSprotoType.game_s2c_mate_question_info.request>)DelegateHelper.ClearNullTarget(this.OnMateQuestionInfo);
	}

	/// <summary>
	/// Same steps, applied to OnMountTakeoff.
	/// </summary>
	public void ClearNullOnMountTakeoff(){
		this.OnMountTakeoff = (System.Action<GameS2CSprotoType.game_s2c_mount_takeoff.request>)DelegateHelper.ClearNullTarget(this.OnMountTakeoff);
	}

	/// <summary>
	/// Same steps, applied to OnNearPlayerList.
	/// </summary>
	public void ClearNullOnNearPlayerList(){
		this.OnNearPlayerList = (System.Action<GameS2CSprotoType.game_s2c_near_player_list.request>)DelegateHelper.ClearNullTarget(this.OnNearPlayerList);
	}

	/// <summary>
	/// Same steps, applied to OnNewLeagueApply.
	/// </summary>
	public void ClearNullOnNewLeagueApply(){
		this.OnNewLeagueApply = (System.Action<GameS2CSprotoType.game_s2c_new_league_apply.request>)DelegateHelper.ClearNullTarget(this.OnNewLeagueApply);
	}

	/// <summary>
	/// Same steps, applied to OnNoticeClientMsgBox.
	/// </summary>
	public void ClearNullOnNoticeClientMsgBox(){
		this.OnNoticeClientMsgBox = (System.Action<GameS2CSprotoType.game_s2c_notice_client_msg_box.request>)DelegateHelper.ClearNullTarget(this.OnNoticeClientMsgBox);
	}

	/// <summary>
	/// Same steps, applied to OnObjectDead.
	/// </summary>
	public void ClearNullOnObjectDead(){
		this.OnObjectDead = (System.Action<GameS2CSprotoType.game_s2c_object_dead.request>)DelegateHelper.ClearNullTarget(this.OnObjectDead);
	}

	/// <summary>
	/// Same steps, applied to OnObjectLevelup.
	/// </summary>
	public void ClearNullOnObjectLevelup(){
		this.OnObjectLevelup = (System.Action<GameS2CSprotoType.game_s2c_object_levelup.request>)DelegateHelper.ClearNullTarget(this.OnObjectLevelup);
	}

	/// <summary>
	/// Same steps, applied to OnObjectMiss.
	/// </summary>
	public void ClearNullOnObjectMiss(){
		this.OnObjectMiss = (System.Action<GameS2CSprotoType.game_s2c_object_miss.request>)DelegateHelper.ClearNullTarget(this.OnObjectMiss);
	}

	/// <summary>
	/// Same steps, applied to OnObjectMove.
	/// </summary>
	public void ClearNullOnObjectMove(){
		this.OnObjectMove = (System.Action<GameS2CSprotoType.game_s2c_object_move.request>)DelegateHelper.ClearNullTarget(this.OnObjectMove);
	}

	/// <summary>
	/// Same steps, applied to OnObjectSpawn.
	/// </summary>
	public void ClearNullOnObjectSpawn(){
		this.OnObjectSpawn = (System.Action<GameS2CSprotoType.game_s2c_object_spawn.request>)DelegateHelper.ClearNullTarget(this.OnObjectSpawn);
	}

	/// <summary>
	/// Same steps, applied to OnObjectTransTo.
	/// </summary>
	public void ClearNullOnObjectTransTo(){
		this.OnObjectTransTo = (System.Action<GameS2CSprotoType.game_s2c_object_trans_to.request>)DelegateHelper.ClearNullTarget(this.OnObjectTransTo);
	}

	/// <summary>
	/// Same steps, applied to OnOneDragonFinish.
	/// </summary>
	public void ClearNullOnOneDragonFinish(){
		this.OnOneDragonFinish = (System.Action<GameS2CSprotoType.game_s2c_one_dragon_finish.request>)DelegateHelper.ClearNullTarget(this.OnOneDragonFinish);
	}

	/// <summary>
	/// Same steps, applied to OnOutGroup.
	/// </summary>
	public void ClearNullOnOutGroup(){
		this.OnOutGroup = (System.Action<GameS2CSprotoType.game_s2c_out_group.request>)DelegateHelper.ClearNullTarget(this.OnOutGroup);
	}

	/// <summary>
	/// Same steps, applied to OnPartyEnd.
	/// </summary>
	public void ClearNullOnPartyEnd(){
		this.OnPartyEnd = (System.Action<GameS2CSprotoType.game_s2c_party_end.request>)DelegateHelper.ClearNullTarget(this.OnPartyEnd);
	}

	/// <summary>
	/// Same steps, applied to OnPartyStart.
	/// </summary>
	public void ClearNullOnPartyStart(){
		this.OnPartyStart = (System.Action<GameS2CSprotoType.game_s2c_party_start.request>)DelegateHelper.ClearNullTarget(this.OnPartyStart);
	}

	/// <summary>
	/// Same steps, applied to OnPetDead.
	/// </summary>
	public void ClearNullOnPetDead(){
		this.OnPetDead = (System.Action<GameS2CSprotoType.game_s2c_pet_dead.request>)DelegateHelper.ClearNullTarget(this.OnPetDead);
	}

	/// <summary>
	/// Same steps, applied to OnPetRelive.
	/// </summary>
	public void ClearNullOnPetRelive(){
		this.OnPetRelive = (System.Action<GameS2CSprotoType.game_s2c_pet_relive.request>)DelegateHelper.ClearNullTarget(this.OnPetRelive);
	}

	/// <summary>
	/// Same steps, applied to OnPingZone.
	/// </summary>
	public void ClearNullOnPingZone(){
		this.OnPingZone = (System.Action<GameS2CSprotoType.game_s2c_ping_zone.request>)DelegateHelper.ClearNullTarget(this.OnPingZone);
	}

	/// <summary>
	/// Same steps, applied to OnPublishQuestionAnswer.
	/// </summary>
	public void ClearNullOnPublishQuestionAnswer(){
		this.OnPublishQuestionAnswer = (System.Action<GameS2CSprotoType.game_s2c_publish_question_answer.request>)DelegateHelper.ClearNullTarget(this.OnPublishQuestionAnswer);
	}

	/// <summary>
	/// Same steps, applied to OnPublishQuestionRankList.
	/// </summary>
	public void ClearNullOnPublishQuestionRankList(){
		this.OnPublishQuestionRankList = (System.Action<GameS2CSprotoType.game_s2c_publish_question_rank_list.request>)DelegateHelper.ClearNullTarget(this.OnPublishQuestionRankList);
	}

	/// <summary>
	/// Same steps, applied to OnPvpResult.
	/// </summary>
	public void ClearNullOnPvpResult(){
		this.OnPvpResult = (System.Action<GameS2CSprotoType.game_s2c_pvp_result.request>)DelegateHelper.ClearNullTarget(this.OnPvpResult);
	}

	/// <summary>
	/// Same steps, applied to OnQuestionResult.
	/// </summary>
	public void ClearNullOnQuestionResult(){
		this.OnQuestionResult = (System.Action<GameS2CSprotoType.game_s2c_question_result.request>)DelegateHelper.ClearNullTarget(this.OnQuestionResult);
	}

	/// <summary>
	/// Same steps, applied to OnQueueResult.
	/// </summary>
	public void ClearNullOnQueueResult(){
		this.OnQueueResult = (System.Action<GameS2CSprotoType.game_s2c_queue_result.request>)DelegateHelper.ClearNullTarget(this.OnQueueResult);
	}

	/// <summary>
	/// Same steps, applied to OnReachFinish.
	/// </summary>
	public void ClearNullOnReachFinish(){
		this.OnReachFinish = (System.Action<GameS2CSprotoType.game_s2c_reach_finish.request>)DelegateHelper.ClearNullTarget(this.OnReachFinish);
	}

	/// <summary>
	/// Same steps, applied to OnRefuseSwornInvite.
	/// </summary>
	public void ClearNullOnRefuseSwornInvite(){
		this.OnRefuseSwornInvite = (System.Action<GameS2CSprotoType.game_s2c_refuse_sworn_invite.request>)DelegateHelper.ClearNullTarget(this.OnRefuseSwornInvite);
	}

	/// <summary>
	/// Same steps, applied to OnReliveInfo.
	/// </summary>
	public void ClearNullOnReliveInfo(){
		this.OnReliveInfo = (System.Action<GameS2CSprotoType.game_s2c_relive_info.request>)DelegateHelper.ClearNullTarget(this.OnReliveInfo);
	}

	/// <summary>
	/// Same steps, applied to OnRemoveLightEffect.
	/// </summary>
	public void ClearNullOnRemoveLightEffect(){
		this.OnRemoveLightEffect = (System.Action<GameS2CSprotoType.game_s2c_remove_light_effect.request>)DelegateHelper.ClearNullTarget(this.OnRemoveLightEffect);
	}

	/// <summary>
	/// Same steps, applied to OnReqRelive.
	/// </summary>
	public void ClearNullOnReqRelive(){
		this.OnReqRelive = (System.Action<GameS2CSprotoType.game_s2c_req_relive.request>)DelegateHelper.ClearNullTarget(this.OnReqRelive);
	}

	/// <summary>
	/// Same steps, applied to OnSelectObject.
	/// </summary>
	public void ClearNullOnSelectObject(){
		this.OnSelectObject = (System.Action<GameS2CSprotoType.game_s2c_select_object.request>)DelegateHelper.ClearNullTarget(this.OnSelectObject);
	}

	/// <summary>
	/// Same steps, applied to OnSendMessage.
	/// </summary>
	public void ClearNullOnSendMessage(){
		this.OnSendMessage = (System.Action<GameS2CSprotoType.game_s2c_send_message.request>)DelegateHelper.ClearNullTarget(this.OnSendMessage);
	}

	/// <summary>
	/// Same steps, applied to OnShopCloudInfo.
	/// </summary>
	public void ClearNullOnShopCloudInfo(){
		this.OnShopCloudInfo = (System.Action<GameS2CSprotoType.game_s2c_shop_cloud_info.request>)DelegateHelper.ClearNullTarget(this.OnShopCloudInfo);
	}

	/// <summary>
	/// Same steps, applied to OnShowString.
	/// </summary>
	public void ClearNullOnShowString(){
		this.OnShowString = (System.Action<GameS2CSprotoType.game_s2c_show_string.request>)DelegateHelper.ClearNullTarget(this.OnShowString);
	}

	/// <summary>
	/// Same steps, applied to OnStallDeal.
	/// </summary>
	public void ClearNullOnStallDeal(){
		this.OnStallDeal = (System.Action<GameS2CSprotoType.game_s2c_stall_deal.request>)DelegateHelper.ClearNullTarget(this.OnStallDeal);
	}

	/// <summary>
	/// Same steps, applied to OnStartTimer.
	/// </summary>
	public void ClearNullOnStartTimer(){
		this.OnStartTimer = (System.Action<GameS2CSprotoType.game_s2c_start_timer.request>)DelegateHelper.ClearNullTarget(this.OnStartTimer);
	}

	/// <summary>
	/// Same steps, applied to OnStopTimer.
	/// </summary>
	public void ClearNullOnStopTimer(){
		this.OnStopTimer = (System.Action<GameS2CSprotoType.game_s2c_stop_timer.request>)DelegateHelper.ClearNullTarget(this.OnStopTimer);
	}

	/// <summary>
	/// Same steps, applied to OnStoryStart.
	/// </summary>
	public void ClearNullOnStoryStart(){
		this.OnStoryStart = (System.Action<GameS2CSprotoType.game_s2c_story_start.request>)DelegateHelper.ClearNullTarget(this.OnStoryStart);
	}

	/// <summary>
	/// Same steps, applied to OnStroyEnd. The method name keeps the Stroy spelling of its slot.
	/// </summary>
	public void ClearNullOnStroyEnd(){
		this.OnStroyEnd = (System.Action<GameS2CSprotoType.game_s2c_stroy_end.request>)DelegateHelper.ClearNullTarget(this.OnStroyEnd);
	}

	/// <summary>
	/// Same steps, applied to OnSwitchLog.
	/// </summary>
	public void ClearNullOnSwitchLog(){
		this.OnSwitchLog = (System.Action<GameS2CSprotoType.game_s2c_switch_log.request>)DelegateHelper.ClearNullTarget(this.OnSwitchLog);
	}

	/// <summary>
	/// Same steps, applied to OnSwornInvite.
	/// </summary>
	public void ClearNullOnSwornInvite(){
		this.OnSwornInvite = (System.Action<GameS2CSprotoType.game_s2c_sworn_invite.request>)DelegateHelper.ClearNullTarget(this.OnSwornInvite);
	}

	/// <summary>
	/// Same steps, applied to OnSwornRiteInvite.
	/// </summary>
	public void ClearNullOnSwornRiteInvite(){
		this.OnSwornRiteInvite = (System.Action<GameS2CSprotoType.game_s2c_sworn_rite_invite.request>)DelegateHelper.ClearNullTarget(this.OnSwornRiteInvite);
	}

	/// <summary>
	/// Same steps, applied to OnSystemMenuList.
	/// </summary>
	public void ClearNullOnSystemMenuList(){
		this.OnSystemMenuList = (System.Action<GameS2CSprotoType.game_s2c_system_menu_list.request>)DelegateHelper.ClearNullTarget(this.OnSystemMenuList);
	}

	/// <summary>
	/// Same steps, applied to OnTerroristInfo.
	/// </summary>
	public void ClearNullOnTerroristInfo(){
		this.OnTerroristInfo = (System.Action<GameS2CSprotoType.game_s2c_terrorist_info.request>)DelegateHelper.ClearNullTarget(this.OnTerroristInfo);
	}

	/// <summary>
	/// Same steps, applied to OnTileExpire.
	/// </summary>
	public void ClearNullOnTileExpire(){
		this.OnTileExpire = (System.Action<GameS2CSprotoType.game_s2c_tile_expire.request>)DelegateHelper.ClearNullTarget(this.OnTileExpire);
	}

	/// <summary>
	/// Same steps, applied to OnTileFinish.
	/// </summary>
	public void ClearNullOnTileFinish(){
		this.OnTileFinish = (System.Action<GameS2CSprotoType.game_s2c_tile_finish.request>)DelegateHelper.ClearNullTarget(this.OnTileFinish);
	}

	/// <summary>
	/// Same steps, applied to OnTowerChallengeResult.
	/// </summary>
	public void ClearNullOnTowerChallengeResult(){
		this.OnTowerChallengeResult = (System.Action<GameS2CSprotoType.game_s2c_tower_challenge_result.request>)DelegateHelper.ClearNullTarget(this.OnTowerChallengeResult);
	}

	/// <summary>
	/// Same steps, applied to OnTowerUpdate.
	/// </summary>
	public void ClearNullOnTowerUpdate(){
		this.OnTowerUpdate = (System.Action<GameS2CSprotoType.game_s2c_tower_update.request>)DelegateHelper.ClearNullTarget(this.OnTowerUpdate);
	}

	/// <summary>
	/// Same steps, applied to OnTravelOver.
	/// </summary>
	public void ClearNullOnTravelOver(){
		this.OnTravelOver = (System.Action<GameS2CSprotoType.game_s2c_travel_over.request>)DelegateHelper.ClearNullTarget(this.OnTravelOver);
	}

	/// <summary>
	/// Same steps, applied to OnUpdate7dayLoginReward.
	/// </summary>
	public void ClearNullOnUpdate7dayLoginReward(){
		this.OnUpdate7dayLoginReward = (System.Action<GameS2CSprotoType.game_s2c_update_7day_login_reward.request>)DelegateHelper.ClearNullTarget(this.OnUpdate7dayLoginReward);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateHP.
	/// </summary>
	public void ClearNullOnUpdateHP(){
		this.OnUpdateHP = (System.Action<GameS2CSprotoType.game_s2c_update_HP.request>)DelegateHelper.ClearNullTarget(this.OnUpdateHP);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateAchieve.
	/// </summary>
	public void ClearNullOnUpdateAchieve(){
		this.OnUpdateAchieve = (System.Action<GameS2CSprotoType.game_s2c_update_achieve.request>)DelegateHelper.ClearNullTarget(this.OnUpdateAchieve);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateActiveInfo.
	/// </summary>
	public void ClearNullOnUpdateActiveInfo(){
		this.OnUpdateActiveInfo = (System.Action<GameS2CSprotoType.game_s2c_update_active_info.request>)DelegateHelper.ClearNullTarget(this.OnUpdateActiveInfo);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateActivity.
	/// </summary>
	public void ClearNullOnUpdateActivity(){
		this.OnUpdateActivity = (System.Action<GameS2CSprotoType.game_s2c_update_activity.request>)DelegateHelper.ClearNullTarget(this.OnUpdateActivity);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateAdventure.
	/// </summary>
	public void ClearNullOnUpdateAdventure(){
		this.OnUpdateAdventure = (System.Action<GameS2CSprotoType.game_s2c_update_adventure.request>)DelegateHelper.ClearNullTarget(this.OnUpdateAdventure);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateAim.
	/// </summary>
	public void ClearNullOnUpdateAim(){
		this.OnUpdateAim = (System.Action<GameS2CSprotoType.game_s2c_update_aim.request>)DelegateHelper.ClearNullTarget(this.OnUpdateAim);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateAttr.
	/// </summary>
	public void ClearNullOnUpdateAttr(){
		this.OnUpdateAttr = (System.Action<GameS2CSprotoType.game_s2c_update_attr.request>)DelegateHelper.ClearNullTarget(this.OnUpdateAttr);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateAutoMatchStatus.
	/// </summary>
	public void ClearNullOnUpdateAutoMatchStatus(){
		this.OnUpdateAutoMatchStatus = (System.Action<GameS2CSprotoType.game_s2c_update_auto_match_status.request>)DelegateHelper.ClearNullTarget(this.OnUpdateAutoMatchStatus);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateBan.
	/// </summary>
	public void ClearNullOnUpdateBan(){
		this.OnUpdateBan = (System.Action<GameS2CSprotoType.game_s2c_update_ban.request>)DelegateHelper.ClearNullTarget(this.OnUpdateBan);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateBasic.
	/// </summary>
	public void ClearNullOnUpdateBasic(){
		this.OnUpdateBasic = (System.Action<GameS2CSprotoType.game_s2c_update_basic.request>)DelegateHelper.ClearNullTarget(this.OnUpdateBasic);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateBelong.
	/// </summary>
	public void ClearNullOnUpdateBelong(){
		this.OnUpdateBelong = (System.Action<GameS2CSprotoType.game_s2c_update_belong.request>)DelegateHelper.ClearNullTarget(this.OnUpdateBelong);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateBuff.
	/// </summary>
	public void ClearNullOnUpdateBuff(){
		this.OnUpdateBuff = (System.Action<GameS2CSprotoType.game_s2c_update_buff.request>)DelegateHelper.ClearNullTarget(this.OnUpdateBuff);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateBuffBox.
	/// </summary>
	public void ClearNullOnUpdateBuffBox(){
		this.OnUpdateBuffBox = (System.Action<GameS2CSprotoType.game_s2c_update_buff_box.request>)DelegateHelper.ClearNullTarget(this.OnUpdateBuffBox);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateBus.
	/// </summary>
	public void ClearNullOnUpdateBus(){
		this.OnUpdateBus = (System.Action<GameS2CSprotoType.game_s2c_update_bus.request>)DelegateHelper.ClearNullTarget(this.OnUpdateBus);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateBusinessShow.
	/// </summary>
	public void ClearNullOnUpdateBusinessShow(){
		this.OnUpdateBusinessShow = (System.Action<GameS2CSprotoType.game_s2c_update_business_show.request>)DelegateHelper.ClearNullTarget(this.OnUpdateBusinessShow);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateCarryAward.
	/// </summary>
	public void ClearNullOnUpdateCarryAward(){
		this.OnUpdateCarryAward = (System.Action<GameS2CSprotoType.game_s2c_update_carry_award.request>)DelegateHelper.ClearNullTarget(this.OnUpdateCarryAward);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateCarryGoods.
	/// </summary>
	public void ClearNullOnUpdateCarryGoods(){
		this.OnUpdateCarryGoods = (System.Action<GameS2CSprotoType.game_s2c_update_carry_goods.request>)DelegateHelper.ClearNullTarget(this.OnUpdateCarryGoods);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateCfg.
	/// </summary>
	public void ClearNullOnUpdateCfg(){
		this.OnUpdateCfg = (System.Action<GameS2CSprotoType.game_s2c_update_cfg.request>)DelegateHelper.ClearNullTarget(this.OnUpdateCfg);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateChargeList.
	/// </summary>
	public void ClearNullOnUpdateChargeList(){
		this.OnUpdateChargeList = (System.Action<GameS2CSprotoType.game_s2c_update_charge_list.request>)DelegateHelper.ClearNullTarget(this.OnUpdateChargeList);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateChargeShopList.
	/// </summary>
	public void ClearNullOnUpdateChargeShopList(){
		this.OnUpdateChargeShopList = (System.Action<GameS2CSprotoType.game_s2c_update_charge_shop_list.request>)DelegateHelper.ClearNullTarget(this.OnUpdateChargeShopList);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateDataFlag.
	/// </summary>
	public void ClearNullOnUpdateDataFlag(){
		this.OnUpdateDataFlag = (System.Action<GameS2CSprotoType.game_s2c_update_data_flag.request>)DelegateHelper.ClearNullTarget(this.OnUpdateDataFlag);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateDefenseSkillFit.
	/// </summary>
	public void ClearNullOnUpdateDefenseSkillFit(){
		this.OnUpdateDefenseSkillFit = (System.Action<GameS2CSprotoType.game_s2c_update_defense_skill_fit.request>)DelegateHelper.ClearNullTarget(this.OnUpdateDefenseSkillFit);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateEquip.
	/// </summary>
	public void ClearNullOnUpdateEquip(){
		this.OnUpdateEquip = (System.Action<GameS2CSprotoType.game_s2c_update_equip.request>)DelegateHelper.ClearNullTarget(this.OnUpdateEquip);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateEquipCurFashion.
	/// </summary>
	public void ClearNullOnUpdateEquipCurFashion(){
		this.OnUpdateEquipCurFashion = (System.Action<GameS2CSprotoType.game_s2c_update_equip_cur_fashion.request>)DelegateHelper.ClearNullTarget(this.OnUpdateEquipCurFashion);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateEquipPart.
	/// </summary>
	public void ClearNullOnUpdateEquipPart(){
		this.OnUpdateEquipPart = (System.Action<GameS2CSprotoType.game_s2c_update_equip_part.request>)DelegateHelper.ClearNullTarget(this.OnUpdateEquipPart);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateExtraLeague.
	/// </summary>
	public void ClearNullOnUpdateExtraLeague(){
		this.OnUpdateExtraLeague = (System.Action<GameS2CSprotoType.game_s2c_update_extra_league.request>)DelegateHelper.ClearNullTarget(this.OnUpdateExtraLeague);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateFightingData.
	/// </summary>
	public void ClearNullOnUpdateFightingData(){
		this.OnUpdateFightingData = (System.Action<GameS2CSprotoType.game_s2c_update_fighting_data.request>)DelegateHelper.ClearNullTarget(this.OnUpdateFightingData);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateFlexData.
	/// </summary>
	public void ClearNullOnUpdateFlexData(){
		this.OnUpdateFlexData = (System.Action<GameS2CSprotoType.game_s2c_update_flex_data.request>)DelegateHelper.ClearNullTarget(this.OnUpdateFlexData);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateFormationEye.
	/// </summary>
	public void ClearNullOnUpdateFormationEye(){
		this.OnUpdateFormationEye = (System.Action<GameS2CSprotoType.game_s2c_update_formation_eye.request>)DelegateHelper.ClearNullTarget(this.OnUpdateFormationEye);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateFriendDegree.
	/// </summary>
	public void ClearNullOnUpdateFriendDegree(){
		this.OnUpdateFriendDegree = (System.Action<GameS2CSprotoType.game_s2c_update_friend_degree.request>)DelegateHelper.ClearNullTarget(this.OnUpdateFriendDegree);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateGoblin.
	/// </summary>
	public void ClearNullOnUpdateGoblin(){
		this.OnUpdateGoblin = (System.Action<GameS2CSprotoType.game_s2c_update_goblin.request>)DelegateHelper.ClearNullTarget(this.OnUpdateGoblin);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateGoblinData.
	/// </summary>
	public void ClearNullOnUpdateGoblinData(){
		this.OnUpdateGoblinData = (System.Action<GameS2CSprotoType.game_s2c_update_goblin_data.request>)DelegateHelper.ClearNullTarget(this.OnUpdateGoblinData);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateGoblinLot.
	/// </summary>
	public void ClearNullOnUpdateGoblinLot(){
		this.OnUpdateGoblinLot = (System.Action<GameS2CSprotoType.game_s2c_update_goblin_lot.request>)DelegateHelper.ClearNullTarget(this.OnUpdateGoblinLot);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateGroup.
	/// </summary>
	public void ClearNullOnUpdateGroup(){
		this.OnUpdateGroup = (System.Action<GameS2CSprotoType.game_s2c_update_group.request>)DelegateHelper.ClearNullTarget(this.OnUpdateGroup);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateGroupMemberList.
	/// </summary>
	public void ClearNullOnUpdateGroupMemberList(){
		this.OnUpdateGroupMemberList = (System.Action<GameS2CSprotoType.game_s2c_update_group_member_list.request>)DelegateHelper.ClearNullTarget(this.OnUpdateGroupMemberList);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateGroupMemberPos.
	/// </summary>
	public void ClearNullOnUpdateGroupMemberPos(){
		this.OnUpdateGroupMemberPos = (System.Action<GameS2CSprotoType.game_s2c_update_group_member_pos.request>)DelegateHelper.ClearNullTarget(this.OnUpdateGroupMemberPos);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateHangExp.
	/// </summary>
	public void ClearNullOnUpdateHangExp(){
		this.OnUpdateHangExp = (System.Action<GameS2CSprotoType.game_s2c_update_hang_exp.request>)DelegateHelper.ClearNullTarget(this.OnUpdateHangExp);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateHead.
	/// </summary>
	public void ClearNullOnUpdateHead(){
		this.OnUpdateHead = (System.Action<GameS2CSprotoType.game_s2c_update_head.request>)DelegateHelper.ClearNullTarget(this.OnUpdateHead);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateItem.
	/// </summary>
	public void ClearNullOnUpdateItem(){
		this.OnUpdateItem = (System.Action<GameS2CSprotoType.game_s2c_update_item.request>)DelegateHelper.ClearNullTarget(this.OnUpdateItem);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateLeagueMember.
	/// </summary>
	public void ClearNullOnUpdateLeagueMember(){
		this.OnUpdateLeagueMember = (System.Action<GameS2CSprotoType.game_s2c_update_league_member.request>)DelegateHelper.ClearNullTarget(this.OnUpdateLeagueMember);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateLeagueSkill.
	/// </summary>
	public void ClearNullOnUpdateLeagueSkill(){
		this.OnUpdateLeagueSkill = (System.Action<GameS2CSprotoType.game_s2c_update_league_skill.request>)DelegateHelper.ClearNullTarget(this.OnUpdateLeagueSkill);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateLevelGiftList.
	/// </summary>
	public void ClearNullOnUpdateLevelGiftList(){
		this.OnUpdateLevelGiftList = (System.Action<GameS2CSprotoType.game_s2c_update_level_gift_list.request>)DelegateHelper.ClearNullTarget(this.OnUpdateLevelGiftList);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateLuckLottery.
	/// </summary>
	public void ClearNullOnUpdateLuckLottery(){
		this.OnUpdateLuckLottery = (System.Action<GameS2CSprotoType.game_s2c_update_luck_lottery.request>)DelegateHelper.ClearNullTarget(this.OnUpdateLuckLottery);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateMailList.
	/// </summary>
	public void ClearNullOnUpdateMailList(){
		this.OnUpdateMailList = (System.Action<GameS2CSprotoType.game_s2c_update_mail_list.request>)DelegateHelper.ClearNullTarget(this.OnUpdateMailList);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateMarket.
	/// </summary>
	public void ClearNullOnUpdateMarket(){
		this.OnUpdateMarket = (System.Action<GameS2CSprotoType.game_s2c_update_market.request>)DelegateHelper.ClearNullTarget(this.OnUpdateMarket);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateMount.
	/// </summary>
	public void ClearNullOnUpdateMount(){
		this.OnUpdateMount = (System.Action<GameS2CSprotoType.game_s2c_update_mount.request>)DelegateHelper.ClearNullTarget(this.OnUpdateMount);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateMountData.
	/// </summary>
	public void ClearNullOnUpdateMountData(){
		this.OnUpdateMountData = (System.Action<GameS2CSprotoType.game_s2c_update_mount_data.request>)DelegateHelper.ClearNullTarget(this.OnUpdateMountData);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateObject.
	/// </summary>
	public void ClearNullOnUpdateObject(){
		this.OnUpdateObject = (System.Action<GameS2CSprotoType.game_s2c_update_object.request>)DelegateHelper.ClearNullTarget(this.OnUpdateObject);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateObjectFashion.
	/// </summary>
	public void ClearNullOnUpdateObjectFashion(){
		this.OnUpdateObjectFashion = (System.Action<GameS2CSprotoType.game_s2c_update_object_fashion.request>)DelegateHelper.ClearNullTarget(this.OnUpdateObjectFashion);
	}

	/// <summary>
	/// Same steps, applied to OnUpdatePackageCount.
	/// </summary>
	public void ClearNullOnUpdatePackageCount(){
		this.OnUpdatePackageCount = (System.Action<GameS2CSprotoType.game_s2c_update_package_count.request>)DelegateHelper.ClearNullTarget(this.OnUpdatePackageCount);
	}

	/// <summary>
	/// Same steps, applied to OnUpdatePet.
	/// </summary>
	public void ClearNullOnUpdatePet(){
		this.OnUpdatePet = (System.Action<GameS2CSprotoType.game_s2c_update_pet.request>)DelegateHelper.ClearNullTarget(this.OnUpdatePet);
	}

	/// <summary>
	/// Same steps, applied to OnUpdatePetData.
	/// </summary>
	public void ClearNullOnUpdatePetData(){
		this.OnUpdatePetData = (System.Action<GameS2CSprotoType.game_s2c_update_pet_data.request>)DelegateHelper.ClearNullTarget(this.OnUpdatePetData);
	}

	/// <summary>
	/// Same steps, applied to OnUpdatePetExp.
	/// </summary>
	public void ClearNullOnUpdatePetExp(){
		this.OnUpdatePetExp = (System.Action<GameS2CSprotoType.game_s2c_update_pet_exp.request>)DelegateHelper.ClearNullTarget(this.OnUpdatePetExp);
	}

	/// <summary>
	/// Same steps, applied to OnUpdatePetFormation.
	/// </summary>
	public void ClearNullOnUpdatePetFormation(){
		this.OnUpdatePetFormation = (System.Action<GameS2CSprotoType.game_s2c_update_pet_formation.request>)DelegateHelper.ClearNullTarget(this.OnUpdatePetFormation);
	}

	/// <summary>
	/// Same steps, applied to OnUpdatePkMode.
	/// </summary>
	public void ClearNullOnUpdatePkMode(){
		this.OnUpdatePkMode = (System.Action<GameS2CSprotoType.game_s2c_update_pk_mode.request>)DelegateHelper.ClearNullTarget(this.OnUpdatePkMode);
	}

	/// <summary>
	/// Same steps, applied to OnUpdatePvp3Info.
	/// </summary>
	public void ClearNullOnUpdatePvp3Info(){
		this.OnUpdatePvp3Info = (System.Action<GameS2CSprotoType.game_s2c_update_pvp_3_info.request>)DelegateHelper.ClearNullTarget(this.OnUpdatePvp3Info);
	}

	/// <summary>
	/// Same steps, applied to OnUpdatePvpReadyStatus.
	/// </summary>
	public void ClearNullOnUpdatePvpReadyStatus(){
		this.OnUpdatePvpReadyStatus = (System.Action<GameS2CSprotoType.game_s2c_update_pvp_ready_status.request>)DelegateHelper.ClearNullTarget(this.OnUpdatePvpReadyStatus);
	}

	/// <summary>
	/// Same steps, applied to OnUpdatePvpStatus.
	/// </summary>
	public void ClearNullOnUpdatePvpStatus(){
		this.OnUpdatePvpStatus = (System.Action<GameS2CSprotoType.game_s2c_update_pvp_status.request>)DelegateHelper.ClearNullTarget(this.OnUpdatePvpStatus);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateQuestionInfo.
	/// </summary>
	public void ClearNullOnUpdateQuestionInfo(){
		this.OnUpdateQuestionInfo = (System.Action<GameS2CSprotoType.game_s2c_update_question_info.request>)DelegateHelper.ClearNullTarget(this.OnUpdateQuestionInfo);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateQuestionRank.
	/// </summary>
	public void ClearNullOnUpdateQuestionRank(){
		this.OnUpdateQuestionRank = (System.Action<GameS2CSprotoType.game_s2c_update_question_rank.request>)DelegateHelper.ClearNullTarget(this.OnUpdateQuestionRank);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateReach.
	/// </summary>
	public void ClearNullOnUpdateReach(){
		this.OnUpdateReach = (System.Action<GameS2CSprotoType.game_s2c_update_reach.request>)DelegateHelper.ClearNullTarget(this.OnUpdateReach);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateRecoverList.
	/// </summary>
	public void ClearNullOnUpdateRecoverList(){
		this.OnUpdateRecoverList = (System.Action<GameS2CSprotoType.game_s2c_update_recover_list.request>)DelegateHelper.ClearNullTarget(this.OnUpdateRecoverList);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateRidingMount.
	/// </summary>
	public void ClearNullOnUpdateRidingMount(){
		this.OnUpdateRidingMount = (System.Action<GameS2CSprotoType.game_s2c_update_riding_mount.request>)DelegateHelper.ClearNullTarget(this.OnUpdateRidingMount);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateSkill.
	/// </summary>
	public void ClearNullOnUpdateSkill(){
		this.OnUpdateSkill = (System.Action<GameS2CSprotoType.game_s2c_update_skill.request>)DelegateHelper.ClearNullTarget(this.OnUpdateSkill);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateSkillBox; OnUpdateZSkillBox is handled by its own method
	/// further down.
	/// </summary>
	public void ClearNullOnUpdateSkillBox(){
		this.OnUpdateSkillBox = (System.Action<GameS2CSprotoType.game_s2c_update_skill_box.request>)DelegateHelper.ClearNullTarget(this.OnUpdateSkillBox);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateSocial.
	/// </summary>
	public void ClearNullOnUpdateSocial(){
		this.OnUpdateSocial = (System.Action<GameS2CSprotoType.game_s2c_update_social.request>)DelegateHelper.ClearNullTarget(this.OnUpdateSocial);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateSocialExtra.
	/// </summary>
	public void ClearNullOnUpdateSocialExtra(){
		this.OnUpdateSocialExtra = (System.Action<GameS2CSprotoType.game_s2c_update_social_extra.request>)DelegateHelper.ClearNullTarget(this.OnUpdateSocialExtra);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateSocialInfo.
	/// </summary>
	public void ClearNullOnUpdateSocialInfo(){
		this.OnUpdateSocialInfo = (System.Action<GameS2CSprotoType.game_s2c_update_social_info.request>)DelegateHelper.ClearNullTarget(this.OnUpdateSocialInfo);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateSpeed.
	/// </summary>
	public void ClearNullOnUpdateSpeed(){
		this.OnUpdateSpeed = (System.Action<GameS2CSprotoType.game_s2c_update_speed.request>)DelegateHelper.ClearNullTarget(this.OnUpdateSpeed);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateStrongerAwardData.
	/// </summary>
	public void ClearNullOnUpdateStrongerAwardData(){
		this.OnUpdateStrongerAwardData = (System.Action<GameS2CSprotoType.game_s2c_update_stronger_award_data.request>)DelegateHelper.ClearNullTarget(this.OnUpdateStrongerAwardData);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateSworn.
	/// </summary>
	public void ClearNullOnUpdateSworn(){
		this.OnUpdateSworn = (System.Action<GameS2CSprotoType.game_s2c_update_sworn.request>)DelegateHelper.ClearNullTarget(this.OnUpdateSworn);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateTask.
	/// </summary>
	public void ClearNullOnUpdateTask(){
		this.OnUpdateTask = (System.Action<GameS2CSprotoType.game_s2c_update_task.request>)DelegateHelper.ClearNullTarget(this.OnUpdateTask);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateTaskInfo.
	/// </summary>
	public void ClearNullOnUpdateTaskInfo(){
		this.OnUpdateTaskInfo = (System.Action<GameS2CSprotoType.game_s2c_update_task_info.request>)DelegateHelper.ClearNullTarget(this.OnUpdateTaskInfo);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateTitle.
	/// </summary>
	public void ClearNullOnUpdateTitle(){
		this.OnUpdateTitle = (System.Action<GameS2CSprotoType.game_s2c_update_title.request>)DelegateHelper.ClearNullTarget(this.OnUpdateTitle);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateTitleShow.
	/// </summary>
	public void ClearNullOnUpdateTitleShow(){
		this.OnUpdateTitleShow = (System.Action<GameS2CSprotoType.game_s2c_update_title_show.request>)DelegateHelper.ClearNullTarget(this.OnUpdateTitleShow);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateTravelTime.
	/// </summary>
	public void ClearNullOnUpdateTravelTime(){
		this.OnUpdateTravelTime = (System.Action<GameS2CSprotoType.game_s2c_update_travel_time.request>)DelegateHelper.ClearNullTarget(this.OnUpdateTravelTime);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateVisualEquipment.
	/// </summary>
	public void ClearNullOnUpdateVisualEquipment(){
		this.OnUpdateVisualEquipment = (System.Action<GameS2CSprotoType.game_s2c_update_visual_equipment.request>)DelegateHelper.ClearNullTarget(this.OnUpdateVisualEquipment);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateVisualHeadIcon.
	/// </summary>
	public void ClearNullOnUpdateVisualHeadIcon(){
		this.OnUpdateVisualHeadIcon = (System.Action<GameS2CSprotoType.game_s2c_update_visual_head_icon.request>)DelegateHelper.ClearNullTarget(this.OnUpdateVisualHeadIcon);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateVisualName.
	/// </summary>
	public void ClearNullOnUpdateVisualName(){
		this.OnUpdateVisualName = (System.Action<GameS2CSprotoType.game_s2c_update_visual_name.request>)DelegateHelper.ClearNullTarget(this.OnUpdateVisualName);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateWarBossInfo.
	/// </summary>
	public void ClearNullOnUpdateWarBossInfo(){
		this.OnUpdateWarBossInfo = (System.Action<GameS2CSprotoType.game_s2c_update_war_boss_info.request>)DelegateHelper.ClearNullTarget(this.OnUpdateWarBossInfo);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateWarMissionInfo.
	/// </summary>
	public void ClearNullOnUpdateWarMissionInfo(){
		this.OnUpdateWarMissionInfo = (System.Action<GameS2CSprotoType.game_s2c_update_war_mission_info.request>)DelegateHelper.ClearNullTarget(this.OnUpdateWarMissionInfo);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateWelfare3dayOnline.
	/// </summary>
	public void ClearNullOnUpdateWelfare3dayOnline(){
		this.OnUpdateWelfare3dayOnline = (System.Action<GameS2CSprotoType.game_s2c_update_welfare_3day_online.request>)DelegateHelper.ClearNullTarget(this.OnUpdateWelfare3dayOnline);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateWelfareList.
	/// </summary>
	public void ClearNullOnUpdateWelfareList(){
		this.OnUpdateWelfareList = (System.Action<GameS2CSprotoType.game_s2c_update_welfare_list.request>)DelegateHelper.ClearNullTarget(this.OnUpdateWelfareList);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateWelfareLottery.
	/// </summary>
	public void ClearNullOnUpdateWelfareLottery(){
		this.OnUpdateWelfareLottery = (System.Action<GameS2CSprotoType.game_s2c_update_welfare_lottery.request>)DelegateHelper.ClearNullTarget(this.OnUpdateWelfareLottery);
	}

	/// <summary>
	/// Same steps, applied to OnUpdateZSkillBox.
	/// </summary>
	public void ClearNullOnUpdateZSkillBox(){
		this.OnUpdateZSkillBox = (System.Action<GameS2CSprotoType.game_s2c_update_z_skill_box.request>)DelegateHelper.ClearNullTarget(this.OnUpdateZSkillBox);
	}

	/// <summary>
	/// Same steps, applied to OnUseSkill.
	/// </summary>
	public void ClearNullOnUseSkill(){
		this.OnUseSkill = (System.Action<GameS2CSprotoType.game_s2c_use_skill.request>)DelegateHelper.ClearNullTarget(this.OnUseSkill);
	}

	/// <summary>
	/// Same steps, applied to OnWarInfo.
	/// </summary>
	public void ClearNullOnWarInfo(){
		this.OnWarInfo = (System.Action<GameS2CSprotoType.game_s2c_war_info.request>)DelegateHelper.ClearNullTarget(this.OnWarInfo);
	}

	/// <summary>
	/// This is the last of the paired methods, for OnWorldBossLeagueRank. No method here visits
	/// every slot at once, so clearing all of them takes one call per method.
	/// </summary>
	public void ClearNullOnWorldBossLeagueRank(){
		this.OnWorldBossLeagueRank = (System.Action<GameS2CSprotoType.game_s2c_world_boss_league_rank.request>)DelegateHelper.ClearNullTarget(this.OnWorldBossLeagueRank);
	}
}
