/*
 * Message classes for player records and map positions, each mapping one wire schema onto C#
 * properties through the Sproto runtime. Every class keeps a private backing field per value plus
 * a presence bit in the inherited has_field; the property setter sets the bit and the matching Has
 * property reads it. Building from a byte array hands the buffer to the base constructor and then
 * runs decode, which reads tag/value pairs until read_tag returns -1 and routes each known tag
 * through the setters. encode does the reverse: it opens the serializer on a stream, writes only
 * the fields whose bit is set, each under its wire tag, and returns what close reports. Presence
 * indices count up from 0 with no gaps, while wire tags can skip numbers, so in several classes a
 * field's index and its tag differ.
 */
namespace GameSprotoType
{
using System.Collections.Generic;
using Sproto;

	/// <summary>
	/// Largest record here: identity values, many nested sub-records and several lists. Its 28
	/// presence indices, 0 to 27, map onto wire tags between 1 and 38, with gaps in the tag
	/// numbers.
	/// </summary>
	public class player : Sproto.SprotoTypeBase {
		/// <summary>
		/// Passed to both base constructors; it is larger than the 28 presence indices this class
		/// actually uses.
		/// </summary>
		private static int max_field_count = 35;
		/// <summary>
		/// This constructor sets no field, and the code here records presence only through the
		/// setters below.
		/// </summary>
		public player () : base(max_field_count)
		{
		}

		/// <summary>
		/// The base constructor receives the buffer before decode runs. Fields whose tags are not
		/// in the buffer are never assigned, so they keep their C# defaults of null or 0.
		/// </summary>
		public player (byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}

		private string _role_uid;
		public string role_uid {
			get{ return _role_uid;}
			// The setter marks index 0 no matter what the value is, so assigning null still counts
			// as present, and encode will pass that null to write_string under tag 1.
			set{
				has_field.set_field(0, true);
				_role_uid = value;
			}
		}

		public bool HasRole_uid {
			get { 
				return has_field.has_field(0);
			}
		}
		private long _gid;
		/// <summary>
		/// Presence index 1 travels as wire tag 2. For example, an instance with only gid = 7 set
		/// encodes one integer field with tag 2, and decoding that buffer gives gid 7 with HasGid
		/// true, because decode assigns through this setter.
		/// </summary>
		public long gid {
			get{ return _gid;}
			set{
				has_field.set_field(1, true);
				_gid = value;
			}
		}

		public bool HasGid {
			get { 
				return has_field.has_field(1);
			}
		}
		private basicply _basic;
		/// <summary>
		/// From here on, index and tag differ: index 2 is written as tag 5. Tags 3 and 4 have no
		/// case in decode, so they go to the default branch.
		/// </summary>
		public basicply basic {
			get{ return _basic;}
			set{
				has_field.set_field(2, true);
				_basic = value;
			}
		}

		public bool HasBasic {
			get { 
				return has_field.has_field(2);
			}
		}
		private extraply _extra;
		public extraply extra {
			get{ return _extra;}
			set{
				has_field.set_field(3, true);
				_extra = value;
			}
		}

		public bool HasExtra {
			get { 
				return has_field.has_field(3);
			}
		}
		private System.Collections.Generic.List<long> _show_attr;
		/// <summary>
		/// The setter keeps the list reference and does not copy it. Editing the list's contents
		/// later changes what encode writes, but only replacing the whole list goes through the
		/// setter.
		/// </summary>
		public System.Collections.Generic.List<long> show_attr {
			get{ return _show_attr;}
			set{
				has_field.set_field(4, true);
				_show_attr = value;
			}
		}

		public bool HasShow_attr {
			get { 
				return has_field.has_field(4);
			}
		}
		private System.Collections.Generic.List<skillply> _skill_box;
		/// <summary>
		/// Written with write_obj&lt;skillply&gt; under tag 12 and read with
		/// read_obj_list&lt;skillply&gt;. passive_skill_box below uses the same element type under
		/// tag 13.
		/// </summary>
		public System.Collections.Generic.List<skillply> skill_box {
			get{ return _skill_box;}
			set{
				has_field.set_field(5, true);
				_skill_box = value;
			}
		}

		public bool HasSkill_box {
			get { 
				return has_field.has_field(5);
			}
		}
		private System.Collections.Generic.List<skillply> _passive_skill_box;
		public System.Collections.Generic.List<skillply> passive_skill_box {
			get{ return _passive_skill_box;}
			set{
				has_field.set_field(6, true);
				_passive_skill_box = value;
			}
		}

		public bool HasPassive_skill_box {
			get { 
				return has_field.has_field(6);
			}
		}
		private package_data _special_package;
		/// <summary>
		/// special_package, package, mission_package and storage_package all use package_data. Only
		/// their tags, 15, 16, 26 and 33, tell them apart on the wire.
		/// </summary>
		public package_data special_package {
			get{ return _special_package;}
			set{
				has_field.set_field(7, true);
				_special_package = value;
			}
		}

