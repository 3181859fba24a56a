/*
 * Routes each message the server pushes to the client to the matching callback on one shared
 * RequestEvents instance. Request2Event picks a case by the integer tag, casts the decoded
 * SprotoTypeBase to that message's request type, and calls a private handler. Each handler first
 * calls that message's ClearNull method on ev and then invokes that message's delegate on ev, if
 * one is set. The static ev field is the only state, and it must be assigned before the first
 * dispatch that hits a known tag. Unknown tags are logged when they carry a payload and dropped
 * without a trace when they carry none.
 */
using System;
using UnityEngine;
using Sproto;
using Random = UnityEngine.Random;

/// <summary>
/// Stateless apart from ev: every handler is private, so Request2Event is the only way in, and each
/// tag in the switch reaches exactly one handler and one delegate.
/// </summary>
public static class GameRequest2EventConvertor {
    /// <summary>
    /// Shared by all handlers. Every case that matches a tag dereferences it, so it must be
    /// assigned before the first matching call. If it is null, the ClearNull call throws
    /// NullReferenceException out of Request2Event. Replacing it between calls redirects all later
    /// messages to the new instance's delegates.
    /// </summary>
    public static RequestEvents ev;
    /// <summary>
    /// Dispatches one decoded server message. The tag alone selects the target type and handler,
    /// and sprotoBase must already be an instance of that type. For example, tag 11001 casts to
    /// game_s2c_enter_zone.request and reaches game_s2c_enter_zone. The whole chain is synchronous,
    /// so every subscriber has run by the time this returns.
    /// </summary>
    public static void Request2Event(long session, int tag, SprotoTypeBase sprotoBase) {
        // Case order carries no meaning, since a switch matches by value. The compiler rejects a
        // repeated case label, so a new message needs a tag no other case uses, plus its own
        // handler and ClearNull method and delegate on RequestEvents.
        switch(tag) {
            // The pattern for every case. A payload of another type makes the explicit cast throw
            // InvalidCastException before any handler runs, and nothing here catches it. A null
            // payload passes the cast as null, so the handler runs and subscribers receive a null
            // request.
            case 25232: game_s2c_1v1_result((GameS2CSprotoType.game_s2c_1v1_result.request)sprotoBase); break;
            case 11511: game_s2c_20v20_info((GameS2CSprotoType.game_s2c_20v20_info.request)sprotoBase); break;
            case 25110: game_s2c_20v20_is_enter((GameS2CSprotoType.game_s2c_20v20_is_enter.request)sprotoBase); break;
            case 25112: game_s2c_20v20_result((GameS2CSprotoType.game_s2c_20v20_result.request)sprotoBase); break;
            case 25111: game_s2c_20v20_sign_list((GameS2CSprotoType.game_s2c_20v20_sign_list.request)sprotoBase); break;
            case 11510: game_s2c_20v20_team_score((GameS2CSprotoType.game_s2c_20v20_team_score.request)sprotoBase); break;
            case 25660: game_s2c_activity_boss_list((GameS2CSprotoType.game_s2c_activity_boss_list.request)sprotoBase); break;
            case 21420: game_s2c_activity_list((GameS2CSprotoType.game_s2c_activity_list.request)sprotoBase); break;
            case 21423: game_s2c_activity_open_notice((GameS2CSprotoType.game_s2c_activity_open_notice.request)sprotoBase); break;
            case 25680: game_s2c_activity_result((GameS2CSprotoType.game_s2c_activity_result.request)sprotoBase); break;
            case 25231: game_s2c_add_1v1_log((GameS2CSprotoType.game_s2c_add_1v1_log.request)sprotoBase); break;
            case 21323: game_s2c_add_social_extra((GameS2CSprotoType.game_s2c_add_social_extra.request)sprotoBase); break;
            case 25291: game_s2c_alcohol_question((GameS2CSprotoType.game_s2c_alcohol_question.request)sprotoBase); break;
            case 25290: game_s2c_alcohol_update((GameS2CSprotoType.game_s2c_alcohol_update.request)sprotoBase); break;
            case 25530: game_s2c_auction_bidder((GameS2CSprotoType.game_s2c_auction_bidder.request)sprotoBase); break;
            case 25531: game_s2c_auction_deal((GameS2CSprotoType.game_s2c_auction_deal.request)sprotoBase); break;
            case 25851: game_s2c_bomb_sign_status((GameS2CSprotoType.game_s2c_bomb_sign_status.request)sprotoBase); break;
            case 25861: game_s2c_boss2_list((GameS2CSprotoType.game_s2c_boss2_list.request)sprotoBase); break;
            case 21414: game_s2c_break_cur_pvp_match((GameS2CSprotoType.game_s2c_break_cur_pvp_match.request)sprotoBase); break;
            case 11012: game_s2c_break_skill((GameS2CSprotoType.game_s2c_break_skill.request)sprotoBase); break;
            case 11332: game_s2c_buff_effect((GameS2CSprotoType.game_s2c_buff_effect.request)sprotoBase); break;
            case 11353: game_s2c_change_camp((GameS2CSprotoType.game_s2c_change_camp.request)sprotoBase); break;
            case 11351: game_s2c_change_pk_mode((GameS2CSprotoType.game_s2c_change_pk_mode.request)sprotoBase); break;
            case 11352: game_s2c_change_pk_value((GameS2CSprotoType.game_s2c_change_pk_value.request)sprotoBase); break;
            case 11336: game_s2c_client_cmd((GameS2CSprotoType.game_s2c_client_cmd.request)sprotoBase); break;
            case 11337: game_s2c_client_cmd2((GameS2CSprotoType.game_s2c_client_cmd2.request)sprotoBase); break;
            case 25400: game_s2c_client_tip((GameS2CSprotoType.game_s2c_client_tip.request)sprotoBase); break;
            case 21407: game_s2c_del_achieve((GameS2CSprotoType.game_s2c_del_achieve.request)sprotoBase); break;
            case 11331: game_s2c_del_buff((GameS2CSprotoType.game_s2c_del_buff.request)sprotoBase); break;
            case 25601: game_s2c_del_bus((GameS2CSprotoType.game_s2c_del_bus.request)sprotoBase); break;
            case 21345: game_s2c_del_group_apply((GameS2CSprotoType.game_s2c_del_group_apply.request)sprotoBase); break;
            case 25621: game_s2c_del_head((GameS2CSprotoType.game_s2c_del_head.request)sprotoBase); break;
            case 25201: game_s2c_del_league((GameS2CSprotoType.game_s2c_del_league.request)sprotoBase); break;
            case 25206: game_s2c_del_league_apply((GameS2CSprotoType.game_s2c_del_league_apply.request)sprotoBase); break;
            case 25203: game_s2c_del_league_member((GameS2CSprotoType.game_s2c_del_league_member.request)sprotoBase); break;
            case 21326: game_s2c_del_social((GameS2CSprotoType.game_s2c_del_social.request)sprotoBase); break;
            case 21324: game_s2c_del_social_extra((GameS2CSprotoType.game_s2c_del_social_extra.request)sprotoBase); break;
            case 21304: game_s2c_del_task((GameS2CSprotoType.game_s2c_del_task.request)sprotoBase); break;
            case 21402: game_s2c_delete_pet((GameS2CSprotoType.game_s2c_delete_pet.request)sprotoBase); break;
            case 11001: game_s2c_enter_zone((GameS2CSprotoType.game_s2c_enter_zone.request)sprotoBase); break;
            case 25000: game_s2c_errno_info((GameS2CSprotoType.game_s2c_errno_info.request)sprotoBase); break;
            case 21408: game_s2c_finish_achieve((GameS2CSprotoType.game_s2c_finish_achieve.request)sprotoBase); break;
            case 21301: game_s2c_finish_task((GameS2CSprotoType.game_s2c_finish_task.request)sprotoBase); break;
            case 25670: game_s2c_get_xmaterial_data((GameS2CSprotoType.game_s2c_get_xmaterial_data.request)sprotoBase); break;
            case 25505: game_s2c_goblin_status((GameS2CSprotoType.game_s2c_goblin_status.request)sprotoBase); break;
            case 25506: game_s2c_goblin_time_pause((GameS2CSprotoType.game_s2c_goblin_time_pause.request)sprotoBase); break;
            case 21347: game_s2c_group_apply_list((GameS2CSprotoType.game_s2c_group_apply_list.request)sprotoBase); break;
            case 11374: game_s2c_group_auto_map((GameS2CSprotoType.game_s2c_group_auto_map.request)sprotoBase); break;
            case 11371: game_s2c_group_follow_me((GameS2CSprotoType.game_s2c_group_follow_me.request)sprotoBase); break;
            case 21341: game_s2c_group_invite((GameS2CSprotoType.game_s2c_group_invite.request)sprotoBase); break;
            case 21348: game_s2c_group_leader_change((GameS2CSprotoType.game_s2c_group_leader_change.request)sprotoBase); break;
            case 11372: game_s2c_group_map_agree_info((GameS2CSprotoType.game_s2c_group_map_agree_info.request)sprotoBase); break;
            case 11373: game_s2c_group_map_refuse((GameS2CSprotoType.game_s2c_group_map_refuse.request)sprotoBase); break;
            case 21344: game_s2c_group_new_apply((GameS2CSprotoType.game_s2c_group_new_apply.request)sprotoBase); break;
            case 11011: game_s2c_hurt_list((GameS2CSprotoType.game_s2c_hurt_list.request)sprotoBase); break;
            case 25630: game_s2c_kick_role((GameS2CSprotoType.game_s2c_kick_role.request)sprotoBase); break;
            case 25208: game_s2c_league_in((GameS2CSprotoType.game_s2c_league_in.request)sprotoBase); break;
            case 25200: game_s2c_league_info((GameS2CSprotoType.game_s2c_league_info.request)sprotoBase); break;
            case 25204: game_s2c_league_invite((GameS2CSprotoType.game_s2c_league_invite.request)sprotoBase); break;
            case 25210: game_s2c_league_sync_request((GameS2CSprotoType.game_s2c_league_sync_request.request)sprotoBase); break;
            case 25209: game_s2c_league_title_change((GameS2CSprotoType.game_s2c_league_title_change.request)sprotoBase); break;
            case 25570: game_s2c_league_war_result((GameS2CSprotoType.game_s2c_league_war_result.request)sprotoBase); break;
            case 11000: game_s2c_load_zone((GameS2CSprotoType.game_s2c_load_zone.request)sprotoBase); break;
            case 25701: game_s2c_marry_question_answer_info((GameS2CSprotoType.game_s2c_marry_question_answer_info.request)sprotoBase); break;
            case 25700: game_s2c_marry_question_info((GameS2CSprotoType.game_s2c_marry_question_info.request)sprotoBase); break;
            case 25841: game_s2c_mate_question_answer((GameS2CSprotoType.game_s2c_mate_question_answer.request)sprotoBase); break;
            case 25840: game_s2c_mate_question_info((GameS2CSprotoType.game_s2c_mate_question_info.request)sprotoBase); break;
            case 21405: game_s2c_mount_takeoff((GameS2CSprotoType.game_s2c_mount_takeoff.request)sprotoBase); break;
            case 11390: game_s2c_near_player_list((GameS2CSprotoType.game_s2c_near_player_list.request)sprotoBase); break;
            case 25205: game_s2c_new_league_apply((GameS2CSprotoType.game_s2c_new_league_apply.request)sprotoBase); break;
            case 21380: game_s2c_notice_client_msg_box((GameS2CSprotoType.game_s2c_notice_client_msg_box.request)sprotoBase); break;
            case 11020: game_s2c_object_dead((GameS2CSprotoType.game_s2c_object_dead.request)sprotoBase); break;
            case 11013: game_s2c_object_levelup((GameS2CSprotoType.game_s2c_object_levelup.request)sprotoBase); break;
            case 11005: game_s2c_object_miss((GameS2CSprotoType.game_s2c_object_miss.request)sprotoBase); break;
            case 11004: game_s2c_object_move((GameS2CSprotoType.game_s2c_object_move.request)sprotoBase); break;
            case 11003: game_s2c_object_spawn((GameS2CSprotoType.game_s2c_object_spawn.request)sprotoBase); break;
            case 11006: game_s2c_object_trans_to((GameS2CSprotoType.game_s2c_object_trans_to.request)sprotoBase); break;
            case 21302: game_s2c_one_dragon_finish((GameS2CSprotoType.game_s2c_one_dragon_finish.request)sprotoBase); break;
            case 21342: game_s2c_out_group((GameS2CSprotoType.game_s2c_out_group.request)sprotoBase); break;
            case 25703: game_s2c_party_end((GameS2CSprotoType.game_s2c_party_end.request)sprotoBase); break;
            case 25702: game_s2c_party_start((GameS2CSprotoType.game_s2c_party_start.request)sprotoBase); break;
            case 21403: game_s2c_pet_dead((GameS2CSprotoType.game_s2c_pet_dead.request)sprotoBase); break;
            case 21404: game_s2c_pet_relive((GameS2CSprotoType.game_s2c_pet_relive.request)sprotoBase); break;
            case 11008: game_s2c_ping_zone((GameS2CSprotoType.game_s2c_ping_zone.request)sprotoBase); break;
            case 25222: game_s2c_publish_question_answer((GameS2CSprotoType.game_s2c_publish_question_answer.request)sprotoBase); break;
            case 25225: game_s2c_publish_question_rank_list((GameS2CSprotoType.game_s2c_publish_question_rank_list.request)sprotoBase); break;
            case 21415: game_s2c_pvp_result((GameS2CSprotoType.game_s2c_pvp_result.request)sprotoBase); break;
            case 25223: game_s2c_question_result((GameS2CSprotoType.game_s2c_question_result.request)sprotoBase); break;
            case 25650: game_s2c_queue_result((GameS2CSprotoType.game_s2c_queue_result.request)sprotoBase); break;
            case 25832: game_s2c_reach_finish((GameS2CSprotoType.game_s2c_reach_finish.request)sprotoBase); break;
            case 21363: game_s2c_refuse_sworn_invite((GameS2CSprotoType.game_s2c_refuse_sworn_invite.request)sprotoBase); break;
            case 11205: game_s2c_relive_info((GameS2CSprotoType.game_s2c_relive_info.request)sprotoBase); break;
            case 25640: game_s2c_remove_light_effect((GameS2CSprotoType.game_s2c_remove_light_effect.request)sprotoBase); break;
            case 11206: game_s2c_req_relive((GameS2CSprotoType.game_s2c_req_relive.request)sprotoBase); break;
            case 11002: game_s2c_select_object((GameS2CSprotoType.game_s2c_select_object.request)sprotoBase); break;
            case 21101: game_s2c_send_message((GameS2CSprotoType.game_s2c_send_message.request)sprotoBase); break;
            case 25690: game_s2c_shop_cloud_info((GameS2CSprotoType.game_s2c_shop_cloud_info.request)sprotoBase); break;
            case 11503: game_s2c_show_string((GameS2CSprotoType.game_s2c_show_string.request)sprotoBase); break;
            case 25520: game_s2c_stall_deal((GameS2CSprotoType.game_s2c_stall_deal.request)sprotoBase); break;
            case 11501: game_s2c_start_timer((GameS2CSprotoType.game_s2c_start_timer.request)sprotoBase); break;
            case 11502: game_s2c_stop_timer((GameS2CSprotoType.game_s2c_stop_timer.request)sprotoBase); break;
            case 25704: game_s2c_story_start((GameS2CSprotoType.game_s2c_story_start.request)sprotoBase); break;
            case 25705: game_s2c_stroy_end((GameS2CSprotoType.game_s2c_stroy_end.request)sprotoBase); break;
            case 25410: game_s2c_switch_log((GameS2CSprotoType.game_s2c_switch_log.request)sprotoBase); break;
            case 21361: game_s2c_sworn_invite((GameS2CSprotoType.game_s2c_sworn_invite.request)sprotoBase); break;
            case 21362: game_s2c_sworn_rite_invite((GameS2CSprotoType.game_s2c_sworn_rite_invite.request)sprotoBase); break;
            case 25300: game_s2c_system_menu_list((GameS2CSprotoType.game_s2c_system_menu_list.request)sprotoBase); break;
            case 11540: game_s2c_terrorist_info((GameS2CSprotoType.game_s2c_terrorist_info.request)sprotoBase); break;
            case 25282: game_s2c_tile_expire((GameS2CSprotoType.game_s2c_tile_expire.request)sprotoBase); break;
            case 25281: game_s2c_tile_finish((GameS2CSprotoType.game_s2c_tile_finish.request)sprotoBase); break;
            case 25260: game_s2c_tower_challenge_result((GameS2CSprotoType.game_s2c_tower_challenge_result.request)sprotoBase); break;
            case 25261: game_s2c_tower_update((GameS2CSprotoType.game_s2c_tower_update.request)sprotoBase); break;
            case 25504: game_s2c_travel_over((GameS2CSprotoType.game_s2c_travel_over.request)sprotoBase); break;
            case 25253: game_s2c_update_7day_login_reward((GameS2CSprotoType.game_s2c_update_7day_login_reward.request)sprotoBase); break;
            case 11207: game_s2c_update_HP((GameS2CSprotoType.game_s2c_update_HP.request)sprotoBase); break;
            case 21406: game_s2c_update_achieve((GameS2CSprotoType.game_s2c_update_achieve.request)sprotoBase); break;
            case 21422: game_s2c_update_active_info((GameS2CSprotoType.game_s2c_update_active_info.request)sprotoBase); break;
            case 21421: game_s2c_update_activity((GameS2CSprotoType.game_s2c_update_activity.request)sprotoBase); break;
            case 25502: game_s2c_update_adventure((GameS2CSprotoType.game_s2c_update_adventure.request)sprotoBase); break;
            case 25270: game_s2c_update_aim((GameS2CSprotoType.game_s2c_update_aim.request)sprotoBase); break;
            case 21001: game_s2c_update_attr((GameS2CSprotoType.game_s2c_update_attr.request)sprotoBase); break;
            case 21343: game_s2c_update_auto_match_status((GameS2CSprotoType.game_s2c_update_auto_match_status.request)sprotoBase); break;
            case 21005: game_s2c_update_ban((GameS2CSprotoType.game_s2c_update_ban.request)sprotoBase); break;
            case 21003: game_s2c_update_basic((GameS2CSprotoType.game_s2c_update_basic.request)sprotoBase); break;
            case 11211: game_s2c_update_belong((GameS2CSprotoType.game_s2c_update_belong.request)sprotoBase); break;
            case 11330: game_s2c_update_buff((GameS2CSprotoType.game_s2c_update_buff.request)sprotoBase); break;
            case 11333: game_s2c_update_buff_box((GameS2CSprotoType.game_s2c_update_buff_box.request)sprotoBase); break;
            case 25600: game_s2c_update_bus((GameS2CSprotoType.game_s2c_update_bus.request)sprotoBase); break;
            case 25611: game_s2c_update_business_show((GameS2CSprotoType.game_s2c_update_business_show.request)sprotoBase); break;
            case 25241: game_s2c_update_carry_award((GameS2CSprotoType.game_s2c_update_carry_award.request)sprotoBase); break;
            case 25240: game_s2c_update_carry_goods((GameS2CSprotoType.game_s2c_update_carry_goods.request)sprotoBase); break;
            case 25610: game_s2c_update_cfg((GameS2CSprotoType.game_s2c_update_cfg.request)sprotoBase); break;
            case 25581: game_s2c_update_charge_list((GameS2CSprotoType.game_s2c_update_charge_list.request)sprotoBase); break;
            case 25580: game_s2c_update_charge_shop_list((GameS2CSprotoType.game_s2c_update_charge_shop_list.request)sprotoBase); break;
            case 25220: game_s2c_update_data_flag((GameS2CSprotoType.game_s2c_update_data_flag.request)sprotoBase); break;
            case 21007: game_s2c_update_defense_skill_fit((GameS2CSprotoType.game_s2c_update_defense_skill_fit.request)sprotoBase); break;
            case 21370: game_s2c_update_equip((GameS2CSprotoType.game_s2c_update_equip.request)sprotoBase); break;
            case 21372: game_s2c_update_equip_cur_fashion((GameS2CSprotoType.game_s2c_update_equip_cur_fashion.request)sprotoBase); break;
            case 21371: game_s2c_update_equip_part((GameS2CSprotoType.game_s2c_update_equip_part.request)sprotoBase); break;
            case 11362: game_s2c_update_extra_league((GameS2CSprotoType.game_s2c_update_extra_league.request)sprotoBase); break;
            case 11202: game_s2c_update_fighting_data((GameS2CSprotoType.game_s2c_update_fighting_data.request)sprotoBase); break;
            case 25811: game_s2c_update_flex_data((GameS2CSprotoType.game_s2c_update_flex_data.request)sprotoBase); break;
            case 21412: game_s2c_update_formation_eye((GameS2CSprotoType.game_s2c_update_formation_eye.request)sprotoBase); break;
            case 21321: game_s2c_update_friend_degree((GameS2CSprotoType.game_s2c_update_friend_degree.request)sprotoBase); break;
            case 25500: game_s2c_update_goblin((GameS2CSprotoType.game_s2c_update_goblin.request)sprotoBase); break;
            case 25501: game_s2c_update_goblin_data((GameS2CSprotoType.game_s2c_update_goblin_data.request)sprotoBase); break;
            case 25507: game_s2c_update_goblin_lot((GameS2CSprotoType.game_s2c_update_goblin_lot.request)sprotoBase); break;
            case 21340: game_s2c_update_group((GameS2CSprotoType.game_s2c_update_group.request)sprotoBase); break;
            case 21346: game_s2c_update_group_member_list((GameS2CSprotoType.game_s2c_update_group_member_list.request)sprotoBase); break;
            case 11370: game_s2c_update_group_member_pos((GameS2CSprotoType.game_s2c_update_group_member_pos.request)sprotoBase); break;
            case 25560: game_s2c_update_hang_exp((GameS2CSprotoType.game_s2c_update_hang_exp.request)sprotoBase); break;
            case 25620: game_s2c_update_head((GameS2CSprotoType.game_s2c_update_head.request)sprotoBase); break;
            case 21002: game_s2c_update_item((GameS2CSprotoType.game_s2c_update_item.request)sprotoBase); break;
            case 25202: game_s2c_update_league_member((GameS2CSprotoType.game_s2c_update_league_member.request)sprotoBase); break;
            case 25207: game_s2c_update_league_skill((GameS2CSprotoType.game_s2c_update_league_skill.request)sprotoBase); break;
            case 25255: game_s2c_update_level_gift_list((GameS2CSprotoType.game_s2c_update_level_gift_list.request)sprotoBase); break;
            case 25801: game_s2c_update_luck_lottery((GameS2CSprotoType.game_s2c_update_luck_lottery.request)sprotoBase); break;
            case 21310: game_s2c_update_mail_list((GameS2CSprotoType.game_s2c_update_mail_list.request)sprotoBase); break;
            case 21006: game_s2c_update_market((GameS2CSprotoType.game_s2c_update_market.request)sprotoBase); break;
            case 25540: game_s2c_update_mount((GameS2CSprotoType.game_s2c_update_mount.request)sprotoBase); break;
            case 25541: game_s2c_update_mount_data((GameS2CSprotoType.game_s2c_update_mount_data.request)sprotoBase); break;
            case 11007: game_s2c_update_object((GameS2CSprotoType.game_s2c_update_object.request)sprotoBase); break;
            case 11361: game_s2c_update_object_fashion((GameS2CSprotoType.game_s2c_update_object_fashion.request)sprotoBase); break;
            case 25590: game_s2c_update_package_count((GameS2CSprotoType.game_s2c_update_package_count.request)sprotoBase); break;
            case 21401: game_s2c_update_pet((GameS2CSprotoType.game_s2c_update_pet.request)sprotoBase); break;
            case 21400: game_s2c_update_pet_data((GameS2CSprotoType.game_s2c_update_pet_data.request)sprotoBase); break;
            case 25100: game_s2c_update_pet_exp((GameS2CSprotoType.game_s2c_update_pet_exp.request)sprotoBase); break;
            case 21410: game_s2c_update_pet_formation((GameS2CSprotoType.game_s2c_update_pet_formation.request)sprotoBase); break;
            case 11213: game_s2c_update_pk_mode((GameS2CSprotoType.game_s2c_update_pk_mode.request)sprotoBase); break;
            case 21416: game_s2c_update_pvp_3_info((GameS2CSprotoType.game_s2c_update_pvp_3_info.request)sprotoBase); break;
            case 21413: game_s2c_update_pvp_ready_status((GameS2CSprotoType.game_s2c_update_pvp_ready_status.request)sprotoBase); break;
            case 21411: game_s2c_update_pvp_status((GameS2CSprotoType.game_s2c_update_pvp_status.request)sprotoBase); break;
            case 25221: game_s2c_update_question_info((GameS2CSprotoType.game_s2c_update_question_info.request)sprotoBase); break;
            case 25224: game_s2c_update_question_rank((GameS2CSprotoType.game_s2c_update_question_rank.request)sprotoBase); break;
            case 25831: game_s2c_update_reach((GameS2CSprotoType.game_s2c_update_reach.request)sprotoBase); break;
            case 25254: game_s2c_update_recover_list((GameS2CSprotoType.game_s2c_update_recover_list.request)sprotoBase); break;
            case 11360: game_s2c_update_riding_mount((GameS2CSprotoType.game_s2c_update_riding_mount.request)sprotoBase); break;
            case 11105: game_s2c_update_skill((GameS2CSprotoType.game_s2c_update_skill.request)sprotoBase); break;
            case 21004: game_s2c_update_skill_box((GameS2CSprotoType.game_s2c_update_skill_box.request)sprotoBase); break;
            case 21320: game_s2c_update_social((GameS2CSprotoType.game_s2c_update_social.request)sprotoBase); break;
            case 21325: game_s2c_update_social_extra((GameS2CSprotoType.game_s2c_update_social_extra.request)sprotoBase); break;
            case 21322: game_s2c_update_social_info((GameS2CSprotoType.game_s2c_update_social_info.request)sprotoBase); break;
            case 11208: game_s2c_update_speed((GameS2CSprotoType.game_s2c_update_speed.request)sprotoBase); break;
            case 25821: game_s2c_update_stronger_award_data((GameS2CSprotoType.game_s2c_update_stronger_award_data.request)sprotoBase); break;
            case 21360: game_s2c_update_sworn((GameS2CSprotoType.game_s2c_update_sworn.request)sprotoBase); break;
            case 21300: game_s2c_update_task((GameS2CSprotoType.game_s2c_update_task.request)sprotoBase); break;
            case 21303: game_s2c_update_task_info((GameS2CSprotoType.game_s2c_update_task_info.request)sprotoBase); break;
            case 25280: game_s2c_update_title((GameS2CSprotoType.game_s2c_update_title.request)sprotoBase); break;
            case 11203: game_s2c_update_title_show((GameS2CSprotoType.game_s2c_update_title_show.request)sprotoBase); break;
            case 25503: game_s2c_update_travel_time((GameS2CSprotoType.game_s2c_update_travel_time.request)sprotoBase); break;
            case 11209: game_s2c_update_visual_equipment((GameS2CSprotoType.game_s2c_update_visual_equipment.request)sprotoBase); break;
            case 11210: game_s2c_update_visual_head_icon((GameS2CSprotoType.game_s2c_update_visual_head_icon.request)sprotoBase); break;
            case 11212: game_s2c_update_visual_name((GameS2CSprotoType.game_s2c_update_visual_name.request)sprotoBase); break;
            case 11531: game_s2c_update_war_boss_info((GameS2CSprotoType.game_s2c_update_war_boss_info.request)sprotoBase); break;
            case 11530: game_s2c_update_war_mission_info((GameS2CSprotoType.game_s2c_update_war_mission_info.request)sprotoBase); break;
            case 25252: game_s2c_update_welfare_3day_online((GameS2CSprotoType.game_s2c_update_welfare_3day_online.request)sprotoBase); break;
            case 25250: game_s2c_update_welfare_list((GameS2CSprotoType.game_s2c_update_welfare_list.request)sprotoBase); break;
            case 25251: game_s2c_update_welfare_lottery((GameS2CSprotoType.game_s2c_update_welfare_lottery.request)sprotoBase); break;
            case 11334: game_s2c_update_z_skill_box((GameS2CSprotoType.game_s2c_update_z_skill_box.request)sprotoBase); break;
            case 11010: game_s2c_use_skill((GameS2CSprotoType.game_s2c_use_skill.request)sprotoBase); break;
            case 11532: game_s2c_war_info((GameS2CSprotoType.game_s2c_war_info.request)sprotoBase); break;
            case 11521: game_s2c_world_boss_league_rank((GameS2CSprotoType.game_s2c_world_boss_league_rank.request)sprotoBase); break;
            // Reached only by tags with no case. A non-null payload is written to the Unity error
            // log with its tag, for example tag 99 gives a message ending in "Tag = 99)". A null
            // payload with an unknown tag is dropped without any log entry.
            default: if(sprotoBase != null) Debug.LogError("Unkown Serv Request, Tag = " + tag + ")"); break;
        }
    }
    /// <summary>
    /// Tag 25232 lands here. Tag 25231 goes to game_s2c_add_1v1_log, a separate handler, so the two
    /// share no state in this class.
    /// </summary>
    private static void game_s2c_1v1_result(GameS2CSprotoType.game_s2c_1v1_result.request request) {
        // Runs before the delegate is read, so whatever this call changes on ev is already in
        // place for the null check below. The same clear-then-invoke order holds in every handler.
        ev.ClearNullOn1v1Result();
        // Invoking a null delegate throws NullReferenceException, so the check skips the call when
        // there are no subscribers. When several methods are attached, they run in the order they
        // were added, and all of them receive this same request object.
        if(ev.On1v1Result != null) ev.On1v1Result(request);
    }
    /// <summary>
    /// Tag 11511 lands here. Its neighbour 11510 goes to game_s2c_20v20_team_score, so nearby tag
    /// numbers do not mean a shared handler.
    /// </summary>
    private static void game_s2c_20v20_info(GameS2CSprotoType.game_s2c_20v20_info.request request) {
        ev.ClearNullOn20v20Info();
        if(ev.On20v20Info != null) ev.On20v20Info(request);
    }
    /// <summary>
    /// Tag 25110 lands here. No other case casts to this request type, so On20v20IsEnter sees only
    /// these messages.
    /// </summary>
    private static void game_s2c_20v20_is_enter(GameS2CSprotoType.game_s2c_20v20_is_enter.request request) {
        ev.ClearNullOn20v20IsEnter();
        if(ev.On20v20IsEnter != null) ev.On20v20IsEnter(request);
    }
    /// <summary>
    /// Tag 25112 lands here. The order it reaches subscribers relative to other 20v20 messages is
    /// simply the order of the Request2Event calls.
    /// </summary>
    private static void game_s2c_20v20_result(GameS2CSprotoType.game_s2c_20v20_result.request request) {
        ev.ClearNullOn20v20Result();
        if(ev.On20v20Result != null) ev.On20v20Result(request);
    }
    /// <summary>
    /// Tag 25111 lands here. With no subscriber, only the ClearNull step runs and the message is
    /// dropped.
    /// </summary>
    private static void game_s2c_20v20_sign_list(GameS2CSprotoType.game_s2c_20v20_sign_list.request request) {
        ev.ClearNullOn20v20SignList();
        if(ev.On20v20SignList != null) ev.On20v20SignList(request);
    }
    /// <summary>
    /// Tag 11510 lands here. A subscriber that throws stops any later subscribers and unwinds
    /// through Request2Event to its caller.
    /// </summary>
    private static void game_s2c_20v20_team_score(GameS2CSprotoType.game_s2c_20v20_team_score.request request) {
        ev.ClearNullOn20v20TeamScore();
        if(ev.On20v20TeamScore != null) ev.On20v20TeamScore(request);
    }
    /// <summary>
    /// Tag 25660 lands here. The request reaches subscribers as the same reference that was cast,
    /// not a copy.
    /// </summary>
    private static void game_s2c_activity_boss_list(GameS2CSprotoType.game_s2c_activity_boss_list.request request) {
        ev.ClearNullOnActivityBossList();
        if(ev.OnActivityBossList != null) ev.OnActivityBossList(request);
    }
    /// <summary>
    /// Tag 21420 lands here. Its updates come through 21421 to game_s2c_update_activity, a
    /// different delegate.
    /// </summary>
    private static void game_s2c_activity_list(GameS2CSprotoType.game_s2c_activity_list.request request) {
        ev.ClearNullOnActivityList();
        if(ev.OnActivityList != null) ev.OnActivityList(request);
    }
    /// <summary>
    /// Tag 21423 lands here. Like every handler, it returns nothing, so no result goes back to the
    /// caller.
    /// </summary>
    private static void game_s2c_activity_open_notice(GameS2CSprotoType.game_s2c_activity_open_notice.request request) {
        ev.ClearNullOnActivityOpenNotice();
        if(ev.OnActivityOpenNotice != null) ev.OnActivityOpenNotice(request);
    }
    /// <summary>
    /// Tag 25680 lands here. A null payload under this tag still reaches OnActivityResult as a null
    /// request.
    /// </summary>
    private static void game_s2c_activity_result(GameS2CSprotoType.game_s2c_activity_result.request request) {
        ev.ClearNullOnActivityResult();
        if(ev.OnActivityResult != null) ev.OnActivityResult(request);
    }
    /// <summary>
    /// Tag 25231 lands here. It uses the OnAdd1v1Log delegate, separate from the 1v1 result
    /// delegate.
    /// </summary>
    private static void game_s2c_add_1v1_log(GameS2CSprotoType.game_s2c_add_1v1_log.request request) {
        ev.ClearNullOnAdd1v1Log();
        if(ev.OnAdd1v1Log != null) ev.OnAdd1v1Log(request);
    }
    /// <summary>
    /// Tag 21323 lands here. Its removal counterpart is 21324 through game_s2c_del_social_extra.
    /// </summary>
    private static void game_s2c_add_social_extra(GameS2CSprotoType.game_s2c_add_social_extra.request request) {
        ev.ClearNullOnAddSocialExtra();
        if(ev.OnAddSocialExtra != null) ev.OnAddSocialExtra(request);
    }
    /// <summary>
    /// Tag 25291 lands here. It must arrive as game_s2c_alcohol_question.request, or the cast in
    /// the switch throws first.
    /// </summary>
    private static void game_s2c_alcohol_question(GameS2CSprotoType.game_s2c_alcohol_question.request request) {
        ev.ClearNullOnAlcoholQuestion();
        if(ev.OnAlcoholQuestion != null) ev.OnAlcoholQuestion(request);
    }
    /// <summary>
    /// Tag 25290 lands here. It is handled independently of 25291, since the two share nothing but
    /// ev.
    /// </summary>
    private static void game_s2c_alcohol_update(GameS2CSprotoType.game_s2c_alcohol_update.request request) {
        ev.ClearNullOnAlcoholUpdate();
        if(ev.OnAlcoholUpdate != null) ev.OnAlcoholUpdate(request);
    }
    /// <summary>
    /// Tag 25530 lands here. Its subscribers run on the thread that called Request2Event.
    /// </summary>
    private static void game_s2c_auction_bidder(GameS2CSprotoType.game_s2c_auction_bidder.request request) {
        ev.ClearNullOnAuctionBidder();
        if(ev.OnAuctionBidder != null) ev.OnAuctionBidder(request);
    }
    /// <summary>
    /// Tag 25531 lands here. It uses its own delegate, so clearing OnAuctionBidder has no effect on
    /// it.
    /// </summary>
    private static void game_s2c_auction_deal(GameS2CSprotoType.game_s2c_auction_deal.request request) {
        ev.ClearNullOnAuctionDeal();
        if(ev.OnAuctionDeal != null) ev.OnAuctionDeal(request);
    }
    /// <summary>
    /// Tag 25851 lands here. With no subscriber, the message produces no log entry.
    /// </summary>
    private static void game_s2c_bomb_sign_status(GameS2CSprotoType.game_s2c_bomb_sign_status.request request) {
        ev.ClearNullOnBombSignStatus();
        if(ev.OnBombSignStatus != null) ev.OnBombSignStatus(request);
    }
    /// <summary>
    /// Tag 25861 lands here. Only this case casts to the boss2_list request type.
    /// </summary>
    private static void game_s2c_boss2_list(GameS2CSprotoType.game_s2c_boss2_list.request request) {
        ev.ClearNullOnBoss2List();
        if(ev.OnBoss2List != null) ev.OnBoss2List(request);
    }
    /// <summary>
    /// Tag 21414 lands here. Subscribers see it before Request2Event returns to whatever decoded
    /// the packet.
    /// </summary>
    private static void game_s2c_break_cur_pvp_match(GameS2CSprotoType.game_s2c_break_cur_pvp_match.request request) {
        ev.ClearNullOnBreakCurPvpMatch();
        if(ev.OnBreakCurPvpMatch != null) ev.OnBreakCurPvpMatch(request);
    }
    /// <summary>
    /// Tag 11012 lands here. It uses the OnBreakSkill delegate, distinct from OnUseSkill, which is
    /// fed by tag 11010.
    /// </summary>
    private static void game_s2c_break_skill(GameS2CSprotoType.game_s2c_break_skill.request request) {
        ev.ClearNullOnBreakSkill();
        if(ev.OnBreakSkill != null) ev.OnBreakSkill(request);
    }
    /// <summary>
    /// Tag 11332 lands here. Buff updates and removals arrive under 11330 and 11331 through their
    /// own handlers.
    /// </summary>
    private static void game_s2c_buff_effect(GameS2CSprotoType.game_s2c_buff_effect.request request) {
        ev.ClearNullOnBuffEffect();
        if(ev.OnBuffEffect != null) ev.OnBuffEffect(request);
    }
    /// <summary>
    /// Tag 11353 lands here. A subscriber that changes the request's fields changes what later
    /// subscribers read.
    /// </summary>
    private static void game_s2c_change_camp(GameS2CSprotoType.game_s2c_change_camp.request request) {
        ev.ClearNullOnChangeCamp();
        if(ev.OnChangeCamp != null) ev.OnChangeCamp(request);
    }
    /// <summary>
    /// Tag 11351 lands here. Tag 11213 goes to game_s2c_update_pk_mode instead, which is another
    /// delegate.
    /// </summary>
    private static void game_s2c_change_pk_mode(GameS2CSprotoType.game_s2c_change_pk_mode.request request) {
        ev.ClearNullOnChangePkMode();
        if(ev.OnChangePkMode != null) ev.OnChangePkMode(request);
    }
    /// <summary>
    /// Tag 11352 lands here. It is delivered only through OnChangePkValue.
    /// </summary>
    private static void game_s2c_change_pk_value(GameS2CSprotoType.game_s2c_change_pk_value.request request) {
        ev.ClearNullOnChangePkValue();
        if(ev.OnChangePkValue != null) ev.OnChangePkValue(request);
    }
    /// <summary>
    /// Tag 11336 lands here. Tag 11337 is routed separately to game_s2c_client_cmd2.
    /// </summary>
    private static void game_s2c_client_cmd(GameS2CSprotoType.game_s2c_client_cmd.request request) {
        ev.ClearNullOnClientCmd();
        if(ev.OnClientCmd != null) ev.OnClientCmd(request);
    }
    /// <summary>
    /// Tag 11337 lands here. Its ClearNull step is OnClientCmd2's own and does not touch
    /// OnClientCmd.
    /// </summary>
    private static void game_s2c_client_cmd2(GameS2CSprotoType.game_s2c_client_cmd2.request request) {
        ev.ClearNullOnClientCmd2();
        if(ev.OnClientCmd2 != null) ev.OnClientCmd2(request);
    }
    /// <summary>
    /// Tag 25400 lands here. Nothing in this handler displays or logs the message, since that is
    /// left to subscribers.
    /// </summary>
    private static void game_s2c_client_tip(GameS2CSprotoType.game_s2c_client_tip.request request) {
        ev.ClearNullOnClientTip();
        if(ev.OnClientTip != null) ev.OnClientTip(request);
    }
    /// <summary>
    /// Tag 21407 lands here. Related achievement tags are 21406 for updates and 21408 for finishes.
    /// </summary>
    private static void game_s2c_del_achieve(GameS2CSprotoType.game_s2c_del_achieve.request request) {
        ev.ClearNullOnDelAchieve();
        if(ev.OnDelAchieve != null) ev.OnDelAchieve(request);
    }
    /// <summary>
    /// Tag 11331 lands here. The request object is passed on unchanged to OnDelBuff.
    /// </summary>
    private static void game_s2c_del_buff(GameS2CSprotoType.game_s2c_del_buff.request request) {
        ev.ClearNullOnDelBuff();
        if(ev.OnDelBuff != null) ev.OnDelBuff(request);
    }
    /// <summary>
    /// Tag 25601 lands here. It pairs by name with 25600, which is dispatched by
    /// game_s2c_update_bus.
    /// </summary>
    private static void game_s2c_del_bus(GameS2CSprotoType.game_s2c_del_bus.request request) {
        ev.ClearNullOnDelBus();
        if(ev.OnDelBus != null) ev.OnDelBus(request);
    }
    /// <summary>
    /// Tag 21345 lands here. New applications arrive separately under 21344.
    /// </summary>
    private static void game_s2c_del_group_apply(GameS2CSprotoType.game_s2c_del_group_apply.request request) {
        ev.ClearNullOnDelGroupApply();
        if(ev.OnDelGroupApply != null) ev.OnDelGroupApply(request);
    }
    /// <summary>
    /// Tag 25621 lands here. Its counterpart 25620 goes to game_s2c_update_head.
    /// </summary>
    private static void game_s2c_del_head(GameS2CSprotoType.game_s2c_del_head.request request) {
        ev.ClearNullOnDelHead();
        if(ev.OnDelHead != null) ev.OnDelHead(request);
    }
    /// <summary>
    /// Tag 25201 lands here. With no OnDelLeague subscriber, the message has no effect beyond
    /// ClearNullOnDelLeague.
    /// </summary>
    private static void game_s2c_del_league(GameS2CSprotoType.game_s2c_del_league.request request) {
        ev.ClearNullOnDelLeague();
        if(ev.OnDelLeague != null) ev.OnDelLeague(request);
    }
    /// <summary>
    /// Tag 25206 lands here. It is matched only by this case, and 25205 goes to
    /// game_s2c_new_league_apply.
    /// </summary>
    private static void game_s2c_del_league_apply(GameS2CSprotoType.game_s2c_del_league_apply.request request) {
        ev.ClearNullOnDelLeagueApply();
        if(ev.OnDelLeagueApply != null) ev.OnDelLeagueApply(request);
    }
    /// <summary>
    /// Tag 25203 lands here. Member updates arrive as 25202 through a different delegate.
    /// </summary>
    private static void game_s2c_del_league_member(GameS2CSprotoType.game_s2c_del_league_member.request request) {
        ev.ClearNullOnDelLeagueMember();
        if(ev.OnDelLeagueMember != null) ev.OnDelLeagueMember(request);
    }
    /// <summary>
    /// Tag 21326 lands here. It is separate from 21324, which removes extra entries.
    /// </summary>
    private static void game_s2c_del_social(GameS2CSprotoType.game_s2c_del_social.request request) {
        ev.ClearNullOnDelSocial();
        if(ev.OnDelSocial != null) ev.OnDelSocial(request);
    }
    /// <summary>
    /// Tag 21324 lands here. An exception from a subscriber propagates out of Request2Event
    /// uncaught.
    /// </summary>
    private static void game_s2c_del_social_extra(GameS2CSprotoType.game_s2c_del_social_extra.request request) {
        ev.ClearNullOnDelSocialExtra();
        if(ev.OnDelSocialExtra != null) ev.OnDelSocialExtra(request);
    }
    /// <summary>
    /// Tag 21304 lands here. Task updates use 21300 and 21303, and finishes use 21301.
    /// </summary>
    private static void game_s2c_del_task(GameS2CSprotoType.game_s2c_del_task.request request) {
        ev.ClearNullOnDelTask();
        if(ev.OnDelTask != null) ev.OnDelTask(request);
    }
    /// <summary>
    /// Tag 21402 lands here. Pet data and pet updates arrive under 21400 and 21401.
    /// </summary>
    private static void game_s2c_delete_pet(GameS2CSprotoType.game_s2c_delete_pet.request request) {
        ev.ClearNullOnDeletePet();
        if(ev.OnDeletePet != null) ev.OnDeletePet(request);
    }
    /// <summary>
    /// Tag 11001 lands here. The zone loading message, tag 11000, goes to game_s2c_load_zone, and
    /// the order between the two follows the order the server sends them.
    /// </summary>
    private static void game_s2c_enter_zone(GameS2CSprotoType.game_s2c_enter_zone.request request) {
        ev.ClearNullOnEnterZone();
        if(ev.OnEnterZone != null) ev.OnEnterZone(request);
    }
    /// <summary>
    /// Tag 25000 lands here. Unlike the default branch, this handler writes nothing to the log, so
    /// error reports are visible only if OnErrnoInfo has a subscriber.
    /// </summary>
    private static void game_s2c_errno_info(GameS2CSprotoType.game_s2c_errno_info.request request) {
        ev.ClearNullOnErrnoInfo();
        if(ev.OnErrnoInfo != null) ev.OnErrnoInfo(request);
    }
    /// <summary>
    /// Tag 21408 lands here. The request reaches OnFinishAchieve as the same reference that was
    /// cast.
    /// </summary>
    private static void game_s2c_finish_achieve(GameS2CSprotoType.game_s2c_finish_achieve.request request) {
        ev.ClearNullOnFinishAchieve();
        if(ev.OnFinishAchieve != null) ev.OnFinishAchieve(request);
    }
    /// <summary>
    /// Tag 21301 lands here. It is a separate delegate from OnOneDragonFinish, which is fed by tag
    /// 21302.
    /// </summary>
    private static void game_s2c_finish_task(GameS2CSprotoType.game_s2c_finish_task.request request) {
        ev.ClearNullOnFinishTask();
        if(ev.OnFinishTask != null) ev.OnFinishTask(request);
    }
    /// <summary>
    /// Tag 25670 lands here. A null payload reaches subscribers as null rather than being filtered
    /// out.
    /// </summary>
    private static void game_s2c_get_xmaterial_data(GameS2CSprotoType.game_s2c_get_xmaterial_data.request request) {
        ev.ClearNullOnGetXmaterialData();
        if(ev.OnGetXmaterialData != null) ev.OnGetXmaterialData(request);
    }
    /// <summary>
    /// Tag 25505 lands here. It is independent of the goblin pause message under 25506.
    /// </summary>
    private static void game_s2c_goblin_status(GameS2CSprotoType.game_s2c_goblin_status.request request) {
        ev.ClearNullOnGoblinStatus();
        if(ev.OnGoblinStatus != null) ev.OnGoblinStatus(request);
    }
    /// <summary>
    /// Tag 25506 lands here. All subscribers have run before Request2Event returns.
    /// </summary>
    private static void game_s2c_goblin_time_pause(GameS2CSprotoType.game_s2c_goblin_time_pause.request request) {
        ev.ClearNullOnGoblinTimePause();
        if(ev.OnGoblinTimePause != null) ev.OnGoblinTimePause(request);
    }
    /// <summary>
    /// Tag 21347 lands here. Single additions and removals arrive under 21344 and 21345.
    /// </summary>
    private static void game_s2c_group_apply_list(GameS2CSprotoType.game_s2c_group_apply_list.request request) {
        ev.ClearNullOnGroupApplyList();
        if(ev.OnGroupApplyList != null) ev.OnGroupApplyList(request);
    }
    /// <summary>
    /// Tag 11374 lands here. It uses only OnGroupAutoMap and touches no other delegate.
    /// </summary>
    private static void game_s2c_group_auto_map(GameS2CSprotoType.game_s2c_group_auto_map.request request) {
        ev.ClearNullOnGroupAutoMap();
        if(ev.OnGroupAutoMap != null) ev.OnGroupAutoMap(request);
    }
    /// <summary>
    /// Tag 11371 lands here. A subscriber that throws leaves any later subscribers unrun.
    /// </summary>
    private static void game_s2c_group_follow_me(GameS2CSprotoType.game_s2c_group_follow_me.request request) {
        ev.ClearNullOnGroupFollowMe();
        if(ev.OnGroupFollowMe != null) ev.OnGroupFollowMe(request);
    }
    /// <summary>
    /// Tag 21341 lands here. It is matched only by this case.
    /// </summary>
    private static void game_s2c_group_invite(GameS2CSprotoType.game_s2c_group_invite.request request) {
        ev.ClearNullOnGroupInvite();
        if(ev.OnGroupInvite != null) ev.OnGroupInvite(request);
    }
    /// <summary>
    /// Tag 21348 lands here. The request type must match exactly, or the cast in Request2Event
    /// throws.
    /// </summary>
    private static void game_s2c_group_leader_change(GameS2CSprotoType.game_s2c_group_leader_change.request request) {
        ev.ClearNullOnGroupLeaderChange();
        if(ev.OnGroupLeaderChange != null) ev.OnGroupLeaderChange(request);
    }
    /// <summary>
    /// Tag 11372 lands here. Refusals come separately under 11373.
    /// </summary>
    private static void game_s2c_group_map_agree_info(GameS2CSprotoType.game_s2c_group_map_agree_info.request request) {
        ev.ClearNullOnGroupMapAgreeInfo();
        if(ev.OnGroupMapAgreeInfo != null) ev.OnGroupMapAgreeInfo(request);
    }
    /// <summary>
    /// Tag 11373 lands here. It shares nothing with the agree-info handler except ev.
    /// </summary>
    private static void game_s2c_group_map_refuse(GameS2CSprotoType.game_s2c_group_map_refuse.request request) {
        ev.ClearNullOnGroupMapRefuse();
        if(ev.OnGroupMapRefuse != null) ev.OnGroupMapRefuse(request);
    }
    /// <summary>
    /// Tag 21344 lands here. With no subscriber, the message is dropped without a log entry.
    /// </summary>
    private static void game_s2c_group_new_apply(GameS2CSprotoType.game_s2c_group_new_apply.request request) {
        ev.ClearNullOnGroupNewApply();
        if(ev.OnGroupNewApply != null) ev.OnGroupNewApply(request);
    }
    /// <summary>
    /// Tag 11011 lands here. Subscribers receive the request on the calling thread, in attach
    /// order.
    /// </summary>
    private static void game_s2c_hurt_list(GameS2CSprotoType.game_s2c_hurt_list.request request) {
        ev.ClearNullOnHurtList();
        if(ev.OnHurtList != null) ev.OnHurtList(request);
    }
    /// <summary>
    /// Tag 25630 lands here. Nothing in this class reacts to the message itself; any reaction is up
    /// to OnKickRole's subscribers.
    /// </summary>
    private static void game_s2c_kick_role(GameS2CSprotoType.game_s2c_kick_role.request request) {
        ev.ClearNullOnKickRole();
        if(ev.OnKickRole != null) ev.OnKickRole(request);
    }
    /// <summary>
    /// Tag 25208 lands here. It is distinct from the league info message under 25200.
    /// </summary>
    private static void game_s2c_league_in(GameS2CSprotoType.game_s2c_league_in.request request) {
        ev.ClearNullOnLeagueIn();
        if(ev.OnLeagueIn != null) ev.OnLeagueIn(request);
    }
    /// <summary>
    /// Tag 25200 lands here. This handler returns nothing to Request2Event.
    /// </summary>
    private static void game_s2c_league_info(GameS2CSprotoType.game_s2c_league_info.request request) {
        ev.ClearNullOnLeagueInfo();
        if(ev.OnLeagueInfo != null) ev.OnLeagueInfo(request);
    }
    /// <summary>
    /// Tag 25204 lands here. Only this case casts to the league_invite request type.
    /// </summary>
    private static void game_s2c_league_invite(GameS2CSprotoType.game_s2c_league_invite.request request) {
        ev.ClearNullOnLeagueInvite();
        if(ev.OnLeagueInvite != null) ev.OnLeagueInvite(request);
    }
    /// <summary>
    /// Tag 25210 lands here. Despite "request" in its name, it is dispatched like every other push,
    /// and no reply is sent from here.
    /// </summary>
    private static void game_s2c_league_sync_request(GameS2CSprotoType.game_s2c_league_sync_request.request request) {
        ev.ClearNullOnLeagueSyncRequest();
        if(ev.OnLeagueSyncRequest != null) ev.OnLeagueSyncRequest(request);
    }
    /// <summary>
    /// Tag 25209 lands here. The same request object is shared by every attached subscriber.
    /// </summary>
    private static void game_s2c_league_title_change(GameS2CSprotoType.game_s2c_league_title_change.request request) {
        ev.ClearNullOnLeagueTitleChange();
        if(ev.OnLeagueTitleChange != null) ev.OnLeagueTitleChange(request);
    }
    /// <summary>
    /// Tag 25570 lands here. An unset delegate makes the message a no-op apart from
    /// ClearNullOnLeagueWarResult.
    /// </summary>
    private static void game_s2c_league_war_result(GameS2CSprotoType.game_s2c_league_war_result.request request) {
        ev.ClearNullOnLeagueWarResult();
        if(ev.OnLeagueWarResult != null) ev.OnLeagueWarResult(request);
    }
    /// <summary>
    /// Tag 11000 lands here. It is separate from 11001, which reaches game_s2c_enter_zone.
    /// </summary>
    private static void game_s2c_load_zone(GameS2CSprotoType.game_s2c_load_zone.request request) {
        ev.ClearNullOnLoadZone();
        if(ev.OnLoadZone != null) ev.OnLoadZone(request);
    }
    /// <summary>
    /// Tag 25701 lands here. Question info arrives under 25700 through another delegate.
    /// </summary>
    private static void game_s2c_marry_question_answer_info(GameS2CSprotoType.game_s2c_marry_question_answer_info.request request) {
        ev.ClearNullOnMarryQuestionAnswerInfo();
        if(ev.OnMarryQuestionAnswerInfo != null) ev.OnMarryQuestionAnswerInfo(request);
    }
    /// <summary>
    /// Tag 25700 lands here. An exception thrown here reaches the caller of Request2Event.
    /// </summary>
    private static void game_s2c_marry_question_info(GameS2CSprotoType.game_s2c_marry_question_info.request request) {
        ev.ClearNullOnMarryQuestionInfo();
        if(ev.OnMarryQuestionInfo != null) ev.OnMarryQuestionInfo(request);
    }
    /// <summary>
    /// Tag 25841 lands here. It is independent of the info message under 25840.
    /// </summary>
    private static void game_s2c_mate_question_answer(GameS2CSprotoType.game_s2c_mate_question_answer.request request) {
        ev.ClearNullOnMateQuestionAnswer();
        if(ev.OnMateQuestionAnswer != null) ev.OnMateQuestionAnswer(request);
    }
    /// <summary>
    /// Tag 25840 lands here. It is matched only by this case.
    /// </summary>
    private static void game_s2c_mate_question_info(GameS2CSprotoType.game_s2c_mate_question_info.request request) {
        ev.ClearNullOnMateQuestionInfo();
        if(ev.OnMateQuestionInfo != null) ev.OnMateQuestionInfo(request);
    }
    /// <summary>
    /// Tag 21405 lands here. Mount updates use 25540, 25541 and 11360, each with its own delegate.
    /// </summary>
    private static void game_s2c_mount_takeoff(GameS2CSprotoType.game_s2c_mount_takeoff.request request) {
        ev.ClearNullOnMountTakeoff();
        if(ev.OnMountTakeoff != null) ev.OnMountTakeoff(request);
    }
    /// <summary>
    /// Tag 11390 lands here. The request reaches subscribers as the same reference that was cast.
    /// </summary>
    private static void game_s2c_near_player_list(GameS2CSprotoType.game_s2c_near_player_list.request request) {
        ev.ClearNullOnNearPlayerList();
        if(ev.OnNearPlayerList != null) ev.OnNearPlayerList(request);
    }
    /// <summary>
    /// Tag 25205 lands here. Removals arrive under 25206.
    /// </summary>
    private static void game_s2c_new_league_apply(GameS2CSprotoType.game_s2c_new_league_apply.request request) {
        ev.ClearNullOnNewLeagueApply();
        if(ev.OnNewLeagueApply != null) ev.OnNewLeagueApply(request);
    }
    /// <summary>
    /// Tag 21380 lands here. Nothing is shown from this handler itself.
    /// </summary>
    private static void game_s2c_notice_client_msg_box(GameS2CSprotoType.game_s2c_notice_client_msg_box.request request) {
        ev.ClearNullOnNoticeClientMsgBox();
        if(ev.OnNoticeClientMsgBox != null) ev.OnNoticeClientMsgBox(request);
    }
    /// <summary>
    /// Tag 11020 lands here. It is separate from the spawn, move and miss messages under 11003,
    /// 11004 and 11005.
    /// </summary>
    private static void game_s2c_object_dead(GameS2CSprotoType.game_s2c_object_dead.request request) {
        ev.ClearNullOnObjectDead();
        if(ev.OnObjectDead != null) ev.OnObjectDead(request);
    }
    /// <summary>
    /// Tag 11013 lands here. Subscribers run synchronously, in the order they were attached.
    /// </summary>
    private static void game_s2c_object_levelup(GameS2CSprotoType.game_s2c_object_levelup.request request) {
        ev.ClearNullOnObjectLevelup();
        if(ev.OnObjectLevelup != null) ev.OnObjectLevelup(request);
    }
    /// <summary>
    /// Tag 11005 lands here. A null payload reaches OnObjectMiss as null.
    /// </summary>
    private static void game_s2c_object_miss(GameS2CSprotoType.game_s2c_object_miss.request request) {
        ev.ClearNullOnObjectMiss();
        if(ev.OnObjectMiss != null) ev.OnObjectMiss(request);
    }
    /// <summary>
    /// Tag 11004 lands here. It is matched only by this case, and 11006 goes to
    /// game_s2c_object_trans_to.
    /// </summary>
    private static void game_s2c_object_move(GameS2CSprotoType.game_s2c_object_move.request request) {
        ev.ClearNullOnObjectMove();
        if(ev.OnObjectMove != null) ev.OnObjectMove(request);
    }
    /// <summary>
    /// Tag 11003 lands here. If ev is null, the ClearNull call throws before any subscriber runs.
    /// </summary>
    private static void game_s2c_object_spawn(GameS2CSprotoType.game_s2c_object_spawn.request request) {
        ev.ClearNullOnObjectSpawn();
        if(ev.OnObjectSpawn != null) ev.OnObjectSpawn(request);
    }
    /// <summary>
    /// Tag 11006 lands here. It is distinct from the ordinary move message under 11004.
    /// </summary>
    private static void game_s2c_object_trans_to(GameS2CSprotoType.game_s2c_object_trans_to.request request) {
        ev.ClearNullOnObjectTransTo();
        if(ev.OnObjectTransTo != null) ev.OnObjectTransTo(request);
    }
    /// <summary>
    /// Tag 21302 lands here. It is kept apart from 21301, which reaches game_s2c_finish_task.
    /// </summary>
    private static void game_s2c_one_dragon_finish(GameS2CSprotoType.game_s2c_one_dragon_finish.request request) {
        ev.ClearNullOnOneDragonFinish();
        if(ev.OnOneDragonFinish != null) ev.OnOneDragonFinish(request);
    }
    /// <summary>
    /// Tag 21342 lands here. Group updates come separately under 21340.
    /// </summary>
    private static void game_s2c_out_group(GameS2CSprotoType.game_s2c_out_group.request request) {
        ev.ClearNullOnOutGroup();
        if(ev.OnOutGroup != null) ev.OnOutGroup(request);
    }
    /// <summary>
    /// Tag 25703 lands here. Its start counterpart is 25702, and each has its own delegate.
    /// </summary>
    private static void game_s2c_party_end(GameS2CSprotoType.game_s2c_party_end.request request) {
        ev.ClearNullOnPartyEnd();
        if(ev.OnPartyEnd != null) ev.OnPartyEnd(request);
    }
    /// <summary>
    /// Tag 25702 lands here. With no subscriber, the message leaves no trace.
    /// </summary>
    private static void game_s2c_party_start(GameS2CSprotoType.game_s2c_party_start.request request) {
        ev.ClearNullOnPartyStart();
        if(ev.OnPartyStart != null) ev.OnPartyStart(request);
    }
    /// <summary>
    /// Tag 21403 lands here. Relive arrives under 21404.
    /// </summary>
    private static void game_s2c_pet_dead(GameS2CSprotoType.game_s2c_pet_dead.request request) {
        ev.ClearNullOnPetDead();
        if(ev.OnPetDead != null) ev.OnPetDead(request);
    }
    /// <summary>
    /// Tag 21404 lands here. It is handled independently of the pet death message.
    /// </summary>
    private static void game_s2c_pet_relive(GameS2CSprotoType.game_s2c_pet_relive.request request) {
        ev.ClearNullOnPetRelive();
        if(ev.OnPetRelive != null) ev.OnPetRelive(request);
    }
    /// <summary>
    /// Tag 11008 lands here. This handler returns void, so any reply must come from a subscriber.
    /// </summary>
    private static void game_s2c_ping_zone(GameS2CSprotoType.game_s2c_ping_zone.request request) {
        ev.ClearNullOnPingZone();
        if(ev.OnPingZone != null) ev.OnPingZone(request);
    }
    /// <summary>
    /// Tag 25222 lands here. Rank lists come under 25225 through another delegate.
    /// </summary>
    private static void game_s2c_publish_question_answer(GameS2CSprotoType.game_s2c_publish_question_answer.request request) {
        ev.ClearNullOnPublishQuestionAnswer();
        if(ev.OnPublishQuestionAnswer != null) ev.OnPublishQuestionAnswer(request);
    }
    /// <summary>
    /// Tag 25225 lands here. Every subscriber receives the same request object.
    /// </summary>
    private static void game_s2c_publish_question_rank_list(GameS2CSprotoType.game_s2c_publish_question_rank_list.request request) {
        ev.ClearNullOnPublishQuestionRankList();
        if(ev.OnPublishQuestionRankList != null) ev.OnPublishQuestionRankList(request);
    }
    /// <summary>
    /// Tag 21415 lands here. It is separate from 21414, which reaches game_s2c_break_cur_pvp_match.
    /// </summary>
    private static void game_s2c_pvp_result(GameS2CSprotoType.game_s2c_pvp_result.request request) {
        ev.ClearNullOnPvpResult();
        if(ev.OnPvpResult != null) ev.OnPvpResult(request);
    }
    /// <summary>
    /// Tag 25223 lands here. It is matched only by this case.
    /// </summary>
    private static void game_s2c_question_result(GameS2CSprotoType.game_s2c_question_result.request request) {
        ev.ClearNullOnQuestionResult();
        if(ev.OnQuestionResult != null) ev.OnQuestionResult(request);
    }
    /// <summary>
    /// Tag 25650 lands here. A subscriber that throws stops the rest and unwinds out of
    /// Request2Event.
    /// </summary>
    private static void game_s2c_queue_result(GameS2CSprotoType.game_s2c_queue_result.request request) {
        ev.ClearNullOnQueueResult();
        if(ev.OnQueueResult != null) ev.OnQueueResult(request);
    }
    /// <summary>
    /// Tag 25832 lands here. Progress updates arrive under 25831.
    /// </summary>
    private static void game_s2c_reach_finish(GameS2CSprotoType.game_s2c_reach_finish.request request) {
        ev.ClearNullOnReachFinish();
        if(ev.OnReachFinish != null) ev.OnReachFinish(request);
    }
    /// <summary>
    /// Tag 21363 lands here. Invitations arrive under 21361 and 21362.
    /// </summary>
    private static void game_s2c_refuse_sworn_invite(GameS2CSprotoType.game_s2c_refuse_sworn_invite.request request) {
        ev.ClearNullOnRefuseSwornInvite();
        if(ev.OnRefuseSwornInvite != null) ev.OnRefuseSwornInvite(request);
    }
    /// <summary>
    /// Tag 11205 lands here. The relive request message, tag 11206, uses a different delegate.
    /// </summary>
    private static void game_s2c_relive_info(GameS2CSprotoType.game_s2c_relive_info.request request) {
        ev.ClearNullOnReliveInfo();
        if(ev.OnReliveInfo != null) ev.OnReliveInfo(request);
    }
    /// <summary>
    /// Tag 25640 lands here. With no subscriber, only the ClearNull step runs.
    /// </summary>
    private static void game_s2c_remove_light_effect(GameS2CSprotoType.game_s2c_remove_light_effect.request request) {
        ev.ClearNullOnRemoveLightEffect();
        if(ev.OnRemoveLightEffect != null) ev.OnRemoveLightEffect(request);
    }
    /// <summary>
    /// Tag 11206 lands here. It is handled independently of 11205.
    /// </summary>
    private static void game_s2c_req_relive(GameS2CSprotoType.game_s2c_req_relive.request request) {
        ev.ClearNullOnReqRelive();
        if(ev.OnReqRelive != null) ev.OnReqRelive(request);
    }
    /// <summary>
    /// Tag 11002 lands here. The request type must match, or Request2Event throws on the cast.
    /// </summary>
    private static void game_s2c_select_object(GameS2CSprotoType.game_s2c_select_object.request request) {
        ev.ClearNullOnSelectObject();
        if(ev.OnSelectObject != null) ev.OnSelectObject(request);
    }
    /// <summary>
    /// Tag 21101 lands here. It is dispatched synchronously on the caller's thread.
    /// </summary>
    private static void game_s2c_send_message(GameS2CSprotoType.game_s2c_send_message.request request) {
        ev.ClearNullOnSendMessage();
        if(ev.OnSendMessage != null) ev.OnSendMessage(request);
    }
    /// <summary>
    /// Tag 25690 lands here. It is matched only by this case.
    /// </summary>
    private static void game_s2c_shop_cloud_info(GameS2CSprotoType.game_s2c_shop_cloud_info.request request) {
        ev.ClearNullOnShopCloudInfo();
        if(ev.OnShopCloudInfo != null) ev.OnShopCloudInfo(request);
    }
    /// <summary>
    /// Tag 11503 lands here. Nothing is displayed by this handler itself.
    /// </summary>
    private static void game_s2c_show_string(GameS2CSprotoType.game_s2c_show_string.request request) {
        ev.ClearNullOnShowString();
        if(ev.OnShowString != null) ev.OnShowString(request);
    }
    /// <summary>
    /// Tag 25520 lands here. It is separate from the auction deal message under 25531.
    /// </summary>
    private static void game_s2c_stall_deal(GameS2CSprotoType.game_s2c_stall_deal.request request) {
        ev.ClearNullOnStallDeal();
        if(ev.OnStallDeal != null) ev.OnStallDeal(request);
    }
    /// <summary>
    /// Tag 11501 lands here. Stop arrives separately under 11502, in whatever order the server
    /// sends it.
    /// </summary>
    private static void game_s2c_start_timer(GameS2CSprotoType.game_s2c_start_timer.request request) {
        ev.ClearNullOnStartTimer();
        if(ev.OnStartTimer != null) ev.OnStartTimer(request);
    }
    /// <summary>
    /// Tag 11502 lands here. It is independent of OnStartTimer.
    /// </summary>
    private static void game_s2c_stop_timer(GameS2CSprotoType.game_s2c_stop_timer.request request) {
        ev.ClearNullOnStopTimer();
        if(ev.OnStopTimer != null) ev.OnStopTimer(request);
    }
    /// <summary>
    /// Tag 25704 lands here. Its end counterpart is 25705, which reaches game_s2c_stroy_end.
    /// </summary>
    private static void game_s2c_story_start(GameS2CSprotoType.game_s2c_story_start.request request) {
        ev.ClearNullOnStoryStart();
        if(ev.OnStoryStart != null) ev.OnStoryStart(request);
    }
    /// <summary>
    /// Tag 25705 lands here. It uses the OnStroyEnd delegate as spelled.
    /// </summary>
    private static void game_s2c_stroy_end(GameS2CSprotoType.game_s2c_stroy_end.request request) {
        ev.ClearNullOnStroyEnd();
        if(ev.OnStroyEnd != null) ev.OnStroyEnd(request);
    }
    /// <summary>
    /// Tag 25410 lands here. No logging setting is changed here, and only subscribers act on the
    /// message.
    /// </summary>
    private static void game_s2c_switch_log(GameS2CSprotoType.game_s2c_switch_log.request request) {
        ev.ClearNullOnSwitchLog();
        if(ev.OnSwitchLog != null) ev.OnSwitchLog(request);
    }
    /// <summary>
    /// Tag 21361 lands here. The rite invite under 21362 has its own delegate.
    /// </summary>
    private static void game_s2c_sworn_invite(GameS2CSprotoType.game_s2c_sworn_invite.request request) {
        ev.ClearNullOnSwornInvite();
        if(ev.OnSwornInvite != null) ev.OnSwornInvite(request);
    }
    /// <summary>
    /// Tag 21362 lands here. Refusals arrive under 21363.
    /// </summary>
    private static void game_s2c_sworn_rite_invite(GameS2CSprotoType.game_s2c_sworn_rite_invite.request request) {
        ev.ClearNullOnSwornRiteInvite();
        if(ev.OnSwornRiteInvite != null) ev.OnSwornRiteInvite(request);
    }
    /// <summary>
    /// Tag 25300 lands here. A null payload is passed on as null.
    /// </summary>
    private static void game_s2c_system_menu_list(GameS2CSprotoType.game_s2c_system_menu_list.request request) {
        ev.ClearNullOnSystemMenuList();
        if(ev.OnSystemMenuList != null) ev.OnSystemMenuList(request);
    }
    /// <summary>
    /// Tag 11540 lands here. It is matched only by this case.
    /// </summary>
    private static void game_s2c_terrorist_info(GameS2CSprotoType.game_s2c_terrorist_info.request request) {
        ev.ClearNullOnTerroristInfo();
        if(ev.OnTerroristInfo != null) ev.OnTerroristInfo(request);
    }
    /// <summary>
    /// Tag 25282 lands here. It is separate from 25281, which reaches game_s2c_tile_finish.
    /// </summary>
    private static void game_s2c_tile_expire(GameS2CSprotoType.game_s2c_tile_expire.request request) {
        ev.ClearNullOnTileExpire();
        if(ev.OnTileExpire != null) ev.OnTileExpire(request);
    }
    /// <summary>
    /// Tag 25281 lands here. Subscribers all share one request object.
    /// </summary>
    private static void game_s2c_tile_finish(GameS2CSprotoType.game_s2c_tile_finish.request request) {
        ev.ClearNullOnTileFinish();
        if(ev.OnTileFinish != null) ev.OnTileFinish(request);
    }
    /// <summary>
    /// Tag 25260 lands here. Tower updates come under 25261.
    /// </summary>
    private static void game_s2c_tower_challenge_result(GameS2CSprotoType.game_s2c_tower_challenge_result.request request) {
        ev.ClearNullOnTowerChallengeResult();
        if(ev.OnTowerChallengeResult != null) ev.OnTowerChallengeResult(request);
    }
    /// <summary>
    /// Tag 25261 lands here. With no subscriber, the message has no effect.
    /// </summary>
    private static void game_s2c_tower_update(GameS2CSprotoType.game_s2c_tower_update.request request) {
        ev.ClearNullOnTowerUpdate();
        if(ev.OnTowerUpdate != null) ev.OnTowerUpdate(request);
    }
    /// <summary>
    /// Tag 25504 lands here. Travel time updates come under 25503.
    /// </summary>
    private static void game_s2c_travel_over(GameS2CSprotoType.game_s2c_travel_over.request request) {
        ev.ClearNullOnTravelOver();
        if(ev.OnTravelOver != null) ev.OnTravelOver(request);
    }
    /// <summary>
    /// Tag 25253 lands here. An exception in a subscriber propagates to Request2Event's caller.
    /// </summary>
    private static void game_s2c_update_7day_login_reward(GameS2CSprotoType.game_s2c_update_7day_login_reward.request request) {
        ev.ClearNullOnUpdate7dayLoginReward();
        if(ev.OnUpdate7dayLoginReward != null) ev.OnUpdate7dayLoginReward(request);
    }
    /// <summary>
    /// Tag 11207 lands here. It uses the OnUpdateHP delegate, which is separate from
    /// OnUpdateFightingData (tag 11202).
    /// </summary>
    private static void game_s2c_update_HP(GameS2CSprotoType.game_s2c_update_HP.request request) {
        ev.ClearNullOnUpdateHP();
        if(ev.OnUpdateHP != null) ev.OnUpdateHP(request);
    }
    /// <summary>
    /// Tag 21406 lands here. Deletes and finishes use 21407 and 21408.
    /// </summary>
    private static void game_s2c_update_achieve(GameS2CSprotoType.game_s2c_update_achieve.request request) {
        ev.ClearNullOnUpdateAchieve();
        if(ev.OnUpdateAchieve != null) ev.OnUpdateAchieve(request);
    }
    /// <summary>
    /// Tag 21422 lands here. It is distinct from 21421, which reaches game_s2c_update_activity.
    /// </summary>
    private static void game_s2c_update_active_info(GameS2CSprotoType.game_s2c_update_active_info.request request) {
        ev.ClearNullOnUpdateActiveInfo();
        if(ev.OnUpdateActiveInfo != null) ev.OnUpdateActiveInfo(request);
    }
    /// <summary>
    /// Tag 21421 lands here. It is matched only by this case.
    /// </summary>
    private static void game_s2c_update_activity(GameS2CSprotoType.game_s2c_update_activity.request request) {
        ev.ClearNullOnUpdateActivity();
        if(ev.OnUpdateActivity != null) ev.OnUpdateActivity(request);
    }
    /// <summary>
    /// Tag 25502 lands here. All subscribers have run before Request2Event returns.
    /// </summary>
    private static void game_s2c_update_adventure(GameS2CSprotoType.game_s2c_update_adventure.request request) {
        ev.ClearNullOnUpdateAdventure();
        if(ev.OnUpdateAdventure != null) ev.OnUpdateAdventure(request);
    }
    /// <summary>
    /// Tag 25270 lands here. The request reaches subscribers as the same reference that was cast.
    /// </summary>
    private static void game_s2c_update_aim(GameS2CSprotoType.game_s2c_update_aim.request request) {
        ev.ClearNullOnUpdateAim();
        if(ev.OnUpdateAim != null) ev.OnUpdateAim(request);
    }
    /// <summary>
    /// Tag 21001 lands here. The basic and item updates use 21003 and 21002.
    /// </summary>
    private static void game_s2c_update_attr(GameS2CSprotoType.game_s2c_update_attr.request request) {
        ev.ClearNullOnUpdateAttr();
        if(ev.OnUpdateAttr != null) ev.OnUpdateAttr(request);
    }
    /// <summary>
    /// Tag 21343 lands here. It is handled independently of the group messages around it.
    /// </summary>
    private static void game_s2c_update_auto_match_status(GameS2CSprotoType.game_s2c_update_auto_match_status.request request) {
        ev.ClearNullOnUpdateAutoMatchStatus();
        if(ev.OnUpdateAutoMatchStatus != null) ev.OnUpdateAutoMatchStatus(request);
    }
    /// <summary>
    /// Tag 21005 lands here. No state is stored here, so only subscribers keep the value.
    /// </summary>
    private static void game_s2c_update_ban(GameS2CSprotoType.game_s2c_update_ban.request request) {
        ev.ClearNullOnUpdateBan();
        if(ev.OnUpdateBan != null) ev.OnUpdateBan(request);
    }
    /// <summary>
    /// Tag 21003 lands here. The cast in Request2Event must succeed first.
    /// </summary>
    private static void game_s2c_update_basic(GameS2CSprotoType.game_s2c_update_basic.request request) {
        ev.ClearNullOnUpdateBasic();
        if(ev.OnUpdateBasic != null) ev.OnUpdateBasic(request);
    }
    /// <summary>
    /// Tag 11211 lands here. With no subscriber, only ClearNullOnUpdateBelong runs.
    /// </summary>
    private static void game_s2c_update_belong(GameS2CSprotoType.game_s2c_update_belong.request request) {
        ev.ClearNullOnUpdateBelong();
        if(ev.OnUpdateBelong != null) ev.OnUpdateBelong(request);
    }
    /// <summary>
    /// Tag 11330 lands here. Removal comes under 11331, and effects come under 11332.
    /// </summary>
    private static void game_s2c_update_buff(GameS2CSprotoType.game_s2c_update_buff.request request) {
        ev.ClearNullOnUpdateBuff();
        if(ev.OnUpdateBuff != null) ev.OnUpdateBuff(request);
    }
    /// <summary>
    /// Tag 11333 lands here. It uses its own delegate, apart from the skill box messages under
    /// 21004 and 11334.
    /// </summary>
    private static void game_s2c_update_buff_box(GameS2CSprotoType.game_s2c_update_buff_box.request request) {
        ev.ClearNullOnUpdateBuffBox();
        if(ev.OnUpdateBuffBox != null) ev.OnUpdateBuffBox(request);
    }
    /// <summary>
    /// Tag 25600 lands here. Removals come under 25601.
    /// </summary>
    private static void game_s2c_update_bus(GameS2CSprotoType.game_s2c_update_bus.request request) {
        ev.ClearNullOnUpdateBus();
        if(ev.OnUpdateBus != null) ev.OnUpdateBus(request);
    }
    /// <summary>
    /// Tag 25611 lands here. It is matched only by this case.
    /// </summary>
    private static void game_s2c_update_business_show(GameS2CSprotoType.game_s2c_update_business_show.request request) {
        ev.ClearNullOnUpdateBusinessShow();
        if(ev.OnUpdateBusinessShow != null) ev.OnUpdateBusinessShow(request);
    }
    /// <summary>
    /// Tag 25241 lands here. The goods update comes under 25240.
    /// </summary>
    private static void game_s2c_update_carry_award(GameS2CSprotoType.game_s2c_update_carry_award.request request) {
        ev.ClearNullOnUpdateCarryAward();
        if(ev.OnUpdateCarryAward != null) ev.OnUpdateCarryAward(request);
    }
    /// <summary>
    /// Tag 25240 lands here. It is independent of the award update.
    /// </summary>
    private static void game_s2c_update_carry_goods(GameS2CSprotoType.game_s2c_update_carry_goods.request request) {
        ev.ClearNullOnUpdateCarryGoods();
        if(ev.OnUpdateCarryGoods != null) ev.OnUpdateCarryGoods(request);
    }
    /// <summary>
    /// Tag 25610 lands here. Subscribers run in attach order on the calling thread.
    /// </summary>
    private static void game_s2c_update_cfg(GameS2CSprotoType.game_s2c_update_cfg.request request) {
        ev.ClearNullOnUpdateCfg();
        if(ev.OnUpdateCfg != null) ev.OnUpdateCfg(request);
    }
    /// <summary>
    /// Tag 25581 lands here. The shop list comes under 25580 through its own delegate.
    /// </summary>
    private static void game_s2c_update_charge_list(GameS2CSprotoType.game_s2c_update_charge_list.request request) {
        ev.ClearNullOnUpdateChargeList();
        if(ev.OnUpdateChargeList != null) ev.OnUpdateChargeList(request);
    }
    /// <summary>
    /// Tag 25580 lands here. A null payload reaches subscribers as null.
    /// </summary>
    private static void game_s2c_update_charge_shop_list(GameS2CSprotoType.game_s2c_update_charge_shop_list.request request) {
        ev.ClearNullOnUpdateChargeShopList();
        if(ev.OnUpdateChargeShopList != null) ev.OnUpdateChargeShopList(request);
    }
    /// <summary>
    /// Tag 25220 lands here. It is matched only by this case.
    /// </summary>
    private static void game_s2c_update_data_flag(GameS2CSprotoType.game_s2c_update_data_flag.request request) {
        ev.ClearNullOnUpdateDataFlag();
        if(ev.OnUpdateDataFlag != null) ev.OnUpdateDataFlag(request);
    }
    /// <summary>
    /// Tag 21007 lands here. A subscriber that throws stops later ones.
    /// </summary>
    private static void game_s2c_update_defense_skill_fit(GameS2CSprotoType.game_s2c_update_defense_skill_fit.request request) {
        ev.ClearNullOnUpdateDefenseSkillFit();
        if(ev.OnUpdateDefenseSkillFit != null) ev.OnUpdateDefenseSkillFit(request);
    }
    /// <summary>
    /// Tag 21370 lands here. Part and fashion updates use 21371 and 21372.
    /// </summary>
    private static void game_s2c_update_equip(GameS2CSprotoType.game_s2c_update_equip.request request) {
        ev.ClearNullOnUpdateEquip();
        if(ev.OnUpdateEquip != null) ev.OnUpdateEquip(request);
    }
    /// <summary>
    /// Tag 21372 lands here. It is distinct from 11361, which reaches
    /// game_s2c_update_object_fashion.
    /// </summary>
    private static void game_s2c_update_equip_cur_fashion(GameS2CSprotoType.game_s2c_update_equip_cur_fashion.request request) {
        ev.ClearNullOnUpdateEquipCurFashion();
        if(ev.OnUpdateEquipCurFashion != null) ev.OnUpdateEquipCurFashion(request);
    }
    /// <summary>
    /// Tag 21371 lands here. Every subscriber shares the same request reference.
    /// </summary>
    private static void game_s2c_update_equip_part(GameS2CSprotoType.game_s2c_update_equip_part.request request) {
        ev.ClearNullOnUpdateEquipPart();
        if(ev.OnUpdateEquipPart != null) ev.OnUpdateEquipPart(request);
    }
    /// <summary>
    /// Tag 11362 lands here. It is separate from the league info message under 25200.
    /// </summary>
    private static void game_s2c_update_extra_league(GameS2CSprotoType.game_s2c_update_extra_league.request request) {
        ev.ClearNullOnUpdateExtraLeague();
        if(ev.OnUpdateExtraLeague != null) ev.OnUpdateExtraLeague(request);
    }
    /// <summary>
    /// Tag 11202 lands here. With no subscriber, the message is dropped.
    /// </summary>
    private static void game_s2c_update_fighting_data(GameS2CSprotoType.game_s2c_update_fighting_data.request request) {
        ev.ClearNullOnUpdateFightingData();
        if(ev.OnUpdateFightingData != null) ev.OnUpdateFightingData(request);
    }
    /// <summary>
    /// Tag 25811 lands here. It is matched only by this case.
    /// </summary>
    private static void game_s2c_update_flex_data(GameS2CSprotoType.game_s2c_update_flex_data.request request) {
        ev.ClearNullOnUpdateFlexData();
        if(ev.OnUpdateFlexData != null) ev.OnUpdateFlexData(request);
    }
    /// <summary>
    /// Tag 21412 lands here. The pet formation update comes under 21410.
    /// </summary>
    private static void game_s2c_update_formation_eye(GameS2CSprotoType.game_s2c_update_formation_eye.request request) {
        ev.ClearNullOnUpdateFormationEye();
        if(ev.OnUpdateFormationEye != null) ev.OnUpdateFormationEye(request);
    }
    /// <summary>
    /// Tag 21321 lands here. It is independent of the social update under 21320.
    /// </summary>
    private static void game_s2c_update_friend_degree(GameS2CSprotoType.game_s2c_update_friend_degree.request request) {
        ev.ClearNullOnUpdateFriendDegree();
        if(ev.OnUpdateFriendDegree != null) ev.OnUpdateFriendDegree(request);
    }
    /// <summary>
    /// Tag 25500 lands here. Data and lot updates come under 25501 and 25507.
    /// </summary>
    private static void game_s2c_update_goblin(GameS2CSprotoType.game_s2c_update_goblin.request request) {
        ev.ClearNullOnUpdateGoblin();
        if(ev.OnUpdateGoblin != null) ev.OnUpdateGoblin(request);
    }
    /// <summary>
    /// Tag 25501 lands here. It is dispatched synchronously before Request2Event returns.
    /// </summary>
    private static void game_s2c_update_goblin_data(GameS2CSprotoType.game_s2c_update_goblin_data.request request) {
        ev.ClearNullOnUpdateGoblinData();
        if(ev.OnUpdateGoblinData != null) ev.OnUpdateGoblinData(request);
    }
    /// <summary>
    /// Tag 25507 lands here. It uses its own delegate, separate from the goblin status message
    /// under 25505.
    /// </summary>
    private static void game_s2c_update_goblin_lot(GameS2CSprotoType.game_s2c_update_goblin_lot.request request) {
        ev.ClearNullOnUpdateGoblinLot();
        if(ev.OnUpdateGoblinLot != null) ev.OnUpdateGoblinLot(request);
    }
    /// <summary>
    /// Tag 21340 lands here. The member list and positions use 21346 and 11370.
    /// </summary>
    private static void game_s2c_update_group(GameS2CSprotoType.game_s2c_update_group.request request) {
        ev.ClearNullOnUpdateGroup();
        if(ev.OnUpdateGroup != null) ev.OnUpdateGroup(request);
    }
    /// <summary>
    /// Tag 21346 lands here. The request is passed on as cast.
    /// </summary>
    private static void game_s2c_update_group_member_list(GameS2CSprotoType.game_s2c_update_group_member_list.request request) {
        ev.ClearNullOnUpdateGroupMemberList();
        if(ev.OnUpdateGroupMemberList != null) ev.OnUpdateGroupMemberList(request);
    }
    /// <summary>
    /// Tag 11370 lands here. It is matched only by this case.
    /// </summary>
    private static void game_s2c_update_group_member_pos(GameS2CSprotoType.game_s2c_update_group_member_pos.request request) {
        ev.ClearNullOnUpdateGroupMemberPos();
        if(ev.OnUpdateGroupMemberPos != null) ev.OnUpdateGroupMemberPos(request);
    }
    /// <summary>
    /// Tag 25560 lands here. An unset delegate leaves the message without effect.
    /// </summary>
    private static void game_s2c_update_hang_exp(GameS2CSprotoType.game_s2c_update_hang_exp.request request) {
        ev.ClearNullOnUpdateHangExp();
        if(ev.OnUpdateHangExp != null) ev.OnUpdateHangExp(request);
    }
    /// <summary>
    /// Tag 25620 lands here. Removals come under 25621.
    /// </summary>
    private static void game_s2c_update_head(GameS2CSprotoType.game_s2c_update_head.request request) {
        ev.ClearNullOnUpdateHead();
        if(ev.OnUpdateHead != null) ev.OnUpdateHead(request);
    }
    /// <summary>
    /// Tag 21002 lands here. An exception in a subscriber reaches the caller of Request2Event.
    /// </summary>
    private static void game_s2c_update_item(GameS2CSprotoType.game_s2c_update_item.request request) {
        ev.ClearNullOnUpdateItem();
        if(ev.OnUpdateItem != null) ev.OnUpdateItem(request);
    }
    /// <summary>
    /// Tag 25202 lands here. Removals come under 25203.
    /// </summary>
    private static void game_s2c_update_league_member(GameS2CSprotoType.game_s2c_update_league_member.request request) {
        ev.ClearNullOnUpdateLeagueMember();
        if(ev.OnUpdateLeagueMember != null) ev.OnUpdateLeagueMember(request);
    }
    /// <summary>
    /// Tag 25207 lands here. It is independent of the member updates.
    /// </summary>
    private static void game_s2c_update_league_skill(GameS2CSprotoType.game_s2c_update_league_skill.request request) {
        ev.ClearNullOnUpdateLeagueSkill();
        if(ev.OnUpdateLeagueSkill != null) ev.OnUpdateLeagueSkill(request);
    }
    /// <summary>
    /// Tag 25255 lands here. It is matched only by this case.
    /// </summary>
    private static void game_s2c_update_level_gift_list(GameS2CSprotoType.game_s2c_update_level_gift_list.request request) {
        ev.ClearNullOnUpdateLevelGiftList();
        if(ev.OnUpdateLevelGiftList != null) ev.OnUpdateLevelGiftList(request);
    }
    /// <summary>
    /// Tag 25801 lands here. It is separate from the welfare lottery under 25251.
    /// </summary>
    private static void game_s2c_update_luck_lottery(GameS2CSprotoType.game_s2c_update_luck_lottery.request request) {
        ev.ClearNullOnUpdateLuckLottery();
        if(ev.OnUpdateLuckLottery != null) ev.OnUpdateLuckLottery(request);
    }
    /// <summary>
    /// Tag 21310 lands here. A null payload is passed on as null.
    /// </summary>
    private static void game_s2c_update_mail_list(GameS2CSprotoType.game_s2c_update_mail_list.request request) {
        ev.ClearNullOnUpdateMailList();
        if(ev.OnUpdateMailList != null) ev.OnUpdateMailList(request);
    }
    /// <summary>
    /// Tag 21006 lands here. It shares nothing with the stall or auction handlers except ev.
    /// </summary>
    private static void game_s2c_update_market(GameS2CSprotoType.game_s2c_update_market.request request) {
        ev.ClearNullOnUpdateMarket();
        if(ev.OnUpdateMarket != null) ev.OnUpdateMarket(request);
    }
    /// <summary>
    /// Tag 25540 lands here. Mount data comes under 25541.
    /// </summary>
    private static void game_s2c_update_mount(GameS2CSprotoType.game_s2c_update_mount.request request) {
        ev.ClearNullOnUpdateMount();
        if(ev.OnUpdateMount != null) ev.OnUpdateMount(request);
    }
    /// <summary>
    /// Tag 25541 lands here. Subscribers share one request object.
    /// </summary>
    private static void game_s2c_update_mount_data(GameS2CSprotoType.game_s2c_update_mount_data.request request) {
        ev.ClearNullOnUpdateMountData();
        if(ev.OnUpdateMountData != null) ev.OnUpdateMountData(request);
    }
    /// <summary>
    /// Tag 11007 lands here. It is distinct from the spawn and move messages under 11003 and 11004.
    /// </summary>
    private static void game_s2c_update_object(GameS2CSprotoType.game_s2c_update_object.request request) {
        ev.ClearNullOnUpdateObject();
        if(ev.OnUpdateObject != null) ev.OnUpdateObject(request);
    }
    /// <summary>
    /// Tag 11361 lands here. It is matched only by this case.
    /// </summary>
    private static void game_s2c_update_object_fashion(GameS2CSprotoType.game_s2c_update_object_fashion.request request) {
        ev.ClearNullOnUpdateObjectFashion();
        if(ev.OnUpdateObjectFashion != null) ev.OnUpdateObjectFashion(request);
    }
    /// <summary>
    /// Tag 25590 lands here. With no subscriber, only the ClearNull step runs.
    /// </summary>
    private static void game_s2c_update_package_count(GameS2CSprotoType.game_s2c_update_package_count.request request) {
        ev.ClearNullOnUpdatePackageCount();
        if(ev.OnUpdatePackageCount != null) ev.OnUpdatePackageCount(request);
    }
    /// <summary>
    /// Tag 21401 lands here. Pet data comes under 21400, and pet experience under 25100.
    /// </summary>
    private static void game_s2c_update_pet(GameS2CSprotoType.game_s2c_update_pet.request request) {
        ev.ClearNullOnUpdatePet();
        if(ev.OnUpdatePet != null) ev.OnUpdatePet(request);
    }
    /// <summary>
    /// Tag 21400 lands here. It is handled independently of 21401.
    /// </summary>
    private static void game_s2c_update_pet_data(GameS2CSprotoType.game_s2c_update_pet_data.request request) {
        ev.ClearNullOnUpdatePetData();
        if(ev.OnUpdatePetData != null) ev.OnUpdatePetData(request);
    }
    /// <summary>
    /// Tag 25100 lands here. Subscribers run synchronously in attach order.
    /// </summary>
    private static void game_s2c_update_pet_exp(GameS2CSprotoType.game_s2c_update_pet_exp.request request) {
        ev.ClearNullOnUpdatePetExp();
        if(ev.OnUpdatePetExp != null) ev.OnUpdatePetExp(request);
    }
    /// <summary>
    /// Tag 21410 lands here. It is separate from the formation eye update under 21412.
    /// </summary>
    private static void game_s2c_update_pet_formation(GameS2CSprotoType.game_s2c_update_pet_formation.request request) {
        ev.ClearNullOnUpdatePetFormation();
        if(ev.OnUpdatePetFormation != null) ev.OnUpdatePetFormation(request);
    }
    /// <summary>
    /// Tag 11213 lands here. It is distinct from 11351, which reaches game_s2c_change_pk_mode.
    /// </summary>
    private static void game_s2c_update_pk_mode(GameS2CSprotoType.game_s2c_update_pk_mode.request request) {
        ev.ClearNullOnUpdatePkMode();
        if(ev.OnUpdatePkMode != null) ev.OnUpdatePkMode(request);
    }
    /// <summary>
    /// Tag 21416 lands here. It is matched only by this case.
    /// </summary>
    private static void game_s2c_update_pvp_3_info(GameS2CSprotoType.game_s2c_update_pvp_3_info.request request) {
        ev.ClearNullOnUpdatePvp3Info();
        if(ev.OnUpdatePvp3Info != null) ev.OnUpdatePvp3Info(request);
    }
    /// <summary>
    /// Tag 21413 lands here. It is independent of the status update under 21411.
    /// </summary>
    private static void game_s2c_update_pvp_ready_status(GameS2CSprotoType.game_s2c_update_pvp_ready_status.request request) {
        ev.ClearNullOnUpdatePvpReadyStatus();
        if(ev.OnUpdatePvpReadyStatus != null) ev.OnUpdatePvpReadyStatus(request);
    }
    /// <summary>
    /// Tag 21411 lands here. A subscriber that throws stops the rest.
    /// </summary>
    private static void game_s2c_update_pvp_status(GameS2CSprotoType.game_s2c_update_pvp_status.request request) {
        ev.ClearNullOnUpdatePvpStatus();
        if(ev.OnUpdatePvpStatus != null) ev.OnUpdatePvpStatus(request);
    }
    /// <summary>
    /// Tag 25221 lands here. Rank updates come under 25224.
    /// </summary>
    private static void game_s2c_update_question_info(GameS2CSprotoType.game_s2c_update_question_info.request request) {
        ev.ClearNullOnUpdateQuestionInfo();
        if(ev.OnUpdateQuestionInfo != null) ev.OnUpdateQuestionInfo(request);
    }
    /// <summary>
    /// Tag 25224 lands here. It is separate from the published rank list under 25225.
    /// </summary>
    private static void game_s2c_update_question_rank(GameS2CSprotoType.game_s2c_update_question_rank.request request) {
        ev.ClearNullOnUpdateQuestionRank();
        if(ev.OnUpdateQuestionRank != null) ev.OnUpdateQuestionRank(request);
    }
    /// <summary>
    /// Tag 25831 lands here. Completion comes under 25832.
    /// </summary>
    private static void game_s2c_update_reach(GameS2CSprotoType.game_s2c_update_reach.request request) {
        ev.ClearNullOnUpdateReach();
        if(ev.OnUpdateReach != null) ev.OnUpdateReach(request);
    }
    /// <summary>
    /// Tag 25254 lands here. It is matched only by this case.
    /// </summary>
    private static void game_s2c_update_recover_list(GameS2CSprotoType.game_s2c_update_recover_list.request request) {
        ev.ClearNullOnUpdateRecoverList();
        if(ev.OnUpdateRecoverList != null) ev.OnUpdateRecoverList(request);
    }
    /// <summary>
    /// Tag 11360 lands here. It is distinct from 25540, which reaches game_s2c_update_mount.
    /// </summary>
    private static void game_s2c_update_riding_mount(GameS2CSprotoType.game_s2c_update_riding_mount.request request) {
        ev.ClearNullOnUpdateRidingMount();
        if(ev.OnUpdateRidingMount != null) ev.OnUpdateRidingMount(request);
    }
    /// <summary>
    /// Tag 11105 lands here. The request reaches subscribers as the same reference that was cast.
    /// </summary>
    private static void game_s2c_update_skill(GameS2CSprotoType.game_s2c_update_skill.request request) {
        ev.ClearNullOnUpdateSkill();
        if(ev.OnUpdateSkill != null) ev.OnUpdateSkill(request);
    }
    /// <summary>
    /// Tag 21004 lands here. The z skill box comes separately under 11334.
    /// </summary>
    private static void game_s2c_update_skill_box(GameS2CSprotoType.game_s2c_update_skill_box.request request) {
        ev.ClearNullOnUpdateSkillBox();
        if(ev.OnUpdateSkillBox != null) ev.OnUpdateSkillBox(request);
    }
    /// <summary>
    /// Tag 21320 lands here. Extra and info updates use 21325 and 21322.
    /// </summary>
    private static void game_s2c_update_social(GameS2CSprotoType.game_s2c_update_social.request request) {
        ev.ClearNullOnUpdateSocial();
        if(ev.OnUpdateSocial != null) ev.OnUpdateSocial(request);
    }
    /// <summary>
    /// Tag 21325 lands here. It is distinct from the add message under 21323.
    /// </summary>
    private static void game_s2c_update_social_extra(GameS2CSprotoType.game_s2c_update_social_extra.request request) {
        ev.ClearNullOnUpdateSocialExtra();
        if(ev.OnUpdateSocialExtra != null) ev.OnUpdateSocialExtra(request);
    }
    /// <summary>
    /// Tag 21322 lands here. With no subscriber, the message is dropped.
    /// </summary>
    private static void game_s2c_update_social_info(GameS2CSprotoType.game_s2c_update_social_info.request request) {
        ev.ClearNullOnUpdateSocialInfo();
        if(ev.OnUpdateSocialInfo != null) ev.OnUpdateSocialInfo(request);
    }
    /// <summary>
    /// Tag 11208 lands here. It is matched only by this case.
    /// </summary>
    private static void game_s2c_update_speed(GameS2CSprotoType.game_s2c_update_speed.request request) {
        ev.ClearNullOnUpdateSpeed();
        if(ev.OnUpdateSpeed != null) ev.OnUpdateSpeed(request);
    }
    /// <summary>
    /// Tag 25821 lands here. A null payload reaches subscribers as null.
    /// </summary>
    private static void game_s2c_update_stronger_award_data(GameS2CSprotoType.game_s2c_update_stronger_award_data.request request) {
        ev.ClearNullOnUpdateStrongerAwardData();
        if(ev.OnUpdateStrongerAwardData != null) ev.OnUpdateStrongerAwardData(request);
    }
    /// <summary>
    /// Tag 21360 lands here. Invites use 21361 to 21363 through their own delegates.
    /// </summary>
    private static void game_s2c_update_sworn(GameS2CSprotoType.game_s2c_update_sworn.request request) {
        ev.ClearNullOnUpdateSworn();
        if(ev.OnUpdateSworn != null) ev.OnUpdateSworn(request);
    }
    /// <summary>
    /// Tag 21300 lands here. Info comes under 21303, and removal under 21304.
    /// </summary>
    private static void game_s2c_update_task(GameS2CSprotoType.game_s2c_update_task.request request) {
        ev.ClearNullOnUpdateTask();
        if(ev.OnUpdateTask != null) ev.OnUpdateTask(request);
    }
    /// <summary>
    /// Tag 21303 lands here. It is handled independently of 21300.
    /// </summary>
    private static void game_s2c_update_task_info(GameS2CSprotoType.game_s2c_update_task_info.request request) {
        ev.ClearNullOnUpdateTaskInfo();
        if(ev.OnUpdateTaskInfo != null) ev.OnUpdateTaskInfo(request);
    }
    /// <summary>
    /// Tag 25280 lands here. It is separate from the title display message under 11203.
    /// </summary>
    private static void game_s2c_update_title(GameS2CSprotoType.game_s2c_update_title.request request) {
        ev.ClearNullOnUpdateTitle();
        if(ev.OnUpdateTitle != null) ev.OnUpdateTitle(request);
    }
    /// <summary>
    /// Tag 11203 lands here. Every subscriber receives the same object.
    /// </summary>
    private static void game_s2c_update_title_show(GameS2CSprotoType.game_s2c_update_title_show.request request) {
        ev.ClearNullOnUpdateTitleShow();
        if(ev.OnUpdateTitleShow != null) ev.OnUpdateTitleShow(request);
    }
    /// <summary>
    /// Tag 25503 lands here. It is distinct from 25504, which reaches game_s2c_travel_over.
    /// </summary>
    private static void game_s2c_update_travel_time(GameS2CSprotoType.game_s2c_update_travel_time.request request) {
        ev.ClearNullOnUpdateTravelTime();
        if(ev.OnUpdateTravelTime != null) ev.OnUpdateTravelTime(request);
    }
    /// <summary>
    /// Tag 11209 lands here. The head icon and name updates come under 11210 and 11212.
    /// </summary>
    private static void game_s2c_update_visual_equipment(GameS2CSprotoType.game_s2c_update_visual_equipment.request request) {
        ev.ClearNullOnUpdateVisualEquipment();
        if(ev.OnUpdateVisualEquipment != null) ev.OnUpdateVisualEquipment(request);
    }
    /// <summary>
    /// Tag 11210 lands here. It is matched only by this case.
    /// </summary>
    private static void game_s2c_update_visual_head_icon(GameS2CSprotoType.game_s2c_update_visual_head_icon.request request) {
        ev.ClearNullOnUpdateVisualHeadIcon();
        if(ev.OnUpdateVisualHeadIcon != null) ev.OnUpdateVisualHeadIcon(request);
    }
    /// <summary>
    /// Tag 11212 lands here. An exception thrown here propagates out of Request2Event.
    /// </summary>
    private static void game_s2c_update_visual_name(GameS2CSprotoType.game_s2c_update_visual_name.request request) {
        ev.ClearNullOnUpdateVisualName();
        if(ev.OnUpdateVisualName != null) ev.OnUpdateVisualName(request);
    }
    /// <summary>
    /// Tag 11531 lands here. The mission info comes under 11530.
    /// </summary>
    private static void game_s2c_update_war_boss_info(GameS2CSprotoType.game_s2c_update_war_boss_info.request request) {
        ev.ClearNullOnUpdateWarBossInfo();
        if(ev.OnUpdateWarBossInfo != null) ev.OnUpdateWarBossInfo(request);
    }
    /// <summary>
    /// Tag 11530 lands here. It is handled independently of the boss info.
    /// </summary>
    private static void game_s2c_update_war_mission_info(GameS2CSprotoType.game_s2c_update_war_mission_info.request request) {
        ev.ClearNullOnUpdateWarMissionInfo();
        if(ev.OnUpdateWarMissionInfo != null) ev.OnUpdateWarMissionInfo(request);
    }
    /// <summary>
    /// Tag 25252 lands here. The list and lottery updates come under 25250 and 25251.
    /// </summary>
    private static void game_s2c_update_welfare_3day_online(GameS2CSprotoType.game_s2c_update_welfare_3day_online.request request) {
        ev.ClearNullOnUpdateWelfare3dayOnline();
        if(ev.OnUpdateWelfare3dayOnline != null) ev.OnUpdateWelfare3dayOnline(request);
    }
    /// <summary>
    /// Tag 25250 lands here. With no subscriber, only ClearNullOnUpdateWelfareList runs.
    /// </summary>
    private static void game_s2c_update_welfare_list(GameS2CSprotoType.game_s2c_update_welfare_list.request request) {
        ev.ClearNullOnUpdateWelfareList();
        if(ev.OnUpdateWelfareList != null) ev.OnUpdateWelfareList(request);
    }
    /// <summary>
    /// Tag 25251 lands here. It is matched only by this case.
    /// </summary>
    private static void game_s2c_update_welfare_lottery(GameS2CSprotoType.game_s2c_update_welfare_lottery.request request) {
        ev.ClearNullOnUpdateWelfareLottery();
        if(ev.OnUpdateWelfareLottery != null) ev.OnUpdateWelfareLottery(request);
    }
    /// <summary>
    /// Tag 11334 lands here. It is distinct from 21004, which reaches game_s2c_update_skill_box.
    /// </summary>
    private static void game_s2c_update_z_skill_box(GameS2CSprotoType.game_s2c_update_z_skill_box.request request) {
        ev.ClearNullOnUpdateZSkillBox();
        if(ev.OnUpdateZSkillBox != null) ev.OnUpdateZSkillBox(request);
    }
    /// <summary>
    /// Tag 11010 lands here. Interruption comes under 11012 through OnBreakSkill.
    /// </summary>
    private static void game_s2c_use_skill(GameS2CSprotoType.game_s2c_use_skill.request request) {
        ev.ClearNullOnUseSkill();
        if(ev.OnUseSkill != null) ev.OnUseSkill(request);
    }
    /// <summary>
    /// Tag 11532 lands here. It is separate from the war boss and mission updates under 11531 and
    /// 11530.
    /// </summary>
    private static void game_s2c_war_info(GameS2CSprotoType.game_s2c_war_info.request request) {
        ev.ClearNullOnWarInfo();
        if(ev.OnWarInfo != null) ev.OnWarInfo(request);
    }
    /// <summary>
    /// Tag 11521 lands here and is the last handler. Like the others, it invokes its delegate only
    /// after the ClearNull step and only when the delegate is set.
    /// </summary>
    private static void game_s2c_world_boss_league_rank(GameS2CSprotoType.game_s2c_world_boss_league_rank.request request) {
        ev.ClearNullOnWorldBossLeagueRank();
        if(ev.OnWorldBossLeagueRank != null) ev.OnWorldBossLeagueRank(request);
    }
}
