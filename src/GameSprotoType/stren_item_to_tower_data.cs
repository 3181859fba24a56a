/*
 * Defines Sproto message classes, each storing one private backing field per property and a
 * presence bit per field in the inherited has_field set, numbered from zero in declaration order.
 * Every setter marks its bit, so a field counts as present once it has been assigned, whatever the
 * value. The buffer constructor runs decode at once: it reads wire tags until read_tag returns -1
 * and sends each known tag through the matching setter. encode walks the same bits, writes only
 * the marked fields under their wire tags, and returns close's result. Several classes nest others
 * as lists, such as sworn_info holding sworn_member and task objects, and task_info holding task,
 * title and title_finish_info objects.
 */
namespace GameSprotoType
{
	using System;
	using System.Collections.Generic;
	using Sproto;
	using SType = System.Type;

	/// <summary>
	/// Here the presence bits and the wire tags are the same numbers (bit 0 is tag 0, bit 1 is tag
	/// 1). Most other classes in this namespace use the bit plus one as the tag, or a numbering
	/// with gaps.
	/// </summary>
	public class stren_item : SprotoTypeBase {
		/// <summary>
		/// Both constructors pass this to the base constructor. It is static, so every instance
		/// shares the same count.
		/// </summary>
		private static int max_field_count = 2;
		public stren_item() : base(max_field_count) {}

		/// <summary>
		/// Decodes during construction, so the object returned already holds every recognised field
		/// from the buffer and has those fields marked present.
		/// </summary>
		public stren_item(byte[] buffer) : base(max_field_count, buffer) {
			this.decode();
		}

		private long _stren_times;
		public long stren_times {
			get {return _stren_times;}
			// Any assignment marks bit 0 present, including an assignment of 0, and encode will
			// then send the field. Nothing in this setter clears the bit.
			set {
				this.has_field.set_field(0, true);
				_stren_times = value;
			}
		}
		/// <summary>
		/// The getter returns 0 both when the field was never set and when it was set to 0, so this
		/// flag is the only way to tell the two apart.
		/// </summary>
		public bool HasStren_times {
			get {return has_field.has_field(0);}
		}
		private long _value;
		public long value {
			get {return _value;}
			// Inside this setter, value is C#'s implicit setter parameter and not the property
			// itself. The assignment below therefore stores the incoming number and does not
			// recurse.
			set {
				this.has_field.set_field(1, true);
				_value = value;
			}
		}
		public bool HasValue {
			get {return has_field.has_field(1);}
		}