		public bool HasSpecial_package {
			get { 
				return has_field.has_field(7);
			}
		}
		private package_data _package;
		public package_data package {
			get{ return _package;}
			set{
				has_field.set_field(8, true);
				_package = value;
			}
		}

		public bool HasPackage {
			get { 
				return has_field.has_field(8);
			}
		}
		private equip_data _equip;
		public equip_data equip {
			get{ return _equip;}
			set{
				has_field.set_field(9, true);
				_equip = value;
			}
		}

		public bool HasEquip {
			get { 
				return has_field.has_field(9);
			}
		}
		private ban_info _bandata;
		public ban_info bandata {
			get{ return _bandata;}
			set{
				has_field.set_field(10, true);
				_bandata = value;
			}
		}

		public bool HasBandata {
			get { 
				return has_field.has_field(10);
			}
		}
		private activity_data _activity;
		public activity_data activity {
			get{ return _activity;}
			set{
				has_field.set_field(11, true);
				_activity = value;
			}
		}

		public bool HasActivity {
			get { 
				return has_field.has_field(11);
			}
		}
		private System.Collections.Generic.List<mail> _mail_list;
		/// <summary>
		/// A list of mail objects: decoded with read_obj_list&lt;mail&gt; and encoded with
		/// write_obj&lt;mail&gt; under tag 21.
		/// </summary>
		public System.Collections.Generic.List<mail> mail_list {
			get{ return _mail_list;}
			set{
				has_field.set_field(12, true);
				_mail_list = value;
			}
		}

		public bool HasMail_list {
			get { 
				return has_field.has_field(12);
			}
		}
		private task_info _task;
		public task_info task {
			get{ return _task;}
			set{
				has_field.set_field(13, true);
				_task = value;
			}
		}

		public bool HasTask {
			get { 
				return has_field.has_field(13);
			}
		}
		private System.Collections.Generic.List<string> _client_data;
		/// <summary>
		/// A list of strings: read with read_string_list and written under tag 23 through the
		/// write_string overload that takes the list.
		/// </summary>
		public System.Collections.Generic.List<string> client_data {
			get{ return _client_data;}
			set{
				has_field.set_field(14, true);
				_client_data = value;
			}
		}

		public bool HasClient_data {
			get { 
				return has_field.has_field(14);
			}
		}
		private social_data _social;
		public social_data social {
			get{ return _social;}
			set{
				has_field.set_field(15, true);
				_social = value;
			}
		}

		public bool HasSocial {
			get { 
				return has_field.has_field(15);
			}
		}
		private package_data _mission_package;
		public package_data mission_package {
			get{ return _mission_package;}
			set{
				has_field.set_field(16, true);
				_mission_package = value;
			}
		}

		public bool HasMission_package {
			get { 
				return has_field.has_field(16);
			}
		}
		private stall_data _stalldata;
		public stall_data stalldata {
			get{ return _stalldata;}
			set{
				has_field.set_field(17, true);
				_stalldata = value;
			}
		}

		public bool HasStalldata {
			get { 
				return has_field.has_field(17);
			}
		}
		private System.Collections.Generic.List<long> _skill_fit;
		/// <summary>
		/// skill_fit (tag 28), defense_skill_fit (tag 32) and score_list (tag 36) are all
		/// List&lt;long&gt;. They use read_integer_list and the list overload of write_integer.
		/// </summary>
		public System.Collections.Generic.List<long> skill_fit {
			get{ return _skill_fit;}
			set{
				has_field.set_field(18, true);
				_skill_fit = value;
			}
		}

		public bool HasSkill_fit {
			get { 
				return has_field.has_field(18);
			}
		}
		private petdata _pet_data;
		public petdata pet_data {
			get{ return _pet_data;}
			set{
				has_field.set_field(19, true);
				_pet_data = value;
			}
		}

		public bool HasPet_data {
			get { 
				return has_field.has_field(19);
			}
		}
		private league_data _league_data;
		/// <summary>
		/// This property has the same name as its type. In read_obj&lt;league_data&gt;() below, the
		/// name is a type argument, so it still means the type.
		/// </summary>
		public league_data league_data {
			get{ return _league_data;}
			set{
				has_field.set_field(20, true);
				_league_data = value;
			}
		}

		public bool HasLeague_data {
			get { 
				return has_field.has_field(20);
			}
		}
		private System.Collections.Generic.List<long> _defense_skill_fit;
		public System.Collections.Generic.List<long> defense_skill_fit {
			get{ return _defense_skill_fit;}
			set{
				has_field.set_field(21, true);
				_defense_skill_fit = value;
			}
		}

