/*
 * Defines request and response messages in the Sproto format for talisman actions (appraise,
 * decompose, drop, recoin, up) and talk group actions (dismiss, insert, list). Each outer class
 * and its nested request carry the same fields, and most outer classes also nest a response
 * carrying errno, err_args and sometimes a payload. Every property setter marks its presence bit
 * in has_field before storing the value. encode writes only the fields whose bit is set, each
 * under its wire tag. The byte-array constructors call decode, which reads tags until read_tag
 * returns -1 and routes every known value back through the setters, so decoded fields also report
 * as present.
 */
using Sproto;
using System.Collections.Generic;

namespace GameSprotoType
{
	/// <summary>
	/// Holds a single optional string, itemguid, at presence index 0 and wire tag 0; its nested
	/// request has the same layout and encodes to the same bytes.
	/// </summary>
	public class game_c2s_talisman_appraise : SprotoTypeBase {
		/// <summary>
		/// Passed to the SprotoTypeBase constructor together with any buffer; static, so every
		/// instance of this class shares it.
		/// </summary>
		private static int max_field_count = 1;
		private string _itemguid;
		public game_c2s_talisman_appraise() : base(max_field_count) {}
		/// <summary>
		/// Decoding runs inside the constructor, so the object is fully populated, or the read has
		/// failed, before the caller gets it back.
		/// </summary>
		public game_c2s_talisman_appraise(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}
		public string itemguid {
			get{ return _itemguid; }
			set {
				// The presence bit is set even when the value is null or empty; after this, only
				// the bit decides whether encode writes the field.
				has_field.set_field(0, true);
				_itemguid = value;
			}
		}
		/// <summary>
		/// Lets callers tell a field that was never set or received apart from one set to a default
		/// value, since the getter alone returns null in both cases.
		/// </summary>
		public bool HasItemguid {
			get{ return has_field.has_field( 0 ); }
		}
		/// <summary>
		/// Loops until read_tag returns -1. Each known tag is assigned through its setter, which
		/// also marks the field present; a repeated tag overwrites the earlier value.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while( -1 != (tag = deserialize.read_tag())){
				switch(tag) {
				case 0 :
					itemguid = deserialize.read_string();
					break;
				default:
					// Tags this class does not know are read and discarded, so a message carrying
					// extra fields still decodes and the stream stays aligned for the next tag.
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		/// <summary>
		/// A field whose presence bit is clear is left out of the output entirely, so an instance
		/// with nothing set encodes to an empty message.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_string (itemguid, 0);
			}
			// Returns whatever close reports once all present fields are written; the caller gets
			// that value and not the bytes themselves.
			return this.serialize.close ();
		}
		/// <summary>
		/// Same field, presence index and tag as the enclosing class, so each type can decode what
		/// the other encodes.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 1;
			private string _itemguid;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			public string itemguid {
				get{ return _itemguid; }
				set {
					has_field.set_field(0, true);
					_itemguid = value;
				}
			}
			public bool HasItemguid {
				get{ return has_field.has_field( 0 ); }
			}
			protected override void decode() {
				int tag = -1;
				while( -1 != (tag = deserialize.read_tag())){
					switch(tag) {
					case 0 :
						itemguid = deserialize.read_string();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_string (itemguid, 0);
				}
				return this.serialize.close ();
			}
		} //end of class request
		/// <summary>
		/// Result of an appraise call. errno, the equipt_tip list and err_args are all optional;
		/// check the Has properties before relying on errno, because an absent errno still reads as
		/// 0.
		/// </summary>
		public class response : SprotoTypeBase {
			/// <summary>
			/// Passed to the base constructor and set higher than the three presence indices (0 to
			/// 2) that this class uses.
			/// </summary>
			private static int max_field_count = 5;
			private long _errno;
			/// <summary>
			/// Stored under presence index 1 but carried on the wire as tag 2, so the index and the
			/// tag must not be swapped when editing encode or decode.
			/// </summary>
			private List<equipt_tip> _extra_extra_list;
			private List<string> _err_args;
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			public long errno {
				get{ return _errno; }
				set {
					has_field.set_field(0, true);
					_errno = value;
				}
			}
			public bool HasErrno {
				get{ return has_field.has_field( 0 ); }
			}
			public List<equipt_tip> extra_extra_list {
				get{ return _extra_extra_list; }
				set {
					has_field.set_field(1, true);
					_extra_extra_list = value;
				}
			}
			public bool HasExtra_extra_list {
				get{ return has_field.has_field( 1 ); }
			}
			public List<string> err_args {
				get{ return _err_args; }
				set {
					has_field.set_field(2, true);
					_err_args = value;
				}
			}
			public bool HasErr_args {
				get{ return has_field.has_field( 2 ); }
			}
			protected override void decode() {
				int tag = -1;
				while( -1 != (tag = deserialize.read_tag())){
					switch(tag) {
					case 0 :
						// Tag 0 maps to presence index 0 through the errno setter.
						errno = deserialize.read_integer();
						break;
					case 2 :
						// Tag 2 fills presence index 1. For example, a message with tags 0 and 2
						// leaves HasErr_args false and err_args null.
						extra_extra_list = deserialize.read_obj_list<equipt_tip>();
						break;
					case 99 :
						// Tag 99 maps to presence index 2; the gap in tag numbers is skipped
						// without any reads.
						err_args = deserialize.read_string_list();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode(SprotoStream stream) {
				// Writes happen in ascending tag order (0, 2, 99), the same order decode meets
				// them. If errno is set to 0 and err_args to one string, tags 0 and 99 are written
				// and tag 2 is left out.
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (errno, 0);
				}
				if (has_field.has_field (1)) {
					// Index 1 is checked but the list is written under tag 2, the tag decode reads
					// it back from.
					this.serialize.write_obj(extra_extra_list, 2);
				}
				if (has_field.has_field (2)) {
					// The write_string overload that takes a list is used here; it pairs with
					// read_string_list in decode.
					this.serialize.write_string (err_args, 99);
				}
				return this.serialize.close ();
			}
		} //end of class response
	}
	/// <summary>
	/// Same layout as the appraise message: one optional string itemguid at index 0 and tag 0, with
	/// a request of identical shape.
	/// </summary>
	public class game_c2s_talisman_decompose : SprotoTypeBase {
		private static int max_field_count = 1;
		private string _itemguid;
		public game_c2s_talisman_decompose() : base(max_field_count) {}
		public game_c2s_talisman_decompose(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}
		public string itemguid {
			get{ return _itemguid; }
			set {
				has_field.set_field(0, true);
				_itemguid = value;
			}
		}
		public bool HasItemguid {
			get{ return has_field.has_field( 0 ); }
		}
		protected override void decode() {
			int tag = -1;
			while( -1 != (tag = deserialize.read_tag())){
				switch(tag) {
				case 0 :
					itemguid = deserialize.read_string();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_string (itemguid, 0);
			}
			return this.serialize.close ();
		}
		public class request : SprotoTypeBase {
			private static int max_field_count = 1;
			private string _itemguid;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			public string itemguid {
				get{ return _itemguid; }
				set {
					has_field.set_field(0, true);
					_itemguid = value;
				}
			}
			public bool HasItemguid {
				get{ return has_field.has_field( 0 ); }
			}
			protected override void decode() {
				int tag = -1;
				while( -1 != (tag = deserialize.read_tag())){
					switch(tag) {
					case 0 :
						itemguid = deserialize.read_string();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_string (itemguid, 0);
				}
				return this.serialize.close ();
			}
		} //end of class request
		/// <summary>
		/// Carries only errno (index 0, tag 0) and err_args (index 1, tag 99); there is no payload
		/// field.
		/// </summary>
		public class response : SprotoTypeBase {
			private static int max_field_count = 3;
			private long _errno;
			private List<string> _err_args;
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			public long errno {
				get{ return _errno; }
				set {
					has_field.set_field(0, true);
					_errno = value;
				}
			}
			public bool HasErrno {
				get{ return has_field.has_field( 0 ); }
			}
			public List<string> err_args {
				get{ return _err_args; }
				set {
					has_field.set_field(1, true);
					_err_args = value;
				}
			}
			public bool HasErr_args {
				get{ return has_field.has_field( 1 ); }
			}
			/// <summary>
			/// err_args sits at presence index 1 here but at index 2 in responses that carry a
			/// payload; the wire tag is 99 in both.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while( -1 != (tag = deserialize.read_tag())){
					switch(tag) {
					case 0 :
						errno = deserialize.read_integer();
						break;
					case 99 :
						err_args = deserialize.read_string_list();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (errno, 0);
				}
				if (has_field.has_field (1)) {
					// Presence index 1 is written under tag 99, matching the case 99 branch in
					// decode.
					this.serialize.write_string (err_args, 99);
				}
				return this.serialize.close ();
			}
		} //end of class response
	}
	/// <summary>
	/// Takes a numeric position, talisman_pos, at index 0 and tag 0 in place of an item guid; its
	/// request and response follow the same shape as the other talisman messages.
	/// </summary>
	public class game_c2s_talisman_drop : SprotoTypeBase {
		private static int max_field_count = 1;
		private long _talisman_pos;
		public game_c2s_talisman_drop() : base(max_field_count) {}
		public game_c2s_talisman_drop(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}
		public long talisman_pos {
			get{ return _talisman_pos; }
			set {
				has_field.set_field(0, true);
				_talisman_pos = value;
			}
		}
		public bool HasTalisman_pos {
			get{ return has_field.has_field( 0 ); }
		}
		protected override void decode() {
			int tag = -1;
			while( -1 != (tag = deserialize.read_tag())){
				switch(tag) {
				case 0 :
					// Integer fields are read with read_integer and stored as long.
					talisman_pos = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_integer (talisman_pos, 0);
			}
			return this.serialize.close ();
		}
		public class request : SprotoTypeBase {
			private static int max_field_count = 1;
			private long _talisman_pos;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			public long talisman_pos {
				get{ return _talisman_pos; }
				set {
					has_field.set_field(0, true);
					_talisman_pos = value;
				}
			}
			public bool HasTalisman_pos {
				get{ return has_field.has_field( 0 ); }
			}
			protected override void decode() {
				int tag = -1;
				while( -1 != (tag = deserialize.read_tag())){
					switch(tag) {
					case 0 :
						talisman_pos = deserialize.read_integer();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (talisman_pos, 0);
				}
				return this.serialize.close ();
			}
		} //end of class request
		public class response : SprotoTypeBase {
			private static int max_field_count = 3;
			private long _errno;
			private List<string> _err_args;
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			public long errno {
				get{ return _errno; }
				set {
					has_field.set_field(0, true);
					_errno = value;
				}
			}
			public bool HasErrno {
				get{ return has_field.has_field( 0 ); }
			}
			public List<string> err_args {
				get{ return _err_args; }
				set {
					has_field.set_field(1, true);
					_err_args = value;
				}
			}
			public bool HasErr_args {
				get{ return has_field.has_field( 1 ); }
			}
			protected override void decode() {
				int tag = -1;
				while( -1 != (tag = deserialize.read_tag())){
					switch(tag) {
					case 0 :
						errno = deserialize.read_integer();
						break;
					case 99 :
						err_args = deserialize.read_string_list();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (errno, 0);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_string (err_args, 99);
				}
				return this.serialize.close ();
			}
		} //end of class response
	}
	/// <summary>
	/// The only talisman message with two request fields: itemguid at index 0 and tag 0, and pos at
	/// index 1 and tag 1. Each is optional on its own.
	/// </summary>
	public class game_c2s_talisman_recoin : SprotoTypeBase {
		private static int max_field_count = 2;
		private string _itemguid;
		private long _pos;
		public game_c2s_talisman_recoin() : base(max_field_count) {}
		public game_c2s_talisman_recoin(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}
		public string itemguid {
			get{ return _itemguid; }
			set {
				has_field.set_field(0, true);
				_itemguid = value;
			}
		}
		public bool HasItemguid {
			get{ return has_field.has_field( 0 ); }
		}
		public long pos {
			get{ return _pos; }
			set {
				has_field.set_field(1, true);
				_pos = value;
			}
		}
		public bool HasPos {
			get{ return has_field.has_field( 1 ); }
		}
		protected override void decode() {
			int tag = -1;
			while( -1 != (tag = deserialize.read_tag())){
				switch(tag) {
				case 0 :
					itemguid = deserialize.read_string();
					break;
				case 1 :
					pos = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_string (itemguid, 0);
			}
			// pos is written only if it was assigned, so a pos of 0 that was never set is left
			// out, while one that was explicitly set to 0 is written.
			if (has_field.has_field (1)) {
				this.serialize.write_integer (pos, 1);
			}
			return this.serialize.close ();
		}
		/// <summary>
		/// Same two fields, indices and tags as the enclosing class.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 2;
			private string _itemguid;
			private long _pos;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			public string itemguid {
				get{ return _itemguid; }
				set {
					has_field.set_field(0, true);
					_itemguid = value;
				}
			}
			public bool HasItemguid {
				get{ return has_field.has_field( 0 ); }
			}
			public long pos {
				get{ return _pos; }
				set {
					has_field.set_field(1, true);
					_pos = value;
				}
			}
			public bool HasPos {
				get{ return has_field.has_field( 1 ); }
			}
			protected override void decode() {
				int tag = -1;
				while( -1 != (tag = deserialize.read_tag())){
					switch(tag) {
					case 0 :
						itemguid = deserialize.read_string();
						break;
					case 1 :
						pos = deserialize.read_integer();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_string (itemguid, 0);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_integer (pos, 1);
				}
				return this.serialize.close ();
			}
		} //end of class request
		/// <summary>
		/// Returns a single equipt_tip, new_extra, at presence index 1 and wire tag 2, next to
		/// errno and err_args.
		/// </summary>
		public class response : SprotoTypeBase {
			private static int max_field_count = 5;
			private long _errno;
			private equipt_tip _new_extra;
			private List<string> _err_args;
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			public long errno {
				get{ return _errno; }
				set {
					has_field.set_field(0, true);
					_errno = value;
				}
			}
			public bool HasErrno {
				get{ return has_field.has_field( 0 ); }
			}
			public equipt_tip new_extra {
				get{ return _new_extra; }
				set {
					has_field.set_field(1, true);
					_new_extra = value;
				}
			}
			public bool HasNew_extra {
				get{ return has_field.has_field( 1 ); }
			}
			public List<string> err_args {
				get{ return _err_args; }
				set {
					has_field.set_field(2, true);
					_err_args = value;
				}
			}
			public bool HasErr_args {
				get{ return has_field.has_field( 2 ); }
			}
			protected override void decode() {
				int tag = -1;
				while( -1 != (tag = deserialize.read_tag())){
					switch(tag) {
					case 0 :
						errno = deserialize.read_integer();
						break;
					case 2 :
						// Reads one nested object where the appraise response reads a list; the
						// tag number (2) is the same but the value has a different shape.
						new_extra = deserialize.read_obj<equipt_tip>();
						break;
					case 99 :
						err_args = deserialize.read_string_list();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (errno, 0);
				}
				if (has_field.has_field (1)) {
					// Writes the single object under tag 2 so that read_obj in decode can read it
					// back.
					this.serialize.write_obj (new_extra, 2);
				}
				if (has_field.has_field (2)) {
					this.serialize.write_string (err_args, 99);
				}
				return this.serialize.close ();
			}
		} //end of class response
	}
	/// <summary>
	/// One optional itemguid at index 0 and tag 0, with a response that carries only errno and
	/// err_args.
	/// </summary>
	public class game_c2s_talisman_up : SprotoTypeBase {
		private static int max_field_count = 1;
		private string _itemguid;
		public game_c2s_talisman_up() : base(max_field_count) {}
		public game_c2s_talisman_up(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}
		public string itemguid {
			get{ return _itemguid; }
			set {
				has_field.set_field(0, true);
				_itemguid = value;
			}
		}
		public bool HasItemguid {
			get{ return has_field.has_field( 0 ); }
		}
		protected override void decode() {
			int tag = -1;
			while( -1 != (tag = deserialize.read_tag())){
				switch(tag) {
				case 0 :
					itemguid = deserialize.read_string();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_string (itemguid, 0);
			}
			return this.serialize.close ();
		}
		public class request : SprotoTypeBase {
			private static int max_field_count = 1;
			private string _itemguid;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			public string itemguid {
				get{ return _itemguid; }
				set {
					has_field.set_field(0, true);
					_itemguid = value;
				}
			}
			public bool HasItemguid {
				get{ return has_field.has_field( 0 ); }
			}
			protected override void decode() {
				int tag = -1;
				while( -1 != (tag = deserialize.read_tag())){
					switch(tag) {
					case 0 :
						itemguid = deserialize.read_string();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_string (itemguid, 0);
				}
				return this.serialize.close ();
			}
		} //end of class request
		public class response : SprotoTypeBase {
			private static int max_field_count = 3;
			private long _errno;
			private List<string> _err_args;
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			public long errno {
				get{ return _errno; }
				set {
					has_field.set_field(0, true);
					_errno = value;
				}
			}
			public bool HasErrno {
				get{ return has_field.has_field( 0 ); }
			}
			public List<string> err_args {
				get{ return _err_args; }
				set {
					has_field.set_field(1, true);
					_err_args = value;
				}
			}
			public bool HasErr_args {
				get{ return has_field.has_field( 1 ); }
			}
			protected override void decode() {
				int tag = -1;
				while( -1 != (tag = deserialize.read_tag())){
					switch(tag) {
					case 0 :
						errno = deserialize.read_integer();
						break;
					case 99 :
						err_args = deserialize.read_string_list();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (errno, 0);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_string (err_args, 99);
				}
				return this.serialize.close ();
			}
		} //end of class response
	}
	/// <summary>
	/// Names a group by group_uid and nests only a request, no response. The one field uses
	/// presence index 0 but wire tag 1.
	/// </summary>
	public class game_c2s_talk_group_dismiss : SprotoTypeBase {
		/// <summary>
		/// Passed to the base constructor; it is 2 even though only presence index 0 is used.
		/// </summary>
		private static int max_field_count = 2;
		private string _group_uid;
		public game_c2s_talk_group_dismiss() : base(max_field_count) {}
		public game_c2s_talk_group_dismiss(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}
		public string group_uid {
			get{ return _group_uid; }
			set {
				has_field.set_field(0, true);
				_group_uid = value;
			}
		}
		public bool HasGroup_uid {
			get{ return has_field.has_field( 0 ); }
		}
		protected override void decode() {
			int tag = -1;
			while( -1 != (tag = deserialize.read_tag())){
				switch(tag) {
				// Only tag 1 is recognised, so a value sent under tag 0 goes to the default branch
				// and is discarded.
				case 1 :
					group_uid = deserialize.read_string();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				// Presence index 0 is written under tag 1, matching what decode expects.
				this.serialize.write_string (group_uid, 1);
			}
			return this.serialize.close ();
		}
		/// <summary>
		/// Same single field, index 0 on tag 1, as the enclosing class.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 2;
			private string _group_uid;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			public string group_uid {
				get{ return _group_uid; }
				set {
					has_field.set_field(0, true);
					_group_uid = value;
				}
			}
			public bool HasGroup_uid {
				get{ return has_field.has_field( 0 ); }
			}
			protected override void decode() {
				int tag = -1;
				while( -1 != (tag = deserialize.read_tag())){
					switch(tag) {
					case 1 :
						group_uid = deserialize.read_string();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_string (group_uid, 1);
				}
				return this.serialize.close ();
			}
		} //end of class request
	}
	/// <summary>
	/// Adds the roles in role_list to the group named by group_uid. Both fields are optional, at
	/// indices 0 and 1 and tags 1 and 2; the response returns the resulting talk_group_info.
	/// </summary>
	public class game_c2s_talk_group_insert : SprotoTypeBase {
		private static int max_field_count = 3;
		private string _group_uid;
		private List<string> _role_list;
		public game_c2s_talk_group_insert() : base(max_field_count) {}
		public game_c2s_talk_group_insert(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}
		public string group_uid {
			get{ return _group_uid; }
			set {
				has_field.set_field(0, true);
				_group_uid = value;
			}
		}
		public bool HasGroup_uid {
			get{ return has_field.has_field( 0 ); }
		}
		public List<string> role_list {
			get{ return _role_list; }
			set {
				has_field.set_field(1, true);
				_role_list = value;
			}
		}
		public bool HasRole_list {
			get{ return has_field.has_field( 1 ); }
		}
		protected override void decode() {
			int tag = -1;
			while( -1 != (tag = deserialize.read_tag())){
				switch(tag) {
				case 1 :
					group_uid = deserialize.read_string();
					break;
				case 2 :
					// Tag 2 is read as a whole string list in one call and replaces any list set
					// earlier.
					role_list = deserialize.read_string_list();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_string (group_uid, 1);
			}
			if (has_field.has_field (1)) {
				// The list goes out under tag 2, one above group_uid's tag 1, which keeps tags
				// ascending.
				this.serialize.write_string (role_list, 2);
			}
			return this.serialize.close ();
		}
		public class request : SprotoTypeBase {
			private static int max_field_count = 3;
			private string _group_uid;
			private List<string> _role_list;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			public string group_uid {
				get{ return _group_uid; }
				set {
					has_field.set_field(0, true);
					_group_uid = value;
				}
			}
			public bool HasGroup_uid {
				get{ return has_field.has_field( 0 ); }
			}
			public List<string> role_list {
				get{ return _role_list; }
				set {
					has_field.set_field(1, true);
					_role_list = value;
				}
			}
			public bool HasRole_list {
				get{ return has_field.has_field( 1 ); }
			}
			protected override void decode() {
				int tag = -1;
				while( -1 != (tag = deserialize.read_tag())){
					switch(tag) {
					case 1 :
						group_uid = deserialize.read_string();
						break;
					case 2 :
						role_list = deserialize.read_string_list();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_string (group_uid, 1);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_string (role_list, 2);
				}
				return this.serialize.close ();
			}
		} //end of class request
		/// <summary>
		/// group_info uses index 1 and tag 1; err_args uses index 2 and tag 99.
		/// </summary>
		public class response : SprotoTypeBase {
			private static int max_field_count = 4;
			private long _errno;
			private talk_group_info _group_info;
			private List<string> _err_args;
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			public long errno {
				get{ return _errno; }
				set {
					has_field.set_field(0, true);
					_errno = value;
				}
			}
			public bool HasErrno {
				get{ return has_field.has_field( 0 ); }
			}
			public talk_group_info group_info {
				get{ return _group_info; }
				set {
					has_field.set_field(1, true);
					_group_info = value;
				}
			}
			public bool HasGroup_info {
				get{ return has_field.has_field( 1 ); }
			}
			public List<string> err_args {
				get{ return _err_args; }
				set {
					has_field.set_field(2, true);
					_err_args = value;
				}
			}
			public bool HasErr_args {
				get{ return has_field.has_field( 2 ); }
			}
			protected override void decode() {
				int tag = -1;
				while( -1 != (tag = deserialize.read_tag())){
					switch(tag) {
					case 0 :
						errno = deserialize.read_integer();
						break;
					case 1 :
						// Reads one nested talk_group_info object under tag 1.
						group_info = deserialize.read_obj<talk_group_info>();
						break;
					case 99 :
						err_args = deserialize.read_string_list();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (errno, 0);
				}
				if (has_field.has_field (1)) {
					// The object is written only when group_info was assigned; a null assigned
					// through the setter still counts as present.
					this.serialize.write_obj (group_info, 1);
				}
				if (has_field.has_field (2)) {
					this.serialize.write_string (err_args, 99);
				}
				return this.serialize.close ();
			}
		} //end of class response
	}
	/// <summary>
	/// Has no fields: decode consumes and discards every tag, and encode opens and closes the
	/// stream without writing anything.
	/// </summary>
	public class game_c2s_talk_group_list : SprotoTypeBase {
		private static int max_field_count = 0;
		public game_c2s_talk_group_list() : base(max_field_count) {}
		public game_c2s_talk_group_list(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}
		protected override void decode() {
			int tag = -1;
			while( -1 != (tag = deserialize.read_tag())){
				switch(tag) {
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			// With nothing to write, the result is whatever close reports for an empty message.
			return this.serialize.close ();
		}
		/// <summary>
		/// Also fieldless, so any instance encodes to the same output.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 0;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			protected override void decode() {
				int tag = -1;
				while( -1 != (tag = deserialize.read_tag())){
					switch(tag) {
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				return this.serialize.close ();
			}
		} //end of class request
		/// <summary>
		/// Returns the groups as a list of talk_group_info at index 1 and tag 1, together with
		/// errno and err_args.
		/// </summary>
		public class response : SprotoTypeBase {
			private static int max_field_count = 4;
			private long _errno;
			private List<talk_group_info> _list;
			private List<string> _err_args;
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			public long errno {
				get{ return _errno; }
				set {
					has_field.set_field(0, true);
					_errno = value;
				}
			}
			public bool HasErrno {
				get{ return has_field.has_field( 0 ); }
			}
			public List<talk_group_info> list {
				get{ return _list; }
				set {
					has_field.set_field(1, true);
					_list = value;
				}
			}
			public bool HasList {
				get{ return has_field.has_field( 1 ); }
			}
			public List<string> err_args {
				get{ return _err_args; }
				set {
					has_field.set_field(2, true);
					_err_args = value;
				}
			}
			public bool HasErr_args {
				get{ return has_field.has_field( 2 ); }
			}
			protected override void decode() {
				int tag = -1;
				while( -1 != (tag = deserialize.read_tag())){
					switch(tag) {
					case 0 :
						errno = deserialize.read_integer();
						break;
					case 1 :
						// Tag 1 is read as a list of objects, where the insert response reads a
						// single object under the same tag.
						list = deserialize.read_obj_list<talk_group_info>();
						break;
					case 99 :
						err_args = deserialize.read_string_list();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (errno, 0);
				}
				if (has_field.has_field (1)) {
					// Writes the group list under tag 1, paired with read_obj_list in decode.
					this.serialize.write_obj(list, 1);
				}
				if (has_field.has_field (2)) {
					// err_args goes out last under tag 99, so it follows the other fields in tag
					// order.
					this.serialize.write_string (err_args, 99);
				}
				return this.serialize.close ();
			}
		} //end of class response
	}
}
