/*
 * Defines client-to-server game messages on top of Sproto.SprotoTypeBase, each as an outer class
 * with nested request and response classes. Every outer class has the same fields and tag numbers
 * as its own request class. Each response carries an errno integer, an err_args string list at tag
 * 99 and, for some calls, award or carry data. A property setter marks a bit in the inherited
 * has_field set, encode writes only marked fields, and the byte-array constructor runs decode,
 * which assigns through those same setters. A field's has_field bit index and its tag number are
 * separate, so bit 0 can travel as tag 1 and bit 1 as tag 99.
 */
namespace GameSprotoType
{
	/// <summary>
	/// Outer buy_stall_item message: item_id sits at bit 0 and tag 0, and count at bit 1 and tag 1.
	/// The nested request uses the same layout, so a body encoded by one of the two classes decodes
	/// in the other.
	/// </summary>
	public class game_c2s_buy_stall_item : Sproto.SprotoTypeBase
	{
		/// <summary>
		/// Static and shared by every instance; both constructors pass it to the base class, so a
		/// change here affects every instance of this type.
		/// </summary>
		private static int max_field_count = 2;
		public game_c2s_buy_stall_item() : base (max_field_count)
		{
		}
		/// <summary>
		/// Decodes at once from buffer. Afterwards only the fields found in the bytes report true
		/// from their Has properties; the rest keep their defaults.
		/// </summary>
		public game_c2s_buy_stall_item(byte[] buffer) : base (max_field_count, buffer)
		{
			decode ();
		}
		string _item_id;
		public string item_id {
			get{ return this._item_id; }
			// Any assignment, null included, marks bit 0, and from then on encode writes the
			// string under tag 0.
			set { has_field.set_field (0, true); this._item_id = value; }
		}
		/// <summary>
		/// Needed to tell an absent item_id from a present one, because a never-set string reads
		/// back as null.
		/// </summary>
		public bool HasItem_id{
			get{ return has_field.has_field (0); }
		}

		long _count;
		/// <summary>
		/// An unset count reads as 0, the same as an explicit zero; only HasCount tells the two
		/// apart.
		/// </summary>
		public long count {
			get{ return this._count; }
			set { has_field.set_field (1, true); this._count = value; }
		}
		public bool HasCount{
			get{ return has_field.has_field (1); }
		}

