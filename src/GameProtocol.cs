/// <summary>
/// Binds each client-to-server message kind to a numeric tag for the Sproto layer. The private
/// constructor runs once, while the static Instance field is initialized. For every tag it hands
/// Protocol a nested marker class, a GameSprotoType request type and, for most kinds, a
/// GameSprotoType response type. Each nested marker class repeats that tag as its Tag constant. Its
/// has_response constant says whether a response type was bound, so code holding only the marker
/// type can read both values without touching Instance. The constructor passes literal numbers and
/// never reads Tag, so both copies of each tag, and each has_response flag, must be kept in step by
/// hand.
/// </summary>
public class GameProtocol : Sproto.ProtocolBase
{
    /// <summary>
    /// The field initializer builds the only instance, so every registration in the constructor has
    /// finished before any caller can read Instance. Because the constructor is private, no code
    /// outside GameProtocol and its nested types can create a second, separately registered
    /// instance.
    /// </summary>
    public static GameProtocol Instance = new GameProtocol();

    /// <summary>
    /// Each message takes two or three consecutive calls that share one literal tag. SetProtocol
    /// takes the nested marker class, SetRequest takes the request type, and SetResponse takes the
    /// response type unless the marker's has_response is false. Inside this class the bare name
    /// game_c2s_X resolves to the nested marker, while GameSprotoType.game_c2s_X is a separate type
    /// reached only by its qualified name. Blocks are sorted by message name rather than by tag, so
    /// search for the number when looking a tag up or checking a new one for a clash.
    /// </summary>
    private GameProtocol()
    {
		// Worked example of the name order: 1923 comes first, then 1921 and 1922. That is because
		// "1v1_challenge" sorts before "1v1_challenge_list" and "1v1_skill_fit", even though its
		// tag is the largest of the three.
		Protocol.SetProtocol<game_c2s_1v1_challenge>(1923);
		Protocol.SetRequest<GameSprotoType.game_c2s_1v1_challenge.request>(1923);
		Protocol.SetResponse<GameSprotoType.game_c2s_1v1_challenge.response>(1923);
		Protocol.SetProtocol<game_c2s_1v1_challenge_list>(1921);
		Protocol.SetRequest<GameSprotoType.game_c2s_1v1_challenge_list.request>(1921);
		Protocol.SetResponse<GameSprotoType.game_c2s_1v1_challenge_list.response>(1921);
		Protocol.SetProtocol<game_c2s_1v1_skill_fit>(1922);
		Protocol.SetRequest<GameSprotoType.game_c2s_1v1_skill_fit.request>(1922);
		Protocol.SetResponse<GameSprotoType.game_c2s_1v1_skill_fit.response>(1922);
		// Tags 1830 to 1833 belong to the four 20v20 kinds with replies. They are split here by
		// name order, with 1832 and 1833 before 1820, 1831 and 1830.
		Protocol.SetProtocol<game_c2s_20v20_cancel_sign>(1832);
		Protocol.SetRequest<GameSprotoType.game_c2s_20v20_cancel_sign.request>(1832);
		Protocol.SetResponse<GameSprotoType.game_c2s_20v20_cancel_sign.response>(1832);
		Protocol.SetProtocol<game_c2s_20v20_confirm>(1833);
		Protocol.SetRequest<GameSprotoType.game_c2s_20v20_confirm.request>(1833);
		Protocol.SetResponse<GameSprotoType.game_c2s_20v20_confirm.response>(1833);
		// Tag 1820 gets only SetProtocol and SetRequest, with no SetResponse. That matches
		// game_c2s_20v20_info.has_response being false, so no reply type is bound for this tag.
		Protocol.SetProtocol<game_c2s_20v20_info>(1820);
		Protocol.SetRequest<GameSprotoType.game_c2s_20v20_info.request>(1820);
		Protocol.SetProtocol<game_c2s_20v20_sign_in>(1831);
		Protocol.SetRequest<GameSprotoType.game_c2s_20v20_sign_in.request>(1831);
		Protocol.SetResponse<GameSprotoType.game_c2s_20v20_sign_in.response>(1831);
		Protocol.SetProtocol<game_c2s_20v20_sign_list>(1830);
		Protocol.SetRequest<GameSprotoType.game_c2s_20v20_sign_list.request>(1830);
		Protocol.SetResponse<GameSprotoType.game_c2s_20v20_sign_list.response>(1830);
		// Tag 1007 falls in the run 1001 to 1016 together with per_login, login, heart_beat,
		// ping_game, ping_zone, reconnect and logout. The name sort puts those entries far apart
		// in this list.
		Protocol.SetProtocol<game_c2s_GM_commond>(1007);
		Protocol.SetRequest<GameSprotoType.game_c2s_GM_commond.request>(1007);
		Protocol.SetResponse<GameSprotoType.game_c2s_GM_commond.response>(1007);
		// accept_task, commit_task, give_up_task and task_timeout hold 1500 to 1503. Of the four,
		// only task_timeout is registered without a response type.
		Protocol.SetProtocol<game_c2s_accept_task>(1500);
		Protocol.SetRequest<GameSprotoType.game_c2s_accept_task.request>(1500);
		Protocol.SetResponse<GameSprotoType.game_c2s_accept_task.response>(1500);
		// Tag 1260 sits inside the block 1250 to 1268. That block mixes the equip_ kinds with
		// active_equip_suit, set_light_effect_level, deposit_item, withdraw_item and the
		// light_effect kinds.
		Protocol.SetProtocol<game_c2s_active_equip_suit>(1260);
		Protocol.SetRequest<GameSprotoType.game_c2s_active_equip_suit.request>(1260);
		Protocol.SetResponse<GameSprotoType.game_c2s_active_equip_suit.response>(1260);
		Protocol.SetProtocol<game_c2s_active_title>(2040);
		Protocol.SetRequest<GameSprotoType.game_c2s_active_title.request>(2040);
		Protocol.SetResponse<GameSprotoType.game_c2s_active_title.response>(2040);
		Protocol.SetProtocol<game_c2s_activity_boss_list>(1810);
		Protocol.SetRequest<GameSprotoType.game_c2s_activity_boss_list.request>(1810);
		Protocol.SetResponse<GameSprotoType.game_c2s_activity_boss_list.response>(1810);
		Protocol.SetProtocol<game_c2s_activity_challenge>(2321);
		Protocol.SetRequest<GameSprotoType.game_c2s_activity_challenge.request>(2321);
		Protocol.SetResponse<GameSprotoType.game_c2s_activity_challenge.response>(2321);
		Protocol.SetProtocol<game_c2s_activity_list>(2250);
		Protocol.SetRequest<GameSprotoType.game_c2s_activity_list.request>(2250);
		Protocol.SetResponse<GameSprotoType.game_c2s_activity_list.response>(2250);
		Protocol.SetProtocol<game_c2s_add_league_money>(1863);
		Protocol.SetRequest<GameSprotoType.game_c2s_add_league_money.request>(1863);
		Protocol.SetResponse<GameSprotoType.game_c2s_add_league_money.response>(1863);
		// The social kinds add_socail_extra (1527) and add_socail_relate (1520) use the spelling
		// of their GameSprotoType counterparts. Any rename has to change the marker class, both
		// qualified type names and every caller together, or the names here will not resolve.
		Protocol.SetProtocol<game_c2s_add_socail_extra>(1527);
		Protocol.SetRequest<GameSprotoType.game_c2s_add_socail_extra.request>(1527);
		Protocol.SetResponse<GameSprotoType.game_c2s_add_socail_extra.response>(1527);
		Protocol.SetProtocol<game_c2s_add_socail_relate>(1520);
		Protocol.SetRequest<GameSprotoType.game_c2s_add_socail_relate.request>(1520);
		Protocol.SetResponse<GameSprotoType.game_c2s_add_socail_relate.response>(1520);
		Protocol.SetProtocol<game_c2s_agree_group_apply>(1605);
		Protocol.SetRequest<GameSprotoType.game_c2s_agree_group_apply.request>(1605);
		Protocol.SetResponse<GameSprotoType.game_c2s_agree_group_apply.response>(1605);
		Protocol.SetProtocol<game_c2s_agree_group_map>(1614);
		Protocol.SetRequest<GameSprotoType.game_c2s_agree_group_map.request>(1614);
		Protocol.SetResponse<GameSprotoType.game_c2s_agree_group_map.response>(1614);
		// alcohol_anwser is 2051 and alcohol_commit is 2050. The name order puts the larger tag
		// first.
		Protocol.SetProtocol<game_c2s_alcohol_anwser>(2051);
		Protocol.SetRequest<GameSprotoType.game_c2s_alcohol_anwser.request>(2051);
		Protocol.SetResponse<GameSprotoType.game_c2s_alcohol_anwser.response>(2051);
		Protocol.SetProtocol<game_c2s_alcohol_commit>(2050);
		Protocol.SetRequest<GameSprotoType.game_c2s_alcohol_commit.request>(2050);
		Protocol.SetResponse<GameSprotoType.game_c2s_alcohol_commit.response>(2050);
		Protocol.SetProtocol<game_c2s_answer_marry_question>(2340);
		Protocol.SetRequest<GameSprotoType.game_c2s_answer_marry_question.request>(2340);
		Protocol.SetResponse<GameSprotoType.game_c2s_answer_marry_question.response>(2340);
		Protocol.SetProtocol<game_c2s_answer_primary_question>(1910);
		Protocol.SetRequest<GameSprotoType.game_c2s_answer_primary_question.request>(1910);
		Protocol.SetResponse<GameSprotoType.game_c2s_answer_primary_question.response>(1910);
		Protocol.SetProtocol<game_c2s_answer_question>(2411);
		Protocol.SetRequest<GameSprotoType.game_c2s_answer_question.request>(2411);
		Protocol.SetResponse<GameSprotoType.game_c2s_answer_question.response>(2411);
		Protocol.SetProtocol<game_c2s_answer_senior_question>(1911);
		Protocol.SetRequest<GameSprotoType.game_c2s_answer_senior_question.request>(1911);
		Protocol.SetResponse<GameSprotoType.game_c2s_answer_senior_question.response>(1911);
		Protocol.SetProtocol<game_c2s_apply_foe>(1532);
		Protocol.SetRequest<GameSprotoType.game_c2s_apply_foe.request>(1532);
		Protocol.SetResponse<GameSprotoType.game_c2s_apply_foe.response>(1532);
		Protocol.SetProtocol<game_c2s_apply_group>(1601);
		Protocol.SetRequest<GameSprotoType.game_c2s_apply_group.request>(1601);
		Protocol.SetResponse<GameSprotoType.game_c2s_apply_group.response>(1601);
		Protocol.SetProtocol<game_c2s_apply_group_leader>(1615);
		Protocol.SetRequest<GameSprotoType.game_c2s_apply_group_leader.request>(1615);
		Protocol.SetResponse<GameSprotoType.game_c2s_apply_group_leader.response>(1615);
		Protocol.SetProtocol<game_c2s_apply_league>(1842);
		Protocol.SetRequest<GameSprotoType.game_c2s_apply_league.request>(1842);
		Protocol.SetResponse<GameSprotoType.game_c2s_apply_league.response>(1842);
		Protocol.SetProtocol<game_c2s_ask_leave_map>(1045);
		Protocol.SetRequest<GameSprotoType.game_c2s_ask_leave_map.request>(1045);
		Protocol.SetResponse<GameSprotoType.game_c2s_ask_leave_map.response>(1045);
		// The auction kinds use 1929 to 1941 but are spread through the list. get_aution_info
		// (1929) and get_leauge_auction_history (1935) sort under "get_", away from the auction_
		// entries here.
		Protocol.SetProtocol<game_c2s_auction_bidder>(1934);
		Protocol.SetRequest<GameSprotoType.game_c2s_auction_bidder.request>(1934);
		Protocol.SetResponse<GameSprotoType.game_c2s_auction_bidder.response>(1934);
		Protocol.SetProtocol<game_c2s_auction_id_info_list>(1938);
		Protocol.SetRequest<GameSprotoType.game_c2s_auction_id_info_list.request>(1938);
		Protocol.SetResponse<GameSprotoType.game_c2s_auction_id_info_list.response>(1938);
		Protocol.SetProtocol<game_c2s_auction_info_list>(1937);
		Protocol.SetRequest<GameSprotoType.game_c2s_auction_info_list.request>(1937);
		Protocol.SetResponse<GameSprotoType.game_c2s_auction_info_list.response>(1937);
		Protocol.SetProtocol<game_c2s_auction_off_sale>(1933);
		Protocol.SetRequest<GameSprotoType.game_c2s_auction_off_sale.request>(1933);
		Protocol.SetResponse<GameSprotoType.game_c2s_auction_off_sale.response>(1933);
		Protocol.SetProtocol<game_c2s_auction_on_sale>(1932);
		Protocol.SetRequest<GameSprotoType.game_c2s_auction_on_sale.request>(1932);
		Protocol.SetResponse<GameSprotoType.game_c2s_auction_on_sale.response>(1932);
		// Tag 1612 is game_c2s_beak_group, one of the group kinds that take 1600 to 1621 plus
		// 1630.
		Protocol.SetProtocol<game_c2s_beak_group>(1612);
		Protocol.SetRequest<GameSprotoType.game_c2s_beak_group.request>(1612);
		Protocol.SetResponse<GameSprotoType.game_c2s_beak_group.response>(1612);
		Protocol.SetProtocol<game_c2s_bind_item>(1054);
		Protocol.SetRequest<GameSprotoType.game_c2s_bind_item.request>(1054);
		Protocol.SetResponse<GameSprotoType.game_c2s_bind_item.response>(1054);
		Protocol.SetProtocol<game_c2s_bomb_cancel_sign>(2432);
		Protocol.SetRequest<GameSprotoType.game_c2s_bomb_cancel_sign.request>(2432);
		Protocol.SetResponse<GameSprotoType.game_c2s_bomb_cancel_sign.response>(2432);
		Protocol.SetProtocol<game_c2s_bomb_sign_in>(2431);
		Protocol.SetRequest<GameSprotoType.game_c2s_bomb_sign_in.request>(2431);
		Protocol.SetResponse<GameSprotoType.game_c2s_bomb_sign_in.response>(2431);
		Protocol.SetProtocol<game_c2s_boss2_list>(2440);
		Protocol.SetRequest<GameSprotoType.game_c2s_boss2_list.request>(2440);
		Protocol.SetResponse<GameSprotoType.game_c2s_boss2_list.response>(2440);
		Protocol.SetProtocol<game_c2s_break_league>(1841);
		Protocol.SetRequest<GameSprotoType.game_c2s_break_league.request>(1841);
		Protocol.SetResponse<GameSprotoType.game_c2s_break_league.response>(1841);
		// Tag 1063 is bound without a response type, matching game_c2s_break_skill.has_response
		// being false. Its neighbours 1061, 1062, 1064 and 1065 all bind responses, and 1060
		// (use_skill) does not.
		Protocol.SetProtocol<game_c2s_break_skill>(1063);
		Protocol.SetRequest<GameSprotoType.game_c2s_break_skill.request>(1063);
		Protocol.SetProtocol<game_c2s_buy_stall_item>(1412);
		Protocol.SetRequest<GameSprotoType.game_c2s_buy_stall_item.request>(1412);
		Protocol.SetResponse<GameSprotoType.game_c2s_buy_stall_item.response>(1412);
		Protocol.SetProtocol<game_c2s_cancel_player_title>(2042);
		Protocol.SetRequest<GameSprotoType.game_c2s_cancel_player_title.request>(2042);
		Protocol.SetResponse<GameSprotoType.game_c2s_cancel_player_title.response>(2042);
		Protocol.SetProtocol<game_c2s_cancel_queue>(1015);
		Protocol.SetRequest<GameSprotoType.game_c2s_cancel_queue.request>(1015);
		Protocol.SetResponse<GameSprotoType.game_c2s_cancel_queue.response>(1015);
		// The carry kinds take 1950 to 1954, each with a response. The name sort lists them from
		// 1954 down to 1950.
		Protocol.SetProtocol<game_c2s_carry_buy_fill_goods>(1954);
		Protocol.SetRequest<GameSprotoType.game_c2s_carry_buy_fill_goods.request>(1954);
		Protocol.SetResponse<GameSprotoType.game_c2s_carry_buy_fill_goods.response>(1954);
		Protocol.SetProtocol<game_c2s_carry_complete>(1953);
		Protocol.SetRequest<GameSprotoType.game_c2s_carry_complete.request>(1953);
		Protocol.SetResponse<GameSprotoType.game_c2s_carry_complete.response>(1953);
		Protocol.SetProtocol<game_c2s_carry_fill_goods>(1952);
		Protocol.SetRequest<GameSprotoType.game_c2s_carry_fill_goods.request>(1952);
		Protocol.SetResponse<GameSprotoType.game_c2s_carry_fill_goods.response>(1952);
		Protocol.SetProtocol<game_c2s_carry_goods_help>(1951);
		Protocol.SetRequest<GameSprotoType.game_c2s_carry_goods_help.request>(1951);
		Protocol.SetResponse<GameSprotoType.game_c2s_carry_goods_help.response>(1951);
		Protocol.SetProtocol<game_c2s_carry_info>(1950);
		Protocol.SetRequest<GameSprotoType.game_c2s_carry_info.request>(1950);
		Protocol.SetResponse<GameSprotoType.game_c2s_carry_info.response>(1950);
		Protocol.SetProtocol<game_c2s_change_group_limited_info>(1603);
		Protocol.SetRequest<GameSprotoType.game_c2s_change_group_limited_info.request>(1603);
		Protocol.SetResponse<GameSprotoType.game_c2s_change_group_limited_info.response>(1603);
		// Tag 1660 gets no SetResponse, in line with game_c2s_change_pk_mode.has_response being
		// false. It opens the run 1660 to 1668, where 1660, 1661, 1662, 1664 and 1667 are all
		// registered without a response.
		Protocol.SetProtocol<game_c2s_change_pk_mode>(1660);
		Protocol.SetRequest<GameSprotoType.game_c2s_change_pk_mode.request>(1660);
		// check_enter_map (1046) is part of the map run 1040 to 1047. In that run, 1040, 1043 and
		// 1044 have no response type.
		Protocol.SetProtocol<game_c2s_check_enter_map>(1046);
		Protocol.SetRequest<GameSprotoType.game_c2s_check_enter_map.request>(1046);
		Protocol.SetResponse<GameSprotoType.game_c2s_check_enter_map.response>(1046);
		Protocol.SetProtocol<game_c2s_check_use_item>(1052);
		Protocol.SetRequest<GameSprotoType.game_c2s_check_use_item.request>(1052);
		Protocol.SetResponse<GameSprotoType.game_c2s_check_use_item.response>(1052);
		Protocol.SetProtocol<game_c2s_clear_apply_list>(1606);
		Protocol.SetRequest<GameSprotoType.game_c2s_clear_apply_list.request>(1606);
		Protocol.SetResponse<GameSprotoType.game_c2s_clear_apply_list.response>(1606);
		Protocol.SetProtocol<game_c2s_clear_league_apply_list>(1857);
		Protocol.SetRequest<GameSprotoType.game_c2s_clear_league_apply_list.request>(1857);
		Protocol.SetResponse<GameSprotoType.game_c2s_clear_league_apply_list.response>(1857);
		// Tag 1621 is the only tag among the group kinds 1600 to 1621 that is bound without a
		// response. This agrees with game_c2s_client_opreate.has_response being false.
		Protocol.SetProtocol<game_c2s_client_opreate>(1621);
		Protocol.SetRequest<GameSprotoType.game_c2s_client_opreate.request>(1621);
		Protocol.SetProtocol<game_c2s_commit_task>(1501);
		Protocol.SetRequest<GameSprotoType.game_c2s_commit_task.request>(1501);
		Protocol.SetResponse<GameSprotoType.game_c2s_commit_task.response>(1501);
		Protocol.SetProtocol<game_c2s_compose_item>(2103);
		Protocol.SetRequest<GameSprotoType.game_c2s_compose_item.request>(2103);
		Protocol.SetResponse<GameSprotoType.game_c2s_compose_item.response>(2103);
		Protocol.SetProtocol<game_c2s_confirm_del_social_extra>(1531);
		Protocol.SetRequest<GameSprotoType.game_c2s_confirm_del_social_extra.request>(1531);
		Protocol.SetResponse<GameSprotoType.game_c2s_confirm_del_social_extra.response>(1531);
		Protocol.SetProtocol<game_c2s_confirm_leave_map>(1047);
		Protocol.SetRequest<GameSprotoType.game_c2s_confirm_leave_map.request>(1047);
		Protocol.SetResponse<GameSprotoType.game_c2s_confirm_leave_map.response>(1047);
		Protocol.SetProtocol<game_c2s_confirm_quit_group>(1619);
		Protocol.SetRequest<GameSprotoType.game_c2s_confirm_quit_group.request>(1619);
		Protocol.SetResponse<GameSprotoType.game_c2s_confirm_quit_group.response>(1619);
		Protocol.SetProtocol<game_c2s_confirm_social_extra>(1529);
		Protocol.SetRequest<GameSprotoType.game_c2s_confirm_social_extra.request>(1529);
		Protocol.SetResponse<GameSprotoType.game_c2s_confirm_social_extra.response>(1529);
		Protocol.SetProtocol<game_c2s_confirt_enter_pvp>(1714);
		Protocol.SetRequest<GameSprotoType.game_c2s_confirt_enter_pvp.request>(1714);
		Protocol.SetResponse<GameSprotoType.game_c2s_confirt_enter_pvp.response>(1714);
		// Tag 1600 is the lowest of the group tags; create_league at 1840 is the lowest league
		// tag.
		Protocol.SetProtocol<game_c2s_create_group>(1600);
		Protocol.SetRequest<GameSprotoType.game_c2s_create_group.request>(1600);
		Protocol.SetResponse<GameSprotoType.game_c2s_create_group.response>(1600);
		Protocol.SetProtocol<game_c2s_create_league>(1840);
		Protocol.SetRequest<GameSprotoType.game_c2s_create_league.request>(1840);
		Protocol.SetResponse<GameSprotoType.game_c2s_create_league.response>(1840);
		// Tag 1858 gets a request and a response type like the other league kinds, whatever its
		// "_resp" suffix suggests. The suffix is only part of the message name.
		Protocol.SetProtocol<game_c2s_create_league_resp>(1858);
		Protocol.SetRequest<GameSprotoType.game_c2s_create_league_resp.request>(1858);
		Protocol.SetResponse<GameSprotoType.game_c2s_create_league_resp.response>(1858);
		// create_role, select_role and role_list hold 1030 to 1032. enter_gameworld is 1035, after
		// the two observer tags 1033 and 1034.
		Protocol.SetProtocol<game_c2s_create_role>(1030);
		Protocol.SetRequest<GameSprotoType.game_c2s_create_role.request>(1030);
		Protocol.SetResponse<GameSprotoType.game_c2s_create_role.response>(1030);
		Protocol.SetProtocol<game_c2s_create_talk_group>(1881);
		Protocol.SetRequest<GameSprotoType.game_c2s_create_talk_group.request>(1881);
		Protocol.SetResponse<GameSprotoType.game_c2s_create_talk_group.response>(1881);
		Protocol.SetProtocol<game_c2s_deal_group_leader_apply>(1616);
		Protocol.SetRequest<GameSprotoType.game_c2s_deal_group_leader_apply.request>(1616);
		Protocol.SetResponse<GameSprotoType.game_c2s_deal_group_leader_apply.response>(1616);
		Protocol.SetProtocol<game_c2s_deal_league_apply>(1844);
		Protocol.SetRequest<GameSprotoType.game_c2s_deal_league_apply.request>(1844);
		Protocol.SetResponse<GameSprotoType.game_c2s_deal_league_apply.response>(1844);
		Protocol.SetProtocol<game_c2s_deal_league_invite>(1852);
		Protocol.SetRequest<GameSprotoType.game_c2s_deal_league_invite.request>(1852);
		Protocol.SetResponse<GameSprotoType.game_c2s_deal_league_invite.response>(1852);
		Protocol.SetProtocol<game_c2s_decompose_item>(1055);
		Protocol.SetRequest<GameSprotoType.game_c2s_decompose_item.request>(1055);
		Protocol.SetResponse<GameSprotoType.game_c2s_decompose_item.response>(1055);
		// Tag 1534 is bound with no response type, matching game_c2s_del_foe.has_response being
		// false. The related apply_foe (1532) and do_foe (1533) both register a response.
		Protocol.SetProtocol<game_c2s_del_foe>(1534);
		Protocol.SetRequest<GameSprotoType.game_c2s_del_foe.request>(1534);
		Protocol.SetProtocol<game_c2s_del_socail_extra>(1528);
		Protocol.SetRequest<GameSprotoType.game_c2s_del_socail_extra.request>(1528);
		Protocol.SetResponse<GameSprotoType.game_c2s_del_socail_extra.response>(1528);
		Protocol.SetProtocol<game_c2s_del_social_relate>(1521);
		Protocol.SetRequest<GameSprotoType.game_c2s_del_social_relate.request>(1521);
		Protocol.SetResponse<GameSprotoType.game_c2s_del_social_relate.response>(1521);
		Protocol.SetProtocol<game_c2s_delete_mail>(1511);
		Protocol.SetRequest<GameSprotoType.game_c2s_delete_mail.request>(1511);
		Protocol.SetResponse<GameSprotoType.game_c2s_delete_mail.response>(1511);
		Protocol.SetProtocol<game_c2s_deposit_item>(1262);
		Protocol.SetRequest<GameSprotoType.game_c2s_deposit_item.request>(1262);
		Protocol.SetResponse<GameSprotoType.game_c2s_deposit_item.response>(1262);
		Protocol.SetProtocol<game_c2s_destroy_item>(1053);
		Protocol.SetRequest<GameSprotoType.game_c2s_destroy_item.request>(1053);
		Protocol.SetResponse<GameSprotoType.game_c2s_destroy_item.response>(1053);
		// do_foe is 1533; apply_foe (1532) and del_foe (1534) sit on either side of it.
		Protocol.SetProtocol<game_c2s_do_foe>(1533);
		Protocol.SetRequest<GameSprotoType.game_c2s_do_foe.request>(1533);
		Protocol.SetResponse<GameSprotoType.game_c2s_do_foe.response>(1533);
		// do_gs_commond (1668) binds a response. The nearby do_zone_commond (1662) and
		// send_ai_commond (1661) do not.
		Protocol.SetProtocol<game_c2s_do_gs_commond>(1668);
		Protocol.SetRequest<GameSprotoType.game_c2s_do_gs_commond.request>(1668);
		Protocol.SetResponse<GameSprotoType.game_c2s_do_gs_commond.response>(1668);
		Protocol.SetProtocol<game_c2s_do_sweep>(2390);
		Protocol.SetRequest<GameSprotoType.game_c2s_do_sweep.request>(2390);
		Protocol.SetResponse<GameSprotoType.game_c2s_do_sweep.response>(2390);
		Protocol.SetProtocol<game_c2s_do_xmaterial>(2311);
		Protocol.SetRequest<GameSprotoType.game_c2s_do_xmaterial.request>(2311);
		Protocol.SetResponse<GameSprotoType.game_c2s_do_xmaterial.response>(2311);
		// Tag 1662 gets no SetResponse, consistent with game_c2s_do_zone_commond.has_response
		// being false.
		Protocol.SetProtocol<game_c2s_do_zone_commond>(1662);
		Protocol.SetRequest<GameSprotoType.game_c2s_do_zone_commond.request>(1662);
		Protocol.SetProtocol<game_c2s_draw_everyday_lottery>(1942);
		Protocol.SetRequest<GameSprotoType.game_c2s_draw_everyday_lottery.request>(1942);
		Protocol.SetResponse<GameSprotoType.game_c2s_draw_everyday_lottery.response>(1942);
		// enter_gameworld (1035) follows role_list (1032) and the observer pair 1033 and 1034 in
		// tag order.
		Protocol.SetProtocol<game_c2s_enter_gameworld>(1035);
		Protocol.SetRequest<GameSprotoType.game_c2s_enter_gameworld.request>(1035);
		Protocol.SetResponse<GameSprotoType.game_c2s_enter_gameworld.response>(1035);
		Protocol.SetProtocol<game_c2s_enter_map>(1042);
		Protocol.SetRequest<GameSprotoType.game_c2s_enter_map.request>(1042);
		Protocol.SetResponse<GameSprotoType.game_c2s_enter_map.response>(1042);
		Protocol.SetProtocol<game_c2s_enter_queue>(1013);
		Protocol.SetRequest<GameSprotoType.game_c2s_enter_queue.request>(1013);
		Protocol.SetResponse<GameSprotoType.game_c2s_enter_queue.response>(1013);
		Protocol.SetProtocol<game_c2s_enter_rank>(1004);
		Protocol.SetRequest<GameSprotoType.game_c2s_enter_rank.request>(1004);
		Protocol.SetResponse<GameSprotoType.game_c2s_enter_rank.response>(1004);
		// equip_all_strengthen is 1264, outside the run 1250 to 1259 that holds the other equip_
		// kinds except equip_wash_replace (1268).
		Protocol.SetProtocol<game_c2s_equip_all_strengthen>(1264);
		Protocol.SetRequest<GameSprotoType.game_c2s_equip_all_strengthen.request>(1264);
		Protocol.SetResponse<GameSprotoType.game_c2s_equip_all_strengthen.response>(1264);
		Protocol.SetProtocol<game_c2s_equip_appraisal>(1253);
		Protocol.SetRequest<GameSprotoType.game_c2s_equip_appraisal.request>(1253);
		Protocol.SetResponse<GameSprotoType.game_c2s_equip_appraisal.response>(1253);
		Protocol.SetProtocol<game_c2s_equip_breach>(1255);
		Protocol.SetRequest<GameSprotoType.game_c2s_equip_breach.request>(1255);
		Protocol.SetResponse<GameSprotoType.game_c2s_equip_breach.response>(1255);
		Protocol.SetProtocol<game_c2s_equip_decompose>(1257);
		Protocol.SetRequest<GameSprotoType.game_c2s_equip_decompose.request>(1257);
		Protocol.SetResponse<GameSprotoType.game_c2s_equip_decompose.response>(1257);
		Protocol.SetProtocol<game_c2s_equip_drop>(1251);
		Protocol.SetRequest<GameSprotoType.game_c2s_equip_drop.request>(1251);
		Protocol.SetResponse<GameSprotoType.game_c2s_equip_drop.response>(1251);
		Protocol.SetProtocol<game_c2s_equip_recast>(1258);
		Protocol.SetRequest<GameSprotoType.game_c2s_equip_recast.request>(1258);
		Protocol.SetResponse<GameSprotoType.game_c2s_equip_recast.response>(1258);
		Protocol.SetProtocol<game_c2s_equip_recast_replace>(1259);
		Protocol.SetRequest<GameSprotoType.game_c2s_equip_recast_replace.request>(1259);
		Protocol.SetResponse<GameSprotoType.game_c2s_equip_recast_replace.response>(1259);
		Protocol.SetProtocol<game_c2s_equip_repair>(1256);
		Protocol.SetRequest<GameSprotoType.game_c2s_equip_repair.request>(1256);
		Protocol.SetResponse<GameSprotoType.game_c2s_equip_repair.response>(1256);
		Protocol.SetProtocol<game_c2s_equip_strengthen>(1252);
		Protocol.SetRequest<GameSprotoType.game_c2s_equip_strengthen.request>(1252);
		Protocol.SetResponse<GameSprotoType.game_c2s_equip_strengthen.response>(1252);
		Protocol.SetProtocol<game_c2s_equip_up>(1250);
		Protocol.SetRequest<GameSprotoType.game_c2s_equip_up.request>(1250);
		Protocol.SetResponse<GameSprotoType.game_c2s_equip_up.response>(1250);
		Protocol.SetProtocol<game_c2s_equip_wash>(1254);
		Protocol.SetRequest<GameSprotoType.game_c2s_equip_wash.request>(1254);
		Protocol.SetResponse<GameSprotoType.game_c2s_equip_wash.response>(1254);
		// equip_wash_replace is 1268, although equip_wash is 1254. Paired kinds do not always have
		// adjacent tags, so derive neither from the other.
		Protocol.SetProtocol<game_c2s_equip_wash_replace>(1268);
		Protocol.SetRequest<GameSprotoType.game_c2s_equip_wash_replace.request>(1268);
		Protocol.SetResponse<GameSprotoType.game_c2s_equip_wash_replace.response>(1268);
		Protocol.SetProtocol<game_c2s_everyday_lottery_sigh>(1948);
		Protocol.SetRequest<GameSprotoType.game_c2s_everyday_lottery_sigh.request>(1948);
		Protocol.SetResponse<GameSprotoType.game_c2s_everyday_lottery_sigh.response>(1948);
		Protocol.SetProtocol<game_c2s_exchage_money>(2100);
		Protocol.SetRequest<GameSprotoType.game_c2s_exchage_money.request>(2100);
		Protocol.SetResponse<GameSprotoType.game_c2s_exchage_money.response>(2100);
		Protocol.SetProtocol<game_c2s_exit_senior_question>(1913);
		Protocol.SetRequest<GameSprotoType.game_c2s_exit_senior_question.request>(1913);
		Protocol.SetResponse<GameSprotoType.game_c2s_exit_senior_question.response>(1913);
		// The fashion kinds take 1800 to 1804, all with responses. Name order lists them as 1801,
		// 1804, 1802, 1803, 1800.
		Protocol.SetProtocol<game_c2s_fashion_extend>(1801);
		Protocol.SetRequest<GameSprotoType.game_c2s_fashion_extend.request>(1801);
		Protocol.SetResponse<GameSprotoType.game_c2s_fashion_extend.response>(1801);
		Protocol.SetProtocol<game_c2s_fashion_level_up>(1804);
		Protocol.SetRequest<GameSprotoType.game_c2s_fashion_level_up.request>(1804);
		Protocol.SetResponse<GameSprotoType.game_c2s_fashion_level_up.response>(1804);
		Protocol.SetProtocol<game_c2s_fashion_takeoff>(1802);
		Protocol.SetRequest<GameSprotoType.game_c2s_fashion_takeoff.request>(1802);
		Protocol.SetResponse<GameSprotoType.game_c2s_fashion_takeoff.response>(1802);
		Protocol.SetProtocol<game_c2s_fashion_takeon>(1803);
		Protocol.SetRequest<GameSprotoType.game_c2s_fashion_takeon.request>(1803);
		Protocol.SetResponse<GameSprotoType.game_c2s_fashion_takeon.response>(1803);
		Protocol.SetProtocol<game_c2s_fashion_unlock>(1800);
		Protocol.SetRequest<GameSprotoType.game_c2s_fashion_unlock.request>(1800);
		Protocol.SetResponse<GameSprotoType.game_c2s_fashion_unlock.response>(1800);
		Protocol.SetProtocol<game_c2s_first_fight_data>(2070);
		Protocol.SetRequest<GameSprotoType.game_c2s_first_fight_data.request>(2070);
		Protocol.SetResponse<GameSprotoType.game_c2s_first_fight_data.response>(2070);
		Protocol.SetProtocol<game_c2s_fit_skill>(1064);
		Protocol.SetRequest<GameSprotoType.game_c2s_fit_skill.request>(1064);
		Protocol.SetResponse<GameSprotoType.game_c2s_fit_skill.response>(1064);
		// The 1v1 kinds continue here with 1925. The challenge block 1921 to 1926 is split between
		// the "1v1_", "get_", "refresh_" and "reset_" names.
		Protocol.SetProtocol<game_c2s_get_1v1_history_list>(1925);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_1v1_history_list.request>(1925);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_1v1_history_list.response>(1925);
		Protocol.SetProtocol<game_c2s_get_3day_online_reward>(1945);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_3day_online_reward.request>(1945);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_3day_online_reward.response>(1945);
		Protocol.SetProtocol<game_c2s_get_7day_login_reward>(1946);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_7day_login_reward.request>(1946);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_7day_login_reward.response>(1946);
		Protocol.SetProtocol<game_c2s_get_achieve_award>(2230);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_achieve_award.request>(2230);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_achieve_award.response>(2230);
		Protocol.SetProtocol<game_c2s_get_achieve_data>(2231);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_achieve_data.request>(2231);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_achieve_data.response>(2231);
		Protocol.SetProtocol<game_c2s_get_active_point_reward>(1721);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_active_point_reward.request>(1721);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_active_point_reward.response>(1721);
		Protocol.SetProtocol<game_c2s_get_activity_data>(2320);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_activity_data.request>(2320);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_activity_data.response>(2320);
		// The aim kinds hold 2000 to 2003. get_aim_data (2003) sorts before get_aim_total_award
		// (2002).
		Protocol.SetProtocol<game_c2s_get_aim_award>(2000);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_aim_award.request>(2000);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_aim_award.response>(2000);
		Protocol.SetProtocol<game_c2s_get_aim_base_info>(2001);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_aim_base_info.request>(2001);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_aim_base_info.response>(2001);
		Protocol.SetProtocol<game_c2s_get_aim_data>(2003);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_aim_data.request>(2003);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_aim_data.response>(2003);
		Protocol.SetProtocol<game_c2s_get_aim_total_award>(2002);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_aim_total_award.request>(2002);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_aim_total_award.response>(2002);
		Protocol.SetProtocol<game_c2s_get_auction_average_price>(1940);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_auction_average_price.request>(1940);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_auction_average_price.response>(1940);
		Protocol.SetProtocol<game_c2s_get_auction_bidder_list>(1931);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_auction_bidder_list.request>(1931);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_auction_bidder_list.response>(1931);
		Protocol.SetProtocol<game_c2s_get_auction_booth_list>(1939);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_auction_booth_list.request>(1939);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_auction_booth_list.response>(1939);
		Protocol.SetProtocol<game_c2s_get_auction_list>(1930);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_auction_list.request>(1930);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_auction_list.response>(1930);
		Protocol.SetProtocol<game_c2s_get_auction_recently_list>(1941);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_auction_recently_list.request>(1941);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_auction_recently_list.response>(1941);
		Protocol.SetProtocol<game_c2s_get_aution_info>(1929);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_aution_info.request>(1929);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_aution_info.response>(1929);
		Protocol.SetProtocol<game_c2s_get_bus_award>(2282);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_bus_award.request>(2282);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_bus_award.response>(2282);
		Protocol.SetProtocol<game_c2s_get_bus_data>(2281);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_bus_data.request>(2281);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_bus_data.response>(2281);
		Protocol.SetProtocol<game_c2s_get_cboss_info>(2421);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_cboss_info.request>(2421);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_cboss_info.response>(2421);
		Protocol.SetProtocol<game_c2s_get_chat_group_uid>(2361);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_chat_group_uid.request>(2361);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_chat_group_uid.response>(2361);
		Protocol.SetProtocol<game_c2s_get_cloud_shop_data>(2330);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_cloud_shop_data.request>(2330);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_cloud_shop_data.response>(2330);
		// Tag 1040 is bound without a response type, matching game_c2s_get_drop.has_response being
		// false. It is the lowest tag of the map run ending at confirm_leave_map (1047).
		Protocol.SetProtocol<game_c2s_get_drop>(1040);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_drop.request>(1040);
		// The goblin kinds fill 2201 to 2219 and are split between "get_goblin_",
		// "give_up_goblin_", "goblin_", "set_goblin_" and "unlock_goblin_" names. Check that whole
		// range when adding one.
		Protocol.SetProtocol<game_c2s_get_goblin_adventure_award>(2209);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_goblin_adventure_award.request>(2209);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_goblin_adventure_award.response>(2209);
		Protocol.SetProtocol<game_c2s_get_goblin_adventure_tip>(2215);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_goblin_adventure_tip.request>(2215);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_goblin_adventure_tip.response>(2215);
		Protocol.SetProtocol<game_c2s_get_goblin_called_list>(2217);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_goblin_called_list.request>(2217);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_goblin_called_list.response>(2217);
		Protocol.SetProtocol<game_c2s_get_goblin_data>(2214);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_goblin_data.request>(2214);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_goblin_data.response>(2214);
		Protocol.SetProtocol<game_c2s_get_goblin_item_detail_info>(2219);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_goblin_item_detail_info.request>(2219);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_goblin_item_detail_info.response>(2219);
		Protocol.SetProtocol<game_c2s_get_goblin_travel_award>(2211);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_goblin_travel_award.request>(2211);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_goblin_travel_award.response>(2211);
		// get_group_apply_list is 1604; clear_apply_list (1606) and agree_group_apply (1605) are
		// nearby tags listed elsewhere by name.
		Protocol.SetProtocol<game_c2s_get_group_apply_list>(1604);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_group_apply_list.request>(1604);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_group_apply_list.response>(1604);
		Protocol.SetProtocol<game_c2s_get_group_list>(1610);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_group_list.request>(1610);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_group_list.response>(1610);
		Protocol.SetProtocol<game_c2s_get_head_data>(2290);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_head_data.request>(2290);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_head_data.response>(2290);
		Protocol.SetProtocol<game_c2s_get_league_event_list>(1855);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_league_event_list.request>(1855);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_league_event_list.response>(1855);
		Protocol.SetProtocol<game_c2s_get_league_info>(1856);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_league_info.request>(1856);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_league_info.response>(1856);
		// The league kinds fill 1840 to 1864. Some sort under "get_league_", some under "league_",
		// and others under set_, start_, quit_, upgrade_, deal_, clear_, hone_ and create_ names.
		Protocol.SetProtocol<game_c2s_get_league_list>(1854);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_league_list.request>(1854);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_league_list.response>(1854);
		Protocol.SetProtocol<game_c2s_get_league_supply_list>(1864);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_league_supply_list.request>(1864);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_league_supply_list.response>(1864);
		Protocol.SetProtocol<game_c2s_get_leauge_auction_history>(1935);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_leauge_auction_history.request>(1935);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_leauge_auction_history.response>(1935);
		Protocol.SetProtocol<game_c2s_get_level_gift>(1943);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_level_gift.request>(1943);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_level_gift.response>(1943);
		Protocol.SetProtocol<game_c2s_get_lottery_onekey_award>(2371);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_lottery_onekey_award.request>(2371);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_lottery_onekey_award.response>(2371);
		// The mail kinds hold 1510 to 1513, apart from get_mail_list, which is 1891.
		Protocol.SetProtocol<game_c2s_get_mail_list>(1891);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_mail_list.request>(1891);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_mail_list.response>(1891);
		Protocol.SetProtocol<game_c2s_get_map_list>(1041);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_map_list.request>(1041);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_map_list.response>(1041);
		Protocol.SetProtocol<game_c2s_get_market_info>(1302);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_market_info.request>(1302);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_market_info.response>(1302);
		Protocol.SetProtocol<game_c2s_get_marry_time_list>(2341);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_marry_time_list.request>(2341);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_marry_time_list.response>(2341);
		// get_mount_data (1693) sits in the mount and ride block 1690 to 1697, which follows the
		// pet block 1670 to 1689.
		Protocol.SetProtocol<game_c2s_get_mount_data>(1693);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_mount_data.request>(1693);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_mount_data.response>(1693);
		Protocol.SetProtocol<game_c2s_get_pet_formation_data>(1686);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_pet_formation_data.request>(1686);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_pet_formation_data.response>(1686);
		Protocol.SetProtocol<game_c2s_get_player_auction_history>(1936);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_player_auction_history.request>(1936);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_player_auction_history.response>(1936);
		Protocol.SetProtocol<game_c2s_get_player_social_info>(1525);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_player_social_info.request>(1525);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_player_social_info.response>(1525);
		Protocol.SetProtocol<game_c2s_get_player_visual_data>(1663);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_player_visual_data.request>(1663);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_player_visual_data.response>(1663);
		Protocol.SetProtocol<game_c2s_get_pvp_first_reward>(1716);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_pvp_first_reward.request>(1716);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_pvp_first_reward.response>(1716);
		Protocol.SetProtocol<game_c2s_get_question_chest>(1912);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_question_chest.request>(1912);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_question_chest.response>(1912);
		Protocol.SetProtocol<game_c2s_get_queue_info>(1014);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_queue_info.request>(1014);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_queue_info.response>(1014);
		Protocol.SetProtocol<game_c2s_get_reach_data>(2380);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_reach_data.request>(2380);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_reach_data.response>(2380);
		// get_reconnect_token (1012) directly follows reconnect (1011) in tag order but is listed
		// far from it here.
		Protocol.SetProtocol<game_c2s_get_reconnect_token>(1012);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_reconnect_token.request>(1012);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_reconnect_token.response>(1012);
		Protocol.SetProtocol<game_c2s_get_role_rank>(1982);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_role_rank.request>(1982);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_role_rank.response>(1982);
		Protocol.SetProtocol<game_c2s_get_share_data>(2270);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_share_data.request>(2270);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_share_data.response>(2270);
		Protocol.SetProtocol<game_c2s_get_shop_server_bandata>(1276);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_shop_server_bandata.request>(1276);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_shop_server_bandata.response>(1276);
		Protocol.SetProtocol<game_c2s_get_social_expand_info>(1523);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_social_expand_info.request>(1523);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_social_expand_info.response>(1523);
		Protocol.SetProtocol<game_c2s_get_social_vary_info>(1526);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_social_vary_info.request>(1526);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_social_vary_info.response>(1526);
		// The stall kinds take 1400 to 1412. get_stall_average_price (1411), get_stall_deal_list
		// (1410) and buy_stall_item (1412) sit under other names than the stall_ entries.
		Protocol.SetProtocol<game_c2s_get_stall_average_price>(1411);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_stall_average_price.request>(1411);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_stall_average_price.response>(1411);
		Protocol.SetProtocol<game_c2s_get_stall_deal_list>(1410);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_stall_deal_list.request>(1410);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_stall_deal_list.response>(1410);
		Protocol.SetProtocol<game_c2s_get_stall_detail_booth_list>(1402);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_stall_detail_booth_list.request>(1402);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_stall_detail_booth_list.response>(1402);
		Protocol.SetProtocol<game_c2s_get_stall_detail_info>(1401);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_stall_detail_info.request>(1401);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_stall_detail_info.response>(1401);
		Protocol.SetProtocol<game_c2s_get_stall_follow_detail_list>(1403);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_stall_follow_detail_list.request>(1403);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_stall_follow_detail_list.response>(1403);
		Protocol.SetProtocol<game_c2s_get_star_boss>(2300);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_star_boss.request>(2300);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_star_boss.response>(2300);
		Protocol.SetProtocol<game_c2s_get_stronger_award_by_id>(1993);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_stronger_award_by_id.request>(1993);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_stronger_award_by_id.response>(1993);
		Protocol.SetProtocol<game_c2s_get_stronger_day_award>(1992);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_stronger_day_award.request>(1992);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_stronger_day_award.response>(1992);
		Protocol.SetProtocol<game_c2s_get_title_data>(2043);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_title_data.request>(2043);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_title_data.response>(2043);
		// Tag 2280 is bound with no response type, matching game_c2s_get_war_info.has_response
		// being false. Its neighbours get_bus_data (2281) and get_bus_award (2282) both bind
		// responses.
		Protocol.SetProtocol<game_c2s_get_war_info>(2280);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_war_info.request>(2280);
		Protocol.SetProtocol<game_c2s_get_xmaterial_list>(2310);
		Protocol.SetRequest<GameSprotoType.game_c2s_get_xmaterial_list.request>(2310);
		Protocol.SetResponse<GameSprotoType.game_c2s_get_xmaterial_list.response>(2310);
		Protocol.SetProtocol<game_c2s_gift_exchange>(2260);
		Protocol.SetRequest<GameSprotoType.game_c2s_gift_exchange.request>(2260);
		Protocol.SetResponse<GameSprotoType.game_c2s_gift_exchange.response>(2260);
		Protocol.SetProtocol<game_c2s_give_up_goblin_adventure>(2213);
		Protocol.SetRequest<GameSprotoType.game_c2s_give_up_goblin_adventure.request>(2213);
		Protocol.SetResponse<GameSprotoType.game_c2s_give_up_goblin_adventure.response>(2213);
		Protocol.SetProtocol<game_c2s_give_up_task>(1502);
		Protocol.SetRequest<GameSprotoType.game_c2s_give_up_task.request>(1502);
		Protocol.SetResponse<GameSprotoType.game_c2s_give_up_task.response>(1502);
		// goblin_adventure_commit is 2216, between get_goblin_adventure_tip (2215) and
		// get_goblin_called_list (2217).
		Protocol.SetProtocol<game_c2s_goblin_adventure_commit>(2216);
		Protocol.SetRequest<GameSprotoType.game_c2s_goblin_adventure_commit.request>(2216);
		Protocol.SetResponse<GameSprotoType.game_c2s_goblin_adventure_commit.response>(2216);
		Protocol.SetProtocol<game_c2s_goblin_call>(2201);
		Protocol.SetRequest<GameSprotoType.game_c2s_goblin_call.request>(2201);
		Protocol.SetResponse<GameSprotoType.game_c2s_goblin_call.response>(2201);
		Protocol.SetProtocol<game_c2s_goblin_decompose>(2202);
		Protocol.SetRequest<GameSprotoType.game_c2s_goblin_decompose.request>(2202);
		Protocol.SetResponse<GameSprotoType.game_c2s_goblin_decompose.response>(2202);
		Protocol.SetProtocol<game_c2s_goblin_level_up>(2208);
		Protocol.SetRequest<GameSprotoType.game_c2s_goblin_level_up.request>(2208);
		Protocol.SetResponse<GameSprotoType.game_c2s_goblin_level_up.response>(2208);
		Protocol.SetProtocol<game_c2s_goblin_lot>(2204);
		Protocol.SetRequest<GameSprotoType.game_c2s_goblin_lot.request>(2204);
		Protocol.SetResponse<GameSprotoType.game_c2s_goblin_lot.response>(2204);
		Protocol.SetProtocol<game_c2s_goblin_lot_sign>(2218);
		Protocol.SetRequest<GameSprotoType.game_c2s_goblin_lot_sign.request>(2218);
		Protocol.SetResponse<GameSprotoType.game_c2s_goblin_lot_sign.response>(2218);
		Protocol.SetProtocol<game_c2s_goblin_rest>(2206);
		Protocol.SetRequest<GameSprotoType.game_c2s_goblin_rest.request>(2206);
		Protocol.SetResponse<GameSprotoType.game_c2s_goblin_rest.response>(2206);
		Protocol.SetProtocol<game_c2s_goblin_travel>(2205);
		Protocol.SetRequest<GameSprotoType.game_c2s_goblin_travel.request>(2205);
		Protocol.SetResponse<GameSprotoType.game_c2s_goblin_travel.response>(2205);
		Protocol.SetProtocol<game_c2s_goblin_wash>(2203);
		Protocol.SetRequest<GameSprotoType.game_c2s_goblin_wash.request>(2203);
		Protocol.SetResponse<GameSprotoType.game_c2s_goblin_wash.response>(2203);
		Protocol.SetProtocol<game_c2s_goblin_wash_save>(2210);
		Protocol.SetRequest<GameSprotoType.game_c2s_goblin_wash_save.request>(2210);
		Protocol.SetResponse<GameSprotoType.game_c2s_goblin_wash_save.response>(2210);
		Protocol.SetProtocol<game_c2s_group_cancel_follow>(1618);
		Protocol.SetRequest<GameSprotoType.game_c2s_group_cancel_follow.request>(1618);
		Protocol.SetResponse<GameSprotoType.game_c2s_group_cancel_follow.response>(1618);
		Protocol.SetProtocol<game_c2s_group_follow_me>(1613);
		Protocol.SetRequest<GameSprotoType.game_c2s_group_follow_me.request>(1613);
		Protocol.SetResponse<GameSprotoType.game_c2s_group_follow_me.response>(1613);
		Protocol.SetProtocol<game_c2s_hand_in_item>(1272);
		Protocol.SetRequest<GameSprotoType.game_c2s_hand_in_item.request>(1272);
		Protocol.SetResponse<GameSprotoType.game_c2s_hand_in_item.response>(1272);
		// heart_beat (1005) binds both a request and a response type, unlike ping_zone (1010).
		Protocol.SetProtocol<game_c2s_heart_beat>(1005);
		Protocol.SetRequest<GameSprotoType.game_c2s_heart_beat.request>(1005);
		Protocol.SetResponse<GameSprotoType.game_c2s_heart_beat.response>(1005);
		Protocol.SetProtocol<game_c2s_hone_league_skill>(1851);
		Protocol.SetRequest<GameSprotoType.game_c2s_hone_league_skill.request>(1851);
		Protocol.SetResponse<GameSprotoType.game_c2s_hone_league_skill.response>(1851);
		Protocol.SetProtocol<game_c2s_item_compose>(2102);
		Protocol.SetRequest<GameSprotoType.game_c2s_item_compose.request>(2102);
		Protocol.SetResponse<GameSprotoType.game_c2s_item_compose.response>(2102);
		Protocol.SetProtocol<game_c2s_join_group>(1611);
		Protocol.SetRequest<GameSprotoType.game_c2s_join_group.request>(1611);
		Protocol.SetResponse<GameSprotoType.game_c2s_join_group.response>(1611);
		// leage_war_info (2400) and league_war_team (2401) form a pair. The first sorts under
		// "leage_", so the two are not adjacent in the list.
		Protocol.SetProtocol<game_c2s_leage_war_info>(2400);
		Protocol.SetRequest<GameSprotoType.game_c2s_leage_war_info.request>(2400);
		Protocol.SetResponse<GameSprotoType.game_c2s_leage_war_info.response>(2400);
		Protocol.SetProtocol<game_c2s_league_call_up>(1862);
		Protocol.SetRequest<GameSprotoType.game_c2s_league_call_up.request>(1862);
		Protocol.SetResponse<GameSprotoType.game_c2s_league_call_up.response>(1862);
		Protocol.SetProtocol<game_c2s_league_invite>(1843);
		Protocol.SetRequest<GameSprotoType.game_c2s_league_invite.request>(1843);
		Protocol.SetResponse<GameSprotoType.game_c2s_league_invite.response>(1843);
		Protocol.SetProtocol<game_c2s_league_kick>(1845);
		Protocol.SetRequest<GameSprotoType.game_c2s_league_kick.request>(1845);
		Protocol.SetResponse<GameSprotoType.game_c2s_league_kick.response>(1845);
		Protocol.SetProtocol<game_c2s_league_lite_info>(2010);
		Protocol.SetRequest<GameSprotoType.game_c2s_league_lite_info.request>(2010);
		Protocol.SetResponse<GameSprotoType.game_c2s_league_lite_info.response>(2010);
		Protocol.SetProtocol<game_c2s_league_member_list>(1859);
		Protocol.SetRequest<GameSprotoType.game_c2s_league_member_list.request>(1859);
		Protocol.SetResponse<GameSprotoType.game_c2s_league_member_list.response>(1859);
		// The league_seven kinds hold 1970, 1971, 1973 and 1974; 1972 does not appear in this
		// constructor.
		Protocol.SetProtocol<game_c2s_league_seven_get_task>(1974);
		Protocol.SetRequest<GameSprotoType.game_c2s_league_seven_get_task.request>(1974);
		Protocol.SetResponse<GameSprotoType.game_c2s_league_seven_get_task.response>(1974);
		Protocol.SetProtocol<game_c2s_league_seven_hate_list>(1973);
		Protocol.SetRequest<GameSprotoType.game_c2s_league_seven_hate_list.request>(1973);
		Protocol.SetResponse<GameSprotoType.game_c2s_league_seven_hate_list.response>(1973);
		Protocol.SetProtocol<game_c2s_league_seven_result>(1971);
		Protocol.SetRequest<GameSprotoType.game_c2s_league_seven_result.request>(1971);
		Protocol.SetResponse<GameSprotoType.game_c2s_league_seven_result.response>(1971);
		Protocol.SetProtocol<game_c2s_league_seven_set_hate>(1970);
		Protocol.SetRequest<GameSprotoType.game_c2s_league_seven_set_hate.request>(1970);
		Protocol.SetResponse<GameSprotoType.game_c2s_league_seven_set_hate.response>(1970);
		Protocol.SetProtocol<game_c2s_league_vote>(1861);
		Protocol.SetRequest<GameSprotoType.game_c2s_league_vote.request>(1861);
		Protocol.SetResponse<GameSprotoType.game_c2s_league_vote.response>(1861);
		Protocol.SetProtocol<game_c2s_league_war_team>(2401);
		Protocol.SetRequest<GameSprotoType.game_c2s_league_war_team.request>(2401);
		Protocol.SetResponse<GameSprotoType.game_c2s_league_war_team.response>(2401);
		Protocol.SetProtocol<game_c2s_learn_pet_skill>(1675);
		Protocol.SetRequest<GameSprotoType.game_c2s_learn_pet_skill.request>(1675);
		Protocol.SetResponse<GameSprotoType.game_c2s_learn_pet_skill.response>(1675);
		Protocol.SetProtocol<game_c2s_leave_pvp>(1715);
		Protocol.SetRequest<GameSprotoType.game_c2s_leave_pvp.request>(1715);
		Protocol.SetResponse<GameSprotoType.game_c2s_leave_pvp.response>(1715);
		Protocol.SetProtocol<game_c2s_level_up_chengwei>(2060);
		Protocol.SetRequest<GameSprotoType.game_c2s_level_up_chengwei.request>(2060);
		Protocol.SetResponse<GameSprotoType.game_c2s_level_up_chengwei.response>(2060);
		Protocol.SetProtocol<game_c2s_level_up_fate>(1696);
		Protocol.SetRequest<GameSprotoType.game_c2s_level_up_fate.request>(1696);
		Protocol.SetResponse<GameSprotoType.game_c2s_level_up_fate.response>(1696);
		Protocol.SetProtocol<game_c2s_level_up_mount>(1695);
		Protocol.SetRequest<GameSprotoType.game_c2s_level_up_mount.request>(1695);
		Protocol.SetResponse<GameSprotoType.game_c2s_level_up_mount.response>(1695);
		Protocol.SetProtocol<game_c2s_level_up_ride_rank>(1694);
		Protocol.SetRequest<GameSprotoType.game_c2s_level_up_ride_rank.request>(1694);
		Protocol.SetResponse<GameSprotoType.game_c2s_level_up_ride_rank.response>(1694);
		// Tag 1044 registers only a request type, consistent with
		// game_c2s_load_map_ok.has_response being false.
		Protocol.SetProtocol<game_c2s_load_map_ok>(1044);
		Protocol.SetRequest<GameSprotoType.game_c2s_load_map_ok.request>(1044);
		// Tag 2090 also registers only a request type, matching game_c2s_log_report.has_response
		// being false.
		Protocol.SetProtocol<game_c2s_log_report>(2090);
		Protocol.SetRequest<GameSprotoType.game_c2s_log_report.request>(2090);
		// login (1002) binds a response; per_login, the other login kind, is 1001 and listed
		// further down.
		Protocol.SetProtocol<game_c2s_login>(1002);
		Protocol.SetRequest<GameSprotoType.game_c2s_login.request>(1002);
		Protocol.SetResponse<GameSprotoType.game_c2s_login.response>(1002);
		Protocol.SetProtocol<game_c2s_logout>(1016);
		Protocol.SetRequest<GameSprotoType.game_c2s_logout.request>(1016);
		Protocol.SetResponse<GameSprotoType.game_c2s_logout.response>(1016);
		Protocol.SetProtocol<game_c2s_lucky_lottery>(2370);
		Protocol.SetRequest<GameSprotoType.game_c2s_lucky_lottery.request>(2370);
		Protocol.SetResponse<GameSprotoType.game_c2s_lucky_lottery.response>(2370);
		Protocol.SetProtocol<game_c2s_manage_group_player>(1607);
		Protocol.SetRequest<GameSprotoType.game_c2s_manage_group_player.request>(1607);
		Protocol.SetResponse<GameSprotoType.game_c2s_manage_group_player.response>(1607);
		// manual_level_up (2061) directly follows level_up_chengwei (2060) in tag order.
		Protocol.SetProtocol<game_c2s_manual_level_up>(2061);
		Protocol.SetRequest<GameSprotoType.game_c2s_manual_level_up.request>(2061);
		Protocol.SetResponse<GameSprotoType.game_c2s_manual_level_up.response>(2061);
		// The market kinds hold 1300 to 1303. quit_market (1303) is the only one without a
		// response type.
		Protocol.SetProtocol<game_c2s_market_buy_item>(1300);
		Protocol.SetRequest<GameSprotoType.game_c2s_market_buy_item.request>(1300);
		Protocol.SetResponse<GameSprotoType.game_c2s_market_buy_item.response>(1300);
		Protocol.SetProtocol<game_c2s_market_sell_item>(1301);
		Protocol.SetRequest<GameSprotoType.game_c2s_market_sell_item.request>(1301);
		Protocol.SetResponse<GameSprotoType.game_c2s_market_sell_item.response>(1301);
		Protocol.SetProtocol<game_c2s_mount_ride>(1692);
		Protocol.SetRequest<GameSprotoType.game_c2s_mount_ride.request>(1692);
		Protocol.SetResponse<GameSprotoType.game_c2s_mount_ride.response>(1692);
		Protocol.SetProtocol<game_c2s_mount_takeoff>(1691);
		Protocol.SetRequest<GameSprotoType.game_c2s_mount_takeoff.request>(1691);
		Protocol.SetResponse<GameSprotoType.game_c2s_mount_takeoff.response>(1691);
		Protocol.SetProtocol<game_c2s_mount_unlock>(1690);
		Protocol.SetRequest<GameSprotoType.game_c2s_mount_unlock.request>(1690);
		Protocol.SetResponse<GameSprotoType.game_c2s_mount_unlock.response>(1690);
		Protocol.SetProtocol<game_c2s_move_item>(1270);
		Protocol.SetRequest<GameSprotoType.game_c2s_move_item.request>(1270);
		Protocol.SetResponse<GameSprotoType.game_c2s_move_item.response>(1270);
		Protocol.SetProtocol<game_c2s_near_group>(1665);
		Protocol.SetRequest<GameSprotoType.game_c2s_near_group.request>(1665);
		Protocol.SetResponse<GameSprotoType.game_c2s_near_group.response>(1665);
		// Tag 1664 gets no SetResponse, matching game_c2s_near_player_list.has_response being
		// false. The next tag, near_group (1665), does bind a response.
		Protocol.SetProtocol<game_c2s_near_player_list>(1664);
		Protocol.SetRequest<GameSprotoType.game_c2s_near_player_list.request>(1664);
		Protocol.SetProtocol<game_c2s_off_light_effect>(1267);
		Protocol.SetRequest<GameSprotoType.game_c2s_off_light_effect.request>(1267);
		Protocol.SetResponse<GameSprotoType.game_c2s_off_light_effect.response>(1267);
		Protocol.SetProtocol<game_c2s_offline_exp>(2020);
		Protocol.SetRequest<GameSprotoType.game_c2s_offline_exp.request>(2020);
		Protocol.SetResponse<GameSprotoType.game_c2s_offline_exp.response>(2020);
		Protocol.SetProtocol<game_c2s_onekey_del_mail>(1513);
		Protocol.SetRequest<GameSprotoType.game_c2s_onekey_del_mail.request>(1513);
		Protocol.SetResponse<GameSprotoType.game_c2s_onekey_del_mail.response>(1513);
		Protocol.SetProtocol<game_c2s_onekey_mail_get>(1512);
		Protocol.SetRequest<GameSprotoType.game_c2s_onekey_mail_get.request>(1512);
		Protocol.SetResponse<GameSprotoType.game_c2s_onekey_mail_get.response>(1512);
		// onekey_upgrade_passive_skill (1065) ends the skill run 1060 to 1065.
		Protocol.SetProtocol<game_c2s_onekey_upgrade_passive_skill>(1065);
		Protocol.SetRequest<GameSprotoType.game_c2s_onekey_upgrade_passive_skill.request>(1065);
		Protocol.SetResponse<GameSprotoType.game_c2s_onekey_upgrade_passive_skill.response>(1065);
		Protocol.SetProtocol<game_c2s_package_data>(1039);
		Protocol.SetRequest<GameSprotoType.game_c2s_package_data.request>(1039);
		Protocol.SetResponse<GameSprotoType.game_c2s_package_data.response>(1039);
		// per_login holds 1001, the lowest tag in this constructor.
		Protocol.SetProtocol<game_c2s_per_login>(1001);
		Protocol.SetRequest<GameSprotoType.game_c2s_per_login.request>(1001);
		Protocol.SetResponse<GameSprotoType.game_c2s_per_login.response>(1001);
		// The pet kinds take 1670 to 1689. Several are spelled with "fomation" while
		// get_pet_formation_data (1686) uses "formation"; each type name must stay exactly as its
		// GameSprotoType counterpart is declared.
		Protocol.SetProtocol<game_c2s_pet_battle>(1682);
		Protocol.SetRequest<GameSprotoType.game_c2s_pet_battle.request>(1682);
		Protocol.SetResponse<GameSprotoType.game_c2s_pet_battle.response>(1682);
		Protocol.SetProtocol<game_c2s_pet_box_to_package>(1671);
		Protocol.SetRequest<GameSprotoType.game_c2s_pet_box_to_package.request>(1671);
		Protocol.SetResponse<GameSprotoType.game_c2s_pet_box_to_package.response>(1671);
		Protocol.SetProtocol<game_c2s_pet_destroy>(1679);
		Protocol.SetRequest<GameSprotoType.game_c2s_pet_destroy.request>(1679);
		Protocol.SetResponse<GameSprotoType.game_c2s_pet_destroy.response>(1679);
		Protocol.SetProtocol<game_c2s_pet_develop>(1672);
		Protocol.SetRequest<GameSprotoType.game_c2s_pet_develop.request>(1672);
		Protocol.SetResponse<GameSprotoType.game_c2s_pet_develop.response>(1672);
		Protocol.SetProtocol<game_c2s_pet_fomation_eye_restruct>(1687);
		Protocol.SetRequest<GameSprotoType.game_c2s_pet_fomation_eye_restruct.request>(1687);
		Protocol.SetResponse<GameSprotoType.game_c2s_pet_fomation_eye_restruct.response>(1687);
		Protocol.SetProtocol<game_c2s_pet_fomation_eye_restruct_replace>(1688);
		Protocol.SetRequest<GameSprotoType.game_c2s_pet_fomation_eye_restruct_replace.request>(1688);
		Protocol.SetResponse<GameSprotoType.game_c2s_pet_fomation_eye_restruct_replace.response>(1688);
		Protocol.SetProtocol<game_c2s_pet_package_to_box>(1670);
		Protocol.SetRequest<GameSprotoType.game_c2s_pet_package_to_box.request>(1670);
		Protocol.SetResponse<GameSprotoType.game_c2s_pet_package_to_box.response>(1670);
		Protocol.SetProtocol<game_c2s_pet_rest>(1683);
		Protocol.SetRequest<GameSprotoType.game_c2s_pet_rest.request>(1683);
		Protocol.SetResponse<GameSprotoType.game_c2s_pet_rest.response>(1683);
		Protocol.SetProtocol<game_c2s_pet_skill_lock>(1677);
		Protocol.SetRequest<GameSprotoType.game_c2s_pet_skill_lock.request>(1677);
		Protocol.SetResponse<GameSprotoType.game_c2s_pet_skill_lock.response>(1677);
		Protocol.SetProtocol<game_c2s_pet_skill_unlock>(1678);
		Protocol.SetRequest<GameSprotoType.game_c2s_pet_skill_unlock.request>(1678);
		Protocol.SetResponse<GameSprotoType.game_c2s_pet_skill_unlock.response>(1678);
		Protocol.SetProtocol<game_c2s_pet_skill_upgrade>(1676);
		Protocol.SetRequest<GameSprotoType.game_c2s_pet_skill_upgrade.request>(1676);
		Protocol.SetResponse<GameSprotoType.game_c2s_pet_skill_upgrade.response>(1676);
		Protocol.SetProtocol<game_c2s_pet_upgrade>(1681);
		Protocol.SetRequest<GameSprotoType.game_c2s_pet_upgrade.request>(1681);
		Protocol.SetResponse<GameSprotoType.game_c2s_pet_upgrade.response>(1681);
		Protocol.SetProtocol<game_c2s_pet_wash>(1673);
		Protocol.SetRequest<GameSprotoType.game_c2s_pet_wash.request>(1673);
		Protocol.SetResponse<GameSprotoType.game_c2s_pet_wash.response>(1673);
		Protocol.SetProtocol<game_c2s_pet_wash_replace>(1674);
		Protocol.SetRequest<GameSprotoType.game_c2s_pet_wash_replace.request>(1674);
		Protocol.SetResponse<GameSprotoType.game_c2s_pet_wash_replace.response>(1674);
		// ping_game (1009) binds a response. The next tag, ping_zone (1010), does not.
		Protocol.SetProtocol<game_c2s_ping_game>(1009);
		Protocol.SetRequest<GameSprotoType.game_c2s_ping_game.request>(1009);
		Protocol.SetResponse<GameSprotoType.game_c2s_ping_game.response>(1009);
		// Tag 1010 is registered with no response type, agreeing with
		// game_c2s_ping_zone.has_response being false.
		Protocol.SetProtocol<game_c2s_ping_zone>(1010);
		Protocol.SetRequest<GameSprotoType.game_c2s_ping_zone.request>(1010);
		Protocol.SetProtocol<game_c2s_player_dalay_data>(1036);
		Protocol.SetRequest<GameSprotoType.game_c2s_player_dalay_data.request>(1036);
		Protocol.SetResponse<GameSprotoType.game_c2s_player_dalay_data.response>(1036);
		// Tag 1050 is bound without a response, matching game_c2s_player_move.has_response being
		// false. The item kinds 1051 to 1056 that follow it in tag order all bind responses.
		Protocol.SetProtocol<game_c2s_player_move>(1050);
		Protocol.SetRequest<GameSprotoType.game_c2s_player_move.request>(1050);
		Protocol.SetProtocol<game_c2s_player_social>(1038);
		Protocol.SetRequest<GameSprotoType.game_c2s_player_social.request>(1038);
		Protocol.SetResponse<GameSprotoType.game_c2s_player_social.response>(1038);
		Protocol.SetProtocol<game_c2s_query_info>(1871);
		Protocol.SetRequest<GameSprotoType.game_c2s_query_info.request>(1871);
		Protocol.SetResponse<GameSprotoType.game_c2s_query_info.response>(1871);
		Protocol.SetProtocol<game_c2s_query_player_base_info>(1890);
		Protocol.SetRequest<GameSprotoType.game_c2s_query_player_base_info.request>(1890);
		Protocol.SetResponse<GameSprotoType.game_c2s_query_player_base_info.response>(1890);
		Protocol.SetProtocol<game_c2s_query_player_status>(1666);
		Protocol.SetRequest<GameSprotoType.game_c2s_query_player_status.request>(1666);
		Protocol.SetResponse<GameSprotoType.game_c2s_query_player_status.response>(1666);
		Protocol.SetProtocol<game_c2s_query_stuck_level>(2080);
		Protocol.SetRequest<GameSprotoType.game_c2s_query_stuck_level.request>(2080);
		Protocol.SetResponse<GameSprotoType.game_c2s_query_stuck_level.response>(2080);
		Protocol.SetProtocol<game_c2s_quick_buy_item>(1275);
		Protocol.SetRequest<GameSprotoType.game_c2s_quick_buy_item.request>(1275);
		Protocol.SetResponse<GameSprotoType.game_c2s_quick_buy_item.response>(1275);
		Protocol.SetProtocol<game_c2s_quit_group>(1602);
		Protocol.SetRequest<GameSprotoType.game_c2s_quit_group.request>(1602);
		Protocol.SetResponse<GameSprotoType.game_c2s_quit_group.response>(1602);
		Protocol.SetProtocol<game_c2s_quit_league>(1846);
		Protocol.SetRequest<GameSprotoType.game_c2s_quit_league.request>(1846);
		Protocol.SetResponse<GameSprotoType.game_c2s_quit_league.response>(1846);
		// Tag 1303 registers only a request type, consistent with
		// game_c2s_quit_market.has_response being false.
		Protocol.SetProtocol<game_c2s_quit_market>(1303);
		Protocol.SetRequest<GameSprotoType.game_c2s_quit_market.request>(1303);
		// rank_list (1980), rank_data (1981) and get_role_rank (1982) form one run. enter_rank
		// sits apart at 1004.
		Protocol.SetProtocol<game_c2s_rank_data>(1981);
		Protocol.SetRequest<GameSprotoType.game_c2s_rank_data.request>(1981);
		Protocol.SetResponse<GameSprotoType.game_c2s_rank_data.response>(1981);
		Protocol.SetProtocol<game_c2s_rank_list>(1980);
		Protocol.SetRequest<GameSprotoType.game_c2s_rank_list.request>(1980);
		Protocol.SetResponse<GameSprotoType.game_c2s_rank_list.response>(1980);
		Protocol.SetProtocol<game_c2s_read_mail>(1510);
		Protocol.SetRequest<GameSprotoType.game_c2s_read_mail.request>(1510);
		Protocol.SetResponse<GameSprotoType.game_c2s_read_mail.response>(1510);
		Protocol.SetProtocol<game_c2s_receive_online_reward>(1310);
		Protocol.SetRequest<GameSprotoType.game_c2s_receive_online_reward.request>(1310);
		Protocol.SetResponse<GameSprotoType.game_c2s_receive_online_reward.response>(1310);
		// reconnect (1011) binds a response type, as does get_reconnect_token (1012).
		Protocol.SetProtocol<game_c2s_reconnect>(1011);
		Protocol.SetRequest<GameSprotoType.game_c2s_reconnect.request>(1011);
		Protocol.SetResponse<GameSprotoType.game_c2s_reconnect.response>(1011);
		Protocol.SetProtocol<game_c2s_recycle_item>(1056);
		Protocol.SetRequest<GameSprotoType.game_c2s_recycle_item.request>(1056);
		Protocol.SetResponse<GameSprotoType.game_c2s_recycle_item.response>(1056);
		Protocol.SetProtocol<game_c2s_refresh_1v1_list>(1924);
		Protocol.SetRequest<GameSprotoType.game_c2s_refresh_1v1_list.request>(1924);
		Protocol.SetResponse<GameSprotoType.game_c2s_refresh_1v1_list.response>(1924);
		Protocol.SetProtocol<game_c2s_refuse_group_apply>(1617);
		Protocol.SetRequest<GameSprotoType.game_c2s_refuse_group_apply.request>(1617);
		Protocol.SetResponse<GameSprotoType.game_c2s_refuse_group_apply.response>(1617);
		Protocol.SetProtocol<game_c2s_req_del_pk_val>(2450);
		Protocol.SetRequest<GameSprotoType.game_c2s_req_del_pk_val.request>(2450);
		Protocol.SetResponse<GameSprotoType.game_c2s_req_del_pk_val.response>(2450);
		// Tag 1667 gets no SetResponse, matching game_c2s_req_relive.has_response being false.
		Protocol.SetProtocol<game_c2s_req_relive>(1667);
		Protocol.SetRequest<GameSprotoType.game_c2s_req_relive.request>(1667);
		// request_battle_list (1711) through leave_pvp (1715), plus get_pvp_first_reward (1716),
		// make up the run 1711 to 1716, all with responses.
		Protocol.SetProtocol<game_c2s_request_battle_list>(1711);
		Protocol.SetRequest<GameSprotoType.game_c2s_request_battle_list.request>(1711);
		Protocol.SetResponse<GameSprotoType.game_c2s_request_battle_list.response>(1711);
		// Tag 1033 registers only a request type, in line with
		// game_c2s_request_enter_ob.has_response being false.
		Protocol.SetProtocol<game_c2s_request_enter_ob>(1033);
		Protocol.SetRequest<GameSprotoType.game_c2s_request_enter_ob.request>(1033);
		// Tag 1034 likewise has no response type bound, matching
		// game_c2s_request_leave_ob.has_response being false.
		Protocol.SetProtocol<game_c2s_request_leave_ob>(1034);
		Protocol.SetRequest<GameSprotoType.game_c2s_request_leave_ob.request>(1034);
		Protocol.SetProtocol<game_c2s_request_sign_in>(1712);
		Protocol.SetRequest<GameSprotoType.game_c2s_request_sign_in.request>(1712);
		Protocol.SetResponse<GameSprotoType.game_c2s_request_sign_in.response>(1712);
		Protocol.SetProtocol<game_c2s_request_sign_out>(1713);
		Protocol.SetRequest<GameSprotoType.game_c2s_request_sign_out.request>(1713);
		Protocol.SetResponse<GameSprotoType.game_c2s_request_sign_out.response>(1713);
		Protocol.SetProtocol<game_c2s_reset_1v1_challenge_time>(1926);
		Protocol.SetRequest<GameSprotoType.game_c2s_reset_1v1_challenge_time.request>(1926);
		Protocol.SetResponse<GameSprotoType.game_c2s_reset_1v1_challenge_time.response>(1926);
		Protocol.SetProtocol<game_c2s_reward_recover>(1947);
		Protocol.SetRequest<GameSprotoType.game_c2s_reward_recover.request>(1947);
		Protocol.SetResponse<GameSprotoType.game_c2s_reward_recover.response>(1947);
		Protocol.SetProtocol<game_c2s_role_list>(1032);
		Protocol.SetRequest<GameSprotoType.game_c2s_role_list.request>(1032);
		Protocol.SetResponse<GameSprotoType.game_c2s_role_list.response>(1032);
		// save_client_data (1008) binds a response type.
		Protocol.SetProtocol<game_c2s_save_client_data>(1008);
		Protocol.SetRequest<GameSprotoType.game_c2s_save_client_data.request>(1008);
		Protocol.SetResponse<GameSprotoType.game_c2s_save_client_data.response>(1008);
		Protocol.SetProtocol<game_c2s_search_player_list>(1524);
		Protocol.SetRequest<GameSprotoType.game_c2s_search_player_list.request>(1524);
		Protocol.SetResponse<GameSprotoType.game_c2s_search_player_list.response>(1524);
		Protocol.SetProtocol<game_c2s_select_role>(1031);
		Protocol.SetRequest<GameSprotoType.game_c2s_select_role.request>(1031);
		Protocol.SetResponse<GameSprotoType.game_c2s_select_role.response>(1031);
		Protocol.SetProtocol<game_c2s_sell_item_to_system>(1274);
		Protocol.SetRequest<GameSprotoType.game_c2s_sell_item_to_system.request>(1274);
		Protocol.SetResponse<GameSprotoType.game_c2s_sell_item_to_system.response>(1274);
		// Tag 1661 is bound with no response type, consistent with
		// game_c2s_send_ai_commond.has_response being false.
		Protocol.SetProtocol<game_c2s_send_ai_commond>(1661);
		Protocol.SetRequest<GameSprotoType.game_c2s_send_ai_commond.request>(1661);
		Protocol.SetProtocol<game_c2s_send_marry_invite>(2343);
		Protocol.SetRequest<GameSprotoType.game_c2s_send_marry_invite.request>(2343);
		Protocol.SetResponse<GameSprotoType.game_c2s_send_marry_invite.response>(2343);
		// send_message (1550) is the only tag in the 1550s in this constructor.
		Protocol.SetProtocol<game_c2s_send_message>(1550);
		Protocol.SetRequest<GameSprotoType.game_c2s_send_message.request>(1550);
		Protocol.SetResponse<GameSprotoType.game_c2s_send_message.response>(1550);
		Protocol.SetProtocol<game_c2s_set_auto_fight>(2220);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_auto_fight.request>(2220);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_auto_fight.response>(2220);
		Protocol.SetProtocol<game_c2s_set_fomation_eye_pet>(1689);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_fomation_eye_pet.request>(1689);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_fomation_eye_pet.response>(1689);
		Protocol.SetProtocol<game_c2s_set_goblin_travel_begin_time>(2212);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_goblin_travel_begin_time.request>(2212);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_goblin_travel_begin_time.response>(2212);
		Protocol.SetProtocol<game_c2s_set_group_auto_agree>(1620);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_group_auto_agree.request>(1620);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_group_auto_agree.response>(1620);
		Protocol.SetProtocol<game_c2s_set_group_auto_map_agree>(1630);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_group_auto_map_agree.request>(1630);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_group_auto_map_agree.response>(1630);
		Protocol.SetProtocol<game_c2s_set_group_auto_match>(1609);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_group_auto_match.request>(1609);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_group_auto_match.response>(1609);
		Protocol.SetProtocol<game_c2s_set_league_enounce>(1847);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_league_enounce.request>(1847);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_league_enounce.response>(1847);
		Protocol.SetProtocol<game_c2s_set_league_name>(1848);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_league_name.request>(1848);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_league_name.response>(1848);
		Protocol.SetProtocol<game_c2s_set_league_right>(1849);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_league_right.request>(1849);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_league_right.response>(1849);
		Protocol.SetProtocol<game_c2s_set_league_title>(1850);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_league_title.request>(1850);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_league_title.response>(1850);
		// set_light_effect (1265), unlock_light_effect (1266) and off_light_effect (1267) are
		// consecutive tags. set_light_effect_level is 1261.
		Protocol.SetProtocol<game_c2s_set_light_effect>(1265);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_light_effect.request>(1265);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_light_effect.response>(1265);
		Protocol.SetProtocol<game_c2s_set_light_effect_level>(1261);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_light_effect_level.request>(1261);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_light_effect_level.response>(1261);
		Protocol.SetProtocol<game_c2s_set_marry_time>(2342);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_marry_time.request>(2342);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_marry_time.response>(2342);
		Protocol.SetProtocol<game_c2s_set_pet_name>(1680);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_pet_name.request>(1680);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_pet_name.response>(1680);
		Protocol.SetProtocol<game_c2s_set_player_head>(2291);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_player_head.request>(2291);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_player_head.response>(2291);
		Protocol.SetProtocol<game_c2s_set_player_title>(2041);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_player_title.request>(2041);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_player_title.response>(2041);
		// set_pushtoken (1003) lies in the 1001 to 1016 run.
		Protocol.SetProtocol<game_c2s_set_pushtoken>(1003);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_pushtoken.request>(1003);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_pushtoken.response>(1003);
		Protocol.SetProtocol<game_c2s_set_ride_mount>(1697);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_ride_mount.request>(1697);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_ride_mount.response>(1697);
		Protocol.SetProtocol<game_c2s_set_second_pet>(1684);
		Protocol.SetRequest<GameSprotoType.game_c2s_set_second_pet.request>(1684);
		Protocol.SetResponse<GameSprotoType.game_c2s_set_second_pet.response>(1684);
		Protocol.SetProtocol<game_c2s_shop_buy_item>(1273);
		Protocol.SetRequest<GameSprotoType.game_c2s_shop_buy_item.request>(1273);
		Protocol.SetResponse<GameSprotoType.game_c2s_shop_buy_item.response>(1273);
		Protocol.SetProtocol<game_c2s_skill_learn>(1061);
		Protocol.SetRequest<GameSprotoType.game_c2s_skill_learn.request>(1061);
		Protocol.SetResponse<GameSprotoType.game_c2s_skill_learn.response>(1061);
		Protocol.SetProtocol<game_c2s_skill_upgrade>(1062);
		Protocol.SetRequest<GameSprotoType.game_c2s_skill_upgrade.request>(1062);
		Protocol.SetResponse<GameSprotoType.game_c2s_skill_upgrade.response>(1062);
		Protocol.SetProtocol<game_c2s_social_send_flower>(1535);
		Protocol.SetRequest<GameSprotoType.game_c2s_social_send_flower.request>(1535);
		Protocol.SetResponse<GameSprotoType.game_c2s_social_send_flower.response>(1535);
		Protocol.SetProtocol<game_c2s_social_send_item>(1530);
		Protocol.SetRequest<GameSprotoType.game_c2s_social_send_item.request>(1530);
		Protocol.SetResponse<GameSprotoType.game_c2s_social_send_item.response>(1530);
		Protocol.SetProtocol<game_c2s_sort_packge>(1271);
		Protocol.SetRequest<GameSprotoType.game_c2s_sort_packge.request>(1271);
		Protocol.SetResponse<GameSprotoType.game_c2s_sort_packge.response>(1271);
		// special_shop_buy (1960) stands alone between the carry block (1950 to 1954) and the
		// league_seven block (1970 to 1974).
		Protocol.SetProtocol<game_c2s_special_shop_buy>(1960);
		Protocol.SetRequest<GameSprotoType.game_c2s_special_shop_buy.request>(1960);
		Protocol.SetResponse<GameSprotoType.game_c2s_special_shop_buy.response>(1960);
		Protocol.SetProtocol<game_c2s_stall_buy_item>(1405);
		Protocol.SetRequest<GameSprotoType.game_c2s_stall_buy_item.request>(1405);
		Protocol.SetResponse<GameSprotoType.game_c2s_stall_buy_item.response>(1405);
		Protocol.SetProtocol<game_c2s_stall_follow_operate>(1404);
		Protocol.SetRequest<GameSprotoType.game_c2s_stall_follow_operate.request>(1404);
		Protocol.SetResponse<GameSprotoType.game_c2s_stall_follow_operate.response>(1404);
		Protocol.SetProtocol<game_c2s_stall_id_info_list>(1408);
		Protocol.SetRequest<GameSprotoType.game_c2s_stall_id_info_list.request>(1408);
		Protocol.SetResponse<GameSprotoType.game_c2s_stall_id_info_list.response>(1408);
		Protocol.SetProtocol<game_c2s_stall_info_list>(1400);
		Protocol.SetRequest<GameSprotoType.game_c2s_stall_info_list.request>(1400);
		Protocol.SetResponse<GameSprotoType.game_c2s_stall_info_list.response>(1400);
		Protocol.SetProtocol<game_c2s_stall_off_sale>(1407);
		Protocol.SetRequest<GameSprotoType.game_c2s_stall_off_sale.request>(1407);
		Protocol.SetResponse<GameSprotoType.game_c2s_stall_off_sale.response>(1407);
		Protocol.SetProtocol<game_c2s_stall_on_sale>(1406);
		Protocol.SetRequest<GameSprotoType.game_c2s_stall_on_sale.request>(1406);
		Protocol.SetResponse<GameSprotoType.game_c2s_stall_on_sale.response>(1406);
		Protocol.SetProtocol<game_c2s_start_bonus>(2360);
		Protocol.SetRequest<GameSprotoType.game_c2s_start_bonus.request>(2360);
		Protocol.SetResponse<GameSprotoType.game_c2s_start_bonus.response>(2360);
		Protocol.SetProtocol<game_c2s_start_league_vote>(1860);
		Protocol.SetRequest<GameSprotoType.game_c2s_start_league_vote.request>(1860);
		Protocol.SetResponse<GameSprotoType.game_c2s_start_league_vote.response>(1860);
		Protocol.SetProtocol<game_c2s_start_marry_party>(2344);
		Protocol.SetRequest<GameSprotoType.game_c2s_start_marry_party.request>(2344);
		Protocol.SetResponse<GameSprotoType.game_c2s_start_marry_party.response>(2344);
		// The stone kinds hold 1281 to 1284. Name order lists them as 1283, 1282, 1281, 1284.
		Protocol.SetProtocol<game_c2s_stone_compose>(1283);
		Protocol.SetRequest<GameSprotoType.game_c2s_stone_compose.request>(1283);
		Protocol.SetResponse<GameSprotoType.game_c2s_stone_compose.response>(1283);
		Protocol.SetProtocol<game_c2s_stone_drop>(1282);
		Protocol.SetRequest<GameSprotoType.game_c2s_stone_drop.request>(1282);
		Protocol.SetResponse<GameSprotoType.game_c2s_stone_drop.response>(1282);
		Protocol.SetProtocol<game_c2s_stone_up>(1281);
		Protocol.SetRequest<GameSprotoType.game_c2s_stone_up.request>(1281);
		Protocol.SetResponse<GameSprotoType.game_c2s_stone_up.response>(1281);
		Protocol.SetProtocol<game_c2s_stone_upgrade>(1284);
		Protocol.SetRequest<GameSprotoType.game_c2s_stone_upgrade.request>(1284);
		Protocol.SetResponse<GameSprotoType.game_c2s_stone_upgrade.response>(1284);
		// store_package (1037) and package_data (1039) sit on either side of player_social (1038).
		Protocol.SetProtocol<game_c2s_store_package>(1037);
		Protocol.SetRequest<GameSprotoType.game_c2s_store_package.request>(1037);
		Protocol.SetResponse<GameSprotoType.game_c2s_store_package.response>(1037);
		Protocol.SetProtocol<game_c2s_stronger_list>(1990);
		Protocol.SetRequest<GameSprotoType.game_c2s_stronger_list.request>(1990);
		Protocol.SetResponse<GameSprotoType.game_c2s_stronger_list.response>(1990);
		// sync_player (1006) binds a response type.
		Protocol.SetProtocol<game_c2s_sync_player>(1006);
		Protocol.SetRequest<GameSprotoType.game_c2s_sync_player.request>(1006);
		Protocol.SetResponse<GameSprotoType.game_c2s_sync_player.response>(1006);
		// Tag 1701 gets only SetProtocol and SetRequest, matching
		// game_c2s_sync_zone_data.has_response being false.
		Protocol.SetProtocol<game_c2s_sync_zone_data>(1701);
		Protocol.SetRequest<GameSprotoType.game_c2s_sync_zone_data.request>(1701);
		// The talisman kinds hold 1293 to 1297, all with responses.
		Protocol.SetProtocol<game_c2s_talisman_appraise>(1295);
		Protocol.SetRequest<GameSprotoType.game_c2s_talisman_appraise.request>(1295);
		Protocol.SetResponse<GameSprotoType.game_c2s_talisman_appraise.response>(1295);
		Protocol.SetProtocol<game_c2s_talisman_decompose>(1297);
		Protocol.SetRequest<GameSprotoType.game_c2s_talisman_decompose.request>(1297);
		Protocol.SetResponse<GameSprotoType.game_c2s_talisman_decompose.response>(1297);
		Protocol.SetProtocol<game_c2s_talisman_drop>(1294);
		Protocol.SetRequest<GameSprotoType.game_c2s_talisman_drop.request>(1294);
		Protocol.SetResponse<GameSprotoType.game_c2s_talisman_drop.response>(1294);
		Protocol.SetProtocol<game_c2s_talisman_recoin>(1296);
		Protocol.SetRequest<GameSprotoType.game_c2s_talisman_recoin.request>(1296);
		Protocol.SetResponse<GameSprotoType.game_c2s_talisman_recoin.response>(1296);
		Protocol.SetProtocol<game_c2s_talisman_up>(1293);
		Protocol.SetRequest<GameSprotoType.game_c2s_talisman_up.request>(1293);
		Protocol.SetResponse<GameSprotoType.game_c2s_talisman_up.response>(1293);
		// Tag 1885 is registered without a response type, in line with
		// game_c2s_talk_group_dismiss.has_response being false. The other talk_group kinds, 1882
		// to 1884, bind one, as does create_talk_group (1881).
		Protocol.SetProtocol<game_c2s_talk_group_dismiss>(1885);
		Protocol.SetRequest<GameSprotoType.game_c2s_talk_group_dismiss.request>(1885);
		Protocol.SetProtocol<game_c2s_talk_group_insert>(1882);
		Protocol.SetRequest<GameSprotoType.game_c2s_talk_group_insert.request>(1882);
		Protocol.SetResponse<GameSprotoType.game_c2s_talk_group_insert.response>(1882);
		Protocol.SetProtocol<game_c2s_talk_group_list>(1884);
		Protocol.SetRequest<GameSprotoType.game_c2s_talk_group_list.request>(1884);
		Protocol.SetResponse<GameSprotoType.game_c2s_talk_group_list.response>(1884);
		Protocol.SetProtocol<game_c2s_talk_group_remove>(1883);
		Protocol.SetRequest<GameSprotoType.game_c2s_talk_group_remove.request>(1883);
		Protocol.SetResponse<GameSprotoType.game_c2s_talk_group_remove.response>(1883);
		// Tag 1503 gets no SetResponse, matching game_c2s_task_timeout.has_response being false.
		Protocol.SetProtocol<game_c2s_task_timeout>(1503);
		Protocol.SetRequest<GameSprotoType.game_c2s_task_timeout.request>(1503);
		// tower_challenge (2030) and tower_quick_challenge (2031) are consecutive tags.
		Protocol.SetProtocol<game_c2s_tower_challenge>(2030);
		Protocol.SetRequest<GameSprotoType.game_c2s_tower_challenge.request>(2030);
		Protocol.SetResponse<GameSprotoType.game_c2s_tower_challenge.response>(2030);
		Protocol.SetProtocol<game_c2s_tower_quick_challenge>(2031);
		Protocol.SetRequest<GameSprotoType.game_c2s_tower_quick_challenge.request>(2031);
		Protocol.SetResponse<GameSprotoType.game_c2s_tower_quick_challenge.response>(2031);
		// Tag 1043 is bound with no response type, consistent with game_c2s_trans_to.has_response
		// being false. It sits between enter_map (1042) and load_map_ok (1044).
		Protocol.SetProtocol<game_c2s_trans_to>(1043);
		Protocol.SetRequest<GameSprotoType.game_c2s_trans_to.request>(1043);
		Protocol.SetProtocol<game_c2s_transfer_group_leader>(1608);
		Protocol.SetRequest<GameSprotoType.game_c2s_transfer_group_leader.request>(1608);
		Protocol.SetResponse<GameSprotoType.game_c2s_transfer_group_leader.response>(1608);
		Protocol.SetProtocol<game_c2s_unlock_goblin_box>(2207);
		Protocol.SetRequest<GameSprotoType.game_c2s_unlock_goblin_box.request>(2207);
		Protocol.SetResponse<GameSprotoType.game_c2s_unlock_goblin_box.response>(2207);
		Protocol.SetProtocol<game_c2s_unlock_light_effect>(1266);
		Protocol.SetRequest<GameSprotoType.game_c2s_unlock_light_effect.request>(1266);
		Protocol.SetResponse<GameSprotoType.game_c2s_unlock_light_effect.response>(1266);
		// unlock_package_cell (2101) falls between exchage_money (2100) and item_compose (2102);
		// compose_item is 2103.
		Protocol.SetProtocol<game_c2s_unlock_package_cell>(2101);
		Protocol.SetRequest<GameSprotoType.game_c2s_unlock_package_cell.request>(2101);
		Protocol.SetResponse<GameSprotoType.game_c2s_unlock_package_cell.response>(2101);
		Protocol.SetProtocol<game_c2s_unlock_pet_box>(1685);
		Protocol.SetRequest<GameSprotoType.game_c2s_unlock_pet_box.request>(1685);
		Protocol.SetResponse<GameSprotoType.game_c2s_unlock_pet_box.response>(1685);
		Protocol.SetProtocol<game_c2s_unlock_player_head>(2292);
		Protocol.SetRequest<GameSprotoType.game_c2s_unlock_player_head.request>(2292);
		Protocol.SetResponse<GameSprotoType.game_c2s_unlock_player_head.response>(2292);
		Protocol.SetProtocol<game_c2s_unlock_stall_booth>(1409);
		Protocol.SetRequest<GameSprotoType.game_c2s_unlock_stall_booth.request>(1409);
		Protocol.SetResponse<GameSprotoType.game_c2s_unlock_stall_booth.response>(1409);
		// upgrade_league_building (1853) belongs to the league run 1840 to 1864.
		Protocol.SetProtocol<game_c2s_upgrade_league_building>(1853);
		Protocol.SetRequest<GameSprotoType.game_c2s_upgrade_league_building.request>(1853);
		Protocol.SetResponse<GameSprotoType.game_c2s_upgrade_league_building.response>(1853);
		Protocol.SetProtocol<game_c2s_use_item>(1051);
		Protocol.SetRequest<GameSprotoType.game_c2s_use_item.request>(1051);
		Protocol.SetResponse<GameSprotoType.game_c2s_use_item.response>(1051);
		// Tag 1060 registers only a request type, matching game_c2s_use_skill.has_response being
		// false.
		Protocol.SetProtocol<game_c2s_use_skill>(1060);
		Protocol.SetRequest<GameSprotoType.game_c2s_use_skill.request>(1060);
		Protocol.SetProtocol<game_c2s_withdraw_item>(1263);
		Protocol.SetRequest<GameSprotoType.game_c2s_withdraw_item.request>(1263);
		Protocol.SetResponse<GameSprotoType.game_c2s_withdraw_item.response>(1263);
		// The last block binds 2240. The highest tag in this constructor is req_del_pk_val at
		// 2450, listed earlier by name order.
		Protocol.SetProtocol<game_c2s_world_boss_info>(2240);
		Protocol.SetRequest<GameSprotoType.game_c2s_world_boss_info.request>(2240);
		Protocol.SetResponse<GameSprotoType.game_c2s_world_boss_info.response>(2240);

    }


