/*
 * Routes each decoded server reply to typed events. Response2Event takes the reply's protocol tag,
 * casts the generic Sproto response to that message's response type, and passes it to one per-tag
 * handler along with the RequestBase taken from userdata and the timeout flag. A handler such as
 * game_c2s_1v1_challenge wraps the request, the timeout flag and the reply in a response object.
 * It offers that object to the shared hook eh together with the tag's error event from ev. When eh
 * returns false, it raises the tag's parameterless success event and then its typed response
 * event. The static fields ev and eh are the shared state and must be set before the first reply
 * is routed.
 */
using Sproto;
using UnityEngine;

public static partial class GameResponse2EventConvertor
{
    /// <summary>
    /// Holds the events that handlers read for each tag: an error event handed to eh, a
    /// parameterless success event and a typed response event. Handlers read these at dispatch
    /// time, so a subscription added or removed on ev takes effect from the next routed reply.
    /// </summary>
    public static ResponseEvents ev;
    /// <summary>
    /// Decides for each reply whether the success path runs. Handlers call it with the tag's error
    /// event and the wrapped response, and raise success and response events only when it returns
    /// false. It is invoked directly with no null check, so it must be assigned before
    /// Response2Event sees a known tag; otherwise that call throws NullReferenceException.
    /// </summary>
    public static TryNotifyErrorHandle eh;