		/// <summary>
		/// Loops until read_tag returns -1. Each known tag is assigned through its setter, so it is
		/// marked present and will be re-encoded. A repeated tag overwrites the earlier value. Any
		/// other tag goes to read_unknow_data, which consumes and drops it, so extra fields from a
		/// sender do not stop decoding.
		/// </summary>
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.item_id = deserialize.read_string ();
					break;
				case 1:
					this.count = deserialize.read_integer ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		/// <summary>
		/// Writes the marked fields between open and close, in bit order, each under its own tag,
		/// and returns whatever close returns. With no field set, nothing is written between open
		/// and close.
		/// </summary>
		public override int encode (Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_string (this.item_id, 0);
			}
			if (has_field.has_field (1)) {
				this.serialize.write_integer (this.count, 1);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Request body for the same call, with the same fields, bits and tags as the outer class:
		/// item_id at tag 0 and count at tag 1.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			static int max_field_count = 2;
			public request() : base(max_field_count)
			{
			}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			string _item_id;
			public string item_id {
				get{ return this._item_id; }
				set { has_field.set_field (0, true); this._item_id = value; }
			}
			public bool HasItem_id{
				get{ return has_field.has_field (0); }
			}

			long _count;
			public long count {
				get{ return this._count; }
				set { has_field.set_field (1, true); this._count = value; }
			}
			public bool HasCount{
				get{ return has_field.has_field (1); }
			}

			/// <summary>
			/// Matches tags 0 and 1, the same numbers encode below writes, so any change to a tag
			/// must be made in both methods.
			/// </summary>
			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.item_id = deserialize.read_string ();
						break;
					case 1:
						this.count = deserialize.read_integer ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_string (this.item_id, 0);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_integer (this.count, 1);
				}
				return this.serialize.close ();
			}
		}
		/// <summary>
		/// Reply for the buy call: errno at bit 0 and tag 0, and err_args at bit 1 but tag 99. On
		/// decode, every tag other than 0 and 99 is skipped.
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			static int max_field_count = 3;
			public response() : base(max_field_count)
			{
			}
			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			long _errno;
			/// <summary>
			/// An unset errno reads as 0, so callers that need to tell a missing code from a zero
			/// one must check HasErrno.
			/// </summary>
			public long errno {
				get{ return this._errno; }
				set { has_field.set_field (0, true); this._errno = value; }
			}
			public bool HasErrno{
				get{ return has_field.has_field (0); }
			}

			System.Collections.Generic.List<string> _err_args;
			/// <summary>
			/// Stores the list reference it is given. Setting it marks bit 1, and encode maps that
			/// bit to tag 99, not tag 1.
			/// </summary>
			public System.Collections.Generic.List<string> err_args {
				get{ return this._err_args; }
				set { has_field.set_field (1, true); this._err_args = value; }
			}
			public bool HasErr_args{
				get{ return has_field.has_field (1); }
			}

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.errno = deserialize.read_integer ();
						break;
					// err_args is read from tag 99, although its has_field bit is 1; this number
					// must match the 99 passed to write_string in encode.
					case 99:
						this.err_args = deserialize.read_string_list ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if (has_field.has_field (1)) {
					// Passing the list to write_string writes err_args as a string list under tag
					// 99, which read_string_list in decode reads back.
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Field-less message: decode drops every tag it meets, and encode writes nothing between open
	/// and close.
	/// </summary>
	public class game_c2s_cancel_player_title : Sproto.SprotoTypeBase
	{
		/// <summary>
		/// Zero is passed to the base class because this type declares no fields.
		/// </summary>
		private static int max_field_count = 0;
		public game_c2s_cancel_player_title() : base (max_field_count)
		{
		}
		public game_c2s_cancel_player_title(byte[] buffer) : base (max_field_count, buffer)
		{
			decode ();
		}
		protected override void decode ()
		{
			int tag = -1;
			// Every tag found is consumed by read_unknow_data, so a body that carries fields still
			// decodes, into an object with nothing set.
			while (-1 != (tag = deserialize.read_tag())) {
				deserialize.read_unknow_data ();
			}
		}
		public override int encode (Sproto.SprotoStream stream)
		{
			// With no fields, open followed straight by close produces the whole body.
			this.serialize.open (stream);
			return this.serialize.close ();
		}

		/// <summary>
		/// Request body for this call, just as empty as the outer class.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			static int max_field_count = 0;
			public request() : base(max_field_count)
			{
			}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					deserialize.read_unknow_data ();
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				return this.serialize.close ();
			}
		}
		/// <summary>
		/// Reply for cancelling a title. It has the same errno (tag 0) and err_args (tag 99) layout
		/// as the other two-field responses in this file.
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			static int max_field_count = 3;
			public response() : base(max_field_count)
			{
			}
			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			long _errno;
			public long errno {
				get{ return this._errno; }
				set { has_field.set_field (0, true); this._errno = value; }
			}
			public bool HasErrno{
				get{ return has_field.has_field (0); }
			}

			System.Collections.Generic.List<string> _err_args;
			public System.Collections.Generic.List<string> err_args {
				get{ return this._err_args; }
				set { has_field.set_field (1, true); this._err_args = value; }
			}
			public bool HasErr_args{
				get{ return has_field.has_field (1); }
			}

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.errno = deserialize.read_integer ();
						break;
					// Tag 99 matches the tag used by write_string for err_args in encode below.
					case 99:
						this.err_args = deserialize.read_string_list ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Another field-less message. Its decode and encode behave exactly like those of the
	/// cancel_player_title classes.
	/// </summary>
	public class game_c2s_cancel_queue : Sproto.SprotoTypeBase
	{
		private static int max_field_count = 0;
		public game_c2s_cancel_queue() : base (max_field_count)
		{
		}
		public game_c2s_cancel_queue(byte[] buffer) : base (max_field_count, buffer)
		{
			decode ();
		}
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				deserialize.read_unknow_data ();
			}
		}
		public override int encode (Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			return this.serialize.close ();
		}

		/// <summary>
		/// Empty request for cancelling the queue; any field in an incoming body is skipped.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			static int max_field_count = 0;
			public request() : base(max_field_count)
			{
			}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					deserialize.read_unknow_data ();
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				return this.serialize.close ();
			}
		}
		/// <summary>
		/// Reply for cancelling the queue, with errno at tag 0 and err_args at tag 99.
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			static int max_field_count = 3;
			public response() : base(max_field_count)
			{
			}
			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			long _errno;
			public long errno {
				get{ return this._errno; }
				set { has_field.set_field (0, true); this._errno = value; }
			}
			public bool HasErrno{
				get{ return has_field.has_field (0); }
			}

			System.Collections.Generic.List<string> _err_args;
			public System.Collections.Generic.List<string> err_args {
				get{ return this._err_args; }
				set { has_field.set_field (1, true); this._err_args = value; }
			}
			public bool HasErr_args{
				get{ return has_field.has_field (1); }
			}

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.errno = deserialize.read_integer ();
						break;
					case 99:
						this.err_args = deserialize.read_string_list ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Tags are offset from bits by one here: dst_role_uid is bit 0 but tag 1, and pos is bit 1 but
	/// tag 2. For example, setting only pos = 4 makes encode write one integer under tag 2. A body
	/// whose only entry is at tag 0 decodes to an object with neither field set, because tag 0
	/// falls to the default case.
	/// </summary>
	public class game_c2s_carry_buy_fill_goods : Sproto.SprotoTypeBase
	{
		private static int max_field_count = 3;
		public game_c2s_carry_buy_fill_goods() : base (max_field_count)
		{
		}
		public game_c2s_carry_buy_fill_goods(byte[] buffer) : base (max_field_count, buffer)
		{
			decode ();
		}
		string _dst_role_uid;
		/// <summary>
		/// A never-set dst_role_uid reads as null; HasDst_role_uid reports whether it was set or
		/// decoded.
		/// </summary>
		public string dst_role_uid {
			get{ return this._dst_role_uid; }
			set { has_field.set_field (0, true); this._dst_role_uid = value; }
		}
		public bool HasDst_role_uid{
			get{ return has_field.has_field (0); }
		}

		long _pos;
		public long pos {
			get{ return this._pos; }
			set { has_field.set_field (1, true); this._pos = value; }
		}
		public bool HasPos{
			get{ return has_field.has_field (1); }
		}

		/// <summary>
		/// Matches tags 1 and 2, not the bit numbers 0 and 1 that the setters mark.
		/// </summary>
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1:
					this.dst_role_uid = deserialize.read_string ();
					break;
				case 2:
					this.pos = deserialize.read_integer ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		/// <summary>
		/// Bit 0 goes out as tag 1 and bit 1 as tag 2, mirroring the cases in decode above.
		/// </summary>
		public override int encode (Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_string (this.dst_role_uid, 1);
			}
			if (has_field.has_field (1)) {
				this.serialize.write_integer (this.pos, 2);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Request body with the same offset layout as the outer class: dst_role_uid at tag 1 and
		/// pos at tag 2.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			static int max_field_count = 3;
			public request() : base(max_field_count)
			{
			}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			string _dst_role_uid;
			public string dst_role_uid {
				get{ return this._dst_role_uid; }
				set { has_field.set_field (0, true); this._dst_role_uid = value; }
			}
			public bool HasDst_role_uid{
				get{ return has_field.has_field (0); }
			}

			long _pos;
			public long pos {
				get{ return this._pos; }
				set { has_field.set_field (1, true); this._pos = value; }
			}
			public bool HasPos{
				get{ return has_field.has_field (1); }
			}

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 1:
						this.dst_role_uid = deserialize.read_string ();
						break;
					case 2:
						this.pos = deserialize.read_integer ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_string (this.dst_role_uid, 1);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_integer (this.pos, 2);
				}
				return this.serialize.close ();
			}
		}
		/// <summary>
		/// Reply with three fields: errno (bit 0, tag 0), award_list (bit 1, tag 2) and err_args
		/// (bit 2, tag 99). Tag 1 is not used, so a tag-1 entry in a body is skipped.
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			static int max_field_count = 5;
			public response() : base(max_field_count)
			{
			}
			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			long _errno;
			public long errno {
				get{ return this._errno; }
				set { has_field.set_field (0, true); this._errno = value; }
			}
			public bool HasErrno{
				get{ return has_field.has_field (0); }
			}

			System.Collections.Generic.List<award_info> _award_list;
			/// <summary>
			/// Holds the list reference as given. Setting it marks bit 1, which encode writes as
			/// tag 2.
			/// </summary>
			public System.Collections.Generic.List<award_info> award_list {
				get{ return this._award_list; }
				set { has_field.set_field (1, true); this._award_list = value; }
			}
			public bool HasAward_list{
				get{ return has_field.has_field (1); }
			}

			System.Collections.Generic.List<string> _err_args;
			public System.Collections.Generic.List<string> err_args {
				get{ return this._err_args; }
				set { has_field.set_field (2, true); this._err_args = value; }
			}
			public bool HasErr_args{
				get{ return has_field.has_field (2); }
			}

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.errno = deserialize.read_integer ();
						break;
					case 2:
						// read_obj_list builds a list of award_info objects from the tag-2 entry
						// and replaces any list read earlier.
						this.award_list = deserialize.read_obj_list<award_info>();
						break;
					case 99:
						this.err_args = deserialize.read_string_list ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if (has_field.has_field (1)) {
					// write_obj writes the award_info list under tag 2, the same tag that
					// read_obj_list reads in decode.
					this.serialize.write_obj<award_info>(this.award_list, 2);
				}
				if (has_field.has_field (2)) {
					// err_args uses bit 2 in this class, but it still goes out under tag 99.
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Completion message whose outer and request classes carry no fields; only the response has
	/// content.
	/// </summary>
	public class game_c2s_carry_complete : Sproto.SprotoTypeBase
	{
		private static int max_field_count = 0;
		public game_c2s_carry_complete() : base (max_field_count)
		{
		}
		public game_c2s_carry_complete(byte[] buffer) : base (max_field_count, buffer)
		{
			decode ();
		}
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				// Every incoming tag is dropped, so whatever the bytes hold, this object ends up
				// with no fields set.
				deserialize.read_unknow_data ();
			}
		}
		public override int encode (Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			return this.serialize.close ();
		}

		/// <summary>
		/// Empty request for completing a carry; encode writes no fields.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			static int max_field_count = 0;
			public request() : base(max_field_count)
			{
			}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					deserialize.read_unknow_data ();
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				return this.serialize.close ();
			}
		}
		/// <summary>
		/// Reply with the same three-field layout as the buy_fill_goods response: errno at tag 0,
		/// award_list at tag 2 and err_args at tag 99.
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			static int max_field_count = 5;
			public response() : base(max_field_count)
			{
			}
			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			long _errno;
			public long errno {
				get{ return this._errno; }
				set { has_field.set_field (0, true); this._errno = value; }
			}
			public bool HasErrno{
				get{ return has_field.has_field (0); }
			}

			System.Collections.Generic.List<award_info> _award_list;
			public System.Collections.Generic.List<award_info> award_list {
				get{ return this._award_list; }
				set { has_field.set_field (1, true); this._award_list = value; }
			}
			public bool HasAward_list{
				get{ return has_field.has_field (1); }
			}

			System.Collections.Generic.List<string> _err_args;
			public System.Collections.Generic.List<string> err_args {
				get{ return this._err_args; }
				set { has_field.set_field (2, true); this._err_args = value; }
			}
			public bool HasErr_args{
				get{ return has_field.has_field (2); }
			}

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.errno = deserialize.read_integer ();
						break;
					case 2:
						// Tag 2 holds the award list; tag 1 is not handled and falls through to
						// read_unknow_data.
						this.award_list = deserialize.read_obj_list<award_info>();
						break;
					case 99:
						this.err_args = deserialize.read_string_list ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if (has_field.has_field (1)) {
					// award_list is bit 1 but tag 2, matching case 2 in decode.
					this.serialize.write_obj<award_info>(this.award_list, 2);
				}
				if (has_field.has_field (2)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Adds a guid string to the buy_fill_goods layout: dst_role_uid is bit 0 at tag 1, pos is bit
	/// 1 at tag 2 and guid is bit 2 at tag 3. For example, setting dst_role_uid and guid but not
	/// pos makes encode write tags 1 and 3; decoding that body leaves HasPos false and pos at 0.
	/// </summary>
	public class game_c2s_carry_fill_goods : Sproto.SprotoTypeBase
	{
		private static int max_field_count = 4;
		public game_c2s_carry_fill_goods() : base (max_field_count)
		{
		}
		public game_c2s_carry_fill_goods(byte[] buffer) : base (max_field_count, buffer)
		{
			decode ();
		}
		string _dst_role_uid;
		public string dst_role_uid {
			get{ return this._dst_role_uid; }
			set { has_field.set_field (0, true); this._dst_role_uid = value; }
		}
		public bool HasDst_role_uid{
			get{ return has_field.has_field (0); }
		}

		long _pos;
		public long pos {
			get{ return this._pos; }
			set { has_field.set_field (1, true); this._pos = value; }
		}
		public bool HasPos{
			get{ return has_field.has_field (1); }
		}

		string _guid;
		/// <summary>
		/// A never-set guid reads as null; setting it marks bit 2, which encode writes under tag 3.
		/// </summary>
		public string guid {
			get{ return this._guid; }
			set { has_field.set_field (2, true); this._guid = value; }
		}
		public bool HasGuid{
			get{ return has_field.has_field (2); }
		}

		/// <summary>
		/// Matches tags 1 to 3, each one above its bit number. Tag 0 and any tag above 3 are
		/// skipped.
		/// </summary>
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1:
					this.dst_role_uid = deserialize.read_string ();
					break;
				case 2:
					this.pos = deserialize.read_integer ();
					break;
				case 3:
					this.guid = deserialize.read_string ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		/// <summary>
		/// Writes the three marked fields in bit order under tags 1, 2 and 3, in line with decode.
		/// </summary>
		public override int encode (Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_string (this.dst_role_uid, 1);
			}
			if (has_field.has_field (1)) {
				this.serialize.write_integer (this.pos, 2);
			}
			if (has_field.has_field (2)) {
				this.serialize.write_string (this.guid, 3);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Request body with the same dst_role_uid, pos and guid layout, at tags 1, 2 and 3.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			static int max_field_count = 4;
			public request() : base(max_field_count)
			{
			}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			string _dst_role_uid;
			public string dst_role_uid {
				get{ return this._dst_role_uid; }
				set { has_field.set_field (0, true); this._dst_role_uid = value; }
			}
			public bool HasDst_role_uid{
				get{ return has_field.has_field (0); }
			}

			long _pos;
			public long pos {
				get{ return this._pos; }
				set { has_field.set_field (1, true); this._pos = value; }
			}
			public bool HasPos{
				get{ return has_field.has_field (1); }
			}

			string _guid;
			public string guid {
				get{ return this._guid; }
				set { has_field.set_field (2, true); this._guid = value; }
			}
			public bool HasGuid{
				get{ return has_field.has_field (2); }
			}

			/// <summary>
			/// Kept in step with encode below: a tag renumbered in only one of the two methods
			/// would be silently skipped on the way back in.
			/// </summary>
			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 1:
						this.dst_role_uid = deserialize.read_string ();
						break;
					case 2:
						this.pos = deserialize.read_integer ();
						break;
					case 3:
						this.guid = deserialize.read_string ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_string (this.dst_role_uid, 1);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_integer (this.pos, 2);
				}
				if (has_field.has_field (2)) {
					this.serialize.write_string (this.guid, 3);
				}
				return this.serialize.close ();
			}
		}
		/// <summary>
		/// Reply for filling goods, carrying errno, an award_info list at tag 2 and err_args at tag
		/// 99.
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			static int max_field_count = 5;
			public response() : base(max_field_count)
			{
			}
			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			long _errno;
			public long errno {
				get{ return this._errno; }
				set { has_field.set_field (0, true); this._errno = value; }
			}
			public bool HasErrno{
				get{ return has_field.has_field (0); }
			}

			System.Collections.Generic.List<award_info> _award_list;
			public System.Collections.Generic.List<award_info> award_list {
				get{ return this._award_list; }
				set { has_field.set_field (1, true); this._award_list = value; }
			}
			public bool HasAward_list{
				get{ return has_field.has_field (1); }
			}

			System.Collections.Generic.List<string> _err_args;
			public System.Collections.Generic.List<string> err_args {
				get{ return this._err_args; }
				set { has_field.set_field (2, true); this._err_args = value; }
			}
			public bool HasErr_args{
				get{ return has_field.has_field (2); }
			}

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.errno = deserialize.read_integer ();
						break;
					case 2:
						// Replaces award_list with the list decoded at tag 2 and marks bit 1.
						this.award_list = deserialize.read_obj_list<award_info>();
						break;
					case 99:
						this.err_args = deserialize.read_string_list ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_obj<award_info>(this.award_list, 2);
				}
				if (has_field.has_field (2)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Help message with a single pos field at bit 0 but tag 1; a tag-0 entry is skipped on decode.
	/// </summary>
	public class game_c2s_carry_goods_help : Sproto.SprotoTypeBase
	{
		private static int max_field_count = 2;
		public game_c2s_carry_goods_help() : base (max_field_count)
		{
		}
		public game_c2s_carry_goods_help(byte[] buffer) : base (max_field_count, buffer)
		{
			decode ();
		}
		long _pos;
		public long pos {
			get{ return this._pos; }
			// Setting pos marks bit 0, and encode writes it as tag 1.
			set { has_field.set_field (0, true); this._pos = value; }
		}
		public bool HasPos{
			get{ return has_field.has_field (0); }
		}

		/// <summary>
		/// Only tag 1 is recognised; every other tag is consumed and dropped.
		/// </summary>
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1:
					this.pos = deserialize.read_integer ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		public override int encode (Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_integer (this.pos, 1);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Request body for the help call, with pos at tag 1 as in the outer class.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			static int max_field_count = 2;
			public request() : base(max_field_count)
			{
			}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			long _pos;
			public long pos {
				get{ return this._pos; }
				set { has_field.set_field (0, true); this._pos = value; }
			}
			public bool HasPos{
				get{ return has_field.has_field (0); }
			}

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 1:
						this.pos = deserialize.read_integer ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (this.pos, 1);
				}
				return this.serialize.close ();
			}
		}
		/// <summary>
		/// Reply for the help call, with only errno at tag 0 and err_args at tag 99.
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			static int max_field_count = 3;
			public response() : base(max_field_count)
			{
			}
			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			long _errno;
			public long errno {
				get{ return this._errno; }
				set { has_field.set_field (0, true); this._errno = value; }
			}
			public bool HasErrno{
				get{ return has_field.has_field (0); }
			}

			System.Collections.Generic.List<string> _err_args;
			public System.Collections.Generic.List<string> err_args {
				get{ return this._err_args; }
				set { has_field.set_field (1, true); this._err_args = value; }
			}
			public bool HasErr_args{
				get{ return has_field.has_field (1); }
			}

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.errno = deserialize.read_integer ();
						break;
					case 99:
						// err_args is decoded from tag 99, matching encode, even though its bit
						// index is 1.
						this.err_args = deserialize.read_string_list ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Carry query message: dst_role_uid is bit 0 and tag 0, and select_pos is bit 1 but tag 2. Tag
	/// 1 is not used here, so a tag-1 entry is skipped on decode.
	/// </summary>
	public class game_c2s_carry_info : Sproto.SprotoTypeBase
	{
		private static int max_field_count = 3;
		public game_c2s_carry_info() : base (max_field_count)
		{
		}
		public game_c2s_carry_info(byte[] buffer) : base (max_field_count, buffer)
		{
			decode ();
		}
		string _dst_role_uid;
		public string dst_role_uid {
			get{ return this._dst_role_uid; }
			set { has_field.set_field (0, true); this._dst_role_uid = value; }
		}
		public bool HasDst_role_uid{
			get{ return has_field.has_field (0); }
		}

		/// <summary>
		/// An unset select_pos reads as 0; HasSelect_pos tells it apart from an explicit position
		/// 0.
		/// </summary>
		long _select_pos;
		public long select_pos {
			get{ return this._select_pos; }
			set { has_field.set_field (1, true); this._select_pos = value; }
		}
		public bool HasSelect_pos{
			get{ return has_field.has_field (1); }
		}

		/// <summary>
		/// Matches tags 0 and 2; tag 1 and any other tag go to read_unknow_data.
		/// </summary>
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.dst_role_uid = deserialize.read_string ();
					break;
				case 2:
					this.select_pos = deserialize.read_integer ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		/// <summary>
		/// Bit 1 is written under tag 2, matching case 2 in decode, so select_pos makes the round
		/// trip.
		/// </summary>
		public override int encode (Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_string (this.dst_role_uid, 0);
			}
			if (has_field.has_field (1)) {
				this.serialize.write_integer (this.select_pos, 2);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Request body with dst_role_uid at tag 0 and select_pos at tag 2, as in the outer class.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			static int max_field_count = 3;
			public request() : base(max_field_count)
			{
			}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			string _dst_role_uid;
			public string dst_role_uid {
				get{ return this._dst_role_uid; }
				set { has_field.set_field (0, true); this._dst_role_uid = value; }
			}
			public bool HasDst_role_uid{
				get{ return has_field.has_field (0); }
			}

			long _select_pos;
			public long select_pos {
				get{ return this._select_pos; }
				set { has_field.set_field (1, true); this._select_pos = value; }
			}
			public bool HasSelect_pos{
				get{ return has_field.has_field (1); }
			}

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.dst_role_uid = deserialize.read_string ();
						break;
					case 2:
						this.select_pos = deserialize.read_integer ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_string (this.dst_role_uid, 0);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_integer (this.select_pos, 2);
				}
				return this.serialize.close ();
			}
		}
		/// <summary>
		/// Reply with four fields, using bits 0 to 3 in order: errno at tag 0, a nested carry_info
		/// at tag 1, select_pos at tag 2 and err_args at tag 99. Any other tag is skipped.
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			static int max_field_count = 5;
			public response() : base(max_field_count)
			{
			}
			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			long _errno;
			public long errno {
				get{ return this._errno; }
				set { has_field.set_field (0, true); this._errno = value; }
			}
			public bool HasErrno{
				get{ return has_field.has_field (0); }
			}

			carry_info _carry_info;
			/// <summary>
			/// Holds the carry_info object reference as given. Setting it marks bit 1, which encode
			/// writes under tag 1.
			/// </summary>
			public carry_info carry_info {
				get{ return this._carry_info; }
				set { has_field.set_field (1, true); this._carry_info = value; }
			}
			public bool HasCarry_info{
				get{ return has_field.has_field (1); }
			}

			long _select_pos;
			public long select_pos {
				get{ return this._select_pos; }
				set { has_field.set_field (2, true); this._select_pos = value; }
			}
			public bool HasSelect_pos{
				get{ return has_field.has_field (2); }
			}

			System.Collections.Generic.List<string> _err_args;
			public System.Collections.Generic.List<string> err_args {
				get{ return this._err_args; }
				set { has_field.set_field (3, true); this._err_args = value; }
			}
			public bool HasErr_args{
				get{ return has_field.has_field (3); }
			}

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.errno = deserialize.read_integer ();
						break;
					case 1:
						// read_obj decodes a nested carry_info message from the tag-1 entry and
						// replaces any object read before it.
						this.carry_info = deserialize.read_obj<carry_info>();
						break;
					case 2:
						// select_pos sits at tag 2 in both the request and this reply, although
						// its bit here is 2 rather than 1.
						this.select_pos = deserialize.read_integer ();
						break;
					case 99:
						this.err_args = deserialize.read_string_list ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if (has_field.has_field (1)) {
					// write_obj writes the nested carry_info under tag 1, and only when bit 1 is
					// set.
					this.serialize.write_obj (this.carry_info, 1);
				}
				if (has_field.has_field (2)) {
					this.serialize.write_integer (this.select_pos, 2);
				}
				// err_args is bit 3 in this class but still goes out under tag 99, like every
				// err_args in this file.
				if (has_field.has_field (3)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
}