	/// <summary>
	/// Marker type for tag 1923. It has no fields, and its two members are compile-time constants,
	/// so game_c2s_1v1_challenge.Tag and has_response are read on the type without creating an
	/// instance.
	/// </summary>
	public class game_c2s_1v1_challenge
	{
		/// <summary>
		/// Must equal the literal 1923 passed to the three calls for this message in the
		/// constructor. Those calls do not read this constant, so changing one copy alone leaves
		/// them disagreeing.
		/// </summary>
		public const int Tag = 1923;
		/// <summary>
		/// True because the constructor calls SetResponse for 1923. In every marker, has_response
		/// must agree with whether its SetResponse call is present.
		/// </summary>
		public const bool has_response = true;
		/// <summary>
		/// The constructor is empty, so an instance carries nothing beyond its type; it is not
		/// called by the code shown.
		/// </summary>
		public game_c2s_1v1_challenge()
		{
		}
	}
	public class game_c2s_1v1_challenge_list
	{
		/// <summary>
		/// As a const, this value is copied into any code compiled against it. After a tag change,
		/// code in other assemblies that reads Tag must be rebuilt to see the new number.
		/// </summary>
		public const int Tag = 1921;
		public const bool has_response = true;
		public game_c2s_1v1_challenge_list()
		{
		}
	}
	public class game_c2s_1v1_skill_fit
	{
		public const int Tag = 1922;
		public const bool has_response = true;
		public game_c2s_1v1_skill_fit()
		{
		}
	}
	public class game_c2s_20v20_cancel_sign
	{
		public const int Tag = 1832;
		public const bool has_response = true;
		public game_c2s_20v20_cancel_sign()
		{
		}
	}
	public class game_c2s_20v20_confirm
	{
		public const int Tag = 1833;
		public const bool has_response = true;
		public game_c2s_20v20_confirm()
		{
		}
	}
	/// <summary>
	/// The first marker with has_response false. The constructor binds only SetProtocol and
	/// SetRequest for its tag 1820.
	/// </summary>
	public class game_c2s_20v20_info
	{
		public const int Tag = 1820;
		public const bool has_response = false;
		public game_c2s_20v20_info()
		{
		}
	}
	public class game_c2s_20v20_sign_in
	{
		public const int Tag = 1831;
		public const bool has_response = true;
		public game_c2s_20v20_sign_in()
		{
		}
	}
	public class game_c2s_20v20_sign_list
	{
		public const int Tag = 1830;
		public const bool has_response = true;
		public game_c2s_20v20_sign_list()
		{
		}
	}
	/// <summary>
	/// Marker for 1007. The "GM_commond" spelling has to match the GameSprotoType type used in the
	/// constructor, so it is kept as is.
	/// </summary>
	public class game_c2s_GM_commond
	{
		public const int Tag = 1007;
		public const bool has_response = true;
		public game_c2s_GM_commond()
		{
		}
	}
	public class game_c2s_accept_task
	{
		public const int Tag = 1500;
		public const bool has_response = true;
		public game_c2s_accept_task()
		{
		}
	}
	public class game_c2s_active_equip_suit
	{
		public const int Tag = 1260;
		public const bool has_response = true;
		public game_c2s_active_equip_suit()
		{
		}
	}
	public class game_c2s_active_title
	{
		public const int Tag = 2040;
		public const bool has_response = true;
		public game_c2s_active_title()
		{
		}
	}
	public class game_c2s_activity_boss_list
	{
		public const int Tag = 1810;
		public const bool has_response = true;
		public game_c2s_activity_boss_list()
		{
		}
	}
	public class game_c2s_activity_challenge
	{
		public const int Tag = 2321;
		public const bool has_response = true;
		public game_c2s_activity_challenge()
		{
		}
	}
	public class game_c2s_activity_list
	{
		public const int Tag = 2250;
		public const bool has_response = true;
		public game_c2s_activity_list()
		{
		}
	}
	public class game_c2s_add_league_money
	{
		public const int Tag = 1863;
		public const bool has_response = true;
		public game_c2s_add_league_money()
		{
		}
	}
	public class game_c2s_add_socail_extra
	{
		public const int Tag = 1527;
		public const bool has_response = true;
		public game_c2s_add_socail_extra()
		{
		}
	}
	public class game_c2s_add_socail_relate
	{
		public const int Tag = 1520;
		public const bool has_response = true;
		public game_c2s_add_socail_relate()
		{
		}
	}
	public class game_c2s_agree_group_apply
	{
		public const int Tag = 1605;
		public const bool has_response = true;
		public game_c2s_agree_group_apply()
		{
		}
	}
	public class game_c2s_agree_group_map
	{
		public const int Tag = 1614;
		public const bool has_response = true;
		public game_c2s_agree_group_map()
		{
		}
	}
	public class game_c2s_alcohol_anwser
	{
		public const int Tag = 2051;
		public const bool has_response = true;
		public game_c2s_alcohol_anwser()
		{
		}
	}
	public class game_c2s_alcohol_commit
	{
		public const int Tag = 2050;
		public const bool has_response = true;
		public game_c2s_alcohol_commit()
		{
		}
	}
	public class game_c2s_answer_marry_question
	{
		public const int Tag = 2340;
		public const bool has_response = true;
		public game_c2s_answer_marry_question()
		{
		}
	}
	public class game_c2s_answer_primary_question
	{
		public const int Tag = 1910;
		public const bool has_response = true;
		public game_c2s_answer_primary_question()
		{
		}
	}
	public class game_c2s_answer_question
	{
		public const int Tag = 2411;
		public const bool has_response = true;
		public game_c2s_answer_question()
		{
		}
	}
	public class game_c2s_answer_senior_question
	{
		public const int Tag = 1911;
		public const bool has_response = true;
		public game_c2s_answer_senior_question()
		{
		}
	}
	public class game_c2s_apply_foe
	{
		public const int Tag = 1532;
		public const bool has_response = true;
		public game_c2s_apply_foe()
		{
		}
	}
	public class game_c2s_apply_group
	{
		public const int Tag = 1601;
		public const bool has_response = true;
		public game_c2s_apply_group()
		{
		}
	}
	public class game_c2s_apply_group_leader
	{
		public const int Tag = 1615;
		public const bool has_response = true;
		public game_c2s_apply_group_leader()
		{
		}
	}
	public class game_c2s_apply_league
	{
		public const int Tag = 1842;
		public const bool has_response = true;
		public game_c2s_apply_league()
		{
		}
	}
	public class game_c2s_ask_leave_map
	{
		public const int Tag = 1045;
		public const bool has_response = true;
		public game_c2s_ask_leave_map()
		{
		}
	}
	public class game_c2s_auction_bidder
	{
		public const int Tag = 1934;
		public const bool has_response = true;
		public game_c2s_auction_bidder()
		{
		}
	}
	public class game_c2s_auction_id_info_list
	{
		public const int Tag = 1938;
		public const bool has_response = true;
		public game_c2s_auction_id_info_list()
		{
		}
	}
	public class game_c2s_auction_info_list
	{
		public const int Tag = 1937;
		public const bool has_response = true;
		public game_c2s_auction_info_list()
		{
		}
	}
	public class game_c2s_auction_off_sale
	{
		public const int Tag = 1933;
		public const bool has_response = true;
		public game_c2s_auction_off_sale()
		{
		}
	}
	public class game_c2s_auction_on_sale
	{
		public const int Tag = 1932;
		public const bool has_response = true;
		public game_c2s_auction_on_sale()
		{
		}
	}
	public class game_c2s_beak_group
	{
		public const int Tag = 1612;
		public const bool has_response = true;
		public game_c2s_beak_group()
		{
		}
	}
	public class game_c2s_bind_item
	{
		public const int Tag = 1054;
		public const bool has_response = true;
		public game_c2s_bind_item()
		{
		}
	}
	public class game_c2s_bomb_cancel_sign
	{
		public const int Tag = 2432;
		public const bool has_response = true;
		public game_c2s_bomb_cancel_sign()
		{
		}
	}
	public class game_c2s_bomb_sign_in
	{
		public const int Tag = 2431;
		public const bool has_response = true;
		public game_c2s_bomb_sign_in()
		{
		}
	}
	public class game_c2s_boss2_list
	{
		public const int Tag = 2440;
		public const bool has_response = true;
		public game_c2s_boss2_list()
		{
		}
	}
	public class game_c2s_break_league
	{
		public const int Tag = 1841;
		public const bool has_response = true;
		public game_c2s_break_league()
		{
		}
	}
	/// <summary>
	/// Tag 1063 with has_response false; the constructor binds no response type for it.
	/// </summary>
	public class game_c2s_break_skill
	{
		public const int Tag = 1063;
		public const bool has_response = false;
		public game_c2s_break_skill()
		{
		}
	}
	public class game_c2s_buy_stall_item
	{
		public const int Tag = 1412;
		public const bool has_response = true;
		public game_c2s_buy_stall_item()
		{
		}
	}
	public class game_c2s_cancel_player_title
	{
		public const int Tag = 2042;
		public const bool has_response = true;
		public game_c2s_cancel_player_title()
		{
		}
	}
	public class game_c2s_cancel_queue
	{
		public const int Tag = 1015;
		public const bool has_response = true;
		public game_c2s_cancel_queue()
		{
		}
	}
	public class game_c2s_carry_buy_fill_goods
	{
		public const int Tag = 1954;
		public const bool has_response = true;
		public game_c2s_carry_buy_fill_goods()
		{
		}
	}
	public class game_c2s_carry_complete
	{
		public const int Tag = 1953;
		public const bool has_response = true;
		public game_c2s_carry_complete()
		{
		}
	}
	public class game_c2s_carry_fill_goods
	{
		public const int Tag = 1952;
		public const bool has_response = true;
		public game_c2s_carry_fill_goods()
		{
		}
	}
	public class game_c2s_carry_goods_help
	{
		public const int Tag = 1951;
		public const bool has_response = true;
		public game_c2s_carry_goods_help()
		{
		}
	}
	public class game_c2s_carry_info
	{
		public const int Tag = 1950;
		public const bool has_response = true;
		public game_c2s_carry_info()
		{
		}
	}
	public class game_c2s_change_group_limited_info
	{
		public const int Tag = 1603;
		public const bool has_response = true;
		public game_c2s_change_group_limited_info()
		{
		}
	}
	/// <summary>
	/// Tag 1660 with has_response false, the first of the five response-less tags in 1660 to 1668.
	/// </summary>
	public class game_c2s_change_pk_mode
	{
		public const int Tag = 1660;
		public const bool has_response = false;
		public game_c2s_change_pk_mode()
		{
		}
	}
	public class game_c2s_check_enter_map
	{
		public const int Tag = 1046;
		public const bool has_response = true;
		public game_c2s_check_enter_map()
		{
		}
	}
	public class game_c2s_check_use_item
	{
		public const int Tag = 1052;
		public const bool has_response = true;
		public game_c2s_check_use_item()
		{
		}
	}
	public class game_c2s_clear_apply_list
	{
		public const int Tag = 1606;
		public const bool has_response = true;
		public game_c2s_clear_apply_list()
		{
		}
	}
	public class game_c2s_clear_league_apply_list
	{
		public const int Tag = 1857;
		public const bool has_response = true;
		public game_c2s_clear_league_apply_list()
		{
		}
	}
	/// <summary>
	/// Tag 1621 with has_response false, the one response-less marker among the group tags.
	/// </summary>
	public class game_c2s_client_opreate
	{
		public const int Tag = 1621;
		public const bool has_response = false;
		public game_c2s_client_opreate()
		{
		}
	}
	public class game_c2s_commit_task
	{
		public const int Tag = 1501;
		public const bool has_response = true;
		public game_c2s_commit_task()
		{
		}
	}
	public class game_c2s_compose_item
	{
		public const int Tag = 2103;
		public const bool has_response = true;
		public game_c2s_compose_item()
		{
		}
	}
	public class game_c2s_confirm_del_social_extra
	{
		public const int Tag = 1531;
		public const bool has_response = true;
		public game_c2s_confirm_del_social_extra()
		{
		}
	}
	public class game_c2s_confirm_leave_map
	{
		public const int Tag = 1047;
		public const bool has_response = true;
		public game_c2s_confirm_leave_map()
		{
		}
	}
	public class game_c2s_confirm_quit_group
	{
		public const int Tag = 1619;
		public const bool has_response = true;
		public game_c2s_confirm_quit_group()
		{
		}
	}
	public class game_c2s_confirm_social_extra
	{
		public const int Tag = 1529;
		public const bool has_response = true;
		public game_c2s_confirm_social_extra()
		{
		}
	}
	public class game_c2s_confirt_enter_pvp
	{
		public const int Tag = 1714;
		public const bool has_response = true;
		public game_c2s_confirt_enter_pvp()
		{
		}
	}
	public class game_c2s_create_group
	{
		public const int Tag = 1600;
		public const bool has_response = true;
		public game_c2s_create_group()
		{
		}
	}
	public class game_c2s_create_league
	{
		public const int Tag = 1840;
		public const bool has_response = true;
		public game_c2s_create_league()
		{
		}
	}
	/// <summary>
	/// Marker for 1858, whose has_response is true despite the "_resp" in its name. The constructor
	/// binds both a request and a response type for it.
	/// </summary>
	public class game_c2s_create_league_resp
	{
		public const int Tag = 1858;
		public const bool has_response = true;
		public game_c2s_create_league_resp()
		{
		}
	}
	public class game_c2s_create_role
	{
		public const int Tag = 1030;
		public const bool has_response = true;
		public game_c2s_create_role()
		{
		}
	}
	public class game_c2s_create_talk_group
	{
		public const int Tag = 1881;
		public const bool has_response = true;
		public game_c2s_create_talk_group()
		{
		}
	}
	public class game_c2s_deal_group_leader_apply
	{
		public const int Tag = 1616;
		public const bool has_response = true;
		public game_c2s_deal_group_leader_apply()
		{
		}
	}
	public class game_c2s_deal_league_apply
	{
		public const int Tag = 1844;
		public const bool has_response = true;
		public game_c2s_deal_league_apply()
		{
		}
	}
	public class game_c2s_deal_league_invite
	{
		public const int Tag = 1852;
		public const bool has_response = true;
		public game_c2s_deal_league_invite()
		{
		}
	}
	public class game_c2s_decompose_item
	{
		public const int Tag = 1055;
		public const bool has_response = true;
		public game_c2s_decompose_item()
		{
		}
	}
	/// <summary>
	/// Tag 1534 with has_response false, unlike the other two foe markers (1532 and 1533).
	/// </summary>
	public class game_c2s_del_foe
	{
		public const int Tag = 1534;
		public const bool has_response = false;
		public game_c2s_del_foe()
		{
		}
	}
	public class game_c2s_del_socail_extra
	{
		public const int Tag = 1528;
		public const bool has_response = true;
		public game_c2s_del_socail_extra()
		{
		}
	}
	public class game_c2s_del_social_relate
	{
		public const int Tag = 1521;
		public const bool has_response = true;
		public game_c2s_del_social_relate()
		{
		}
	}
	public class game_c2s_delete_mail
	{
		public const int Tag = 1511;
		public const bool has_response = true;
		public game_c2s_delete_mail()
		{
		}
	}
	public class game_c2s_deposit_item
	{
		public const int Tag = 1262;
		public const bool has_response = true;
		public game_c2s_deposit_item()
		{
		}
	}
	public class game_c2s_destroy_item
	{
		public const int Tag = 1053;
		public const bool has_response = true;
		public game_c2s_destroy_item()
		{
		}
	}
	public class game_c2s_do_foe
	{
		public const int Tag = 1533;
		public const bool has_response = true;
		public game_c2s_do_foe()
		{
		}
	}
	public class game_c2s_do_gs_commond
	{
		public const int Tag = 1668;
		public const bool has_response = true;
		public game_c2s_do_gs_commond()
		{
		}
	}
	public class game_c2s_do_sweep
	{
		public const int Tag = 2390;
		public const bool has_response = true;
		public game_c2s_do_sweep()
		{
		}
	}
	public class game_c2s_do_xmaterial
	{
		public const int Tag = 2311;
		public const bool has_response = true;
		public game_c2s_do_xmaterial()
		{
		}
	}
	/// <summary>
	/// Tag 1662 with has_response false; no SetResponse is made for it.
	/// </summary>
	public class game_c2s_do_zone_commond
	{
		public const int Tag = 1662;
		public const bool has_response = false;
		public game_c2s_do_zone_commond()
		{
		}
	}
	public class game_c2s_draw_everyday_lottery
	{
		public const int Tag = 1942;
		public const bool has_response = true;
		public game_c2s_draw_everyday_lottery()
		{
		}
	}
	public class game_c2s_enter_gameworld
	{
		public const int Tag = 1035;
		public const bool has_response = true;
		public game_c2s_enter_gameworld()
		{
		}
	}
	public class game_c2s_enter_map
	{
		public const int Tag = 1042;
		public const bool has_response = true;
		public game_c2s_enter_map()
		{
		}
	}
	public class game_c2s_enter_queue
	{
		public const int Tag = 1013;
		public const bool has_response = true;
		public game_c2s_enter_queue()
		{
		}
	}
	public class game_c2s_enter_rank
	{
		public const int Tag = 1004;
		public const bool has_response = true;
		public game_c2s_enter_rank()
		{
		}
	}
	public class game_c2s_equip_all_strengthen
	{
		public const int Tag = 1264;
		public const bool has_response = true;
		public game_c2s_equip_all_strengthen()
		{
		}
	}
	public class game_c2s_equip_appraisal
	{
		public const int Tag = 1253;
		public const bool has_response = true;
		public game_c2s_equip_appraisal()
		{
		}
	}
	public class game_c2s_equip_breach
	{
		public const int Tag = 1255;
		public const bool has_response = true;
		public game_c2s_equip_breach()
		{
		}
	}
	public class game_c2s_equip_decompose
	{
		public const int Tag = 1257;
		public const bool has_response = true;
		public game_c2s_equip_decompose()
		{
		}
	}
	public class game_c2s_equip_drop
	{
		public const int Tag = 1251;
		public const bool has_response = true;
		public game_c2s_equip_drop()
		{
		}
	}
	public class game_c2s_equip_recast
	{
		public const int Tag = 1258;
		public const bool has_response = true;
		public game_c2s_equip_recast()
		{
		}
	}
	public class game_c2s_equip_recast_replace
	{
		public const int Tag = 1259;
		public const bool has_response = true;
		public game_c2s_equip_recast_replace()
		{
		}
	}
	public class game_c2s_equip_repair
	{
		public const int Tag = 1256;
		public const bool has_response = true;
		public game_c2s_equip_repair()
		{
		}
	}
	public class game_c2s_equip_strengthen
	{
		public const int Tag = 1252;
		public const bool has_response = true;
		public game_c2s_equip_strengthen()
		{
		}
	}
	public class game_c2s_equip_up
	{
		public const int Tag = 1250;
		public const bool has_response = true;
		public game_c2s_equip_up()
		{
		}
	}
	public class game_c2s_equip_wash
	{
		public const int Tag = 1254;
		public const bool has_response = true;
		public game_c2s_equip_wash()
		{
		}
	}
	public class game_c2s_equip_wash_replace
	{
		public const int Tag = 1268;
		public const bool has_response = true;
		public game_c2s_equip_wash_replace()
		{
		}
	}
	public class game_c2s_everyday_lottery_sigh
	{
		public const int Tag = 1948;
		public const bool has_response = true;
		public game_c2s_everyday_lottery_sigh()
		{
		}
	}
	public class game_c2s_exchage_money
	{
		public const int Tag = 2100;
		public const bool has_response = true;
		public game_c2s_exchage_money()
		{
		}
	}
	public class game_c2s_exit_senior_question
	{
		public const int Tag = 1913;
		public const bool has_response = true;
		public game_c2s_exit_senior_question()
		{
		}
	}
	public class game_c2s_fashion_extend
	{
		public const int Tag = 1801;
		public const bool has_response = true;
		public game_c2s_fashion_extend()
		{
		}
	}
	public class game_c2s_fashion_level_up
	{
		public const int Tag = 1804;
		public const bool has_response = true;
		public game_c2s_fashion_level_up()
		{
		}
	}
	public class game_c2s_fashion_takeoff
	{
		public const int Tag = 1802;
		public const bool has_response = true;
		public game_c2s_fashion_takeoff()
		{
		}
	}
	public class game_c2s_fashion_takeon
	{
		public const int Tag = 1803;
		public const bool has_response = true;
		public game_c2s_fashion_takeon()
		{
		}
	}
	public class game_c2s_fashion_unlock
	{
		public const int Tag = 1800;
		public const bool has_response = true;
		public game_c2s_fashion_unlock()
		{
		}
	}
	public class game_c2s_first_fight_data
	{
		public const int Tag = 2070;
		public const bool has_response = true;
		public game_c2s_first_fight_data()
		{
		}
	}
	public class game_c2s_fit_skill
	{
		public const int Tag = 1064;
		public const bool has_response = true;
		public game_c2s_fit_skill()
		{
		}
	}
	public class game_c2s_get_1v1_history_list
	{
		public const int Tag = 1925;
		public const bool has_response = true;
		public game_c2s_get_1v1_history_list()
		{
		}
	}
	public class game_c2s_get_3day_online_reward
	{
		public const int Tag = 1945;
		public const bool has_response = true;
		public game_c2s_get_3day_online_reward()
		{
		}
	}
	public class game_c2s_get_7day_login_reward
	{
		public const int Tag = 1946;
		public const bool has_response = true;
		public game_c2s_get_7day_login_reward()
		{
		}
	}
	public class game_c2s_get_achieve_award
	{
		public const int Tag = 2230;
		public const bool has_response = true;
		public game_c2s_get_achieve_award()
		{
		}
	}
	public class game_c2s_get_achieve_data
	{
		public const int Tag = 2231;
		public const bool has_response = true;
		public game_c2s_get_achieve_data()
		{
		}
	}
	public class game_c2s_get_active_point_reward
	{
		public const int Tag = 1721;
		public const bool has_response = true;
		public game_c2s_get_active_point_reward()
		{
		}
	}
	public class game_c2s_get_activity_data
	{
		public const int Tag = 2320;
		public const bool has_response = true;
		public game_c2s_get_activity_data()
		{
		}
	}
	public class game_c2s_get_aim_award
	{
		public const int Tag = 2000;
		public const bool has_response = true;
		public game_c2s_get_aim_award()
		{
		}
	}
	public class game_c2s_get_aim_base_info
	{
		public const int Tag = 2001;
		public const bool has_response = true;
		public game_c2s_get_aim_base_info()
		{
		}
	}
	public class game_c2s_get_aim_data
	{
		public const int Tag = 2003;
		public const bool has_response = true;
		public game_c2s_get_aim_data()
		{
		}
	}
	public class game_c2s_get_aim_total_award
	{
		public const int Tag = 2002;
		public const bool has_response = true;
		public game_c2s_get_aim_total_award()
		{
		}
	}
	public class game_c2s_get_auction_average_price
	{
		public const int Tag = 1940;
		public const bool has_response = true;
		public game_c2s_get_auction_average_price()
		{
		}
	}
	public class game_c2s_get_auction_bidder_list
	{
		public const int Tag = 1931;
		public const bool has_response = true;
		public game_c2s_get_auction_bidder_list()
		{
		}
	}
	public class game_c2s_get_auction_booth_list
	{
		public const int Tag = 1939;
		public const bool has_response = true;
		public game_c2s_get_auction_booth_list()
		{
		}
	}
	public class game_c2s_get_auction_list
	{
		public const int Tag = 1930;
		public const bool has_response = true;
		public game_c2s_get_auction_list()
		{
		}
	}
	public class game_c2s_get_auction_recently_list
	{
		public const int Tag = 1941;
		public const bool has_response = true;
		public game_c2s_get_auction_recently_list()
		{
		}
	}
	public class game_c2s_get_aution_info
	{
		public const int Tag = 1929;
		public const bool has_response = true;
		public game_c2s_get_aution_info()
		{
		}
	}
	public class game_c2s_get_bus_award
	{
		public const int Tag = 2282;
		public const bool has_response = true;
		public game_c2s_get_bus_award()
		{
		}
	}
	public class game_c2s_get_bus_data
	{
		public const int Tag = 2281;
		public const bool has_response = true;
		public game_c2s_get_bus_data()
		{
		}
	}
	public class game_c2s_get_cboss_info
	{
		public const int Tag = 2421;
		public const bool has_response = true;
		public game_c2s_get_cboss_info()
		{
		}
	}
	public class game_c2s_get_chat_group_uid
	{
		public const int Tag = 2361;
		public const bool has_response = true;
		public game_c2s_get_chat_group_uid()
		{
		}
	}
	public class game_c2s_get_cloud_shop_data
	{
		public const int Tag = 2330;
		public const bool has_response = true;
		public game_c2s_get_cloud_shop_data()
		{
		}
	}
	/// <summary>
	/// Tag 1040 with has_response false, the lowest tag of the map run up to 1047.
	/// </summary>
	public class game_c2s_get_drop
	{
		public const int Tag = 1040;
		public const bool has_response = false;
		public game_c2s_get_drop()
		{
		}
	}
	public class game_c2s_get_goblin_adventure_award
	{
		public const int Tag = 2209;
		public const bool has_response = true;
		public game_c2s_get_goblin_adventure_award()
		{
		}
	}
	public class game_c2s_get_goblin_adventure_tip
	{
		public const int Tag = 2215;
		public const bool has_response = true;
		public game_c2s_get_goblin_adventure_tip()
		{
		}
	}
	public class game_c2s_get_goblin_called_list
	{
		public const int Tag = 2217;
		public const bool has_response = true;
		public game_c2s_get_goblin_called_list()
		{
		}
	}
	public class game_c2s_get_goblin_data
	{
		public const int Tag = 2214;
		public const bool has_response = true;
		public game_c2s_get_goblin_data()
		{
		}
	}
	public class game_c2s_get_goblin_item_detail_info
	{
		public const int Tag = 2219;
		public const bool has_response = true;
		public game_c2s_get_goblin_item_detail_info()
		{
		}
	}
	public class game_c2s_get_goblin_travel_award
	{
		public const int Tag = 2211;
		public const bool has_response = true;
		public game_c2s_get_goblin_travel_award()
		{
		}
	}
	public class game_c2s_get_group_apply_list
	{
		public const int Tag = 1604;
		public const bool has_response = true;
		public game_c2s_get_group_apply_list()
		{
		}
	}
	public class game_c2s_get_group_list
	{
		public const int Tag = 1610;
		public const bool has_response = true;
		public game_c2s_get_group_list()
		{
		}
	}
	public class game_c2s_get_head_data
	{
		public const int Tag = 2290;
		public const bool has_response = true;
		public game_c2s_get_head_data()
		{
		}
	}
	public class game_c2s_get_league_event_list
	{
		public const int Tag = 1855;
		public const bool has_response = true;
		public game_c2s_get_league_event_list()
		{
		}
	}
	public class game_c2s_get_league_info
	{
		public const int Tag = 1856;
		public const bool has_response = true;
		public game_c2s_get_league_info()
		{
		}
	}
	public class game_c2s_get_league_list
	{
		public const int Tag = 1854;
		public const bool has_response = true;
		public game_c2s_get_league_list()
		{
		}
	}
	public class game_c2s_get_league_supply_list
	{
		public const int Tag = 1864;
		public const bool has_response = true;
		public game_c2s_get_league_supply_list()
		{
		}
	}
	public class game_c2s_get_leauge_auction_history
	{
		public const int Tag = 1935;
		public const bool has_response = true;
		public game_c2s_get_leauge_auction_history()
		{
		}
	}
	public class game_c2s_get_level_gift
	{
		public const int Tag = 1943;
		public const bool has_response = true;
		public game_c2s_get_level_gift()
		{
		}
	}
	public class game_c2s_get_lottery_onekey_award
	{
		public const int Tag = 2371;
		public const bool has_response = true;
		public game_c2s_get_lottery_onekey_award()
		{
		}
	}
	public class game_c2s_get_mail_list
	{
		public const int Tag = 1891;
		public const bool has_response = true;
		public game_c2s_get_mail_list()
		{
		}
	}
	public class game_c2s_get_map_list
	{
		public const int Tag = 1041;
		public const bool has_response = true;
		public game_c2s_get_map_list()
		{
		}
	}
	public class game_c2s_get_market_info
	{
		public const int Tag = 1302;
		public const bool has_response = true;
		public game_c2s_get_market_info()
		{
		}
	}
	public class game_c2s_get_marry_time_list
	{
		public const int Tag = 2341;
		public const bool has_response = true;
		public game_c2s_get_marry_time_list()
		{
		}
	}
	public class game_c2s_get_mount_data
	{
		public const int Tag = 1693;
		public const bool has_response = true;
		public game_c2s_get_mount_data()
		{
		}
	}
	public class game_c2s_get_pet_formation_data
	{
		public const int Tag = 1686;
		public const bool has_response = true;
		public game_c2s_get_pet_formation_data()
		{
		}
	}
	public class game_c2s_get_player_auction_history
	{
		public const int Tag = 1936;
		public const bool has_response = true;
		public game_c2s_get_player_auction_history()
		{
		}
	}
	public class game_c2s_get_player_social_info
	{
		public const int Tag = 1525;
		public const bool has_response = true;
		public game_c2s_get_player_social_info()
		{
		}
	}
	public class game_c2s_get_player_visual_data
	{
		public const int Tag = 1663;
		public const bool has_response = true;
		public game_c2s_get_player_visual_data()
		{
		}
	}
	public class game_c2s_get_pvp_first_reward
	{
		public const int Tag = 1716;
		public const bool has_response = true;
		public game_c2s_get_pvp_first_reward()
		{
		}
	}
	public class game_c2s_get_question_chest
	{
		public const int Tag = 1912;
		public const bool has_response = true;
		public game_c2s_get_question_chest()
		{
		}
	}
	public class game_c2s_get_queue_info
	{
		public const int Tag = 1014;
		public const bool has_response = true;
		public game_c2s_get_queue_info()
		{
		}
	}
	public class game_c2s_get_reach_data
	{
		public const int Tag = 2380;
		public const bool has_response = true;
		public game_c2s_get_reach_data()
		{
		}
	}
	public class game_c2s_get_reconnect_token
	{
		public const int Tag = 1012;
		public const bool has_response = true;
		public game_c2s_get_reconnect_token()
		{
		}
	}
	public class game_c2s_get_role_rank
	{
		public const int Tag = 1982;
		public const bool has_response = true;
		public game_c2s_get_role_rank()
		{
		}
	}
	public class game_c2s_get_share_data
	{
		public const int Tag = 2270;
		public const bool has_response = true;
		public game_c2s_get_share_data()
		{
		}
	}
	public class game_c2s_get_shop_server_bandata
	{
		public const int Tag = 1276;
		public const bool has_response = true;
		public game_c2s_get_shop_server_bandata()
		{
		}
	}
	public class game_c2s_get_social_expand_info
	{
		public const int Tag = 1523;
		public const bool has_response = true;
		public game_c2s_get_social_expand_info()
		{
		}
	}
	public class game_c2s_get_social_vary_info
	{
		public const int Tag = 1526;
		public const bool has_response = true;
		public game_c2s_get_social_vary_info()
		{
		}
	}
	public class game_c2s_get_stall_average_price
	{
		public const int Tag = 1411;
		public const bool has_response = true;
		public game_c2s_get_stall_average_price()
		{
		}
	}
	public class game_c2s_get_stall_deal_list
	{
		public const int Tag = 1410;
		public const bool has_response = true;
		public game_c2s_get_stall_deal_list()
		{
		}
	}
	public class game_c2s_get_stall_detail_booth_list
	{
		public const int Tag = 1402;
		public const bool has_response = true;
		public game_c2s_get_stall_detail_booth_list()
		{
		}
	}
	public class game_c2s_get_stall_detail_info
	{
		public const int Tag = 1401;
		public const bool has_response = true;
		public game_c2s_get_stall_detail_info()
		{
		}
	}
	public class game_c2s_get_stall_follow_detail_list
	{
		public const int Tag = 1403;
		public const bool has_response = true;
		public game_c2s_get_stall_follow_detail_list()
		{
		}
	}
	public class game_c2s_get_star_boss
	{
		public const int Tag = 2300;
		public const bool has_response = true;
		public game_c2s_get_star_boss()
		{
		}
	}
	public class game_c2s_get_stronger_award_by_id
	{
		public const int Tag = 1993;
		public const bool has_response = true;
		public game_c2s_get_stronger_award_by_id()
		{
		}
	}
	public class game_c2s_get_stronger_day_award
	{
		public const int Tag = 1992;
		public const bool has_response = true;
		public game_c2s_get_stronger_day_award()
		{
		}
	}
	public class game_c2s_get_title_data
	{
		public const int Tag = 2043;
		public const bool has_response = true;
		public game_c2s_get_title_data()
		{
		}
	}
	/// <summary>
	/// Tag 2280 with has_response false. The bus markers at 2281 and 2282 have it true.
	/// </summary>
	public class game_c2s_get_war_info
	{
		public const int Tag = 2280;
		public const bool has_response = false;
		public game_c2s_get_war_info()
		{
		}
	}
	public class game_c2s_get_xmaterial_list
	{
		public const int Tag = 2310;
		public const bool has_response = true;
		public game_c2s_get_xmaterial_list()
		{
		}
	}
	public class game_c2s_gift_exchange
	{
		public const int Tag = 2260;
		public const bool has_response = true;
		public game_c2s_gift_exchange()
		{
		}
	}
	public class game_c2s_give_up_goblin_adventure
	{
		public const int Tag = 2213;
		public const bool has_response = true;
		public game_c2s_give_up_goblin_adventure()
		{
		}
	}
	public class game_c2s_give_up_task
	{
		public const int Tag = 1502;
		public const bool has_response = true;
		public game_c2s_give_up_task()
		{
		}
	}
	public class game_c2s_goblin_adventure_commit
	{
		public const int Tag = 2216;
		public const bool has_response = true;
		public game_c2s_goblin_adventure_commit()
		{
		}
	}
	public class game_c2s_goblin_call
	{
		public const int Tag = 2201;
		public const bool has_response = true;
		public game_c2s_goblin_call()
		{
		}
	}
	public class game_c2s_goblin_decompose
	{
		public const int Tag = 2202;
		public const bool has_response = true;
		public game_c2s_goblin_decompose()
		{
		}
	}
	public class game_c2s_goblin_level_up
	{
		public const int Tag = 2208;
		public const bool has_response = true;
		public game_c2s_goblin_level_up()
		{
		}
	}
	public class game_c2s_goblin_lot
	{
		public const int Tag = 2204;
		public const bool has_response = true;
		public game_c2s_goblin_lot()
		{
		}
	}
	public class game_c2s_goblin_lot_sign
	{
		public const int Tag = 2218;
		public const bool has_response = true;
		public game_c2s_goblin_lot_sign()
		{
		}
	}
	public class game_c2s_goblin_rest
	{
		public const int Tag = 2206;
		public const bool has_response = true;
		public game_c2s_goblin_rest()
		{
		}
	}
	public class game_c2s_goblin_travel
	{
		public const int Tag = 2205;
		public const bool has_response = true;
		public game_c2s_goblin_travel()
		{
		}
	}
	public class game_c2s_goblin_wash
	{
		public const int Tag = 2203;
		public const bool has_response = true;
		public game_c2s_goblin_wash()
		{
		}
	}
	public class game_c2s_goblin_wash_save
	{
		public const int Tag = 2210;
		public const bool has_response = true;
		public game_c2s_goblin_wash_save()
		{
		}
	}
	public class game_c2s_group_cancel_follow
	{
		public const int Tag = 1618;
		public const bool has_response = true;
		public game_c2s_group_cancel_follow()
		{
		}
	}
	public class game_c2s_group_follow_me
	{
		public const int Tag = 1613;
		public const bool has_response = true;
		public game_c2s_group_follow_me()
		{
		}
	}
	public class game_c2s_hand_in_item
	{
		public const int Tag = 1272;
		public const bool has_response = true;
		public game_c2s_hand_in_item()
		{
		}
	}
	public class game_c2s_heart_beat
	{
		public const int Tag = 1005;
		public const bool has_response = true;
		public game_c2s_heart_beat()
		{
		}
	}
	public class game_c2s_hone_league_skill
	{
		public const int Tag = 1851;
		public const bool has_response = true;
		public game_c2s_hone_league_skill()
		{
		}
	}
	public class game_c2s_item_compose
	{
		public const int Tag = 2102;
		public const bool has_response = true;
		public game_c2s_item_compose()
		{
		}
	}
	public class game_c2s_join_group
	{
		public const int Tag = 1611;
		public const bool has_response = true;
		public game_c2s_join_group()
		{
		}
	}
	public class game_c2s_leage_war_info
	{
		public const int Tag = 2400;
		public const bool has_response = true;
		public game_c2s_leage_war_info()
		{
		}
	}
	public class game_c2s_league_call_up
	{
		public const int Tag = 1862;
		public const bool has_response = true;
		public game_c2s_league_call_up()
		{
		}
	}
	public class game_c2s_league_invite
	{
		public const int Tag = 1843;
		public const bool has_response = true;
		public game_c2s_league_invite()
		{
		}
	}
	public class game_c2s_league_kick
	{
		public const int Tag = 1845;
		public const bool has_response = true;
		public game_c2s_league_kick()
		{
		}
	}
	public class game_c2s_league_lite_info
	{
		public const int Tag = 2010;
		public const bool has_response = true;
		public game_c2s_league_lite_info()
		{
		}
	}
	public class game_c2s_league_member_list
	{
		public const int Tag = 1859;
		public const bool has_response = true;
		public game_c2s_league_member_list()
		{
		}
	}
	public class game_c2s_league_seven_get_task
	{
		public const int Tag = 1974;
		public const bool has_response = true;
		public game_c2s_league_seven_get_task()
		{
		}
	}
	public class game_c2s_league_seven_hate_list
	{
		public const int Tag = 1973;
		public const bool has_response = true;
		public game_c2s_league_seven_hate_list()
		{
		}
	}
	public class game_c2s_league_seven_result
	{
		public const int Tag = 1971;
		public const bool has_response = true;
		public game_c2s_league_seven_result()
		{
		}
	}
	public class game_c2s_league_seven_set_hate
	{
		public const int Tag = 1970;
		public const bool has_response = true;
		public game_c2s_league_seven_set_hate()
		{
		}
	}
	public class game_c2s_league_vote
	{
		public const int Tag = 1861;
		public const bool has_response = true;
		public game_c2s_league_vote()
		{
		}
	}
	public class game_c2s_league_war_team
	{
		public const int Tag = 2401;
		public const bool has_response = true;
		public game_c2s_league_war_team()
		{
		}
	}
	public class game_c2s_learn_pet_skill
	{
		public const int Tag = 1675;
		public const bool has_response = true;
		public game_c2s_learn_pet_skill()
		{
		}
	}
	public class game_c2s_leave_pvp
	{
		public const int Tag = 1715;
		public const bool has_response = true;
		public game_c2s_leave_pvp()
		{
		}
	}
	public class game_c2s_level_up_chengwei
	{
		public const int Tag = 2060;
		public const bool has_response = true;
		public game_c2s_level_up_chengwei()
		{
		}
	}
	public class game_c2s_level_up_fate
	{
		public const int Tag = 1696;
		public const bool has_response = true;
		public game_c2s_level_up_fate()
		{
		}
	}
	public class game_c2s_level_up_mount
	{
		public const int Tag = 1695;
		public const bool has_response = true;
		public game_c2s_level_up_mount()
		{
		}
	}
	public class game_c2s_level_up_ride_rank
	{
		public const int Tag = 1694;
		public const bool has_response = true;
		public game_c2s_level_up_ride_rank()
		{
		}
	}
	/// <summary>
	/// Tag 1044 with has_response false; the constructor binds only its request type.
	/// </summary>
	public class game_c2s_load_map_ok
	{
		public const int Tag = 1044;
		public const bool has_response = false;
		public game_c2s_load_map_ok()
		{
		}
	}
	/// <summary>
	/// Tag 2090 with has_response false, alone in the 2090s among these tags.
	/// </summary>
	public class game_c2s_log_report
	{
		public const int Tag = 2090;
		public const bool has_response = false;
		public game_c2s_log_report()
		{
		}
	}
	public class game_c2s_login
	{
		public const int Tag = 1002;
		public const bool has_response = true;
		public game_c2s_login()
		{
		}
	}
	public class game_c2s_logout
	{
		public const int Tag = 1016;
		public const bool has_response = true;
		public game_c2s_logout()
		{
		}
	}
	public class game_c2s_lucky_lottery
	{
		public const int Tag = 2370;
		public const bool has_response = true;
		public game_c2s_lucky_lottery()
		{
		}
	}
	public class game_c2s_manage_group_player
	{
		public const int Tag = 1607;
		public const bool has_response = true;
		public game_c2s_manage_group_player()
		{
		}
	}
	public class game_c2s_manual_level_up
	{
		public const int Tag = 2061;
		public const bool has_response = true;
		public game_c2s_manual_level_up()
		{
		}
	}
	public class game_c2s_market_buy_item
	{
		public const int Tag = 1300;
		public const bool has_response = true;
		public game_c2s_market_buy_item()
		{
		}
	}
	public class game_c2s_market_sell_item
	{
		public const int Tag = 1301;
		public const bool has_response = true;
		public game_c2s_market_sell_item()
		{
		}
	}
	public class game_c2s_mount_ride
	{
		public const int Tag = 1692;
		public const bool has_response = true;
		public game_c2s_mount_ride()
		{
		}
	}
	public class game_c2s_mount_takeoff
	{
		public const int Tag = 1691;
		public const bool has_response = true;
		public game_c2s_mount_takeoff()
		{
		}
	}
	public class game_c2s_mount_unlock
	{
		public const int Tag = 1690;
		public const bool has_response = true;
		public game_c2s_mount_unlock()
		{
		}
	}
	public class game_c2s_move_item
	{
		public const int Tag = 1270;
		public const bool has_response = true;
		public game_c2s_move_item()
		{
		}
	}
	public class game_c2s_near_group
	{
		public const int Tag = 1665;
		public const bool has_response = true;
		public game_c2s_near_group()
		{
		}
	}
	/// <summary>
	/// Tag 1664 with has_response false, next to near_group (1665), which has it true.
	/// </summary>
	public class game_c2s_near_player_list
	{
		public const int Tag = 1664;
		public const bool has_response = false;
		public game_c2s_near_player_list()
		{
		}
	}
	public class game_c2s_off_light_effect
	{
		public const int Tag = 1267;
		public const bool has_response = true;
		public game_c2s_off_light_effect()
		{
		}
	}
	public class game_c2s_offline_exp
	{
		public const int Tag = 2020;
		public const bool has_response = true;
		public game_c2s_offline_exp()
		{
		}
	}
	public class game_c2s_onekey_del_mail
	{
		public const int Tag = 1513;
		public const bool has_response = true;
		public game_c2s_onekey_del_mail()
		{
		}
	}
	public class game_c2s_onekey_mail_get
	{
		public const int Tag = 1512;
		public const bool has_response = true;
		public game_c2s_onekey_mail_get()
		{
		}
	}
	public class game_c2s_onekey_upgrade_passive_skill
	{
		public const int Tag = 1065;
		public const bool has_response = true;
		public game_c2s_onekey_upgrade_passive_skill()
		{
		}
	}
	public class game_c2s_package_data
	{
		public const int Tag = 1039;
		public const bool has_response = true;
		public game_c2s_package_data()
		{
		}
	}
	/// <summary>
	/// Holds 1001, the smallest Tag value among these markers.
	/// </summary>
	public class game_c2s_per_login
	{
		public const int Tag = 1001;
		public const bool has_response = true;
		public game_c2s_per_login()
		{
		}
	}
	public class game_c2s_pet_battle
	{
		public const int Tag = 1682;
		public const bool has_response = true;
		public game_c2s_pet_battle()
		{
		}
	}
	public class game_c2s_pet_box_to_package
	{
		public const int Tag = 1671;
		public const bool has_response = true;
		public game_c2s_pet_box_to_package()
		{
		}
	}
	public class game_c2s_pet_destroy
	{
		public const int Tag = 1679;
		public const bool has_response = true;
		public game_c2s_pet_destroy()
		{
		}
	}
	public class game_c2s_pet_develop
	{
		public const int Tag = 1672;
		public const bool has_response = true;
		public game_c2s_pet_develop()
		{
		}
	}
	public class game_c2s_pet_fomation_eye_restruct
	{
		public const int Tag = 1687;
		public const bool has_response = true;
		public game_c2s_pet_fomation_eye_restruct()
		{
		}
	}
	public class game_c2s_pet_fomation_eye_restruct_replace
	{
		public const int Tag = 1688;
		public const bool has_response = true;
		public game_c2s_pet_fomation_eye_restruct_replace()
		{
		}
	}
	public class game_c2s_pet_package_to_box
	{
		public const int Tag = 1670;
		public const bool has_response = true;
		public game_c2s_pet_package_to_box()
		{
		}
	}
	public class game_c2s_pet_rest
	{
		public const int Tag = 1683;
		public const bool has_response = true;
		public game_c2s_pet_rest()
		{
		}
	}
	public class game_c2s_pet_skill_lock
	{
		public const int Tag = 1677;
		public const bool has_response = true;
		public game_c2s_pet_skill_lock()
		{
		}
	}
	public class game_c2s_pet_skill_unlock
	{
		public const int Tag = 1678;
		public const bool has_response = true;
		public game_c2s_pet_skill_unlock()
		{
		}
	}
	public class game_c2s_pet_skill_upgrade
	{
		public const int Tag = 1676;
		public const bool has_response = true;
		public game_c2s_pet_skill_upgrade()
		{
		}
	}
	public class game_c2s_pet_upgrade
	{
		public const int Tag = 1681;
		public const bool has_response = true;
		public game_c2s_pet_upgrade()
		{
		}
	}
	public class game_c2s_pet_wash
	{
		public const int Tag = 1673;
		public const bool has_response = true;
		public game_c2s_pet_wash()
		{
		}
	}
	public class game_c2s_pet_wash_replace
	{
		public const int Tag = 1674;
		public const bool has_response = true;
		public game_c2s_pet_wash_replace()
		{
		}
	}
	/// <summary>
	/// Tag 1009, with has_response true, unlike ping_zone at 1010.
	/// </summary>
	public class game_c2s_ping_game
	{
		public const int Tag = 1009;
		public const bool has_response = true;
		public game_c2s_ping_game()
		{
		}
	}
	/// <summary>
	/// Tag 1010 with has_response false; only a request type is bound for it.
	/// </summary>
	public class game_c2s_ping_zone
	{
		public const int Tag = 1010;
		public const bool has_response = false;
		public game_c2s_ping_zone()
		{
		}
	}
	public class game_c2s_player_dalay_data
	{
		public const int Tag = 1036;
		public const bool has_response = true;
		public game_c2s_player_dalay_data()
		{
		}
	}
	/// <summary>
	/// Tag 1050 with has_response false. The item markers 1051 to 1056 have it true.
	/// </summary>
	public class game_c2s_player_move
	{
		public const int Tag = 1050;
		public const bool has_response = false;
		public game_c2s_player_move()
		{
		}
	}
	public class game_c2s_player_social
	{
		public const int Tag = 1038;
		public const bool has_response = true;
		public game_c2s_player_social()
		{
		}
	}
	public class game_c2s_query_info
	{
		public const int Tag = 1871;
		public const bool has_response = true;
		public game_c2s_query_info()
		{
		}
	}
	public class game_c2s_query_player_base_info
	{
		public const int Tag = 1890;
		public const bool has_response = true;
		public game_c2s_query_player_base_info()
		{
		}
	}
	public class game_c2s_query_player_status
	{
		public const int Tag = 1666;
		public const bool has_response = true;
		public game_c2s_query_player_status()
		{
		}
	}
	public class game_c2s_query_stuck_level
	{
		public const int Tag = 2080;
		public const bool has_response = true;
		public game_c2s_query_stuck_level()
		{
		}
	}
	public class game_c2s_quick_buy_item
	{
		public const int Tag = 1275;
		public const bool has_response = true;
		public game_c2s_quick_buy_item()
		{
		}
	}
	public class game_c2s_quit_group
	{
		public const int Tag = 1602;
		public const bool has_response = true;
		public game_c2s_quit_group()
		{
		}
	}
	public class game_c2s_quit_league
	{
		public const int Tag = 1846;
		public const bool has_response = true;
		public game_c2s_quit_league()
		{
		}
	}
	/// <summary>
	/// Tag 1303 with has_response false, the only market marker without a response.
	/// </summary>
	public class game_c2s_quit_market
	{
		public const int Tag = 1303;
		public const bool has_response = false;
		public game_c2s_quit_market()
		{
		}
	}
	public class game_c2s_rank_data
	{
		public const int Tag = 1981;
		public const bool has_response = true;
		public game_c2s_rank_data()
		{
		}
	}
	public class game_c2s_rank_list
	{
		public const int Tag = 1980;
		public const bool has_response = true;
		public game_c2s_rank_list()
		{
		}
	}
	public class game_c2s_read_mail
	{
		public const int Tag = 1510;
		public const bool has_response = true;
		public game_c2s_read_mail()
		{
		}
	}
	public class game_c2s_receive_online_reward
	{
		public const int Tag = 1310;
		public const bool has_response = true;
		public game_c2s_receive_online_reward()
		{
		}
	}
	public class game_c2s_reconnect
	{
		public const int Tag = 1011;
		public const bool has_response = true;
		public game_c2s_reconnect()
		{
		}
	}
	public class game_c2s_recycle_item
	{
		public const int Tag = 1056;
		public const bool has_response = true;
		public game_c2s_recycle_item()
		{
		}
	}
	public class game_c2s_refresh_1v1_list
	{
		public const int Tag = 1924;
		public const bool has_response = true;
		public game_c2s_refresh_1v1_list()
		{
		}
	}
	public class game_c2s_refuse_group_apply
	{
		public const int Tag = 1617;
		public const bool has_response = true;
		public game_c2s_refuse_group_apply()
		{
		}
	}
	public class game_c2s_req_del_pk_val
	{
		public const int Tag = 2450;
		public const bool has_response = true;
		public game_c2s_req_del_pk_val()
		{
		}
	}
	/// <summary>
	/// Tag 1667 with has_response false, the last response-less tag in 1660 to 1668.
	/// </summary>
	public class game_c2s_req_relive
	{
		public const int Tag = 1667;
		public const bool has_response = false;
		public game_c2s_req_relive()
		{
		}
	}
	public class game_c2s_request_battle_list
	{
		public const int Tag = 1711;
		public const bool has_response = true;
		public game_c2s_request_battle_list()
		{
		}
	}
	/// <summary>
	/// Tag 1033 with has_response false, paired with request_leave_ob at 1034.
	/// </summary>
	public class game_c2s_request_enter_ob
	{
		public const int Tag = 1033;
		public const bool has_response = false;
		public game_c2s_request_enter_ob()
		{
		}
	}
	/// <summary>
	/// Tag 1034 with has_response false, like its pair at 1033.
	/// </summary>
	public class game_c2s_request_leave_ob
	{
		public const int Tag = 1034;
		public const bool has_response = false;
		public game_c2s_request_leave_ob()
		{
		}
	}
	public class game_c2s_request_sign_in
	{
		public const int Tag = 1712;
		public const bool has_response = true;
		public game_c2s_request_sign_in()
		{
		}
	}
	public class game_c2s_request_sign_out
	{
		public const int Tag = 1713;
		public const bool has_response = true;
		public game_c2s_request_sign_out()
		{
		}
	}
	public class game_c2s_reset_1v1_challenge_time
	{
		public const int Tag = 1926;
		public const bool has_response = true;
		public game_c2s_reset_1v1_challenge_time()
		{
		}
	}
	public class game_c2s_reward_recover
	{
		public const int Tag = 1947;
		public const bool has_response = true;
		public game_c2s_reward_recover()
		{
		}
	}
	public class game_c2s_role_list
	{
		public const int Tag = 1032;
		public const bool has_response = true;
		public game_c2s_role_list()
		{
		}
	}
	public class game_c2s_save_client_data
	{
		public const int Tag = 1008;
		public const bool has_response = true;
		public game_c2s_save_client_data()
		{
		}
	}
	public class game_c2s_search_player_list
	{
		public const int Tag = 1524;
		public const bool has_response = true;
		public game_c2s_search_player_list()
		{
		}
	}
	public class game_c2s_select_role
	{
		public const int Tag = 1031;
		public const bool has_response = true;
		public game_c2s_select_role()
		{
		}
	}
	public class game_c2s_sell_item_to_system
	{
		public const int Tag = 1274;
		public const bool has_response = true;
		public game_c2s_sell_item_to_system()
		{
		}
	}
	/// <summary>
	/// Tag 1661 with has_response false; no response type is registered for it.
	/// </summary>
	public class game_c2s_send_ai_commond
	{
		public const int Tag = 1661;
		public const bool has_response = false;
		public game_c2s_send_ai_commond()
		{
		}
	}
	public class game_c2s_send_marry_invite
	{
		public const int Tag = 2343;
		public const bool has_response = true;
		public game_c2s_send_marry_invite()
		{
		}
	}
	public class game_c2s_send_message
	{
		public const int Tag = 1550;
		public const bool has_response = true;
		public game_c2s_send_message()
		{
		}
	}
	public class game_c2s_set_auto_fight
	{
		public const int Tag = 2220;
		public const bool has_response = true;
		public game_c2s_set_auto_fight()
		{
		}
	}
	public class game_c2s_set_fomation_eye_pet
	{
		public const int Tag = 1689;
		public const bool has_response = true;
		public game_c2s_set_fomation_eye_pet()
		{
		}
	}
	public class game_c2s_set_goblin_travel_begin_time
	{
		public const int Tag = 2212;
		public const bool has_response = true;
		public game_c2s_set_goblin_travel_begin_time()
		{
		}
	}
	public class game_c2s_set_group_auto_agree
	{
		public const int Tag = 1620;
		public const bool has_response = true;
		public game_c2s_set_group_auto_agree()
		{
		}
	}
	public class game_c2s_set_group_auto_map_agree
	{
		public const int Tag = 1630;
		public const bool has_response = true;
		public game_c2s_set_group_auto_map_agree()
		{
		}
	}
	public class game_c2s_set_group_auto_match
	{
		public const int Tag = 1609;
		public const bool has_response = true;
		public game_c2s_set_group_auto_match()
		{
		}
	}
	public class game_c2s_set_league_enounce
	{
		public const int Tag = 1847;
		public const bool has_response = true;
		public game_c2s_set_league_enounce()
		{
		}
	}
	public class game_c2s_set_league_name
	{
		public const int Tag = 1848;
		public const bool has_response = true;
		public game_c2s_set_league_name()
		{
		}
	}
	public class game_c2s_set_league_right
	{
		public const int Tag = 1849;
		public const bool has_response = true;
		public game_c2s_set_league_right()
		{
		}
	}
	public class game_c2s_set_league_title
	{
		public const int Tag = 1850;
		public const bool has_response = true;
		public game_c2s_set_league_title()
		{
		}
	}
	public class game_c2s_set_light_effect
	{
		public const int Tag = 1265;
		public const bool has_response = true;
		public game_c2s_set_light_effect()
		{
		}
	}
	public class game_c2s_set_light_effect_level
	{
		public const int Tag = 1261;
		public const bool has_response = true;
		public game_c2s_set_light_effect_level()
		{
		}
	}
	public class game_c2s_set_marry_time
	{
		public const int Tag = 2342;
		public const bool has_response = true;
		public game_c2s_set_marry_time()
		{
		}
	}
	public class game_c2s_set_pet_name
	{
		public const int Tag = 1680;
		public const bool has_response = true;
		public game_c2s_set_pet_name()
		{
		}
	}
	public class game_c2s_set_player_head
	{
		public const int Tag = 2291;
		public const bool has_response = true;
		public game_c2s_set_player_head()
		{
		}
	}
	public class game_c2s_set_player_title
	{
		public const int Tag = 2041;
		public const bool has_response = true;
		public game_c2s_set_player_title()
		{
		}
	}
	public class game_c2s_set_pushtoken
	{
		public const int Tag = 1003;
		public const bool has_response = true;
		public game_c2s_set_pushtoken()
		{
		}
	}
	public class game_c2s_set_ride_mount
	{
		public const int Tag = 1697;
		public const bool has_response = true;
		public game_c2s_set_ride_mount()
		{
		}
	}
	public class game_c2s_set_second_pet
	{
		public const int Tag = 1684;
		public const bool has_response = true;
		public game_c2s_set_second_pet()
		{
		}
	}
	public class game_c2s_shop_buy_item
	{
		public const int Tag = 1273;
		public const bool has_response = true;
		public game_c2s_shop_buy_item()
		{
		}
	}
	public class game_c2s_skill_learn
	{
		public const int Tag = 1061;
		public const bool has_response = true;
		public game_c2s_skill_learn()
		{
		}
	}
	public class game_c2s_skill_upgrade
	{
		public const int Tag = 1062;
		public const bool has_response = true;
		public game_c2s_skill_upgrade()
		{
		}
	}
	public class game_c2s_social_send_flower
	{
		public const int Tag = 1535;
		public const bool has_response = true;
		public game_c2s_social_send_flower()
		{
		}
	}
	public class game_c2s_social_send_item
	{
		public const int Tag = 1530;
		public const bool has_response = true;
		public game_c2s_social_send_item()
		{
		}
	}
	public class game_c2s_sort_packge
	{
		public const int Tag = 1271;
		public const bool has_response = true;
		public game_c2s_sort_packge()
		{
		}
	}
	public class game_c2s_special_shop_buy
	{
		public const int Tag = 1960;
		public const bool has_response = true;
		public game_c2s_special_shop_buy()
		{
		}
	}
	public class game_c2s_stall_buy_item
	{
		public const int Tag = 1405;
		public const bool has_response = true;
		public game_c2s_stall_buy_item()
		{
		}
	}
	public class game_c2s_stall_follow_operate
	{
		public const int Tag = 1404;
		public const bool has_response = true;
		public game_c2s_stall_follow_operate()
		{
		}
	}
	public class game_c2s_stall_id_info_list
	{
		public const int Tag = 1408;
		public const bool has_response = true;
		public game_c2s_stall_id_info_list()
		{
		}
	}
	public class game_c2s_stall_info_list
	{
		public const int Tag = 1400;
		public const bool has_response = true;
		public game_c2s_stall_info_list()
		{
		}
	}
	public class game_c2s_stall_off_sale
	{
		public const int Tag = 1407;
		public const bool has_response = true;
		public game_c2s_stall_off_sale()
		{
		}
	}
	public class game_c2s_stall_on_sale
	{
		public const int Tag = 1406;
		public const bool has_response = true;
		public game_c2s_stall_on_sale()
		{
		}
	}
	public class game_c2s_start_bonus
	{
		public const int Tag = 2360;
		public const bool has_response = true;
		public game_c2s_start_bonus()
		{
		}
	}
	public class game_c2s_start_league_vote
	{
		public const int Tag = 1860;
		public const bool has_response = true;
		public game_c2s_start_league_vote()
		{
		}
	}
	public class game_c2s_start_marry_party
	{
		public const int Tag = 2344;
		public const bool has_response = true;
		public game_c2s_start_marry_party()
		{
		}
	}
	public class game_c2s_stone_compose
	{
		public const int Tag = 1283;
		public const bool has_response = true;
		public game_c2s_stone_compose()
		{
		}
	}
	public class game_c2s_stone_drop
	{
		public const int Tag = 1282;
		public const bool has_response = true;
		public game_c2s_stone_drop()
		{
		}
	}
	public class game_c2s_stone_up
	{
		public const int Tag = 1281;
		public const bool has_response = true;
		public game_c2s_stone_up()
		{
		}
	}
	public class game_c2s_stone_upgrade
	{
		public const int Tag = 1284;
		public const bool has_response = true;
		public game_c2s_stone_upgrade()
		{
		}
	}
	public class game_c2s_store_package
	{
		public const int Tag = 1037;
		public const bool has_response = true;
		public game_c2s_store_package()
		{
		}
	}
	public class game_c2s_stronger_list
	{
		public const int Tag = 1990;
		public const bool has_response = true;
		public game_c2s_stronger_list()
		{
		}
	}
	public class game_c2s_sync_player
	{
		public const int Tag = 1006;
		public const bool has_response = true;
		public game_c2s_sync_player()
		{
		}
	}
	/// <summary>
	/// Tag 1701 with has_response false. It is the only tag in the 1700 to 1709 range among these
	/// markers.
	/// </summary>
	public class game_c2s_sync_zone_data
	{
		public const int Tag = 1701;
		public const bool has_response = false;
		public game_c2s_sync_zone_data()
		{
		}
	}
	public class game_c2s_talisman_appraise
	{
		public const int Tag = 1295;
		public const bool has_response = true;
		public game_c2s_talisman_appraise()
		{
		}
	}
	public class game_c2s_talisman_decompose
	{
		public const int Tag = 1297;
		public const bool has_response = true;
		public game_c2s_talisman_decompose()
		{
		}
	}
	public class game_c2s_talisman_drop
	{
		public const int Tag = 1294;
		public const bool has_response = true;
		public game_c2s_talisman_drop()
		{
		}
	}
	public class game_c2s_talisman_recoin
	{
		public const int Tag = 1296;
		public const bool has_response = true;
		public game_c2s_talisman_recoin()
		{
		}
	}
	public class game_c2s_talisman_up
	{
		public const int Tag = 1293;
		public const bool has_response = true;
		public game_c2s_talisman_up()
		{
		}
	}
	/// <summary>
	/// Tag 1885 with has_response false, the only talk_group marker without a response.
	/// </summary>
	public class game_c2s_talk_group_dismiss
	{
		public const int Tag = 1885;
		public const bool has_response = false;
		public game_c2s_talk_group_dismiss()
		{
		}
	}
	public class game_c2s_talk_group_insert
	{
		public const int Tag = 1882;
		public const bool has_response = true;
		public game_c2s_talk_group_insert()
		{
		}
	}
	public class game_c2s_talk_group_list
	{
		public const int Tag = 1884;
		public const bool has_response = true;
		public game_c2s_talk_group_list()
		{
		}
	}
	public class game_c2s_talk_group_remove
	{
		public const int Tag = 1883;
		public const bool has_response = true;
		public game_c2s_talk_group_remove()
		{
		}
	}
	/// <summary>
	/// Tag 1503 with has_response false, the only task marker without one.
	/// </summary>
	public class game_c2s_task_timeout
	{
		public const int Tag = 1503;
		public const bool has_response = false;
		public game_c2s_task_timeout()
		{
		}
	}
	public class game_c2s_tower_challenge
	{
		public const int Tag = 2030;
		public const bool has_response = true;
		public game_c2s_tower_challenge()
		{
		}
	}
	public class game_c2s_tower_quick_challenge
	{
		public const int Tag = 2031;
		public const bool has_response = true;
		public game_c2s_tower_quick_challenge()
		{
		}
	}
	/// <summary>
	/// Tag 1043 with has_response false, between enter_map (1042) and load_map_ok (1044).
	/// </summary>
	public class game_c2s_trans_to
	{
		public const int Tag = 1043;
		public const bool has_response = false;
		public game_c2s_trans_to()
		{
		}
	}
	public class game_c2s_transfer_group_leader
	{
		public const int Tag = 1608;
		public const bool has_response = true;
		public game_c2s_transfer_group_leader()
		{
		}
	}
	public class game_c2s_unlock_goblin_box
	{
		public const int Tag = 2207;
		public const bool has_response = true;
		public game_c2s_unlock_goblin_box()
		{
		}
	}
	public class game_c2s_unlock_light_effect
	{
		public const int Tag = 1266;
		public const bool has_response = true;
		public game_c2s_unlock_light_effect()
		{
		}
	}
	public class game_c2s_unlock_package_cell
	{
		public const int Tag = 2101;
		public const bool has_response = true;
		public game_c2s_unlock_package_cell()
		{
		}
	}
	public class game_c2s_unlock_pet_box
	{
		public const int Tag = 1685;
		public const bool has_response = true;
		public game_c2s_unlock_pet_box()
		{
		}
	}
	public class game_c2s_unlock_player_head
	{
		public const int Tag = 2292;
		public const bool has_response = true;
		public game_c2s_unlock_player_head()
		{
		}
	}
	public class game_c2s_unlock_stall_booth
	{
		public const int Tag = 1409;
		public const bool has_response = true;
		public game_c2s_unlock_stall_booth()
		{
		}
	}
	public class game_c2s_upgrade_league_building
	{
		public const int Tag = 1853;
		public const bool has_response = true;
		public game_c2s_upgrade_league_building()
		{
		}
	}
	public class game_c2s_use_item
	{
		public const int Tag = 1051;
		public const bool has_response = true;
		public game_c2s_use_item()
		{
		}
	}
	/// <summary>
	/// Tag 1060 with has_response false; break_skill (1063) is the other skill tag without a
	/// response.
	/// </summary>
	public class game_c2s_use_skill
	{
		public const int Tag = 1060;
		public const bool has_response = false;
		public game_c2s_use_skill()
		{
		}
	}
	public class game_c2s_withdraw_item
	{
		public const int Tag = 1263;
		public const bool has_response = true;
		public game_c2s_withdraw_item()
		{
		}
	}
	/// <summary>
	/// Last marker, for tag 2240. Adding a message means a new marker here, a matching SetProtocol
	/// and SetRequest block in the constructor, and a SetResponse only when has_response is true.
	/// </summary>
	public class game_c2s_world_boss_info
	{
		public const int Tag = 2240;
		public const bool has_response = true;
		public game_c2s_world_boss_info()
		{
		}
	}

}
