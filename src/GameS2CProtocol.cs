/*
 * Builds a single registry that links each server-to-client game message to a numeric tag for the
 * Sproto library. The private constructor runs once, when the static Instance field is
 * initialised, and makes two calls per message: SetProtocol binds a marker class nested below to
 * its tag, and SetRequest binds the matching request type nested under GameS2CSprotoType to that
 * same tag so the library can pair a tagged body with the type that describes it. Each marker
 * class repeats its tag in a Tag constant and sets has_response to false, and the constructor
 * registers no response type for any message. The literal tags in the constructor and the Tag
 * constants are written separately, so a change to one must be copied to the other.
 */
using Sproto;

/// <summary>
/// Inherits the Protocol member from Sproto.ProtocolBase, and every registration below is written
/// into it. Because the constructor is private, the only instance is the one held by Instance, so
/// all callers share one table.
/// </summary>
public class GameS2CProtocol : Sproto.ProtocolBase
{
	/// <summary>
	/// Registrations follow the message names in ordinal order, not tag order, so finding a tag
	/// such as 11000 means scanning the whole list. Each pair uses one literal number twice. A new
	/// message needs both calls with the same number, a nested marker class whose Tag equals that
	/// number, and no SetResponse call, so that it stays consistent with has_response being false.
	/// </summary>
	private GameS2CProtocol () 
	{
		// SetProtocol binds the marker type game_s2c_1v1_result to 25232. Without this call the
		// marker type has no tag in the table, even if its request type is registered.
		Protocol.SetProtocol<game_s2c_1v1_result>(25232);
		// SetRequest binds the payload type for the same tag. The number must equal the one passed
		// to SetProtocol on the line above, 25232, and the nested class's Tag constant. If they
		// differ, the type and its payload are filed under different tags.
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_1v1_result.request>(25232);
		// The two 20v20 entries ordered by name next take 11511 here and 11510 for team_score,
		// while is_enter, result and sign_list use 25110 to 25112. Tags follow no pattern in the
		// names, so a neighbouring name gives no hint about which number a new message should use.
		Protocol.SetProtocol<game_s2c_20v20_info>(11511);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_20v20_info.request>(11511);
		Protocol.SetProtocol<game_s2c_20v20_is_enter>(25110);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_20v20_is_enter.request>(25110);
		Protocol.SetProtocol<game_s2c_20v20_result>(25112);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_20v20_result.request>(25112);
		Protocol.SetProtocol<game_s2c_20v20_sign_list>(25111);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_20v20_sign_list.request>(25111);
		Protocol.SetProtocol<game_s2c_20v20_team_score>(11510);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_20v20_team_score.request>(11510);
		// Entries that share a name prefix are not numbered together: activity_boss_list is 25660,
		// activity_list 21420, activity_open_notice 21423 and activity_result 25680. Look up the
		// number for each entry and do not infer it from the one next to it.
		Protocol.SetProtocol<game_s2c_activity_boss_list>(25660);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_activity_boss_list.request>(25660);
		Protocol.SetProtocol<game_s2c_activity_list>(21420);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_activity_list.request>(21420);
		Protocol.SetProtocol<game_s2c_activity_open_notice>(21423);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_activity_open_notice.request>(21423);
		Protocol.SetProtocol<game_s2c_activity_result>(25680);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_activity_result.request>(25680);
		// add_1v1_log takes 25231, one below 1v1_result's 25232. The two still sit far apart in
		// this list because they are placed by name.
		Protocol.SetProtocol<game_s2c_add_1v1_log>(25231);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_add_1v1_log.request>(25231);
		Protocol.SetProtocol<game_s2c_add_social_extra>(21323);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_add_social_extra.request>(21323);
		Protocol.SetProtocol<game_s2c_alcohol_question>(25291);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_alcohol_question.request>(25291);
		Protocol.SetProtocol<game_s2c_alcohol_update>(25290);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_alcohol_update.request>(25290);
		// The two auction entries are registered back to back with consecutive tags, 25530 for
		// bidder and 25531 for deal. Each still needs its own pair of calls.
		Protocol.SetProtocol<game_s2c_auction_bidder>(25530);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_auction_bidder.request>(25530);
		Protocol.SetProtocol<game_s2c_auction_deal>(25531);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_auction_deal.request>(25531);
		Protocol.SetProtocol<game_s2c_bomb_sign_status>(25851);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_bomb_sign_status.request>(25851);
		// boss2_list holds 25861, the largest tag in the table. No entry uses a larger number.
		Protocol.SetProtocol<game_s2c_boss2_list>(25861);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_boss2_list.request>(25861);
		Protocol.SetProtocol<game_s2c_break_cur_pvp_match>(21414);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_break_cur_pvp_match.request>(21414);
		Protocol.SetProtocol<game_s2c_break_skill>(11012);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_break_skill.request>(11012);
		Protocol.SetProtocol<game_s2c_buff_effect>(11332);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_buff_effect.request>(11332);
		Protocol.SetProtocol<game_s2c_change_camp>(11353);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_change_camp.request>(11353);
		Protocol.SetProtocol<game_s2c_change_pk_mode>(11351);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_change_pk_mode.request>(11351);
		Protocol.SetProtocol<game_s2c_change_pk_value>(11352);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_change_pk_value.request>(11352);
		// client_cmd and client_cmd2 are separate messages with consecutive tags, 11336 and 11337.
		// Their names differ only by the suffix, but each needs its own SetProtocol and SetRequest
		// pair with its own number.
		Protocol.SetProtocol<game_s2c_client_cmd>(11336);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_client_cmd.request>(11336);
		Protocol.SetProtocol<game_s2c_client_cmd2>(11337);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_client_cmd2.request>(11337);
		Protocol.SetProtocol<game_s2c_client_tip>(25400);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_client_tip.request>(25400);
		Protocol.SetProtocol<game_s2c_del_achieve>(21407);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_del_achieve.request>(21407);
		// del_buff is 11331. The update_buff, buff_effect, update_buff_box and update_z_skill_box
		// entries use 11330, 11332, 11333 and 11334, so these tags form a contiguous run even
		// though the names are spread across the list.
		Protocol.SetProtocol<game_s2c_del_buff>(11331);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_del_buff.request>(11331);
		Protocol.SetProtocol<game_s2c_del_bus>(25601);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_del_bus.request>(25601);
		Protocol.SetProtocol<game_s2c_del_group_apply>(21345);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_del_group_apply.request>(21345);
		Protocol.SetProtocol<game_s2c_del_head>(25621);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_del_head.request>(25621);
		// The league deletions use tags inside one block. del_league is 25201, del_league_member
		// 25203 and del_league_apply 25206, and the block is shared with league_info 25200,
		// update_league_member 25202 and other league entries up to 25210.
		Protocol.SetProtocol<game_s2c_del_league>(25201);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_del_league.request>(25201);
		Protocol.SetProtocol<game_s2c_del_league_apply>(25206);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_del_league_apply.request>(25206);
		Protocol.SetProtocol<game_s2c_del_league_member>(25203);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_del_league_member.request>(25203);
		Protocol.SetProtocol<game_s2c_del_social>(21326);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_del_social.request>(21326);
		Protocol.SetProtocol<game_s2c_del_social_extra>(21324);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_del_social_extra.request>(21324);
		Protocol.SetProtocol<game_s2c_del_task>(21304);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_del_task.request>(21304);
		Protocol.SetProtocol<game_s2c_delete_pet>(21402);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_delete_pet.request>(21402);
		// enter_zone (11001) is registered here, well before load_zone (11000) further down. Name
		// order puts 'e' ahead of 'l', which shows that position in this list says nothing about
		// tag size.
		Protocol.SetProtocol<game_s2c_enter_zone>(11001);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_enter_zone.request>(11001);
		// errno_info takes the round tag 25000, and the type and request calls repeat it
		// unchanged. Other entries must not reuse it.
		Protocol.SetProtocol<game_s2c_errno_info>(25000);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_errno_info.request>(25000);
		Protocol.SetProtocol<game_s2c_finish_achieve>(21408);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_finish_achieve.request>(21408);
		Protocol.SetProtocol<game_s2c_finish_task>(21301);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_finish_task.request>(21301);
		Protocol.SetProtocol<game_s2c_get_xmaterial_data>(25670);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_get_xmaterial_data.request>(25670);
		// goblin_status 25505 and goblin_time_pause 25506 fall in the run from 25500 to 25507.
		// That run is split across the list: update_adventure 25502, update_travel_time 25503 and
		// travel_over 25504 sit under other names.
		Protocol.SetProtocol<game_s2c_goblin_status>(25505);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_goblin_status.request>(25505);
		Protocol.SetProtocol<game_s2c_goblin_time_pause>(25506);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_goblin_time_pause.request>(25506);
		Protocol.SetProtocol<game_s2c_group_apply_list>(21347);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_group_apply_list.request>(21347);
		// The group map messages take 11372 to 11374, and group_follow_me takes 11371 just below
		// them. update_group_member_pos holds 11370, so these five tags form a contiguous block
		// that the name ordering spreads apart.
		Protocol.SetProtocol<game_s2c_group_auto_map>(11374);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_group_auto_map.request>(11374);
		Protocol.SetProtocol<game_s2c_group_follow_me>(11371);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_group_follow_me.request>(11371);
		Protocol.SetProtocol<game_s2c_group_invite>(21341);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_group_invite.request>(21341);
		Protocol.SetProtocol<game_s2c_group_leader_change>(21348);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_group_leader_change.request>(21348);
		Protocol.SetProtocol<game_s2c_group_map_agree_info>(11372);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_group_map_agree_info.request>(11372);
		Protocol.SetProtocol<game_s2c_group_map_refuse>(11373);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_group_map_refuse.request>(11373);
		Protocol.SetProtocol<game_s2c_group_new_apply>(21344);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_group_new_apply.request>(21344);
		// hurt_list is 11011, between use_skill 11010 and break_skill 11012. Those two are
		// registered much earlier and much later, which is another run of neighbouring numbers
		// that the name order pulls apart.
		Protocol.SetProtocol<game_s2c_hurt_list>(11011);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_hurt_list.request>(11011);
		Protocol.SetProtocol<game_s2c_kick_role>(25630);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_kick_role.request>(25630);
		Protocol.SetProtocol<game_s2c_league_in>(25208);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_league_in.request>(25208);
		Protocol.SetProtocol<game_s2c_league_info>(25200);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_league_info.request>(25200);
		Protocol.SetProtocol<game_s2c_league_invite>(25204);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_league_invite.request>(25204);
		Protocol.SetProtocol<game_s2c_league_sync_request>(25210);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_league_sync_request.request>(25210);
		Protocol.SetProtocol<game_s2c_league_title_change>(25209);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_league_title_change.request>(25209);
		Protocol.SetProtocol<game_s2c_league_war_result>(25570);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_league_war_result.request>(25570);
		// load_zone holds 11000, the smallest tag in the table. The object and zone entries that
		// follow in number, 11001 to 11008, are scattered through the list by name.
		Protocol.SetProtocol<game_s2c_load_zone>(11000);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_load_zone.request>(11000);
		// The marry question pair takes 25700 and 25701, and party_start, party_end, story_start
		// and stroy_end continue the run to 25705. Use the names exactly as written when looking
		// them up.
		Protocol.SetProtocol<game_s2c_marry_question_answer_info>(25701);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_marry_question_answer_info.request>(25701);
		Protocol.SetProtocol<game_s2c_marry_question_info>(25700);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_marry_question_info.request>(25700);
		Protocol.SetProtocol<game_s2c_mate_question_answer>(25841);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_mate_question_answer.request>(25841);
		Protocol.SetProtocol<game_s2c_mate_question_info>(25840);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_mate_question_info.request>(25840);
		Protocol.SetProtocol<game_s2c_mount_takeoff>(21405);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_mount_takeoff.request>(21405);
		Protocol.SetProtocol<game_s2c_near_player_list>(11390);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_near_player_list.request>(11390);
		Protocol.SetProtocol<game_s2c_new_league_apply>(25205);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_new_league_apply.request>(25205);
		Protocol.SetProtocol<game_s2c_notice_client_msg_box>(21380);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_notice_client_msg_box.request>(21380);
		// The object entries use 11003 to 11007 and object_dead 11020. Because they sort together
		// by name, their registrations sit close together here, but in an order that differs from
		// their tags.
		Protocol.SetProtocol<game_s2c_object_dead>(11020);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_object_dead.request>(11020);
		Protocol.SetProtocol<game_s2c_object_levelup>(11013);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_object_levelup.request>(11013);
		Protocol.SetProtocol<game_s2c_object_miss>(11005);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_object_miss.request>(11005);
		Protocol.SetProtocol<game_s2c_object_move>(11004);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_object_move.request>(11004);
		Protocol.SetProtocol<game_s2c_object_spawn>(11003);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_object_spawn.request>(11003);
		Protocol.SetProtocol<game_s2c_object_trans_to>(11006);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_object_trans_to.request>(11006);
		Protocol.SetProtocol<game_s2c_one_dragon_finish>(21302);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_one_dragon_finish.request>(21302);
		Protocol.SetProtocol<game_s2c_out_group>(21342);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_out_group.request>(21342);
		Protocol.SetProtocol<game_s2c_party_end>(25703);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_party_end.request>(25703);
		Protocol.SetProtocol<game_s2c_party_start>(25702);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_party_start.request>(25702);
		Protocol.SetProtocol<game_s2c_pet_dead>(21403);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_pet_dead.request>(21403);
		Protocol.SetProtocol<game_s2c_pet_relive>(21404);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_pet_relive.request>(21404);
		// ping_zone takes 11008 and, like every entry here, registers only a request type. The
		// constructor sets up no reply path through this table.
		Protocol.SetProtocol<game_s2c_ping_zone>(11008);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_ping_zone.request>(11008);
		Protocol.SetProtocol<game_s2c_publish_question_answer>(25222);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_publish_question_answer.request>(25222);
		Protocol.SetProtocol<game_s2c_publish_question_rank_list>(25225);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_publish_question_rank_list.request>(25225);
		Protocol.SetProtocol<game_s2c_pvp_result>(21415);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_pvp_result.request>(21415);
		Protocol.SetProtocol<game_s2c_question_result>(25223);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_question_result.request>(25223);
		Protocol.SetProtocol<game_s2c_queue_result>(25650);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_queue_result.request>(25650);
		Protocol.SetProtocol<game_s2c_reach_finish>(25832);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_reach_finish.request>(25832);
		Protocol.SetProtocol<game_s2c_refuse_sworn_invite>(21363);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_refuse_sworn_invite.request>(21363);
		// relive_info 11205 and req_relive 11206 are adjacent numbers but are split by
		// remove_light_effect 25640 in the name ordering.
		Protocol.SetProtocol<game_s2c_relive_info>(11205);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_relive_info.request>(11205);
		Protocol.SetProtocol<game_s2c_remove_light_effect>(25640);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_remove_light_effect.request>(25640);
		Protocol.SetProtocol<game_s2c_req_relive>(11206);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_req_relive.request>(11206);
		Protocol.SetProtocol<game_s2c_select_object>(11002);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_select_object.request>(11002);
		Protocol.SetProtocol<game_s2c_send_message>(21101);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_send_message.request>(21101);
		Protocol.SetProtocol<game_s2c_shop_cloud_info>(25690);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_shop_cloud_info.request>(25690);
		Protocol.SetProtocol<game_s2c_show_string>(11503);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_show_string.request>(11503);
		Protocol.SetProtocol<game_s2c_stall_deal>(25520);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_stall_deal.request>(25520);
		// start_timer 11501, stop_timer 11502 and show_string 11503 form a short run.
		// show_string's pair appears just before these two, placed by name.
		Protocol.SetProtocol<game_s2c_start_timer>(11501);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_start_timer.request>(11501);
		Protocol.SetProtocol<game_s2c_stop_timer>(11502);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_stop_timer.request>(11502);
		Protocol.SetProtocol<game_s2c_story_start>(25704);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_story_start.request>(25704);
		// game_s2c_stroy_end keeps this exact spelling in SetProtocol, in the GameS2CSprotoType
		// path passed to SetRequest, and in its nested class. All three must name existing types
		// letter for letter, or the build fails.
		Protocol.SetProtocol<game_s2c_stroy_end>(25705);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_stroy_end.request>(25705);
		Protocol.SetProtocol<game_s2c_switch_log>(25410);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_switch_log.request>(25410);
		Protocol.SetProtocol<game_s2c_sworn_invite>(21361);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_sworn_invite.request>(21361);
		Protocol.SetProtocol<game_s2c_sworn_rite_invite>(21362);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_sworn_rite_invite.request>(21362);
		Protocol.SetProtocol<game_s2c_system_menu_list>(25300);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_system_menu_list.request>(25300);
		Protocol.SetProtocol<game_s2c_terrorist_info>(11540);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_terrorist_info.request>(11540);
		// tile_finish 25281 and tile_expire 25282 follow update_title 25280. By name, expire is
		// registered before finish, the reverse of their tag order.
		Protocol.SetProtocol<game_s2c_tile_expire>(25282);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_tile_expire.request>(25282);
		Protocol.SetProtocol<game_s2c_tile_finish>(25281);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_tile_finish.request>(25281);
		Protocol.SetProtocol<game_s2c_tower_challenge_result>(25260);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_tower_challenge_result.request>(25260);
		Protocol.SetProtocol<game_s2c_tower_update>(25261);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_tower_update.request>(25261);
		Protocol.SetProtocol<game_s2c_travel_over>(25504);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_travel_over.request>(25504);
		Protocol.SetProtocol<game_s2c_update_7day_login_reward>(25253);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_7day_login_reward.request>(25253);
		// update_HP sorts ahead of update_achieve and every other update_ entry that starts with a
		// lowercase letter. In ordinal comparison, uppercase 'H' comes before lowercase letters.
		Protocol.SetProtocol<game_s2c_update_HP>(11207);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_HP.request>(11207);
		Protocol.SetProtocol<game_s2c_update_achieve>(21406);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_achieve.request>(21406);
		Protocol.SetProtocol<game_s2c_update_active_info>(21422);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_active_info.request>(21422);
		Protocol.SetProtocol<game_s2c_update_activity>(21421);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_activity.request>(21421);
		Protocol.SetProtocol<game_s2c_update_adventure>(25502);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_adventure.request>(25502);
		Protocol.SetProtocol<game_s2c_update_aim>(25270);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_aim.request>(25270);
		// update_attr takes 21001, the first of a short run that continues with update_item 21002,
		// update_basic 21003, update_skill_box 21004, update_ban 21005, update_market 21006 and
		// update_defense_skill_fit 21007.
		Protocol.SetProtocol<game_s2c_update_attr>(21001);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_attr.request>(21001);
		Protocol.SetProtocol<game_s2c_update_auto_match_status>(21343);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_auto_match_status.request>(21343);
		Protocol.SetProtocol<game_s2c_update_ban>(21005);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_ban.request>(21005);
		Protocol.SetProtocol<game_s2c_update_basic>(21003);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_basic.request>(21003);
		Protocol.SetProtocol<game_s2c_update_belong>(11211);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_belong.request>(11211);
		Protocol.SetProtocol<game_s2c_update_buff>(11330);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_buff.request>(11330);
		Protocol.SetProtocol<game_s2c_update_buff_box>(11333);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_buff_box.request>(11333);
		Protocol.SetProtocol<game_s2c_update_bus>(25600);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_bus.request>(25600);
		Protocol.SetProtocol<game_s2c_update_business_show>(25611);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_business_show.request>(25611);
		Protocol.SetProtocol<game_s2c_update_carry_award>(25241);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_carry_award.request>(25241);
		Protocol.SetProtocol<game_s2c_update_carry_goods>(25240);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_carry_goods.request>(25240);
		Protocol.SetProtocol<game_s2c_update_cfg>(25610);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_cfg.request>(25610);
		Protocol.SetProtocol<game_s2c_update_charge_list>(25581);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_charge_list.request>(25581);
		Protocol.SetProtocol<game_s2c_update_charge_shop_list>(25580);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_charge_shop_list.request>(25580);
		Protocol.SetProtocol<game_s2c_update_data_flag>(25220);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_data_flag.request>(25220);
		Protocol.SetProtocol<game_s2c_update_defense_skill_fit>(21007);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_defense_skill_fit.request>(21007);
		// The three equip entries take 21370, 21371 and 21372. By name, cur_fashion (21372) is
		// registered before part (21371), so the pairs appear out of numeric order.
		Protocol.SetProtocol<game_s2c_update_equip>(21370);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_equip.request>(21370);
		Protocol.SetProtocol<game_s2c_update_equip_cur_fashion>(21372);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_equip_cur_fashion.request>(21372);
		Protocol.SetProtocol<game_s2c_update_equip_part>(21371);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_equip_part.request>(21371);
		Protocol.SetProtocol<game_s2c_update_extra_league>(11362);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_extra_league.request>(11362);
		Protocol.SetProtocol<game_s2c_update_fighting_data>(11202);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_fighting_data.request>(11202);
		Protocol.SetProtocol<game_s2c_update_flex_data>(25811);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_flex_data.request>(25811);
		Protocol.SetProtocol<game_s2c_update_formation_eye>(21412);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_formation_eye.request>(21412);
		Protocol.SetProtocol<game_s2c_update_friend_degree>(21321);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_friend_degree.request>(21321);
		// update_goblin 25500 and update_goblin_data 25501 are consecutive. update_goblin_lot
		// further down takes 25507, the last number of the goblin and travel run.
		Protocol.SetProtocol<game_s2c_update_goblin>(25500);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_goblin.request>(25500);
		Protocol.SetProtocol<game_s2c_update_goblin_data>(25501);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_goblin_data.request>(25501);
		Protocol.SetProtocol<game_s2c_update_goblin_lot>(25507);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_goblin_lot.request>(25507);
		Protocol.SetProtocol<game_s2c_update_group>(21340);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_group.request>(21340);
		Protocol.SetProtocol<game_s2c_update_group_member_list>(21346);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_group_member_list.request>(21346);
		Protocol.SetProtocol<game_s2c_update_group_member_pos>(11370);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_group_member_pos.request>(11370);
		Protocol.SetProtocol<game_s2c_update_hang_exp>(25560);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_hang_exp.request>(25560);
		Protocol.SetProtocol<game_s2c_update_head>(25620);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_head.request>(25620);
		// update_item is 21002, while update_mail_list, update_market and update_mount are 21310,
		// 21006 and 25540. Each line's literal is the only source of its number, so copy it from
		// here when matching the nested class.
		Protocol.SetProtocol<game_s2c_update_item>(21002);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_item.request>(21002);
		Protocol.SetProtocol<game_s2c_update_league_member>(25202);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_league_member.request>(25202);
		Protocol.SetProtocol<game_s2c_update_league_skill>(25207);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_league_skill.request>(25207);
		Protocol.SetProtocol<game_s2c_update_level_gift_list>(25255);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_level_gift_list.request>(25255);
		Protocol.SetProtocol<game_s2c_update_luck_lottery>(25801);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_luck_lottery.request>(25801);
		Protocol.SetProtocol<game_s2c_update_mail_list>(21310);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_mail_list.request>(21310);
		Protocol.SetProtocol<game_s2c_update_market>(21006);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_market.request>(21006);
		Protocol.SetProtocol<game_s2c_update_mount>(25540);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_mount.request>(25540);
		Protocol.SetProtocol<game_s2c_update_mount_data>(25541);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_mount_data.request>(25541);
		Protocol.SetProtocol<game_s2c_update_object>(11007);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_object.request>(11007);
		Protocol.SetProtocol<game_s2c_update_object_fashion>(11361);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_object_fashion.request>(11361);
		Protocol.SetProtocol<game_s2c_update_package_count>(25590);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_package_count.request>(25590);
		// update_pet (21401) is registered before update_pet_data (21400) because "update_pet" is
		// a prefix of the longer name. The registration order is again the reverse of the tag
		// order.
		Protocol.SetProtocol<game_s2c_update_pet>(21401);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_pet.request>(21401);
		Protocol.SetProtocol<game_s2c_update_pet_data>(21400);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_pet_data.request>(21400);
		// update_pet_exp takes 25100, far from the other pet tags in the 21400s. Entries whose
		// names share a subject can still sit in different number ranges.
		Protocol.SetProtocol<game_s2c_update_pet_exp>(25100);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_pet_exp.request>(25100);
		Protocol.SetProtocol<game_s2c_update_pet_formation>(21410);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_pet_formation.request>(21410);
		Protocol.SetProtocol<game_s2c_update_pk_mode>(11213);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_pk_mode.request>(11213);
		// The pvp status entries take 21411, 21413 and 21416, and break_cur_pvp_match 21414 and
		// pvp_result 21415 fill gaps in the same block. update_formation_eye 21412 completes the
		// run.
		Protocol.SetProtocol<game_s2c_update_pvp_3_info>(21416);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_pvp_3_info.request>(21416);
		Protocol.SetProtocol<game_s2c_update_pvp_ready_status>(21413);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_pvp_ready_status.request>(21413);
		Protocol.SetProtocol<game_s2c_update_pvp_status>(21411);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_pvp_status.request>(21411);
		Protocol.SetProtocol<game_s2c_update_question_info>(25221);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_question_info.request>(25221);
		Protocol.SetProtocol<game_s2c_update_question_rank>(25224);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_question_rank.request>(25224);
		Protocol.SetProtocol<game_s2c_update_reach>(25831);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_reach.request>(25831);
		Protocol.SetProtocol<game_s2c_update_recover_list>(25254);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_recover_list.request>(25254);
		// update_riding_mount is 11360 and update_object_fashion 11361, while update_mount is
		// 25540. Similar names do not imply nearby tags.
		Protocol.SetProtocol<game_s2c_update_riding_mount>(11360);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_riding_mount.request>(11360);
		Protocol.SetProtocol<game_s2c_update_skill>(11105);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_skill.request>(11105);
		Protocol.SetProtocol<game_s2c_update_skill_box>(21004);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_skill_box.request>(21004);
		Protocol.SetProtocol<game_s2c_update_social>(21320);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_social.request>(21320);
		Protocol.SetProtocol<game_s2c_update_social_extra>(21325);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_social_extra.request>(21325);
		Protocol.SetProtocol<game_s2c_update_social_info>(21322);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_social_info.request>(21322);
		Protocol.SetProtocol<game_s2c_update_speed>(11208);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_speed.request>(11208);
		Protocol.SetProtocol<game_s2c_update_stronger_award_data>(25821);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_stronger_award_data.request>(25821);
		// update_sworn 21360 starts a run of four: sworn_invite 21361, sworn_rite_invite 21362 and
		// refuse_sworn_invite 21363.
		Protocol.SetProtocol<game_s2c_update_sworn>(21360);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_sworn.request>(21360);
		Protocol.SetProtocol<game_s2c_update_task>(21300);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_task.request>(21300);
		Protocol.SetProtocol<game_s2c_update_task_info>(21303);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_task_info.request>(21303);
		Protocol.SetProtocol<game_s2c_update_title>(25280);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_title.request>(25280);
		Protocol.SetProtocol<game_s2c_update_title_show>(11203);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_title_show.request>(11203);
		Protocol.SetProtocol<game_s2c_update_travel_time>(25503);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_travel_time.request>(25503);
		// The visual update entries take 11209, 11210 and 11212. update_belong holds 11211 between
		// them, and update_pk_mode 11213 follows.
		Protocol.SetProtocol<game_s2c_update_visual_equipment>(11209);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_visual_equipment.request>(11209);
		Protocol.SetProtocol<game_s2c_update_visual_head_icon>(11210);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_visual_head_icon.request>(11210);
		Protocol.SetProtocol<game_s2c_update_visual_name>(11212);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_visual_name.request>(11212);
		Protocol.SetProtocol<game_s2c_update_war_boss_info>(11531);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_war_boss_info.request>(11531);
		Protocol.SetProtocol<game_s2c_update_war_mission_info>(11530);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_war_mission_info.request>(11530);
		// The welfare entries take 25250 to 25252. update_7day_login_reward 25253,
		// update_recover_list 25254 and update_level_gift_list 25255 extend the run to 25255.
		Protocol.SetProtocol<game_s2c_update_welfare_3day_online>(25252);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_welfare_3day_online.request>(25252);
		Protocol.SetProtocol<game_s2c_update_welfare_list>(25250);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_welfare_list.request>(25250);
		Protocol.SetProtocol<game_s2c_update_welfare_lottery>(25251);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_welfare_lottery.request>(25251);
		Protocol.SetProtocol<game_s2c_update_z_skill_box>(11334);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_update_z_skill_box.request>(11334);
		Protocol.SetProtocol<game_s2c_use_skill>(11010);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_use_skill.request>(11010);
		Protocol.SetProtocol<game_s2c_war_info>(11532);
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_war_info.request>(11532);
		Protocol.SetProtocol<game_s2c_world_boss_league_rank>(11521);
		// world_boss_league_rank, tag 11521, is the last entry by name. A message with a name that
		// sorts later would go after this pair to keep the list in its current order.
		Protocol.SetRequest<GameS2CSprotoType.game_s2c_world_boss_league_rank.request>(11521);
		
	}
	