		public bool HasDefense_skill_fit {
			get { 
				return has_field.has_field(21);
			}
		}
		private package_data _storage_package;
		public package_data storage_package {
			get{ return _storage_package;}
			set{
				has_field.set_field(22, true);
				_storage_package = value;
			}
		}

		public bool HasStorage_package {
			get { 
				return has_field.has_field(22);
			}
		}
		private achieve_info _achieve;
		public achieve_info achieve {
			get{ return _achieve;}
			set{
				has_field.set_field(23, true);
				_achieve = value;
			}
		}

		public bool HasAchieve {
			get { 
				return has_field.has_field(23);
			}
		}
		private equipment_visual _equipment;
		/// <summary>
		/// The same equipment_visual type appears in player_role_info, but there it uses tag 17
		/// instead of 35.
		/// </summary>
		public equipment_visual equipment {
			get{ return _equipment;}
			set{
				has_field.set_field(24, true);
				_equipment = value;
			}
		}

		public bool HasEquipment {
			get { 
				return has_field.has_field(24);
			}
		}
		private System.Collections.Generic.List<long> _score_list;
		public System.Collections.Generic.List<long> score_list {
			get{ return _score_list;}
			set{
				has_field.set_field(25, true);
				_score_list = value;
			}
		}

		public bool HasScore_list {
			get { 
				return has_field.has_field(25);
			}
		}
		private mount_data _mount;
		public mount_data mount {
			get{ return _mount;}
			set{
				has_field.set_field(26, true);
				_mount = value;
			}
		}

		public bool HasMount {
			get { 
				return has_field.has_field(26);
			}
		}
		private title_data _title;
		public title_data title {
			get{ return _title;}
			set{
				has_field.set_field(27, true);
				_title = value;
			}
		}