    /// <summary>
    /// Callback-shaped entry point. timeout flags a timed-out reply, tag picks the message,
    /// response is the decoded reply and userdata carries the originating RequestBase. Nothing is
    /// returned: results leave only through the events on ev. Exceptions from the casts, from eh or
    /// from subscribers propagate to whoever called this method.
    /// </summary>
    public static void Response2Event(bool timeout, int tag, SprotoTypeBase response, object userdata)
    {
        // A direct cast, not an as-cast. A null userdata gives a null rb, which handlers pass into
        // their wrapper. Any non-null object that is not a RequestBase throws InvalidCastException
        // here, before the tag is looked at, so even an unknown tag fails in that case.
        var rb = (RequestBase) userdata;
        // Each case casts the base response to the exact response type of its message. If the tag
        // and the concrete reply object disagree, that cast throws InvalidCastException. A null
        // response casts to null and reaches the handler unchanged. C# rejects duplicate case
        // labels at compile time, so a tag can map to one handler only. Cases follow handler
        // names, not tag values, so find a tag by searching for its number.
        switch (tag)
        {
            // Worked example: a reply with tag 1923 is cast to game_c2s_1v1_challenge.response and
            // handed to game_c2s_1v1_challenge. That handler wraps it in a
            // Game1v1ChallengeResponse and, if eh returns false, raises On1v1ChallengeSucceedEvt
            // and then On1v1ChallengeResponseEvt.
            case 1923:
                game_c2s_1v1_challenge(rb, timeout, (GameSprotoType.game_c2s_1v1_challenge.response) response);
                break;
            // Tags 1921 to 1926 all route to handlers whose names contain 1v1, but they are spread
            // across the switch by name. 1921, 1922 and 1923 sit here; 1924 is at
            // refresh_1v1_list, 1925 at get_1v1_history_list and 1926 at reset_1v1_challenge_time.
            case 1921:
                game_c2s_1v1_challenge_list(rb, timeout, (GameSprotoType.game_c2s_1v1_challenge_list.response) response);
                break;
            case 1922:
                game_c2s_1v1_skill_fit(rb, timeout, (GameSprotoType.game_c2s_1v1_skill_fit.response) response);
                break;
            // Tags 1830 to 1833 route to the 20v20 handlers. Here they appear in the order 1832,
            // 1833, 1831, 1830, so the position of a case says nothing about its tag value.
            case 1832:
                game_c2s_20v20_cancel_sign(rb, timeout, (GameSprotoType.game_c2s_20v20_cancel_sign.response) response);
                break;
            case 1833:
                game_c2s_20v20_confirm(rb, timeout, (GameSprotoType.game_c2s_20v20_confirm.response) response);
                break;
            case 1831:
                game_c2s_20v20_sign_in(rb, timeout, (GameSprotoType.game_c2s_20v20_sign_in.response) response);
                break;
            case 1830:
                game_c2s_20v20_sign_list(rb, timeout, (GameSprotoType.game_c2s_20v20_sign_list.response) response);
                break;
            case 1007:
                game_c2s_GM_commond(rb, timeout, (GameSprotoType.game_c2s_GM_commond.response) response);
                break;
            case 1500:
                game_c2s_accept_task(rb, timeout, (GameSprotoType.game_c2s_accept_task.response) response);
                break;
            case 1260:
                game_c2s_active_equip_suit(rb, timeout, (GameSprotoType.game_c2s_active_equip_suit.response) response);
                break;
            // Tags 2040 to 2043 route to the title handlers: active_title here, then
            // set_player_title at 2041, cancel_player_title at 2042 and get_title_data at 2043,
            // each listed under its own name further down.
            case 2040:
                game_c2s_active_title(rb, timeout, (GameSprotoType.game_c2s_active_title.response) response);
                break;
            case 1810:
                game_c2s_activity_boss_list(rb, timeout, (GameSprotoType.game_c2s_activity_boss_list.response) response);
                break;
            case 2321:
                game_c2s_activity_challenge(rb, timeout, (GameSprotoType.game_c2s_activity_challenge.response) response);
                break;
            // 2250 routes to game_c2s_activity_list, while 2320 (get_activity_data) and 2321
            // (activity_challenge) sit elsewhere under their names. A change to one activity
            // message leaves the other cases untouched.
            case 2250:
                game_c2s_activity_list(rb, timeout, (GameSprotoType.game_c2s_activity_list.response) response);
                break;
            case 1863:
                game_c2s_add_league_money(rb, timeout, (GameSprotoType.game_c2s_add_league_money.response) response);
                break;
            case 1527:
                game_c2s_add_socail_extra(rb, timeout, (GameSprotoType.game_c2s_add_socail_extra.response) response);
                break;
            case 1520:
                game_c2s_add_socail_relate(rb, timeout, (GameSprotoType.game_c2s_add_socail_relate.response) response);
                break;
            // Handlers with group in their names use tags 1600 to 1620, plus 1630 for
            // set_group_auto_map_agree and 1665 for near_group. The talk-group handlers use a
            // separate range, 1881 to 1884.
            case 1605:
                game_c2s_agree_group_apply(rb, timeout, (GameSprotoType.game_c2s_agree_group_apply.response) response);
                break;
            case 1614:
                game_c2s_agree_group_map(rb, timeout, (GameSprotoType.game_c2s_agree_group_map.response) response);
                break;
            case 2051:
                game_c2s_alcohol_anwser(rb, timeout, (GameSprotoType.game_c2s_alcohol_anwser.response) response);
                break;
            case 2050:
                game_c2s_alcohol_commit(rb, timeout, (GameSprotoType.game_c2s_alcohol_commit.response) response);
                break;
            case 2340:
                game_c2s_answer_marry_question(rb, timeout, (GameSprotoType.game_c2s_answer_marry_question.response) response);
                break;
            case 1910:
                game_c2s_answer_primary_question(rb, timeout, (GameSprotoType.game_c2s_answer_primary_question.response) response);
                break;
            case 2411:
                game_c2s_answer_question(rb, timeout, (GameSprotoType.game_c2s_answer_question.response) response);
                break;
            case 1911:
                game_c2s_answer_senior_question(rb, timeout, (GameSprotoType.game_c2s_answer_senior_question.response) response);
                break;
            case 1532:
                game_c2s_apply_foe(rb, timeout, (GameSprotoType.game_c2s_apply_foe.response) response);
                break;
            case 1601:
                game_c2s_apply_group(rb, timeout, (GameSprotoType.game_c2s_apply_group.response) response);
                break;
            case 1615:
                game_c2s_apply_group_leader(rb, timeout, (GameSprotoType.game_c2s_apply_group_leader.response) response);
                break;
            // League handlers take tags from 1840 to 1864, plus 2010 for league_lite_info. The war
            // handlers are separate: 2400 for leage_war_info and 2401 for league_war_team. 1970 to
            // 1974 route to the league_seven handlers.
            case 1842:
                game_c2s_apply_league(rb, timeout, (GameSprotoType.game_c2s_apply_league.response) response);
                break;
            // Map tags cluster from 1041 to 1047: get_map_list 1041, enter_map 1042, ask_leave_map
            // 1045, check_enter_map 1046 and confirm_leave_map 1047. There are no cases for 1043
            // or 1044, so replies with those tags reach the default branch.
            case 1045:
                game_c2s_ask_leave_map(rb, timeout, (GameSprotoType.game_c2s_ask_leave_map.response) response);
                break;
            // Auction tags run from 1929 (get_aution_info) to 1941 (get_auction_recently_list).
            // Both history handlers, 1935 and 1936, are in that range too.
            case 1934:
                game_c2s_auction_bidder(rb, timeout, (GameSprotoType.game_c2s_auction_bidder.response) response);
                break;
            case 1938:
                game_c2s_auction_id_info_list(rb, timeout, (GameSprotoType.game_c2s_auction_id_info_list.response) response);
                break;
            case 1937:
                game_c2s_auction_info_list(rb, timeout, (GameSprotoType.game_c2s_auction_info_list.response) response);
                break;
            case 1933:
                game_c2s_auction_off_sale(rb, timeout, (GameSprotoType.game_c2s_auction_off_sale.response) response);
                break;
            case 1932:
                game_c2s_auction_on_sale(rb, timeout, (GameSprotoType.game_c2s_auction_on_sale.response) response);
                break;
            case 1612:
                game_c2s_beak_group(rb, timeout, (GameSprotoType.game_c2s_beak_group.response) response);
                break;
            // Item tags run from 1051 to 1056: use_item, check_use_item, destroy_item, bind_item,
            // decompose_item and recycle_item. The package and inventory moves use 1270 to 1276
            // instead.
            case 1054:
                game_c2s_bind_item(rb, timeout, (GameSprotoType.game_c2s_bind_item.response) response);
                break;
            // Tag 2432 for cancelling comes before 2431 for signing in only because of name order;
            // each case stands alone, so the order has no effect on routing.
            case 2432:
                game_c2s_bomb_cancel_sign(rb, timeout, (GameSprotoType.game_c2s_bomb_cancel_sign.response) response);
                break;
            case 2431:
                game_c2s_bomb_sign_in(rb, timeout, (GameSprotoType.game_c2s_bomb_sign_in.response) response);
                break;
            case 2440:
                game_c2s_boss2_list(rb, timeout, (GameSprotoType.game_c2s_boss2_list.response) response);
                break;
            case 1841:
                game_c2s_break_league(rb, timeout, (GameSprotoType.game_c2s_break_league.response) response);
                break;
            case 1412:
                game_c2s_buy_stall_item(rb, timeout, (GameSprotoType.game_c2s_buy_stall_item.response) response);
                break;
            case 2042:
                game_c2s_cancel_player_title(rb, timeout, (GameSprotoType.game_c2s_cancel_player_title.response) response);
                break;
            case 1015:
                game_c2s_cancel_queue(rb, timeout, (GameSprotoType.game_c2s_cancel_queue.response) response);
                break;
            // Carry tags 1950 to 1954 are listed from highest to lowest because of their names.
            // Every tag in that range has its own case.
            case 1954:
                game_c2s_carry_buy_fill_goods(rb, timeout, (GameSprotoType.game_c2s_carry_buy_fill_goods.response) response);
                break;
            case 1953:
                game_c2s_carry_complete(rb, timeout, (GameSprotoType.game_c2s_carry_complete.response) response);
                break;
            case 1952:
                game_c2s_carry_fill_goods(rb, timeout, (GameSprotoType.game_c2s_carry_fill_goods.response) response);
                break;
            case 1951:
                game_c2s_carry_goods_help(rb, timeout, (GameSprotoType.game_c2s_carry_goods_help.response) response);
                break;
            case 1950:
                game_c2s_carry_info(rb, timeout, (GameSprotoType.game_c2s_carry_info.response) response);
                break;
            case 1603:
                game_c2s_change_group_limited_info(rb, timeout, (GameSprotoType.game_c2s_change_group_limited_info.response) response);
                break;
            case 1046:
                game_c2s_check_enter_map(rb, timeout, (GameSprotoType.game_c2s_check_enter_map.response) response);
                break;
            case 1052:
                game_c2s_check_use_item(rb, timeout, (GameSprotoType.game_c2s_check_use_item.response) response);
                break;
            case 1606:
                game_c2s_clear_apply_list(rb, timeout, (GameSprotoType.game_c2s_clear_apply_list.response) response);
                break;
            case 1857:
                game_c2s_clear_league_apply_list(rb, timeout, (GameSprotoType.game_c2s_clear_league_apply_list.response) response);
                break;
            case 1501:
                game_c2s_commit_task(rb, timeout, (GameSprotoType.game_c2s_commit_task.response) response);
                break;
            case 2103:
                game_c2s_compose_item(rb, timeout, (GameSprotoType.game_c2s_compose_item.response) response);
                break;
            case 1531:
                game_c2s_confirm_del_social_extra(rb, timeout, (GameSprotoType.game_c2s_confirm_del_social_extra.response) response);
                break;
            case 1047:
                game_c2s_confirm_leave_map(rb, timeout, (GameSprotoType.game_c2s_confirm_leave_map.response) response);
                break;
            case 1619:
                game_c2s_confirm_quit_group(rb, timeout, (GameSprotoType.game_c2s_confirm_quit_group.response) response);
                break;
            case 1529:
                game_c2s_confirm_social_extra(rb, timeout, (GameSprotoType.game_c2s_confirm_social_extra.response) response);
                break;
            case 1714:
                game_c2s_confirt_enter_pvp(rb, timeout, (GameSprotoType.game_c2s_confirt_enter_pvp.response) response);
                break;
            case 1600:
                game_c2s_create_group(rb, timeout, (GameSprotoType.game_c2s_create_group.response) response);
                break;
            case 1840:
                game_c2s_create_league(rb, timeout, (GameSprotoType.game_c2s_create_league.response) response);
                break;
            case 1858:
                game_c2s_create_league_resp(rb, timeout, (GameSprotoType.game_c2s_create_league_resp.response) response);
                break;
            // Role tags are 1030 create_role, 1031 select_role and 1032 role_list. Nearby low tags
            // cover per_login 1001, login 1002, reconnect 1011, get_reconnect_token 1012 and
            // logout 1016.
            case 1030:
                game_c2s_create_role(rb, timeout, (GameSprotoType.game_c2s_create_role.response) response);
                break;
            case 1881:
                game_c2s_create_talk_group(rb, timeout, (GameSprotoType.game_c2s_create_talk_group.response) response);
                break;
            case 1616:
                game_c2s_deal_group_leader_apply(rb, timeout, (GameSprotoType.game_c2s_deal_group_leader_apply.response) response);
                break;
            case 1844:
                game_c2s_deal_league_apply(rb, timeout, (GameSprotoType.game_c2s_deal_league_apply.response) response);
                break;
            case 1852:
                game_c2s_deal_league_invite(rb, timeout, (GameSprotoType.game_c2s_deal_league_invite.response) response);
                break;
            case 1055:
                game_c2s_decompose_item(rb, timeout, (GameSprotoType.game_c2s_decompose_item.response) response);
                break;
            case 1528:
                game_c2s_del_socail_extra(rb, timeout, (GameSprotoType.game_c2s_del_socail_extra.response) response);
                break;
            case 1521:
                game_c2s_del_social_relate(rb, timeout, (GameSprotoType.game_c2s_del_social_relate.response) response);
                break;
            case 1511:
                game_c2s_delete_mail(rb, timeout, (GameSprotoType.game_c2s_delete_mail.response) response);
                break;
            case 1262:
                game_c2s_deposit_item(rb, timeout, (GameSprotoType.game_c2s_deposit_item.response) response);
                break;
            case 1053:
                game_c2s_destroy_item(rb, timeout, (GameSprotoType.game_c2s_destroy_item.response) response);
                break;
            case 1533:
                game_c2s_do_foe(rb, timeout, (GameSprotoType.game_c2s_do_foe.response) response);
                break;
            case 1668:
                game_c2s_do_gs_commond(rb, timeout, (GameSprotoType.game_c2s_do_gs_commond.response) response);
                break;
            case 2390:
                game_c2s_do_sweep(rb, timeout, (GameSprotoType.game_c2s_do_sweep.response) response);
                break;
            case 2311:
                game_c2s_do_xmaterial(rb, timeout, (GameSprotoType.game_c2s_do_xmaterial.response) response);
                break;
            case 1942:
                game_c2s_draw_everyday_lottery(rb, timeout, (GameSprotoType.game_c2s_draw_everyday_lottery.response) response);
                break;
            // enter_gameworld uses 1035. The tags just after it route to player_dalay_data 1036,
            // store_package 1037, player_social 1038 and package_data 1039.
            case 1035:
                game_c2s_enter_gameworld(rb, timeout, (GameSprotoType.game_c2s_enter_gameworld.response) response);
                break;
            case 1042:
                game_c2s_enter_map(rb, timeout, (GameSprotoType.game_c2s_enter_map.response) response);
                break;
            // Queue tags are 1013 enter_queue, 1014 get_queue_info and 1015 cancel_queue. Like all
            // cases here, they just cast and forward.
            case 1013:
                game_c2s_enter_queue(rb, timeout, (GameSprotoType.game_c2s_enter_queue.response) response);
                break;
            case 1004:
                game_c2s_enter_rank(rb, timeout, (GameSprotoType.game_c2s_enter_rank.response) response);
                break;
            case 1264:
                game_c2s_equip_all_strengthen(rb, timeout, (GameSprotoType.game_c2s_equip_all_strengthen.response) response);
                break;
            // Equipment tags run from 1250 to 1259, plus 1264 for equip_all_strengthen and 1268
            // for equip_wash_replace. The light-effect, deposit and suit handlers fill 1260 to
            // 1267 in between.
            case 1253:
                game_c2s_equip_appraisal(rb, timeout, (GameSprotoType.game_c2s_equip_appraisal.response) response);
                break;
            case 1255:
                game_c2s_equip_breach(rb, timeout, (GameSprotoType.game_c2s_equip_breach.response) response);
                break;
            case 1257:
                game_c2s_equip_decompose(rb, timeout, (GameSprotoType.game_c2s_equip_decompose.response) response);
                break;
            case 1251:
                game_c2s_equip_drop(rb, timeout, (GameSprotoType.game_c2s_equip_drop.response) response);
                break;
            case 1258:
                game_c2s_equip_recast(rb, timeout, (GameSprotoType.game_c2s_equip_recast.response) response);
                break;
            case 1259:
                game_c2s_equip_recast_replace(rb, timeout, (GameSprotoType.game_c2s_equip_recast_replace.response) response);
                break;
            case 1256:
                game_c2s_equip_repair(rb, timeout, (GameSprotoType.game_c2s_equip_repair.response) response);
                break;
            case 1252:
                game_c2s_equip_strengthen(rb, timeout, (GameSprotoType.game_c2s_equip_strengthen.response) response);
                break;
            case 1250:
                game_c2s_equip_up(rb, timeout, (GameSprotoType.game_c2s_equip_up.response) response);
                break;
            case 1254:
                game_c2s_equip_wash(rb, timeout, (GameSprotoType.game_c2s_equip_wash.response) response);
                break;
            case 1268:
                game_c2s_equip_wash_replace(rb, timeout, (GameSprotoType.game_c2s_equip_wash_replace.response) response);
                break;
            case 1948:
                game_c2s_everyday_lottery_sigh(rb, timeout, (GameSprotoType.game_c2s_everyday_lottery_sigh.response) response);
                break;
            case 2100:
                game_c2s_exchage_money(rb, timeout, (GameSprotoType.game_c2s_exchage_money.response) response);
                break;
            case 1913:
                game_c2s_exit_senior_question(rb, timeout, (GameSprotoType.game_c2s_exit_senior_question.response) response);
                break;
            // Fashion tags are 1800 to 1804. Takeoff 1802 is listed before takeon 1803, and
            // level_up 1804 before takeoff, because the cases follow the names.
            case 1801:
                game_c2s_fashion_extend(rb, timeout, (GameSprotoType.game_c2s_fashion_extend.response) response);
                break;
            case 1804:
                game_c2s_fashion_level_up(rb, timeout, (GameSprotoType.game_c2s_fashion_level_up.response) response);
                break;
            case 1802:
                game_c2s_fashion_takeoff(rb, timeout, (GameSprotoType.game_c2s_fashion_takeoff.response) response);
                break;
            case 1803:
                game_c2s_fashion_takeon(rb, timeout, (GameSprotoType.game_c2s_fashion_takeon.response) response);
                break;
            case 1800:
                game_c2s_fashion_unlock(rb, timeout, (GameSprotoType.game_c2s_fashion_unlock.response) response);
                break;
            case 2070:
                game_c2s_first_fight_data(rb, timeout, (GameSprotoType.game_c2s_first_fight_data.response) response);
                break;
            case 1064:
                game_c2s_fit_skill(rb, timeout, (GameSprotoType.game_c2s_fit_skill.response) response);
                break;
            case 1925:
                game_c2s_get_1v1_history_list(rb, timeout, (GameSprotoType.game_c2s_get_1v1_history_list.response) response);
                break;
            // The reward-style tags around here are 1942 draw_everyday_lottery, 1943
            // get_level_gift, 1945, 1946, 1947 reward_recover and 1948 everyday_lottery_sigh.
            // There is no case for 1944, which therefore falls through to default.
            case 1945:
                game_c2s_get_3day_online_reward(rb, timeout, (GameSprotoType.game_c2s_get_3day_online_reward.response) response);
                break;
            case 1946:
                game_c2s_get_7day_login_reward(rb, timeout, (GameSprotoType.game_c2s_get_7day_login_reward.response) response);
                break;
            case 2230:
                game_c2s_get_achieve_award(rb, timeout, (GameSprotoType.game_c2s_get_achieve_award.response) response);
                break;
            case 2231:
                game_c2s_get_achieve_data(rb, timeout, (GameSprotoType.game_c2s_get_achieve_data.response) response);
                break;
            case 1721:
                game_c2s_get_active_point_reward(rb, timeout, (GameSprotoType.game_c2s_get_active_point_reward.response) response);
                break;
            case 2320:
                game_c2s_get_activity_data(rb, timeout, (GameSprotoType.game_c2s_get_activity_data.response) response);
                break;
            // Aim tags are 2000 to 2003. 2003 (get_aim_data) is listed before 2002
            // (get_aim_total_award) by name.
            case 2000:
                game_c2s_get_aim_award(rb, timeout, (GameSprotoType.game_c2s_get_aim_award.response) response);
                break;
            case 2001:
                game_c2s_get_aim_base_info(rb, timeout, (GameSprotoType.game_c2s_get_aim_base_info.response) response);
                break;
            case 2003:
                game_c2s_get_aim_data(rb, timeout, (GameSprotoType.game_c2s_get_aim_data.response) response);
                break;
            case 2002:
                game_c2s_get_aim_total_award(rb, timeout, (GameSprotoType.game_c2s_get_aim_total_award.response) response);
                break;
            case 1940:
                game_c2s_get_auction_average_price(rb, timeout, (GameSprotoType.game_c2s_get_auction_average_price.response) response);
                break;
            case 1931:
                game_c2s_get_auction_bidder_list(rb, timeout, (GameSprotoType.game_c2s_get_auction_bidder_list.response) response);
                break;
            case 1939:
                game_c2s_get_auction_booth_list(rb, timeout, (GameSprotoType.game_c2s_get_auction_booth_list.response) response);
                break;
            case 1930:
                game_c2s_get_auction_list(rb, timeout, (GameSprotoType.game_c2s_get_auction_list.response) response);
                break;
            case 1941:
                game_c2s_get_auction_recently_list(rb, timeout, (GameSprotoType.game_c2s_get_auction_recently_list.response) response);
                break;
            case 1929:
                game_c2s_get_aution_info(rb, timeout, (GameSprotoType.game_c2s_get_aution_info.response) response);
                break;
            case 2282:
                game_c2s_get_bus_award(rb, timeout, (GameSprotoType.game_c2s_get_bus_award.response) response);
                break;
            case 2281:
                game_c2s_get_bus_data(rb, timeout, (GameSprotoType.game_c2s_get_bus_data.response) response);
                break;
            case 2421:
                game_c2s_get_cboss_info(rb, timeout, (GameSprotoType.game_c2s_get_cboss_info.response) response);
                break;
            case 2361:
                game_c2s_get_chat_group_uid(rb, timeout, (GameSprotoType.game_c2s_get_chat_group_uid.response) response);
                break;
            case 2330:
                game_c2s_get_cloud_shop_data(rb, timeout, (GameSprotoType.game_c2s_get_cloud_shop_data.response) response);
                break;
            // Goblin tags run from 2201 (goblin_call) to 2219 (get_goblin_item_detail_info). They
            // are split between the get_goblin and goblin_ name groups, so search by number.
            case 2209:
                game_c2s_get_goblin_adventure_award(rb, timeout, (GameSprotoType.game_c2s_get_goblin_adventure_award.response) response);
                break;
            case 2215:
                game_c2s_get_goblin_adventure_tip(rb, timeout, (GameSprotoType.game_c2s_get_goblin_adventure_tip.response) response);
                break;
            case 2217:
                game_c2s_get_goblin_called_list(rb, timeout, (GameSprotoType.game_c2s_get_goblin_called_list.response) response);
                break;
            case 2214:
                game_c2s_get_goblin_data(rb, timeout, (GameSprotoType.game_c2s_get_goblin_data.response) response);
                break;
            case 2219:
                game_c2s_get_goblin_item_detail_info(rb, timeout, (GameSprotoType.game_c2s_get_goblin_item_detail_info.response) response);
                break;
            case 2211:
                game_c2s_get_goblin_travel_award(rb, timeout, (GameSprotoType.game_c2s_get_goblin_travel_award.response) response);
                break;
            case 1604:
                game_c2s_get_group_apply_list(rb, timeout, (GameSprotoType.game_c2s_get_group_apply_list.response) response);
                break;
            case 1610:
                game_c2s_get_group_list(rb, timeout, (GameSprotoType.game_c2s_get_group_list.response) response);
                break;
            case 2290:
                game_c2s_get_head_data(rb, timeout, (GameSprotoType.game_c2s_get_head_data.response) response);
                break;
            case 1855:
                game_c2s_get_league_event_list(rb, timeout, (GameSprotoType.game_c2s_get_league_event_list.response) response);
                break;
            case 1856:
                game_c2s_get_league_info(rb, timeout, (GameSprotoType.game_c2s_get_league_info.response) response);
                break;
            case 1854:
                game_c2s_get_league_list(rb, timeout, (GameSprotoType.game_c2s_get_league_list.response) response);
                break;
            case 1864:
                game_c2s_get_league_supply_list(rb, timeout, (GameSprotoType.game_c2s_get_league_supply_list.response) response);
                break;
            case 1935:
                game_c2s_get_leauge_auction_history(rb, timeout, (GameSprotoType.game_c2s_get_leauge_auction_history.response) response);
                break;
            case 1943:
                game_c2s_get_level_gift(rb, timeout, (GameSprotoType.game_c2s_get_level_gift.response) response);
                break;
            case 2371:
                game_c2s_get_lottery_onekey_award(rb, timeout, (GameSprotoType.game_c2s_get_lottery_onekey_award.response) response);
                break;
            // Mail tags are 1510 to 1513 (read, delete and the two onekey handlers), while
            // get_mail_list sits apart at 1891.
            case 1891:
                game_c2s_get_mail_list(rb, timeout, (GameSprotoType.game_c2s_get_mail_list.response) response);
                break;
            case 1041:
                game_c2s_get_map_list(rb, timeout, (GameSprotoType.game_c2s_get_map_list.response) response);
                break;
            // Market tags are 1300 buy, 1301 sell and 1302 get_market_info. The stall handlers use
            // 1400 to 1412 and the shop handlers 1273 to 1276.
            case 1302:
                game_c2s_get_market_info(rb, timeout, (GameSprotoType.game_c2s_get_market_info.response) response);
                break;
            case 2341:
                game_c2s_get_marry_time_list(rb, timeout, (GameSprotoType.game_c2s_get_marry_time_list.response) response);
                break;
            // Mount tags are 1690 to 1697. This includes level_up_fate at 1696 and set_ride_mount
            // at 1697, whose names do not say mount.
            case 1693:
                game_c2s_get_mount_data(rb, timeout, (GameSprotoType.game_c2s_get_mount_data.response) response);
                break;
            case 1686:
                game_c2s_get_pet_formation_data(rb, timeout, (GameSprotoType.game_c2s_get_pet_formation_data.response) response);
                break;
            case 1936:
                game_c2s_get_player_auction_history(rb, timeout, (GameSprotoType.game_c2s_get_player_auction_history.response) response);
                break;
            case 1525:
                game_c2s_get_player_social_info(rb, timeout, (GameSprotoType.game_c2s_get_player_social_info.response) response);
                break;
            case 1663:
                game_c2s_get_player_visual_data(rb, timeout, (GameSprotoType.game_c2s_get_player_visual_data.response) response);
                break;
            case 1716:
                game_c2s_get_pvp_first_reward(rb, timeout, (GameSprotoType.game_c2s_get_pvp_first_reward.response) response);
                break;
            case 1912:
                game_c2s_get_question_chest(rb, timeout, (GameSprotoType.game_c2s_get_question_chest.response) response);
                break;
            case 1014:
                game_c2s_get_queue_info(rb, timeout, (GameSprotoType.game_c2s_get_queue_info.response) response);
                break;
            case 2380:
                game_c2s_get_reach_data(rb, timeout, (GameSprotoType.game_c2s_get_reach_data.response) response);
                break;
            // Reconnect-related replies: 1011 routes to game_c2s_reconnect, and 1012 here routes
            // to the token handler.
            case 1012:
                game_c2s_get_reconnect_token(rb, timeout, (GameSprotoType.game_c2s_get_reconnect_token.response) response);
                break;
            case 1982:
                game_c2s_get_role_rank(rb, timeout, (GameSprotoType.game_c2s_get_role_rank.response) response);
                break;
            case 2270:
                game_c2s_get_share_data(rb, timeout, (GameSprotoType.game_c2s_get_share_data.response) response);
                break;
            case 1276:
                game_c2s_get_shop_server_bandata(rb, timeout, (GameSprotoType.game_c2s_get_shop_server_bandata.response) response);
                break;
            case 1523:
                game_c2s_get_social_expand_info(rb, timeout, (GameSprotoType.game_c2s_get_social_expand_info.response) response);
                break;
            case 1526:
                game_c2s_get_social_vary_info(rb, timeout, (GameSprotoType.game_c2s_get_social_vary_info.response) response);
                break;
            case 1411:
                game_c2s_get_stall_average_price(rb, timeout, (GameSprotoType.game_c2s_get_stall_average_price.response) response);
                break;
            case 1410:
                game_c2s_get_stall_deal_list(rb, timeout, (GameSprotoType.game_c2s_get_stall_deal_list.response) response);
                break;
            case 1402:
                game_c2s_get_stall_detail_booth_list(rb, timeout, (GameSprotoType.game_c2s_get_stall_detail_booth_list.response) response);
                break;
            case 1401:
                game_c2s_get_stall_detail_info(rb, timeout, (GameSprotoType.game_c2s_get_stall_detail_info.response) response);
                break;
            case 1403:
                game_c2s_get_stall_follow_detail_list(rb, timeout, (GameSprotoType.game_c2s_get_stall_follow_detail_list.response) response);
                break;
            case 2300:
                game_c2s_get_star_boss(rb, timeout, (GameSprotoType.game_c2s_get_star_boss.response) response);
                break;
            case 1993:
                game_c2s_get_stronger_award_by_id(rb, timeout, (GameSprotoType.game_c2s_get_stronger_award_by_id.response) response);
                break;
            case 1992:
                game_c2s_get_stronger_day_award(rb, timeout, (GameSprotoType.game_c2s_get_stronger_day_award.response) response);
                break;
            case 2043:
                game_c2s_get_title_data(rb, timeout, (GameSprotoType.game_c2s_get_title_data.response) response);
                break;
            case 2310:
                game_c2s_get_xmaterial_list(rb, timeout, (GameSprotoType.game_c2s_get_xmaterial_list.response) response);
                break;
            case 2260:
                game_c2s_gift_exchange(rb, timeout, (GameSprotoType.game_c2s_gift_exchange.response) response);
                break;
            case 2213:
                game_c2s_give_up_goblin_adventure(rb, timeout, (GameSprotoType.game_c2s_give_up_goblin_adventure.response) response);
                break;
            case 1502:
                game_c2s_give_up_task(rb, timeout, (GameSprotoType.game_c2s_give_up_task.response) response);
                break;
            case 2216:
                game_c2s_goblin_adventure_commit(rb, timeout, (GameSprotoType.game_c2s_goblin_adventure_commit.response) response);
                break;
            case 2201:
                game_c2s_goblin_call(rb, timeout, (GameSprotoType.game_c2s_goblin_call.response) response);
                break;
            case 2202:
                game_c2s_goblin_decompose(rb, timeout, (GameSprotoType.game_c2s_goblin_decompose.response) response);
                break;
            case 2208:
                game_c2s_goblin_level_up(rb, timeout, (GameSprotoType.game_c2s_goblin_level_up.response) response);
                break;
            case 2204:
                game_c2s_goblin_lot(rb, timeout, (GameSprotoType.game_c2s_goblin_lot.response) response);
                break;
            case 2218:
                game_c2s_goblin_lot_sign(rb, timeout, (GameSprotoType.game_c2s_goblin_lot_sign.response) response);
                break;
            case 2206:
                game_c2s_goblin_rest(rb, timeout, (GameSprotoType.game_c2s_goblin_rest.response) response);
                break;
            case 2205:
                game_c2s_goblin_travel(rb, timeout, (GameSprotoType.game_c2s_goblin_travel.response) response);
                break;
            case 2203:
                game_c2s_goblin_wash(rb, timeout, (GameSprotoType.game_c2s_goblin_wash.response) response);
                break;
            case 2210:
                game_c2s_goblin_wash_save(rb, timeout, (GameSprotoType.game_c2s_goblin_wash_save.response) response);
                break;
            case 1618:
                game_c2s_group_cancel_follow(rb, timeout, (GameSprotoType.game_c2s_group_cancel_follow.response) response);
                break;
            case 1613:
                game_c2s_group_follow_me(rb, timeout, (GameSprotoType.game_c2s_group_follow_me.response) response);
                break;
            case 1272:
                game_c2s_hand_in_item(rb, timeout, (GameSprotoType.game_c2s_hand_in_item.response) response);
                break;
            // Tag 1005 routes a heart_beat reply through the same wrap, eh and event steps as any
            // other message. If eh is unset, even this reply throws.
            case 1005:
                game_c2s_heart_beat(rb, timeout, (GameSprotoType.game_c2s_heart_beat.response) response);
                break;
            case 1851:
                game_c2s_hone_league_skill(rb, timeout, (GameSprotoType.game_c2s_hone_league_skill.response) response);
                break;
            case 2102:
                game_c2s_item_compose(rb, timeout, (GameSprotoType.game_c2s_item_compose.response) response);
                break;
            case 1611:
                game_c2s_join_group(rb, timeout, (GameSprotoType.game_c2s_join_group.response) response);
                break;
            case 2400:
                game_c2s_leage_war_info(rb, timeout, (GameSprotoType.game_c2s_leage_war_info.response) response);
                break;
            case 1862:
                game_c2s_league_call_up(rb, timeout, (GameSprotoType.game_c2s_league_call_up.response) response);
                break;
            case 1843:
                game_c2s_league_invite(rb, timeout, (GameSprotoType.game_c2s_league_invite.response) response);
                break;
            case 1845:
                game_c2s_league_kick(rb, timeout, (GameSprotoType.game_c2s_league_kick.response) response);
                break;
            case 2010:
                game_c2s_league_lite_info(rb, timeout, (GameSprotoType.game_c2s_league_lite_info.response) response);
                break;
            case 1859:
                game_c2s_league_member_list(rb, timeout, (GameSprotoType.game_c2s_league_member_list.response) response);
                break;
            // The league_seven handlers use 1970, 1971, 1973 and 1974. There is no case for 1972,
            // so a reply with that tag only reaches the default logging.
            case 1974:
                game_c2s_league_seven_get_task(rb, timeout, (GameSprotoType.game_c2s_league_seven_get_task.response) response);
                break;
            case 1973:
                game_c2s_league_seven_hate_list(rb, timeout, (GameSprotoType.game_c2s_league_seven_hate_list.response) response);
                break;
            case 1971:
                game_c2s_league_seven_result(rb, timeout, (GameSprotoType.game_c2s_league_seven_result.response) response);
                break;
            case 1970:
                game_c2s_league_seven_set_hate(rb, timeout, (GameSprotoType.game_c2s_league_seven_set_hate.response) response);
                break;
            case 1861:
                game_c2s_league_vote(rb, timeout, (GameSprotoType.game_c2s_league_vote.response) response);
                break;
            case 2401:
                game_c2s_league_war_team(rb, timeout, (GameSprotoType.game_c2s_league_war_team.response) response);
                break;
            case 1675:
                game_c2s_learn_pet_skill(rb, timeout, (GameSprotoType.game_c2s_learn_pet_skill.response) response);
                break;
            case 1715:
                game_c2s_leave_pvp(rb, timeout, (GameSprotoType.game_c2s_leave_pvp.response) response);
                break;
            case 2060:
                game_c2s_level_up_chengwei(rb, timeout, (GameSprotoType.game_c2s_level_up_chengwei.response) response);
                break;
            case 1696:
                game_c2s_level_up_fate(rb, timeout, (GameSprotoType.game_c2s_level_up_fate.response) response);
                break;
            case 1695:
                game_c2s_level_up_mount(rb, timeout, (GameSprotoType.game_c2s_level_up_mount.response) response);
                break;
            case 1694:
                game_c2s_level_up_ride_rank(rb, timeout, (GameSprotoType.game_c2s_level_up_ride_rank.response) response);
                break;
            case 1002:
                game_c2s_login(rb, timeout, (GameSprotoType.game_c2s_login.response) response);
                break;
            case 1016:
                game_c2s_logout(rb, timeout, (GameSprotoType.game_c2s_logout.response) response);
                break;
            case 2370:
                game_c2s_lucky_lottery(rb, timeout, (GameSprotoType.game_c2s_lucky_lottery.response) response);
                break;
            case 1607:
                game_c2s_manage_group_player(rb, timeout, (GameSprotoType.game_c2s_manage_group_player.response) response);
                break;
            case 2061:
                game_c2s_manual_level_up(rb, timeout, (GameSprotoType.game_c2s_manual_level_up.response) response);
                break;
            case 1300:
                game_c2s_market_buy_item(rb, timeout, (GameSprotoType.game_c2s_market_buy_item.response) response);
                break;
            case 1301:
                game_c2s_market_sell_item(rb, timeout, (GameSprotoType.game_c2s_market_sell_item.response) response);
                break;
            case 1692:
                game_c2s_mount_ride(rb, timeout, (GameSprotoType.game_c2s_mount_ride.response) response);
                break;
            case 1691:
                game_c2s_mount_takeoff(rb, timeout, (GameSprotoType.game_c2s_mount_takeoff.response) response);
                break;
            case 1690:
                game_c2s_mount_unlock(rb, timeout, (GameSprotoType.game_c2s_mount_unlock.response) response);
                break;
            case 1270:
                game_c2s_move_item(rb, timeout, (GameSprotoType.game_c2s_move_item.response) response);
                break;
            case 1665:
                game_c2s_near_group(rb, timeout, (GameSprotoType.game_c2s_near_group.response) response);
                break;
            case 1267:
                game_c2s_off_light_effect(rb, timeout, (GameSprotoType.game_c2s_off_light_effect.response) response);
                break;
            case 2020:
                game_c2s_offline_exp(rb, timeout, (GameSprotoType.game_c2s_offline_exp.response) response);
                break;
            case 1513:
                game_c2s_onekey_del_mail(rb, timeout, (GameSprotoType.game_c2s_onekey_del_mail.response) response);
                break;
            case 1512:
                game_c2s_onekey_mail_get(rb, timeout, (GameSprotoType.game_c2s_onekey_mail_get.response) response);
                break;
            case 1065:
                game_c2s_onekey_upgrade_passive_skill(rb, timeout, (GameSprotoType.game_c2s_onekey_upgrade_passive_skill.response) response);
                break;
            case 1039:
                game_c2s_package_data(rb, timeout, (GameSprotoType.game_c2s_package_data.response) response);
                break;
            case 1001:
                game_c2s_per_login(rb, timeout, (GameSprotoType.game_c2s_per_login.response) response);
                break;
            // Pet tags run from 1670 (pet_package_to_box) to 1689 (set_fomation_eye_pet). This
            // includes get_pet_formation_data at 1686 and the formation-eye handlers at 1687 and
            // 1688.
            case 1682:
                game_c2s_pet_battle(rb, timeout, (GameSprotoType.game_c2s_pet_battle.response) response);
                break;
            case 1671:
                game_c2s_pet_box_to_package(rb, timeout, (GameSprotoType.game_c2s_pet_box_to_package.response) response);
                break;
            case 1679:
                game_c2s_pet_destroy(rb, timeout, (GameSprotoType.game_c2s_pet_destroy.response) response);
                break;
            case 1672:
                game_c2s_pet_develop(rb, timeout, (GameSprotoType.game_c2s_pet_develop.response) response);
                break;
            case 1687:
                game_c2s_pet_fomation_eye_restruct(rb, timeout, (GameSprotoType.game_c2s_pet_fomation_eye_restruct.response) response);
                break;
            case 1688:
                game_c2s_pet_fomation_eye_restruct_replace(rb, timeout, (GameSprotoType.game_c2s_pet_fomation_eye_restruct_replace.response) response);
                break;
            case 1670:
                game_c2s_pet_package_to_box(rb, timeout, (GameSprotoType.game_c2s_pet_package_to_box.response) response);
                break;
            case 1683:
                game_c2s_pet_rest(rb, timeout, (GameSprotoType.game_c2s_pet_rest.response) response);
                break;
            case 1677:
                game_c2s_pet_skill_lock(rb, timeout, (GameSprotoType.game_c2s_pet_skill_lock.response) response);
                break;
            case 1678:
                game_c2s_pet_skill_unlock(rb, timeout, (GameSprotoType.game_c2s_pet_skill_unlock.response) response);
                break;
            case 1676:
                game_c2s_pet_skill_upgrade(rb, timeout, (GameSprotoType.game_c2s_pet_skill_upgrade.response) response);
                break;
            case 1681:
                game_c2s_pet_upgrade(rb, timeout, (GameSprotoType.game_c2s_pet_upgrade.response) response);
                break;
            case 1673:
                game_c2s_pet_wash(rb, timeout, (GameSprotoType.game_c2s_pet_wash.response) response);
                break;
            case 1674:
                game_c2s_pet_wash_replace(rb, timeout, (GameSprotoType.game_c2s_pet_wash_replace.response) response);
                break;
            // ping_game uses 1009, next to save_client_data 1008 and GM_commond 1007 in the low
            // range.
            case 1009:
                game_c2s_ping_game(rb, timeout, (GameSprotoType.game_c2s_ping_game.response) response);
                break;
            case 1036:
                game_c2s_player_dalay_data(rb, timeout, (GameSprotoType.game_c2s_player_dalay_data.response) response);
                break;
            case 1038:
                game_c2s_player_social(rb, timeout, (GameSprotoType.game_c2s_player_social.response) response);
                break;
            case 1871:
                game_c2s_query_info(rb, timeout, (GameSprotoType.game_c2s_query_info.response) response);
                break;
            case 1890:
                game_c2s_query_player_base_info(rb, timeout, (GameSprotoType.game_c2s_query_player_base_info.response) response);
                break;
            case 1666:
                game_c2s_query_player_status(rb, timeout, (GameSprotoType.game_c2s_query_player_status.response) response);
                break;
            case 2080:
                game_c2s_query_stuck_level(rb, timeout, (GameSprotoType.game_c2s_query_stuck_level.response) response);
                break;
            case 1275:
                game_c2s_quick_buy_item(rb, timeout, (GameSprotoType.game_c2s_quick_buy_item.response) response);
                break;
            case 1602:
                game_c2s_quit_group(rb, timeout, (GameSprotoType.game_c2s_quit_group.response) response);
                break;
            case 1846:
                game_c2s_quit_league(rb, timeout, (GameSprotoType.game_c2s_quit_league.response) response);
                break;
            case 1981:
                game_c2s_rank_data(rb, timeout, (GameSprotoType.game_c2s_rank_data.response) response);
                break;
            case 1980:
                game_c2s_rank_list(rb, timeout, (GameSprotoType.game_c2s_rank_list.response) response);
                break;
            case 1510:
                game_c2s_read_mail(rb, timeout, (GameSprotoType.game_c2s_read_mail.response) response);
                break;
            case 1310:
                game_c2s_receive_online_reward(rb, timeout, (GameSprotoType.game_c2s_receive_online_reward.response) response);
                break;
            case 1011:
                game_c2s_reconnect(rb, timeout, (GameSprotoType.game_c2s_reconnect.response) response);
                break;
            case 1056:
                game_c2s_recycle_item(rb, timeout, (GameSprotoType.game_c2s_recycle_item.response) response);
                break;
            case 1924:
                game_c2s_refresh_1v1_list(rb, timeout, (GameSprotoType.game_c2s_refresh_1v1_list.response) response);
                break;
            case 1617:
                game_c2s_refuse_group_apply(rb, timeout, (GameSprotoType.game_c2s_refuse_group_apply.response) response);
                break;
            case 2450:
                game_c2s_req_del_pk_val(rb, timeout, (GameSprotoType.game_c2s_req_del_pk_val.response) response);
                break;
            // PvP-related tags are 1711 request_battle_list, 1712 request_sign_in, 1713
            // request_sign_out, 1714 confirt_enter_pvp, 1715 leave_pvp and 1716
            // get_pvp_first_reward.
            case 1711:
                game_c2s_request_battle_list(rb, timeout, (GameSprotoType.game_c2s_request_battle_list.response) response);
                break;
            case 1712:
                game_c2s_request_sign_in(rb, timeout, (GameSprotoType.game_c2s_request_sign_in.response) response);
                break;
            case 1713:
                game_c2s_request_sign_out(rb, timeout, (GameSprotoType.game_c2s_request_sign_out.response) response);
                break;
            case 1926:
                game_c2s_reset_1v1_challenge_time(rb, timeout, (GameSprotoType.game_c2s_reset_1v1_challenge_time.response) response);
                break;
            case 1947:
                game_c2s_reward_recover(rb, timeout, (GameSprotoType.game_c2s_reward_recover.response) response);
                break;
            case 1032:
                game_c2s_role_list(rb, timeout, (GameSprotoType.game_c2s_role_list.response) response);
                break;
            case 1008:
                game_c2s_save_client_data(rb, timeout, (GameSprotoType.game_c2s_save_client_data.response) response);
                break;
            case 1524:
                game_c2s_search_player_list(rb, timeout, (GameSprotoType.game_c2s_search_player_list.response) response);
                break;
            case 1031:
                game_c2s_select_role(rb, timeout, (GameSprotoType.game_c2s_select_role.response) response);
                break;
            case 1274:
                game_c2s_sell_item_to_system(rb, timeout, (GameSprotoType.game_c2s_sell_item_to_system.response) response);
                break;
            case 2343:
                game_c2s_send_marry_invite(rb, timeout, (GameSprotoType.game_c2s_send_marry_invite.response) response);
                break;
            // send_message uses 1550. The social handlers around it use 1520 to 1535.
            case 1550:
                game_c2s_send_message(rb, timeout, (GameSprotoType.game_c2s_send_message.response) response);
                break;
            case 2220:
                game_c2s_set_auto_fight(rb, timeout, (GameSprotoType.game_c2s_set_auto_fight.response) response);
                break;
            case 1689:
                game_c2s_set_fomation_eye_pet(rb, timeout, (GameSprotoType.game_c2s_set_fomation_eye_pet.response) response);
                break;
            case 2212:
                game_c2s_set_goblin_travel_begin_time(rb, timeout, (GameSprotoType.game_c2s_set_goblin_travel_begin_time.response) response);
                break;
            case 1620:
                game_c2s_set_group_auto_agree(rb, timeout, (GameSprotoType.game_c2s_set_group_auto_agree.response) response);
                break;
            case 1630:
                game_c2s_set_group_auto_map_agree(rb, timeout, (GameSprotoType.game_c2s_set_group_auto_map_agree.response) response);
                break;
            case 1609:
                game_c2s_set_group_auto_match(rb, timeout, (GameSprotoType.game_c2s_set_group_auto_match.response) response);
                break;
            case 1847:
                game_c2s_set_league_enounce(rb, timeout, (GameSprotoType.game_c2s_set_league_enounce.response) response);
                break;
            case 1848:
                game_c2s_set_league_name(rb, timeout, (GameSprotoType.game_c2s_set_league_name.response) response);
                break;
            case 1849:
                game_c2s_set_league_right(rb, timeout, (GameSprotoType.game_c2s_set_league_right.response) response);
                break;
            case 1850:
                game_c2s_set_league_title(rb, timeout, (GameSprotoType.game_c2s_set_league_title.response) response);
                break;
            case 1265:
                game_c2s_set_light_effect(rb, timeout, (GameSprotoType.game_c2s_set_light_effect.response) response);
                break;
            case 1261:
                game_c2s_set_light_effect_level(rb, timeout, (GameSprotoType.game_c2s_set_light_effect_level.response) response);
                break;
            case 2342:
                game_c2s_set_marry_time(rb, timeout, (GameSprotoType.game_c2s_set_marry_time.response) response);
                break;
            case 1680:
                game_c2s_set_pet_name(rb, timeout, (GameSprotoType.game_c2s_set_pet_name.response) response);
                break;
            case 2291:
                game_c2s_set_player_head(rb, timeout, (GameSprotoType.game_c2s_set_player_head.response) response);
                break;
            case 2041:
                game_c2s_set_player_title(rb, timeout, (GameSprotoType.game_c2s_set_player_title.response) response);
                break;
            case 1003:
                game_c2s_set_pushtoken(rb, timeout, (GameSprotoType.game_c2s_set_pushtoken.response) response);
                break;
            case 1697:
                game_c2s_set_ride_mount(rb, timeout, (GameSprotoType.game_c2s_set_ride_mount.response) response);
                break;
            case 1684:
                game_c2s_set_second_pet(rb, timeout, (GameSprotoType.game_c2s_set_second_pet.response) response);
                break;
            case 1273:
                game_c2s_shop_buy_item(rb, timeout, (GameSprotoType.game_c2s_shop_buy_item.response) response);
                break;
            // Skill tags are 1061 skill_learn, 1062 skill_upgrade, 1064 fit_skill and 1065
            // onekey_upgrade_passive_skill. Tag 1063 has no case here.
            case 1061:
                game_c2s_skill_learn(rb, timeout, (GameSprotoType.game_c2s_skill_learn.response) response);
                break;
            case 1062:
                game_c2s_skill_upgrade(rb, timeout, (GameSprotoType.game_c2s_skill_upgrade.response) response);
                break;
            case 1535:
                game_c2s_social_send_flower(rb, timeout, (GameSprotoType.game_c2s_social_send_flower.response) response);
                break;
            case 1530:
                game_c2s_social_send_item(rb, timeout, (GameSprotoType.game_c2s_social_send_item.response) response);
                break;
            case 1271:
                game_c2s_sort_packge(rb, timeout, (GameSprotoType.game_c2s_sort_packge.response) response);
                break;
            case 1960:
                game_c2s_special_shop_buy(rb, timeout, (GameSprotoType.game_c2s_special_shop_buy.response) response);
                break;
            // Stall tags run from 1400 (stall_info_list) to 1412 (buy_stall_item). The get_stall
            // handlers sit under their own names.
            case 1405:
                game_c2s_stall_buy_item(rb, timeout, (GameSprotoType.game_c2s_stall_buy_item.response) response);
                break;
            case 1404:
                game_c2s_stall_follow_operate(rb, timeout, (GameSprotoType.game_c2s_stall_follow_operate.response) response);
                break;
            case 1408:
                game_c2s_stall_id_info_list(rb, timeout, (GameSprotoType.game_c2s_stall_id_info_list.response) response);
                break;
            case 1400:
                game_c2s_stall_info_list(rb, timeout, (GameSprotoType.game_c2s_stall_info_list.response) response);
                break;
            case 1407:
                game_c2s_stall_off_sale(rb, timeout, (GameSprotoType.game_c2s_stall_off_sale.response) response);
                break;
            case 1406:
                game_c2s_stall_on_sale(rb, timeout, (GameSprotoType.game_c2s_stall_on_sale.response) response);
                break;
            case 2360:
                game_c2s_start_bonus(rb, timeout, (GameSprotoType.game_c2s_start_bonus.response) response);
                break;
            case 1860:
                game_c2s_start_league_vote(rb, timeout, (GameSprotoType.game_c2s_start_league_vote.response) response);
                break;
            case 2344:
                game_c2s_start_marry_party(rb, timeout, (GameSprotoType.game_c2s_start_marry_party.response) response);
                break;
            // Stone tags are 1281 up, 1282 drop, 1283 compose and 1284 upgrade. Talisman tags
            // follow at 1293 to 1297.
            case 1283:
                game_c2s_stone_compose(rb, timeout, (GameSprotoType.game_c2s_stone_compose.response) response);
                break;
            case 1282:
                game_c2s_stone_drop(rb, timeout, (GameSprotoType.game_c2s_stone_drop.response) response);
                break;
            case 1281:
                game_c2s_stone_up(rb, timeout, (GameSprotoType.game_c2s_stone_up.response) response);
                break;
            case 1284:
                game_c2s_stone_upgrade(rb, timeout, (GameSprotoType.game_c2s_stone_upgrade.response) response);
                break;
            case 1037:
                game_c2s_store_package(rb, timeout, (GameSprotoType.game_c2s_store_package.response) response);
                break;
            case 1990:
                game_c2s_stronger_list(rb, timeout, (GameSprotoType.game_c2s_stronger_list.response) response);
                break;
            case 1006:
                game_c2s_sync_player(rb, timeout, (GameSprotoType.game_c2s_sync_player.response) response);
                break;
            case 1295:
                game_c2s_talisman_appraise(rb, timeout, (GameSprotoType.game_c2s_talisman_appraise.response) response);
                break;
            case 1297:
                game_c2s_talisman_decompose(rb, timeout, (GameSprotoType.game_c2s_talisman_decompose.response) response);
                break;
            case 1294:
                game_c2s_talisman_drop(rb, timeout, (GameSprotoType.game_c2s_talisman_drop.response) response);
                break;
            case 1296:
                game_c2s_talisman_recoin(rb, timeout, (GameSprotoType.game_c2s_talisman_recoin.response) response);
                break;
            case 1293:
                game_c2s_talisman_up(rb, timeout, (GameSprotoType.game_c2s_talisman_up.response) response);
                break;
            // Talk-group tags are 1881 create, 1882 insert, 1883 remove and 1884 list.
            case 1882:
                game_c2s_talk_group_insert(rb, timeout, (GameSprotoType.game_c2s_talk_group_insert.response) response);
                break;
            case 1884:
                game_c2s_talk_group_list(rb, timeout, (GameSprotoType.game_c2s_talk_group_list.response) response);
                break;
            case 1883:
                game_c2s_talk_group_remove(rb, timeout, (GameSprotoType.game_c2s_talk_group_remove.response) response);
                break;
            // Tower tags are 2030 tower_challenge and 2031 tower_quick_challenge.
            case 2030:
                game_c2s_tower_challenge(rb, timeout, (GameSprotoType.game_c2s_tower_challenge.response) response);
                break;
            case 2031:
                game_c2s_tower_quick_challenge(rb, timeout, (GameSprotoType.game_c2s_tower_quick_challenge.response) response);
                break;
            case 1608:
                game_c2s_transfer_group_leader(rb, timeout, (GameSprotoType.game_c2s_transfer_group_leader.response) response);
                break;
            case 2207:
                game_c2s_unlock_goblin_box(rb, timeout, (GameSprotoType.game_c2s_unlock_goblin_box.response) response);
                break;
            case 1266:
                game_c2s_unlock_light_effect(rb, timeout, (GameSprotoType.game_c2s_unlock_light_effect.response) response);
                break;
            case 2101:
                game_c2s_unlock_package_cell(rb, timeout, (GameSprotoType.game_c2s_unlock_package_cell.response) response);
                break;
            case 1685:
                game_c2s_unlock_pet_box(rb, timeout, (GameSprotoType.game_c2s_unlock_pet_box.response) response);
                break;
            case 2292:
                game_c2s_unlock_player_head(rb, timeout, (GameSprotoType.game_c2s_unlock_player_head.response) response);
                break;
            case 1409:
                game_c2s_unlock_stall_booth(rb, timeout, (GameSprotoType.game_c2s_unlock_stall_booth.response) response);
                break;
            case 1853:
                game_c2s_upgrade_league_building(rb, timeout, (GameSprotoType.game_c2s_upgrade_league_building.response) response);
                break;
            case 1051:
                game_c2s_use_item(rb, timeout, (GameSprotoType.game_c2s_use_item.response) response);
                break;
            case 1263:
                game_c2s_withdraw_item(rb, timeout, (GameSprotoType.game_c2s_withdraw_item.response) response);
                break;
            // 2240 is the last named case. A new tag can be added anywhere before default, as long
            // as its cast type matches the reply the server sends for that tag.
            case 2240:
                game_c2s_world_boss_info(rb, timeout, (GameSprotoType.game_c2s_world_boss_info.response) response);
                break;
            // Reached for any tag without a case. No handler runs and no event on ev is raised,
            // whatever the timeout flag says.
            default:
                // A null response with an unknown tag is dropped silently. A non-null one is
                // logged: for example, tag 9999 logs
                // GameResponse2EventConvertor.Response2Event(Tag:9999).
                if (response != null)
                {
                    Debug.LogError("GameResponse2EventConvertor.Response2Event(Tag:" + tag + ")");
                }
                break;
        }
    }

