/*
 * Defines message records for the Sproto wire format. Each class keeps one private backing field
 * per message field plus a presence bit in the inherited has_field set, and pairs a decode that
 * fills fields from a buffer with an encode that writes them to a SprotoStream. A record is either
 * built empty and filled through its setters, or built from a byte array, in which case the
 * constructor runs decode at once. Setting a property marks its bit, and encode writes only the
 * marked fields, each under a wire tag fixed by that class. Both team records nest lists of the
 * per-player score records, and recover_info carries lists of award_info from the GameSprotoType
 * namespace.
 */
using Sproto;
using System.Collections.Generic;
namespace GameS2CSprotoType
{
	/// <summary>
	/// Presence index and wire tag are offset by one here: role_uid uses bit 0 and tag 1, and
	/// total_score uses bit 5 and tag 6. The decode cases and the encode tags must change together,
	/// or a round trip will put values into the wrong property.
	/// </summary>
	public class pvp_20_info : SprotoTypeBase {
		/// <summary>
		/// No setter runs here, so the backing fields keep their language defaults (null for
		/// strings, 0 for longs) until assigned.
		/// </summary>
		public pvp_20_info() : base(max_field_count) {}
		/// <summary>
		/// decode reads through the inherited deserialize, so the base constructor must receive the
		/// buffer before this body runs; once the constructor returns, the properties already hold
		/// the decoded values.
		/// </summary>
		public pvp_20_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		/// <summary>
		/// Equals the highest wire tag plus one: tags run 1..6, so 7. The same rule gives the value
		/// in every class in this namespace, and it is passed to the base constructor.
		/// </summary>
		private static int max_field_count = 7;
		private string _role_uid;
		public string role_uid{
			get {
				return _role_uid;
			}
			// Any assignment marks bit 0, including null or a repeat of the current value. Nothing
			// in this class ever clears a presence bit.
			set {
				has_field.set_field(0, true);
				_role_uid = value;
			}
		}
		/// <summary>
		/// Reports whether role_uid was assigned or decoded, which the getter alone cannot tell,
		/// because an absent string and an explicit null both read back as null.
		/// </summary>
		public bool HasRole_uid{
			get{
				return has_field.has_field (0);
			}
		}
		private string _player_name;
		public string player_name{
			get {
				return _player_name;
			}
			set {
				has_field.set_field(1, true);
				_player_name = value;
			}
		}
		public bool HasPlayer_name{
			get{
				return has_field.has_field (1);
			}
		}
		private long _player_career;
		public long player_career{
			get {
				return _player_career;
			}
			set {
				has_field.set_field(2, true);
				_player_career = value;
			}
		}
		/// <summary>
		/// Needed for longs because an unset player_career and one explicitly set to 0 both return
		/// 0 from the getter; only this bit tells them apart.
		/// </summary>
		public bool HasPlayer_career{
			get{
				return has_field.has_field (2);
			}
		}
		private long _self_score;
		public long self_score{
			get {
				return _self_score;
			}
			set {
				has_field.set_field(3, true);
				_self_score = value;
			}
		}
		public bool HasSelf_score{
			get{
				return has_field.has_field (3);
			}
		}
		private long _res_score;
		public long res_score{
			get {
				return _res_score;
			}
			set {
				has_field.set_field(4, true);
				_res_score = value;
			}
		}
		public bool HasRes_score{
			get{
				return has_field.has_field (4);
			}
		}
		private long _total_score;
		public long total_score{
			get {
				return _total_score;
			}
			set {
				has_field.set_field(5, true);
				_total_score = value;
			}
		}
		public bool HasTotal_score{
			get{
				return has_field.has_field (5);
			}
		}
		/// <summary>
		/// read_tag yields -1 when the fields run out, which ends the loop. Each known tag goes
		/// through its setter, so decoding sets the same presence bits that manual assignment
		/// would. If a tag repeats, the later value overwrites the earlier one.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag){
				case 1:
					this.role_uid = deserialize.read_string ();
					break;
				case 2:
					this.player_name = deserialize.read_string ();
					break;
				case 3:
					this.player_career = deserialize.read_integer ();
					break;
				case 4:
					this.self_score = deserialize.read_integer ();
					break;
				case 5:
					this.res_score = deserialize.read_integer ();
					break;
				case 6:
					this.total_score = deserialize.read_integer ();
					break;
				default:
					// Skipping the unrecognised value keeps the reader positioned at the next tag,
					// so a buffer that carries extra tags still decodes its known fields.
					deserialize.read_unknow_data ();
					break;
				} // switch
			} // while
		} // decode()
		/// <summary>
		/// open must come before any write and close ends the record; the method returns what close
		/// returns. Bits are tested in index order, so tags go out in ascending order 1..6. An
		/// unmarked field is left out entirely, not written as a default.
		/// </summary>
		public override int encode (SprotoStream stream) {
			serialize.open (stream);
			if (has_field.has_field(0)) {
				// Bit 0 is written under tag 1; this one-step offset holds for every field in this
				// class.
				serialize.write_string (role_uid, 1);
			}
			if (has_field.has_field(1)) {
				serialize.write_string (player_name, 2);
			}
			if (has_field.has_field(2)) {
				serialize.write_integer (player_career, 3);
			}
			if (has_field.has_field(3)) {
				serialize.write_integer (self_score, 4);
			}
			if (has_field.has_field(4)) {
				serialize.write_integer (res_score, 5);
			}
			if (has_field.has_field(5)) {
				serialize.write_integer (total_score, 6);
			}
			return serialize.close();
		} // encode
	} // type
	/// <summary>
	/// Same six fields, value kinds and tags as pvp_20_info. It exists as a separate type so that
	/// pvp_team_info2 can hold a list of it, and because the tags match, either class can decode
	/// the other's fields.
	/// </summary>
	public class pvp_20_info2 : SprotoTypeBase {
		public pvp_20_info2() : base(max_field_count) {}
		public pvp_20_info2(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		/// <summary>
		/// Highest tag 6 plus one.
		/// </summary>
		private static int max_field_count = 7;
		private string _role_uid;
		public string role_uid{
			get {
				return _role_uid;
			}
			set {
				has_field.set_field(0, true);
				_role_uid = value;
			}
		}
		public bool HasRole_uid{
			get{
				return has_field.has_field (0);
			}
		}
		private string _player_name;
		public string player_name{
			get {
				return _player_name;
			}
			set {
				has_field.set_field(1, true);
				_player_name = value;
			}
		}
		public bool HasPlayer_name{
			get{
				return has_field.has_field (1);
			}
		}
		private long _player_career;
		public long player_career{
			get {
				return _player_career;
			}
			set {
				has_field.set_field(2, true);
				_player_career = value;
			}
		}
		public bool HasPlayer_career{
			get{
				return has_field.has_field (2);
			}
		}
		private long _self_score;
		public long self_score{
			get {
				return _self_score;
			}
			set {
				has_field.set_field(3, true);
				_self_score = value;
			}
		}
		public bool HasSelf_score{
			get{
				return has_field.has_field (3);
			}
		}
		private long _res_score;
		public long res_score{
			get {
				return _res_score;
			}
			set {
				has_field.set_field(4, true);
				_res_score = value;
			}
		}
		public bool HasRes_score{
			get{
				return has_field.has_field (4);
			}
		}
		private long _total_score;
		public long total_score{
			get {
				return _total_score;
			}
			set {
				has_field.set_field(5, true);
				_total_score = value;
			}
		}
		public bool HasTotal_score{
			get{
				return has_field.has_field (5);
			}
		}
		/// <summary>
		/// Same tag-to-property mapping as pvp_20_info.decode: tags 1..6 fill role_uid through
		/// total_score, and any other tag is skipped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag){
				case 1:
					this.role_uid = deserialize.read_string ();
					break;
				case 2:
					this.player_name = deserialize.read_string ();
					break;
				case 3:
					this.player_career = deserialize.read_integer ();
					break;
				case 4:
					this.self_score = deserialize.read_integer ();
					break;
				case 5:
					this.res_score = deserialize.read_integer ();
					break;
				case 6:
					this.total_score = deserialize.read_integer ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				} // switch
			} // while
		} // decode()
		/// <summary>
		/// Writes only the marked fields, under tags 1..6 in index order, between open and close.
		/// </summary>
		public override int encode (SprotoStream stream) {
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_string (role_uid, 1);
			}
			if (has_field.has_field(1)) {
				serialize.write_string (player_name, 2);
			}
			if (has_field.has_field(2)) {
				serialize.write_integer (player_career, 3);
			}
			if (has_field.has_field(3)) {
				serialize.write_integer (self_score, 4);
			}
			if (has_field.has_field(4)) {
				serialize.write_integer (res_score, 5);
			}
			if (has_field.has_field(5)) {
				serialize.write_integer (total_score, 6);
			}
			return serialize.close();
		} // encode
	} // type
	/// <summary>
	/// Three integer fields on bits 0..2, sent as tags 1..3. An unset field is omitted from the
	/// encoding and reads back as 0.
	/// </summary>
	public class pvp_20_sign_info : SprotoTypeBase {
		public pvp_20_sign_info() : base(max_field_count) {}
		public pvp_20_sign_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		/// <summary>
		/// Highest tag 3 plus one.
		/// </summary>
		private static int max_field_count = 4;
		private long _id;
		public long id{
			get {
				return _id;
			}
			set {
				has_field.set_field(0, true);
				_id = value;
			}
		}
		public bool HasId{
			get{
				return has_field.has_field (0);
			}
		}
		private long _count;
		public long count{
			get {
				return _count;
			}
			set {
				has_field.set_field(1, true);
				_count = value;
			}
		}
		public bool HasCount{
			get{
				return has_field.has_field (1);
			}
		}
		private long _status;
		public long status{
			get {
				return _status;
			}
			set {
				has_field.set_field(2, true);
				_status = value;
			}
		}
		public bool HasStatus{
			get{
				return has_field.has_field (2);
			}
		}
		/// <summary>
		/// Tags 1, 2 and 3 fill id, count and status; any other tag is skipped, and a repeated tag
		/// keeps its last value.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag){
				case 1:
					this.id = deserialize.read_integer ();
					break;
				case 2:
					this.count = deserialize.read_integer ();
					break;
				case 3:
					this.status = deserialize.read_integer ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				} // switch
			} // while
		} // decode()
		/// <summary>
		/// Writes id, count and status under tags 1..3, each only if its bit is set.
		/// </summary>
		public override int encode (SprotoStream stream) {
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_integer (id, 1);
			}
			if (has_field.has_field(1)) {
				serialize.write_integer (count, 2);
			}
			if (has_field.has_field(2)) {
				serialize.write_integer (status, 3);
			}
			return serialize.close();
		} // encode
	} // type
	/// <summary>
	/// Unlike most records in this namespace, the wire tag here equals the presence index, from
	/// role_uid at tag 0 to is_ready at tag 4. Copying the offset pattern of the neighbouring
	/// classes into this one would shift every field.
	/// </summary>
	public class pvp_player_info : SprotoTypeBase {
		public pvp_player_info() : base(max_field_count) {}
		public pvp_player_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		/// <summary>
		/// Highest tag 4 plus one; because tags start at 0, this also equals the field count of 5.
		/// </summary>
		private static int max_field_count = 5;
		private string _role_uid;
		public string role_uid{
			get {
				return _role_uid;
			}
			set {
				has_field.set_field(0, true);
				_role_uid = value;
			}
		}
		public bool HasRole_uid{
			get{
				return has_field.has_field (0);
			}
		}
		private string _player_name;
		public string player_name{
			get {
				return _player_name;
			}
			set {
				has_field.set_field(1, true);
				_player_name = value;
			}
		}
		public bool HasPlayer_name{
			get{
				return has_field.has_field (1);
			}
		}
		private long _player_career;
		public long player_career{
			get {
				return _player_career;
			}
			set {
				has_field.set_field(2, true);
				_player_career = value;
			}
		}
		public bool HasPlayer_career{
			get{
				return has_field.has_field (2);
			}
		}
		private long _player_sex;
		public long player_sex{
			get {
				return _player_sex;
			}
			set {
				has_field.set_field(3, true);
				_player_sex = value;
			}
		}
		public bool HasPlayer_sex{
			get{
				return has_field.has_field (3);
			}
		}
		/// <summary>
		/// The record's only boolean, read with read_boolean and written with write_boolean under
		/// tag 4. An unset is_ready reads back as false, so use HasIs_ready to tell unset from not
		/// ready.
		/// </summary>
		private bool _is_ready;
		public bool is_ready{
			get {
				return _is_ready;
			}
			set {
				has_field.set_field(4, true);
				_is_ready = value;
			}
		}
		public bool HasIs_ready{
			get{
				return has_field.has_field (4);
			}
		}
		/// <summary>
		/// Cases start at 0 because tags equal presence indices in this class.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag){
				case 0:
					this.role_uid = deserialize.read_string ();
					break;
				case 1:
					this.player_name = deserialize.read_string ();
					break;
				case 2:
					this.player_career = deserialize.read_integer ();
					break;
				case 3:
					this.player_sex = deserialize.read_integer ();
					break;
				case 4:
					this.is_ready = deserialize.read_boolean ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				} // switch
			} // while
		} // decode()
		/// <summary>
		/// Each field is written under the same number as its presence bit, in ascending order
		/// 0..4.
		/// </summary>
		public override int encode (SprotoStream stream) {
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_string (role_uid, 0);
			}
			if (has_field.has_field(1)) {
				serialize.write_string (player_name, 1);
			}
			if (has_field.has_field(2)) {
				serialize.write_integer (player_career, 2);
			}
			if (has_field.has_field(3)) {
				serialize.write_integer (player_sex, 3);
			}
			if (has_field.has_field(4)) {
				serialize.write_boolean (is_ready, 4);
			}
			return serialize.close();
		} // encode
	} // type
	/// <summary>
	/// Eleven fields whose wire tags equal their presence indices, 0 through 10. Strings, longs and
	/// the boolean is_friend each use the reader and writer that match their kind.
	/// </summary>
	public class pvp_player_result : SprotoTypeBase {
		public pvp_player_result() : base(max_field_count) {}
		public pvp_player_result(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		/// <summary>
		/// Highest tag 10 plus one, which equals the field count of 11.
		/// </summary>
		private static int max_field_count = 11;
		private string _role_uid;
		public string role_uid{
			get {
				return _role_uid;
			}
			set {
				has_field.set_field(0, true);
				_role_uid = value;
			}
		}
		public bool HasRole_uid{
			get{
				return has_field.has_field (0);
			}
		}
		private string _player_name;
		public string player_name{
			get {
				return _player_name;
			}
			set {
				has_field.set_field(1, true);
				_player_name = value;
			}
		}
		public bool HasPlayer_name{
			get{
				return has_field.has_field (1);
			}
		}
		private long _player_career;
		public long player_career{
			get {
				return _player_career;
			}
			set {
				has_field.set_field(2, true);
				_player_career = value;
			}
		}
		public bool HasPlayer_career{
			get{
				return has_field.has_field (2);
			}
		}
		private long _player_sex;
		public long player_sex{
			get {
				return _player_sex;
			}
			set {
				has_field.set_field(3, true);
				_player_sex = value;
			}
		}
		public bool HasPlayer_sex{
			get{
				return has_field.has_field (3);
			}
		}
		private long _total_point;
		public long total_point{
			get {
				return _total_point;
			}
			set {
				has_field.set_field(4, true);
				_total_point = value;
			}
		}
		public bool HasTotal_point{
			get{
				return has_field.has_field (4);
			}
		}
		private long _get_point;
		public long get_point{
			get {
				return _get_point;
			}
			set {
				has_field.set_field(5, true);
				_get_point = value;
			}
		}
		public bool HasGet_point{
			get{
				return has_field.has_field (5);
			}
		}
		private long _out_fight;
		public long out_fight{
			get {
				return _out_fight;
			}
			set {
				has_field.set_field(6, true);
				_out_fight = value;
			}
		}
		public bool HasOut_fight{
			get{
				return has_field.has_field (6);
			}
		}
		private long _out_percent;
		public long out_percent{
			get {
				return _out_percent;
			}
			set {
				has_field.set_field(7, true);
				_out_percent = value;
			}
		}
		public bool HasOut_percent{
			get{
				return has_field.has_field (7);
			}
		}
		private long _player_fight;
		public long player_fight{
			get {
				return _player_fight;
			}
			set {
				has_field.set_field(8, true);
				_player_fight = value;
			}
		}
		public bool HasPlayer_fight{
			get{
				return has_field.has_field (8);
			}
		}
		/// <summary>
		/// is_friend, at bit and tag 9, is the only boolean here; every other non-string field
		/// travels as an integer.
		/// </summary>
		private bool _is_friend;
		public bool is_friend{
			get {
				return _is_friend;
			}
			set {
				has_field.set_field(9, true);
				_is_friend = value;
			}
		}
		public bool HasIs_friend{
			get{
				return has_field.has_field (9);
			}
		}
		private long _fight_result;
		public long fight_result{
			get {
				return _fight_result;
			}
			set {
				has_field.set_field(10, true);
				_fight_result = value;
			}
		}
		public bool HasFight_result{
			get{
				return has_field.has_field (10);
			}
		}
		/// <summary>
		/// Tag n fills the property on bit n, and the switch order follows that numbering from
		/// role_uid to fight_result. Unknown tags are skipped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag){
				case 0:
					this.role_uid = deserialize.read_string ();
					break;
				case 1:
					this.player_name = deserialize.read_string ();
					break;
				case 2:
					this.player_career = deserialize.read_integer ();
					break;
				case 3:
					this.player_sex = deserialize.read_integer ();
					break;
				case 4:
					this.total_point = deserialize.read_integer ();
					break;
				case 5:
					this.get_point = deserialize.read_integer ();
					break;
				case 6:
					this.out_fight = deserialize.read_integer ();
					break;
				case 7:
					this.out_percent = deserialize.read_integer ();
					break;
				case 8:
					this.player_fight = deserialize.read_integer ();
					break;
				case 9:
					this.is_friend = deserialize.read_boolean ();
					break;
				case 10:
					this.fight_result = deserialize.read_integer ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				} // switch
			} // while
		} // decode()
		/// <summary>
		/// Writes each marked field under its own index, so an encoded record contains anywhere
		/// from zero to eleven tags.
		/// </summary>
		public override int encode (SprotoStream stream) {
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_string (role_uid, 0);
			}
			if (has_field.has_field(1)) {
				serialize.write_string (player_name, 1);
			}
			if (has_field.has_field(2)) {
				serialize.write_integer (player_career, 2);
			}
			if (has_field.has_field(3)) {
				serialize.write_integer (player_sex, 3);
			}
			if (has_field.has_field(4)) {
				serialize.write_integer (total_point, 4);
			}
			if (has_field.has_field(5)) {
				serialize.write_integer (get_point, 5);
			}
			if (has_field.has_field(6)) {
				serialize.write_integer (out_fight, 6);
			}
			if (has_field.has_field(7)) {
				serialize.write_integer (out_percent, 7);
			}
			if (has_field.has_field(8)) {
				serialize.write_integer (player_fight, 8);
			}
			if (has_field.has_field(9)) {
				serialize.write_boolean (is_friend, 9);
			}
			if (has_field.has_field(10)) {
				serialize.write_integer (fight_result, 10);
			}
			return serialize.close();
		} // encode
	} // type
	/// <summary>
	/// A team record: score, a nested list of pvp_20_info, a name id and a team id, on tags 1..4.
	/// </summary>
	public class pvp_team_info : SprotoTypeBase {
		public pvp_team_info() : base(max_field_count) {}
		public pvp_team_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		/// <summary>
		/// Highest tag 4 plus one.
		/// </summary>
		private static int max_field_count = 5;
		private long _score;
		public long score{
			get {
				return _score;
			}
			set {
				has_field.set_field(0, true);
				_score = value;
			}
		}
		public bool HasScore{
			get{
				return has_field.has_field (0);
			}
		}
		/// <summary>
		/// The setter stores the caller's list reference, so items the caller adds to or removes
		/// from that list afterwards are included when encode runs.
		/// </summary>
		private List<pvp_20_info> _list;
		public List<pvp_20_info> list{
			get {
				return _list;
			}
			set {
				has_field.set_field(1, true);
				_list = value;
			}
		}
		public bool HasList{
			get{
				return has_field.has_field (1);
			}
		}
		private long _team_name_id;
		public long team_name_id{
			get {
				return _team_name_id;
			}
			set {
				has_field.set_field(2, true);
				_team_name_id = value;
			}
		}
		public bool HasTeam_name_id{
			get{
				return has_field.has_field (2);
			}
		}
		private long _team_id;
		public long team_id{
			get {
				return _team_id;
			}
			set {
				has_field.set_field(3, true);
				_team_id = value;
			}
		}
		public bool HasTeam_id{
			get{
				return has_field.has_field (3);
			}
		}
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag){
				case 1:
					this.score = deserialize.read_integer ();
					break;
				case 2:
					// The type argument fixes the element type read for tag 2. Changing the
					// element type of list requires changing this argument as well.
					this.list = deserialize.read_obj_list<pvp_20_info>();
					break;
				case 3:
					this.team_name_id = deserialize.read_integer ();
					break;
				case 4:
					this.team_id = deserialize.read_integer ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				} // switch
			} // while
		} // decode()
		public override int encode (SprotoStream stream) {
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_integer (score, 1);
			}
			if (has_field.has_field(1)) {
				// The whole list is written as one value under tag 2, through the object writer.
				serialize.write_obj (list, 2);
			}
			if (has_field.has_field(2)) {
				serialize.write_integer (team_name_id, 3);
			}
			if (has_field.has_field(3)) {
				serialize.write_integer (team_id, 4);
			}
			return serialize.close();
		} // encode
	} // type
    /// <summary>
    /// Like pvp_team_info but with is_win inserted at tag 4, which pushes team_id to tag 5 (bit 4).
    /// As a result, pvp_team_info.decode would skip this class's team_id as an unknown tag, and its
    /// list holds pvp_20_info2.
    /// </summary>
    public class pvp_team_info2 : SprotoTypeBase
    {
        public pvp_team_info2() : base(max_field_count) { }
        public pvp_team_info2(byte[] buffer) : base(max_field_count, buffer)
        {
            decode();
        }
        /// <summary>
        /// Highest tag 5 plus one.
        /// </summary>
        private static int max_field_count = 6;
        private long _score;
        public long score
        {
            get
            {
                return _score;
            }
            set
            {
                has_field.set_field(0, true);
                _score = value;
            }
        }
        public bool HasScore
        {
            get
            {
                return has_field.has_field(0);
            }
        }
        private List<pvp_20_info2> _list;
        public List<pvp_20_info2> list
        {
            get
            {
                return _list;
            }
            set
            {
                has_field.set_field(1, true);
                _list = value;
            }
        }
        public bool HasList
        {
            get
            {
                return has_field.has_field(1);
            }
        }
        private long _team_name_id;
        public long team_name_id
        {
            get
            {
                return _team_name_id;
            }
            set
            {
                has_field.set_field(2, true);
                _team_name_id = value;
            }
        }
        public bool HasTeam_name_id
        {
            get
            {
                return has_field.has_field(2);
            }
        }
        /// <summary>
        /// Sent as a boolean under tag 4; an unset is_win reads back as false.
        /// </summary>
        private bool _is_win;
        public bool is_win
        {
            get
            {
                return _is_win;
            }
            set
            {
                has_field.set_field(3, true);
                _is_win = value;
            }
        }
        public bool HasIs_win
        {
            get
            {
                return has_field.has_field(3);
            }
        }
        private long _team_id;
        public long team_id
        {
            get
            {
                return _team_id;
            }
            set
            {
                has_field.set_field(4, true);
                _team_id = value;
            }
        }
        public bool HasTeam_id
        {
            get
            {
                return has_field.has_field(4);
            }
        }
        /// <summary>
        /// Tags 1..5 fill score, list, team_name_id, is_win and team_id in that order, and anything
        /// else is skipped.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 1:
                        this.score = deserialize.read_integer();
                        break;
                    case 2:
                        this.list = deserialize.read_obj_list<pvp_20_info2>();
                        break;
                    case 3:
                        this.team_name_id = deserialize.read_integer();
                        break;
                    case 4:
                        this.is_win = deserialize.read_boolean();
                        break;
                    case 5:
                        this.team_id = deserialize.read_integer();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                } // switch
            } // while
        } // decode()
        /// <summary>
        /// Bit n is written under tag n+1, from score at tag 1 to team_id at tag 5.
        /// </summary>
        public override int encode(SprotoStream stream)
        {
            serialize.open(stream);
            if (has_field.has_field(0))
            {
                serialize.write_integer(score, 1);
            }
            if (has_field.has_field(1))
            {
                serialize.write_obj(list, 2);
            }
            if (has_field.has_field(2))
            {
                serialize.write_integer(team_name_id, 3);
            }
            if (has_field.has_field(3))
            {
                serialize.write_boolean(is_win, 4);
            }
            if (has_field.has_field(4))
            {
                serialize.write_integer(team_id, 5);
            }
            return serialize.close();
        } // encode
    } // type
	/// <summary>
	/// Holds an activity id, a recover flag and three award_info lists on tags 3..5. The three
	/// lists share one element type and are told apart only by their tags.
	/// </summary>
	public class recover_info : SprotoTypeBase {
		public recover_info() : base(max_field_count) {}
		public recover_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		/// <summary>
		/// Highest tag 5 plus one.
		/// </summary>
		private static int max_field_count = 6;
		private long _activity_id;
		public long activity_id{
			get {
				return _activity_id;
			}
			set {
				has_field.set_field(0, true);
				_activity_id = value;
			}
		}
		public bool HasActivity_id{
			get{
				return has_field.has_field (0);
			}
		}
		private bool _is_recover;
		public bool is_recover{
			get {
				return _is_recover;
			}
			set {
				has_field.set_field(1, true);
				_is_recover = value;
			}
		}
		public bool HasIs_recover{
			get{
				return has_field.has_field (1);
			}
		}
		/// <summary>
		/// consume_list1 uses bit 2 and tag 3; consume_list2 and award_list follow on bits 3 and 4
		/// and tags 4 and 5.
		/// </summary>
		private List<GameSprotoType.award_info> _consume_list1;
		public List<GameSprotoType.award_info> consume_list1{
			get {
				return _consume_list1;
			}
			set {
				has_field.set_field(2, true);
				_consume_list1 = value;
			}
		}
		public bool HasConsume_list1{
			get{
				return has_field.has_field (2);
			}
		}
		private List<GameSprotoType.award_info> _consume_list2;
		public List<GameSprotoType.award_info> consume_list2{
			get {
				return _consume_list2;
			}
			set {
				has_field.set_field(3, true);
				_consume_list2 = value;
			}
		}
		public bool HasConsume_list2{
			get{
				return has_field.has_field (3);
			}
		}
		private List<GameSprotoType.award_info> _award_list;
		public List<GameSprotoType.award_info> award_list{
			get {
				return _award_list;
			}
			set {
				has_field.set_field(4, true);
				_award_list = value;
			}
		}
		public bool HasAward_list{
			get{
				return has_field.has_field (4);
			}
		}
		/// <summary>
		/// Each list tag replaces the whole property rather than adding to it, so a repeated tag
		/// keeps only its last list.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag){
				case 1:
					this.activity_id = deserialize.read_integer ();
					break;
				case 2:
					this.is_recover = deserialize.read_boolean ();
					break;
				case 3:
					this.consume_list1 = deserialize.read_obj_list<GameSprotoType.award_info>();
					break;
				case 4:
					this.consume_list2 = deserialize.read_obj_list<GameSprotoType.award_info>();
					break;
				case 5:
					this.award_list = deserialize.read_obj_list<GameSprotoType.award_info>();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				} // switch
			} // while
		} // decode()
		/// <summary>
		/// Each list is written as a single object value under its tag, and only if its bit is set.
		/// </summary>
		public override int encode (SprotoStream stream) {
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_integer (activity_id, 1);
			}
			if (has_field.has_field(1)) {
				serialize.write_boolean (is_recover, 2);
			}
			if (has_field.has_field(2)) {
				serialize.write_obj (consume_list1, 3);
			}
			if (has_field.has_field(3)) {
				serialize.write_obj (consume_list2, 4);
			}
			if (has_field.has_field(4)) {
				serialize.write_obj (award_list, 5);
			}
			return serialize.close();
		} // encode
	} // type
	/// <summary>
	/// Pairs a role id with a list of buff ids, on tags 1 and 2.
	/// </summary>
	public class remove_buff_info : SprotoTypeBase {
		public remove_buff_info() : base(max_field_count) {}
		public remove_buff_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		/// <summary>
		/// Highest tag 2 plus one.
		/// </summary>
		private static int max_field_count = 3;
		private string _role_uid;
		public string role_uid{
			get {
				return _role_uid;
			}
			set {
				has_field.set_field(0, true);
				_role_uid = value;
			}
		}
		public bool HasRole_uid{
			get{
				return has_field.has_field (0);
			}
		}
		/// <summary>
		/// A plain list of longs rather than of records, so it is read with read_integer_list
		/// instead of read_obj_list.
		/// </summary>
		private List<long> _buff_id;
		public List<long> buff_id{
			get {
				return _buff_id;
			}
			set {
				has_field.set_field(1, true);
				_buff_id = value;
			}
		}
		public bool HasBuff_id{
			get{
				return has_field.has_field (1);
			}
		}
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag){
				case 1:
					this.role_uid = deserialize.read_string ();
					break;
				case 2:
					// The integer-list reader fills buff_id for tag 2 and marks bit 1 through the
					// setter.
					this.buff_id = deserialize.read_integer_list ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				} // switch
			} // while
		} // decode()
		public override int encode (SprotoStream stream) {
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_string (role_uid, 1);
			}
			if (has_field.has_field(1)) {
				// Same write_integer name as the scalar writes, but the List<long> argument
				// selects the list overload.
				serialize.write_integer (buff_id, 2);
			}
			return serialize.close();
		} // encode
	} // type
	/// <summary>
	/// Three integer fields on tags 1..3: npc_id, team_id and valid_tick.
	/// </summary>
	public class stone_info : SprotoTypeBase {
		public stone_info() : base(max_field_count) {}
		public stone_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		/// <summary>
		/// Highest tag 3 plus one.
		/// </summary>
		private static int max_field_count = 4;
		private long _npc_id;
		public long npc_id{
			get {
				return _npc_id;
			}
			set {
				has_field.set_field(0, true);
				_npc_id = value;
			}
		}
		public bool HasNpc_id{
			get{
				return has_field.has_field (0);
			}
		}
		private long _team_id;
		public long team_id{
			get {
				return _team_id;
			}
			set {
				has_field.set_field(1, true);
				_team_id = value;
			}
		}
		public bool HasTeam_id{
			get{
				return has_field.has_field (1);
			}
		}
		/// <summary>
		/// Stored exactly as received; nothing in this class compares it with a clock or converts
		/// it.
		/// </summary>
		private long _valid_tick;
		public long valid_tick{
			get {
				return _valid_tick;
			}
			set {
				has_field.set_field(2, true);
				_valid_tick = value;
			}
		}
		public bool HasValid_tick{
			get{
				return has_field.has_field (2);
			}
		}
		/// <summary>
		/// Tags 1..3 fill npc_id, team_id and valid_tick, and other tags are skipped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag){
				case 1:
					this.npc_id = deserialize.read_integer ();
					break;
				case 2:
					this.team_id = deserialize.read_integer ();
					break;
				case 3:
					this.valid_tick = deserialize.read_integer ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				} // switch
			} // while
		} // decode()
		/// <summary>
		/// Writes the marked fields under tags 1..3 in bit order.
		/// </summary>
		public override int encode (SprotoStream stream) {
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_integer (npc_id, 1);
			}
			if (has_field.has_field(1)) {
				serialize.write_integer (team_id, 2);
			}
			if (has_field.has_field(2)) {
				serialize.write_integer (valid_tick, 3);
			}
			return serialize.close();
		} // encode
	} // type
	/// <summary>
	/// A ranking row: rank, name, career, count and role_uid. Here role_uid comes last at bit 4 and
	/// tag 5, whereas the pvp records carry it first, so copying a case from a neighbouring class
	/// needs the tag adjusted.
	/// </summary>
	public class terrorist_info : SprotoTypeBase {
		public terrorist_info() : base(max_field_count) {}
		public terrorist_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		/// <summary>
		/// Highest tag 5 plus one.
		/// </summary>
		private static int max_field_count = 6;
		private long _rank;
		public long rank{
			get {
				return _rank;
			}
			set {
				has_field.set_field(0, true);
				_rank = value;
			}
		}
		public bool HasRank{
			get{
				return has_field.has_field (0);
			}
		}
		private string _player_name;
		public string player_name{
			get {
				return _player_name;
			}
			set {
				has_field.set_field(1, true);
				_player_name = value;
			}
		}
		public bool HasPlayer_name{
			get{
				return has_field.has_field (1);
			}
		}
		private long _player_career;
		public long player_career{
			get {
				return _player_career;
			}
			set {
				has_field.set_field(2, true);
				_player_career = value;
			}
		}
		public bool HasPlayer_career{
			get{
				return has_field.has_field (2);
			}
		}
		private long _count;
		public long count{
			get {
				return _count;
			}
			set {
				has_field.set_field(3, true);
				_count = value;
			}
		}
		public bool HasCount{
			get{
				return has_field.has_field (3);
			}
		}
		private string _role_uid;
		public string role_uid{
			get {
				return _role_uid;
			}
			set {
				has_field.set_field(4, true);
				_role_uid = value;
			}
		}
		public bool HasRole_uid{
			get{
				return has_field.has_field (4);
			}
		}
		/// <summary>
		/// Tags 2 and 5 are the string fields and use read_string; tags 1, 3 and 4 are integers.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag){
				case 1:
					this.rank = deserialize.read_integer ();
					break;
				case 2:
					this.player_name = deserialize.read_string ();
					break;
				case 3:
					this.player_career = deserialize.read_integer ();
					break;
				case 4:
					this.count = deserialize.read_integer ();
					break;
				case 5:
					this.role_uid = deserialize.read_string ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				} // switch
			} // while
		} // decode()
		/// <summary>
		/// Bit n goes out under tag n+1, with string and integer writers chosen per field.
		/// </summary>
		public override int encode (SprotoStream stream) {
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_integer (rank, 1);
			}
			if (has_field.has_field(1)) {
				serialize.write_string (player_name, 2);
			}
			if (has_field.has_field(2)) {
				serialize.write_integer (player_career, 3);
			}
			if (has_field.has_field(3)) {
				serialize.write_integer (count, 4);
			}
			if (has_field.has_field(4)) {
				serialize.write_string (role_uid, 5);
			}
			return serialize.close();
		} // encode
	} // type
	/// <summary>
	/// A boss state for one team: team_id, current and maximum hp, and a league name, on tags 1..4.
	/// </summary>
	public class war_boss_info : SprotoTypeBase {
		public war_boss_info() : base(max_field_count) {}
		public war_boss_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		/// <summary>
		/// Highest tag 4 plus one.
		/// </summary>
		private static int max_field_count = 5;
		private long _team_id;
		public long team_id{
			get {
				return _team_id;
			}
			set {
				has_field.set_field(0, true);
				_team_id = value;
			}
		}
		public bool HasTeam_id{
			get{
				return has_field.has_field (0);
			}
		}
		/// <summary>
		/// The setters accept any long. Nothing here checks that cur_hp stays within max_hp, so a
		/// caller computing a health ratio must handle a max_hp of 0 itself.
		/// </summary>
		private long _cur_hp;
		public long cur_hp{
			get {
				return _cur_hp;
			}
			set {
				has_field.set_field(1, true);
				_cur_hp = value;
			}
		}
		public bool HasCur_hp{
			get{
				return has_field.has_field (1);
			}
		}
		private long _max_hp;
		public long max_hp{
			get {
				return _max_hp;
			}
			set {
				has_field.set_field(2, true);
				_max_hp = value;
			}
		}
		public bool HasMax_hp{
			get{
				return has_field.has_field (2);
			}
		}
		private string _league_name;
		public string league_name{
			get {
				return _league_name;
			}
			set {
				has_field.set_field(3, true);
				_league_name = value;
			}
		}
		public bool HasLeague_name{
			get{
				return has_field.has_field (3);
			}
		}
		/// <summary>
		/// Tags 1..3 are integers and tag 4 is the league_name string; unknown tags are skipped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())){
				switch(tag){
				case 1:
					this.team_id = deserialize.read_integer ();
					break;
				case 2:
					this.cur_hp = deserialize.read_integer ();
					break;
				case 3:
					this.max_hp = deserialize.read_integer ();
					break;
				case 4:
					this.league_name = deserialize.read_string ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				} // switch
			} // while
		} // decode()
		/// <summary>
		/// Writes team_id, cur_hp, max_hp and league_name under tags 1..4, each only if its bit is
		/// set.
		/// </summary>
		public override int encode (SprotoStream stream) {
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_integer (team_id, 1);
			}
			if (has_field.has_field(1)) {
				serialize.write_integer (cur_hp, 2);
			}
			if (has_field.has_field(2)) {
				serialize.write_integer (max_hp, 3);
			}
			if (has_field.has_field(3)) {
				serialize.write_string (league_name, 4);
			}
			return serialize.close();
		} // encode
	} // type
} // package