		public bool HasTitle {
			get { 
				return has_field.has_field(27);
			}
		}
		/// <summary>
		/// Reads tags until read_tag returns -1. Each value is assigned through its property, so
		/// its presence bit is set as a side effect. If a tag appears twice, the later value
		/// overwrites the earlier one. Tags with no case here, such as 3, 4, 7 to 10, 14, 19, 24
		/// and 30, are handed to read_unknow_data and not assigned.
		/// </summary>
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
				switch (tag) {
				case  1:
					role_uid = deserialize.read_string();
					break;
				case  2:
					gid = deserialize.read_integer();
					break;
				case  5:
					basic = deserialize.read_obj<basicply>();
					break;
				case  6:
					extra = deserialize.read_obj<extraply>();
					break;
				case  11:
					show_attr = deserialize.read_integer_list();
					break;
				case  12:
					skill_box = deserialize.read_obj_list<skillply>();
					break;
				case  13:
					passive_skill_box = deserialize.read_obj_list<skillply>();
					break;
				case  15:
					special_package = deserialize.read_obj<package_data>();
					break;
				case  16:
					package = deserialize.read_obj<package_data>();
					break;
				case  17:
					equip = deserialize.read_obj<equip_data>();
					break;
				case  18:
					bandata = deserialize.read_obj<ban_info>();
					break;
				case  20:
					activity = deserialize.read_obj<activity_data>();
					break;
				case  21:
					mail_list = deserialize.read_obj_list<mail>();
					break;
				case  22:
					task = deserialize.read_obj<task_info>();
					break;
				case  23:
					client_data = deserialize.read_string_list();
					break;
				case  25:
					social = deserialize.read_obj<social_data>();
					break;
				case  26:
					mission_package = deserialize.read_obj<package_data>();
					break;
				case  27:
					stalldata = deserialize.read_obj<stall_data>();
					break;
				case  28:
					skill_fit = deserialize.read_integer_list();
					break;
				case  29:
					pet_data = deserialize.read_obj<petdata>();
					break;
				case  31:
					league_data = deserialize.read_obj<league_data>();
					break;
				case  32:
					defense_skill_fit = deserialize.read_integer_list();
					break;
				case  33:
					storage_package = deserialize.read_obj<package_data>();
					break;
				case  34:
					achieve = deserialize.read_obj<achieve_info>();
					break;
				case  35:
					equipment = deserialize.read_obj<equipment_visual>();
					break;
				case  36:
					score_list = deserialize.read_integer_list();
					break;
				case  37:
					mount = deserialize.read_obj<mount_data>();
					break;
				case  38:
					title = deserialize.read_obj<title_data>();
					break;
				// Any unlisted tag ends up here, so an unknown field does not stop the loop from
				// reaching later known tags.
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes each present field in ascending tag order, the same order used in decode. A field
		/// whose bit is clear is left out entirely; it is not written as zero or null. The return
		/// value is whatever serialize.close reports after the last write.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			// open comes first because every write below goes to the serializer bound to this
			// stream.
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_string(role_uid, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(gid, 2);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_obj(basic, 5);
			}
			if (this.has_field.has_field(3)) {
				this.serialize.write_obj(extra, 6);
			}
			if (this.has_field.has_field(4)) {
				// show_attr is a List<long>, so this call picks the list overload of
				// write_integer, not the single-value one used for gid.
				this.serialize.write_integer(show_attr, 11);
			}
			if (this.has_field.has_field(5)) {
				// The explicit type argument picks the list form of write_obj. Single nested
				// objects such as basic use the non-generic call.
				this.serialize.write_obj<skillply>(this.skill_box, 12);
			}
			if (this.has_field.has_field(6)) {
				this.serialize.write_obj<skillply>(this.passive_skill_box, 13);
			}
			if (this.has_field.has_field(7)) {
				this.serialize.write_obj(special_package, 15);
			}
			if (this.has_field.has_field(8)) {
				this.serialize.write_obj(package, 16);
			}
			if (this.has_field.has_field(9)) {
				this.serialize.write_obj(equip, 17);
			}
			if (this.has_field.has_field(10)) {
				this.serialize.write_obj(bandata, 18);
			}
			if (this.has_field.has_field(11)) {
				this.serialize.write_obj(activity, 20);
			}
			if (this.has_field.has_field(12)) {
				this.serialize.write_obj<mail>(this.mail_list, 21);
			}
			if (this.has_field.has_field(13)) {
				this.serialize.write_obj(task, 22);
			}
			if (this.has_field.has_field(14)) {
				this.serialize.write_string(this.client_data, 23);
			}
			if (this.has_field.has_field(15)) {
				this.serialize.write_obj(social, 25);
			}
			if (this.has_field.has_field(16)) {
				this.serialize.write_obj(mission_package, 26);
			}
			if (this.has_field.has_field(17)) {
				this.serialize.write_obj(stalldata, 27);
			}
			if (this.has_field.has_field(18)) {
				this.serialize.write_integer(skill_fit, 28);
			}
			if (this.has_field.has_field(19)) {
				this.serialize.write_obj(pet_data, 29);
			}
			if (this.has_field.has_field(20)) {
				this.serialize.write_obj(league_data, 31);
			}
			if (this.has_field.has_field(21)) {
				this.serialize.write_integer(defense_skill_fit, 32);
			}
			if (this.has_field.has_field(22)) {
				this.serialize.write_obj(storage_package, 33);
			}
			if (this.has_field.has_field(23)) {
				this.serialize.write_obj(achieve, 34);
			}
			if (this.has_field.has_field(24)) {
				this.serialize.write_obj(equipment, 35);
			}
			if (this.has_field.has_field(25)) {
				this.serialize.write_integer(score_list, 36);
			}
			if (this.has_field.has_field(26)) {
				this.serialize.write_obj(mount, 37);
			}
			if (this.has_field.has_field(27)) {
				this.serialize.write_obj(title, 38);
			}
			// close finishes the stream and its result becomes encode's return value.
			return this.serialize.close();
		}
	}
}
namespace GameSprotoType
{

using System.Collections.Generic;
using Sproto;

	/// <summary>
	/// Record with three fields: a boolean, a string and an integer, carried on tags 1, 3 and 4.
	/// </summary>
	public class player_1v1_log : Sproto.SprotoTypeBase {
		/// <summary>
		/// 5 is passed to the base, although only indices 0 to 2 are used.
		/// </summary>
		private static int max_field_count = 5;
		public player_1v1_log () : base(max_field_count)
		{
		}

		public player_1v1_log (byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}

		private bool _is_self_make;
		public bool is_self_make {
			get{ return _is_self_make;}
			set{
				has_field.set_field(0, true);
				_is_self_make = value;
			}
		}

		public bool HasIs_self_make {
			get { 
				return has_field.has_field(0);
			}
		}
		private string _opp_player_name;
		/// <summary>
		/// Index 1 maps to tag 3. Tag 2 has no case in decode, so a tag-2 field in a buffer goes to
		/// read_unknow_data.
		/// </summary>
		public string opp_player_name {
			get{ return _opp_player_name;}
			set{
				has_field.set_field(1, true);
				_opp_player_name = value;
			}
		}

		public bool HasOpp_player_name {
			get { 
				return has_field.has_field(1);
			}
		}
		private long _cur_rank;
		public long cur_rank {
			get{ return _cur_rank;}
			set{
				has_field.set_field(2, true);
				_cur_rank = value;
			}
		}

