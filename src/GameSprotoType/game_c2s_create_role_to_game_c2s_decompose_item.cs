/*
 * Defines the wire messages for five client-to-game calls. Each call has an outer Sproto type plus
 * nested request and response types, and all of them derive from Sproto.SprotoTypeBase. Each type
 * keeps one private backing field per value and a presence table held by the base. A setter stores
 * its value and marks that field's slot, and encode writes only the marked slots, each under its
 * own wire tag. The byte-array constructor runs decode at once: it reads tags until read_tag
 * returns -1, routes known tags through the setters so presence is marked the same way, and skips
 * any other tag. Presence slots and wire tags are separate numbers and often differ, as err_args
 * shows: it uses slot 3 or 2 but tag 99.
 */
namespace GameSprotoType
{
    using System.Collections.Generic;
	using Sproto;

/// <summary>
/// Outer create_role type with the same three fields, slots and tags as its nested request, so for
/// equal values both issue the same serializer calls.
/// </summary>
public class game_c2s_create_role : Sproto.SprotoTypeBase {
	/// <summary>
	/// Sizes the presence table passed to the base. Only slots 0 to 2 are used here, so the count
	/// of 3 covers each of them.
	/// </summary>
	private static int max_field_count = 3;
	public game_c2s_create_role() : base(max_field_count) {}
	/// <summary>
	/// Decodes during construction, so once the object exists its Has* properties report which
	/// fields' tags were read from the buffer.
	/// </summary>
	public game_c2s_create_role(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}

	private string _player_name;
	private long _player_career;
	private long _player_sex;

	public string player_name {
		get { return _player_name; }
		// Marks the slot before storing, so assigning null still counts as present and encode will
		// pass that null to write_string.
		set { has_field.set_field (0, true); _player_name = value; }
	}
	public bool HasPlayer_name { get { return has_field.has_field(0); } }
	public long player_career {
		get { return _player_career; }
		set { has_field.set_field (1, true); _player_career = value; }
	}
	public bool HasPlayer_career { get { return has_field.has_field(1); } }
	/// <summary>
	/// Zero is a real value here. Setting player_sex = 0 marks slot 2, so encode writes tag 2
	/// carrying 0. Never setting it leaves tag 2 out of the payload entirely.
	/// </summary>
	public long player_sex {
		get { return _player_sex; }
		set { has_field.set_field (2, true); _player_sex = value; }
	}
	public bool HasPlayer_sex { get { return has_field.has_field(2); } }

	/// <summary>
	/// Reads tags until read_tag yields -1. Each known tag is read with the reader matching its
	/// type and assigned through the property, which also sets the presence slot. If a tag repeats,
	/// the later value replaces the earlier one.
	/// </summary>
	protected override void decode () {
		int tagid = -1;
		while (-1 != (tagid = deserialize.read_tag())) {
			switch (tagid) {
			case 0 /*player_name */:
				player_name = deserialize.read_string();
				break;
			case 1 /*player_career */:
				player_career = deserialize.read_integer();
				break;
			case 2 /*player_sex */:
				player_sex = deserialize.read_integer();
				break;
			// Any tag not listed, such as a field added later on the other side, is passed to
			// read_unknow_data so the loop can move on to the next tag instead of stopping.
			default:
				deserialize.read_unknow_data ();
				break;
			}
		}
	}