    /// <summary>
    /// Handles tag 1923 in three steps: wrap, consult eh, then raise events. The response parameter
    /// is already typed by the cast in Response2Event.
    /// </summary>
    static void game_c2s_1v1_challenge(RequestBase req, bool timeout, GameSprotoType.game_c2s_1v1_challenge.response response)
    {
        // The wrapper carries the originating request and the timeout flag so eh can see them
        // alongside the reply. req is null if userdata was null.
        var param = new Game1v1ChallengeResponse(req, timeout);
        // Stores the reply on the wrapper before eh is called, so eh sees the full result.
        // response already has this type, so the cast cannot throw.
        param.param = (GameSprotoType.game_c2s_1v1_challenge.response) response;
        // eh gets On1v1ChallengeErrorEvt even if nothing is subscribed to it, and decides what to
        // do with it. A true result ends the handler with no success or response event; false lets
        // both run.
        if (!eh(ev.On1v1ChallengeErrorEvt, param))
        {
            // Checked for null because invoking an event field with no subscribers throws. With no
            // subscribers this step is skipped and the response event below still runs.
            if (ev.On1v1ChallengeSucceedEvt != null)
            {
                // Success subscribers run first and get no arguments. If one throws, the exception
                // leaves Response2Event and On1v1ChallengeResponseEvt is not raised.
                ev.On1v1ChallengeSucceedEvt();
            }
            // Checked separately from the success event, so a listener can subscribe to either one
            // alone.
            if (ev.On1v1ChallengeResponseEvt != null)
            {
                // Response subscribers get the typed reply itself. It is null if Response2Event
                // was given a null response for tag 1923.
                ev.On1v1ChallengeResponseEvt((GameSprotoType.game_c2s_1v1_challenge.response) response);
            }
        }
    }
    /// <summary>
    /// Handles tag 1921 with the same wrap, check and raise steps as game_c2s_1v1_challenge, but
    /// with its own wrapper type and events.
    /// </summary>
    static void game_c2s_1v1_challenge_list(RequestBase req, bool timeout, GameSprotoType.game_c2s_1v1_challenge_list.response response)
    {
        // req and timeout go into a Game1v1ChallengeListResponse, so eh can judge a timed-out list
        // request apart from a reply that arrived.
        var param = new Game1v1ChallengeListResponse(req, timeout);
        // The list reply is attached before eh runs. It may be null, and eh then sees a wrapper
        // with no payload.
        param.param = (GameSprotoType.game_c2s_1v1_challenge_list.response) response;
        // The outcome of eh alone gates the success path. When it returns true, neither
        // On1v1ChallengeListSucceedEvt nor On1v1ChallengeListResponseEvt fires for this reply.
        if (!eh(ev.On1v1ChallengeListErrorEvt, param))
        {
            // Skipped when nobody listens, so routing a list reply never requires a success
            // subscriber.
            if (ev.On1v1ChallengeListSucceedEvt != null)
            {
                // Runs before the typed event. Listeners that only need to know the list request
                // passed eh can subscribe here.
                ev.On1v1ChallengeListSucceedEvt();
            }
            // With no response subscriber the reply is not delivered to anyone, though eh and the
            // success event have already run.
            if (ev.On1v1ChallengeListResponseEvt != null)
            {
                // Hands the list reply over as is. Any reading of its fields happens in the
                // subscribers.
                ev.On1v1ChallengeListResponseEvt((GameSprotoType.game_c2s_1v1_challenge_list.response) response);
            }
        }
    }
    /// <summary>
    /// Handles tag 1922 in the same three steps. Its wrapper is Game1v1SkillFitResponse and its
    /// events are the On1v1SkillFit trio on ev.
    /// </summary>
    static void game_c2s_1v1_skill_fit(RequestBase req, bool timeout, GameSprotoType.game_c2s_1v1_skill_fit.response response)
    {
        // Wraps the request and timeout flag for the skill-fit message. A null req is carried
        // along as is.
        var param = new Game1v1SkillFitResponse(req, timeout);
        // Attaches the typed skill-fit reply to the wrapper so that eh can inspect it.
        param.param = (GameSprotoType.game_c2s_1v1_skill_fit.response) response;
        // On1v1SkillFitErrorEvt is passed to eh, not invoked here. Any error notification happens
        // inside eh.
        if (!eh(ev.On1v1SkillFitErrorEvt, param))
        {
            // Null check so an empty success event is skipped, not invoked.
            if (ev.On1v1SkillFitSucceedEvt != null)
            {
                // Runs before On1v1SkillFitResponseEvt. An exception here stops the typed event
                // from running.
                ev.On1v1SkillFitSucceedEvt();
            }
            // Checked separately, so a response subscriber can exist without a success subscriber.
            if (ev.On1v1SkillFitResponseEvt != null)
            {
                // Passes the same reply object that was stored in param.param to response
                // subscribers.
                ev.On1v1SkillFitResponseEvt((GameSprotoType.game_c2s_1v1_skill_fit.response) response);
            }
        }
    }
    /// <summary>
    /// Handles tag 1832 for cancelling a 20v20 sign-up, using Game20v20CancelSignResponse and the
    /// On20v20CancelSign events.
    /// </summary>
    static void game_c2s_20v20_cancel_sign(RequestBase req, bool timeout, GameSprotoType.game_c2s_20v20_cancel_sign.response response)
    {
        // The wrapper ties this cancel reply to its request and timeout flag for the error hook.
        var param = new Game20v20CancelSignResponse(req, timeout);
        // Stores the cancel reply on the wrapper before eh is consulted.
        param.param = (GameSprotoType.game_c2s_20v20_cancel_sign.response) response;
        // A true result from eh suppresses both events that follow, so subscribers hear only about
        // cancels that eh let pass.
        if (!eh(ev.On20v20CancelSignErrorEvt, param))
        {
            // Null-checked like every event here, so no subscription is required.
            if (ev.On20v20CancelSignSucceedEvt != null)
            {
                // Parameterless success notification, raised before the typed reply event.
                ev.On20v20CancelSignSucceedEvt();
            }
            // Guards the typed event separately from the success event.
            if (ev.On20v20CancelSignResponseEvt != null)
            {
                // Delivers the typed cancel reply last. It is the same object that eh saw through
                // the wrapper.
                ev.On20v20CancelSignResponseEvt((GameSprotoType.game_c2s_20v20_cancel_sign.response) response);
            }
        }
    }
}
