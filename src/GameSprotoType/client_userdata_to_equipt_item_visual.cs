/*
 * Classes that turn game messages into sproto-encoded bytes and back: client user data, fashion
 * state, grouped player data, dropped items, equipment sets, full item records and per-slot
 * equipment visuals. Each class keeps private backing fields plus a presence bitset from
 * SprotoTypeBase. Every property setter marks its bit, and each Has property reads it. Building
 * from a byte array passes the buffer to the base constructor and then runs decode. decode reads
 * tags until the reader returns -1 and assigns through the setters, so every decoded field counts
 * as present. encode writes only present fields, in ascending tag order, and returns what the
 * serializer's close call reports.
 */
using System.Collections.Generic;
using Sproto;
namespace GameSprotoType {
		/// <summary>
		/// Carries four integer slots and four string slots. Wire tags 1 to 8 map to presence
		/// indexes 0 to 7, so each index is one less than its tag.
		/// </summary>
		public class client_userdata : Sproto.SprotoTypeBase {
		/// <summary>
		/// Capacity passed to the base for the presence bitset. The indexes used here, 0 through 7,
		/// stay below 9, so adding a field needs this checked against the highest index.
		/// </summary>
		private static int max_field_count = 9;
		public client_userdata() : base(max_field_count) {}
		/// <summary>
		/// The base receives the buffer before decode runs, so decode reads the bytes given here. A
		/// default-constructed instance has no field marked present.
		/// </summary>
		public client_userdata(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		/// <summary>
		/// Backing fields hold C# defaults (0 or null) until they are set. Only the presence bits
		/// tell a real zero or null apart from an absent field.
		/// </summary>
		private long _arg_1;
		private long _arg_2;
		private long _arg_3;
		private long _arg_4;
		private string _str_1;
		private string _str_2;
		private string _str_3;
		private string _str_4;
		/// <summary>
		/// The setter marks index 0 before storing the value, so even assigning 0 makes the field
		/// present, and encode will send it under tag 1.
		/// </summary>
		public long arg_1 {
			set {
				has_field.set_field(0, true);
				this._arg_1 = value;
			}
			get {
				return _arg_1;
			}
		}
		/// <summary>
		/// Presence check for arg_1. When this is false, reading arg_1 yields 0 rather than an
		/// error.
		/// </summary>
		public bool HasArg_1 {
			get {
				return has_field.has_field(0);
			}
		}
		public long arg_2 {
			set {
				has_field.set_field(1, true);
				this._arg_2 = value;
			}
			get {
				return _arg_2;
			}
		}
		public bool HasArg_2 {
			get {
				return has_field.has_field(1);
			}
		}
		public long arg_3 {
			set {
				has_field.set_field(2, true);
				this._arg_3 = value;
			}
			get {
				return _arg_3;
			}
		}
		public bool HasArg_3 {
			get {
				return has_field.has_field(2);
			}
		}
		public long arg_4 {
			set {
				has_field.set_field(3, true);
				this._arg_4 = value;
			}
			get {
				return _arg_4;
			}
		}
		public bool HasArg_4 {
			get {
				return has_field.has_field(3);
			}
		}
		/// <summary>
		/// Assigning null still sets bit 4, so presence does not mean the string is non-null.
		/// </summary>
		public string str_1 {
			set {
				has_field.set_field(4, true);
				this._str_1 = value;
			}
			get {
				return _str_1;
			}
		}
		public bool HasStr_1 {
			get {
				return has_field.has_field(4);
			}
		}
		public string str_2 {
			set {
				has_field.set_field(5, true);
				this._str_2 = value;
			}
			get {
				return _str_2;
			}
		}
		public bool HasStr_2 {
			get {
				return has_field.has_field(5);
			}
		}
		public string str_3 {
			set {
				has_field.set_field(6, true);
				this._str_3 = value;
			}
			get {
				return _str_3;
			}
		}
		public bool HasStr_3 {
			get {
				return has_field.has_field(6);
			}
		}
		public string str_4 {
			set {
				has_field.set_field(7, true);
				this._str_4 = value;
			}
			get {
				return _str_4;
			}
		}
		public bool HasStr_4 {
			get {
				return has_field.has_field(7);
			}
		}
		/// <summary>
		/// Reads tag/value pairs until read_tag returns -1. Each known tag assigns through its
		/// property, so its presence bit is set. A repeated tag overwrites the earlier value, so
		/// the last one wins. Any other tag goes to the skip branch, so a message carrying tags
		/// this class lacks still decodes the rest.
		/// </summary>
		protected override void decode () {
			int tag = -1;
			// read_tag is called once per pass and its result is kept in tag. A value of -1 ends
			// the loop.
			while(-1 != (tag = deserialize.read_tag())) {
				switch(tag) {
				case 1:
					this.arg_1 = deserialize.read_integer ();
					break;
				case 2:
					this.arg_2 = deserialize.read_integer ();
					break;
				case 3:
					this.arg_3 = deserialize.read_integer ();
					break;
				case 4:
					this.arg_4 = deserialize.read_integer ();
					break;
				case 5:
					this.str_1 = deserialize.read_string ();
					break;
				case 6:
					this.str_2 = deserialize.read_string ();
					break;
				case 7:
					this.str_3 = deserialize.read_string ();
					break;
				case 8:
					this.str_4 = deserialize.read_string ();
					break;
				default:
					// Consumes the value of any tag not listed, so the loop can go on to the next
					// tag.
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		/// <summary>
		/// Opens the serializer on the stream, writes each present field under its tag, and returns
		/// close()'s result. Example: with only arg_2 and str_4 set, bits 1 and 7 are on, so tag 2
		/// is written as an integer and then tag 8 as a string. Tags here must match those in
		/// decode for a round trip.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_integer (this._arg_1, 1);
			}
			if (has_field.has_field (1)) {
				this.serialize.write_integer (this._arg_2, 2);
			}
			if (has_field.has_field (2)) {
				this.serialize.write_integer (this._arg_3, 3);
			}
			if (has_field.has_field (3)) {
				this.serialize.write_integer (this._arg_4, 4);
			}
			if (has_field.has_field (4)) {
				this.serialize.write_string (this._str_1, 5);
			}
			if (has_field.has_field (5)) {
				this.serialize.write_string (this._str_2, 6);
			}
			if (has_field.has_field (6)) {
				this.serialize.write_string (this._str_3, 7);
			}
			if (has_field.has_field (7)) {
				this.serialize.write_string (this._str_4, 8);
			}
			return this.serialize.close ();
		}
	}
		/// <summary>
		/// Three integers: fashion_id, light_effect_id and fashion_level. Tags 1 to 3 map to
		/// indexes 0 to 2.
		/// </summary>
		public class cur_fashion : Sproto.SprotoTypeBase {
		/// <summary>
		/// Capacity 4 covers the indexes used, 0 through 2.
		/// </summary>
		private static int max_field_count = 4;
		public cur_fashion() : base(max_field_count) {}
		public cur_fashion(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _fashion_id;
		private long _light_effect_id;
		private long _fashion_level;
		/// <summary>
		/// The setter marks index 0. Reading fashion_id while HasFashion_id is false returns 0.
		/// </summary>
		public long fashion_id {
			set {
				has_field.set_field(0, true);
				this._fashion_id = value;
			}
			get {
				return _fashion_id;
			}
		}
		public bool HasFashion_id {
			get {
				return has_field.has_field(0);
			}
		}
		public long light_effect_id {
			set {
				has_field.set_field(1, true);
				this._light_effect_id = value;
			}
			get {
				return _light_effect_id;
			}
		}
		public bool HasLight_effect_id {
			get {
				return has_field.has_field(1);
			}
		}
		public long fashion_level {
			set {
				has_field.set_field(2, true);
				this._fashion_level = value;
			}
			get {
				return _fashion_level;
			}
		}
		public bool HasFashion_level {
			get {
				return has_field.has_field(2);
			}
		}
		/// <summary>
		/// Tags 1, 2 and 3 fill fashion_id, light_effect_id and fashion_level in that order. Any
		/// other tag is skipped.
		/// </summary>
		protected override void decode () {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())) {
				switch(tag) {
				case 1:
					this.fashion_id = deserialize.read_integer ();
					break;
				case 2:
					this.light_effect_id = deserialize.read_integer ();
					break;
				case 3:
					this.fashion_level = deserialize.read_integer ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		/// <summary>
		/// Writes up to three integers. If none was set, no field is written between the open and
		/// close calls.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_integer (this._fashion_id, 1);
			}
			if (has_field.has_field (1)) {
				this.serialize.write_integer (this._light_effect_id, 2);
			}
			if (has_field.has_field (2)) {
				this.serialize.write_integer (this._fashion_level, 3);
			}
			return this.serialize.close ();
		}
	}
		/// <summary>
		/// Groups three nested messages (special_activity, ban_info, stall_data) with a list of
		/// integers. Its wire tags are sparse (1, 18, 27 and 32), while presence indexes stay dense
		/// at 0 to 3, so no fixed offset links tag and index here.
		/// </summary>
		public class delay_player : Sproto.SprotoTypeBase {
		/// <summary>
		/// Capacity 8 bounds presence indexes, not wire tags. Tag 32, for example, uses index 3.
		/// </summary>
		private static int max_field_count = 8;
		public delay_player() : base(max_field_count) {}
		public delay_player(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private special_activity _special_activity;
		private ban_info _bandata;
		private stall_data _stalldata;
		private List<long> _defense_skill_fit;
		public special_activity special_activity {
			set {
				has_field.set_field(0, true);
				this._special_activity = value;
			}
			get {
				return _special_activity;
			}
		}
		public bool HasSpecial_activity {
			get {
				return has_field.has_field(0);
			}
		}
		public ban_info bandata {
			set {
				has_field.set_field(1, true);
				this._bandata = value;
			}
			get {
				return _bandata;
			}
		}
		public bool HasBandata {
			get {
				return has_field.has_field(1);
			}
		}
		public stall_data stalldata {
			set {
				has_field.set_field(2, true);
				this._stalldata = value;
			}
			get {
				return _stalldata;
			}
		}
		public bool HasStalldata {
			get {
				return has_field.has_field(2);
			}
		}
		/// <summary>
		/// A List&lt;long&gt; is stored as given, so later changes to the caller's list show up in
		/// the next encode.
		/// </summary>
		public List<long> defense_skill_fit {
			set {
				has_field.set_field(3, true);
				this._defense_skill_fit = value;
			}
			get {
				return _defense_skill_fit;
			}
		}
		public bool HasDefense_skill_fit {
			get {
				return has_field.has_field(3);
			}
		}
		/// <summary>
		/// Tags 1, 18, 27 and 32 each decode either a nested object, read through read_obj with the
		/// expected type, or an integer list.
		/// </summary>
		protected override void decode () {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())) {
				switch(tag) {
				case 1:
					// The nested object is assigned through the property setter, so index 0 is
					// marked as soon as it is read.
					this.special_activity = deserialize.read_obj<special_activity> ();
					break;
				case 18:
					this.bandata = deserialize.read_obj<ban_info> ();
					break;
				case 27:
					this.stalldata = deserialize.read_obj<stall_data> ();
					break;
				case 32:
					// read_integer_list yields a List<long>, which matches the type of
					// defense_skill_fit.
					this.defense_skill_fit = deserialize.read_integer_list ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		/// <summary>
		/// Nested objects go out through write_obj, and the integer list through the write_integer
		/// overload that takes a List&lt;long&gt;. The tags here must stay equal to those in
		/// decode: 1, 18, 27 and 32.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_obj (this._special_activity,  1);
			}
			if (has_field.has_field (1)) {
				this.serialize.write_obj (this._bandata,  18);
			}
			if (has_field.has_field (2)) {
				this.serialize.write_obj (this._stalldata,  27);
			}
			if (has_field.has_field (3)) {
				this.serialize.write_integer (this._defense_skill_fit, 32);
			}
			return this.serialize.close ();
		}
	}
		/// <summary>
		/// Ten fields, three strings and seven integers. Tags 1 to 10 map to indexes 0 to 9, so
		/// each index is the tag minus one.
		/// </summary>
		public class drop_item : Sproto.SprotoTypeBase {
		private static int max_field_count = 11;
		public drop_item() : base(max_field_count) {}
		public drop_item(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private string _guid;
		private string _belong_uid;
		private long _itemid;
		private long _itemcount;
		private long _bind;
		private long _vaild_sec;
		private long _pick_type;
		/// <summary>
		/// Position comes as two integer fields, x and z. This message has no y field.
		/// </summary>
		private long _pos_x;
		private long _pos_z;
		private string _src_role_uid;
		public string guid {
			set {
				has_field.set_field(0, true);
				this._guid = value;
			}
			get {
				return _guid;
			}
		}
		public bool HasGuid {
			get {
				return has_field.has_field(0);
			}
		}
		public string belong_uid {
			set {
				has_field.set_field(1, true);
				this._belong_uid = value;
			}
			get {
				return _belong_uid;
			}
		}
		public bool HasBelong_uid {
			get {
				return has_field.has_field(1);
			}
		}
		public long itemid {
			set {
				has_field.set_field(2, true);
				this._itemid = value;
			}
			get {
				return _itemid;
			}
		}
		public bool HasItemid {
			get {
				return has_field.has_field(2);
			}
		}
		public long itemcount {
			set {
				has_field.set_field(3, true);
				this._itemcount = value;
			}
			get {
				return _itemcount;
			}
		}
		public bool HasItemcount {
			get {
				return has_field.has_field(3);
			}
		}
		public long bind {
			set {
				has_field.set_field(4, true);
				this._bind = value;
			}
			get {
				return _bind;
			}
		}
		public bool HasBind {
			get {
				return has_field.has_field(4);
			}
		}
		public long vaild_sec {
			set {
				has_field.set_field(5, true);
				this._vaild_sec = value;
			}
			get {
				return _vaild_sec;
			}
		}
		public bool HasVaild_sec {
			get {
				return has_field.has_field(5);
			}
		}
		public long pick_type {
			set {
				has_field.set_field(6, true);
				this._pick_type = value;
			}
			get {
				return _pick_type;
			}
		}
		public bool HasPick_type {
			get {
				return has_field.has_field(6);
			}
		}
		public long pos_x {
			set {
				has_field.set_field(7, true);
				this._pos_x = value;
			}
			get {
				return _pos_x;
			}
		}
		public bool HasPos_x {
			get {
				return has_field.has_field(7);
			}
		}
		public long pos_z {
			set {
				has_field.set_field(8, true);
				this._pos_z = value;
			}
			get {
				return _pos_z;
			}
		}
		public bool HasPos_z {
			get {
				return has_field.has_field(8);
			}
		}
		public string src_role_uid {
			set {
				has_field.set_field(9, true);
				this._src_role_uid = value;
			}
			get {
				return _src_role_uid;
			}
		}
		public bool HasSrc_role_uid {
			get {
				return has_field.has_field(9);
			}
		}
		/// <summary>
		/// Example: bytes holding tag 3 and then tag 9 set itemid and pos_z. That makes HasItemid
		/// and HasPos_z true and the other eight Has properties false.
		/// </summary>
		protected override void decode () {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())) {
				switch(tag) {
				case 1:
					this.guid = deserialize.read_string ();
					break;
				case 2:
					this.belong_uid = deserialize.read_string ();
					break;
				case 3:
					this.itemid = deserialize.read_integer ();
					break;
				case 4:
					this.itemcount = deserialize.read_integer ();
					break;
				case 5:
					this.bind = deserialize.read_integer ();
					break;
				case 6:
					this.vaild_sec = deserialize.read_integer ();
					break;
				case 7:
					this.pick_type = deserialize.read_integer ();
					break;
				case 8:
					this.pos_x = deserialize.read_integer ();
					break;
				case 9:
					this.pos_z = deserialize.read_integer ();
					break;
				case 10:
					this.src_role_uid = deserialize.read_string ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		/// <summary>
		/// Writes follow ascending tags, using write_string for tags 1, 2 and 10 and write_integer
		/// for the rest, which matches the reads decode performs for each tag.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_string (this._guid, 1);
			}
			if (has_field.has_field (1)) {
				this.serialize.write_string (this._belong_uid, 2);
			}
			if (has_field.has_field (2)) {
				this.serialize.write_integer (this._itemid, 3);
			}
			if (has_field.has_field (3)) {
				this.serialize.write_integer (this._itemcount, 4);
			}
			if (has_field.has_field (4)) {
				this.serialize.write_integer (this._bind, 5);
			}
			if (has_field.has_field (5)) {
				this.serialize.write_integer (this._vaild_sec, 6);
			}
			if (has_field.has_field (6)) {
				this.serialize.write_integer (this._pick_type, 7);
			}
			if (has_field.has_field (7)) {
				this.serialize.write_integer (this._pos_x, 8);
			}
			if (has_field.has_field (8)) {
				this.serialize.write_integer (this._pos_z, 9);
			}
			if (has_field.has_field (9)) {
				this.serialize.write_string (this._src_role_uid, 10);
			}
			return this.serialize.close ();
		}
	}
		/// <summary>
		/// Holds a list of equipt_part, an integer equip_suit, a list of fashionply entries and a
		/// list of integers. Wire tags 1, 2, 8 and 9 map to indexes 0 to 3.
		/// </summary>
		public class equip_data : Sproto.SprotoTypeBase {
		private static int max_field_count = 6;
		public equip_data() : base(max_field_count) {}
		public equip_data(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		/// <summary>
		/// Lists stay null until set or decoded. HasEquip_part tells an absent list apart from one
		/// that was sent.
		/// </summary>
		private List<equipt_part> _equip_part;
		private long _equip_suit;
		private List<fashionply> _fashion_box;
		private List<long> _light_effect_box;
		/// <summary>
		/// The setter marks index 0 even when given null or an empty list.
		/// </summary>
		public List<equipt_part> equip_part {
			set {
				has_field.set_field(0, true);
				this._equip_part = value;
			}
			get {
				return _equip_part;
			}
		}
		public bool HasEquip_part {
			get {
				return has_field.has_field(0);
			}
		}
		public long equip_suit {
			set {
				has_field.set_field(1, true);
				this._equip_suit = value;
			}
			get {
				return _equip_suit;
			}
		}
		public bool HasEquip_suit {
			get {
				return has_field.has_field(1);
			}
		}
		public List<fashionply> fashion_box {
			set {
				has_field.set_field(2, true);
				this._fashion_box = value;
			}
			get {
				return _fashion_box;
			}
		}
		public bool HasFashion_box {
			get {
				return has_field.has_field(2);
			}
		}
		public List<long> light_effect_box {
			set {
				has_field.set_field(3, true);
				this._light_effect_box = value;
			}
			get {
				return _light_effect_box;
			}
		}
		public bool HasLight_effect_box {
			get {
				return has_field.has_field(3);
			}
		}
		/// <summary>
		/// Object lists use read_obj_list with the element type, and integer lists use
		/// read_integer_list. Tags 3 to 7 are not handled, so they fall to the skip branch.
		/// </summary>
		protected override void decode () {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())) {
				switch(tag) {
				case 1:
					this.equip_part = deserialize.read_obj_list<equipt_part> ();
					break;
				case 2:
					this.equip_suit = deserialize.read_integer ();
					break;
				case 8:
					this.fashion_box = deserialize.read_obj_list<fashionply> ();
					break;
				case 9:
					this.light_effect_box = deserialize.read_integer_list ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		/// <summary>
		/// write_obj&lt;T&gt; is handed a whole list each time, one element type per call, under
		/// the same tags decode reads.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_obj<equipt_part> (this._equip_part, 1);
			}
			if (has_field.has_field (1)) {
				this.serialize.write_integer (this._equip_suit, 2);
			}
			// fashion_box goes out under tag 8 here. equip_data_e sends the same kind of list
			// under tag 7.
			if (has_field.has_field (2)) {
				this.serialize.write_obj<fashionply> (this._fashion_box, 8);
			}
			if (has_field.has_field (3)) {
				this.serialize.write_integer (this._light_effect_box, 9);
			}
			return this.serialize.close ();
		}
	}
		/// <summary>
		/// Shares equip_suit and fashion_box with equip_data but uses tags 1 and 7 instead of 2 and
		/// 8. Bytes from one class are therefore not interchangeable with the other, even for the
		/// same values.
		/// </summary>
		public class equip_data_e : Sproto.SprotoTypeBase {
		private static int max_field_count = 4;
		public equip_data_e() : base(max_field_count) {}
		public equip_data_e(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		/// <summary>
		/// Index 0 is equip_suit here, while in equip_data index 0 is equip_part. Each Has property
		/// follows its own class's numbering.
		/// </summary>
		private long _equip_suit;
		private List<fashionply> _fashion_box;
		public long equip_suit {
			set {
				has_field.set_field(0, true);
				this._equip_suit = value;
			}
			get {
				return _equip_suit;
			}
		}
		public bool HasEquip_suit {
			get {
				return has_field.has_field(0);
			}
		}
		public List<fashionply> fashion_box {
			set {
				has_field.set_field(1, true);
				this._fashion_box = value;
			}
			get {
				return _fashion_box;
			}
		}
		public bool HasFashion_box {
			get {
				return has_field.has_field(1);
			}
		}
		/// <summary>
		/// Tag 1 is read as an integer and tag 7 as an object list. Every other tag is skipped.
		/// </summary>
		protected override void decode () {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())) {
				switch(tag) {
				case 1:
					this.equip_suit = deserialize.read_integer ();
					break;
				case 7:
					this.fashion_box = deserialize.read_obj_list<fashionply> ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		/// <summary>
		/// Writes equip_suit under tag 1 and fashion_box under tag 7, each only when present.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_integer (this._equip_suit, 1);
			}
			if (has_field.has_field (1)) {
				this.serialize.write_obj<fashionply> (this._fashion_box, 7);
			}
			return this.serialize.close ();
		}
	}
		/// <summary>
		/// Wraps one list of equipt_item_visual entries under tag 1, presence index 0.
		/// </summary>
		public class equipment_visual : Sproto.SprotoTypeBase {
		private static int max_field_count = 2;
		public equipment_visual() : base(max_field_count) {}
		public equipment_visual(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private List<equipt_item_visual> _list;
		public List<equipt_item_visual> list {
			set {
				has_field.set_field(0, true);
				this._list = value;
			}
			get {
				return _list;
			}
		}
		public bool HasList {
			get {
				return has_field.has_field(0);
			}
		}
		/// <summary>
		/// Any tag other than 1 is skipped, so the result holds at most this one list.
		/// </summary>
		protected override void decode () {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())) {
				switch(tag) {
				case 1:
					this.list = deserialize.read_obj_list<equipt_item_visual> ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		/// <summary>
		/// If list was never set, nothing is written between open and close.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_obj<equipt_item_visual> (this._list, 1);
			}
			return this.serialize.close ();
		}
	}
		/// <summary>
		/// Item record with sixteen fields, including base, fixed and random attribute lists and a
		/// recast copy of each list. Wire tags skip 5, 6, 8 and 9. As a result, src is index 4 at
		/// tag 7, dury is index 5 at tag 10, and every later field has tag = index + 5 (for
		/// example, is_rare is index 15 at tag 20).
		/// </summary>
		public class equipt_item : Sproto.SprotoTypeBase {
		/// <summary>
		/// Capacity 19 exceeds the highest index used, 15. It bounds presence indexes, not the
		/// highest tag, 20.
		/// </summary>
		private static int max_field_count = 19;
		public equipt_item() : base(max_field_count) {}
		public equipt_item(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private string _guid;
		private long _itemid;
		private long _count;
		private long _bind;
		private long _src;
		private long _dury;
		/// <summary>
		/// base_attr and base_attr_recast hold attribute entries, while the fixed and random lists
		/// hold equipt_tip entries. decode and encode must use the same element type for each tag.
		/// </summary>
		private List<attribute> _base_attr;
		private List<equipt_tip> _fixed_attr;
		private List<equipt_tip> _random_attr;
		private long _wash_times;
		private long _is_appraisal;
		private List<attribute> _base_attr_recast;
		private List<equipt_tip> _fixed_attr_recast;
		private List<equipt_tip> _random_attr_recast;
		private long _is_recast;
		private long _is_rare;
		public string guid {
			set {
				has_field.set_field(0, true);
				this._guid = value;
			}
			get {
				return _guid;
			}
		}
		public bool HasGuid {
			get {
				return has_field.has_field(0);
			}
		}
		public long itemid {
			set {
				has_field.set_field(1, true);
				this._itemid = value;
			}
			get {
				return _itemid;
			}
		}
		public bool HasItemid {
			get {
				return has_field.has_field(1);
			}
		}
		public long count {
			set {
				has_field.set_field(2, true);
				this._count = value;
			}
			get {
				return _count;
			}
		}
		public bool HasCount {
			get {
				return has_field.has_field(2);
			}
		}
		public long bind {
			set {
				has_field.set_field(3, true);
				this._bind = value;
			}
			get {
				return _bind;
			}
		}
		public bool HasBind {
			get {
				return has_field.has_field(3);
			}
		}
		public long src {
			set {
				has_field.set_field(4, true);
				this._src = value;
			}
			get {
				return _src;
			}
		}
		public bool HasSrc {
			get {
				return has_field.has_field(4);
			}
		}
		public long dury {
			set {
				has_field.set_field(5, true);
				this._dury = value;
			}
			get {
				return _dury;
			}
		}
		public bool HasDury {
			get {
				return has_field.has_field(5);
			}
		}
		public List<attribute> base_attr {
			set {
				has_field.set_field(6, true);
				this._base_attr = value;
			}
			get {
				return _base_attr;
			}
		}
		public bool HasBase_attr {
			get {
				return has_field.has_field(6);
			}
		}
		public List<equipt_tip> fixed_attr {
			set {
				has_field.set_field(7, true);
				this._fixed_attr = value;
			}
			get {
				return _fixed_attr;
			}
		}
		public bool HasFixed_attr {
			get {
				return has_field.has_field(7);
			}
		}
		public List<equipt_tip> random_attr {
			set {
				has_field.set_field(8, true);
				this._random_attr = value;
			}
			get {
				return _random_attr;
			}
		}
		public bool HasRandom_attr {
			get {
				return has_field.has_field(8);
			}
		}
		public long wash_times {
			set {
				has_field.set_field(9, true);
				this._wash_times = value;
			}
			get {
				return _wash_times;
			}
		}
		public bool HasWash_times {
			get {
				return has_field.has_field(9);
			}
		}
		public long is_appraisal {
			set {
				has_field.set_field(10, true);
				this._is_appraisal = value;
			}
			get {
				return _is_appraisal;
			}
		}
		public bool HasIs_appraisal {
			get {
				return has_field.has_field(10);
			}
		}
		/// <summary>
		/// Recast lists use indexes 11 to 13 and tags 16 to 18, apart from the base, fixed and
		/// random lists at tags 11 to 13, so both sets can be present at once.
		/// </summary>
		public List<attribute> base_attr_recast {
			set {
				has_field.set_field(11, true);
				this._base_attr_recast = value;
			}
			get {
				return _base_attr_recast;
			}
		}
		public bool HasBase_attr_recast {
			get {
				return has_field.has_field(11);
			}
		}
		public List<equipt_tip> fixed_attr_recast {
			set {
				has_field.set_field(12, true);
				this._fixed_attr_recast = value;
			}
			get {
				return _fixed_attr_recast;
			}
		}
		public bool HasFixed_attr_recast {
			get {
				return has_field.has_field(12);
			}
		}
		public List<equipt_tip> random_attr_recast {
			set {
				has_field.set_field(13, true);
				this._random_attr_recast = value;
			}
			get {
				return _random_attr_recast;
			}
		}
		public bool HasRandom_attr_recast {
			get {
				return has_field.has_field(13);
			}
		}
		/// <summary>
		/// is_recast, like is_appraisal and is_rare, is a long rather than a bool, and the value
		/// set is sent unchanged.
		/// </summary>
		public long is_recast {
			set {
				has_field.set_field(14, true);
				this._is_recast = value;
			}
			get {
				return _is_recast;
			}
		}
		public bool HasIs_recast {
			get {
				return has_field.has_field(14);
			}
		}
		public long is_rare {
			set {
				has_field.set_field(15, true);
				this._is_rare = value;
			}
			get {
				return _is_rare;
			}
		}
		public bool HasIs_rare {
			get {
				return has_field.has_field(15);
			}
		}
		/// <summary>
		/// Example: bytes with tags 2, 7 and 20 set itemid, src and is_rare, marking indexes 1, 4
		/// and 15. Tags 5, 6, 8 and 9 are not listed, so they are skipped like any unknown tag.
		/// </summary>
		protected override void decode () {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())) {
				switch(tag) {
				case 1:
					this.guid = deserialize.read_string ();
					break;
				case 2:
					this.itemid = deserialize.read_integer ();
					break;
				case 3:
					this.count = deserialize.read_integer ();
					break;
				case 4:
					this.bind = deserialize.read_integer ();
					break;
				case 7:
					this.src = deserialize.read_integer ();
					break;
				case 10:
					this.dury = deserialize.read_integer ();
					break;
				case 11:
					this.base_attr = deserialize.read_obj_list<attribute> ();
					break;
				case 12:
					this.fixed_attr = deserialize.read_obj_list<equipt_tip> ();
					break;
				case 13:
					this.random_attr = deserialize.read_obj_list<equipt_tip> ();
					break;
				case 14:
					this.wash_times = deserialize.read_integer ();
					break;
				case 15:
					this.is_appraisal = deserialize.read_integer ();
					break;
				case 16:
					this.base_attr_recast = deserialize.read_obj_list<attribute> ();
					break;
				case 17:
					this.fixed_attr_recast = deserialize.read_obj_list<equipt_tip> ();
					break;
				case 18:
					this.random_attr_recast = deserialize.read_obj_list<equipt_tip> ();
					break;
				case 19:
					this.is_recast = deserialize.read_integer ();
					break;
				case 20:
					this.is_rare = deserialize.read_integer ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		/// <summary>
		/// Each present index is written under its mapped tag, so bit 4 writes src under tag 7, not
		/// 5. Changing a tag here without the matching case in decode breaks round trips.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_string (this._guid, 1);
			}
			if (has_field.has_field (1)) {
				this.serialize.write_integer (this._itemid, 2);
			}
			if (has_field.has_field (2)) {
				this.serialize.write_integer (this._count, 3);
			}
			if (has_field.has_field (3)) {
				this.serialize.write_integer (this._bind, 4);
			}
			if (has_field.has_field (4)) {
				this.serialize.write_integer (this._src, 7);
			}
			if (has_field.has_field (5)) {
				this.serialize.write_integer (this._dury, 10);
			}
			if (has_field.has_field (6)) {
				this.serialize.write_obj<attribute> (this._base_attr, 11);
			}
			if (has_field.has_field (7)) {
				this.serialize.write_obj<equipt_tip> (this._fixed_attr, 12);
			}
			if (has_field.has_field (8)) {
				this.serialize.write_obj<equipt_tip> (this._random_attr, 13);
			}
			if (has_field.has_field (9)) {
				this.serialize.write_integer (this._wash_times, 14);
			}
			if (has_field.has_field (10)) {
				this.serialize.write_integer (this._is_appraisal, 15);
			}
			if (has_field.has_field (11)) {
				this.serialize.write_obj<attribute> (this._base_attr_recast, 16);
			}
			if (has_field.has_field (12)) {
				this.serialize.write_obj<equipt_tip> (this._fixed_attr_recast, 17);
			}
			if (has_field.has_field (13)) {
				this.serialize.write_obj<equipt_tip> (this._random_attr_recast, 18);
			}
			if (has_field.has_field (14)) {
				this.serialize.write_integer (this._is_recast, 19);
			}
			if (has_field.has_field (15)) {
				this.serialize.write_integer (this._is_rare, 20);
			}
			return this.serialize.close ();
		}
	}
		/// <summary>
		/// Four integers (part, itemid, effect_id and is_fashion) at tags 1 to 4, indexes 0 to 3.
		/// equipment_visual carries a list of these.
		/// </summary>
		public class equipt_item_visual : Sproto.SprotoTypeBase {
		private static int max_field_count = 5;
		public equipt_item_visual() : base(max_field_count) {}
		public equipt_item_visual(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _part;
		private long _itemid;
		private long _effect_id;
		private long _is_fashion;
		/// <summary>
		/// The setter marks index 0, and encode sends part under tag 1.
		/// </summary>
		public long part {
			set {
				has_field.set_field(0, true);
				this._part = value;
			}
			get {
				return _part;
			}
		}
		public bool HasPart {
			get {
				return has_field.has_field(0);
			}
		}
		public long itemid {
			set {
				has_field.set_field(1, true);
				this._itemid = value;
			}
			get {
				return _itemid;
			}
		}
		public bool HasItemid {
			get {
				return has_field.has_field(1);
			}
		}
		public long effect_id {
			set {
				has_field.set_field(2, true);
				this._effect_id = value;
			}
			get {
				return _effect_id;
			}
		}
		public bool HasEffect_id {
			get {
				return has_field.has_field(2);
			}
		}
		/// <summary>
		/// Stored as a long rather than a bool, so whatever value is set is sent as given.
		/// </summary>
		public long is_fashion {
			set {
				has_field.set_field(3, true);
				this._is_fashion = value;
			}
			get {
				return _is_fashion;
			}
		}
		public bool HasIs_fashion {
			get {
				return has_field.has_field(3);
			}
		}
		/// <summary>
		/// A repeated tag overwrites the earlier value, and tags outside 1 to 4 are skipped.
		/// </summary>
		protected override void decode () {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())) {
				switch(tag) {
				case 1:
					this.part = deserialize.read_integer ();
					break;
				case 2:
					this.itemid = deserialize.read_integer ();
					break;
				case 3:
					this.effect_id = deserialize.read_integer ();
					break;
				case 4:
					this.is_fashion = deserialize.read_integer ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		/// <summary>
		/// Writes the four integers in tag order, each only if its presence bit is set.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_integer (this._part, 1);
			}
			if (has_field.has_field (1)) {
				this.serialize.write_integer (this._itemid, 2);
			}
			if (has_field.has_field (2)) {
				this.serialize.write_integer (this._effect_id, 3);
			}
			if (has_field.has_field (3)) {
				this.serialize.write_integer (this._is_fashion, 4);
			}
			return this.serialize.close ();
		}
	}
	}