	/// <summary>
	/// The static field initialiser creates the single instance, and with it runs every
	/// registration above. This happens before Instance is first read, so any reader gets a fully
	/// populated table.
	/// </summary>
	public static GameS2CProtocol Instance = new GameS2CProtocol ();

	/// <summary>
	/// Marker class: it has no fields and an empty constructor. It exists so SetProtocol has a type
	/// to key on, and the message's data lives in the separately registered request type. The same
	/// layout repeats for every nested class below.
	/// </summary>
	public class game_s2c_1v1_result
	{
		/// <summary>
		/// As a const, Tag is compiled into every caller that references it. Changing the value
		/// means rebuilding those callers and editing both literals in the constructor, here 25232.
		/// </summary>
		public const int Tag = 25232;
		/// <summary>
		/// Set to false to match the constructor, which registers a request type but no response
		/// type for this tag.
		/// </summary>
		public const bool has_response = false;
		public game_s2c_1v1_result () {
		}
	}
	/// <summary>
	/// Tag 11511, registered in the constructor with the same number for both the marker and the
	/// request.
	/// </summary>
	public class game_s2c_20v20_info
	{
		public const int Tag = 11511;
		public const bool has_response = false;
		public game_s2c_20v20_info () {
		}
	}
	public class game_s2c_20v20_is_enter
	{
		public const int Tag = 25110;
		public const bool has_response = false;
		public game_s2c_20v20_is_enter () {
		}
	}
	public class game_s2c_20v20_result
	{
		public const int Tag = 25112;
		public const bool has_response = false;
		public game_s2c_20v20_result () {
		}
	}
	public class game_s2c_20v20_sign_list
	{
		public const int Tag = 25111;
		public const bool has_response = false;
		public game_s2c_20v20_sign_list () {
		}
	}
	/// <summary>
	/// Tag 11510 is one below 20v20_info's 11511, but the class sits several entries away because
	/// the nested classes follow the same name order as the constructor.
	/// </summary>
	public class game_s2c_20v20_team_score
	{
		public const int Tag = 11510;
		public const bool has_response = false;
		public game_s2c_20v20_team_score () {
		}
	}
	public class game_s2c_activity_boss_list
	{
		public const int Tag = 25660;
		public const bool has_response = false;
		public game_s2c_activity_boss_list () {
		}
	}
	public class game_s2c_activity_list
	{
		public const int Tag = 21420;
		public const bool has_response = false;
		public game_s2c_activity_list () {
		}
	}
	public class game_s2c_activity_open_notice
	{
		public const int Tag = 21423;
		public const bool has_response = false;
		public game_s2c_activity_open_notice () {
		}
	}
	public class game_s2c_activity_result
	{
		public const int Tag = 25680;
		public const bool has_response = false;
		public game_s2c_activity_result () {
		}
	}
	/// <summary>
	/// Tag 25231 sits next to 1v1_result's 25232 by number. Both classes must keep their constants
	/// equal to their own constructor literals, not to each other's.
	/// </summary>
	public class game_s2c_add_1v1_log
	{
		public const int Tag = 25231;
		public const bool has_response = false;
		public game_s2c_add_1v1_log () {
		}
	}
	public class game_s2c_add_social_extra
	{
		public const int Tag = 21323;
		public const bool has_response = false;
		public game_s2c_add_social_extra () {
		}
	}
	public class game_s2c_alcohol_question
	{
		public const int Tag = 25291;
		public const bool has_response = false;
		public game_s2c_alcohol_question () {
		}
	}
	public class game_s2c_alcohol_update
	{
		public const int Tag = 25290;
		public const bool has_response = false;
		public game_s2c_alcohol_update () {
		}
	}
	public class game_s2c_auction_bidder
	{
		public const int Tag = 25530;
		public const bool has_response = false;
		public game_s2c_auction_bidder () {
		}
	}
	public class game_s2c_auction_deal
	{
		public const int Tag = 25531;
		public const bool has_response = false;
		public game_s2c_auction_deal () {
		}
	}
	public class game_s2c_bomb_sign_status
	{
		public const int Tag = 25851;
		public const bool has_response = false;
		public game_s2c_bomb_sign_status () {
		}
	}
	/// <summary>
	/// Holds the largest tag in the table, 25861. A newly added message may take a larger number,
	/// provided the constructor uses the same number.
	/// </summary>
	public class game_s2c_boss2_list
	{
		public const int Tag = 25861;
		public const bool has_response = false;
		public game_s2c_boss2_list () {
		}
	}
	public class game_s2c_break_cur_pvp_match
	{
		public const int Tag = 21414;
		public const bool has_response = false;
		public game_s2c_break_cur_pvp_match () {
		}
	}
	public class game_s2c_break_skill
	{
		public const int Tag = 11012;
		public const bool has_response = false;
		public game_s2c_break_skill () {
		}
	}
	public class game_s2c_buff_effect
	{
		public const int Tag = 11332;
		public const bool has_response = false;
		public game_s2c_buff_effect () {
		}
	}
	public class game_s2c_change_camp
	{
		public const int Tag = 11353;
		public const bool has_response = false;
		public game_s2c_change_camp () {
		}
	}
	public class game_s2c_change_pk_mode
	{
		public const int Tag = 11351;
		public const bool has_response = false;
		public game_s2c_change_pk_mode () {
		}
	}
	public class game_s2c_change_pk_value
	{
		public const int Tag = 11352;
		public const bool has_response = false;
		public game_s2c_change_pk_value () {
		}
	}
	/// <summary>
	/// Tag 11336. Its companion class game_s2c_client_cmd2 takes 11337, and the two must not be
	/// given the same number.
	/// </summary>
	public class game_s2c_client_cmd
	{
		public const int Tag = 11336;
		public const bool has_response = false;
		public game_s2c_client_cmd () {
		}
	}
	/// <summary>
	/// The trailing 2 is part of the type name. The constructor's SetProtocol and the
	/// GameS2CSprotoType request path both refer to it exactly as game_s2c_client_cmd2.
	/// </summary>
	public class game_s2c_client_cmd2
	{
		public const int Tag = 11337;
		public const bool has_response = false;
		public game_s2c_client_cmd2 () {
		}
	}
	public class game_s2c_client_tip
	{
		public const int Tag = 25400;
		public const bool has_response = false;
		public game_s2c_client_tip () {
		}
	}
	public class game_s2c_del_achieve
	{
		public const int Tag = 21407;
		public const bool has_response = false;
		public game_s2c_del_achieve () {
		}
	}
	public class game_s2c_del_buff
	{
		public const int Tag = 11331;
		public const bool has_response = false;
		public game_s2c_del_buff () {
		}
	}
	public class game_s2c_del_bus
	{
		public const int Tag = 25601;
		public const bool has_response = false;
		public game_s2c_del_bus () {
		}
	}
	public class game_s2c_del_group_apply
	{
		public const int Tag = 21345;
		public const bool has_response = false;
		public game_s2c_del_group_apply () {
		}
	}
	public class game_s2c_del_head
	{
		public const int Tag = 25621;
		public const bool has_response = false;
		public game_s2c_del_head () {
		}
	}
	public class game_s2c_del_league
	{
		public const int Tag = 25201;
		public const bool has_response = false;
		public game_s2c_del_league () {
		}
	}
	public class game_s2c_del_league_apply
	{
		public const int Tag = 25206;
		public const bool has_response = false;
		public game_s2c_del_league_apply () {
		}
	}
	public class game_s2c_del_league_member
	{
		public const int Tag = 25203;
		public const bool has_response = false;
		public game_s2c_del_league_member () {
		}
	}
	public class game_s2c_del_social
	{
		public const int Tag = 21326;
		public const bool has_response = false;
		public game_s2c_del_social () {
		}
	}
	public class game_s2c_del_social_extra
	{
		public const int Tag = 21324;
		public const bool has_response = false;
		public game_s2c_del_social_extra () {
		}
	}
	public class game_s2c_del_task
	{
		public const int Tag = 21304;
		public const bool has_response = false;
		public game_s2c_del_task () {
		}
	}
	public class game_s2c_delete_pet
	{
		public const int Tag = 21402;
		public const bool has_response = false;
		public game_s2c_delete_pet () {
		}
	}
	/// <summary>
	/// Tag 11001, one above load_zone's 11000, which is declared much further down because classes
	/// follow name order.
	/// </summary>
	public class game_s2c_enter_zone
	{
		public const int Tag = 11001;
		public const bool has_response = false;
		public game_s2c_enter_zone () {
		}
	}
	/// <summary>
	/// Tag 25000 is the only round thousand among the tags here. Like every other constant, it has
	/// to agree with the constructor's literal.
	/// </summary>
	public class game_s2c_errno_info
	{
		public const int Tag = 25000;
		public const bool has_response = false;
		public game_s2c_errno_info () {
		}
	}
	public class game_s2c_finish_achieve
	{
		public const int Tag = 21408;
		public const bool has_response = false;
		public game_s2c_finish_achieve () {
		}
	}
	public class game_s2c_finish_task
	{
		public const int Tag = 21301;
		public const bool has_response = false;
		public game_s2c_finish_task () {
		}
	}
	public class game_s2c_get_xmaterial_data
	{
		public const int Tag = 25670;
		public const bool has_response = false;
		public game_s2c_get_xmaterial_data () {
		}
	}
	/// <summary>
	/// Tags 25505 here and 25506 for goblin_time_pause are part of the run from 25500 to 25507
	/// shared with the update_goblin and travel classes.
	/// </summary>
	public class game_s2c_goblin_status
	{
		public const int Tag = 25505;
		public const bool has_response = false;
		public game_s2c_goblin_status () {
		}
	}
	public class game_s2c_goblin_time_pause
	{
		public const int Tag = 25506;
		public const bool has_response = false;
		public game_s2c_goblin_time_pause () {
		}
	}
	public class game_s2c_group_apply_list
	{
		public const int Tag = 21347;
		public const bool has_response = false;
		public game_s2c_group_apply_list () {
		}
	}
	public class game_s2c_group_auto_map
	{
		public const int Tag = 11374;
		public const bool has_response = false;
		public game_s2c_group_auto_map () {
		}
	}
	public class game_s2c_group_follow_me
	{
		public const int Tag = 11371;
		public const bool has_response = false;
		public game_s2c_group_follow_me () {
		}
	}
	public class game_s2c_group_invite
	{
		public const int Tag = 21341;
		public const bool has_response = false;
		public game_s2c_group_invite () {
		}
	}
	public class game_s2c_group_leader_change
	{
		public const int Tag = 21348;
		public const bool has_response = false;
		public game_s2c_group_leader_change () {
		}
	}
	public class game_s2c_group_map_agree_info
	{
		public const int Tag = 11372;
		public const bool has_response = false;
		public game_s2c_group_map_agree_info () {
		}
	}
	public class game_s2c_group_map_refuse
	{
		public const int Tag = 11373;
		public const bool has_response = false;
		public game_s2c_group_map_refuse () {
		}
	}
	public class game_s2c_group_new_apply
	{
		public const int Tag = 21344;
		public const bool has_response = false;
		public game_s2c_group_new_apply () {
		}
	}
	/// <summary>
	/// Tag 11011 lies between use_skill (11010) and break_skill (11012), which are declared at the
	/// end and near the start of this list.
	/// </summary>
	public class game_s2c_hurt_list
	{
		public const int Tag = 11011;
		public const bool has_response = false;
		public game_s2c_hurt_list () {
		}
	}
	public class game_s2c_kick_role
	{
		public const int Tag = 25630;
		public const bool has_response = false;
		public game_s2c_kick_role () {
		}
	}
	public class game_s2c_league_in
	{
		public const int Tag = 25208;
		public const bool has_response = false;
		public game_s2c_league_in () {
		}
	}
	public class game_s2c_league_info
	{
		public const int Tag = 25200;
		public const bool has_response = false;
		public game_s2c_league_info () {
		}
	}
	public class game_s2c_league_invite
	{
		public const int Tag = 25204;
		public const bool has_response = false;
		public game_s2c_league_invite () {
		}
	}
	public class game_s2c_league_sync_request
	{
		public const int Tag = 25210;
		public const bool has_response = false;
		public game_s2c_league_sync_request () {
		}
	}
	public class game_s2c_league_title_change
	{
		public const int Tag = 25209;
		public const bool has_response = false;
		public game_s2c_league_title_change () {
		}
	}
	public class game_s2c_league_war_result
	{
		public const int Tag = 25570;
		public const bool has_response = false;
		public game_s2c_league_war_result () {
		}
	}
	/// <summary>
	/// Holds the smallest tag in the table, 11000. It is declared mid-list because placement
	/// follows the name, not the number.
	/// </summary>
	public class game_s2c_load_zone
	{
		public const int Tag = 11000;
		public const bool has_response = false;
		public game_s2c_load_zone () {
		}
	}
	public class game_s2c_marry_question_answer_info
	{
		public const int Tag = 25701;
		public const bool has_response = false;
		public game_s2c_marry_question_answer_info () {
		}
	}
	public class game_s2c_marry_question_info
	{
		public const int Tag = 25700;
		public const bool has_response = false;
		public game_s2c_marry_question_info () {
		}
	}
	public class game_s2c_mate_question_answer
	{
		public const int Tag = 25841;
		public const bool has_response = false;
		public game_s2c_mate_question_answer () {
		}
	}
	public class game_s2c_mate_question_info
	{
		public const int Tag = 25840;
		public const bool has_response = false;
		public game_s2c_mate_question_info () {
		}
	}
	public class game_s2c_mount_takeoff
	{
		public const int Tag = 21405;
		public const bool has_response = false;
		public game_s2c_mount_takeoff () {
		}
	}
	public class game_s2c_near_player_list
	{
		public const int Tag = 11390;
		public const bool has_response = false;
		public game_s2c_near_player_list () {
		}
	}
	public class game_s2c_new_league_apply
	{
		public const int Tag = 25205;
		public const bool has_response = false;
		public game_s2c_new_league_apply () {
		}
	}
	public class game_s2c_notice_client_msg_box
	{
		public const int Tag = 21380;
		public const bool has_response = false;
		public game_s2c_notice_client_msg_box () {
		}
	}
	/// <summary>
	/// Tag 11020 is set apart from the other object tags, 11003 to 11007 and 11013, even though the
	/// names sort together.
	/// </summary>
	public class game_s2c_object_dead
	{
		public const int Tag = 11020;
		public const bool has_response = false;
		public game_s2c_object_dead () {
		}
	}
	public class game_s2c_object_levelup
	{
		public const int Tag = 11013;
		public const bool has_response = false;
		public game_s2c_object_levelup () {
		}
	}
	public class game_s2c_object_miss
	{
		public const int Tag = 11005;
		public const bool has_response = false;
		public game_s2c_object_miss () {
		}
	}
	public class game_s2c_object_move
	{
		public const int Tag = 11004;
		public const bool has_response = false;
		public game_s2c_object_move () {
		}
	}
	public class game_s2c_object_spawn
	{
		public const int Tag = 11003;
		public const bool has_response = false;
		public game_s2c_object_spawn () {
		}
	}
	public class game_s2c_object_trans_to
	{
		public const int Tag = 11006;
		public const bool has_response = false;
		public game_s2c_object_trans_to () {
		}
	}
	public class game_s2c_one_dragon_finish
	{
		public const int Tag = 21302;
		public const bool has_response = false;
		public game_s2c_one_dragon_finish () {
		}
	}
	public class game_s2c_out_group
	{
		public const int Tag = 21342;
		public const bool has_response = false;
		public game_s2c_out_group () {
		}
	}
	public class game_s2c_party_end
	{
		public const int Tag = 25703;
		public const bool has_response = false;
		public game_s2c_party_end () {
		}
	}
	public class game_s2c_party_start
	{
		public const int Tag = 25702;
		public const bool has_response = false;
		public game_s2c_party_start () {
		}
	}
	public class game_s2c_pet_dead
	{
		public const int Tag = 21403;
		public const bool has_response = false;
		public game_s2c_pet_dead () {
		}
	}
	public class game_s2c_pet_relive
	{
		public const int Tag = 21404;
		public const bool has_response = false;
		public game_s2c_pet_relive () {
		}
	}
	/// <summary>
	/// Tag 11008. Like the rest, it declares no response, and the constructor adds no SetResponse
	/// for it.
	/// </summary>
	public class game_s2c_ping_zone
	{
		public const int Tag = 11008;
		public const bool has_response = false;
		public game_s2c_ping_zone () {
		}
	}
	public class game_s2c_publish_question_answer
	{
		public const int Tag = 25222;
		public const bool has_response = false;
		public game_s2c_publish_question_answer () {
		}
	}
	public class game_s2c_publish_question_rank_list
	{
		public const int Tag = 25225;
		public const bool has_response = false;
		public game_s2c_publish_question_rank_list () {
		}
	}
	public class game_s2c_pvp_result
	{
		public const int Tag = 21415;
		public const bool has_response = false;
		public game_s2c_pvp_result () {
		}
	}
	public class game_s2c_question_result
	{
		public const int Tag = 25223;
		public const bool has_response = false;
		public game_s2c_question_result () {
		}
	}
	public class game_s2c_queue_result
	{
		public const int Tag = 25650;
		public const bool has_response = false;
		public game_s2c_queue_result () {
		}
	}
	public class game_s2c_reach_finish
	{
		public const int Tag = 25832;
		public const bool has_response = false;
		public game_s2c_reach_finish () {
		}
	}
	public class game_s2c_refuse_sworn_invite
	{
		public const int Tag = 21363;
		public const bool has_response = false;
		public game_s2c_refuse_sworn_invite () {
		}
	}
	public class game_s2c_relive_info
	{
		public const int Tag = 11205;
		public const bool has_response = false;
		public game_s2c_relive_info () {
		}
	}
	public class game_s2c_remove_light_effect
	{
		public const int Tag = 25640;
		public const bool has_response = false;
		public game_s2c_remove_light_effect () {
		}
	}
	/// <summary>
	/// Tag 11206, one above relive_info's 11205. The two classes are separated only by
	/// remove_light_effect in name order.
	/// </summary>
	public class game_s2c_req_relive
	{
		public const int Tag = 11206;
		public const bool has_response = false;
		public game_s2c_req_relive () {
		}
	}
	public class game_s2c_select_object
	{
		public const int Tag = 11002;
		public const bool has_response = false;
		public game_s2c_select_object () {
		}
	}
	public class game_s2c_send_message
	{
		public const int Tag = 21101;
		public const bool has_response = false;
		public game_s2c_send_message () {
		}
	}
	public class game_s2c_shop_cloud_info
	{
		public const int Tag = 25690;
		public const bool has_response = false;
		public game_s2c_shop_cloud_info () {
		}
	}
	public class game_s2c_show_string
	{
		public const int Tag = 11503;
		public const bool has_response = false;
		public game_s2c_show_string () {
		}
	}
	public class game_s2c_stall_deal
	{
		public const int Tag = 25520;
		public const bool has_response = false;
		public game_s2c_stall_deal () {
		}
	}
	public class game_s2c_start_timer
	{
		public const int Tag = 11501;
		public const bool has_response = false;
		public game_s2c_start_timer () {
		}
	}
	public class game_s2c_stop_timer
	{
		public const int Tag = 11502;
		public const bool has_response = false;
		public game_s2c_stop_timer () {
		}
	}
	public class game_s2c_story_start
	{
		public const int Tag = 25704;
		public const bool has_response = false;
		public game_s2c_story_start () {
		}
	}
	/// <summary>
	/// The class name is spelled as in the constructor and in the GameS2CSprotoType request path.
	/// Renaming it here alone would break both registration calls at compile time.
	/// </summary>
	public class game_s2c_stroy_end
	{
		public const int Tag = 25705;
		public const bool has_response = false;
		public game_s2c_stroy_end () {
		}
	}
	public class game_s2c_switch_log
	{
		public const int Tag = 25410;
		public const bool has_response = false;
		public game_s2c_switch_log () {
		}
	}
	public class game_s2c_sworn_invite
	{
		public const int Tag = 21361;
		public const bool has_response = false;
		public game_s2c_sworn_invite () {
		}
	}
	public class game_s2c_sworn_rite_invite
	{
		public const int Tag = 21362;
		public const bool has_response = false;
		public game_s2c_sworn_rite_invite () {
		}
	}
	public class game_s2c_system_menu_list
	{
		public const int Tag = 25300;
		public const bool has_response = false;
		public game_s2c_system_menu_list () {
		}
	}
	public class game_s2c_terrorist_info
	{
		public const int Tag = 11540;
		public const bool has_response = false;
		public game_s2c_terrorist_info () {
		}
	}
	public class game_s2c_tile_expire
	{
		public const int Tag = 25282;
		public const bool has_response = false;
		public game_s2c_tile_expire () {
		}
	}
	public class game_s2c_tile_finish
	{
		public const int Tag = 25281;
		public const bool has_response = false;
		public game_s2c_tile_finish () {
		}
	}
	public class game_s2c_tower_challenge_result
	{
		public const int Tag = 25260;
		public const bool has_response = false;
		public game_s2c_tower_challenge_result () {
		}
	}
	public class game_s2c_tower_update
	{
		public const int Tag = 25261;
		public const bool has_response = false;
		public game_s2c_tower_update () {
		}
	}
	public class game_s2c_travel_over
	{
		public const int Tag = 25504;
		public const bool has_response = false;
		public game_s2c_travel_over () {
		}
	}
	/// <summary>
	/// Tag 25253 sits inside the welfare run. Because digits sort before letters, this class comes
	/// first among the update_ classes.
	/// </summary>
	public class game_s2c_update_7day_login_reward
	{
		public const int Tag = 25253;
		public const bool has_response = false;
		public game_s2c_update_7day_login_reward () {
		}
	}
	/// <summary>
	/// Uppercase HP sorts ahead of lowercase names in ordinal order, so this class precedes
	/// update_achieve.
	/// </summary>
	public class game_s2c_update_HP
	{
		public const int Tag = 11207;
		public const bool has_response = false;
		public game_s2c_update_HP () {
		}
	}
	public class game_s2c_update_achieve
	{
		public const int Tag = 21406;
		public const bool has_response = false;
		public game_s2c_update_achieve () {
		}
	}
	public class game_s2c_update_active_info
	{
		public const int Tag = 21422;
		public const bool has_response = false;
		public game_s2c_update_active_info () {
		}
	}
	public class game_s2c_update_activity
	{
		public const int Tag = 21421;
		public const bool has_response = false;
		public game_s2c_update_activity () {
		}
	}
	public class game_s2c_update_adventure
	{
		public const int Tag = 25502;
		public const bool has_response = false;
		public game_s2c_update_adventure () {
		}
	}
	public class game_s2c_update_aim
	{
		public const int Tag = 25270;
		public const bool has_response = false;
		public game_s2c_update_aim () {
		}
	}
	/// <summary>
	/// Tag 21001 is the lowest of the 21000s tags. update_item (21002), update_basic (21003) and
	/// others continue the sequence under different names.
	/// </summary>
	public class game_s2c_update_attr
	{
		public const int Tag = 21001;
		public const bool has_response = false;
		public game_s2c_update_attr () {
		}
	}
	public class game_s2c_update_auto_match_status
	{
		public const int Tag = 21343;
		public const bool has_response = false;
		public game_s2c_update_auto_match_status () {
		}
	}
	public class game_s2c_update_ban
	{
		public const int Tag = 21005;
		public const bool has_response = false;
		public game_s2c_update_ban () {
		}
	}
	public class game_s2c_update_basic
	{
		public const int Tag = 21003;
		public const bool has_response = false;
		public game_s2c_update_basic () {
		}
	}
	public class game_s2c_update_belong
	{
		public const int Tag = 11211;
		public const bool has_response = false;
		public game_s2c_update_belong () {
		}
	}
	public class game_s2c_update_buff
	{
		public const int Tag = 11330;
		public const bool has_response = false;
		public game_s2c_update_buff () {
		}
	}
	public class game_s2c_update_buff_box
	{
		public const int Tag = 11333;
		public const bool has_response = false;
		public game_s2c_update_buff_box () {
		}
	}
	public class game_s2c_update_bus
	{
		public const int Tag = 25600;
		public const bool has_response = false;
		public game_s2c_update_bus () {
		}
	}
	public class game_s2c_update_business_show
	{
		public const int Tag = 25611;
		public const bool has_response = false;
		public game_s2c_update_business_show () {
		}
	}
	public class game_s2c_update_carry_award
	{
		public const int Tag = 25241;
		public const bool has_response = false;
		public game_s2c_update_carry_award () {
		}
	}
	public class game_s2c_update_carry_goods
	{
		public const int Tag = 25240;
		public const bool has_response = false;
		public game_s2c_update_carry_goods () {
		}
	}
	public class game_s2c_update_cfg
	{
		public const int Tag = 25610;
		public const bool has_response = false;
		public game_s2c_update_cfg () {
		}
	}
	public class game_s2c_update_charge_list
	{
		public const int Tag = 25581;
		public const bool has_response = false;
		public game_s2c_update_charge_list () {
		}
	}
	public class game_s2c_update_charge_shop_list
	{
		public const int Tag = 25580;
		public const bool has_response = false;
		public game_s2c_update_charge_shop_list () {
		}
	}
	public class game_s2c_update_data_flag
	{
		public const int Tag = 25220;
		public const bool has_response = false;
		public game_s2c_update_data_flag () {
		}
	}
	public class game_s2c_update_defense_skill_fit
	{
		public const int Tag = 21007;
		public const bool has_response = false;
		public game_s2c_update_defense_skill_fit () {
		}
	}
	public class game_s2c_update_equip
	{
		public const int Tag = 21370;
		public const bool has_response = false;
		public game_s2c_update_equip () {
		}
	}
	/// <summary>
	/// Tag 21372 is larger than update_equip_part's 21371, yet this class is declared first because
	/// "cur_fashion" sorts before "part".
	/// </summary>
	public class game_s2c_update_equip_cur_fashion
	{
		public const int Tag = 21372;
		public const bool has_response = false;
		public game_s2c_update_equip_cur_fashion () {
		}
	}
	public class game_s2c_update_equip_part
	{
		public const int Tag = 21371;
		public const bool has_response = false;
		public game_s2c_update_equip_part () {
		}
	}
	public class game_s2c_update_extra_league
	{
		public const int Tag = 11362;
		public const bool has_response = false;
		public game_s2c_update_extra_league () {
		}
	}
	public class game_s2c_update_fighting_data
	{
		public const int Tag = 11202;
		public const bool has_response = false;
		public game_s2c_update_fighting_data () {
		}
	}
	public class game_s2c_update_flex_data
	{
		public const int Tag = 25811;
		public const bool has_response = false;
		public game_s2c_update_flex_data () {
		}
	}
	public class game_s2c_update_formation_eye
	{
		public const int Tag = 21412;
		public const bool has_response = false;
		public game_s2c_update_formation_eye () {
		}
	}
	public class game_s2c_update_friend_degree
	{
		public const int Tag = 21321;
		public const bool has_response = false;
		public game_s2c_update_friend_degree () {
		}
	}
	/// <summary>
	/// Tag 25500 starts the run that ends with update_goblin_lot at 25507. The classes in between
	/// are declared in name order across the list.
	/// </summary>
	public class game_s2c_update_goblin
	{
		public const int Tag = 25500;
		public const bool has_response = false;
		public game_s2c_update_goblin () {
		}
	}
	public class game_s2c_update_goblin_data
	{
		public const int Tag = 25501;
		public const bool has_response = false;
		public game_s2c_update_goblin_data () {
		}
	}
	/// <summary>
	/// Tag 25507, the top of the goblin and travel run. It is declared after update_goblin_data
	/// (25501) because "lot" sorts after "data".
	/// </summary>
	public class game_s2c_update_goblin_lot
	{
		public const int Tag = 25507;
		public const bool has_response = false;
		public game_s2c_update_goblin_lot () {
		}
	}
	public class game_s2c_update_group
	{
		public const int Tag = 21340;
		public const bool has_response = false;
		public game_s2c_update_group () {
		}
	}
	public class game_s2c_update_group_member_list
	{
		public const int Tag = 21346;
		public const bool has_response = false;
		public game_s2c_update_group_member_list () {
		}
	}
	public class game_s2c_update_group_member_pos
	{
		public const int Tag = 11370;
		public const bool has_response = false;
		public game_s2c_update_group_member_pos () {
		}
	}
	public class game_s2c_update_hang_exp
	{
		public const int Tag = 25560;
		public const bool has_response = false;
		public game_s2c_update_hang_exp () {
		}
	}
	public class game_s2c_update_head
	{
		public const int Tag = 25620;
		public const bool has_response = false;
		public game_s2c_update_head () {
		}
	}
	public class game_s2c_update_item
	{
		public const int Tag = 21002;
		public const bool has_response = false;
		public game_s2c_update_item () {
		}
	}
	public class game_s2c_update_league_member
	{
		public const int Tag = 25202;
		public const bool has_response = false;
		public game_s2c_update_league_member () {
		}
	}
	public class game_s2c_update_league_skill
	{
		public const int Tag = 25207;
		public const bool has_response = false;
		public game_s2c_update_league_skill () {
		}
	}
	public class game_s2c_update_level_gift_list
	{
		public const int Tag = 25255;
		public const bool has_response = false;
		public game_s2c_update_level_gift_list () {
		}
	}
	public class game_s2c_update_luck_lottery
	{
		public const int Tag = 25801;
		public const bool has_response = false;
		public game_s2c_update_luck_lottery () {
		}
	}
	public class game_s2c_update_mail_list
	{
		public const int Tag = 21310;
		public const bool has_response = false;
		public game_s2c_update_mail_list () {
		}
	}
	public class game_s2c_update_market
	{
		public const int Tag = 21006;
		public const bool has_response = false;
		public game_s2c_update_market () {
		}
	}
	public class game_s2c_update_mount
	{
		public const int Tag = 25540;
		public const bool has_response = false;
		public game_s2c_update_mount () {
		}
	}
	public class game_s2c_update_mount_data
	{
		public const int Tag = 25541;
		public const bool has_response = false;
		public game_s2c_update_mount_data () {
		}
	}
	/// <summary>
	/// Tag 11007 closes the object run that starts at 11003 with object_spawn, though these classes
	/// are declared far apart.
	/// </summary>
	public class game_s2c_update_object
	{
		public const int Tag = 11007;
		public const bool has_response = false;
		public game_s2c_update_object () {
		}
	}
	public class game_s2c_update_object_fashion
	{
		public const int Tag = 11361;
		public const bool has_response = false;
		public game_s2c_update_object_fashion () {
		}
	}
	public class game_s2c_update_package_count
	{
		public const int Tag = 25590;
		public const bool has_response = false;
		public game_s2c_update_package_count () {
		}
	}
	/// <summary>
	/// Tag 21401 is declared ahead of update_pet_data's 21400 because the shorter name sorts first.
	/// The order is reversed relative to the numbers.
	/// </summary>
	public class game_s2c_update_pet
	{
		public const int Tag = 21401;
		public const bool has_response = false;
		public game_s2c_update_pet () {
		}
	}
	public class game_s2c_update_pet_data
	{
		public const int Tag = 21400;
		public const bool has_response = false;
		public game_s2c_update_pet_data () {
		}
	}
	/// <summary>
	/// Tag 25100 is well away from the other pet tags, so similar names give no guide when choosing
	/// a number for a related message.
	/// </summary>
	public class game_s2c_update_pet_exp
	{
		public const int Tag = 25100;
		public const bool has_response = false;
		public game_s2c_update_pet_exp () {
		}
	}
	public class game_s2c_update_pet_formation
	{
		public const int Tag = 21410;
		public const bool has_response = false;
		public game_s2c_update_pet_formation () {
		}
	}
	/// <summary>
	/// Tag 11213 lies in the 11200s block with update_HP and the visual classes, while
	/// change_pk_mode uses 11351.
	/// </summary>
	public class game_s2c_update_pk_mode
	{
		public const int Tag = 11213;
		public const bool has_response = false;
		public game_s2c_update_pk_mode () {
		}
	}
	public class game_s2c_update_pvp_3_info
	{
		public const int Tag = 21416;
		public const bool has_response = false;
		public game_s2c_update_pvp_3_info () {
		}
	}
	public class game_s2c_update_pvp_ready_status
	{
		public const int Tag = 21413;
		public const bool has_response = false;
		public game_s2c_update_pvp_ready_status () {
		}
	}
	public class game_s2c_update_pvp_status
	{
		public const int Tag = 21411;
		public const bool has_response = false;
		public game_s2c_update_pvp_status () {
		}
	}
	public class game_s2c_update_question_info
	{
		public const int Tag = 25221;
		public const bool has_response = false;
		public game_s2c_update_question_info () {
		}
	}
	public class game_s2c_update_question_rank
	{
		public const int Tag = 25224;
		public const bool has_response = false;
		public game_s2c_update_question_rank () {
		}
	}
	public class game_s2c_update_reach
	{
		public const int Tag = 25831;
		public const bool has_response = false;
		public game_s2c_update_reach () {
		}
	}
	public class game_s2c_update_recover_list
	{
		public const int Tag = 25254;
		public const bool has_response = false;
		public game_s2c_update_recover_list () {
		}
	}
	/// <summary>
	/// Tag 11360, next to update_object_fashion's 11361 and update_extra_league's 11362. All three
	/// are placed by name far apart.
	/// </summary>
	public class game_s2c_update_riding_mount
	{
		public const int Tag = 11360;
		public const bool has_response = false;
		public game_s2c_update_riding_mount () {
		}
	}
	public class game_s2c_update_skill
	{
		public const int Tag = 11105;
		public const bool has_response = false;
		public game_s2c_update_skill () {
		}
	}
	public class game_s2c_update_skill_box
	{
		public const int Tag = 21004;
		public const bool has_response = false;
		public game_s2c_update_skill_box () {
		}
	}
	public class game_s2c_update_social
	{
		public const int Tag = 21320;
		public const bool has_response = false;
		public game_s2c_update_social () {
		}
	}
	public class game_s2c_update_social_extra
	{
		public const int Tag = 21325;
		public const bool has_response = false;
		public game_s2c_update_social_extra () {
		}
	}
	public class game_s2c_update_social_info
	{
		public const int Tag = 21322;
		public const bool has_response = false;
		public game_s2c_update_social_info () {
		}
	}
	public class game_s2c_update_speed
	{
		public const int Tag = 11208;
		public const bool has_response = false;
		public game_s2c_update_speed () {
		}
	}
	public class game_s2c_update_stronger_award_data
	{
		public const int Tag = 25821;
		public const bool has_response = false;
		public game_s2c_update_stronger_award_data () {
		}
	}
	public class game_s2c_update_sworn
	{
		public const int Tag = 21360;
		public const bool has_response = false;
		public game_s2c_update_sworn () {
		}
	}
	public class game_s2c_update_task
	{
		public const int Tag = 21300;
		public const bool has_response = false;
		public game_s2c_update_task () {
		}
	}
	public class game_s2c_update_task_info
	{
		public const int Tag = 21303;
		public const bool has_response = false;
		public game_s2c_update_task_info () {
		}
	}
	public class game_s2c_update_title
	{
		public const int Tag = 25280;
		public const bool has_response = false;
		public game_s2c_update_title () {
		}
	}
	public class game_s2c_update_title_show
	{
		public const int Tag = 11203;
		public const bool has_response = false;
		public game_s2c_update_title_show () {
		}
	}
	public class game_s2c_update_travel_time
	{
		public const int Tag = 25503;
		public const bool has_response = false;
		public game_s2c_update_travel_time () {
		}
	}
	/// <summary>
	/// Tag 11209 begins the visual run. update_visual_head_icon takes 11210 and update_visual_name
	/// 11212, and update_belong's 11211 falls between them.
	/// </summary>
	public class game_s2c_update_visual_equipment
	{
		public const int Tag = 11209;
		public const bool has_response = false;
		public game_s2c_update_visual_equipment () {
		}
	}
	public class game_s2c_update_visual_head_icon
	{
		public const int Tag = 11210;
		public const bool has_response = false;
		public game_s2c_update_visual_head_icon () {
		}
	}
	public class game_s2c_update_visual_name
	{
		public const int Tag = 11212;
		public const bool has_response = false;
		public game_s2c_update_visual_name () {
		}
	}
	public class game_s2c_update_war_boss_info
	{
		public const int Tag = 11531;
		public const bool has_response = false;
		public game_s2c_update_war_boss_info () {
		}
	}
	public class game_s2c_update_war_mission_info
	{
		public const int Tag = 11530;
		public const bool has_response = false;
		public game_s2c_update_war_mission_info () {
		}
	}
	public class game_s2c_update_welfare_3day_online
	{
		public const int Tag = 25252;
		public const bool has_response = false;
		public game_s2c_update_welfare_3day_online () {
		}
	}
	/// <summary>
	/// Tag 25250, the lowest of the welfare tags. The lottery and 3day_online classes take 25251
	/// and 25252.
	/// </summary>
	public class game_s2c_update_welfare_list
	{
		public const int Tag = 25250;
		public const bool has_response = false;
		public game_s2c_update_welfare_list () {
		}
	}
	public class game_s2c_update_welfare_lottery
	{
		public const int Tag = 25251;
		public const bool has_response = false;
		public game_s2c_update_welfare_lottery () {
		}
	}
	/// <summary>
	/// Tag 11334 ends the buff run from 11330 to 11334, though this class is declared among the
	/// late update_ names.
	/// </summary>
	public class game_s2c_update_z_skill_box
	{
		public const int Tag = 11334;
		public const bool has_response = false;
		public game_s2c_update_z_skill_box () {
		}
	}
	public class game_s2c_use_skill
	{
		public const int Tag = 11010;
		public const bool has_response = false;
		public game_s2c_use_skill () {
		}
	}
	public class game_s2c_war_info
	{
		public const int Tag = 11532;
		public const bool has_response = false;
		public game_s2c_war_info () {
		}
	}
	/// <summary>
	/// The last marker class, tag 11521. It pairs with the final registration in the constructor,
	/// so a class added after it also needs a pair after that registration to keep both lists in
	/// the same order.
	/// </summary>
	public class game_s2c_world_boss_league_rank
	{
		public const int Tag = 11521;
		public const bool has_response = false;
		public game_s2c_world_boss_league_rank () {
		}
	}
}