	/// <summary>
	/// Opens the serializer on the caller's stream and writes each present field in tag order 0, 1,
	/// 2. It returns whatever close reports. With nothing set, only open and close run.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		if (has_field.has_field(0)) {
			serialize.write_string (player_name, 0 /*player_name */);
		}
		if (has_field.has_field(1)) {
			serialize.write_integer (player_career, 1 /*player_career */);
		}
		if (has_field.has_field(2)) {
			serialize.write_integer (player_sex, 2 /*player_sex */);
		}
		return serialize.close ();
	}

	/// <summary>
	/// Nested request type that repeats the outer create_role layout field for field: player_name
	/// tag 0, player_career tag 1, player_sex tag 2.
	/// </summary>
	public class request : Sproto.SprotoTypeBase {
		private static int max_field_count = 3;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

		private string _player_name;
		private long _player_career;
		private long _player_sex;

		public string player_name {
			get { return _player_name; }
			set { has_field.set_field (0, true); _player_name = value; }
		}
		public bool HasPlayer_name { get { return has_field.has_field(0); } }
		public long player_career {
			get { return _player_career; }
			set { has_field.set_field (1, true); _player_career = value; }
		}
		public bool HasPlayer_career { get { return has_field.has_field(1); } }
		public long player_sex {
			get { return _player_sex; }
			set { has_field.set_field (2, true); _player_sex = value; }
		}
		public bool HasPlayer_sex { get { return has_field.has_field(2); } }

		protected override void decode () {
			int tagid = -1;
			// The same decode loop as the outer type. Tag numbers in the case labels are the wire
			// tags and happen to equal the slots here.
			while (-1 != (tagid = deserialize.read_tag())) {
				switch (tagid) {
				case 0 /*player_name */:
					player_name = deserialize.read_string();
					break;
				case 1 /*player_career */:
					player_career = deserialize.read_integer();
					break;
				case 2 /*player_sex */:
					player_sex = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Writes only fields whose slots are marked. A freshly constructed request with no setters
		/// called encodes no fields.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_string (player_name, 0 /*player_name */);
			}
			if (has_field.has_field(1)) {
				serialize.write_integer (player_career, 1 /*player_career */);
			}
			if (has_field.has_field(2)) {
				serialize.write_integer (player_sex, 2 /*player_sex */);
			}
			return serialize.close ();
		}
	}
	/// <summary>
	/// Create-role response with this layout: errno in slot 0 and tag 0, role_uid in slot 1 and tag
	/// 1, is_first_enter in slot 2 and tag 2, err_args in slot 3 and tag 99. The count of 5 is
	/// larger than the four slots used.
	/// </summary>
	public class response : Sproto.SprotoTypeBase {
		private static int max_field_count = 5;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

		private long _errno;
		private string _role_uid;
		/// <summary>
		/// A bool backing field cannot show absence by itself, so a false value may be either
		/// unsent or sent as false. HasIs_first_enter is what tells the two apart.
		/// </summary>
		private bool _is_first_enter;
		private List<string> _err_args;

		public long errno {
			get { return _errno; }
			set { has_field.set_field (0, true); _errno = value; }
		}
		public bool HasErrno { get { return has_field.has_field(0); } }
		public string role_uid {
			get { return _role_uid; }
			set { has_field.set_field (1, true); _role_uid = value; }
		}
		public bool HasRole_uid { get { return has_field.has_field(1); } }
		public bool is_first_enter {
			get { return _is_first_enter; }
			set { has_field.set_field (2, true); _is_first_enter = value; }
		}
		public bool HasIs_first_enter { get { return has_field.has_field(2); } }
		/// <summary>
		/// The list is kept by reference. Items added to it after assignment are still written by
		/// encode, because presence was marked at assignment time.
		/// </summary>
		public List<string> err_args {
			get { return _err_args; }
			set { has_field.set_field (3, true); _err_args = value; }
		}
		public bool HasErr_args { get { return has_field.has_field(3); } }

		protected override void decode () {
			int tagid = -1;
			while (-1 != (tagid = deserialize.read_tag())) {
				switch (tagid) {
				case 0 /*errno */:
					errno = deserialize.read_integer();
					break;
				case 1 /*role_uid */:
					role_uid = deserialize.read_string();
					break;
				case 2 /*is_first_enter */:
					is_first_enter = deserialize.read_boolean();
					break;
				// The case label is tag 99, not the slot number 3. Decode matches on wire tags,
				// while the setter underneath marks slot 3.
				case 99 /*err_args */:
					err_args = deserialize.read_string_list();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Writes errno, role_uid and is_first_enter under tags 0, 1 and 2, then err_args under tag
		/// 99, each only when its slot is marked.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_integer (errno, 0 /*errno */);
			}
			if (has_field.has_field(1)) {
				serialize.write_string (role_uid, 1 /*role_uid */);
			}
			if (has_field.has_field(2)) {
				serialize.write_boolean (is_first_enter, 2 /*is_first_enter */);
			}
			if (has_field.has_field(3)) {
				// Checks slot 3 but writes tag 99. The List<string> overload of write_string sends
				// the whole list as one field.
				serialize.write_string (err_args, 99 /*err_args */);
			}
			return serialize.close ();
		}
	}

}

/// <summary>
/// Talk-group creation message. group_name and notify occupy presence slots 0 and 1 but travel as
/// wire tags 2 and 3, so tags 0 and 1 never appear in its payload.
/// </summary>
public class game_c2s_create_talk_group : Sproto.SprotoTypeBase {
	/// <summary>
	/// The count of 3 leaves room beyond the two slots, 0 and 1, that this type actually uses.
	/// </summary>
	private static int max_field_count = 3;
	public game_c2s_create_talk_group() : base(max_field_count) {}
	public game_c2s_create_talk_group(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}

	private string _group_name;
	private string _notify;

	public string group_name {
		get { return _group_name; }
		set { has_field.set_field (0, true); _group_name = value; }
	}
	public bool HasGroup_name { get { return has_field.has_field(0); } }
	public string notify {
		get { return _notify; }
		set { has_field.set_field (1, true); _notify = value; }
	}
	public bool HasNotify { get { return has_field.has_field(1); } }

	protected override void decode () {
		int tagid = -1;
		while (-1 != (tagid = deserialize.read_tag())) {
			switch (tagid) {
			// Incoming tag 2 fills slot 0 through the group_name setter, and tag 3 fills slot 1
			// through notify.
			case 2 /*group_name */:
				group_name = deserialize.read_string();
				break;
			case 3 /*notify */:
				notify = deserialize.read_string();
				break;
			// Incoming tags 0 and 1 have no case here, so they are skipped like any unknown tag.
			default:
				deserialize.read_unknow_data ();
				break;
			}
		}
	}

	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		// Checks slot 0 yet writes tag 2. The slot used here and the tag in decode's case label
		// must change together, or a round trip loses the field.
		if (has_field.has_field(0)) {
			serialize.write_string (group_name, 2 /*group_name */);
		}
		if (has_field.has_field(1)) {
			serialize.write_string (notify, 3 /*notify */);
		}
		return serialize.close ();
	}

	/// <summary>
	/// Nested request that repeats the outer talk-group layout, with slots 0 and 1 mapped to tags 2
	/// and 3.
	/// </summary>
	public class request : Sproto.SprotoTypeBase {
		private static int max_field_count = 3;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

		private string _group_name;
		private string _notify;

		public string group_name {
			get { return _group_name; }
			set { has_field.set_field (0, true); _group_name = value; }
		}
		public bool HasGroup_name { get { return has_field.has_field(0); } }
		public string notify {
			get { return _notify; }
			set { has_field.set_field (1, true); _notify = value; }
		}
		public bool HasNotify { get { return has_field.has_field(1); } }

		protected override void decode () {
			int tagid = -1;
			while (-1 != (tagid = deserialize.read_tag())) {
				switch (tagid) {
				case 2 /*group_name */:
					group_name = deserialize.read_string();
					break;
				case 3 /*notify */:
					notify = deserialize.read_string();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Example: with only notify set, slot 1 is marked, so only tag 3 is written and group_name
		/// is omitted.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_string (group_name, 2 /*group_name */);
			}
			if (has_field.has_field(1)) {
				serialize.write_string (notify, 3 /*notify */);
			}
			return serialize.close ();
		}
	}
	/// <summary>
	/// Talk-group response. errno uses slot 0 and tag 0, group_info uses slot 1 and tag 1, and
	/// err_args uses slot 2 and tag 99.
	/// </summary>
	public class response : Sproto.SprotoTypeBase {
		private static int max_field_count = 4;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

		private long _errno;
		/// <summary>
		/// A nested structured value. It is read and written as one embedded object rather than as
		/// a scalar.
		/// </summary>
		private talk_group_info _group_info;
		private List<string> _err_args;

		public long errno {
			get { return _errno; }
			set { has_field.set_field (0, true); _errno = value; }
		}
		public bool HasErrno { get { return has_field.has_field(0); } }
		public talk_group_info group_info {
			get { return _group_info; }
			set { has_field.set_field (1, true); _group_info = value; }
		}
		public bool HasGroup_info { get { return has_field.has_field(1); } }
		public List<string> err_args {
			get { return _err_args; }
			set { has_field.set_field (2, true); _err_args = value; }
		}
		public bool HasErr_args { get { return has_field.has_field(2); } }

		protected override void decode () {
			int tagid = -1;
			while (-1 != (tagid = deserialize.read_tag())) {
				switch (tagid) {
				case 0 /*errno */:
					errno = deserialize.read_integer();
					break;
				case 1 /*group_info */:
					// read_obj<talk_group_info> produces the embedded value, and assigning it
					// through the property marks slot 1.
					this.group_info = deserialize.read_obj<talk_group_info>();
					break;
				case 99 /*err_args */:
					err_args = deserialize.read_string_list();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_integer (errno, 0 /*errno */);
			}
			if (has_field.has_field(1)) {
				// The whole nested group_info goes out as a single field under tag 1, only when
				// slot 1 is marked.
				serialize.write_obj (this.group_info, 1 /*group_info */);
			}
			if (has_field.has_field(2)) {
				serialize.write_string (err_args, 99 /*err_args */);
			}
			return serialize.close ();
		}
	}

}

/// <summary>
/// Group-leader application handling message. deal_uid uses slot and tag 0, and deal_type uses slot
/// and tag 1. The count of 2 equals the number of slots used.
/// </summary>
public class game_c2s_deal_group_leader_apply : Sproto.SprotoTypeBase {
	private static int max_field_count = 2;
	public game_c2s_deal_group_leader_apply() : base(max_field_count) {}
	public game_c2s_deal_group_leader_apply(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}

	private string _deal_uid;
	private long _deal_type;

	public string deal_uid {
		get { return _deal_uid; }
		set { has_field.set_field (0, true); _deal_uid = value; }
	}
	public bool HasDeal_uid { get { return has_field.has_field(0); } }
	public long deal_type {
		get { return _deal_type; }
		// As with other integer fields, a deal_type of 0 set explicitly is still marked and
		// encoded.
		set { has_field.set_field (1, true); _deal_type = value; }
	}
	public bool HasDeal_type { get { return has_field.has_field(1); } }

	protected override void decode () {
		int tagid = -1;
		// Reads deal_uid as a string and deal_type as an integer. Any other tag is consumed by
		// read_unknow_data.
		while (-1 != (tagid = deserialize.read_tag())) {
			switch (tagid) {
			case 0 /*deal_uid */:
				deal_uid = deserialize.read_string();
				break;
			case 1 /*deal_type */:
				deal_type = deserialize.read_integer();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
		}
	}

	/// <summary>
	/// Writes deal_uid under tag 0 and deal_type under tag 1, each only if its slot is marked.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		if (has_field.has_field(0)) {
			serialize.write_string (deal_uid, 0 /*deal_uid */);
		}
		if (has_field.has_field(1)) {
			serialize.write_integer (deal_type, 1 /*deal_type */);
		}
		return serialize.close ();
	}

	/// <summary>
	/// Nested request repeating the outer layout: deal_uid at tag 0 and deal_type at tag 1.
	/// </summary>
	public class request : Sproto.SprotoTypeBase {
		private static int max_field_count = 2;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

		private string _deal_uid;
		private long _deal_type;

		public string deal_uid {
			get { return _deal_uid; }
			set { has_field.set_field (0, true); _deal_uid = value; }
		}
		public bool HasDeal_uid { get { return has_field.has_field(0); } }
		public long deal_type {
			get { return _deal_type; }
			set { has_field.set_field (1, true); _deal_type = value; }
		}
		public bool HasDeal_type { get { return has_field.has_field(1); } }

		protected override void decode () {
			int tagid = -1;
			while (-1 != (tagid = deserialize.read_tag())) {
				switch (tagid) {
				case 0 /*deal_uid */:
					deal_uid = deserialize.read_string();
					break;
				case 1 /*deal_type */:
					deal_type = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_string (deal_uid, 0 /*deal_uid */);
			}
			if (has_field.has_field(1)) {
				serialize.write_integer (deal_type, 1 /*deal_type */);
			}
			return serialize.close ();
		}
	}
	/// <summary>
	/// Response with errno at tag 0, a deal_type of its own at tag 1, and err_args at slot 2 but
	/// tag 99.
	/// </summary>
	public class response : Sproto.SprotoTypeBase {
		private static int max_field_count = 4;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

		private long _errno;
		private long _deal_type;
		private List<string> _err_args;

		public long errno {
			get { return _errno; }
			set { has_field.set_field (0, true); _errno = value; }
		}
		public bool HasErrno { get { return has_field.has_field(0); } }
		public long deal_type {
			get { return _deal_type; }
			set { has_field.set_field (1, true); _deal_type = value; }
		}
		public bool HasDeal_type { get { return has_field.has_field(1); } }
		public List<string> err_args {
			get { return _err_args; }
			set { has_field.set_field (2, true); _err_args = value; }
		}
		public bool HasErr_args { get { return has_field.has_field(2); } }

		protected override void decode () {
			int tagid = -1;
			while (-1 != (tagid = deserialize.read_tag())) {
				switch (tagid) {
				case 0 /*errno */:
					errno = deserialize.read_integer();
					break;
				case 1 /*deal_type */:
					deal_type = deserialize.read_integer();
					break;
				// Tag 99 feeds slot 2 here, whereas in the create-role response the same tag feeds
				// slot 3. Slot numbers are local to each type.
				case 99 /*err_args */:
					err_args = deserialize.read_string_list();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Writes tags 0, 1 and 99 in that order, each gated by slots 0, 1 and 2.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_integer (errno, 0 /*errno */);
			}
			if (has_field.has_field(1)) {
				serialize.write_integer (deal_type, 1 /*deal_type */);
			}
			if (has_field.has_field(2)) {
				serialize.write_string (err_args, 99 /*err_args */);
			}
			return serialize.close ();
		}
	}

}

/// <summary>
/// League application handling message. apply_uid uses slot and tag 0, and opreate_type uses slot
/// and tag 1.
/// </summary>
public class game_c2s_deal_league_apply : Sproto.SprotoTypeBase {
	private static int max_field_count = 2;
	public game_c2s_deal_league_apply() : base(max_field_count) {}
	public game_c2s_deal_league_apply(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}

	private string _apply_uid;
	private long _opreate_type;

	public string apply_uid {
		get { return _apply_uid; }
		set { has_field.set_field (0, true); _apply_uid = value; }
	}
	public bool HasApply_uid { get { return has_field.has_field(0); } }
	public long opreate_type {
		get { return _opreate_type; }
		set { has_field.set_field (1, true); _opreate_type = value; }
	}
	public bool HasOpreate_type { get { return has_field.has_field(1); } }

	/// <summary>
	/// Reads the string at tag 0 and the integer at tag 1, and skips anything else.
	/// </summary>
	protected override void decode () {
		int tagid = -1;
		while (-1 != (tagid = deserialize.read_tag())) {
			switch (tagid) {
			case 0 /*apply_uid */:
				apply_uid = deserialize.read_string();
				break;
			case 1 /*opreate_type */:
				opreate_type = deserialize.read_integer();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
		}
	}

	/// <summary>
	/// Emits only the marked fields. If opreate_type alone was set, the output holds tag 1 only.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		if (has_field.has_field(0)) {
			serialize.write_string (apply_uid, 0 /*apply_uid */);
		}
		if (has_field.has_field(1)) {
			serialize.write_integer (opreate_type, 1 /*opreate_type */);
		}
		return serialize.close ();
	}

	/// <summary>
	/// Nested request with the same two fields, slots and tags as the outer league-application
	/// type.
	/// </summary>
	public class request : Sproto.SprotoTypeBase {
		private static int max_field_count = 2;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

		private string _apply_uid;
		private long _opreate_type;

		public string apply_uid {
			get { return _apply_uid; }
			set { has_field.set_field (0, true); _apply_uid = value; }
		}
		public bool HasApply_uid { get { return has_field.has_field(0); } }
		public long opreate_type {
			get { return _opreate_type; }
			set { has_field.set_field (1, true); _opreate_type = value; }
		}
		public bool HasOpreate_type { get { return has_field.has_field(1); } }

		protected override void decode () {
			int tagid = -1;
			while (-1 != (tagid = deserialize.read_tag())) {
				switch (tagid) {
				case 0 /*apply_uid */:
					apply_uid = deserialize.read_string();
					break;
				case 1 /*opreate_type */:
					opreate_type = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_string (apply_uid, 0 /*apply_uid */);
			}
			if (has_field.has_field(1)) {
				serialize.write_integer (opreate_type, 1 /*opreate_type */);
			}
			return serialize.close ();
		}
	}
	/// <summary>
	/// Response holding errno at tag 0, apply_uid at tag 1, apply_name at tag 2 and err_args at tag
	/// 99. The four slots, 0 to 3, fit within the count of 5.
	/// </summary>
	public class response : Sproto.SprotoTypeBase {
		private static int max_field_count = 5;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

		private long _errno;
		private string _apply_uid;
		private string _apply_name;
		private List<string> _err_args;

		public long errno {
			get { return _errno; }
			set { has_field.set_field (0, true); _errno = value; }
		}
		public bool HasErrno { get { return has_field.has_field(0); } }
		public string apply_uid {
			get { return _apply_uid; }
			set { has_field.set_field (1, true); _apply_uid = value; }
		}
		public bool HasApply_uid { get { return has_field.has_field(1); } }
		public string apply_name {
			get { return _apply_name; }
			set { has_field.set_field (2, true); _apply_name = value; }
		}
		public bool HasApply_name { get { return has_field.has_field(2); } }
		public List<string> err_args {
			get { return _err_args; }
			set { has_field.set_field (3, true); _err_args = value; }
		}
		public bool HasErr_args { get { return has_field.has_field(3); } }

		/// <summary>
		/// Maps each wire tag to its setter. Tag 99 lands in slot 3, and any tag from 3 to 98 goes
		/// to the default branch.
		/// </summary>
		protected override void decode () {
			int tagid = -1;
			while (-1 != (tagid = deserialize.read_tag())) {
				switch (tagid) {
				case 0 /*errno */:
					errno = deserialize.read_integer();
					break;
				case 1 /*apply_uid */:
					apply_uid = deserialize.read_string();
					break;
				case 2 /*apply_name */:
					apply_name = deserialize.read_string();
					break;
				case 99 /*err_args */:
					err_args = deserialize.read_string_list();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Writes the four fields in ascending tag order, skipping any whose slot is unmarked.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_integer (errno, 0 /*errno */);
			}
			if (has_field.has_field(1)) {
				serialize.write_string (apply_uid, 1 /*apply_uid */);
			}
			if (has_field.has_field(2)) {
				serialize.write_string (apply_name, 2 /*apply_name */);
			}
			if (has_field.has_field(3)) {
				serialize.write_string (err_args, 99 /*err_args */);
			}
			return serialize.close ();
		}
	}

}

/// <summary>
/// League invitation handling message with three fields, each using matching slot and tag:
/// league_uid 0, invite_uid 1, opreate_type 2.
/// </summary>
public class game_c2s_deal_league_invite : Sproto.SprotoTypeBase {
	private static int max_field_count = 3;
	public game_c2s_deal_league_invite() : base(max_field_count) {}
	public game_c2s_deal_league_invite(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}

	private string _league_uid;
	private string _invite_uid;
	private long _opreate_type;

	public string league_uid {
		get { return _league_uid; }
		set { has_field.set_field (0, true); _league_uid = value; }
	}
	public bool HasLeague_uid { get { return has_field.has_field(0); } }
	public string invite_uid {
		get { return _invite_uid; }
		set { has_field.set_field (1, true); _invite_uid = value; }
	}
	public bool HasInvite_uid { get { return has_field.has_field(1); } }
	public long opreate_type {
		get { return _opreate_type; }
		set { has_field.set_field (2, true); _opreate_type = value; }
	}
	public bool HasOpreate_type { get { return has_field.has_field(2); } }

	/// <summary>
	/// Reads the two strings and one integer by tag. The setters mark slots 0, 1 and 2 as each tag
	/// arrives.
	/// </summary>
	protected override void decode () {
		int tagid = -1;
		while (-1 != (tagid = deserialize.read_tag())) {
			switch (tagid) {
			case 0 /*league_uid */:
				league_uid = deserialize.read_string();
				break;
			case 1 /*invite_uid */:
				invite_uid = deserialize.read_string();
				break;
			case 2 /*opreate_type */:
				opreate_type = deserialize.read_integer();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
		}
	}

	/// <summary>
	/// Writes league_uid, invite_uid and opreate_type under tags 0, 1 and 2 when their slots are
	/// marked.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		if (has_field.has_field(0)) {
			serialize.write_string (league_uid, 0 /*league_uid */);
		}
		if (has_field.has_field(1)) {
			serialize.write_string (invite_uid, 1 /*invite_uid */);
		}
		if (has_field.has_field(2)) {
			serialize.write_integer (opreate_type, 2 /*opreate_type */);
		}
		return serialize.close ();
	}

	/// <summary>
	/// Nested request mirroring the outer league-invitation layout field for field.
	/// </summary>
	public class request : Sproto.SprotoTypeBase {
		private static int max_field_count = 3;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

		private string _league_uid;
		private string _invite_uid;
		private long _opreate_type;

		public string league_uid {
			get { return _league_uid; }
			set { has_field.set_field (0, true); _league_uid = value; }
		}
		public bool HasLeague_uid { get { return has_field.has_field(0); } }
		public string invite_uid {
			get { return _invite_uid; }
			set { has_field.set_field (1, true); _invite_uid = value; }
		}
		public bool HasInvite_uid { get { return has_field.has_field(1); } }
		public long opreate_type {
			get { return _opreate_type; }
			set { has_field.set_field (2, true); _opreate_type = value; }
		}
		public bool HasOpreate_type { get { return has_field.has_field(2); } }

		protected override void decode () {
			int tagid = -1;
			while (-1 != (tagid = deserialize.read_tag())) {
				switch (tagid) {
				case 0 /*league_uid */:
					league_uid = deserialize.read_string();
					break;
				case 1 /*invite_uid */:
					invite_uid = deserialize.read_string();
					break;
				case 2 /*opreate_type */:
					opreate_type = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_string (league_uid, 0 /*league_uid */);
			}
			if (has_field.has_field(1)) {
				serialize.write_string (invite_uid, 1 /*invite_uid */);
			}
			if (has_field.has_field(2)) {
				serialize.write_integer (opreate_type, 2 /*opreate_type */);
			}
			return serialize.close ();
		}
	}
	/// <summary>
	/// Response holding only errno and err_args. err_args sits in slot 1 but is sent as tag 99.
	/// </summary>
	public class response : Sproto.SprotoTypeBase {
		private static int max_field_count = 3;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

		private long _errno;
		private List<string> _err_args;

		public long errno {
			get { return _errno; }
			set { has_field.set_field (0, true); _errno = value; }
		}
		public bool HasErrno { get { return has_field.has_field(0); } }
		public List<string> err_args {
			get { return _err_args; }
			set { has_field.set_field (1, true); _err_args = value; }
		}
		public bool HasErr_args { get { return has_field.has_field(1); } }

		protected override void decode () {
			int tagid = -1;
			while (-1 != (tagid = deserialize.read_tag())) {
				switch (tagid) {
				case 0 /*errno */:
					errno = deserialize.read_integer();
					break;
				// Tag 99 fills slot 1 through the err_args setter. Tags 1 to 98 are skipped by the
				// default branch.
				case 99 /*err_args */:
					err_args = deserialize.read_string_list();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Writes errno under tag 0 and err_args under tag 99. Slot 1 is what gates the tag-99
		/// write.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_integer (errno, 0 /*errno */);
			}
			if (has_field.has_field(1)) {
				serialize.write_string (err_args, 99 /*err_args */);
			}
			return serialize.close ();
		}
	}

}

/// <summary>
/// Item decomposition message. package_type uses slot 0 but tag 1, and item_guid_list uses slot 1
/// but tag 2, so tag 0 is never used.
/// </summary>
public class game_c2s_decompose_item : Sproto.SprotoTypeBase {
	private static int max_field_count = 3;
	public game_c2s_decompose_item() : base(max_field_count) {}
	public game_c2s_decompose_item(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}

	private long _package_type;
	private List<string> _item_guid_list;

	public long package_type {
		get { return _package_type; }
		set { has_field.set_field (0, true); _package_type = value; }
	}
	public bool HasPackage_type { get { return has_field.has_field(0); } }
	/// <summary>
	/// A list of item identifiers sent as a single string-list field.
	/// </summary>
	public List<string> item_guid_list {
		get { return _item_guid_list; }
		set { has_field.set_field (1, true); _item_guid_list = value; }
	}
	public bool HasItem_guid_list { get { return has_field.has_field(1); } }

	protected override void decode () {
		int tagid = -1;
		while (-1 != (tagid = deserialize.read_tag())) {
			switch (tagid) {
			// Wire tag 1 feeds slot 0. An incoming tag 0 is not listed and is skipped.
			case 1 /*package_type */:
				package_type = deserialize.read_integer();
				break;
			case 2 /*item_guid_list */:
				item_guid_list = deserialize.read_string_list();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
		}
	}

	/// <summary>
	/// Example: with both fields set, slot 0 is written as tag 1 and slot 1 as tag 2, in that
	/// order.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		if (has_field.has_field(0)) {
			serialize.write_integer (package_type, 1 /*package_type */);
		}
		if (has_field.has_field(1)) {
			// The List<string> overload of write_string sends all of item_guid_list as one tagged
			// field.
			serialize.write_string (item_guid_list, 2 /*item_guid_list */);
		}
		return serialize.close ();
	}

	/// <summary>
	/// Nested request repeating the outer layout, with slots 0 and 1 mapped to tags 1 and 2.
	/// </summary>
	public class request : Sproto.SprotoTypeBase {
		private static int max_field_count = 3;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

		private long _package_type;
		private List<string> _item_guid_list;

		public long package_type {
			get { return _package_type; }
			set { has_field.set_field (0, true); _package_type = value; }
		}
		public bool HasPackage_type { get { return has_field.has_field(0); } }
		public List<string> item_guid_list {
			get { return _item_guid_list; }
			set { has_field.set_field (1, true); _item_guid_list = value; }
		}
		public bool HasItem_guid_list { get { return has_field.has_field(1); } }

		/// <summary>
		/// Same tag-to-setter mapping as the outer decompose type: tag 1 gives the integer, tag 2
		/// gives the string list.
		/// </summary>
		protected override void decode () {
			int tagid = -1;
			while (-1 != (tagid = deserialize.read_tag())) {
				switch (tagid) {
				case 1 /*package_type */:
					package_type = deserialize.read_integer();
					break;
				case 2 /*item_guid_list */:
					item_guid_list = deserialize.read_string_list();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_integer (package_type, 1 /*package_type */);
			}
			if (has_field.has_field(1)) {
				serialize.write_string (item_guid_list, 2 /*item_guid_list */);
			}
			return serialize.close ();
		}
	}
	/// <summary>
	/// Decomposition response. errno uses slot 0 and tag 0, item_list uses slot 1 but tag 2, and
	/// err_args uses slot 2 but tag 99. Tag 1 is unused.
	/// </summary>
	public class response : Sproto.SprotoTypeBase {
		private static int max_field_count = 5;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

		private long _errno;
		/// <summary>
		/// A list of structured get_item values. It is decoded with read_obj_list and written with
		/// the object-list overload of write_obj.
		/// </summary>
		private List<get_item> _item_list;
		private List<string> _err_args;

		public long errno {
			get { return _errno; }
			set { has_field.set_field (0, true); _errno = value; }
		}
		public bool HasErrno { get { return has_field.has_field(0); } }
		public List<get_item> item_list {
			get { return _item_list; }
			set { has_field.set_field (1, true); _item_list = value; }
		}
		public bool HasItem_list { get { return has_field.has_field(1); } }
		public List<string> err_args {
			get { return _err_args; }
			set { has_field.set_field (2, true); _err_args = value; }
		}
		public bool HasErr_args { get { return has_field.has_field(2); } }

		protected override void decode () {
			int tagid = -1;
			while (-1 != (tagid = deserialize.read_tag())) {
				switch (tagid) {
				case 0 /*errno */:
					errno = deserialize.read_integer();
					break;
				// Matches tag 2, not 1. An incoming tag 1 falls to the default branch and is
				// skipped.
				case 2 /*item_list */:
					// read_obj_list<get_item> returns the whole decoded list, and the setter marks
					// slot 1.
					item_list = deserialize.read_obj_list<get_item>();
					break;
				case 99 /*err_args */:
					err_args = deserialize.read_string_list();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			if (has_field.has_field(0)) {
				serialize.write_integer (errno, 0 /*errno */);
			}
			if (has_field.has_field(1)) {
				// Slot 1 gates this write, and the whole item_list is written under tag 2.
				serialize.write_obj (item_list, 2 /*item_list */);
			}
			if (has_field.has_field(2)) {
				serialize.write_string (err_args, 99 /*err_args */);
			}
			// Returns what close reports after the three optional fields have been written.
			return serialize.close ();
		}
	}

}
}