		public bool HasCur_rank {
			get { 
				return has_field.has_field(2);
			}
		}
		/// <summary>
		/// A tag-2 or any other unlisted field does not change the three values; only tags 1, 3 and
		/// 4 are assigned.
		/// </summary>
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
				switch (tag) {
				case  1:
					is_self_make = deserialize.read_boolean();
					break;
				case  3:
					opp_player_name = deserialize.read_string();
					break;
				case  4:
					cur_rank = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Example: is_self_make = false and cur_rank = 12 set, with opp_player_name unset. The
		/// stream gets a boolean under tag 1 and an integer under tag 4, and nothing under tag 3.
		/// The false value is still written because presence depends on the setter call, not on the
		/// value.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_boolean(is_self_make, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_string(opp_player_name, 3);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_integer(cur_rank, 4);
			}
			return this.serialize.close();
		}
	}
}
namespace GameSprotoType
{

using System.Collections.Generic;
using Sproto;

	/// <summary>
	/// Flat summary record of fifteen values (strings, integers and one boolean). Each presence
	/// index i travels as wire tag i + 1, from index 0 with tag 1 to index 14 with tag 15.
	/// </summary>
	public class player_base_info : Sproto.SprotoTypeBase {
		/// <summary>
		/// 16 is passed to the base; the class uses indices 0 to 14.
		/// </summary>
		private static int max_field_count = 16;
		public player_base_info () : base(max_field_count)
		{
		}

		public player_base_info (byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}

		private string _role_uid;
		public string role_uid {
			get{ return _role_uid;}
			set{
				has_field.set_field(0, true);
				_role_uid = value;
			}
		}

		public bool HasRole_uid {
			get { 
				return has_field.has_field(0);
			}
		}
		private long _level;
		public long level {
			get{ return _level;}
			set{
				has_field.set_field(1, true);
				_level = value;
			}
		}

		public bool HasLevel {
			get { 
				return has_field.has_field(1);
			}
		}
		private long _player_id;
		public long player_id {
			get{ return _player_id;}
			set{
				has_field.set_field(2, true);
				_player_id = value;
			}
		}

		public bool HasPlayer_id {
			get { 
				return has_field.has_field(2);
			}
		}
		private string _player_name;
		public string player_name {
			get{ return _player_name;}
			set{
				has_field.set_field(3, true);
				_player_name = value;
			}
		}

		public bool HasPlayer_name {
			get { 
				return has_field.has_field(3);
			}
		}
		private long _player_career;
		public long player_career {
			get{ return _player_career;}
			set{
				has_field.set_field(4, true);
				_player_career = value;
			}
		}

		public bool HasPlayer_career {
			get { 
				return has_field.has_field(4);
			}
		}
		private long _player_sex;
		public long player_sex {
			get{ return _player_sex;}
			set{
				has_field.set_field(5, true);
				_player_sex = value;
			}
		}

		public bool HasPlayer_sex {
			get { 
				return has_field.has_field(5);
			}
		}
		private long _player_fight;
		public long player_fight {
			get{ return _player_fight;}
			set{
				has_field.set_field(6, true);
				_player_fight = value;
			}
		}

		public bool HasPlayer_fight {
			get { 
				return has_field.has_field(6);
			}
		}
		private string _league_uid;
		public string league_uid {
			get{ return _league_uid;}
			set{
				has_field.set_field(7, true);
				_league_uid = value;
			}
		}

		public bool HasLeague_uid {
			get { 
				return has_field.has_field(7);
			}
		}
		private string _league_name;
		public string league_name {
			get{ return _league_name;}
			set{
				has_field.set_field(8, true);
				_league_name = value;
			}
		}

		public bool HasLeague_name {
			get { 
				return has_field.has_field(8);
			}
		}
		private string _group_uid;
		public string group_uid {
			get{ return _group_uid;}
			set{
				has_field.set_field(9, true);
				_group_uid = value;
			}
		}

		public bool HasGroup_uid {
			get { 
				return has_field.has_field(9);
			}
		}
		private long _league_title;
		public long league_title {
			get{ return _league_title;}
			set{
				has_field.set_field(10, true);
				_league_title = value;
			}
		}

		public bool HasLeague_title {
			get { 
				return has_field.has_field(10);
			}
		}
		private long _group_member_count;
		public long group_member_count {
			get{ return _group_member_count;}
			set{
				has_field.set_field(11, true);
				_group_member_count = value;
			}
		}

		public bool HasGroup_member_count {
			get { 
				return has_field.has_field(11);
			}
		}
		private bool _is_online;
		/// <summary>
		/// Here is_online is a bool and travels through read_boolean and write_boolean under tag
		/// 13. In player_state_data it is a long.
		/// </summary>
		public bool is_online {
			get{ return _is_online;}
			set{
				has_field.set_field(12, true);
				_is_online = value;
			}
		}

		public bool HasIs_online {
			get { 
				return has_field.has_field(12);
			}
		}
		private long _vip_level;
		public long vip_level {
			get{ return _vip_level;}
			set{
				has_field.set_field(13, true);
				_vip_level = value;
			}
		}

