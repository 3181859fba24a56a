/*
 * Holds callback slots for server replies to GameSprotoType requests, as a plain class of public
 * delegate fields with no constructor, methods or logic. Each request type game_c2s_X gets three
 * fields that share the prefix On plus X in Pascal case, so game_c2s_sync_player becomes
 * OnSyncPlayer. Of the three, the SucceedEvt field is an Action with no arguments, the ErrorEvt
 * field is an EvtAction<NetErrorParams>, and the ResponseEvt field is an Action taking that
 * request's nested response class. Every field starts out null and no field depends on another.
 * Subscribers and the code that invokes them must share one instance, and an unsubscribed field
 * needs a null check before it is called.
 */
using System;

//个人扩展的继续往下写，不要动上面的类。响应的消息
public class ResponseEvents{
	//1v1挑战
	public Action On1v1ChallengeSucceedEvt;
	/// <summary>
	/// Typed EvtAction&lt;NetErrorParams&gt;, not an Action, so its handlers follow EvtAction's
	/// signature rather than the Action signatures of the two fields beside it.
	/// </summary>
	public EvtAction<NetErrorParams> On1v1ChallengeErrorEvt;
	/// <summary>
	/// Handlers receive GameSprotoType.game_c2s_1v1_challenge.response. The shared On1v1Challenge
	/// prefix is all that ties these three fields to that one request.
	/// </summary>
	public Action<GameSprotoType.game_c2s_1v1_challenge.response> On1v1ChallengeResponseEvt;
	//1v1挑战列表
	public Action On1v1ChallengeListSucceedEvt;
	public EvtAction<NetErrorParams> On1v1ChallengeListErrorEvt;
	/// <summary>
	/// This is separate from On1v1Challenge. Its handlers get game_c2s_1v1_challenge_list.response,
	/// so a subscriber to one of these groups is never handed the other's response.
	/// </summary>
	public Action<GameSprotoType.game_c2s_1v1_challenge_list.response> On1v1ChallengeListResponseEvt;
	//进入竞技场
	public Action On1v1SkillFitSucceedEvt;
	public EvtAction<NetErrorParams> On1v1SkillFitErrorEvt;
	/// <summary>
	/// Named after game_c2s_1v1_skill_fit. The On prefix also keeps the identifier legal, since a
	/// C# name cannot start with the digit that begins the request name.
	/// </summary>
	public Action<GameSprotoType.game_c2s_1v1_skill_fit.response> On1v1SkillFitResponseEvt;
	//取消报名个人20v20
	public Action On20v20CancelSignSucceedEvt;
	public EvtAction<NetErrorParams> On20v20CancelSignErrorEvt;
	/// <summary>
	/// Carries game_c2s_20v20_cancel_sign.response. The OnBombCancelSign group further down binds
	/// game_c2s_bomb_cancel_sign instead, so the two cancel requests are subscribed separately.
	/// </summary>
	public Action<GameSprotoType.game_c2s_20v20_cancel_sign.response> On20v20CancelSignResponseEvt;
	//确认参加个人20v20
	public Action On20v20ConfirmSucceedEvt;
	public EvtAction<NetErrorParams> On20v20ConfirmErrorEvt;
	/// <summary>
	/// Used for game_c2s_20v20_confirm. Like every field here it is null until something
	/// subscribes, so invoking it directly with no handler throws NullReferenceException.
	/// </summary>
	public Action<GameSprotoType.game_c2s_20v20_confirm.response> On20v20ConfirmResponseEvt;
	//报名个人20v20对战
	public Action On20v20SignInSucceedEvt;
	public EvtAction<NetErrorParams> On20v20SignInErrorEvt;
	/// <summary>
	/// Tied to game_c2s_20v20_sign_in, not to game_c2s_bomb_sign_in, which has its own OnBombSignIn
	/// fields.
	/// </summary>
	public Action<GameSprotoType.game_c2s_20v20_sign_in.response> On20v20SignInResponseEvt;
	//报名个人20v20对战列表
	public Action On20v20SignListSucceedEvt;
	public EvtAction<NetErrorParams> On20v20SignListErrorEvt;
	/// <summary>
	/// Handlers get game_c2s_20v20_sign_list.response. Assigning with = instead of += discards
	/// every handler already attached to this field.
	/// </summary>
	public Action<GameSprotoType.game_c2s_20v20_sign_list.response> On20v20SignListResponseEvt;
	//GM命令
	public Action OnGMCommondSucceedEvt;
	public EvtAction<NetErrorParams> OnGMCommondErrorEvt;
	/// <summary>
	/// The type keeps the uppercase GM, as in game_c2s_GM_commond, and the field mirrors it as
	/// OnGMCommond, with the spelling Commond as it stands in both.
	/// </summary>
	public Action<GameSprotoType.game_c2s_GM_commond.response> OnGMCommondResponseEvt;
	//接受任务
	public Action OnAcceptTaskSucceedEvt;
	public EvtAction<NetErrorParams> OnAcceptTaskErrorEvt;
	/// <summary>
	/// Response handlers for game_c2s_accept_task. The SucceedEvt field of this group takes no
	/// arguments, so code that needs the response data has to subscribe here instead.
	/// </summary>
	public Action<GameSprotoType.game_c2s_accept_task.response> OnAcceptTaskResponseEvt;
	//激活套装
	public Action OnActiveEquipSuitSucceedEvt;
	public EvtAction<NetErrorParams> OnActiveEquipSuitErrorEvt;
	/// <summary>
	/// Hands game_c2s_active_equip_suit.response to its handlers. Because this is a public field
	/// and not a C# event, any code holding the instance can also invoke it or clear it.
	/// </summary>
	public Action<GameSprotoType.game_c2s_active_equip_suit.response> OnActiveEquipSuitResponseEvt;
	//激活称号
	public Action OnActiveTitleSucceedEvt;
	public EvtAction<NetErrorParams> OnActiveTitleErrorEvt;
	/// <summary>
	/// Maps to game_c2s_active_title. OnSetPlayerTitle and OnCancelPlayerTitle are separate groups
	/// with their own response classes.
	/// </summary>
	public Action<GameSprotoType.game_c2s_active_title.response> OnActiveTitleResponseEvt;
	//获取boss列表
	public Action OnActivityBossListSucceedEvt;
	public EvtAction<NetErrorParams> OnActivityBossListErrorEvt;
	/// <summary>
	/// Handlers for game_c2s_activity_boss_list. OnBoss2List is a separate group bound to
	/// game_c2s_boss2_list.
	/// </summary>
	public Action<GameSprotoType.game_c2s_activity_boss_list.response> OnActivityBossListResponseEvt;
	//常规活动挑战
	public Action OnActivityChallengeSucceedEvt;
	public EvtAction<NetErrorParams> OnActivityChallengeErrorEvt;
	/// <summary>
	/// Delivers game_c2s_activity_challenge.response. When the multicast delegate is invoked,
	/// handlers run in subscription order, and a handler that throws stops the ones after it.
	/// </summary>
	public Action<GameSprotoType.game_c2s_activity_challenge.response> OnActivityChallengeResponseEvt;
	//常规活动列表
	public Action OnActivityListSucceedEvt;
	public EvtAction<NetErrorParams> OnActivityListErrorEvt;
	/// <summary>
	/// Uses the game_c2s_activity_list response. This is distinct from OnGetActivityData, which
	/// carries game_c2s_get_activity_data.response.
	/// </summary>
	public Action<GameSprotoType.game_c2s_activity_list.response> OnActivityListResponseEvt;
	//捐赠氏族资金
	public Action OnAddLeagueMoneySucceedEvt;
	public EvtAction<NetErrorParams> OnAddLeagueMoneyErrorEvt;
	/// <summary>
	/// Used for game_c2s_add_league_money. A subscriber that never removes itself with -= stays
	/// referenced by this delegate for as long as this instance is reachable.
	/// </summary>
	public Action<GameSprotoType.game_c2s_add_league_money.response> OnAddLeagueMoneyResponseEvt;
	//添加额外好友分组
	public Action OnAddSocailExtraSucceedEvt;
	public EvtAction<NetErrorParams> OnAddSocailExtraErrorEvt;
	/// <summary>
	/// The name keeps the Socail spelling of game_c2s_add_socail_extra, so a search for Social
	/// misses this group and OnDelSocailExtra.
	/// </summary>
	public Action<GameSprotoType.game_c2s_add_socail_extra.response> OnAddSocailExtraResponseEvt;
	//添加社交数据
	public Action OnAddSocailRelateSucceedEvt;
	public EvtAction<NetErrorParams> OnAddSocailRelateErrorEvt;
	/// <summary>
	/// Bound to game_c2s_add_socail_relate. The del group for relate data is spelled Social
	/// (OnDelSocialRelate), following its own type name.
	/// </summary>
	public Action<GameSprotoType.game_c2s_add_socail_relate.response> OnAddSocailRelateResponseEvt;
	//同意加入队伍
	public Action OnAgreeGroupApplySucceedEvt;
	public EvtAction<NetErrorParams> OnAgreeGroupApplyErrorEvt;
	/// <summary>
	/// Handlers get game_c2s_agree_group_apply.response. OnRefuseGroupApply is its own group with a
	/// separate response class.
	/// </summary>
	public Action<GameSprotoType.game_c2s_agree_group_apply.response> OnAgreeGroupApplyResponseEvt;
	//队长同意是否进入地图
	public Action OnAgreeGroupMapSucceedEvt;
	public EvtAction<NetErrorParams> OnAgreeGroupMapErrorEvt;
	/// <summary>
	/// Handlers for game_c2s_agree_group_map. This differs from OnSetGroupAutoMapAgree, which binds
	/// game_c2s_set_group_auto_map_agree.
	/// </summary>
	public Action<GameSprotoType.game_c2s_agree_group_map.response> OnAgreeGroupMapResponseEvt;
	//打酒答题
	public Action OnAlcoholAnwserSucceedEvt;
	public EvtAction<NetErrorParams> OnAlcoholAnwserErrorEvt;
	/// <summary>
	/// The field keeps Anwser from game_c2s_alcohol_anwser, while the other answer groups use
	/// Answer. A rename has to follow the type name.
	/// </summary>
	public Action<GameSprotoType.game_c2s_alcohol_anwser.response> OnAlcoholAnwserResponseEvt;
	//打酒奖励提交
	public Action OnAlcoholCommitSucceedEvt;
	public EvtAction<NetErrorParams> OnAlcoholCommitErrorEvt;
	/// <summary>
	/// Used for game_c2s_alcohol_commit, the other half of the alcohol pair alongside
	/// OnAlcoholAnwser.
	/// </summary>
	public Action<GameSprotoType.game_c2s_alcohol_commit.response> OnAlcoholCommitResponseEvt;
	//参加结婚
	public Action OnAnswerMarryQuestionSucceedEvt;
	public EvtAction<NetErrorParams> OnAnswerMarryQuestionErrorEvt;
	/// <summary>
	/// Receives game_c2s_answer_marry_question.response. It is one of four answer groups (marry,
	/// primary, plain and senior), each with its own response type.
	/// </summary>
	public Action<GameSprotoType.game_c2s_answer_marry_question.response> OnAnswerMarryQuestionResponseEvt;
	//回答小学武举问题
	public Action OnAnswerPrimaryQuestionSucceedEvt;
	public EvtAction<NetErrorParams> OnAnswerPrimaryQuestionErrorEvt;
	/// <summary>
	/// Handles primary-question answers only. A handler subscribed here is not attached to
	/// game_c2s_answer_question or to the senior variant.
	/// </summary>
	public Action<GameSprotoType.game_c2s_answer_primary_question.response> OnAnswerPrimaryQuestionResponseEvt;
	//回答问题
	public Action OnAnswerQuestionSucceedEvt;
	public EvtAction<NetErrorParams> OnAnswerQuestionErrorEvt;
	/// <summary>
	/// Handles plain answer_question responses. The delegate type fixes the parameter, so the
	/// compiler rejects a handler written for another response class.
	/// </summary>
	public Action<GameSprotoType.game_c2s_answer_question.response> OnAnswerQuestionResponseEvt;
	//高级答题
	public Action OnAnswerSeniorQuestionSucceedEvt;
	public EvtAction<NetErrorParams> OnAnswerSeniorQuestionErrorEvt;
	/// <summary>
	/// Handles senior answers through game_c2s_answer_senior_question. The exit request has its own
	/// group, OnExitSeniorQuestion.
	/// </summary>
	public Action<GameSprotoType.game_c2s_answer_senior_question.response> OnAnswerSeniorQuestionResponseEvt;
	//添加仇人申请
	public Action OnApplyFoeSucceedEvt;
	public EvtAction<NetErrorParams> OnApplyFoeErrorEvt;
	/// <summary>
	/// Handles apply_foe responses. OnDoFoe further down binds game_c2s_do_foe, which is a separate
	/// request.
	/// </summary>
	public Action<GameSprotoType.game_c2s_apply_foe.response> OnApplyFoeResponseEvt;
	//申请加入队伍
	public Action OnApplyGroupSucceedEvt;
	public EvtAction<NetErrorParams> OnApplyGroupErrorEvt;
	/// <summary>
	/// Handlers get game_c2s_apply_group.response. OnJoinGroup and OnCreateGroup are separate
	/// groups with their own types.
	/// </summary>
	public Action<GameSprotoType.game_c2s_apply_group.response> OnApplyGroupResponseEvt;
	//成员申请队长职位
	public Action OnApplyGroupLeaderSucceedEvt;
	public EvtAction<NetErrorParams> OnApplyGroupLeaderErrorEvt;
	/// <summary>
	/// Used for game_c2s_apply_group_leader. OnDealGroupLeaderApply and OnTransferGroupLeader are
	/// separate groups.
	/// </summary>
	public Action<GameSprotoType.game_c2s_apply_group_leader.response> OnApplyGroupLeaderResponseEvt;
	//申请氏族
	public Action OnApplyLeagueSucceedEvt;
	public EvtAction<NetErrorParams> OnApplyLeagueErrorEvt;
	/// <summary>
	/// Maps to game_c2s_apply_league. Replacing this field with = drops every other subscriber,
	/// while += and -= leave them in place.
	/// </summary>
	public Action<GameSprotoType.game_c2s_apply_league.response> OnApplyLeagueResponseEvt;
	//请求离开当前地图
	public Action OnAskLeaveMapSucceedEvt;
	public EvtAction<NetErrorParams> OnAskLeaveMapErrorEvt;
	/// <summary>
	/// Handles ask_leave_map responses. OnConfirmLeaveMap binds game_c2s_confirm_leave_map, so the
	/// two requests are observed through different fields.
	/// </summary>
	public Action<GameSprotoType.game_c2s_ask_leave_map.response> OnAskLeaveMapResponseEvt;
	//竞价
	public Action OnAuctionBidderSucceedEvt;
	public EvtAction<NetErrorParams> OnAuctionBidderErrorEvt;
	/// <summary>
	/// Used for game_c2s_auction_bidder. Subscribers run synchronously on whichever thread invokes
	/// the delegate.
	/// </summary>
	public Action<GameSprotoType.game_c2s_auction_bidder.response> OnAuctionBidderResponseEvt;
	//拍卖行道具id搜索列表
	public Action OnAuctionIdInfoListSucceedEvt;
	public EvtAction<NetErrorParams> OnAuctionIdInfoListErrorEvt;
	/// <summary>
	/// Handlers for auction_id_info_list. This is distinct from auction_info_list just below and
	/// from the stall_id_info_list group.
	/// </summary>
	public Action<GameSprotoType.game_c2s_auction_id_info_list.response> OnAuctionIdInfoListResponseEvt;
	//拍卖行道具过滤列表
	public Action OnAuctionInfoListSucceedEvt;
	public EvtAction<NetErrorParams> OnAuctionInfoListErrorEvt;
	/// <summary>
	/// Handles game_c2s_auction_info_list.response. The group has the same shape as its
	/// stall_info_list twin but a different response class.
	/// </summary>
	public Action<GameSprotoType.game_c2s_auction_info_list.response> OnAuctionInfoListResponseEvt;
	//拍卖下架
	public Action OnAuctionOffSaleSucceedEvt;
	public EvtAction<NetErrorParams> OnAuctionOffSaleErrorEvt;
	/// <summary>
	/// Handles auction_off_sale responses. The stall requests have their own OnStallOffSale group.
	/// </summary>
	public Action<GameSprotoType.game_c2s_auction_off_sale.response> OnAuctionOffSaleResponseEvt;
	//拍卖商品
	public Action OnAuctionOnSaleSucceedEvt;
	public EvtAction<NetErrorParams> OnAuctionOnSaleErrorEvt;
	/// <summary>
	/// Bound to game_c2s_auction_on_sale. OnGetStallFollowDetailList carries the same annotation
	/// but receives game_c2s_get_stall_follow_detail_list.response, so the response type, not the
	/// annotation, tells the groups apart.
	/// </summary>
	public Action<GameSprotoType.game_c2s_auction_on_sale.response> OnAuctionOnSaleResponseEvt;
	//队员申请踢出队伍
	public Action OnBeakGroupSucceedEvt;
	public EvtAction<NetErrorParams> OnBeakGroupErrorEvt;
	/// <summary>
	/// The field keeps Beak from game_c2s_beak_group. Its type is unrelated to OnQuitGroup and
	/// OnConfirmQuitGroup.
	/// </summary>
	public Action<GameSprotoType.game_c2s_beak_group.response> OnBeakGroupResponseEvt;
	//解绑物品
	public Action OnBindItemSucceedEvt;
	public EvtAction<NetErrorParams> OnBindItemErrorEvt;
	/// <summary>
	/// Handles game_c2s_bind_item responses, delivered as that request's nested response class.
	/// </summary>
	public Action<GameSprotoType.game_c2s_bind_item.response> OnBindItemResponseEvt;
	//取消个人20v20对战
	public Action OnBombCancelSignSucceedEvt;
	public EvtAction<NetErrorParams> OnBombCancelSignErrorEvt;
	/// <summary>
	/// Bound to game_c2s_bomb_cancel_sign, not to the 20v20 cancel type. Handlers attached to
	/// On20v20CancelSign sit in a different field.
	/// </summary>
	public Action<GameSprotoType.game_c2s_bomb_cancel_sign.response> OnBombCancelSignResponseEvt;
	//参加个人20v20对战
	public Action OnBombSignInSucceedEvt;
	public EvtAction<NetErrorParams> OnBombSignInErrorEvt;
	/// <summary>
	/// Handles game_c2s_bomb_sign_in.response. It pairs by name with OnBombCancelSign above.
	/// </summary>
	public Action<GameSprotoType.game_c2s_bomb_sign_in.response> OnBombSignInResponseEvt;
	//获取boss列表2
	public Action OnBoss2ListSucceedEvt;
	public EvtAction<NetErrorParams> OnBoss2ListErrorEvt;
	/// <summary>
	/// The digit sits in the middle of the name, so Boss2 here matches boss2 in
	/// game_c2s_boss2_list.
	/// </summary>
	public Action<GameSprotoType.game_c2s_boss2_list.response> OnBoss2ListResponseEvt;
	//解散氏族
	public Action OnBreakLeagueSucceedEvt;
	public EvtAction<NetErrorParams> OnBreakLeagueErrorEvt;
	/// <summary>
	/// Handlers for break_league. The delegate keeps a reference to each handler's target object,
	/// so a subscribed object stays alive until it detaches.
	/// </summary>
	public Action<GameSprotoType.game_c2s_break_league.response> OnBreakLeagueResponseEvt;
	//在摆摊购买物品
	public Action OnBuyStallItemSucceedEvt;
	public EvtAction<NetErrorParams> OnBuyStallItemErrorEvt;
	/// <summary>
	/// Bound to game_c2s_buy_stall_item. OnStallBuyItem has the same annotation but binds
	/// game_c2s_stall_buy_item, a different response type.
	/// </summary>
	public Action<GameSprotoType.game_c2s_buy_stall_item.response> OnBuyStallItemResponseEvt;
	//取消称号
	public Action OnCancelPlayerTitleSucceedEvt;
	public EvtAction<NetErrorParams> OnCancelPlayerTitleErrorEvt;
	/// <summary>
	/// Handles cancel_player_title responses. Setting a title goes through OnSetPlayerTitle, a
	/// separate trio of fields.
	/// </summary>
	public Action<GameSprotoType.game_c2s_cancel_player_title.response> OnCancelPlayerTitleResponseEvt;
	//匹配队列
	public Action OnCancelQueueSucceedEvt;
	public EvtAction<NetErrorParams> OnCancelQueueErrorEvt;
	/// <summary>
	/// Matches game_c2s_cancel_queue. OnEnterQueue and OnGetQueueInfo are the other queue groups,
	/// each typed separately.
	/// </summary>
	public Action<GameSprotoType.game_c2s_cancel_queue.response> OnCancelQueueResponseEvt;
	//快速随机商店
	public Action OnCarryBuyFillGoodsSucceedEvt;
	public EvtAction<NetErrorParams> OnCarryBuyFillGoodsErrorEvt;
	/// <summary>
	/// This is the first of five carry groups (buy_fill_goods, complete, fill_goods, goods_help and
	/// info), each with its own response class.
	/// </summary>
	public Action<GameSprotoType.game_c2s_carry_buy_fill_goods.response> OnCarryBuyFillGoodsResponseEvt;
	//镖局完成
	public Action OnCarryCompleteSucceedEvt;
	public EvtAction<NetErrorParams> OnCarryCompleteErrorEvt;
	/// <summary>
	/// Handlers for carry_complete take game_c2s_carry_complete.response.
	/// </summary>
	public Action<GameSprotoType.game_c2s_carry_complete.response> OnCarryCompleteResponseEvt;
	//镖局添加物品
	public Action OnCarryFillGoodsSucceedEvt;
	public EvtAction<NetErrorParams> OnCarryFillGoodsErrorEvt;
	/// <summary>
	/// Handles carry_fill_goods. It is distinct from carry_buy_fill_goods two groups above, despite
	/// the shared fill_goods suffix.
	/// </summary>
	public Action<GameSprotoType.game_c2s_carry_fill_goods.response> OnCarryFillGoodsResponseEvt;
	//镖局请求组队
	public Action OnCarryGoodsHelpSucceedEvt;
	public EvtAction<NetErrorParams> OnCarryGoodsHelpErrorEvt;
	/// <summary>
	/// Handles game_c2s_carry_goods_help responses. Delegates are immutable, so each += builds a
	/// new delegate and stores it back in the field.
	/// </summary>
	public Action<GameSprotoType.game_c2s_carry_goods_help.response> OnCarryGoodsHelpResponseEvt;
	//通知客户端镖局信息
	public Action OnCarryInfoSucceedEvt;
	public EvtAction<NetErrorParams> OnCarryInfoErrorEvt;
	/// <summary>
	/// Typed for game_c2s_carry_info.response, the nested response class of this group's request.
	/// </summary>
	public Action<GameSprotoType.game_c2s_carry_info.response> OnCarryInfoResponseEvt;
	//修改队伍限制
	public Action OnChangeGroupLimitedInfoSucceedEvt;
	public EvtAction<NetErrorParams> OnChangeGroupLimitedInfoErrorEvt;
	/// <summary>
	/// Handles change_group_limited_info responses. The long type name maps word for word onto
	/// ChangeGroupLimitedInfo.
	/// </summary>
	public Action<GameSprotoType.game_c2s_change_group_limited_info.response> OnChangeGroupLimitedInfoResponseEvt;
	//客户端判断是否可以进入活动地图
	public Action OnCheckEnterMapSucceedEvt;
	public EvtAction<NetErrorParams> OnCheckEnterMapErrorEvt;
	/// <summary>
	/// Handles check_enter_map responses. This is separate from OnEnterMap, which binds
	/// game_c2s_enter_map.
	/// </summary>
	public Action<GameSprotoType.game_c2s_check_enter_map.response> OnCheckEnterMapResponseEvt;
	//检测是否有足够道具
	public Action OnCheckUseItemSucceedEvt;
	public EvtAction<NetErrorParams> OnCheckUseItemErrorEvt;
	/// <summary>
	/// Used for game_c2s_check_use_item. OnUseItem is the separate group for game_c2s_use_item.
	/// </summary>
	public Action<GameSprotoType.game_c2s_check_use_item.response> OnCheckUseItemResponseEvt;
	//一键清空队伍申请列表
	public Action OnClearApplyListSucceedEvt;
	public EvtAction<NetErrorParams> OnClearApplyListErrorEvt;
	/// <summary>
	/// The clear_apply_list type differs from clear_league_apply_list below, so handlers for the
	/// two are not interchangeable.
	/// </summary>
	public Action<GameSprotoType.game_c2s_clear_apply_list.response> OnClearApplyListResponseEvt;
	//清除申请列表
	public Action OnClearLeagueApplyListSucceedEvt;
	public EvtAction<NetErrorParams> OnClearLeagueApplyListErrorEvt;
	/// <summary>
	/// Handlers for game_c2s_clear_league_apply_list.response.
	/// </summary>
	public Action<GameSprotoType.game_c2s_clear_league_apply_list.response> OnClearLeagueApplyListResponseEvt;
	//提交任务
	public Action OnCommitTaskSucceedEvt;
	public EvtAction<NetErrorParams> OnCommitTaskErrorEvt;
	/// <summary>
	/// Handles commit_task responses. accept_task, give_up_task and hand_in_item are separate
	/// groups, each typed on its own.
	/// </summary>
	public Action<GameSprotoType.game_c2s_commit_task.response> OnCommitTaskResponseEvt;
	//合成物品
	public Action OnComposeItemSucceedEvt;
	public EvtAction<NetErrorParams> OnComposeItemErrorEvt;
	/// <summary>
	/// Bound to game_c2s_compose_item. OnItemCompose binds game_c2s_item_compose, a different type
	/// with the words reversed.
	/// </summary>
	public Action<GameSprotoType.game_c2s_compose_item.response> OnComposeItemResponseEvt;
	//回应删除好友分组
	public Action OnConfirmDelSocialExtraSucceedEvt;
	public EvtAction<NetErrorParams> OnConfirmDelSocialExtraErrorEvt;
	/// <summary>
	/// Handles confirm_del_social_extra. It is spelled Social here but Socail in OnDelSocailExtra,
	/// following each type name.
	/// </summary>
	public Action<GameSprotoType.game_c2s_confirm_del_social_extra.response> OnConfirmDelSocialExtraResponseEvt;
	//确认离开地图
	public Action OnConfirmLeaveMapSucceedEvt;
	public EvtAction<NetErrorParams> OnConfirmLeaveMapErrorEvt;
	/// <summary>
	/// Handles game_c2s_confirm_leave_map.response. The other leave group is OnAskLeaveMap.
	/// </summary>
	public Action<GameSprotoType.game_c2s_confirm_leave_map.response> OnConfirmLeaveMapResponseEvt;
	//离开队伍
	public Action OnConfirmQuitGroupSucceedEvt;
	public EvtAction<NetErrorParams> OnConfirmQuitGroupErrorEvt;
	/// <summary>
	/// Bound to game_c2s_confirm_quit_group. OnQuitGroup has the same annotation but binds
	/// game_c2s_quit_group.
	/// </summary>
	public Action<GameSprotoType.game_c2s_confirm_quit_group.response> OnConfirmQuitGroupResponseEvt;
	//回应好友邀请
	public Action OnConfirmSocialExtraSucceedEvt;
	public EvtAction<NetErrorParams> OnConfirmSocialExtraErrorEvt;
	/// <summary>
	/// Handles confirm_social_extra responses, separate from confirm_del_social_extra three groups
	/// above.
	/// </summary>
	public Action<GameSprotoType.game_c2s_confirm_social_extra.response> OnConfirmSocialExtraResponseEvt;
	//回应组队副本匹配
	public Action OnConfirtEnterPvpSucceedEvt;
	public EvtAction<NetErrorParams> OnConfirtEnterPvpErrorEvt;
	/// <summary>
	/// The field keeps Confirt from game_c2s_confirt_enter_pvp, so a search for Confirm does not
	/// find it.
	/// </summary>
	public Action<GameSprotoType.game_c2s_confirt_enter_pvp.response> OnConfirtEnterPvpResponseEvt;
	//创建队伍
	public Action OnCreateGroupSucceedEvt;
	public EvtAction<NetErrorParams> OnCreateGroupErrorEvt;
	/// <summary>
	/// Handlers take game_c2s_create_group.response. A handler written for the wrong response class
	/// fails to compile rather than failing at run time.
	/// </summary>
	public Action<GameSprotoType.game_c2s_create_group.response> OnCreateGroupResponseEvt;
	//创建氏族
	public Action OnCreateLeagueSucceedEvt;
	public EvtAction<NetErrorParams> OnCreateLeagueErrorEvt;
	/// <summary>
	/// Handles create_league. OnCreateLeagueResp just below binds game_c2s_create_league_resp, a
	/// separate request type.
	/// </summary>
	public Action<GameSprotoType.game_c2s_create_league.response> OnCreateLeagueResponseEvt;
	//回复创建氏族请求
	public Action OnCreateLeagueRespSucceedEvt;
	public EvtAction<NetErrorParams> OnCreateLeagueRespErrorEvt;
	/// <summary>
	/// Although the name ends in Resp, this group follows the same game_c2s pattern as the others
	/// and has its own nested response class.
	/// </summary>
	public Action<GameSprotoType.game_c2s_create_league_resp.response> OnCreateLeagueRespResponseEvt;
	//创建角色
	public Action OnCreateRoleSucceedEvt;
	public EvtAction<NetErrorParams> OnCreateRoleErrorEvt;
	/// <summary>
	/// Handlers for game_c2s_create_role.response. OnRoleList and OnSelectRole are the other role
	/// groups.
	/// </summary>
	public Action<GameSprotoType.game_c2s_create_role.response> OnCreateRoleResponseEvt;
	//创建聊天群
	public Action OnCreateTalkGroupSucceedEvt;
	public EvtAction<NetErrorParams> OnCreateTalkGroupErrorEvt;
	/// <summary>
	/// Handles create_talk_group. The talk_group insert, list and remove groups appear near the end
	/// of the class.
	/// </summary>
	public Action<GameSprotoType.game_c2s_create_talk_group.response> OnCreateTalkGroupResponseEvt;
	//队长处理申请
	public Action OnDealGroupLeaderApplySucceedEvt;
	public EvtAction<NetErrorParams> OnDealGroupLeaderApplyErrorEvt;
	/// <summary>
	/// Handles deal_group_leader_apply responses. It is distinct from OnDealLeagueApply just below,
	/// which binds game_c2s_deal_league_apply.
	/// </summary>
	public Action<GameSprotoType.game_c2s_deal_group_leader_apply.response> OnDealGroupLeaderApplyResponseEvt;
	//处理申请列表
	public Action OnDealLeagueApplySucceedEvt;
	public EvtAction<NetErrorParams> OnDealLeagueApplyErrorEvt;
	/// <summary>
	/// Handles deal_league_apply responses. Its type differs from deal_league_invite below by one
	/// word only.
	/// </summary>
	public Action<GameSprotoType.game_c2s_deal_league_apply.response> OnDealLeagueApplyResponseEvt;
	//处理邀请
	public Action OnDealLeagueInviteSucceedEvt;
	public EvtAction<NetErrorParams> OnDealLeagueInviteErrorEvt;
	/// <summary>
	/// Handles game_c2s_deal_league_invite. OnLeagueInvite is a separate group.
	/// </summary>
	public Action<GameSprotoType.game_c2s_deal_league_invite.response> OnDealLeagueInviteResponseEvt;
	//分解装备
	public Action OnDecomposeItemSucceedEvt;
	public EvtAction<NetErrorParams> OnDecomposeItemErrorEvt;
	/// <summary>
	/// Handles decompose_item. It is separate from equip_decompose, goblin_decompose and
	/// talisman_decompose, each of which has its own group.
	/// </summary>
	public Action<GameSprotoType.game_c2s_decompose_item.response> OnDecomposeItemResponseEvt;
	//删除额外分组
	public Action OnDelSocailExtraSucceedEvt;
	public EvtAction<NetErrorParams> OnDelSocailExtraErrorEvt;
	/// <summary>
	/// Spelled DelSocail after game_c2s_del_socail_extra.
	/// </summary>
	public Action<GameSprotoType.game_c2s_del_socail_extra.response> OnDelSocailExtraResponseEvt;
	//移除社交数据
	public Action OnDelSocialRelateSucceedEvt;
	public EvtAction<NetErrorParams> OnDelSocialRelateErrorEvt;
	/// <summary>
	/// Handlers for del_social_relate. It is spelled Social here, unlike the add group's Socail.
	/// </summary>
	public Action<GameSprotoType.game_c2s_del_social_relate.response> OnDelSocialRelateResponseEvt;
	//删除邮件
	public Action OnDeleteMailSucceedEvt;
	public EvtAction<NetErrorParams> OnDeleteMailErrorEvt;
	/// <summary>
	/// Handles delete_mail. The group for game_c2s_onekey_del_mail is OnOnekeyDelMail.
	/// </summary>
	public Action<GameSprotoType.game_c2s_delete_mail.response> OnDeleteMailResponseEvt;
	//寄存物品
	public Action OnDepositItemSucceedEvt;
	public EvtAction<NetErrorParams> OnDepositItemErrorEvt;
	/// <summary>
	/// Handles deposit_item responses. OnWithdrawItem is a separate group near the end of the
	/// class.
	/// </summary>
	public Action<GameSprotoType.game_c2s_deposit_item.response> OnDepositItemResponseEvt;
	//销毁物品
	public Action OnDestroyItemSucceedEvt;
	public EvtAction<NetErrorParams> OnDestroyItemErrorEvt;
	/// <summary>
	/// Handles destroy_item. It is distinct from pet_destroy, which has its own group.
	/// </summary>
	public Action<GameSprotoType.game_c2s_destroy_item.response> OnDestroyItemResponseEvt;
	//回复添加仇人
	public Action OnDoFoeSucceedEvt;
	public EvtAction<NetErrorParams> OnDoFoeErrorEvt;
	/// <summary>
	/// Handles game_c2s_do_foe.response. OnApplyFoe is the apply_foe group.
	/// </summary>
	public Action<GameSprotoType.game_c2s_do_foe.response> OnDoFoeResponseEvt;
	//执行gs命令
	public Action OnDoGsCommondSucceedEvt;
	public EvtAction<NetErrorParams> OnDoGsCommondErrorEvt;
	/// <summary>
	/// Handles do_gs_commond, with Commond as in the type. It is separate from OnGMCommond.
	/// </summary>
	public Action<GameSprotoType.game_c2s_do_gs_commond.response> OnDoGsCommondResponseEvt;
	//扫荡副本
	public Action OnDoSweepSucceedEvt;
	public EvtAction<NetErrorParams> OnDoSweepErrorEvt;
	/// <summary>
	/// Handles do_sweep responses. Removing a lambda handler with -= needs the same delegate
	/// instance, because writing the lambda again produces a different method and nothing matches.
	/// </summary>
	public Action<GameSprotoType.game_c2s_do_sweep.response> OnDoSweepResponseEvt;
	//传功
	public Action OnDoXmaterialSucceedEvt;
	public EvtAction<NetErrorParams> OnDoXmaterialErrorEvt;
	/// <summary>
	/// Handles do_xmaterial. OnGetXmaterialList is the other xmaterial group.
	/// </summary>
	public Action<GameSprotoType.game_c2s_do_xmaterial.response> OnDoXmaterialResponseEvt;
	//请求抽奖
	public Action OnDrawEverydayLotterySucceedEvt;
	public EvtAction<NetErrorParams> OnDrawEverydayLotteryErrorEvt;
	/// <summary>
	/// Handles draw_everyday_lottery. It is separate from everyday_lottery_sigh and lucky_lottery.
	/// </summary>
	public Action<GameSprotoType.game_c2s_draw_everyday_lottery.response> OnDrawEverydayLotteryResponseEvt;
	//进入游戏世界
	public Action OnEnterGameworldSucceedEvt;
	public EvtAction<NetErrorParams> OnEnterGameworldErrorEvt;
	/// <summary>
	/// Handles enter_gameworld responses. An exception thrown by one subscriber propagates out of
	/// the invocation to the caller.
	/// </summary>
	public Action<GameSprotoType.game_c2s_enter_gameworld.response> OnEnterGameworldResponseEvt;
	//进入场景
	public Action OnEnterMapSucceedEvt;
	public EvtAction<NetErrorParams> OnEnterMapErrorEvt;
	/// <summary>
	/// Handlers for enter_map. OnCheckEnterMap is the separate check_enter_map group.
	/// </summary>
	public Action<GameSprotoType.game_c2s_enter_map.response> OnEnterMapResponseEvt;
	//进入匹配队列
	public Action OnEnterQueueSucceedEvt;
	public EvtAction<NetErrorParams> OnEnterQueueErrorEvt;
	/// <summary>
	/// Handles enter_queue. cancel_queue and get_queue_info are the other queue groups.
	/// </summary>
	public Action<GameSprotoType.game_c2s_enter_queue.response> OnEnterQueueResponseEvt;
	//进入排行榜
	public Action OnEnterRankSucceedEvt;
	public EvtAction<NetErrorParams> OnEnterRankErrorEvt;
	/// <summary>
	/// Handles game_c2s_enter_rank. rank_data and rank_list are separate groups further down.
	/// </summary>
	public Action<GameSprotoType.game_c2s_enter_rank.response> OnEnterRankResponseEvt;
	//一键强化
	public Action OnEquipAllStrengthenSucceedEvt;
	public EvtAction<NetErrorParams> OnEquipAllStrengthenErrorEvt;
	/// <summary>
	/// Handles equip_all_strengthen, separate from equip_strengthen further down.
	/// </summary>
	public Action<GameSprotoType.game_c2s_equip_all_strengthen.response> OnEquipAllStrengthenResponseEvt;
	//鉴定装备
	public Action OnEquipAppraisalSucceedEvt;
	public EvtAction<NetErrorParams> OnEquipAppraisalErrorEvt;
	/// <summary>
	/// Maps to game_c2s_equip_appraisal. talisman_appraise is a different request with its own
	/// group.
	/// </summary>
	public Action<GameSprotoType.game_c2s_equip_appraisal.response> OnEquipAppraisalResponseEvt;
	//突破
	public Action OnEquipBreachSucceedEvt;
	public EvtAction<NetErrorParams> OnEquipBreachErrorEvt;
	/// <summary>
	/// Handlers for game_c2s_equip_breach.response. Two threads doing += on this plain field at
	/// once can lose one subscription, since nothing here synchronises the read-modify-write.
	/// </summary>
	public Action<GameSprotoType.game_c2s_equip_breach.response> OnEquipBreachResponseEvt;
	//强化装备分解
	public Action OnEquipDecomposeSucceedEvt;
	public EvtAction<NetErrorParams> OnEquipDecomposeErrorEvt;
	/// <summary>
	/// Handles equip_decompose, not decompose_item. Each response class is checked at compile time.
	/// </summary>
	public Action<GameSprotoType.game_c2s_equip_decompose.response> OnEquipDecomposeResponseEvt;
	//装备掉落
	public Action OnEquipDropSucceedEvt;
	public EvtAction<NetErrorParams> OnEquipDropErrorEvt;
	/// <summary>
	/// Handles equip_drop. stone_drop and talisman_drop are separate drop groups.
	/// </summary>
	public Action<GameSprotoType.game_c2s_equip_drop.response> OnEquipDropResponseEvt;
	//装备重铸
	public Action OnEquipRecastSucceedEvt;
	public EvtAction<NetErrorParams> OnEquipRecastErrorEvt;
	/// <summary>
	/// Handles equip_recast. game_c2s_equip_recast_replace has its own group just below, so
	/// observing both requests takes two subscriptions.
	/// </summary>
	public Action<GameSprotoType.game_c2s_equip_recast.response> OnEquipRecastResponseEvt;
	//装备重铸替换
	public Action OnEquipRecastReplaceSucceedEvt;
	public EvtAction<NetErrorParams> OnEquipRecastReplaceErrorEvt;
	/// <summary>
	/// Handlers for the equip_recast_replace response type, unrelated in type to the plain recast
	/// group.
	/// </summary>
	public Action<GameSprotoType.game_c2s_equip_recast_replace.response> OnEquipRecastReplaceResponseEvt;
	//装备修复
	public Action OnEquipRepairSucceedEvt;
	public EvtAction<NetErrorParams> OnEquipRepairErrorEvt;
	/// <summary>
	/// Handles game_c2s_equip_repair.response. Copying the field to a local before the null check
	/// keeps a concurrent clear from landing between the check and the call.
	/// </summary>
	public Action<GameSprotoType.game_c2s_equip_repair.response> OnEquipRepairResponseEvt;
	//装备强化
	public Action OnEquipStrengthenSucceedEvt;
	public EvtAction<NetErrorParams> OnEquipStrengthenErrorEvt;
	/// <summary>
	/// Handles equip_strengthen. OnEquipAllStrengthen is the separate all-strengthen group.
	/// </summary>
	public Action<GameSprotoType.game_c2s_equip_strengthen.response> OnEquipStrengthenResponseEvt;
	//装备穿戴
	public Action OnEquipUpSucceedEvt;
	public EvtAction<NetErrorParams> OnEquipUpErrorEvt;
	/// <summary>
	/// Handles equip_up. fashion_takeon and talisman_up are separate groups even though the names
	/// are alike.
	/// </summary>
	public Action<GameSprotoType.game_c2s_equip_up.response> OnEquipUpResponseEvt;
	//装备洗练
	public Action OnEquipWashSucceedEvt;
	public EvtAction<NetErrorParams> OnEquipWashErrorEvt;
	/// <summary>
	/// Handles equip_wash. The replace request is the next group down.
	/// </summary>
	public Action<GameSprotoType.game_c2s_equip_wash.response> OnEquipWashResponseEvt;
	//装备洗练替换
	public Action OnEquipWashReplaceSucceedEvt;
	public EvtAction<NetErrorParams> OnEquipWashReplaceErrorEvt;
	/// <summary>
	/// Handles equip_wash_replace. goblin_wash_save and pet_wash_replace are other wash-related
	/// groups, each in its own trio.
	/// </summary>
	public Action<GameSprotoType.game_c2s_equip_wash_replace.response> OnEquipWashReplaceResponseEvt;
	//每日抽签
	public Action OnEverydayLotterySighSucceedEvt;
	public EvtAction<NetErrorParams> OnEverydayLotterySighErrorEvt;
	/// <summary>
	/// The field keeps Sigh from game_c2s_everyday_lottery_sigh.
	/// </summary>
	public Action<GameSprotoType.game_c2s_everyday_lottery_sigh.response> OnEverydayLotterySighResponseEvt;
	//兑换金钱
	public Action OnExchageMoneySucceedEvt;
	public EvtAction<NetErrorParams> OnExchageMoneyErrorEvt;
	/// <summary>
	/// The field keeps Exchage from game_c2s_exchage_money.
	/// </summary>
	public Action<GameSprotoType.game_c2s_exchage_money.response> OnExchageMoneyResponseEvt;
	//退出高级科考
	public Action OnExitSeniorQuestionSucceedEvt;
	public EvtAction<NetErrorParams> OnExitSeniorQuestionErrorEvt;
	/// <summary>
	/// Handles exit_senior_question. The answers themselves go through OnAnswerSeniorQuestion.
	/// </summary>
	public Action<GameSprotoType.game_c2s_exit_senior_question.response> OnExitSeniorQuestionResponseEvt;
	//激活时装属性栏
	public Action OnFashionExtendSucceedEvt;
	public EvtAction<NetErrorParams> OnFashionExtendErrorEvt;
	/// <summary>
	/// This is the first of five fashion groups (extend, level_up, takeoff, takeon and unlock),
	/// each with its own response class.
	/// </summary>
	public Action<GameSprotoType.game_c2s_fashion_extend.response> OnFashionExtendResponseEvt;
	//提升时装强化等级
	public Action OnFashionLevelUpSucceedEvt;
	public EvtAction<NetErrorParams> OnFashionLevelUpErrorEvt;
	/// <summary>
	/// Handles fashion_level_up. It is unrelated in type to level_up_mount and the other level_up
	/// groups.
	/// </summary>
	public Action<GameSprotoType.game_c2s_fashion_level_up.response> OnFashionLevelUpResponseEvt;
	//脱下时装
	public Action OnFashionTakeoffSucceedEvt;
	public EvtAction<NetErrorParams> OnFashionTakeoffErrorEvt;
	/// <summary>
	/// Handles fashion_takeoff. It is separate from mount_takeoff, although the two names end
	/// alike.
	/// </summary>
	public Action<GameSprotoType.game_c2s_fashion_takeoff.response> OnFashionTakeoffResponseEvt;
	//穿戴时装
	public Action OnFashionTakeonSucceedEvt;
	public EvtAction<NetErrorParams> OnFashionTakeonErrorEvt;
	/// <summary>
	/// Handles fashion_takeon. The pair is takeon and takeoff, as in the type names.
	/// </summary>
	public Action<GameSprotoType.game_c2s_fashion_takeon.response> OnFashionTakeonResponseEvt;
	//解锁时装
	public Action OnFashionUnlockSucceedEvt;
	public EvtAction<NetErrorParams> OnFashionUnlockErrorEvt;
	/// <summary>
	/// Handles fashion_unlock. The other unlock groups (goblin_box, light_effect, package_cell,
	/// pet_box, player_head and stall_booth) sit near the end of the class.
	/// </summary>
	public Action<GameSprotoType.game_c2s_fashion_unlock.response> OnFashionUnlockResponseEvt;
	//新手战斗测试数据
	public Action OnFirstFightDataSucceedEvt;
	public EvtAction<NetErrorParams> OnFirstFightDataErrorEvt;
	/// <summary>
	/// Handles first_fight_data responses, passed as one response object.
	/// </summary>
	public Action<GameSprotoType.game_c2s_first_fight_data.response> OnFirstFightDataResponseEvt;
	//学习技能
	public Action OnFitSkillSucceedEvt;
	public EvtAction<NetErrorParams> OnFitSkillErrorEvt;
	/// <summary>
	/// Bound to game_c2s_fit_skill. OnLearnPetSkill and OnSkillLearn carry the same annotation but
	/// bind learn_pet_skill and skill_learn, so the type decides which group a handler belongs to.
	/// </summary>
	public Action<GameSprotoType.game_c2s_fit_skill.response> OnFitSkillResponseEvt;
	//获取1v1挑战历史纪录
	public Action OnGet1v1HistoryListSucceedEvt;
	public EvtAction<NetErrorParams> OnGet1v1HistoryListErrorEvt;
	/// <summary>
	/// Handles get_1v1_history_list. The digit run 1v1 appears in the middle of the name, as it
	/// does in the type.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_1v1_history_list.response> OnGet1v1HistoryListResponseEvt;
	//领取3天在线奖励
	public Action OnGet3dayOnlineRewardSucceedEvt;
	public EvtAction<NetErrorParams> OnGet3dayOnlineRewardErrorEvt;
	/// <summary>
	/// Handles get_3day_online_reward. It is distinct from receive_online_reward further down.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_3day_online_reward.response> OnGet3dayOnlineRewardResponseEvt;
	//领取7天登陆奖励
	public Action OnGet7dayLoginRewardSucceedEvt;
	public EvtAction<NetErrorParams> OnGet7dayLoginRewardErrorEvt;
	/// <summary>
	/// Handles get_7day_login_reward. It follows the same digit-in-name pattern as the 3day group.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_7day_login_reward.response> OnGet7dayLoginRewardResponseEvt;
	//领取目标任务奖励
	public Action OnGetAchieveAwardSucceedEvt;
	public EvtAction<NetErrorParams> OnGetAchieveAwardErrorEvt;
	/// <summary>
	/// Handles get_achieve_award. get_achieve_data is the next group.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_achieve_award.response> OnGetAchieveAwardResponseEvt;
	//获取目标任务数据
	public Action OnGetAchieveDataSucceedEvt;
	public EvtAction<NetErrorParams> OnGetAchieveDataErrorEvt;
	/// <summary>
	/// Handlers for game_c2s_get_achieve_data.response.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_achieve_data.response> OnGetAchieveDataResponseEvt;
	//领取每日活跃度奖励
	public Action OnGetActivePointRewardSucceedEvt;
	public EvtAction<NetErrorParams> OnGetActivePointRewardErrorEvt;
	/// <summary>
	/// Handles get_active_point_reward. It is separate from the get_aim reward groups below.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_active_point_reward.response> OnGetActivePointRewardResponseEvt;
	//通知客户端所有活动信息
	public Action OnGetActivityDataSucceedEvt;
	public EvtAction<NetErrorParams> OnGetActivityDataErrorEvt;
	/// <summary>
	/// Handles get_activity_data. OnActivityList binds a different type.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_activity_data.response> OnGetActivityDataResponseEvt;
	//领取目标奖励
	public Action OnGetAimAwardSucceedEvt;
	public EvtAction<NetErrorParams> OnGetAimAwardErrorEvt;
	/// <summary>
	/// This is the first of four get_aim groups (award, base_info, data and total_award).
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_aim_award.response> OnGetAimAwardResponseEvt;
	//获取目标基本信息
	public Action OnGetAimBaseInfoSucceedEvt;
	public EvtAction<NetErrorParams> OnGetAimBaseInfoErrorEvt;
	/// <summary>
	/// Handles get_aim_base_info responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_aim_base_info.response> OnGetAimBaseInfoResponseEvt;
	//获取目标数据
	public Action OnGetAimDataSucceedEvt;
	public EvtAction<NetErrorParams> OnGetAimDataErrorEvt;
	/// <summary>
	/// Handles get_aim_data responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_aim_data.response> OnGetAimDataResponseEvt;
	//领取目标活动积分奖励
	public Action OnGetAimTotalAwardSucceedEvt;
	public EvtAction<NetErrorParams> OnGetAimTotalAwardErrorEvt;
	/// <summary>
	/// Handles get_aim_total_award. It is distinct from get_aim_award despite the shared prefix.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_aim_total_award.response> OnGetAimTotalAwardResponseEvt;
	//拍卖参考价格
	public Action OnGetAuctionAveragePriceSucceedEvt;
	public EvtAction<NetErrorParams> OnGetAuctionAveragePriceErrorEvt;
	/// <summary>
	/// Handles get_auction_average_price. OnGetStallAveragePrice has the same annotation but binds
	/// game_c2s_get_stall_average_price.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_auction_average_price.response> OnGetAuctionAveragePriceResponseEvt;
	//获取玩家竞价的道具列表
	public Action OnGetAuctionBidderListSucceedEvt;
	public EvtAction<NetErrorParams> OnGetAuctionBidderListErrorEvt;
	/// <summary>
	/// Handles get_auction_bidder_list. It is separate from OnAuctionBidder, which binds
	/// game_c2s_auction_bidder.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_auction_bidder_list.response> OnGetAuctionBidderListResponseEvt;
	//玩家摆摊道具列表
	public Action OnGetAuctionBoothListSucceedEvt;
	public EvtAction<NetErrorParams> OnGetAuctionBoothListErrorEvt;
	/// <summary>
	/// Handles get_auction_booth_list. OnGetStallDetailBoothList has the same annotation but a
	/// different response type.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_auction_booth_list.response> OnGetAuctionBoothListResponseEvt;
	//拍卖卖场列表
	public Action OnGetAuctionListSucceedEvt;
	public EvtAction<NetErrorParams> OnGetAuctionListErrorEvt;
	/// <summary>
	/// Handles get_auction_list. OnGetStallDetailInfo has the same annotation but binds
	/// game_c2s_get_stall_detail_info.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_auction_list.response> OnGetAuctionListResponseEvt;
	//拍卖行的成交记录
	public Action OnGetAuctionRecentlyListSucceedEvt;
	public EvtAction<NetErrorParams> OnGetAuctionRecentlyListErrorEvt;
	/// <summary>
	/// Handles get_auction_recently_list responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_auction_recently_list.response> OnGetAuctionRecentlyListResponseEvt;
	//玩家挂单列表
	public Action OnGetAutionInfoSucceedEvt;
	public EvtAction<NetErrorParams> OnGetAutionInfoErrorEvt;
	/// <summary>
	/// The field keeps Aution from game_c2s_get_aution_info, so a search for Auction misses it.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_aution_info.response> OnGetAutionInfoResponseEvt;
	//获取公交目标任务奖励
	public Action OnGetBusAwardSucceedEvt;
	public EvtAction<NetErrorParams> OnGetBusAwardErrorEvt;
	/// <summary>
	/// Handles get_bus_award. get_bus_data is the next group.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_bus_award.response> OnGetBusAwardResponseEvt;
	//获取公交数据包
	public Action OnGetBusDataSucceedEvt;
	public EvtAction<NetErrorParams> OnGetBusDataErrorEvt;
	/// <summary>
	/// Handlers for game_c2s_get_bus_data.response.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_bus_data.response> OnGetBusDataResponseEvt;
	//获取世界boss状态
	public Action OnGetCbossInfoSucceedEvt;
	public EvtAction<NetErrorParams> OnGetCbossInfoErrorEvt;
	/// <summary>
	/// Handles get_cboss_info. OnWorldBossInfo is a separate group with game_c2s_world_boss_info.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_cboss_info.response> OnGetCbossInfoResponseEvt;
	//获取聊天群信息
	public Action OnGetChatGroupUidSucceedEvt;
	public EvtAction<NetErrorParams> OnGetChatGroupUidErrorEvt;
	/// <summary>
	/// Handles get_chat_group_uid. It is unrelated in type to the talk_group groups.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_chat_group_uid.response> OnGetChatGroupUidResponseEvt;
	//获取商店数据
	public Action OnGetCloudShopDataSucceedEvt;
	public EvtAction<NetErrorParams> OnGetCloudShopDataErrorEvt;
	/// <summary>
	/// Handles get_cloud_shop_data. OnGetShopServerBandata has the same annotation but binds
	/// game_c2s_get_shop_server_bandata.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_cloud_shop_data.response> OnGetCloudShopDataResponseEvt;
	//领取大冒险奖励
	public Action OnGetGoblinAdventureAwardSucceedEvt;
	public EvtAction<NetErrorParams> OnGetGoblinAdventureAwardErrorEvt;
	/// <summary>
	/// This is the first of six get_goblin groups. Each goblin request, read or action, has its own
	/// trio of fields.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_goblin_adventure_award.response> OnGetGoblinAdventureAwardResponseEvt;
	//领取大冒险Gm
	public Action OnGetGoblinAdventureTipSucceedEvt;
	public EvtAction<NetErrorParams> OnGetGoblinAdventureTipErrorEvt;
	/// <summary>
	/// Handles get_goblin_adventure_tip. It is a separate type from get_goblin_adventure_award
	/// above.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_goblin_adventure_tip.response> OnGetGoblinAdventureTipResponseEvt;
	//获取玩家召唤巡游列表
	public Action OnGetGoblinCalledListSucceedEvt;
	public EvtAction<NetErrorParams> OnGetGoblinCalledListErrorEvt;
	/// <summary>
	/// Handles get_goblin_called_list. It is separate from OnGoblinCall, which binds
	/// game_c2s_goblin_call.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_goblin_called_list.response> OnGetGoblinCalledListResponseEvt;
	//获取玩家地精数据
	public Action OnGetGoblinDataSucceedEvt;
	public EvtAction<NetErrorParams> OnGetGoblinDataErrorEvt;
	/// <summary>
	/// Handles get_goblin_data responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_goblin_data.response> OnGetGoblinDataResponseEvt;
	//获取玩家地精装备详情
	public Action OnGetGoblinItemDetailInfoSucceedEvt;
	public EvtAction<NetErrorParams> OnGetGoblinItemDetailInfoErrorEvt;
	/// <summary>
	/// Handles get_goblin_item_detail_info responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_goblin_item_detail_info.response> OnGetGoblinItemDetailInfoResponseEvt;
	//领取巡游奖励
	public Action OnGetGoblinTravelAwardSucceedEvt;
	public EvtAction<NetErrorParams> OnGetGoblinTravelAwardErrorEvt;
	/// <summary>
	/// Handles get_goblin_travel_award. OnGoblinTravel and OnSetGoblinTravelBeginTime are separate
	/// groups.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_goblin_travel_award.response> OnGetGoblinTravelAwardResponseEvt;
	//队长获取申请加入信息
	public Action OnGetGroupApplyListSucceedEvt;
	public EvtAction<NetErrorParams> OnGetGroupApplyListErrorEvt;
	/// <summary>
	/// Handles get_group_apply_list. It is separate from the league apply list groups.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_group_apply_list.response> OnGetGroupApplyListResponseEvt;
	//在队伍条件设置成功后通知所有的队友！
	public Action OnGetGroupListSucceedEvt;
	public EvtAction<NetErrorParams> OnGetGroupListErrorEvt;
	/// <summary>
	/// Handles get_group_list, delivered as game_c2s_get_group_list.response.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_group_list.response> OnGetGroupListResponseEvt;
	//查看头像详细信息
	public Action OnGetHeadDataSucceedEvt;
	public EvtAction<NetErrorParams> OnGetHeadDataErrorEvt;
	/// <summary>
	/// Handles get_head_data. OnSetPlayerHead and OnUnlockPlayerHead are separate groups.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_head_data.response> OnGetHeadDataResponseEvt;
	//请求军团事件列表
	public Action OnGetLeagueEventListSucceedEvt;
	public EvtAction<NetErrorParams> OnGetLeagueEventListErrorEvt;
	/// <summary>
	/// This is the first of four get_league groups (event_list, info, list and supply_list).
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_league_event_list.response> OnGetLeagueEventListResponseEvt;
	//获取氏族详细信息
	public Action OnGetLeagueInfoSucceedEvt;
	public EvtAction<NetErrorParams> OnGetLeagueInfoErrorEvt;
	/// <summary>
	/// Handles get_league_info. OnLeagueLiteInfo binds a different type.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_league_info.response> OnGetLeagueInfoResponseEvt;
	//获取氏族列表
	public Action OnGetLeagueListSucceedEvt;
	public EvtAction<NetErrorParams> OnGetLeagueListErrorEvt;
	/// <summary>
	/// Handles get_league_list responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_league_list.response> OnGetLeagueListResponseEvt;
	//获取攻略列表
	public Action OnGetLeagueSupplyListSucceedEvt;
	public EvtAction<NetErrorParams> OnGetLeagueSupplyListErrorEvt;
	/// <summary>
	/// Handles get_league_supply_list responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_league_supply_list.response> OnGetLeagueSupplyListResponseEvt;
	//拍卖记录
	public Action OnGetLeaugeAuctionHistorySucceedEvt;
	public EvtAction<NetErrorParams> OnGetLeaugeAuctionHistoryErrorEvt;
	/// <summary>
	/// The field keeps Leauge from game_c2s_get_leauge_auction_history.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_leauge_auction_history.response> OnGetLeaugeAuctionHistoryResponseEvt;
	//领取等级礼包
	public Action OnGetLevelGiftSucceedEvt;
	public EvtAction<NetErrorParams> OnGetLevelGiftErrorEvt;
	/// <summary>
	/// Handles get_level_gift responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_level_gift.response> OnGetLevelGiftResponseEvt;
	//在线领取抽奖物品
	public Action OnGetLotteryOnekeyAwardSucceedEvt;
	public EvtAction<NetErrorParams> OnGetLotteryOnekeyAwardErrorEvt;
	/// <summary>
	/// Handles get_lottery_onekey_award. The onekey word order differs from the Onekey-first groups
	/// such as OnOnekeyDelMail.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_lottery_onekey_award.response> OnGetLotteryOnekeyAwardResponseEvt;
	//信件列表
	public Action OnGetMailListSucceedEvt;
	public EvtAction<NetErrorParams> OnGetMailListErrorEvt;
	/// <summary>
	/// Handles get_mail_list. read_mail, delete_mail and the onekey mail groups are separate.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_mail_list.response> OnGetMailListResponseEvt;
	//请求地图列表
	public Action OnGetMapListSucceedEvt;
	public EvtAction<NetErrorParams> OnGetMapListErrorEvt;
	/// <summary>
	/// Handles get_map_list responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_map_list.response> OnGetMapListResponseEvt;
	//请求市场信息
	public Action OnGetMarketInfoSucceedEvt;
	public EvtAction<NetErrorParams> OnGetMarketInfoErrorEvt;
	/// <summary>
	/// Handles get_market_info. market_buy_item and market_sell_item are separate groups.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_market_info.response> OnGetMarketInfoResponseEvt;
	//查询结婚时间
	public Action OnGetMarryTimeListSucceedEvt;
	public EvtAction<NetErrorParams> OnGetMarryTimeListErrorEvt;
	/// <summary>
	/// Handles get_marry_time_list. OnSetMarryTime binds game_c2s_set_marry_time.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_marry_time_list.response> OnGetMarryTimeListResponseEvt;
	//获取坐骑数据
	public Action OnGetMountDataSucceedEvt;
	public EvtAction<NetErrorParams> OnGetMountDataErrorEvt;
	/// <summary>
	/// Handles get_mount_data. The mount ride, takeoff and unlock groups and the level_up mount
	/// groups are separate.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_mount_data.response> OnGetMountDataResponseEvt;
	//获取灵体阵的信息
	public Action OnGetPetFormationDataSucceedEvt;
	public EvtAction<NetErrorParams> OnGetPetFormationDataErrorEvt;
	/// <summary>
	/// Handles get_pet_formation_data. The formation groups elsewhere are spelled Fomation, as in
	/// their types.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_pet_formation_data.response> OnGetPetFormationDataResponseEvt;
	//拍卖行获取玩家历史记录
	public Action OnGetPlayerAuctionHistorySucceedEvt;
	public EvtAction<NetErrorParams> OnGetPlayerAuctionHistoryErrorEvt;
	/// <summary>
	/// Handles get_player_auction_history. It is separate from get_leauge_auction_history above.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_player_auction_history.response> OnGetPlayerAuctionHistoryResponseEvt;
	//查询玩家社交数据
	public Action OnGetPlayerSocialInfoSucceedEvt;
	public EvtAction<NetErrorParams> OnGetPlayerSocialInfoErrorEvt;
	/// <summary>
	/// Handles get_player_social_info. OnPlayerSocial binds game_c2s_player_social.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_player_social_info.response> OnGetPlayerSocialInfoResponseEvt;
	//获取玩家模型信息
	public Action OnGetPlayerVisualDataSucceedEvt;
	public EvtAction<NetErrorParams> OnGetPlayerVisualDataErrorEvt;
	/// <summary>
	/// Handles get_player_visual_data responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_player_visual_data.response> OnGetPlayerVisualDataResponseEvt;
	//领取pvp匹配奖励
	public Action OnGetPvpFirstRewardSucceedEvt;
	public EvtAction<NetErrorParams> OnGetPvpFirstRewardErrorEvt;
	/// <summary>
	/// Handles get_pvp_first_reward. OnLeavePvp and OnConfirtEnterPvp are separate pvp groups.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_pvp_first_reward.response> OnGetPvpFirstRewardResponseEvt;
	//领取考试奖励
	public Action OnGetQuestionChestSucceedEvt;
	public EvtAction<NetErrorParams> OnGetQuestionChestErrorEvt;
	/// <summary>
	/// Handles get_question_chest responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_question_chest.response> OnGetQuestionChestResponseEvt;
	//进度条匹配
	public Action OnGetQueueInfoSucceedEvt;
	public EvtAction<NetErrorParams> OnGetQueueInfoErrorEvt;
	/// <summary>
	/// Handles get_queue_info. OnEnterQueue and OnCancelQueue are separate groups.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_queue_info.response> OnGetQueueInfoResponseEvt;
	//获取人物称号信息列表
	public Action OnGetReachDataSucceedEvt;
	public EvtAction<NetErrorParams> OnGetReachDataErrorEvt;
	/// <summary>
	/// Handles get_reach_data. OnGetTitleData binds game_c2s_get_title_data.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_reach_data.response> OnGetReachDataResponseEvt;
	//请求重连token
	public Action OnGetReconnectTokenSucceedEvt;
	public EvtAction<NetErrorParams> OnGetReconnectTokenErrorEvt;
	/// <summary>
	/// Handles get_reconnect_token. OnReconnect further down binds game_c2s_reconnect.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_reconnect_token.response> OnGetReconnectTokenResponseEvt;
	//获取玩家排行数据
	public Action OnGetRoleRankSucceedEvt;
	public EvtAction<NetErrorParams> OnGetRoleRankErrorEvt;
	/// <summary>
	/// Handles get_role_rank. It is distinct from rank_data and rank_list.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_role_rank.response> OnGetRoleRankResponseEvt;
	//获取随机的分享次数奖励信息
	public Action OnGetShareDataSucceedEvt;
	public EvtAction<NetErrorParams> OnGetShareDataErrorEvt;
	/// <summary>
	/// Handles get_share_data responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_share_data.response> OnGetShareDataResponseEvt;
	//获取商店数据
	public Action OnGetShopServerBandataSucceedEvt;
	public EvtAction<NetErrorParams> OnGetShopServerBandataErrorEvt;
	/// <summary>
	/// Handles get_shop_server_bandata. It shares an annotation with OnGetCloudShopData but has its
	/// own type.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_shop_server_bandata.response> OnGetShopServerBandataResponseEvt;
	//获取好友扩展数据
	public Action OnGetSocialExpandInfoSucceedEvt;
	public EvtAction<NetErrorParams> OnGetSocialExpandInfoErrorEvt;
	/// <summary>
	/// Handles get_social_expand_info. get_social_vary_info is next.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_social_expand_info.response> OnGetSocialExpandInfoResponseEvt;
	//获取玩家自身动态改变的数据
	public Action OnGetSocialVaryInfoSucceedEvt;
	public EvtAction<NetErrorParams> OnGetSocialVaryInfoErrorEvt;
	/// <summary>
	/// Handles get_social_vary_info responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_social_vary_info.response> OnGetSocialVaryInfoResponseEvt;
	//拍卖参考价格
	public Action OnGetStallAveragePriceSucceedEvt;
	public EvtAction<NetErrorParams> OnGetStallAveragePriceErrorEvt;
	/// <summary>
	/// Bound to game_c2s_get_stall_average_price, not the auction one, whatever the annotation
	/// says.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_stall_average_price.response> OnGetStallAveragePriceResponseEvt;
	//请求摆摊攻略道具列表
	public Action OnGetStallDealListSucceedEvt;
	public EvtAction<NetErrorParams> OnGetStallDealListErrorEvt;
	/// <summary>
	/// Handles get_stall_deal_list responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_stall_deal_list.response> OnGetStallDealListResponseEvt;
	//玩家摆摊道具列表
	public Action OnGetStallDetailBoothListSucceedEvt;
	public EvtAction<NetErrorParams> OnGetStallDetailBoothListErrorEvt;
	/// <summary>
	/// Handles get_stall_detail_booth_list. This is the stall counterpart by type name to
	/// get_auction_booth_list.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_stall_detail_booth_list.response> OnGetStallDetailBoothListResponseEvt;
	//拍卖卖场列表
	public Action OnGetStallDetailInfoSucceedEvt;
	public EvtAction<NetErrorParams> OnGetStallDetailInfoErrorEvt;
	/// <summary>
	/// Handles get_stall_detail_info responses, typed apart from get_auction_list.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_stall_detail_info.response> OnGetStallDetailInfoResponseEvt;
	//拍卖商品
	public Action OnGetStallFollowDetailListSucceedEvt;
	public EvtAction<NetErrorParams> OnGetStallFollowDetailListErrorEvt;
	/// <summary>
	/// Bound to game_c2s_get_stall_follow_detail_list. OnStallFollowOperate is a separate group.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_stall_follow_detail_list.response> OnGetStallFollowDetailListResponseEvt;
	//进入领主喻指位置
	public Action OnGetStarBossSucceedEvt;
	public EvtAction<NetErrorParams> OnGetStarBossErrorEvt;
	/// <summary>
	/// Handles get_star_boss responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_star_boss.response> OnGetStarBossResponseEvt;
	//拍取强者风采某个奖励
	public Action OnGetStrongerAwardByIdSucceedEvt;
	public EvtAction<NetErrorParams> OnGetStrongerAwardByIdErrorEvt;
	/// <summary>
	/// Handles get_stronger_award_by_id. get_stronger_day_award and stronger_list are separate.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_stronger_award_by_id.response> OnGetStrongerAwardByIdResponseEvt;
	//领取强者风采当日累计奖励
	public Action OnGetStrongerDayAwardSucceedEvt;
	public EvtAction<NetErrorParams> OnGetStrongerDayAwardErrorEvt;
	/// <summary>
	/// Handles get_stronger_day_award responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_stronger_day_award.response> OnGetStrongerDayAwardResponseEvt;
	//请求称号数据
	public Action OnGetTitleDataSucceedEvt;
	public EvtAction<NetErrorParams> OnGetTitleDataErrorEvt;
	/// <summary>
	/// Handles get_title_data. active_title, set_player_title and cancel_player_title are separate
	/// groups.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_title_data.response> OnGetTitleDataResponseEvt;
	//查看传功对象列表
	public Action OnGetXmaterialListSucceedEvt;
	public EvtAction<NetErrorParams> OnGetXmaterialListErrorEvt;
	/// <summary>
	/// Handles get_xmaterial_list. OnDoXmaterial binds game_c2s_do_xmaterial.
	/// </summary>
	public Action<GameSprotoType.game_c2s_get_xmaterial_list.response> OnGetXmaterialListResponseEvt;
	//激活码兑换
	public Action OnGiftExchangeSucceedEvt;
	public EvtAction<NetErrorParams> OnGiftExchangeErrorEvt;
	/// <summary>
	/// Handles gift_exchange responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_gift_exchange.response> OnGiftExchangeResponseEvt;
	//放弃大冒险
	public Action OnGiveUpGoblinAdventureSucceedEvt;
	public EvtAction<NetErrorParams> OnGiveUpGoblinAdventureErrorEvt;
	/// <summary>
	/// Handles give_up_goblin_adventure. The word order puts give_up first, so this group sits
	/// apart from the other goblin groups in the listing.
	/// </summary>
	public Action<GameSprotoType.game_c2s_give_up_goblin_adventure.response> OnGiveUpGoblinAdventureResponseEvt;
	//放弃任务
	public Action OnGiveUpTaskSucceedEvt;
	public EvtAction<NetErrorParams> OnGiveUpTaskErrorEvt;
	/// <summary>
	/// Handles give_up_task. It is separate from accept_task and commit_task.
	/// </summary>
	public Action<GameSprotoType.game_c2s_give_up_task.response> OnGiveUpTaskResponseEvt;
	//大冒险全部提交
	public Action OnGoblinAdventureCommitSucceedEvt;
	public EvtAction<NetErrorParams> OnGoblinAdventureCommitErrorEvt;
	/// <summary>
	/// This is the first of nine goblin action groups running through wash_save.
	/// </summary>
	public Action<GameSprotoType.game_c2s_goblin_adventure_commit.response> OnGoblinAdventureCommitResponseEvt;
	//地精召唤
	public Action OnGoblinCallSucceedEvt;
	public EvtAction<NetErrorParams> OnGoblinCallErrorEvt;
	/// <summary>
	/// Handles goblin_call responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_goblin_call.response> OnGoblinCallResponseEvt;
	//地精分解
	public Action OnGoblinDecomposeSucceedEvt;
	public EvtAction<NetErrorParams> OnGoblinDecomposeErrorEvt;
	/// <summary>
	/// Handles goblin_decompose responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_goblin_decompose.response> OnGoblinDecomposeResponseEvt;
	//地精升级
	public Action OnGoblinLevelUpSucceedEvt;
	public EvtAction<NetErrorParams> OnGoblinLevelUpErrorEvt;
	/// <summary>
	/// Handles goblin_level_up responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_goblin_level_up.response> OnGoblinLevelUpResponseEvt;
	//地精法宝兑换
	public Action OnGoblinLotSucceedEvt;
	public EvtAction<NetErrorParams> OnGoblinLotErrorEvt;
	/// <summary>
	/// Handles goblin_lot. goblin_lot_sign just below is a separate type.
	/// </summary>
	public Action<GameSprotoType.game_c2s_goblin_lot.response> OnGoblinLotResponseEvt;
	//地牢占卜抽签
	public Action OnGoblinLotSignSucceedEvt;
	public EvtAction<NetErrorParams> OnGoblinLotSignErrorEvt;
	/// <summary>
	/// Handles goblin_lot_sign responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_goblin_lot_sign.response> OnGoblinLotSignResponseEvt;
	//地精巡游休息
	public Action OnGoblinRestSucceedEvt;
	public EvtAction<NetErrorParams> OnGoblinRestErrorEvt;
	/// <summary>
	/// Handles goblin_rest. OnPetRest binds game_c2s_pet_rest.
	/// </summary>
	public Action<GameSprotoType.game_c2s_goblin_rest.response> OnGoblinRestResponseEvt;
	//开始大冒险
	public Action OnGoblinTravelSucceedEvt;
	public EvtAction<NetErrorParams> OnGoblinTravelErrorEvt;
	/// <summary>
	/// Handles goblin_travel. OnSetGoblinTravelBeginTime is separate.
	/// </summary>
	public Action<GameSprotoType.game_c2s_goblin_travel.response> OnGoblinTravelResponseEvt;
	//地精洗练
	public Action OnGoblinWashSucceedEvt;
	public EvtAction<NetErrorParams> OnGoblinWashErrorEvt;
	/// <summary>
	/// Handles goblin_wash. goblin_wash_save is next.
	/// </summary>
	public Action<GameSprotoType.game_c2s_goblin_wash.response> OnGoblinWashResponseEvt;
	//地精洗练保存
	public Action OnGoblinWashSaveSucceedEvt;
	public EvtAction<NetErrorParams> OnGoblinWashSaveErrorEvt;
	/// <summary>
	/// Handles goblin_wash_save. Its suffix is save, where the equip and pet pairs use replace.
	/// </summary>
	public Action<GameSprotoType.game_c2s_goblin_wash_save.response> OnGoblinWashSaveResponseEvt;
	//取消跟随
	public Action OnGroupCancelFollowSucceedEvt;
	public EvtAction<NetErrorParams> OnGroupCancelFollowErrorEvt;
	/// <summary>
	/// Handles group_cancel_follow. group_follow_me is next.
	/// </summary>
	public Action<GameSprotoType.game_c2s_group_cancel_follow.response> OnGroupCancelFollowResponseEvt;
	//跟随队员
	public Action OnGroupFollowMeSucceedEvt;
	public EvtAction<NetErrorParams> OnGroupFollowMeErrorEvt;
	/// <summary>
	/// Handles group_follow_me responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_group_follow_me.response> OnGroupFollowMeResponseEvt;
	//交任务物品
	public Action OnHandInItemSucceedEvt;
	public EvtAction<NetErrorParams> OnHandInItemErrorEvt;
	/// <summary>
	/// Handles hand_in_item responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_hand_in_item.response> OnHandInItemResponseEvt;
	//心跳
	public Action OnHeartBeatSucceedEvt;
	public EvtAction<NetErrorParams> OnHeartBeatErrorEvt;
	/// <summary>
	/// Handles heart_beat responses. Each group, this one included, has its own delegate list.
	/// </summary>
	public Action<GameSprotoType.game_c2s_heart_beat.response> OnHeartBeatResponseEvt;
	//氏族技能升级
	public Action OnHoneLeagueSkillSucceedEvt;
	public EvtAction<NetErrorParams> OnHoneLeagueSkillErrorEvt;
	/// <summary>
	/// Handles hone_league_skill responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_hone_league_skill.response> OnHoneLeagueSkillResponseEvt;
	//物品合成
	public Action OnItemComposeSucceedEvt;
	public EvtAction<NetErrorParams> OnItemComposeErrorEvt;
	/// <summary>
	/// Bound to game_c2s_item_compose, not game_c2s_compose_item, which belongs to OnComposeItem.
	/// </summary>
	public Action<GameSprotoType.game_c2s_item_compose.response> OnItemComposeResponseEvt;
	//加入队伍
	public Action OnJoinGroupSucceedEvt;
	public EvtAction<NetErrorParams> OnJoinGroupErrorEvt;
	/// <summary>
	/// Handles join_group responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_join_group.response> OnJoinGroupResponseEvt;
	//氏族战信息
	public Action OnLeageWarInfoSucceedEvt;
	public EvtAction<NetErrorParams> OnLeageWarInfoErrorEvt;
	/// <summary>
	/// The field keeps Leage from game_c2s_leage_war_info. OnLeagueWarTeam uses League.
	/// </summary>
	public Action<GameSprotoType.game_c2s_leage_war_info.response> OnLeageWarInfoResponseEvt;
	//氏族召集
	public Action OnLeagueCallUpSucceedEvt;
	public EvtAction<NetErrorParams> OnLeagueCallUpErrorEvt;
	/// <summary>
	/// Handles league_call_up responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_league_call_up.response> OnLeagueCallUpResponseEvt;
	//氏族邀请
	public Action OnLeagueInviteSucceedEvt;
	public EvtAction<NetErrorParams> OnLeagueInviteErrorEvt;
	/// <summary>
	/// Handles league_invite. OnDealLeagueInvite binds game_c2s_deal_league_invite.
	/// </summary>
	public Action<GameSprotoType.game_c2s_league_invite.response> OnLeagueInviteResponseEvt;
	//踢出队伍
	public Action OnLeagueKickSucceedEvt;
	public EvtAction<NetErrorParams> OnLeagueKickErrorEvt;
	/// <summary>
	/// Handles league_kick responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_league_kick.response> OnLeagueKickResponseEvt;
	//查看氏族活动信息
	public Action OnLeagueLiteInfoSucceedEvt;
	public EvtAction<NetErrorParams> OnLeagueLiteInfoErrorEvt;
	/// <summary>
	/// Handles league_lite_info. It is distinct from get_league_info.
	/// </summary>
	public Action<GameSprotoType.game_c2s_league_lite_info.response> OnLeagueLiteInfoResponseEvt;
	//获取氏族成员列表
	public Action OnLeagueMemberListSucceedEvt;
	public EvtAction<NetErrorParams> OnLeagueMemberListErrorEvt;
	/// <summary>
	/// Handles league_member_list responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_league_member_list.response> OnLeagueMemberListResponseEvt;
	//通过异族战
	public Action OnLeagueSevenGetTaskSucceedEvt;
	public EvtAction<NetErrorParams> OnLeagueSevenGetTaskErrorEvt;
	/// <summary>
	/// This is the first of four league_seven groups (get_task, hate_list, result and set_hate).
	/// </summary>
	public Action<GameSprotoType.game_c2s_league_seven_get_task.response> OnLeagueSevenGetTaskResponseEvt;
	//仇视的氏族列表
	public Action OnLeagueSevenHateListSucceedEvt;
	public EvtAction<NetErrorParams> OnLeagueSevenHateListErrorEvt;
	/// <summary>
	/// Handles league_seven_hate_list responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_league_seven_hate_list.response> OnLeagueSevenHateListResponseEvt;
	//通过异族战结果
	public Action OnLeagueSevenResultSucceedEvt;
	public EvtAction<NetErrorParams> OnLeagueSevenResultErrorEvt;
	/// <summary>
	/// Handles league_seven_result responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_league_seven_result.response> OnLeagueSevenResultResponseEvt;
	//设置仇视氏族
	public Action OnLeagueSevenSetHateSucceedEvt;
	public EvtAction<NetErrorParams> OnLeagueSevenSetHateErrorEvt;
	/// <summary>
	/// Handles league_seven_set_hate responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_league_seven_set_hate.response> OnLeagueSevenSetHateResponseEvt;
	//氏族投票
	public Action OnLeagueVoteSucceedEvt;
	public EvtAction<NetErrorParams> OnLeagueVoteErrorEvt;
	/// <summary>
	/// Handles league_vote. OnStartLeagueVote binds game_c2s_start_league_vote.
	/// </summary>
	public Action<GameSprotoType.game_c2s_league_vote.response> OnLeagueVoteResponseEvt;
	//氏族战战队
	public Action OnLeagueWarTeamSucceedEvt;
	public EvtAction<NetErrorParams> OnLeagueWarTeamErrorEvt;
	/// <summary>
	/// Handles league_war_team responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_league_war_team.response> OnLeagueWarTeamResponseEvt;
	//学习技能
	public Action OnLearnPetSkillSucceedEvt;
	public EvtAction<NetErrorParams> OnLearnPetSkillErrorEvt;
	/// <summary>
	/// Bound to game_c2s_learn_pet_skill, apart from fit_skill and skill_learn, which share the
	/// annotation.
	/// </summary>
	public Action<GameSprotoType.game_c2s_learn_pet_skill.response> OnLearnPetSkillResponseEvt;
	//队长离开pvp
	public Action OnLeavePvpSucceedEvt;
	public EvtAction<NetErrorParams> OnLeavePvpErrorEvt;
	/// <summary>
	/// Handles leave_pvp responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_leave_pvp.response> OnLeavePvpResponseEvt;
	//称为升级
	public Action OnLevelUpChengweiSucceedEvt;
	public EvtAction<NetErrorParams> OnLevelUpChengweiErrorEvt;
	/// <summary>
	/// Handles level_up_chengwei, with Chengwei as in the type.
	/// </summary>
	public Action<GameSprotoType.game_c2s_level_up_chengwei.response> OnLevelUpChengweiResponseEvt;
	//战斗境界升级
	public Action OnLevelUpFateSucceedEvt;
	public EvtAction<NetErrorParams> OnLevelUpFateErrorEvt;
	/// <summary>
	/// Handles level_up_fate responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_level_up_fate.response> OnLevelUpFateResponseEvt;
	//坐骑升星
	public Action OnLevelUpMountSucceedEvt;
	public EvtAction<NetErrorParams> OnLevelUpMountErrorEvt;
	/// <summary>
	/// Handles level_up_mount. level_up_ride_rank is next.
	/// </summary>
	public Action<GameSprotoType.game_c2s_level_up_mount.response> OnLevelUpMountResponseEvt;
	//坐骑进阶
	public Action OnLevelUpRideRankSucceedEvt;
	public EvtAction<NetErrorParams> OnLevelUpRideRankErrorEvt;
	/// <summary>
	/// Handles level_up_ride_rank responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_level_up_ride_rank.response> OnLevelUpRideRankResponseEvt;
	//请求登录
	public Action OnLoginSucceedEvt;
	public EvtAction<NetErrorParams> OnLoginErrorEvt;
	/// <summary>
	/// Handles login. OnLogout, OnRoleList and OnSelectRole are separate groups.
	/// </summary>
	public Action<GameSprotoType.game_c2s_login.response> OnLoginResponseEvt;
	//玩家退出游戏
	public Action OnLogoutSucceedEvt;
	public EvtAction<NetErrorParams> OnLogoutErrorEvt;
	/// <summary>
	/// Handles logout responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_logout.response> OnLogoutResponseEvt;
	//运营活动摸奖
	public Action OnLuckyLotterySucceedEvt;
	public EvtAction<NetErrorParams> OnLuckyLotteryErrorEvt;
	/// <summary>
	/// Handles lucky_lottery responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_lucky_lottery.response> OnLuckyLotteryResponseEvt;
	//队长管理队员
	public Action OnManageGroupPlayerSucceedEvt;
	public EvtAction<NetErrorParams> OnManageGroupPlayerErrorEvt;
	/// <summary>
	/// Handles manage_group_player responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_manage_group_player.response> OnManageGroupPlayerResponseEvt;
	//宝石合成
	public Action OnManualLevelUpSucceedEvt;
	public EvtAction<NetErrorParams> OnManualLevelUpErrorEvt;
	/// <summary>
	/// Bound to game_c2s_manual_level_up. OnStoneCompose shares the annotation but binds
	/// game_c2s_stone_compose.
	/// </summary>
	public Action<GameSprotoType.game_c2s_manual_level_up.response> OnManualLevelUpResponseEvt;
	//玩家拍卖
	public Action OnMarketBuyItemSucceedEvt;
	public EvtAction<NetErrorParams> OnMarketBuyItemErrorEvt;
	/// <summary>
	/// Handles market_buy_item responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_market_buy_item.response> OnMarketBuyItemResponseEvt;
	//出售物品到市场
	public Action OnMarketSellItemSucceedEvt;
	public EvtAction<NetErrorParams> OnMarketSellItemErrorEvt;
	/// <summary>
	/// Handles market_sell_item. It is distinct from sell_item_to_system.
	/// </summary>
	public Action<GameSprotoType.game_c2s_market_sell_item.response> OnMarketSellItemResponseEvt;
	//骑上或取消坐骑，如果已经在坐骑状态，则会先取消坐骑再进行骑乘
	public Action OnMountRideSucceedEvt;
	public EvtAction<NetErrorParams> OnMountRideErrorEvt;
	/// <summary>
	/// Handles mount_ride. OnSetRideMount binds game_c2s_set_ride_mount.
	/// </summary>
	public Action<GameSprotoType.game_c2s_mount_ride.response> OnMountRideResponseEvt;
	//下已经骑乘的坐骑
	public Action OnMountTakeoffSucceedEvt;
	public EvtAction<NetErrorParams> OnMountTakeoffErrorEvt;
	/// <summary>
	/// Handles mount_takeoff responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_mount_takeoff.response> OnMountTakeoffResponseEvt;
	//坐骑解锁
	public Action OnMountUnlockSucceedEvt;
	public EvtAction<NetErrorParams> OnMountUnlockErrorEvt;
	/// <summary>
	/// Handles mount_unlock responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_mount_unlock.response> OnMountUnlockResponseEvt;
	//移动道具
	public Action OnMoveItemSucceedEvt;
	public EvtAction<NetErrorParams> OnMoveItemErrorEvt;
	/// <summary>
	/// Handles move_item responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_move_item.response> OnMoveItemResponseEvt;
	//申请组队副本队伍匹配
	public Action OnNearGroupSucceedEvt;
	public EvtAction<NetErrorParams> OnNearGroupErrorEvt;
	/// <summary>
	/// Handles near_group responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_near_group.response> OnNearGroupResponseEvt;
	//熄灭
	public Action OnOffLightEffectSucceedEvt;
	public EvtAction<NetErrorParams> OnOffLightEffectErrorEvt;
	/// <summary>
	/// Handles off_light_effect. set_light_effect, set_light_effect_level and unlock_light_effect
	/// are separate.
	/// </summary>
	public Action<GameSprotoType.game_c2s_off_light_effect.response> OnOffLightEffectResponseEvt;
	//领取离线经验
	public Action OnOfflineExpSucceedEvt;
	public EvtAction<NetErrorParams> OnOfflineExpErrorEvt;
	/// <summary>
	/// Handles offline_exp responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_offline_exp.response> OnOfflineExpResponseEvt;
	//一键删除邮件
	public Action OnOnekeyDelMailSucceedEvt;
	public EvtAction<NetErrorParams> OnOnekeyDelMailErrorEvt;
	/// <summary>
	/// Handles onekey_del_mail responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_onekey_del_mail.response> OnOnekeyDelMailResponseEvt;
	//领取所有未领附件
	public Action OnOnekeyMailGetSucceedEvt;
	public EvtAction<NetErrorParams> OnOnekeyMailGetErrorEvt;
	/// <summary>
	/// Handles onekey_mail_get responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_onekey_mail_get.response> OnOnekeyMailGetResponseEvt;
	//一键强化被动技能
	public Action OnOnekeyUpgradePassiveSkillSucceedEvt;
	public EvtAction<NetErrorParams> OnOnekeyUpgradePassiveSkillErrorEvt;
	/// <summary>
	/// Handles onekey_upgrade_passive_skill responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_onekey_upgrade_passive_skill.response> OnOnekeyUpgradePassiveSkillResponseEvt;
	//信封信息包
	public Action OnPackageDataSucceedEvt;
	public EvtAction<NetErrorParams> OnPackageDataErrorEvt;
	/// <summary>
	/// Handles package_data. store_package further down is a separate type.
	/// </summary>
	public Action<GameSprotoType.game_c2s_package_data.response> OnPackageDataResponseEvt;
	//前一天登陆
	public Action OnPerLoginSucceedEvt;
	public EvtAction<NetErrorParams> OnPerLoginErrorEvt;
	/// <summary>
	/// Handles per_login. It is separate from login.
	/// </summary>
	public Action<GameSprotoType.game_c2s_per_login.response> OnPerLoginResponseEvt;
	//灵体大战
	public Action OnPetBattleSucceedEvt;
	public EvtAction<NetErrorParams> OnPetBattleErrorEvt;
	/// <summary>
	/// This starts the pet groups that run through pet_wash_replace, each with its own response
	/// class.
	/// </summary>
	public Action<GameSprotoType.game_c2s_pet_battle.response> OnPetBattleResponseEvt;
	//灵体转背包
	public Action OnPetBoxToPackageSucceedEvt;
	public EvtAction<NetErrorParams> OnPetBoxToPackageErrorEvt;
	/// <summary>
	/// Handles pet_box_to_package. pet_package_to_box is the reverse-named group.
	/// </summary>
	public Action<GameSprotoType.game_c2s_pet_box_to_package.response> OnPetBoxToPackageResponseEvt;
	//删除灵体
	public Action OnPetDestroySucceedEvt;
	public EvtAction<NetErrorParams> OnPetDestroyErrorEvt;
	/// <summary>
	/// Handles pet_destroy responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_pet_destroy.response> OnPetDestroyResponseEvt;
	//成长
	public Action OnPetDevelopSucceedEvt;
	public EvtAction<NetErrorParams> OnPetDevelopErrorEvt;
	/// <summary>
	/// Handles pet_develop responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_pet_develop.response> OnPetDevelopResponseEvt;
	//灵体重组（灵眼）
	public Action OnPetFomationEyeRestructSucceedEvt;
	public EvtAction<NetErrorParams> OnPetFomationEyeRestructErrorEvt;
	/// <summary>
	/// The field keeps Fomation from game_c2s_pet_fomation_eye_restruct.
	/// </summary>
	public Action<GameSprotoType.game_c2s_pet_fomation_eye_restruct.response> OnPetFomationEyeRestructResponseEvt;
	//重组替换（灵眼）
	public Action OnPetFomationEyeRestructReplaceSucceedEvt;
	public EvtAction<NetErrorParams> OnPetFomationEyeRestructReplaceErrorEvt;
	/// <summary>
	/// Handles pet_fomation_eye_restruct_replace. It is a separate type from the restruct group
	/// above.
	/// </summary>
	public Action<GameSprotoType.game_c2s_pet_fomation_eye_restruct_replace.response> OnPetFomationEyeRestructReplaceResponseEvt;
	//灵体背包转灵体盒
	public Action OnPetPackageToBoxSucceedEvt;
	public EvtAction<NetErrorParams> OnPetPackageToBoxErrorEvt;
	/// <summary>
	/// Handles pet_package_to_box responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_pet_package_to_box.response> OnPetPackageToBoxResponseEvt;
	//灵体休息
	public Action OnPetRestSucceedEvt;
	public EvtAction<NetErrorParams> OnPetRestErrorEvt;
	/// <summary>
	/// Handles pet_rest responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_pet_rest.response> OnPetRestResponseEvt;
	//技能锁定
	public Action OnPetSkillLockSucceedEvt;
	public EvtAction<NetErrorParams> OnPetSkillLockErrorEvt;
	/// <summary>
	/// Handles pet_skill_lock. pet_skill_unlock is next.
	/// </summary>
	public Action<GameSprotoType.game_c2s_pet_skill_lock.response> OnPetSkillLockResponseEvt;
	//技能解锁
	public Action OnPetSkillUnlockSucceedEvt;
	public EvtAction<NetErrorParams> OnPetSkillUnlockErrorEvt;
	/// <summary>
	/// Handles pet_skill_unlock responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_pet_skill_unlock.response> OnPetSkillUnlockResponseEvt;
	//技能提升
	public Action OnPetSkillUpgradeSucceedEvt;
	public EvtAction<NetErrorParams> OnPetSkillUpgradeErrorEvt;
	/// <summary>
	/// Bound to game_c2s_pet_skill_upgrade. OnSkillUpgrade shares the annotation but binds
	/// game_c2s_skill_upgrade.
	/// </summary>
	public Action<GameSprotoType.game_c2s_pet_skill_upgrade.response> OnPetSkillUpgradeResponseEvt;
	//幻化
	public Action OnPetUpgradeSucceedEvt;
	public EvtAction<NetErrorParams> OnPetUpgradeErrorEvt;
	/// <summary>
	/// Handles pet_upgrade responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_pet_upgrade.response> OnPetUpgradeResponseEvt;
	//灵体洗练
	public Action OnPetWashSucceedEvt;
	public EvtAction<NetErrorParams> OnPetWashErrorEvt;
	/// <summary>
	/// Handles pet_wash. pet_wash_replace is next.
	/// </summary>
	public Action<GameSprotoType.game_c2s_pet_wash.response> OnPetWashResponseEvt;
	//灵体洗练替换
	public Action OnPetWashReplaceSucceedEvt;
	public EvtAction<NetErrorParams> OnPetWashReplaceErrorEvt;
	/// <summary>
	/// Handles pet_wash_replace responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_pet_wash_replace.response> OnPetWashReplaceResponseEvt;
	//请求延时数据
	public Action OnPingGameSucceedEvt;
	public EvtAction<NetErrorParams> OnPingGameErrorEvt;
	/// <summary>
	/// Handles ping_game responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_ping_game.response> OnPingGameResponseEvt;
	//重新索引玩家延时数据
	public Action OnPlayerDalayDataSucceedEvt;
	public EvtAction<NetErrorParams> OnPlayerDalayDataErrorEvt;
	/// <summary>
	/// The field keeps Dalay from game_c2s_player_dalay_data.
	/// </summary>
	public Action<GameSprotoType.game_c2s_player_dalay_data.response> OnPlayerDalayDataResponseEvt;
	//修改社交数据
	public Action OnPlayerSocialSucceedEvt;
	public EvtAction<NetErrorParams> OnPlayerSocialErrorEvt;
	/// <summary>
	/// Handles player_social responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_player_social.response> OnPlayerSocialResponseEvt;
	//查询容器内的物品以及该容器的状态信息
	public Action OnQueryInfoSucceedEvt;
	public EvtAction<NetErrorParams> OnQueryInfoErrorEvt;
	/// <summary>
	/// Handles query_info responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_query_info.response> OnQueryInfoResponseEvt;
	//获取玩家基本信息
	public Action OnQueryPlayerBaseInfoSucceedEvt;
	public EvtAction<NetErrorParams> OnQueryPlayerBaseInfoErrorEvt;
	/// <summary>
	/// Handles query_player_base_info responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_query_player_base_info.response> OnQueryPlayerBaseInfoResponseEvt;
	//获取玩家状态信息
	public Action OnQueryPlayerStatusSucceedEvt;
	public EvtAction<NetErrorParams> OnQueryPlayerStatusErrorEvt;
	/// <summary>
	/// Handles query_player_status responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_query_player_status.response> OnQueryPlayerStatusResponseEvt;
	//克拉伦斯特的神秘计划，获取滞留点等级
	public Action OnQueryStuckLevelSucceedEvt;
	public EvtAction<NetErrorParams> OnQueryStuckLevelErrorEvt;
	/// <summary>
	/// Handles query_stuck_level responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_query_stuck_level.response> OnQueryStuckLevelResponseEvt;
	//快速购买道具
	public Action OnQuickBuyItemSucceedEvt;
	public EvtAction<NetErrorParams> OnQuickBuyItemErrorEvt;
	/// <summary>
	/// Handles quick_buy_item. It is separate from shop_buy_item.
	/// </summary>
	public Action<GameSprotoType.game_c2s_quick_buy_item.response> OnQuickBuyItemResponseEvt;
	//离开队伍
	public Action OnQuitGroupSucceedEvt;
	public EvtAction<NetErrorParams> OnQuitGroupErrorEvt;
	/// <summary>
	/// Bound to game_c2s_quit_group. OnConfirmQuitGroup binds game_c2s_confirm_quit_group.
	/// </summary>
	public Action<GameSprotoType.game_c2s_quit_group.response> OnQuitGroupResponseEvt;
	//氏族战离开
	public Action OnQuitLeagueSucceedEvt;
	public EvtAction<NetErrorParams> OnQuitLeagueErrorEvt;
	/// <summary>
	/// Handles quit_league. OnBreakLeague is separate.
	/// </summary>
	public Action<GameSprotoType.game_c2s_quit_league.response> OnQuitLeagueResponseEvt;
	//请求排行数据
	public Action OnRankDataSucceedEvt;
	public EvtAction<NetErrorParams> OnRankDataErrorEvt;
	/// <summary>
	/// Handles rank_data responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_rank_data.response> OnRankDataResponseEvt;
	//请求排行列表
	public Action OnRankListSucceedEvt;
	public EvtAction<NetErrorParams> OnRankListErrorEvt;
	/// <summary>
	/// Handles rank_list responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_rank_list.response> OnRankListResponseEvt;
	//玩家读取邮件
	public Action OnReadMailSucceedEvt;
	public EvtAction<NetErrorParams> OnReadMailErrorEvt;
	/// <summary>
	/// Handles read_mail responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_read_mail.response> OnReadMailResponseEvt;
	//领取在线奖励
	public Action OnReceiveOnlineRewardSucceedEvt;
	public EvtAction<NetErrorParams> OnReceiveOnlineRewardErrorEvt;
	/// <summary>
	/// Handles receive_online_reward responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_receive_online_reward.response> OnReceiveOnlineRewardResponseEvt;
	//短线重链
	public Action OnReconnectSucceedEvt;
	public EvtAction<NetErrorParams> OnReconnectErrorEvt;
	/// <summary>
	/// Handles reconnect. OnGetReconnectToken binds a separate request.
	/// </summary>
	public Action<GameSprotoType.game_c2s_reconnect.response> OnReconnectResponseEvt;
	//回收道具
	public Action OnRecycleItemSucceedEvt;
	public EvtAction<NetErrorParams> OnRecycleItemErrorEvt;
	/// <summary>
	/// Handles recycle_item responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_recycle_item.response> OnRecycleItemResponseEvt;
	//1v1挑战刷新
	public Action OnRefresh1v1ListSucceedEvt;
	public EvtAction<NetErrorParams> OnRefresh1v1ListErrorEvt;
	/// <summary>
	/// Handles refresh_1v1_list. It is separate from 1v1_challenge_list.
	/// </summary>
	public Action<GameSprotoType.game_c2s_refresh_1v1_list.response> OnRefresh1v1ListResponseEvt;
	//拒绝组队副本队伍匹配
	public Action OnRefuseGroupApplySucceedEvt;
	public EvtAction<NetErrorParams> OnRefuseGroupApplyErrorEvt;
	/// <summary>
	/// Handles refuse_group_apply. OnAgreeGroupApply is separate.
	/// </summary>
	public Action<GameSprotoType.game_c2s_refuse_group_apply.response> OnRefuseGroupApplyResponseEvt;
	//请求取消红名
	public Action OnReqDelPkValSucceedEvt;
	public EvtAction<NetErrorParams> OnReqDelPkValErrorEvt;
	/// <summary>
	/// Handles req_del_pk_val responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_req_del_pk_val.response> OnReqDelPkValResponseEvt;
	//获取战斗日志
	public Action OnRequestBattleListSucceedEvt;
	public EvtAction<NetErrorParams> OnRequestBattleListErrorEvt;
	/// <summary>
	/// Handles request_battle_list responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_request_battle_list.response> OnRequestBattleListResponseEvt;
	//申请报名氏族战
	public Action OnRequestSignInSucceedEvt;
	public EvtAction<NetErrorParams> OnRequestSignInErrorEvt;
	/// <summary>
	/// Handles request_sign_in. request_sign_out is next, and the 20v20 and bomb sign groups are
	/// separate.
	/// </summary>
	public Action<GameSprotoType.game_c2s_request_sign_in.response> OnRequestSignInResponseEvt;
	//取消报名氏族战
	public Action OnRequestSignOutSucceedEvt;
	public EvtAction<NetErrorParams> OnRequestSignOutErrorEvt;
	/// <summary>
	/// Handles request_sign_out responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_request_sign_out.response> OnRequestSignOutResponseEvt;
	//1v1挑战恢复
	public Action OnReset1v1ChallengeTimeSucceedEvt;
	public EvtAction<NetErrorParams> OnReset1v1ChallengeTimeErrorEvt;
	/// <summary>
	/// Handles reset_1v1_challenge_time responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_reset_1v1_challenge_time.response> OnReset1v1ChallengeTimeResponseEvt;
	//次数回收
	public Action OnRewardRecoverSucceedEvt;
	public EvtAction<NetErrorParams> OnRewardRecoverErrorEvt;
	/// <summary>
	/// Handles reward_recover responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_reward_recover.response> OnRewardRecoverResponseEvt;
	//请求角色信息列表
	public Action OnRoleListSucceedEvt;
	public EvtAction<NetErrorParams> OnRoleListErrorEvt;
	/// <summary>
	/// Handles role_list responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_role_list.response> OnRoleListResponseEvt;
	//保存客户端数据
	public Action OnSaveClientDataSucceedEvt;
	public EvtAction<NetErrorParams> OnSaveClientDataErrorEvt;
	/// <summary>
	/// Handles save_client_data responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_save_client_data.response> OnSaveClientDataResponseEvt;
	//搜索玩家
	public Action OnSearchPlayerListSucceedEvt;
	public EvtAction<NetErrorParams> OnSearchPlayerListErrorEvt;
	/// <summary>
	/// Handles search_player_list responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_search_player_list.response> OnSearchPlayerListResponseEvt;
	//请求角色选择
	public Action OnSelectRoleSucceedEvt;
	public EvtAction<NetErrorParams> OnSelectRoleErrorEvt;
	/// <summary>
	/// Handles select_role responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_select_role.response> OnSelectRoleResponseEvt;
	//出售物品给系统
	public Action OnSellItemToSystemSucceedEvt;
	public EvtAction<NetErrorParams> OnSellItemToSystemErrorEvt;
	/// <summary>
	/// Handles sell_item_to_system responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_sell_item_to_system.response> OnSellItemToSystemResponseEvt;
	//发送结婚邀请
	public Action OnSendMarryInviteSucceedEvt;
	public EvtAction<NetErrorParams> OnSendMarryInviteErrorEvt;
	/// <summary>
	/// Handles send_marry_invite responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_send_marry_invite.response> OnSendMarryInviteResponseEvt;
	//发送消息
	public Action OnSendMessageSucceedEvt;
	public EvtAction<NetErrorParams> OnSendMessageErrorEvt;
	/// <summary>
	/// Handles send_message responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_send_message.response> OnSendMessageResponseEvt;
	//设置自动战斗
	public Action OnSetAutoFightSucceedEvt;
	public EvtAction<NetErrorParams> OnSetAutoFightErrorEvt;
	/// <summary>
	/// Handles set_auto_fight responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_auto_fight.response> OnSetAutoFightResponseEvt;
	//设置灵眼灵体
	public Action OnSetFomationEyePetSucceedEvt;
	public EvtAction<NetErrorParams> OnSetFomationEyePetErrorEvt;
	/// <summary>
	/// The field keeps Fomation from game_c2s_set_fomation_eye_pet.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_fomation_eye_pet.response> OnSetFomationEyePetResponseEvt;
	//设置地精巡游时间
	public Action OnSetGoblinTravelBeginTimeSucceedEvt;
	public EvtAction<NetErrorParams> OnSetGoblinTravelBeginTimeErrorEvt;
	/// <summary>
	/// Handles set_goblin_travel_begin_time responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_goblin_travel_begin_time.response> OnSetGoblinTravelBeginTimeResponseEvt;
	//设置队伍自动批准
	public Action OnSetGroupAutoAgreeSucceedEvt;
	public EvtAction<NetErrorParams> OnSetGroupAutoAgreeErrorEvt;
	/// <summary>
	/// Handles set_group_auto_agree. set_group_auto_map_agree is a separate type.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_group_auto_agree.response> OnSetGroupAutoAgreeResponseEvt;
	//队长开启同意功能
	public Action OnSetGroupAutoMapAgreeSucceedEvt;
	public EvtAction<NetErrorParams> OnSetGroupAutoMapAgreeErrorEvt;
	/// <summary>
	/// Handles set_group_auto_map_agree responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_group_auto_map_agree.response> OnSetGroupAutoMapAgreeResponseEvt;
	//自动匹配设置
	public Action OnSetGroupAutoMatchSucceedEvt;
	public EvtAction<NetErrorParams> OnSetGroupAutoMatchErrorEvt;
	/// <summary>
	/// Handles set_group_auto_match responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_group_auto_match.response> OnSetGroupAutoMatchResponseEvt;
	//设置宣言
	public Action OnSetLeagueEnounceSucceedEvt;
	public EvtAction<NetErrorParams> OnSetLeagueEnounceErrorEvt;
	/// <summary>
	/// Handles set_league_enounce, with Enounce as in the type.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_league_enounce.response> OnSetLeagueEnounceResponseEvt;
	//设置氏族名称
	public Action OnSetLeagueNameSucceedEvt;
	public EvtAction<NetErrorParams> OnSetLeagueNameErrorEvt;
	/// <summary>
	/// Handles set_league_name responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_league_name.response> OnSetLeagueNameResponseEvt;
	//设置权限，氏族或官员都行
	public Action OnSetLeagueRightSucceedEvt;
	public EvtAction<NetErrorParams> OnSetLeagueRightErrorEvt;
	/// <summary>
	/// Handles set_league_right responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_league_right.response> OnSetLeagueRightResponseEvt;
	//设置氏族头衔
	public Action OnSetLeagueTitleSucceedEvt;
	public EvtAction<NetErrorParams> OnSetLeagueTitleErrorEvt;
	/// <summary>
	/// Handles set_league_title. It is separate from set_player_title.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_league_title.response> OnSetLeagueTitleResponseEvt;
	//设置光效
	public Action OnSetLightEffectSucceedEvt;
	public EvtAction<NetErrorParams> OnSetLightEffectErrorEvt;
	/// <summary>
	/// Handles set_light_effect responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_light_effect.response> OnSetLightEffectResponseEvt;
	//设置光效强度
	public Action OnSetLightEffectLevelSucceedEvt;
	public EvtAction<NetErrorParams> OnSetLightEffectLevelErrorEvt;
	/// <summary>
	/// Handles set_light_effect_level responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_light_effect_level.response> OnSetLightEffectLevelResponseEvt;
	//设置结婚时间
	public Action OnSetMarryTimeSucceedEvt;
	public EvtAction<NetErrorParams> OnSetMarryTimeErrorEvt;
	/// <summary>
	/// Handles set_marry_time responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_marry_time.response> OnSetMarryTimeResponseEvt;
	//设置灵名
	public Action OnSetPetNameSucceedEvt;
	public EvtAction<NetErrorParams> OnSetPetNameErrorEvt;
	/// <summary>
	/// Handles set_pet_name responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_pet_name.response> OnSetPetNameResponseEvt;
	//设置玩家头像
	public Action OnSetPlayerHeadSucceedEvt;
	public EvtAction<NetErrorParams> OnSetPlayerHeadErrorEvt;
	/// <summary>
	/// Handles set_player_head responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_player_head.response> OnSetPlayerHeadResponseEvt;
	//设置称号
	public Action OnSetPlayerTitleSucceedEvt;
	public EvtAction<NetErrorParams> OnSetPlayerTitleErrorEvt;
	/// <summary>
	/// Handles set_player_title responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_player_title.response> OnSetPlayerTitleResponseEvt;
	//重置当前推送token
	public Action OnSetPushtokenSucceedEvt;
	public EvtAction<NetErrorParams> OnSetPushtokenErrorEvt;
	/// <summary>
	/// Handles set_pushtoken responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_pushtoken.response> OnSetPushtokenResponseEvt;
	//设置骑乘坐骑
	public Action OnSetRideMountSucceedEvt;
	public EvtAction<NetErrorParams> OnSetRideMountErrorEvt;
	/// <summary>
	/// Handles set_ride_mount responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_ride_mount.response> OnSetRideMountResponseEvt;
	//设置副灵体
	public Action OnSetSecondPetSucceedEvt;
	public EvtAction<NetErrorParams> OnSetSecondPetErrorEvt;
	/// <summary>
	/// Handles set_second_pet responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_set_second_pet.response> OnSetSecondPetResponseEvt;
	//购买物品
	public Action OnShopBuyItemSucceedEvt;
	public EvtAction<NetErrorParams> OnShopBuyItemErrorEvt;
	/// <summary>
	/// Handles shop_buy_item. It is distinct from special_shop_buy and quick_buy_item.
	/// </summary>
	public Action<GameSprotoType.game_c2s_shop_buy_item.response> OnShopBuyItemResponseEvt;
	//学习技能
	public Action OnSkillLearnSucceedEvt;
	public EvtAction<NetErrorParams> OnSkillLearnErrorEvt;
	/// <summary>
	/// Bound to game_c2s_skill_learn, apart from fit_skill and learn_pet_skill.
	/// </summary>
	public Action<GameSprotoType.game_c2s_skill_learn.response> OnSkillLearnResponseEvt;
	//技能提升
	public Action OnSkillUpgradeSucceedEvt;
	public EvtAction<NetErrorParams> OnSkillUpgradeErrorEvt;
	/// <summary>
	/// Handles skill_upgrade, typed apart from pet_skill_upgrade.
	/// </summary>
	public Action<GameSprotoType.game_c2s_skill_upgrade.response> OnSkillUpgradeResponseEvt;
	//赠送鲜花
	public Action OnSocialSendFlowerSucceedEvt;
	public EvtAction<NetErrorParams> OnSocialSendFlowerErrorEvt;
	/// <summary>
	/// Handles social_send_flower responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_social_send_flower.response> OnSocialSendFlowerResponseEvt;
	//赠送道具
	public Action OnSocialSendItemSucceedEvt;
	public EvtAction<NetErrorParams> OnSocialSendItemErrorEvt;
	/// <summary>
	/// Handles social_send_item responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_social_send_item.response> OnSocialSendItemResponseEvt;
	//道具背包整理
	public Action OnSortPackgeSucceedEvt;
	public EvtAction<NetErrorParams> OnSortPackgeErrorEvt;
	/// <summary>
	/// The field keeps Packge from game_c2s_sort_packge.
	/// </summary>
	public Action<GameSprotoType.game_c2s_sort_packge.response> OnSortPackgeResponseEvt;
	//交易所兑换
	public Action OnSpecialShopBuySucceedEvt;
	public EvtAction<NetErrorParams> OnSpecialShopBuyErrorEvt;
	/// <summary>
	/// Handles special_shop_buy responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_special_shop_buy.response> OnSpecialShopBuyResponseEvt;
	//在摆摊购买物品
	public Action OnStallBuyItemSucceedEvt;
	public EvtAction<NetErrorParams> OnStallBuyItemErrorEvt;
	/// <summary>
	/// Bound to game_c2s_stall_buy_item, not game_c2s_buy_stall_item.
	/// </summary>
	public Action<GameSprotoType.game_c2s_stall_buy_item.response> OnStallBuyItemResponseEvt;
	//操作摆摊攻略道具
	public Action OnStallFollowOperateSucceedEvt;
	public EvtAction<NetErrorParams> OnStallFollowOperateErrorEvt;
	/// <summary>
	/// Handles stall_follow_operate responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_stall_follow_operate.response> OnStallFollowOperateResponseEvt;
	//摆摊道具id搜索列表
	public Action OnStallIdInfoListSucceedEvt;
	public EvtAction<NetErrorParams> OnStallIdInfoListErrorEvt;
	/// <summary>
	/// Handles stall_id_info_list responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_stall_id_info_list.response> OnStallIdInfoListResponseEvt;
	//摆摊道具过滤列表
	public Action OnStallInfoListSucceedEvt;
	public EvtAction<NetErrorParams> OnStallInfoListErrorEvt;
	/// <summary>
	/// Handles stall_info_list responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_stall_info_list.response> OnStallInfoListResponseEvt;
	//摆摊下架
	public Action OnStallOffSaleSucceedEvt;
	public EvtAction<NetErrorParams> OnStallOffSaleErrorEvt;
	/// <summary>
	/// Handles stall_off_sale responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_stall_off_sale.response> OnStallOffSaleResponseEvt;
	//发布到摆摊系统
	public Action OnStallOnSaleSucceedEvt;
	public EvtAction<NetErrorParams> OnStallOnSaleErrorEvt;
	/// <summary>
	/// Handles stall_on_sale. auction_on_sale is separate.
	/// </summary>
	public Action<GameSprotoType.game_c2s_stall_on_sale.response> OnStallOnSaleResponseEvt;
	//开始领取奖励
	public Action OnStartBonusSucceedEvt;
	public EvtAction<NetErrorParams> OnStartBonusErrorEvt;
	/// <summary>
	/// Handles start_bonus responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_start_bonus.response> OnStartBonusResponseEvt;
	//发起氏族投票
	public Action OnStartLeagueVoteSucceedEvt;
	public EvtAction<NetErrorParams> OnStartLeagueVoteErrorEvt;
	/// <summary>
	/// Handles start_league_vote responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_start_league_vote.response> OnStartLeagueVoteResponseEvt;
	//发起婚礼
	public Action OnStartMarryPartySucceedEvt;
	public EvtAction<NetErrorParams> OnStartMarryPartyErrorEvt;
	/// <summary>
	/// Handles start_marry_party responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_start_marry_party.response> OnStartMarryPartyResponseEvt;
	//宝石合成
	public Action OnStoneComposeSucceedEvt;
	public EvtAction<NetErrorParams> OnStoneComposeErrorEvt;
	/// <summary>
	/// Bound to game_c2s_stone_compose, apart from manual_level_up.
	/// </summary>
	public Action<GameSprotoType.game_c2s_stone_compose.response> OnStoneComposeResponseEvt;
	//宝石摘除
	public Action OnStoneDropSucceedEvt;
	public EvtAction<NetErrorParams> OnStoneDropErrorEvt;
	/// <summary>
	/// Handles stone_drop responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_stone_drop.response> OnStoneDropResponseEvt;
	//宝石镶嵌
	public Action OnStoneUpSucceedEvt;
	public EvtAction<NetErrorParams> OnStoneUpErrorEvt;
	/// <summary>
	/// Handles stone_up. stone_upgrade is next.
	/// </summary>
	public Action<GameSprotoType.game_c2s_stone_up.response> OnStoneUpResponseEvt;
	//宝石升级
	public Action OnStoneUpgradeSucceedEvt;
	public EvtAction<NetErrorParams> OnStoneUpgradeErrorEvt;
	/// <summary>
	/// Handles stone_upgrade responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_stone_upgrade.response> OnStoneUpgradeResponseEvt;
	//存储包裹到信箱
	public Action OnStorePackageSucceedEvt;
	public EvtAction<NetErrorParams> OnStorePackageErrorEvt;
	/// <summary>
	/// Handles store_package responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_store_package.response> OnStorePackageResponseEvt;
	//获取强者风采列表
	public Action OnStrongerListSucceedEvt;
	public EvtAction<NetErrorParams> OnStrongerListErrorEvt;
	/// <summary>
	/// Handles stronger_list responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_stronger_list.response> OnStrongerListResponseEvt;
	//进入地图后请求完整角色信息
	public Action OnSyncPlayerSucceedEvt;
	public EvtAction<NetErrorParams> OnSyncPlayerErrorEvt;
	/// <summary>
	/// Handles sync_player responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_sync_player.response> OnSyncPlayerResponseEvt;
	//请求飞升
	public Action OnTalismanAppraiseSucceedEvt;
	public EvtAction<NetErrorParams> OnTalismanAppraiseErrorEvt;
	/// <summary>
	/// This is the first of five talisman groups (appraise, decompose, drop, recoin and up).
	/// </summary>
	public Action<GameSprotoType.game_c2s_talisman_appraise.response> OnTalismanAppraiseResponseEvt;
	//请求分解
	public Action OnTalismanDecomposeSucceedEvt;
	public EvtAction<NetErrorParams> OnTalismanDecomposeErrorEvt;
	/// <summary>
	/// Handles talisman_decompose responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_talisman_decompose.response> OnTalismanDecomposeResponseEvt;
	//卸下灵具
	public Action OnTalismanDropSucceedEvt;
	public EvtAction<NetErrorParams> OnTalismanDropErrorEvt;
	/// <summary>
	/// Handles talisman_drop responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_talisman_drop.response> OnTalismanDropResponseEvt;
	//灵具还灵
	public Action OnTalismanRecoinSucceedEvt;
	public EvtAction<NetErrorParams> OnTalismanRecoinErrorEvt;
	/// <summary>
	/// Handles talisman_recoin responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_talisman_recoin.response> OnTalismanRecoinResponseEvt;
	//穿戴灵具
	public Action OnTalismanUpSucceedEvt;
	public EvtAction<NetErrorParams> OnTalismanUpErrorEvt;
	/// <summary>
	/// Handles talisman_up responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_talisman_up.response> OnTalismanUpResponseEvt;
	//申请聊天群插入
	public Action OnTalkGroupInsertSucceedEvt;
	public EvtAction<NetErrorParams> OnTalkGroupInsertErrorEvt;
	/// <summary>
	/// Handles talk_group_insert responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_talk_group_insert.response> OnTalkGroupInsertResponseEvt;
	//聊天群列表
	public Action OnTalkGroupListSucceedEvt;
	public EvtAction<NetErrorParams> OnTalkGroupListErrorEvt;
	/// <summary>
	/// Handles talk_group_list responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_talk_group_list.response> OnTalkGroupListResponseEvt;
	//踢出聊天群
	public Action OnTalkGroupRemoveSucceedEvt;
	public EvtAction<NetErrorParams> OnTalkGroupRemoveErrorEvt;
	/// <summary>
	/// Handles talk_group_remove responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_talk_group_remove.response> OnTalkGroupRemoveResponseEvt;
	//爬塔挑战
	public Action OnTowerChallengeSucceedEvt;
	public EvtAction<NetErrorParams> OnTowerChallengeErrorEvt;
	/// <summary>
	/// Handles tower_challenge. tower_quick_challenge is next.
	/// </summary>
	public Action<GameSprotoType.game_c2s_tower_challenge.response> OnTowerChallengeResponseEvt;
	//爬塔快速挑战
	public Action OnTowerQuickChallengeSucceedEvt;
	public EvtAction<NetErrorParams> OnTowerQuickChallengeErrorEvt;
	/// <summary>
	/// Handles tower_quick_challenge responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_tower_quick_challenge.response> OnTowerQuickChallengeResponseEvt;
	//任命队长
	public Action OnTransferGroupLeaderSucceedEvt;
	public EvtAction<NetErrorParams> OnTransferGroupLeaderErrorEvt;
	/// <summary>
	/// Handles transfer_group_leader responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_transfer_group_leader.response> OnTransferGroupLeaderResponseEvt;
	//小恶魔解锁
	public Action OnUnlockGoblinBoxSucceedEvt;
	public EvtAction<NetErrorParams> OnUnlockGoblinBoxErrorEvt;
	/// <summary>
	/// Handles unlock_goblin_box responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_unlock_goblin_box.response> OnUnlockGoblinBoxResponseEvt;
	//解锁光效
	public Action OnUnlockLightEffectSucceedEvt;
	public EvtAction<NetErrorParams> OnUnlockLightEffectErrorEvt;
	/// <summary>
	/// Handles unlock_light_effect responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_unlock_light_effect.response> OnUnlockLightEffectResponseEvt;
	//解锁背包
	public Action OnUnlockPackageCellSucceedEvt;
	public EvtAction<NetErrorParams> OnUnlockPackageCellErrorEvt;
	/// <summary>
	/// Handles unlock_package_cell responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_unlock_package_cell.response> OnUnlockPackageCellResponseEvt;
	//灵体解锁
	public Action OnUnlockPetBoxSucceedEvt;
	public EvtAction<NetErrorParams> OnUnlockPetBoxErrorEvt;
	/// <summary>
	/// Handles unlock_pet_box responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_unlock_pet_box.response> OnUnlockPetBoxResponseEvt;
	//解锁玩家头像
	public Action OnUnlockPlayerHeadSucceedEvt;
	public EvtAction<NetErrorParams> OnUnlockPlayerHeadErrorEvt;
	/// <summary>
	/// Handles unlock_player_head responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_unlock_player_head.response> OnUnlockPlayerHeadResponseEvt;
	//解锁摊位格子
	public Action OnUnlockStallBoothSucceedEvt;
	public EvtAction<NetErrorParams> OnUnlockStallBoothErrorEvt;
	/// <summary>
	/// Handles unlock_stall_booth responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_unlock_stall_booth.response> OnUnlockStallBoothResponseEvt;
	//氏族升级
	public Action OnUpgradeLeagueBuildingSucceedEvt;
	public EvtAction<NetErrorParams> OnUpgradeLeagueBuildingErrorEvt;
	/// <summary>
	/// Handles upgrade_league_building responses.
	/// </summary>
	public Action<GameSprotoType.game_c2s_upgrade_league_building.response> OnUpgradeLeagueBuildingResponseEvt;
	//使用道具
	public Action OnUseItemSucceedEvt;
	public EvtAction<NetErrorParams> OnUseItemErrorEvt;
	/// <summary>
	/// Handles use_item. check_use_item is separate.
	/// </summary>
	public Action<GameSprotoType.game_c2s_use_item.response> OnUseItemResponseEvt;
	//提取寄存的物品
	public Action OnWithdrawItemSucceedEvt;
	public EvtAction<NetErrorParams> OnWithdrawItemErrorEvt;
	/// <summary>
	/// Handles withdraw_item. deposit_item is separate.
	/// </summary>
	public Action<GameSprotoType.game_c2s_withdraw_item.response> OnWithdrawItemResponseEvt;
	//获取世界Boss战报
	public Action OnWorldBossInfoSucceedEvt;
	public EvtAction<NetErrorParams> OnWorldBossInfoErrorEvt;
	/// <summary>
	/// Handles world_boss_info. get_cboss_info is separate.
	/// </summary>
	public Action<GameSprotoType.game_c2s_world_boss_info.response> OnWorldBossInfoResponseEvt;
}