		/// <summary>
		/// Loops until read_tag returns -1, which ends the buffer. Any tag outside the cases is
		/// consumed by read_unknow_data, so a buffer carrying extra fields still decodes and that
		/// extra data is dropped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ( -1 != (tag = this.deserialize.read_tag() )) {
				switch (tag) {
				case 0 :
					// Assigns through the property rather than _stren_times, so the setter marks
					// bit 0 and a later encode writes the field back out.
					this.stren_times = this.deserialize.read_integer();
					break;
				case 1 :
					this.value = this.deserialize.read_integer();
					break;
				default :
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Opens the serializer on the stream and writes only the fields whose presence bits are
		/// set. The backing fields are read directly, which gives the same values the getters
		/// return. A newly constructed instance with nothing assigned writes no fields before
		/// close.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(this._stren_times, 0);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(this._value, 1);
			}
			return this.serialize.close ();
		}
	}

	/// <summary>
	/// Bits 0 through 11 map to wire tags 1 through 12, so each field's tag is its bit plus one.
	/// For example, header_uid sets bit 8 and travels as tag 9.
	/// </summary>
	public class sworn_info : SprotoTypeBase {
		private static int max_field_count = 13;
		public sworn_info() : base(max_field_count) {}

		public sworn_info(byte[] buffer) : base(max_field_count, buffer) {
			this.decode();
		}

		private string _guid;
		public string guid {
			get {return _guid;}
			// Assigning null still marks bit 0 present, and encode then passes that null to
			// write_string under tag 1.
			set {
				this.has_field.set_field(0, true);
				_guid = value;
			}
		}
		public bool HasGuid {
			get {return has_field.has_field(0);}
		}
		private long _create_time;
		public long create_time {
			get {return _create_time;}
			set {
				this.has_field.set_field(1, true);
				_create_time = value;
			}
		}
		public bool HasCreate_time {
			get {return has_field.has_field(1);}
		}
		private long _rite_time;
		public long rite_time {
			get {return _rite_time;}
			set {
				this.has_field.set_field(2, true);
				_rite_time = value;
			}
		}
		public bool HasRite_time {
			get {return has_field.has_field(2);}
		}
		private long _status;
		public long status {
			get {return _status;}
			set {
				this.has_field.set_field(3, true);
				_status = value;
			}
		}
		public bool HasStatus {
			get {return has_field.has_field(3);}
		}
		private long _friendship;
		public long friendship {
			get {return _friendship;}
			set {
				this.has_field.set_field(4, true);
				_friendship = value;
			}
		}
		public bool HasFriendship {
			get {return has_field.has_field(4);}
		}
		private long _name;
		public long name {
			get {return _name;}
			set {
				this.has_field.set_field(5, true);
				_name = value;
			}
		}
		public bool HasName {
			get {return has_field.has_field(5);}
		}
		private string _title1;
		public string title1 {
			get {return _title1;}
			set {
				this.has_field.set_field(6, true);
				_title1 = value;
			}
		}
		public bool HasTitle1 {
			get {return has_field.has_field(6);}
		}
		private string _title2;
		public string title2 {
			get {return _title2;}
			set {
				this.has_field.set_field(7, true);
				_title2 = value;
			}
		}
		public bool HasTitle2 {
			get {return has_field.has_field(7);}
		}
		private string _header_uid;
		public string header_uid {
			get {return _header_uid;}
			set {
				this.has_field.set_field(8, true);
				_header_uid = value;
			}
		}
		public bool HasHeader_uid {
			get {return has_field.has_field(8);}
		}
		/// <summary>
		/// The setter stores the caller's list reference, so changes the caller makes to that list
		/// later are seen by the next encode.
		/// </summary>
		private List<sworn_member> _members;
		public List<sworn_member> members {
			get {return _members;}
			set {
				this.has_field.set_field(9, true);
				_members = value;
			}
		}
		public bool HasMembers {
			get {return has_field.has_field(9);}
		}
		/// <summary>
		/// everyday_tasks and everyweek_tasks share the element type task but use separate bits (10
		/// and 11) and separate tags (11 and 12).
		/// </summary>
		private List<task> _everyday_tasks;
		public List<task> everyday_tasks {
			get {return _everyday_tasks;}
			set {
				this.has_field.set_field(10, true);
				_everyday_tasks = value;
			}
		}
		public bool HasEveryday_tasks {
			get {return has_field.has_field(10);}
		}
		private List<task> _everyweek_tasks;
		public List<task> everyweek_tasks {
			get {return _everyweek_tasks;}
			set {
				this.has_field.set_field(11, true);
				_everyweek_tasks = value;
			}
		}
		public bool HasEveryweek_tasks {
			get {return has_field.has_field(11);}
		}

		/// <summary>
		/// Each tag here is one more than the presence bit its setter marks. Tag 0, and any tag
		/// above 12, takes the default branch and is skipped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ( -1 != (tag = this.deserialize.read_tag() )) {
				switch (tag) {
				case 1 :
					this.guid = this.deserialize.read_string();
					break;
				case 2 :
					this.create_time = this.deserialize.read_integer();
					break;
				case 3 :
					this.rite_time = this.deserialize.read_integer();
					break;
				case 4 :
					this.status = this.deserialize.read_integer();
					break;
				case 5 :
					this.friendship = this.deserialize.read_integer();
					break;
				case 6 :
					this.name = this.deserialize.read_integer();
					break;
				case 7 :
					this.title1 = this.deserialize.read_string();
					break;
				case 8 :
					this.title2 = this.deserialize.read_string();
					break;
				case 9 :
					this.header_uid = this.deserialize.read_string();
					break;
				case 10 :
					// read_obj_list builds one sworn_member per encoded element. The new list
					// replaces any list assigned before; the two are not merged.
					this.members = this.deserialize.read_obj_list<sworn_member>();
					break;
				case 11 :
					this.everyday_tasks = this.deserialize.read_obj_list<task>();
					break;
				case 12 :
					this.everyweek_tasks = this.deserialize.read_obj_list<task>();
					break;
				default :
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Tests bits 0 to 11 in order and writes tags 1 to 12 in ascending order. Declaration
		/// order, bit order and tag order all line up in this class.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_string(this._guid, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(this._create_time, 2);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_integer(this._rite_time, 3);
			}
			if (this.has_field.has_field(3)) {
				this.serialize.write_integer(this._status, 4);
			}
			if (this.has_field.has_field(4)) {
				this.serialize.write_integer(this._friendship, 5);
			}
			if (this.has_field.has_field(5)) {
				this.serialize.write_integer(this._name, 6);
			}
			if (this.has_field.has_field(6)) {
				this.serialize.write_string(this._title1, 7);
			}
			if (this.has_field.has_field(7)) {
				this.serialize.write_string(this._title2, 8);
			}
			if (this.has_field.has_field(8)) {
				this.serialize.write_string(this._header_uid, 9);
			}
			if (this.has_field.has_field(9)) {
				// write_obj receives the whole list and writes it under the single tag 10.
				this.serialize.write_obj<sworn_member>(this._members, 10);
			}
			if (this.has_field.has_field(10)) {
				this.serialize.write_obj<task>(this._everyday_tasks, 11);
			}
			if (this.has_field.has_field(11)) {
				this.serialize.write_obj<task>(this._everyweek_tasks, 12);
			}
			return this.serialize.close ();
		}
	}

	/// <summary>
	/// Uses the same bit-plus-one scheme as sworn_info: role_uid is bit 0 and tag 1, and
	/// week_reward is bit 3 and tag 4.
	/// </summary>
	public class sworn_member : SprotoTypeBase {
		private static int max_field_count = 5;
		public sworn_member() : base(max_field_count) {}

		public sworn_member(byte[] buffer) : base(max_field_count, buffer) {
			this.decode();
		}

		private string _role_uid;
		public string role_uid {
			get {return _role_uid;}
			set {
				this.has_field.set_field(0, true);
				_role_uid = value;
			}
		}
		public bool HasRole_uid {
			get {return has_field.has_field(0);}
		}
		private long _rank;
		public long rank {
			get {return _rank;}
			set {
				this.has_field.set_field(1, true);
				_rank = value;
			}
		}
		public bool HasRank {
			get {return has_field.has_field(1);}
		}
		private long _day_reward;
		public long day_reward {
			get {return _day_reward;}
			set {
				this.has_field.set_field(2, true);
				_day_reward = value;
			}
		}
		public bool HasDay_reward {
			get {return has_field.has_field(2);}
		}
		/// <summary>
		/// Holds reward_info elements. They are sent together under tag 4 and rebuilt one by one by
		/// read_obj_list during decode.
		/// </summary>
		private List<reward_info> _week_reward;
		public List<reward_info> week_reward {
			get {return _week_reward;}
			set {
				this.has_field.set_field(3, true);
				_week_reward = value;
			}
		}
		public bool HasWeek_reward {
			get {return has_field.has_field(3);}
		}

		/// <summary>
		/// Tags 1 to 4 fill role_uid, rank, day_reward and week_reward in turn. Any other tag is
		/// consumed and discarded.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ( -1 != (tag = this.deserialize.read_tag() )) {
				switch (tag) {
				case 1 :
					this.role_uid = this.deserialize.read_string();
					break;
				case 2 :
					this.rank = this.deserialize.read_integer();
					break;
				case 3 :
					this.day_reward = this.deserialize.read_integer();
					break;
				case 4 :
					this.week_reward = this.deserialize.read_obj_list<reward_info>();
					break;
				default :
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes tags 1 to 4 in ascending order for the fields marked present. An instance where
		/// only rank was set writes just tag 2.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_string(this._role_uid, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(this._rank, 2);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_integer(this._day_reward, 3);
			}
			if (this.has_field.has_field(3)) {
				this.serialize.write_obj<reward_info>(this._week_reward, 4);
			}
			return this.serialize.close ();
		}
	}

	/// <summary>
	/// Holds two independent string fields: primary is bit 0 and tag 1, and secondary is bit 1 and
	/// tag 2. Either one can be absent.
	/// </summary>
	public class sworn_miss_match : SprotoTypeBase {
		private static int max_field_count = 3;
		public sworn_miss_match() : base(max_field_count) {}

		public sworn_miss_match(byte[] buffer) : base(max_field_count, buffer) {
			this.decode();
		}

		private string _primary;
		public string primary {
			get {return _primary;}
			set {
				this.has_field.set_field(0, true);
				_primary = value;
			}
		}
		public bool HasPrimary {
			get {return has_field.has_field(0);}
		}
		private string _secondary;
		public string secondary {
			get {return _secondary;}
			set {
				this.has_field.set_field(1, true);
				_secondary = value;
			}
		}
		public bool HasSecondary {
			get {return has_field.has_field(1);}
		}

		/// <summary>
		/// A buffer carrying only tag 2 sets secondary, leaves primary null, and leaves HasPrimary
		/// false.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ( -1 != (tag = this.deserialize.read_tag() )) {
				switch (tag) {
				case 1 :
					this.primary = this.deserialize.read_string();
					break;
				case 2 :
					this.secondary = this.deserialize.read_string();
					break;
				default :
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Omits any string whose bit is unset. A default instance therefore writes only the
		/// framing that open and close produce.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_string(this._primary, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_string(this._secondary, 2);
			}
			return this.serialize.close ();
		}
	}

	/// <summary>
	/// The wire tags have gaps: bits 0 to 3 use tags 1 to 4, bit 4 (src) uses tag 7, and bits 5 to
	/// 7 use tags 10 to 12. No field in this class uses tags 5, 6, 8 or 9.
	/// </summary>
	public class talisman_item : SprotoTypeBase {
		private static int max_field_count = 11;
		public talisman_item() : base(max_field_count) {}

		public talisman_item(byte[] buffer) : base(max_field_count, buffer) {
			this.decode();
		}

		private string _guid;
		public string guid {
			get {return _guid;}
			set {
				this.has_field.set_field(0, true);
				_guid = value;
			}
		}
		public bool HasGuid {
			get {return has_field.has_field(0);}
		}
		private long _itemid;
		public long itemid {
			get {return _itemid;}
			set {
				this.has_field.set_field(1, true);
				_itemid = value;
			}
		}
		public bool HasItemid {
			get {return has_field.has_field(1);}
		}
		private long _count;
		public long count {
			get {return _count;}
			set {
				this.has_field.set_field(2, true);
				_count = value;
			}
		}
		public bool HasCount {
			get {return has_field.has_field(2);}
		}
		private long _bind;
		public long bind {
			get {return _bind;}
			set {
				this.has_field.set_field(3, true);
				_bind = value;
			}
		}
		public bool HasBind {
			get {return has_field.has_field(3);}
		}
		private long _src;
		public long src {
			get {return _src;}
			set {
				this.has_field.set_field(4, true);
				_src = value;
			}
		}
		public bool HasSrc {
			get {return has_field.has_field(4);}
		}
		/// <summary>
		/// Each element is an equipt_tip object. The whole list travels under tag 10 and is marked
		/// by bit 5.
		/// </summary>
		private List<equipt_tip> _extra_attr;
		public List<equipt_tip> extra_attr {
			get {return _extra_attr;}
			set {
				this.has_field.set_field(5, true);
				_extra_attr = value;
			}
		}
		public bool HasExtra_attr {
			get {return has_field.has_field(5);}
		}
		private long _recoin_times;
		public long recoin_times {
			get {return _recoin_times;}
			set {
				this.has_field.set_field(6, true);
				_recoin_times = value;
			}
		}
		public bool HasRecoin_times {
			get {return has_field.has_field(6);}
		}
		private long _recoin_tip_pos;
		public long recoin_tip_pos {
			get {return _recoin_tip_pos;}
			set {
				this.has_field.set_field(7, true);
				_recoin_tip_pos = value;
			}
		}
		public bool HasRecoin_tip_pos {
			get {return has_field.has_field(7);}
		}

		/// <summary>
		/// Trace for src: tag 7 reaches its case, the setter stores the number and marks bit 4, and
		/// encode later writes it back as tag 7. Data under tag 5, 6, 8 or 9 takes the default
		/// branch and is dropped, so it does not reappear when this object is encoded again.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ( -1 != (tag = this.deserialize.read_tag() )) {
				switch (tag) {
				case 1 :
					this.guid = this.deserialize.read_string();
					break;
				case 2 :
					this.itemid = this.deserialize.read_integer();
					break;
				case 3 :
					this.count = this.deserialize.read_integer();
					break;
				case 4 :
					this.bind = this.deserialize.read_integer();
					break;
				case 7 :
					this.src = this.deserialize.read_integer();
					break;
				case 10 :
					this.extra_attr = this.deserialize.read_obj_list<equipt_tip>();
					break;
				case 11 :
					this.recoin_times = this.deserialize.read_integer();
					break;
				case 12 :
					this.recoin_tip_pos = this.deserialize.read_integer();
					break;
				default :
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_string(this._guid, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(this._itemid, 2);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_integer(this._count, 3);
			}
			if (this.has_field.has_field(3)) {
				this.serialize.write_integer(this._bind, 4);
			}
			// Bit 4 is written as tag 7, not 5, and this must agree with the case 7 branch in
			// decode for the field to survive a round trip.
			if (this.has_field.has_field(4)) {
				this.serialize.write_integer(this._src, 7);
			}
			// extra_attr is written as one tagged list of equipt_tip objects under tag 10.
			if (this.has_field.has_field(5)) {
				this.serialize.write_obj<equipt_tip>(this._extra_attr, 10);
			}
			if (this.has_field.has_field(6)) {
				this.serialize.write_integer(this._recoin_times, 11);
			}
			if (this.has_field.has_field(7)) {
				this.serialize.write_integer(this._recoin_tip_pos, 12);
			}
			return this.serialize.close ();
		}
	}

	/// <summary>
	/// Uses tags 1, 2, 4, 6, 7, 8, 9, 10 and 11, with nothing for 3 or 5. The tag is therefore not
	/// a fixed offset from the bit; for example time is bit 2 but tag 4.
	/// </summary>
	public class task : SprotoTypeBase {
		private static int max_field_count = 12;
		public task() : base(max_field_count) {}

		public task(byte[] buffer) : base(max_field_count, buffer) {
			this.decode();
		}

		private long _id;
		public long id {
			get {return _id;}
			set {
				this.has_field.set_field(0, true);
				_id = value;
			}
		}
		public bool HasId {
			get {return has_field.has_field(0);}
		}
		private long _status;
		public long status {
			get {return _status;}
			set {
				this.has_field.set_field(1, true);
				_status = value;
			}
		}
		public bool HasStatus {
			get {return has_field.has_field(1);}
		}
		private long _time;
		public long time {
			get {return _time;}
			set {
				this.has_field.set_field(2, true);
				_time = value;
			}
		}
		public bool HasTime {
			get {return has_field.has_field(2);}
		}
		private long _process_min;
		public long process_min {
			get {return _process_min;}
			set {
				this.has_field.set_field(3, true);
				_process_min = value;
			}
		}
		public bool HasProcess_min {
			get {return has_field.has_field(3);}
		}
		private long _process_max;
		public long process_max {
			get {return _process_max;}
			set {
				this.has_field.set_field(4, true);
				_process_max = value;
			}
		}
		public bool HasProcess_max {
			get {return has_field.has_field(4);}
		}
		/// <summary>
		/// A list of strings, read with read_string_list and written through the write_string
		/// overload that accepts a list.
		/// </summary>
		private List<string> _str_args;
		public List<string> str_args {
			get {return _str_args;}
			set {
				this.has_field.set_field(5, true);
				_str_args = value;
			}
		}
		public bool HasStr_args {
			get {return has_field.has_field(5);}
		}
		private long _process_min2;
		public long process_min2 {
			get {return _process_min2;}
			set {
				this.has_field.set_field(6, true);
				_process_min2 = value;
			}
		}
		public bool HasProcess_min2 {
			get {return has_field.has_field(6);}
		}
		private long _process_max2;
		public long process_max2 {
			get {return _process_max2;}
			set {
				this.has_field.set_field(7, true);
				_process_max2 = value;
			}
		}
		public bool HasProcess_max2 {
			get {return has_field.has_field(7);}
		}
		private long _finish_time;
		public long finish_time {
			get {return _finish_time;}
			set {
				this.has_field.set_field(8, true);
				_finish_time = value;
			}
		}
		public bool HasFinish_time {
			get {return has_field.has_field(8);}
		}

		/// <summary>
		/// Every integer tag goes through read_integer, and tag 8 goes through read_string_list.
		/// Tags 3 and 5, and any tag above 11, are skipped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ( -1 != (tag = this.deserialize.read_tag() )) {
				switch (tag) {
				case 1 :
					this.id = this.deserialize.read_integer();
					break;
				case 2 :
					this.status = this.deserialize.read_integer();
					break;
				case 4 :
					this.time = this.deserialize.read_integer();
					break;
				case 6 :
					this.process_min = this.deserialize.read_integer();
					break;
				case 7 :
					this.process_max = this.deserialize.read_integer();
					break;
				case 8 :
					this.str_args = this.deserialize.read_string_list();
					break;
				case 9 :
					this.process_min2 = this.deserialize.read_integer();
					break;
				case 10 :
					this.process_max2 = this.deserialize.read_integer();
					break;
				case 11 :
					this.finish_time = this.deserialize.read_integer();
					break;
				default :
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Each bit is tested in order and written with its own tag. The mapping for bits 2 onward
		/// must agree with the case labels in decode.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(this._id, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(this._status, 2);
			}
			// Bit 2 is written as tag 4, matching case 4 in decode.
			if (this.has_field.has_field(2)) {
				this.serialize.write_integer(this._time, 4);
			}
			if (this.has_field.has_field(3)) {
				this.serialize.write_integer(this._process_min, 6);
			}
			if (this.has_field.has_field(4)) {
				this.serialize.write_integer(this._process_max, 7);
			}
			// The call name is the same one used for single strings, but the argument is a
			// List<string>, so the compiler picks the list overload.
			if (this.has_field.has_field(5)) {
				this.serialize.write_string(this._str_args, 8);
			}
			if (this.has_field.has_field(6)) {
				this.serialize.write_integer(this._process_min2, 9);
			}
			if (this.has_field.has_field(7)) {
				this.serialize.write_integer(this._process_max2, 10);
			}
			if (this.has_field.has_field(8)) {
				this.serialize.write_integer(this._finish_time, 11);
			}
			return this.serialize.close ();
		}
	}

	/// <summary>
	/// Tags 1, 5, 6, 7, 8 and 9 map to bits 0 to 5. Tags 2 to 4 have no field here and are skipped
	/// when decoded.
	/// </summary>
	public class task_info : SprotoTypeBase {
		private static int max_field_count = 8;
		public task_info() : base(max_field_count) {}

		public task_info(byte[] buffer) : base(max_field_count, buffer) {
			this.decode();
		}

		private List<task> _task_box;
		public List<task> task_box {
			get {return _task_box;}
			set {
				this.has_field.set_field(0, true);
				_task_box = value;
			}
		}
		public bool HasTask_box {
			get {return has_field.has_field(0);}
		}
		/// <summary>
		/// A list of numbers, read with read_integer_list and written through the write_integer
		/// overload that takes a List&lt;long&gt;.
		/// </summary>
		private List<long> _task_finish_list;
		public List<long> task_finish_list {
			get {return _task_finish_list;}
			set {
				this.has_field.set_field(1, true);
				_task_finish_list = value;
			}
		}
		public bool HasTask_finish_list {
			get {return has_field.has_field(1);}
		}
		private List<aim> _aim_box;
		public List<aim> aim_box {
			get {return _aim_box;}
			set {
				this.has_field.set_field(2, true);
				_aim_box = value;
			}
		}
		public bool HasAim_box {
			get {return has_field.has_field(2);}
		}
		private List<long> _aim_finish_list;
		public List<long> aim_finish_list {
			get {return _aim_finish_list;}
			set {
				this.has_field.set_field(3, true);
				_aim_finish_list = value;
			}
		}
		public bool HasAim_finish_list {
			get {return has_field.has_field(3);}
		}
		private List<title> _title_box;
		public List<title> title_box {
			get {return _title_box;}
			set {
				this.has_field.set_field(4, true);
				_title_box = value;
			}
		}
		public bool HasTitle_box {
			get {return has_field.has_field(4);}
		}
		private List<title_finish_info> _title_finish_list;
		public List<title_finish_info> title_finish_list {
			get {return _title_finish_list;}
			set {
				this.has_field.set_field(5, true);
				_title_finish_list = value;
			}
		}
		public bool HasTitle_finish_list {
			get {return has_field.has_field(5);}
		}

		/// <summary>
		/// Example: a buffer with only tags 1 and 5 sets task_box and task_finish_list and marks
		/// bits 0 and 1. The other four properties stay null and their Has flags stay false.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ( -1 != (tag = this.deserialize.read_tag() )) {
				switch (tag) {
				case 1 :
					this.task_box = this.deserialize.read_obj_list<task>();
					break;
				case 5 :
					this.task_finish_list = this.deserialize.read_integer_list();
					break;
				case 6 :
					this.aim_box = this.deserialize.read_obj_list<aim>();
					break;
				case 7 :
					this.aim_finish_list = this.deserialize.read_integer_list();
					break;
				case 8 :
					this.title_box = this.deserialize.read_obj_list<title>();
					break;
				case 9 :
					this.title_finish_list = this.deserialize.read_obj_list<title_finish_info>();
					break;
				default :
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes tag 1 and then tags 5 to 9 in ascending order, each only when its bit is set.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_obj<task>(this._task_box, 1);
			}
			if (this.has_field.has_field(1)) {
				// Passing List<long> selects the list form of write_integer. Tag 5 must match case
				// 5 in decode.
				this.serialize.write_integer(this._task_finish_list, 5);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_obj<aim>(this._aim_box, 6);
			}
			if (this.has_field.has_field(3)) {
				this.serialize.write_integer(this._aim_finish_list, 7);
			}
			if (this.has_field.has_field(4)) {
				this.serialize.write_obj<title>(this._title_box, 8);
			}
			if (this.has_field.has_field(5)) {
				this.serialize.write_obj<title_finish_info>(this._title_finish_list, 9);
			}
			return this.serialize.close ();
		}
	}

	/// <summary>
	/// Holds four integer fields whose tag is the bit plus one: id is tag 1, process_min tag 2,
	/// process_max tag 3 and is_finish tag 4.
	/// </summary>
	public class title : SprotoTypeBase {
		private static int max_field_count = 5;
		public title() : base(max_field_count) {}

		public title(byte[] buffer) : base(max_field_count, buffer) {
			this.decode();
		}

		private long _id;
		public long id {
			get {return _id;}
			set {
				this.has_field.set_field(0, true);
				_id = value;
			}
		}
		public bool HasId {
			get {return has_field.has_field(0);}
		}
		private long _process_min;
		public long process_min {
			get {return _process_min;}
			set {
				this.has_field.set_field(1, true);
				_process_min = value;
			}
		}
		public bool HasProcess_min {
			get {return has_field.has_field(1);}
		}
		private long _process_max;
		public long process_max {
			get {return _process_max;}
			set {
				this.has_field.set_field(2, true);
				_process_max = value;
			}
		}
		public bool HasProcess_max {
			get {return has_field.has_field(2);}
		}
		/// <summary>
		/// Stored as a long rather than a bool, and read and written with read_integer and
		/// write_integer like the other fields.
		/// </summary>
		private long _is_finish;
		public long is_finish {
			get {return _is_finish;}
			set {
				this.has_field.set_field(3, true);
				_is_finish = value;
			}
		}
		public bool HasIs_finish {
			get {return has_field.has_field(3);}
		}

		/// <summary>
		/// Tags 1 to 4 fill the four fields. Any other tag is consumed by read_unknow_data and
		/// lost.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ( -1 != (tag = this.deserialize.read_tag() )) {
				switch (tag) {
				case 1 :
					this.id = this.deserialize.read_integer();
					break;
				case 2 :
					this.process_min = this.deserialize.read_integer();
					break;
				case 3 :
					this.process_max = this.deserialize.read_integer();
					break;
				case 4 :
					this.is_finish = this.deserialize.read_integer();
					break;
				default :
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(this._id, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(this._process_min, 2);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_integer(this._process_max, 3);
			}
			if (this.has_field.has_field(3)) {
				this.serialize.write_integer(this._is_finish, 4);
			}
			return this.serialize.close ();
		}
	}

	/// <summary>
	/// Wraps a single list of title_finish_info under tag 1 and bit 0. task_info carries the same
	/// element type under tag 9.
	/// </summary>
	public class title_data : SprotoTypeBase {
		private static int max_field_count = 2;
		public title_data() : base(max_field_count) {}

		public title_data(byte[] buffer) : base(max_field_count, buffer) {
			this.decode();
		}

		private List<title_finish_info> _title_finish_list;
		public List<title_finish_info> title_finish_list {
			get {return _title_finish_list;}
			set {
				this.has_field.set_field(0, true);
				_title_finish_list = value;
			}
		}
		public bool HasTitle_finish_list {
			get {return has_field.has_field(0);}
		}

		/// <summary>
		/// If read_tag returns -1 on its first call, title_finish_list stays null and
		/// HasTitle_finish_list stays false.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ( -1 != (tag = this.deserialize.read_tag() )) {
				switch (tag) {
				case 1 :
					this.title_finish_list = this.deserialize.read_obj_list<title_finish_info>();
					break;
				default :
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_obj<title_finish_info>(this._title_finish_list, 1);
			}
			return this.serialize.close ();
		}
	}

	/// <summary>
	/// Tags 1 to 4 match bits 0 to 3. The field spelled vaild_time is bit 1 and tag 2.
	/// </summary>
	public class title_finish_info : SprotoTypeBase {
		private static int max_field_count = 5;
		public title_finish_info() : base(max_field_count) {}

		public title_finish_info(byte[] buffer) : base(max_field_count, buffer) {
			this.decode();
		}

		private long _id;
		public long id {
			get {return _id;}
			set {
				this.has_field.set_field(0, true);
				_id = value;
			}
		}
		public bool HasId {
			get {return has_field.has_field(0);}
		}
		private long _vaild_time;
		public long vaild_time {
			get {return _vaild_time;}
			set {
				this.has_field.set_field(1, true);
				_vaild_time = value;
			}
		}
		public bool HasVaild_time {
			get {return has_field.has_field(1);}
		}
		private long _finish_time;
		public long finish_time {
			get {return _finish_time;}
			set {
				this.has_field.set_field(2, true);
				_finish_time = value;
			}
		}
		public bool HasFinish_time {
			get {return has_field.has_field(2);}
		}
		private List<string> _str_args;
		public List<string> str_args {
			get {return _str_args;}
			set {
				this.has_field.set_field(3, true);
				_str_args = value;
			}
		}
		public bool HasStr_args {
			get {return has_field.has_field(3);}
		}

		/// <summary>
		/// Tag 4 is the only list field here and goes through read_string_list. The other known
		/// tags are integers.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ( -1 != (tag = this.deserialize.read_tag() )) {
				switch (tag) {
				case 1 :
					this.id = this.deserialize.read_integer();
					break;
				case 2 :
					this.vaild_time = this.deserialize.read_integer();
					break;
				case 3 :
					this.finish_time = this.deserialize.read_integer();
					break;
				case 4 :
					this.str_args = this.deserialize.read_string_list();
					break;
				default :
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(this._id, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(this._vaild_time, 2);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_integer(this._finish_time, 3);
			}
			if (this.has_field.has_field(3)) {
				// Passing a List<string> selects the list overload of write_string for tag 4.
				this.serialize.write_string(this._str_args, 4);
			}
			return this.serialize.close ();
		}
	}

	/// <summary>
	/// The property named value works as in stren_item: inside its setter, value is the implicit
	/// parameter, so _value = value stores the incoming string.
	/// </summary>
	public class title_show_visual : SprotoTypeBase {
		private static int max_field_count = 4;
		public title_show_visual() : base(max_field_count) {}

		public title_show_visual(byte[] buffer) : base(max_field_count, buffer) {
			this.decode();
		}

		private long _id;
		public long id {
			get {return _id;}
			set {
				this.has_field.set_field(0, true);
				_id = value;
			}
		}
		public bool HasId {
			get {return has_field.has_field(0);}
		}
		private string _value;
		public string value {
			get {return _value;}
			set {
				this.has_field.set_field(1, true);
				_value = value;
			}
		}
		public bool HasValue {
			get {return has_field.has_field(1);}
		}
		/// <summary>
		/// Read with read_string_list under tag 3 and written with the list overload of
		/// write_string under the same tag.
		/// </summary>
		private List<string> _args;
		public List<string> args {
			get {return _args;}
			set {
				this.has_field.set_field(2, true);
				_args = value;
			}
		}
		public bool HasArgs {
			get {return has_field.has_field(2);}
		}

		/// <summary>
		/// Tag 1 is read as an integer, tag 2 as a string and tag 3 as a string list. Any other tag
		/// is skipped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ( -1 != (tag = this.deserialize.read_tag() )) {
				switch (tag) {
				case 1 :
					this.id = this.deserialize.read_integer();
					break;
				case 2 :
					this.value = this.deserialize.read_string();
					break;
				case 3 :
					this.args = this.deserialize.read_string_list();
					break;
				default :
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(this._id, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_string(this._value, 2);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_string(this._args, 3);
			}
			return this.serialize.close ();
		}
	}

	/// <summary>
	/// Holds only two fields: win_layer uses tag 1 and bit 0, and swap_count uses tag 3 and bit 1.
	/// Tag 2 has no field in this class.
	/// </summary>
	public class tower_data : SprotoTypeBase {
		private static int max_field_count = 4;
		public tower_data() : base(max_field_count) {}

		public tower_data(byte[] buffer) : base(max_field_count, buffer) {
			this.decode();
		}

		private long _win_layer;
		public long win_layer {
			get {return _win_layer;}
			set {
				this.has_field.set_field(0, true);
				_win_layer = value;
			}
		}
		public bool HasWin_layer {
			get {return has_field.has_field(0);}
		}
		private long _swap_count;
		public long swap_count {
			get {return _swap_count;}
			set {
				this.has_field.set_field(1, true);
				_swap_count = value;
			}
		}
		public bool HasSwap_count {
			get {return has_field.has_field(1);}
		}

		/// <summary>
		/// Tag 2, and any tag other than 1 and 3, goes to read_unknow_data and is discarded.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ( -1 != (tag = this.deserialize.read_tag() )) {
				switch (tag) {
				case 1 :
					this.win_layer = this.deserialize.read_integer();
					break;
				case 3 :
					this.swap_count = this.deserialize.read_integer();
					break;
				default :
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes tag 1 and then tag 3, each only if its bit is set. An instance with only
		/// swap_count assigned writes tag 3 alone.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(this._win_layer, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(this._swap_count, 3);
			}
			return this.serialize.close ();
		}
	}

}