		public bool HasVip_level {
			get { 
				return has_field.has_field(13);
			}
		}
		private string _head_icon;
		public string head_icon {
			get{ return _head_icon;}
			set{
				has_field.set_field(14, true);
				_head_icon = value;
			}
		}

		public bool HasHead_icon {
			get { 
				return has_field.has_field(14);
			}
		}
		/// <summary>
		/// The tags here have no gaps, so case t always assigns the field at presence index t - 1.
		/// For example, tag 13 reaches is_online through read_boolean, and tag 15 reaches head_icon
		/// through read_string.
		/// </summary>
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
				switch (tag) {
				case  1:
					role_uid = deserialize.read_string();
					break;
				case  2:
					level = deserialize.read_integer();
					break;
				case  3:
					player_id = deserialize.read_integer();
					break;
				case  4:
					player_name = deserialize.read_string();
					break;
				case  5:
					player_career = deserialize.read_integer();
					break;
				case  6:
					player_sex = deserialize.read_integer();
					break;
				case  7:
					player_fight = deserialize.read_integer();
					break;
				case  8:
					league_uid = deserialize.read_string();
					break;
				case  9:
					league_name = deserialize.read_string();
					break;
				case  10:
					group_uid = deserialize.read_string();
					break;
				case  11:
					league_title = deserialize.read_integer();
					break;
				case  12:
					group_member_count = deserialize.read_integer();
					break;
				case  13:
					is_online = deserialize.read_boolean();
					break;
				case  14:
					vip_level = deserialize.read_integer();
					break;
				case  15:
					head_icon = deserialize.read_string();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// The order of these checks follows the indices, which here also follows the tags. Any
		/// field whose setter never ran is left out.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_string(role_uid, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(level, 2);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_integer(player_id, 3);
			}
			if (this.has_field.has_field(3)) {
				this.serialize.write_string(player_name, 4);
			}
			if (this.has_field.has_field(4)) {
				this.serialize.write_integer(player_career, 5);
			}
			if (this.has_field.has_field(5)) {
				this.serialize.write_integer(player_sex, 6);
			}
			if (this.has_field.has_field(6)) {
				this.serialize.write_integer(player_fight, 7);
			}
			if (this.has_field.has_field(7)) {
				this.serialize.write_string(league_uid, 8);
			}
			if (this.has_field.has_field(8)) {
				this.serialize.write_string(league_name, 9);
			}
			if (this.has_field.has_field(9)) {
				this.serialize.write_string(group_uid, 10);
			}
			if (this.has_field.has_field(10)) {
				this.serialize.write_integer(league_title, 11);
			}
			if (this.has_field.has_field(11)) {
				this.serialize.write_integer(group_member_count, 12);
			}
			if (this.has_field.has_field(12)) {
				this.serialize.write_boolean(is_online, 13);
			}
			if (this.has_field.has_field(13)) {
				this.serialize.write_integer(vip_level, 14);
			}
			if (this.has_field.has_field(14)) {
				this.serialize.write_string(head_icon, 15);
			}
			return this.serialize.close();
		}
	}
}
namespace GameSprotoType
{

using System.Collections.Generic;
using Sproto;

	/// <summary>
	/// Two-field record: role_uid on tag 1 and a nested bioticor_visual object on tag 2.
	/// </summary>
	public class player_data : Sproto.SprotoTypeBase {
		/// <summary>
		/// 3 is passed to the base; only indices 0 and 1 are used.
		/// </summary>
		private static int max_field_count = 3;
		public player_data () : base(max_field_count)
		{
		}

		public player_data (byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}

		private string _role_uid;
		public string role_uid {
			get{ return _role_uid;}
			set{
				has_field.set_field(0, true);
				_role_uid = value;
			}
		}

		public bool HasRole_uid {
			get { 
				return has_field.has_field(0);
			}
		}
		private bioticor_visual _visual;
		/// <summary>
		/// A single nested object: read_obj&lt;bioticor_visual&gt; fills it when decoding, and
		/// write_obj writes it under tag 2 when encoding.
		/// </summary>
		public bioticor_visual visual {
			get{ return _visual;}
			set{
				has_field.set_field(1, true);
				_visual = value;
			}
		}

		public bool HasVisual {
			get { 
				return has_field.has_field(1);
			}
		}
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
				switch (tag) {
				case  1:
					role_uid = deserialize.read_string();
					break;
				case  2:
					visual = deserialize.read_obj<bioticor_visual>();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes role_uid and visual only if their setters have run; an instance with neither set
		/// still opens and closes the serializer.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_string(role_uid, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_obj(visual, 2);
			}
			return this.serialize.close();
		}
	}
}
namespace GameSprotoType
{

using System.Collections.Generic;
using Sproto;

