/*
 * Eight message types each carry a fixed set of optional fields, track which ones are present in a
 * has_field bitmap inherited from SprotoTypeBase, and move them to and from the Sproto wire
 * format. Setting a property stores the value and sets that field's bit. encode writes only the
 * fields whose bit is set, each under its own numeric wire tag, and returns the result of closing
 * the serializer. The byte-array constructors run decode at once: it reads tags until read_tag
 * returns -1 and assigns each value through the same setters, so a decoded object reports exactly
 * the fields the buffer carried. Some types nest others, such as league_info holding a
 * league_vote_info and lists of league_building and league_apply_info.
 */
using System.Collections.Generic;
using Sproto;

namespace GameSprotoType {
	/// <summary>
	/// Thirteen properties map presence bits 0 to 12 onto wire tags 1 to 5 and 7 to 14. Tag 6 has
	/// no property here, so a buffer carrying it falls to the default branch on decode, and encode
	/// never writes it.
	/// </summary>
	public class league_info : SprotoTypeBase {
		/// <summary>
		/// Starts with no presence bits set, so encode writes no fields until properties are
		/// assigned.
		/// </summary>
		public league_info() : base(max_field_count) {}
		/// <summary>
		/// The base constructor runs with the buffer before decode is called in the body.
		/// </summary>
		public league_info(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		/// <summary>
		/// Passed to both base constructor calls. It is 15 although only presence bits 0 to 12 are
		/// set in this class.
		/// </summary>
		private static int max_field_count = 15;
		/// <summary>
		/// Backing fields hold values only. Whether a field is present lives in has_field bits, not
		/// in null or zero checks.
		/// </summary>
		private string _guid;
		private long _id;
		private long _money;
		private string _name;
		private string _enounce;
		private List<league_building> _building_list;
		private long _member_count;
		private string _head_name;
		private string _head_uid;
		private long _active_point;
		private List<league_apply_info> _apply_list;
		private string _map_uid;
		private league_vote_info _vote_info;
		/// <summary>
		/// The setter marks the bit before storing, so assigning any value, even an empty string or
		/// zero, makes encode emit it. The getter returns the stored value whether or not the bit
		/// is set.
		/// </summary>
		public string guid{ set { has_field.set_field(0, true); _guid = value; } get{ return _guid;} }
		/// <summary>
		/// Check Has properties rather than testing for zero, since an unset long reads as 0 just
		/// like one explicitly set to 0.
		/// </summary>
		public bool HasGuid { get { return has_field.has_field(0); } }
		public long id{ set { has_field.set_field(1, true); _id = value; } get{ return _id;} }
		public bool HasId { get { return has_field.has_field(1); } }
		public long money{ set { has_field.set_field(2, true); _money = value; } get{ return _money;} }
		public bool HasMoney { get { return has_field.has_field(2); } }
		public string name{ set { has_field.set_field(3, true); _name = value; } get{ return _name;} }
		public bool HasName { get { return has_field.has_field(3); } }
		public string enounce{ set { has_field.set_field(4, true); _enounce = value; } get{ return _enounce;} }
		public bool HasEnounce { get { return has_field.has_field(4); } }
		/// <summary>
		/// Stores the caller's list reference as given, so later changes to that list change what
		/// encode writes.
		/// </summary>
		public List<league_building> building_list{ set { has_field.set_field(5, true); _building_list = value; } get{ return _building_list;} }
		public bool HasBuilding_list { get { return has_field.has_field(5); } }
		public long member_count{ set { has_field.set_field(6, true); _member_count = value; } get{ return _member_count;} }
		public bool HasMember_count { get { return has_field.has_field(6); } }
		public string head_name{ set { has_field.set_field(7, true); _head_name = value; } get{ return _head_name;} }
		public bool HasHead_name { get { return has_field.has_field(7); } }
		public string head_uid{ set { has_field.set_field(8, true); _head_uid = value; } get{ return _head_uid;} }
		public bool HasHead_uid { get { return has_field.has_field(8); } }
		public long active_point{ set { has_field.set_field(9, true); _active_point = value; } get{ return _active_point;} }
		public bool HasActive_point { get { return has_field.has_field(9); } }
		public List<league_apply_info> apply_list{ set { has_field.set_field(10, true); _apply_list = value; } get{ return _apply_list;} }
		public bool HasApply_list { get { return has_field.has_field(10); } }
		public string map_uid{ set { has_field.set_field(11, true); _map_uid = value; } get{ return _map_uid;} }
		public bool HasMap_uid { get { return has_field.has_field(11); } }
		public league_vote_info vote_info{ set { has_field.set_field(12, true); _vote_info = value; } get{ return _vote_info;} }
		public bool HasVote_info { get { return has_field.has_field(12); } }
		/// <summary>
		/// A tag that appears twice overwrites the earlier value, because each case just assigns
		/// through the setter again.
		/// </summary>
		protected override void decode( ) {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag) {
				case 1 /*string guid */:
					guid = deserialize.read_string( );
					break;
				case 2 /*long id */:
					id = deserialize.read_integer( );
					break;
				case 3 /*long money */:
					money = deserialize.read_integer( );
					break;
				case 4 /*string name */:
					name = deserialize.read_string( );
					break;
				case 5 /*string enounce */:
					enounce = deserialize.read_string( );
					break;
				// Tag 7 fills bit 5 because tag 6 is absent from this switch, so bit index and
				// wire tag cannot be swapped for each other.
				case 7 /*list<league_building> building_list */:
					building_list = deserialize.read_obj_list<league_building>();
					break;
				case 8 /*long member_count */:
					member_count = deserialize.read_integer( );
					break;
				case 9 /*string head_name */:
					head_name = deserialize.read_string( );
					break;
				case 10 /*string head_uid */:
					head_uid = deserialize.read_string( );
					break;
				case 11 /*long active_point */:
					active_point = deserialize.read_integer( );
					break;
				case 12 /*list<league_apply_info> apply_list */:
					apply_list = deserialize.read_obj_list<league_apply_info>();
					break;
				case 13 /*string map_uid */:
					map_uid = deserialize.read_string( );
					break;
				// Uses read_obj for this single nested message, while the two list fields use
				// read_obj_list, matching how encode writes them.
				case 14 /*league_vote_info vote_info */:
					vote_info = deserialize.read_obj<league_vote_info>( );
					break;
				// Any tag not listed above, including 6, goes to read_unknow_data so the loop can
				// continue with the next tag.
				default:
					deserialize.read_unknow_data( );
					break;
				}
			}
		}
		/// <summary>
		/// Writes present fields in ascending tag order and returns serialize.close(). Absent
		/// fields produce nothing, so decoding the result here leaves them at their defaults with
		/// Has false.
		/// </summary>
		public override int encode( SprotoStream stream ) {
			serialize.open(stream);
			if(has_field.has_field(0)) {
				serialize.write_string(guid, 1 /*string guid */);
			}
			if(has_field.has_field(1)) {
				serialize.write_integer(id, 2 /*long id */);
			}
			if(has_field.has_field(2)) {
				serialize.write_integer(money, 3 /*long money */);
			}
			if(has_field.has_field(3)) {
				serialize.write_string(name, 4 /*string name */);
			}
			if(has_field.has_field(4)) {
				serialize.write_string(enounce, 5 /*string enounce */);
			}
			if(has_field.has_field(5)) {
				// The generic write_obj<T> takes the list. The wire tag is 7 even though the
				// presence bit is 5.
				serialize.write_obj<league_building>(building_list, 7 /*<league_building> building_list */);
			}
			if(has_field.has_field(6)) {
				serialize.write_integer(member_count, 8 /*long member_count */);
			}
			if(has_field.has_field(7)) {
				serialize.write_string(head_name, 9 /*string head_name */);
			}
			if(has_field.has_field(8)) {
				serialize.write_string(head_uid, 10 /*string head_uid */);
			}
			if(has_field.has_field(9)) {
				serialize.write_integer(active_point, 11 /*long active_point */);
			}
			if(has_field.has_field(10)) {
				serialize.write_obj<league_apply_info>(apply_list, 12 /*<league_apply_info> apply_list */);
			}
			if(has_field.has_field(11)) {
				serialize.write_string(map_uid, 13 /*string map_uid */);
			}
			if(has_field.has_field(12)) {
				// The cast selects the write_obj overload for a single SprotoTypeBase instead of
				// the generic list form.
				serialize.write_obj((SprotoTypeBase)(vote_info), 14 /*league_vote_info vote_info */);
			}
			return serialize.close();
		}
	}

	/// <summary>
	/// Ten properties on bits 0 to 9 use the sparse tags 1, 2, 4, 5, 8, 9, 10, 12, 14 and 15. guid,
	/// id, name, enounce, member_count, head_name and head_uid use the same tags as in league_info,
	/// but map_uid is tag 12 here and 13 there, and bit numbers differ (name is bit 2 here, bit 3
	/// there).
	/// </summary>
	public class league_lite_info : SprotoTypeBase {
		public league_lite_info() : base(max_field_count) {}
		public league_lite_info(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		/// <summary>
		/// 15 here, though only bits 0 to 9 are used, and the highest tag handled is also 15.
		/// </summary>
		private static int max_field_count = 15;
		private string _guid;
		private long _id;
		private string _name;
		private string _enounce;
		private long _member_count;
		private string _head_name;
		private string _head_uid;
		private string _map_uid;
		private long _level;
		private long _max_member_count;
		public string guid{ set { has_field.set_field(0, true); _guid = value; } get{ return _guid;} }
		public bool HasGuid { get { return has_field.has_field(0); } }
		public long id{ set { has_field.set_field(1, true); _id = value; } get{ return _id;} }
		public bool HasId { get { return has_field.has_field(1); } }
		public string name{ set { has_field.set_field(2, true); _name = value; } get{ return _name;} }
		public bool HasName { get { return has_field.has_field(2); } }
		public string enounce{ set { has_field.set_field(3, true); _enounce = value; } get{ return _enounce;} }
		public bool HasEnounce { get { return has_field.has_field(3); } }
		public long member_count{ set { has_field.set_field(4, true); _member_count = value; } get{ return _member_count;} }
		public bool HasMember_count { get { return has_field.has_field(4); } }
		public string head_name{ set { has_field.set_field(5, true); _head_name = value; } get{ return _head_name;} }
		public bool HasHead_name { get { return has_field.has_field(5); } }
		public string head_uid{ set { has_field.set_field(6, true); _head_uid = value; } get{ return _head_uid;} }
		public bool HasHead_uid { get { return has_field.has_field(6); } }
		public string map_uid{ set { has_field.set_field(7, true); _map_uid = value; } get{ return _map_uid;} }
		public bool HasMap_uid { get { return has_field.has_field(7); } }
		public long level{ set { has_field.set_field(8, true); _level = value; } get{ return _level;} }
		public bool HasLevel { get { return has_field.has_field(8); } }
		public long max_member_count{ set { has_field.set_field(9, true); _max_member_count = value; } get{ return _max_member_count;} }
		public bool HasMax_member_count { get { return has_field.has_field(9); } }
		/// <summary>
		/// Tags 3, 6, 7, 11 and 13 are not listed, so they fall to read_unknow_data along with any
		/// other unlisted tag.
		/// </summary>
		protected override void decode( ) {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag) {
				case 1 /*string guid */:
					guid = deserialize.read_string( );
					break;
				case 2 /*long id */:
					id = deserialize.read_integer( );
					break;
				case 4 /*string name */:
					name = deserialize.read_string( );
					break;
				case 5 /*string enounce */:
					enounce = deserialize.read_string( );
					break;
				case 8 /*long member_count */:
					member_count = deserialize.read_integer( );
					break;
				case 9 /*string head_name */:
					head_name = deserialize.read_string( );
					break;
				case 10 /*string head_uid */:
					head_uid = deserialize.read_string( );
					break;
				case 12 /*string map_uid */:
					map_uid = deserialize.read_string( );
					break;
				// Tag 14 carries the integer level here, whereas in league_info tag 14 is the
				// nested vote_info message.
				case 14 /*long level */:
					level = deserialize.read_integer( );
					break;
				case 15 /*long max_member_count */:
					max_member_count = deserialize.read_integer( );
					break;
				default:
					deserialize.read_unknow_data( );
					break;
				}
			}
		}
		/// <summary>
		/// Example: an object with only name and level set writes tag 4 and then tag 14, and
		/// nothing else.
		/// </summary>
		public override int encode( SprotoStream stream ) {
			serialize.open(stream);
			if(has_field.has_field(0)) {
				serialize.write_string(guid, 1 /*string guid */);
			}
			if(has_field.has_field(1)) {
				serialize.write_integer(id, 2 /*long id */);
			}
			if(has_field.has_field(2)) {
				serialize.write_string(name, 4 /*string name */);
			}
			if(has_field.has_field(3)) {
				serialize.write_string(enounce, 5 /*string enounce */);
			}
			if(has_field.has_field(4)) {
				serialize.write_integer(member_count, 8 /*long member_count */);
			}
			if(has_field.has_field(5)) {
				serialize.write_string(head_name, 9 /*string head_name */);
			}
			if(has_field.has_field(6)) {
				serialize.write_string(head_uid, 10 /*string head_uid */);
			}
			if(has_field.has_field(7)) {
				serialize.write_string(map_uid, 12 /*string map_uid */);
			}
			if(has_field.has_field(8)) {
				serialize.write_integer(level, 14 /*long level */);
			}
			if(has_field.has_field(9)) {
				serialize.write_integer(max_member_count, 15 /*long max_member_count */);
			}
			return serialize.close();
		}
	}

	/// <summary>
	/// Fifteen properties on bits 0 to 14 use contiguous tags 1 to 15, so each tag is its bit index
	/// plus one. For example, week_score is bit 9 and tag 10.
	/// </summary>
	public class league_member : SprotoTypeBase {
		public league_member() : base(max_field_count) {}
		public league_member(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		/// <summary>
		/// 16 here, one more than the fifteen bits used.
		/// </summary>
		private static int max_field_count = 16;
		private string _role_uid;
		private long _is_online;
		private long _title;
		private long _level;
		private long _player_career;
		private string _player_name;
		private List<long> _right_list;
		private long _week_offer;
		private long _histroy_offer;
		private long _week_score;
		private long _total_score;
		private long _chengwei_id;
		private long _offline_time;
		private long _join_time;
		private string _head_icon;
		public string role_uid{ set { has_field.set_field(0, true); _role_uid = value; } get{ return _role_uid;} }
		public bool HasRole_uid { get { return has_field.has_field(0); } }
		/// <summary>
		/// Stored and sent as a long rather than a bool, and nothing here limits its range.
		/// </summary>
		public long is_online{ set { has_field.set_field(1, true); _is_online = value; } get{ return _is_online;} }
		public bool HasIs_online { get { return has_field.has_field(1); } }
		public long title{ set { has_field.set_field(2, true); _title = value; } get{ return _title;} }
		public bool HasTitle { get { return has_field.has_field(2); } }
		public long level{ set { has_field.set_field(3, true); _level = value; } get{ return _level;} }
		public bool HasLevel { get { return has_field.has_field(3); } }
		public long player_career{ set { has_field.set_field(4, true); _player_career = value; } get{ return _player_career;} }
		public bool HasPlayer_career { get { return has_field.has_field(4); } }
		public string player_name{ set { has_field.set_field(5, true); _player_name = value; } get{ return _player_name;} }
		public bool HasPlayer_name { get { return has_field.has_field(5); } }
		public List<long> right_list{ set { has_field.set_field(6, true); _right_list = value; } get{ return _right_list;} }
		public bool HasRight_list { get { return has_field.has_field(6); } }
		public long week_offer{ set { has_field.set_field(7, true); _week_offer = value; } get{ return _week_offer;} }
		public bool HasWeek_offer { get { return has_field.has_field(7); } }
		public long histroy_offer{ set { has_field.set_field(8, true); _histroy_offer = value; } get{ return _histroy_offer;} }
		public bool HasHistroy_offer { get { return has_field.has_field(8); } }
		public long week_score{ set { has_field.set_field(9, true); _week_score = value; } get{ return _week_score;} }
		public bool HasWeek_score { get { return has_field.has_field(9); } }
		public long total_score{ set { has_field.set_field(10, true); _total_score = value; } get{ return _total_score;} }
		public bool HasTotal_score { get { return has_field.has_field(10); } }
		public long chengwei_id{ set { has_field.set_field(11, true); _chengwei_id = value; } get{ return _chengwei_id;} }
		public bool HasChengwei_id { get { return has_field.has_field(11); } }
		public long offline_time{ set { has_field.set_field(12, true); _offline_time = value; } get{ return _offline_time;} }
		public bool HasOffline_time { get { return has_field.has_field(12); } }
		public long join_time{ set { has_field.set_field(13, true); _join_time = value; } get{ return _join_time;} }
		public bool HasJoin_time { get { return has_field.has_field(13); } }
		public string head_icon{ set { has_field.set_field(14, true); _head_icon = value; } get{ return _head_icon;} }
		public bool HasHead_icon { get { return has_field.has_field(14); } }
		/// <summary>
		/// Tag 7 replaces the whole right_list reference with what read_integer_list returns rather
		/// than appending to an existing list.
		/// </summary>
		protected override void decode( ) {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag) {
				case 1 /*string role_uid */:
					role_uid = deserialize.read_string( );
					break;
				case 2 /*long is_online */:
					is_online = deserialize.read_integer( );
					break;
				case 3 /*long title */:
					title = deserialize.read_integer( );
					break;
				case 4 /*long level */:
					level = deserialize.read_integer( );
					break;
				case 5 /*long player_career */:
					player_career = deserialize.read_integer( );
					break;
				case 6 /*string player_name */:
					player_name = deserialize.read_string( );
					break;
				case 7 /*list<long> right_list */:
					right_list = deserialize.read_integer_list();
					break;
				case 8 /*long week_offer */:
					week_offer = deserialize.read_integer( );
					break;
				case 9 /*long histroy_offer */:
					histroy_offer = deserialize.read_integer( );
					break;
				case 10 /*long week_score */:
					week_score = deserialize.read_integer( );
					break;
				case 11 /*long total_score */:
					total_score = deserialize.read_integer( );
					break;
				case 12 /*long chengwei_id */:
					chengwei_id = deserialize.read_integer( );
					break;
				case 13 /*long offline_time */:
					offline_time = deserialize.read_integer( );
					break;
				case 14 /*long join_time */:
					join_time = deserialize.read_integer( );
					break;
				case 15 /*string head_icon */:
					head_icon = deserialize.read_string( );
					break;
				default:
					deserialize.read_unknow_data( );
					break;
				}
			}
		}
		/// <summary>
		/// Offline_time and join_time go out as plain integers, with no conversion in this code.
		/// </summary>
		public override int encode( SprotoStream stream ) {
			serialize.open(stream);
			if(has_field.has_field(0)) {
				serialize.write_string(role_uid, 1 /*string role_uid */);
			}
			if(has_field.has_field(1)) {
				serialize.write_integer(is_online, 2 /*long is_online */);
			}
			if(has_field.has_field(2)) {
				serialize.write_integer(title, 3 /*long title */);
			}
			if(has_field.has_field(3)) {
				serialize.write_integer(level, 4 /*long level */);
			}
			if(has_field.has_field(4)) {
				serialize.write_integer(player_career, 5 /*long player_career */);
			}
			if(has_field.has_field(5)) {
				serialize.write_string(player_name, 6 /*string player_name */);
			}
			if(has_field.has_field(6)) {
				// This write_integer call receives the List<long>, so the overload taking a list
				// writes all of it under tag 7.
				serialize.write_integer(right_list, 7 /*long right_list */);
			}
			if(has_field.has_field(7)) {
				serialize.write_integer(week_offer, 8 /*long week_offer */);
			}
			if(has_field.has_field(8)) {
				serialize.write_integer(histroy_offer, 9 /*long histroy_offer */);
			}
			if(has_field.has_field(9)) {
				serialize.write_integer(week_score, 10 /*long week_score */);
			}
			if(has_field.has_field(10)) {
				serialize.write_integer(total_score, 11 /*long total_score */);
			}
			if(has_field.has_field(11)) {
				serialize.write_integer(chengwei_id, 12 /*long chengwei_id */);
			}
			if(has_field.has_field(12)) {
				serialize.write_integer(offline_time, 13 /*long offline_time */);
			}
			if(has_field.has_field(13)) {
				serialize.write_integer(join_time, 14 /*long join_time */);
			}
			if(has_field.has_field(14)) {
				serialize.write_string(head_icon, 15 /*string head_icon */);
			}
			return serialize.close();
		}
	}

	/// <summary>
	/// Two integer fields: skill_id on bit 0 and tag 1, exp on bit 1 and tag 2.
	/// </summary>
	public class league_skill : SprotoTypeBase {
		public league_skill() : base(max_field_count) {}
		public league_skill(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		private static int max_field_count = 3;
		private long _skill_id;
		private long _exp;
		public long skill_id{ set { has_field.set_field(0, true); _skill_id = value; } get{ return _skill_id;} }
		public bool HasSkill_id { get { return has_field.has_field(0); } }
		public long exp{ set { has_field.set_field(1, true); _exp = value; } get{ return _exp;} }
		public bool HasExp { get { return has_field.has_field(1); } }
		/// <summary>
		/// Any tag other than 1 or 2 goes to read_unknow_data and leaves both properties untouched.
		/// </summary>
		protected override void decode( ) {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag) {
				case 1 /*long skill_id */:
					skill_id = deserialize.read_integer( );
					break;
				case 2 /*long exp */:
					exp = deserialize.read_integer( );
					break;
				default:
					deserialize.read_unknow_data( );
					break;
				}
			}
		}
		/// <summary>
		/// An object with only exp set encodes tag 2 alone. Decoding that gives HasSkill_id false
		/// and skill_id 0.
		/// </summary>
		public override int encode( SprotoStream stream ) {
			serialize.open(stream);
			if(has_field.has_field(0)) {
				serialize.write_integer(skill_id, 1 /*long skill_id */);
			}
			if(has_field.has_field(1)) {
				serialize.write_integer(exp, 2 /*long exp */);
			}
			return serialize.close();
		}
	}

	/// <summary>
	/// Eight fields on bits 0 to 7 and tags 1 to 8, nested in league_info under tag 14. The vote
	/// counts are independent properties: nothing here checks that they add up to valid_votes or
	/// match the length of vote_role_list.
	/// </summary>
	public class league_vote_info : SprotoTypeBase {
		public league_vote_info() : base(max_field_count) {}
		public league_vote_info(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		private static int max_field_count = 9;
		private long _end_time;
		private long _yes_votes;
		private long _no_votes;
		private long _other_votes;
		private List<string> _vote_role_list;
		private long _valid_votes;
		private string _start_uid;
		private string _target_uid;
		public long end_time{ set { has_field.set_field(0, true); _end_time = value; } get{ return _end_time;} }
		public bool HasEnd_time { get { return has_field.has_field(0); } }
		public long yes_votes{ set { has_field.set_field(1, true); _yes_votes = value; } get{ return _yes_votes;} }
		public bool HasYes_votes { get { return has_field.has_field(1); } }
		public long no_votes{ set { has_field.set_field(2, true); _no_votes = value; } get{ return _no_votes;} }
		public bool HasNo_votes { get { return has_field.has_field(2); } }
		public long other_votes{ set { has_field.set_field(3, true); _other_votes = value; } get{ return _other_votes;} }
		public bool HasOther_votes { get { return has_field.has_field(3); } }
		/// <summary>
		/// Decoded with read_string_list and encoded through the write_string overload that takes a
		/// list.
		/// </summary>
		public List<string> vote_role_list{ set { has_field.set_field(4, true); _vote_role_list = value; } get{ return _vote_role_list;} }
		public bool HasVote_role_list { get { return has_field.has_field(4); } }
		public long valid_votes{ set { has_field.set_field(5, true); _valid_votes = value; } get{ return _valid_votes;} }
		public bool HasValid_votes { get { return has_field.has_field(5); } }
		public string start_uid{ set { has_field.set_field(6, true); _start_uid = value; } get{ return _start_uid;} }
		public bool HasStart_uid { get { return has_field.has_field(6); } }
		public string target_uid{ set { has_field.set_field(7, true); _target_uid = value; } get{ return _target_uid;} }
		public bool HasTarget_uid { get { return has_field.has_field(7); } }
		/// <summary>
		/// Tag 5 is the only list in this switch. An unlisted tag leaves all fields as they were.
		/// </summary>
		protected override void decode( ) {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag) {
				case 1 /*long end_time */:
					end_time = deserialize.read_integer( );
					break;
				case 2 /*long yes_votes */:
					yes_votes = deserialize.read_integer( );
					break;
				case 3 /*long no_votes */:
					no_votes = deserialize.read_integer( );
					break;
				case 4 /*long other_votes */:
					other_votes = deserialize.read_integer( );
					break;
				case 5 /*list<string> vote_role_list */:
					vote_role_list = deserialize.read_string_list();
					break;
				case 6 /*long valid_votes */:
					valid_votes = deserialize.read_integer( );
					break;
				case 7 /*string start_uid */:
					start_uid = deserialize.read_string( );
					break;
				case 8 /*string target_uid */:
					target_uid = deserialize.read_string( );
					break;
				default:
					deserialize.read_unknow_data( );
					break;
				}
			}
		}
		/// <summary>
		/// Example: an object with only end_time set yields a single tag 1 entry between open and
		/// close.
		/// </summary>
		public override int encode( SprotoStream stream ) {
			serialize.open(stream);
			if(has_field.has_field(0)) {
				serialize.write_integer(end_time, 1 /*long end_time */);
			}
			if(has_field.has_field(1)) {
				serialize.write_integer(yes_votes, 2 /*long yes_votes */);
			}
			if(has_field.has_field(2)) {
				serialize.write_integer(no_votes, 3 /*long no_votes */);
			}
			if(has_field.has_field(3)) {
				serialize.write_integer(other_votes, 4 /*long other_votes */);
			}
			if(has_field.has_field(4)) {
				serialize.write_string(vote_role_list, 5 /*string vote_role_list */);
			}
			if(has_field.has_field(5)) {
				serialize.write_integer(valid_votes, 6 /*long valid_votes */);
			}
			if(has_field.has_field(6)) {
				serialize.write_string(start_uid, 7 /*string start_uid */);
			}
			if(has_field.has_field(7)) {
				serialize.write_string(target_uid, 8 /*string target_uid */);
			}
			return serialize.close();
		}
	}

	/// <summary>
	/// Five integer fields on bits 0 to 4 and tags 1 to 5. bind and is_get are longs, so any
	/// integer value passes through unchanged.
	/// </summary>
	public class lottery_award : SprotoTypeBase {
		public lottery_award() : base(max_field_count) {}
		public lottery_award(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		private static int max_field_count = 6;
		private long _itemid;
		private long _bind;
		private long _count;
		private long _mutiple;
		private long _is_get;
		public long itemid{ set { has_field.set_field(0, true); _itemid = value; } get{ return _itemid;} }
		public bool HasItemid { get { return has_field.has_field(0); } }
		public long bind{ set { has_field.set_field(1, true); _bind = value; } get{ return _bind;} }
		public bool HasBind { get { return has_field.has_field(1); } }
		/// <summary>
		/// count and mutiple are stored separately, and nothing here combines them.
		/// </summary>
		public long count{ set { has_field.set_field(2, true); _count = value; } get{ return _count;} }
		public bool HasCount { get { return has_field.has_field(2); } }
		public long mutiple{ set { has_field.set_field(3, true); _mutiple = value; } get{ return _mutiple;} }
		public bool HasMutiple { get { return has_field.has_field(3); } }
		public long is_get{ set { has_field.set_field(4, true); _is_get = value; } get{ return _is_get;} }
		public bool HasIs_get { get { return has_field.has_field(4); } }
		/// <summary>
		/// Tags 1 to 5 map to the five properties in order. Any other tag goes to read_unknow_data.
		/// </summary>
		protected override void decode( ) {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag) {
				case 1 /*long itemid */:
					itemid = deserialize.read_integer( );
					break;
				case 2 /*long bind */:
					bind = deserialize.read_integer( );
					break;
				case 3 /*long count */:
					count = deserialize.read_integer( );
					break;
				case 4 /*long mutiple */:
					mutiple = deserialize.read_integer( );
					break;
				case 5 /*long is_get */:
					is_get = deserialize.read_integer( );
					break;
				default:
					deserialize.read_unknow_data( );
					break;
				}
			}
		}
		/// <summary>
		/// An award whose is_get was never set is written without tag 5, and decoding it gives
		/// HasIs_get false with is_get 0.
		/// </summary>
		public override int encode( SprotoStream stream ) {
			serialize.open(stream);
			if(has_field.has_field(0)) {
				serialize.write_integer(itemid, 1 /*long itemid */);
			}
			if(has_field.has_field(1)) {
				serialize.write_integer(bind, 2 /*long bind */);
			}
			if(has_field.has_field(2)) {
				serialize.write_integer(count, 3 /*long count */);
			}
			if(has_field.has_field(3)) {
				serialize.write_integer(mutiple, 4 /*long mutiple */);
			}
			if(has_field.has_field(4)) {
				serialize.write_integer(is_get, 5 /*long is_get */);
			}
			return serialize.close();
		}
	}

	/// <summary>
	/// Eight fields on bits 0 to 7 and tags 1 to 8, mixing strings, a string list, a list of xitem
	/// messages and integers.
	/// </summary>
	public class mail : SprotoTypeBase {
		public mail() : base(max_field_count) {}
		public mail(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		private static int max_field_count = 9;
		private string _mail_guid;
		private long _mail_from;
		private string _mail_title;
		private string _mail_msg;
		/// <summary>
		/// Read with read_string_list and written by the write_string overload for lists.
		/// </summary>
		private List<string> _mail_args;
		/// <summary>
		/// Each element is an xitem message, decoded by read_obj_list&lt;xitem&gt; and written by
		/// write_obj&lt;xitem&gt;.
		/// </summary>
		private List<xitem> _item_list;
		private long _mail_time;
		private long _is_read;
		public string mail_guid{ set { has_field.set_field(0, true); _mail_guid = value; } get{ return _mail_guid;} }
		public bool HasMail_guid { get { return has_field.has_field(0); } }
		public long mail_from{ set { has_field.set_field(1, true); _mail_from = value; } get{ return _mail_from;} }
		public bool HasMail_from { get { return has_field.has_field(1); } }
		public string mail_title{ set { has_field.set_field(2, true); _mail_title = value; } get{ return _mail_title;} }
		public bool HasMail_title { get { return has_field.has_field(2); } }
		public string mail_msg{ set { has_field.set_field(3, true); _mail_msg = value; } get{ return _mail_msg;} }
		public bool HasMail_msg { get { return has_field.has_field(3); } }
		public List<string> mail_args{ set { has_field.set_field(4, true); _mail_args = value; } get{ return _mail_args;} }
		public bool HasMail_args { get { return has_field.has_field(4); } }
		public List<xitem> item_list{ set { has_field.set_field(5, true); _item_list = value; } get{ return _item_list;} }
		public bool HasItem_list { get { return has_field.has_field(5); } }
		public long mail_time{ set { has_field.set_field(6, true); _mail_time = value; } get{ return _mail_time;} }
		public bool HasMail_time { get { return has_field.has_field(6); } }
		public long is_read{ set { has_field.set_field(7, true); _is_read = value; } get{ return _is_read;} }
		public bool HasIs_read { get { return has_field.has_field(7); } }
		/// <summary>
		/// Reassigns whole lists on tags 5 and 6, so a repeated tag keeps only the last list read.
		/// </summary>
		protected override void decode( ) {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag) {
				case 1 /*string mail_guid */:
					mail_guid = deserialize.read_string( );
					break;
				case 2 /*long mail_from */:
					mail_from = deserialize.read_integer( );
					break;
				case 3 /*string mail_title */:
					mail_title = deserialize.read_string( );
					break;
				case 4 /*string mail_msg */:
					mail_msg = deserialize.read_string( );
					break;
				case 5 /*list<string> mail_args */:
					mail_args = deserialize.read_string_list();
					break;
				case 6 /*list<xitem> item_list */:
					item_list = deserialize.read_obj_list<xitem>();
					break;
				case 7 /*long mail_time */:
					mail_time = deserialize.read_integer( );
					break;
				case 8 /*long is_read */:
					is_read = deserialize.read_integer( );
					break;
				default:
					deserialize.read_unknow_data( );
					break;
				}
			}
		}
		/// <summary>
		/// Wire order follows tags 1 to 8, whatever order the properties were set in.
		/// </summary>
		public override int encode( SprotoStream stream ) {
			serialize.open(stream);
			if(has_field.has_field(0)) {
				serialize.write_string(mail_guid, 1 /*string mail_guid */);
			}
			if(has_field.has_field(1)) {
				serialize.write_integer(mail_from, 2 /*long mail_from */);
			}
			if(has_field.has_field(2)) {
				serialize.write_string(mail_title, 3 /*string mail_title */);
			}
			if(has_field.has_field(3)) {
				serialize.write_string(mail_msg, 4 /*string mail_msg */);
			}
			if(has_field.has_field(4)) {
				serialize.write_string(mail_args, 5 /*string mail_args */);
			}
			if(has_field.has_field(5)) {
				serialize.write_obj<xitem>(item_list, 6 /*<xitem> item_list */);
			}
			if(has_field.has_field(6)) {
				serialize.write_integer(mail_time, 7 /*long mail_time */);
			}
			if(has_field.has_field(7)) {
				serialize.write_integer(is_read, 8 /*long is_read */);
			}
			return serialize.close();
		}
	}

	/// <summary>
	/// Two integer fields: marketid on bit 0 and tag 1, stock on bit 1 and tag 2.
	/// </summary>
	public class market_stock : SprotoTypeBase {
		public market_stock() : base(max_field_count) {}
		public market_stock(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		private static int max_field_count = 3;
		private long _marketid;
		private long _stock;
		public long marketid{ set { has_field.set_field(0, true); _marketid = value; } get{ return _marketid;} }
		public bool HasMarketid { get { return has_field.has_field(0); } }
		public long stock{ set { has_field.set_field(1, true); _stock = value; } get{ return _stock;} }
		public bool HasStock { get { return has_field.has_field(1); } }
		/// <summary>
		/// A buffer with neither tag leaves both values at 0, with both Has properties false.
		/// </summary>
		protected override void decode( ) {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag) {
				case 1 /*long marketid */:
					marketid = deserialize.read_integer( );
					break;
				case 2 /*long stock */:
					stock = deserialize.read_integer( );
					break;
				default:
					deserialize.read_unknow_data( );
					break;
				}
			}
		}
		/// <summary>
		/// Still opens and closes the serializer when no field is set, in which case nothing is
		/// written between the two calls.
		/// </summary>
		public override int encode( SprotoStream stream ) {
			serialize.open(stream);
			if(has_field.has_field(0)) {
				serialize.write_integer(marketid, 1 /*long marketid */);
			}
			if(has_field.has_field(1)) {
				serialize.write_integer(stock, 2 /*long stock */);
			}
			return serialize.close();
		}
	}

}