	/// <summary>
	/// Eight-value role record. Indices 0 to 4 map to tags 1 to 5. After that, level (index 5) uses
	/// tag 8, is_first_enter (index 6) uses tag 9 and equipment (index 7) uses tag 17.
	/// </summary>
	public class player_role_info : Sproto.SprotoTypeBase {
		/// <summary>
		/// 11 is passed to the base; the class uses indices 0 to 7.
		/// </summary>
		private static int max_field_count = 11;
		public player_role_info () : base(max_field_count)
		{
		}

		public player_role_info (byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}

		private string _role_uid;
		public string role_uid {
			get{ return _role_uid;}
			set{
				has_field.set_field(0, true);
				_role_uid = value;
			}
		}

		public bool HasRole_uid {
			get { 
				return has_field.has_field(0);
			}
		}
		private string _player_name;
		public string player_name {
			get{ return _player_name;}
			set{
				has_field.set_field(1, true);
				_player_name = value;
			}
		}

		public bool HasPlayer_name {
			get { 
				return has_field.has_field(1);
			}
		}
		private long _player_career;
		public long player_career {
			get{ return _player_career;}
			set{
				has_field.set_field(2, true);
				_player_career = value;
			}
		}

		public bool HasPlayer_career {
			get { 
				return has_field.has_field(2);
			}
		}
		private long _player_sex;
		public long player_sex {
			get{ return _player_sex;}
			set{
				has_field.set_field(3, true);
				_player_sex = value;
			}
		}

		public bool HasPlayer_sex {
			get { 
				return has_field.has_field(3);
			}
		}
		private long _player_fight;
		public long player_fight {
			get{ return _player_fight;}
			set{
				has_field.set_field(4, true);
				_player_fight = value;
			}
		}

		public bool HasPlayer_fight {
			get { 
				return has_field.has_field(4);
			}
		}
		private long _level;
		/// <summary>
		/// Index 5 but tag 8. Tags 6 and 7 have no case in decode and go to read_unknow_data.
		/// </summary>
		public long level {
			get{ return _level;}
			set{
				has_field.set_field(5, true);
				_level = value;
			}
		}

		public bool HasLevel {
			get { 
				return has_field.has_field(5);
			}
		}
		private bool _is_first_enter;
		public bool is_first_enter {
			get{ return _is_first_enter;}
			set{
				has_field.set_field(6, true);
				_is_first_enter = value;
			}
		}

		public bool HasIs_first_enter {
			get { 
				return has_field.has_field(6);
			}
		}
		private equipment_visual _equipment;
		/// <summary>
		/// Index 7 travels as tag 17. Tags 10 to 16 are not mapped here, so they go to the default
		/// branch.
		/// </summary>
		public equipment_visual equipment {
			get{ return _equipment;}
			set{
				has_field.set_field(7, true);
				_equipment = value;
			}
		}

		public bool HasEquipment {
			get { 
				return has_field.has_field(7);
			}
		}
		/// <summary>
		/// Tags are matched to fields by number, not by position in the stream, so a buffer with
		/// tag 17 before tag 8 still fills equipment and level correctly.
		/// </summary>
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
				switch (tag) {
				case  1:
					role_uid = deserialize.read_string();
					break;
				case  2:
					player_name = deserialize.read_string();
					break;
				case  3:
					player_career = deserialize.read_integer();
					break;
				case  4:
					player_sex = deserialize.read_integer();
					break;
				case  5:
					player_fight = deserialize.read_integer();
					break;
				case  8:
					level = deserialize.read_integer();
					break;
				case  9:
					is_first_enter = deserialize.read_boolean();
					break;
				case  17:
					equipment = deserialize.read_obj<equipment_visual>();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// The index-to-tag pairs here must match decode's cases. For example, writing level under
		/// any tag other than 8 would make decode send it to read_unknow_data.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_string(role_uid, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_string(player_name, 2);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_integer(player_career, 3);
			}
			if (this.has_field.has_field(3)) {
				this.serialize.write_integer(player_sex, 4);
			}
			if (this.has_field.has_field(4)) {
				this.serialize.write_integer(player_fight, 5);
			}
			if (this.has_field.has_field(5)) {
				this.serialize.write_integer(level, 8);
			}
			if (this.has_field.has_field(6)) {
				this.serialize.write_boolean(is_first_enter, 9);
			}
			if (this.has_field.has_field(7)) {
				this.serialize.write_obj(equipment, 17);
			}
			return this.serialize.close();
		}
	}
}
namespace GameSprotoType
{

using System.Collections.Generic;
using Sproto;

	/// <summary>
	/// Three-field state record: role_uid, level and is_online on tags 1, 2 and 3.
	/// </summary>
	public class player_state_data : Sproto.SprotoTypeBase {
		/// <summary>
		/// 4 is passed to the base; the class uses indices 0 to 2.
		/// </summary>
		private static int max_field_count = 4;
		public player_state_data () : base(max_field_count)
		{
		}

		public player_state_data (byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}

		private string _role_uid;
		public string role_uid {
			get{ return _role_uid;}
			set{
				has_field.set_field(0, true);
				_role_uid = value;
			}
		}

		public bool HasRole_uid {
			get { 
				return has_field.has_field(0);
			}
		}
		private long _level;
		public long level {
			get{ return _level;}
			set{
				has_field.set_field(1, true);
				_level = value;
			}
		}

		public bool HasLevel {
			get { 
				return has_field.has_field(1);
			}
		}
		private long _is_online;
		/// <summary>
		/// Here is_online is a long, read with read_integer and written with write_integer.
		/// player_base_info stores a bool with read_boolean under its own tag, so the two fields do
		/// not have the same wire type.
		/// </summary>
		public long is_online {
			get{ return _is_online;}
			set{
				has_field.set_field(2, true);
				_is_online = value;
			}
		}

		public bool HasIs_online {
			get { 
				return has_field.has_field(2);
			}
		}
		/// <summary>
		/// Tag t maps to index t - 1 here. For example, tag 3 is read as an integer into is_online.
		/// </summary>
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
				switch (tag) {
				case  1:
					role_uid = deserialize.read_string();
					break;
				case  2:
					level = deserialize.read_integer();
					break;
				case  3:
					is_online = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Setting only level = 40 writes a single integer under tag 2; role_uid and is_online are
		/// left out.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_string(role_uid, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(level, 2);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_integer(is_online, 3);
			}
			return this.serialize.close();
		}
	}
}
namespace GameSprotoType
{

using System.Collections.Generic;
using Sproto;

	/// <summary>
	/// Map position record: a map id, three coordinates and a direct value. All are long, on tags 1
	/// to 5, with each tag equal to presence index + 1.
	/// </summary>
	public class position : Sproto.SprotoTypeBase {
		/// <summary>
		/// 6 is passed to the base; the class uses indices 0 to 4.
		/// </summary>
		private static int max_field_count = 6;
		public position () : base(max_field_count)
		{
		}

		public position (byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}

		private long _map_id;
		public long map_id {
			get{ return _map_id;}
			set{
				has_field.set_field(0, true);
				_map_id = value;
			}
		}

		public bool HasMap_id {
			get { 
				return has_field.has_field(0);
			}
		}
		private long _pos_x;
		/// <summary>
		/// Stored and sent as a long integer. read_integer is the only reader decode uses for this
		/// class.
		/// </summary>
		public long pos_x {
			get{ return _pos_x;}
			set{
				has_field.set_field(1, true);
				_pos_x = value;
			}
		}

		public bool HasPos_x {
			get { 
				return has_field.has_field(1);
			}
		}
		private long _pos_y;
		public long pos_y {
			get{ return _pos_y;}
			set{
				has_field.set_field(2, true);
				_pos_y = value;
			}
		}

		public bool HasPos_y {
			get { 
				return has_field.has_field(2);
			}
		}
		private long _pos_z;
		public long pos_z {
			get{ return _pos_z;}
			set{
				has_field.set_field(3, true);
				_pos_z = value;
			}
		}

		public bool HasPos_z {
			get { 
				return has_field.has_field(3);
			}
		}
		private long _direct;
		public long direct {
			get{ return _direct;}
			set{
				has_field.set_field(4, true);
				_direct = value;
			}
		}

		public bool HasDirect {
			get { 
				return has_field.has_field(4);
			}
		}
		/// <summary>
		/// Each coordinate is assigned through its setter, so a decoded position reports presence
		/// only for the coordinates its buffer actually carried.
		/// </summary>
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
				switch (tag) {
				case  1:
					map_id = deserialize.read_integer();
					break;
				case  2:
					pos_x = deserialize.read_integer();
					break;
				case  3:
					pos_y = deserialize.read_integer();
					break;
				case  4:
					pos_z = deserialize.read_integer();
					break;
				case  5:
					direct = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Example: map_id = 3, pos_x = 10 and pos_y = 0 set. encode writes three integers under
		/// tags 1, 2 and 3. pos_y is written even though it is 0, and pos_z and direct are left out
		/// because their setters never ran.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(map_id, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(pos_x, 2);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_integer(pos_y, 3);
			}
			if (this.has_field.has_field(3)) {
				this.serialize.write_integer(pos_z, 4);
			}
			if (this.has_field.has_field(4)) {
				this.serialize.write_integer(direct, 5);
			}
			return this.serialize.close();
		}
	}
}
