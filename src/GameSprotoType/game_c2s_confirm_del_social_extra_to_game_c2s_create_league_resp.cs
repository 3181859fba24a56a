/*
 * Defines Sproto message classes for several client-to-server game calls. Each call has an outer
 * class, a nested request and a nested response, all built on Sproto.SprotoTypeBase. Setting a
 * property marks its slot in the base's has_field set, and encode writes only the marked slots,
 * each under a fixed wire tag that need not equal the slot index. The byte-array constructors call
 * decode at once; it reads tags until read_tag yields -1, sends known tags through the property
 * setters so decoded values also count as present, and skips any other tag with read_unknow_data.
 * Every response carries errno, and all but the leave-map response also carry err_args under tag
 * 99.
 */
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// Holds extra_type in slot 0 under tag 0 and is_agree in slot 1 under tag 1. The nested
	/// request repeats the same layout, so bytes encoded by one decode into the other with the same
	/// fields present.
	/// </summary>
	public class game_c2s_confirm_del_social_extra : Sproto.SprotoTypeBase
	{
		/// <summary>
		/// Both constructors hand this static count to the base constructor; the slots this class
		/// touches are 0 and 1.
		/// </summary>
		private static int max_field_count = 2;
		public game_c2s_confirm_del_social_extra() : base(max_field_count) {}
		/// <summary>
		/// The base constructor runs first and receives buffer, before decode reads through
		/// base.deserialize, so the properties hold the decoded values once construction returns.
		/// </summary>
		public game_c2s_confirm_del_social_extra(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		private long _extra_type;
		public long extra_type {
			get {
				return _extra_type;
			}
			// Marks slot 0 before storing, so any assignment, even 0, makes HasExtra_type true and
			// makes encode write the field; nothing shown clears the mark again.
			set {
				base.has_field.set_field((int)0, true);
				this._extra_type = value;
			}
		}
		/// <summary>
		/// Tells a field never set apart from one set to its default; while this is false,
		/// extra_type reads 0.
		/// </summary>
		public bool HasExtra_type {
			get {
				return base.has_field.has_field((int)0);
			}
		}
		private bool _is_agree;
		public bool is_agree {
			get {
				return _is_agree;
			}
			set {
				base.has_field.set_field((int)1, true);
				this._is_agree = value;
			}
		}
		public bool HasIs_agree {
			get {
				return base.has_field.has_field((int)1);
			}
		}
		/// <summary>
		/// Goes through the setters rather than the backing fields, which is what flags decoded
		/// fields as present, so re-encoding a decoded object writes the same fields. Example: a
		/// buffer holding only tag 1 with true leaves HasExtra_type false, extra_type 0 and
		/// is_agree true.
		/// </summary>
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = base.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.extra_type = base.deserialize.read_integer ();
					break;
				case 1:
					this.is_agree = base.deserialize.read_boolean ();
					break;
				// Any tag other than 0 or 1 is handed to read_unknow_data and not stored, and the
				// loop goes on to the next tag.
				default:
					base.deserialize.read_unknow_data();
					break;
				}
			}
		}
		/// <summary>
		/// Writes marked fields in slot order, each under its tag, between open and close, and
		/// returns the int that close gives back. With no property set, nothing is written between
		/// open and close.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			if (base.has_field.has_field ((int)0)) {
				this.serialize.write_integer (this._extra_type, 0);
			}
			if (base.has_field.has_field ((int)1)) {
				this.serialize.write_boolean (this._is_agree, 1);
			}
			return base.serialize.close();
		}
		/// <summary>
		/// Same two fields, slot numbers and wire tags as the outer class, with the same decode and
		/// encode.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 2;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			private long _extra_type;
			public long extra_type {
				get {
					return _extra_type;
				}
				// Assigning false-like or zero values still sets slot 0, exactly as in the outer
				// class.
				set {
					base.has_field.set_field((int)0, true);
					this._extra_type = value;
				}
			}
			public bool HasExtra_type {
				get {
					return base.has_field.has_field((int)0);
				}
			}
			private bool _is_agree;
			public bool is_agree {
				get {
					return _is_agree;
				}
				set {
					base.has_field.set_field((int)1, true);
					this._is_agree = value;
				}
			}
			public bool HasIs_agree {
				get {
					return base.has_field.has_field((int)1);
				}
			}
			/// <summary>
			/// Same tag loop as the outer decode: tag 0 to extra_type, tag 1 to is_agree, anything
			/// else read and dropped.
			/// </summary>
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.extra_type = base.deserialize.read_integer ();
						break;
					case 1:
						this.is_agree = base.deserialize.read_boolean ();
						break;
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			/// <summary>
			/// Unset fields are left out of the output, so a receiver's Has flags reflect only what
			/// was assigned here.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field ((int)0)) {
					this.serialize.write_integer (this._extra_type, 0);
				}
				if (base.has_field.has_field ((int)1)) {
					this.serialize.write_boolean (this._is_agree, 1);
				}
				return base.serialize.close();
			}
		}
		/// <summary>
		/// Reply with errno in slot 0 under tag 0 and err_args in slot 1 under tag 99, so slot
		/// index and wire tag differ for err_args.
		/// </summary>
		public class response : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 3;
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			private long _errno;
			public long errno {
				get {
					return _errno;
				}
				set {
					base.has_field.set_field((int)0, true);
					this._errno = value;
				}
			}
			public bool HasErrno {
				get {
					return base.has_field.has_field((int)0);
				}
			}
			/// <summary>
			/// The setter keeps the list reference it is given, so changes made later through the
			/// getter show up in the next encode; assigning null still marks slot 1.
			/// </summary>
			private List<string> _err_args;
			public List<string> err_args {
				get {
					return _err_args;
				}
				set {
					base.has_field.set_field((int)1, true);
					this._err_args = value;
				}
			}
			public bool HasErr_args {
				get {
					return base.has_field.has_field((int)1);
				}
			}
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.errno = base.deserialize.read_integer ();
						break;
					// Tag 99, not 1, selects err_args; a field a peer sends under tag 1 falls to
					// default and is skipped.
					case 99:
						this.err_args = base.deserialize.read_string_list ();
						break;
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field ((int)0)) {
					this.serialize.write_integer (this._errno, 0);
				}
				if (base.has_field.has_field ((int)1)) {
					// err_args goes out through write_string's list form under tag 99, the
					// counterpart of read_string_list in decode.
					this.serialize.write_string (this._err_args, 99);
				}
				return base.serialize.close();
			}
		}
	}
}
namespace GameSprotoType
{
	/// <summary>
	/// The outer class and request declare no fields, so encode emits a message with no fields and
	/// decode discards every tag it meets.
	/// </summary>
	public class game_c2s_confirm_leave_map : Sproto.SprotoTypeBase
	{
		private static int max_field_count = 0;
		public game_c2s_confirm_leave_map() : base(max_field_count) {}
		public game_c2s_confirm_leave_map(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		/// <summary>
		/// Every tag reaches default and is read and dropped, leaving the object unchanged.
		/// </summary>
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = base.deserialize.read_tag())) {
				switch (tag) {
				default:
					base.deserialize.read_unknow_data();
					break;
				}
			}
		}
		/// <summary>
		/// No has_field checks: the serializer is opened on stream and closed straight away.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			return base.serialize.close();
		}
		public class request : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 0;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			/// <summary>
			/// Like the outer decode, accepts any tags and keeps none of them.
			/// </summary>
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				return base.serialize.close();
			}
		}
		/// <summary>
		/// Only errno, kept in slot 0 but sent and read under tag 1.
		/// </summary>
		public class response : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 2;
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			private long _errno;
			public long errno {
				get {
					return _errno;
				}
				set {
					base.has_field.set_field((int)0, true);
					this._errno = value;
				}
			}
			public bool HasErrno {
				get {
					return base.has_field.has_field((int)0);
				}
			}
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					// Tag 1 maps to errno's slot 0 here; errno sent under tag 0 would take the
					// default branch and leave HasErrno false.
					case 1:
						this.errno = base.deserialize.read_integer ();
						break;
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				// Checks slot 0 but writes under tag 1, matching case 1 in decode.
				if (base.has_field.has_field ((int)0)) {
					this.serialize.write_integer (this._errno, 1);
				}
				return base.serialize.close();
			}
		}
	}
}
namespace GameSprotoType
{
	/// <summary>
	/// Carries no fields in the outer class or request; only the nested response has data.
	/// </summary>
	public class game_c2s_confirm_quit_group : Sproto.SprotoTypeBase
	{
		private static int max_field_count = 0;
		public game_c2s_confirm_quit_group() : base(max_field_count) {}
		public game_c2s_confirm_quit_group(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = base.deserialize.read_tag())) {
				switch (tag) {
				default:
					base.deserialize.read_unknow_data();
					break;
				}
			}
		}
		/// <summary>
		/// Produces an empty message body; no property exists that could add a field.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			return base.serialize.close();
		}
		/// <summary>
		/// Mirrors the outer class: zero fields, every incoming tag skipped on decode.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 0;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				return base.serialize.close();
			}
		}
		/// <summary>
		/// Same layout as the other two-field responses: errno as slot 0 and tag 0, err_args as
		/// slot 1 and tag 99.
		/// </summary>
		public class response : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 3;
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			private long _errno;
			public long errno {
				get {
					return _errno;
				}
				set {
					base.has_field.set_field((int)0, true);
					this._errno = value;
				}
			}
			public bool HasErrno {
				get {
					return base.has_field.has_field((int)0);
				}
			}
			private List<string> _err_args;
			public List<string> err_args {
				get {
					return _err_args;
				}
				set {
					base.has_field.set_field((int)1, true);
					this._err_args = value;
				}
			}
			public bool HasErr_args {
				get {
					return base.has_field.has_field((int)1);
				}
			}
			/// <summary>
			/// A buffer holding only tag 99 gives HasErr_args true and HasErrno false, with errno
			/// left at 0.
			/// </summary>
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.errno = base.deserialize.read_integer ();
						break;
					case 99:
						this.err_args = base.deserialize.read_string_list ();
						break;
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			/// <summary>
			/// errno is written before err_args whenever both are marked.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field ((int)0)) {
					this.serialize.write_integer (this._errno, 0);
				}
				if (base.has_field.has_field ((int)1)) {
					this.serialize.write_string (this._err_args, 99);
				}
				return base.serialize.close();
			}
		}
	}
}
namespace GameSprotoType
{
	/// <summary>
	/// Same fields, slots and tags as game_c2s_confirm_del_social_extra: extra_type at slot 0 and
	/// tag 0, is_agree at slot 1 and tag 1.
	/// </summary>
	public class game_c2s_confirm_social_extra : Sproto.SprotoTypeBase
	{
		private static int max_field_count = 2;
		public game_c2s_confirm_social_extra() : base(max_field_count) {}
		public game_c2s_confirm_social_extra(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		private long _extra_type;
		public long extra_type {
			get {
				return _extra_type;
			}
			set {
				base.has_field.set_field((int)0, true);
				this._extra_type = value;
			}
		}
		public bool HasExtra_type {
			get {
				return base.has_field.has_field((int)0);
			}
		}
		private bool _is_agree;
		public bool is_agree {
			get {
				return _is_agree;
			}
			// Marks slot 1 before storing, so setting false still sends is_agree.
			set {
				base.has_field.set_field((int)1, true);
				this._is_agree = value;
			}
		}
		public bool HasIs_agree {
			get {
				return base.has_field.has_field((int)1);
			}
		}
		/// <summary>
		/// Unknown tags are consumed by read_unknow_data; tags 0 and 1 pass through the setters and
		/// mark their slots.
		/// </summary>
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = base.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.extra_type = base.deserialize.read_integer ();
					break;
				case 1:
					this.is_agree = base.deserialize.read_boolean ();
					break;
				default:
					base.deserialize.read_unknow_data();
					break;
				}
			}
		}
		/// <summary>
		/// A fresh object with only is_agree assigned writes one field, tag 1, and no tag 0.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			if (base.has_field.has_field ((int)0)) {
				this.serialize.write_integer (this._extra_type, 0);
			}
			if (base.has_field.has_field ((int)1)) {
				this.serialize.write_boolean (this._is_agree, 1);
			}
			return base.serialize.close();
		}
		/// <summary>
		/// Duplicates the outer class's layout and behavior field for field.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 2;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			private long _extra_type;
			public long extra_type {
				get {
					return _extra_type;
				}
				set {
					base.has_field.set_field((int)0, true);
					this._extra_type = value;
				}
			}
			public bool HasExtra_type {
				get {
					return base.has_field.has_field((int)0);
				}
			}
			private bool _is_agree;
			public bool is_agree {
				get {
					return _is_agree;
				}
				set {
					base.has_field.set_field((int)1, true);
					this._is_agree = value;
				}
			}
			public bool HasIs_agree {
				get {
					return base.has_field.has_field((int)1);
				}
			}
			/// <summary>
			/// Decoded values land in this request's own fields; the outer class's state is
			/// separate.
			/// </summary>
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.extra_type = base.deserialize.read_integer ();
						break;
					case 1:
						this.is_agree = base.deserialize.read_boolean ();
						break;
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field ((int)0)) {
					this.serialize.write_integer (this._extra_type, 0);
				}
				if (base.has_field.has_field ((int)1)) {
					this.serialize.write_boolean (this._is_agree, 1);
				}
				return base.serialize.close();
			}
		}
		/// <summary>
		/// errno as slot 0 and tag 0, err_args as slot 1 and tag 99, as in the other error replies.
		/// </summary>
		public class response : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 3;
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			private long _errno;
			public long errno {
				get {
					return _errno;
				}
				set {
					base.has_field.set_field((int)0, true);
					this._errno = value;
				}
			}
			public bool HasErrno {
				get {
					return base.has_field.has_field((int)0);
				}
			}
			private List<string> _err_args;
			public List<string> err_args {
				get {
					return _err_args;
				}
				set {
					base.has_field.set_field((int)1, true);
					this._err_args = value;
				}
			}
			public bool HasErr_args {
				get {
					return base.has_field.has_field((int)1);
				}
			}
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.errno = base.deserialize.read_integer ();
						break;
					case 99:
						this.err_args = base.deserialize.read_string_list ();
						break;
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			/// <summary>
			/// Writes errno then err_args, each only if marked, and returns the int from close.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field ((int)0)) {
					this.serialize.write_integer (this._errno, 0);
				}
				if (base.has_field.has_field ((int)1)) {
					this.serialize.write_string (this._err_args, 99);
				}
				return base.serialize.close();
			}
		}
	}
}
namespace GameSprotoType
{
	/// <summary>
	/// Holds a single bool is_enter in slot 0 under wire tag 1; both constructors pass a count of 2
	/// to the base.
	/// </summary>
	public class game_c2s_confirt_enter_pvp : Sproto.SprotoTypeBase
	{
		private static int max_field_count = 2;
		public game_c2s_confirt_enter_pvp() : base(max_field_count) {}
		public game_c2s_confirt_enter_pvp(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		private bool _is_enter;
		public bool is_enter {
			get {
				return _is_enter;
			}
			// Assignment marks slot 0, so HasIs_enter turns true even when the value is false.
			set {
				base.has_field.set_field((int)0, true);
				this._is_enter = value;
			}
		}
		public bool HasIs_enter {
			get {
				return base.has_field.has_field((int)0);
			}
		}
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = base.deserialize.read_tag())) {
				switch (tag) {
				// Tag 1, not 0, fills is_enter. A buffer carrying tag 0 takes the default branch,
				// leaving HasIs_enter and is_enter false.
				case 1:
					this.is_enter = base.deserialize.read_boolean ();
					break;
				default:
					base.deserialize.read_unknow_data();
					break;
				}
			}
		}
		public override int encode(Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			if (base.has_field.has_field ((int)0)) {
				// Checks slot 0 and writes under tag 1, the pairing that case 1 in decode expects.
				this.serialize.write_boolean (this._is_enter, 1);
			}
			return base.serialize.close();
		}
		/// <summary>
		/// Same single field as the outer class: is_enter in slot 0, sent under tag 1.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 2;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			private bool _is_enter;
			public bool is_enter {
				get {
					return _is_enter;
				}
				set {
					base.has_field.set_field((int)0, true);
					this._is_enter = value;
				}
			}
			public bool HasIs_enter {
				get {
					return base.has_field.has_field((int)0);
				}
			}
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					case 1:
						this.is_enter = base.deserialize.read_boolean ();
						break;
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			/// <summary>
			/// If is_enter was never assigned, the message has no fields at all.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field ((int)0)) {
					this.serialize.write_boolean (this._is_enter, 1);
				}
				return base.serialize.close();
			}
		}
		/// <summary>
		/// The reply for this call, with errno as tag 0 and err_args as tag 99.
		/// </summary>
		public class response : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 3;
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			private long _errno;
			public long errno {
				get {
					return _errno;
				}
				set {
					base.has_field.set_field((int)0, true);
					this._errno = value;
				}
			}
			public bool HasErrno {
				get {
					return base.has_field.has_field((int)0);
				}
			}
			private List<string> _err_args;
			public List<string> err_args {
				get {
					return _err_args;
				}
				set {
					base.has_field.set_field((int)1, true);
					this._err_args = value;
				}
			}
			public bool HasErr_args {
				get {
					return base.has_field.has_field((int)1);
				}
			}
			/// <summary>
			/// Example: tag 0 with 5 followed by tag 99 with a two-string list sets both Has flags,
			/// with errno 5 and err_args holding two entries.
			/// </summary>
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.errno = base.deserialize.read_integer ();
						break;
					case 99:
						this.err_args = base.deserialize.read_string_list ();
						break;
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field ((int)0)) {
					this.serialize.write_integer (this._errno, 0);
				}
				if (base.has_field.has_field ((int)1)) {
					this.serialize.write_string (this._err_args, 99);
				}
				return base.serialize.close();
			}
		}
	}
}
namespace GameSprotoType
{
	/// <summary>
	/// Holds one long, cfg_id, in slot 0 under tag 0.
	/// </summary>
	public class game_c2s_create_group : Sproto.SprotoTypeBase
	{
		private static int max_field_count = 1;
		public game_c2s_create_group() : base(max_field_count) {}
		public game_c2s_create_group(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		private long _cfg_id;
		public long cfg_id {
			get {
				return _cfg_id;
			}
			// Sets slot 0 so encode includes cfg_id; an object never assigned encodes with no
			// fields.
			set {
				base.has_field.set_field((int)0, true);
				this._cfg_id = value;
			}
		}
		public bool HasCfg_id {
			get {
				return base.has_field.has_field((int)0);
			}
		}
		protected override void decode()
		{
			int tag = -1;
			// Reads tags until -1; only tag 0 is kept, as cfg_id.
			while (-1 != (tag = base.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.cfg_id = base.deserialize.read_integer ();
					break;
				default:
					base.deserialize.read_unknow_data();
					break;
				}
			}
		}
		public override int encode(Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			if (base.has_field.has_field ((int)0)) {
				this.serialize.write_integer (this._cfg_id, 0);
			}
			return base.serialize.close();
		}
		/// <summary>
		/// Same cfg_id layout as the outer class.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 1;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			private long _cfg_id;
			public long cfg_id {
				get {
					return _cfg_id;
				}
				set {
					base.has_field.set_field((int)0, true);
					this._cfg_id = value;
				}
			}
			public bool HasCfg_id {
				get {
					return base.has_field.has_field((int)0);
				}
			}
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.cfg_id = base.deserialize.read_integer ();
						break;
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			/// <summary>
			/// Writes cfg_id under tag 0 only when slot 0 is marked.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field ((int)0)) {
					this.serialize.write_integer (this._cfg_id, 0);
				}
				return base.serialize.close();
			}
		}
		/// <summary>
		/// errno at tag 0, err_args at tag 99, each present only if decoded or assigned.
		/// </summary>
		public class response : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 3;
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			private long _errno;
			public long errno {
				get {
					return _errno;
				}
				set {
					base.has_field.set_field((int)0, true);
					this._errno = value;
				}
			}
			public bool HasErrno {
				get {
					return base.has_field.has_field((int)0);
				}
			}
			private List<string> _err_args;
			public List<string> err_args {
				get {
					return _err_args;
				}
				set {
					base.has_field.set_field((int)1, true);
					this._err_args = value;
				}
			}
			public bool HasErr_args {
				get {
					return base.has_field.has_field((int)1);
				}
			}
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.errno = base.deserialize.read_integer ();
						break;
					case 99:
						this.err_args = base.deserialize.read_string_list ();
						break;
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			/// <summary>
			/// err_args goes through the list form of write_string, not a per-element loop.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field ((int)0)) {
					this.serialize.write_integer (this._errno, 0);
				}
				if (base.has_field.has_field ((int)1)) {
					this.serialize.write_string (this._err_args, 99);
				}
				return base.serialize.close();
			}
		}
	}
}
namespace GameSprotoType
{
	/// <summary>
	/// Holds two strings: name in slot 0 under tag 0 and enounce in slot 1 under tag 1, read with
	/// read_string and written with the single-string form of write_string.
	/// </summary>
	public class game_c2s_create_league : Sproto.SprotoTypeBase
	{
		private static int max_field_count = 2;
		public game_c2s_create_league() : base(max_field_count) {}
		public game_c2s_create_league(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		private string _name;
		public string name {
			get {
				return _name;
			}
			// The string reference is stored as given; assigning null still marks slot 0.
			set {
				base.has_field.set_field((int)0, true);
				this._name = value;
			}
		}
		public bool HasName {
			get {
				return base.has_field.has_field((int)0);
			}
		}
		private string _enounce;
		public string enounce {
			get {
				return _enounce;
			}
			set {
				base.has_field.set_field((int)1, true);
				this._enounce = value;
			}
		}
		public bool HasEnounce {
			get {
				return base.has_field.has_field((int)1);
			}
		}
		/// <summary>
		/// Each string tag passes through its setter, so a decoded empty string still counts as
		/// present.
		/// </summary>
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = base.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.name = base.deserialize.read_string ();
					break;
				case 1:
					this.enounce = base.deserialize.read_string ();
					break;
				default:
					base.deserialize.read_unknow_data();
					break;
				}
			}
		}
		/// <summary>
		/// Writes name then enounce, each only when its slot is marked.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			if (base.has_field.has_field ((int)0)) {
				this.serialize.write_string (this._name, 0);
			}
			if (base.has_field.has_field ((int)1)) {
				this.serialize.write_string (this._enounce, 1);
			}
			return base.serialize.close();
		}
		/// <summary>
		/// Same two-string layout as the outer class.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 2;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			private string _name;
			public string name {
				get {
					return _name;
				}
				set {
					base.has_field.set_field((int)0, true);
					this._name = value;
				}
			}
			public bool HasName {
				get {
					return base.has_field.has_field((int)0);
				}
			}
			private string _enounce;
			public string enounce {
				get {
					return _enounce;
				}
				set {
					base.has_field.set_field((int)1, true);
					this._enounce = value;
				}
			}
			public bool HasEnounce {
				get {
					return base.has_field.has_field((int)1);
				}
			}
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.name = base.deserialize.read_string ();
						break;
					case 1:
						this.enounce = base.deserialize.read_string ();
						break;
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			/// <summary>
			/// Leaves out any string never assigned, so a receiver's HasName or HasEnounce stays
			/// false for it.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field ((int)0)) {
					this.serialize.write_string (this._name, 0);
				}
				if (base.has_field.has_field ((int)1)) {
					this.serialize.write_string (this._enounce, 1);
				}
				return base.serialize.close();
			}
		}
		/// <summary>
		/// Reply with errno under tag 0 and err_args under tag 99.
		/// </summary>
		public class response : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 3;
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			private long _errno;
			public long errno {
				get {
					return _errno;
				}
				set {
					base.has_field.set_field((int)0, true);
					this._errno = value;
				}
			}
			public bool HasErrno {
				get {
					return base.has_field.has_field((int)0);
				}
			}
			private List<string> _err_args;
			public List<string> err_args {
				get {
					return _err_args;
				}
				set {
					base.has_field.set_field((int)1, true);
					this._err_args = value;
				}
			}
			public bool HasErr_args {
				get {
					return base.has_field.has_field((int)1);
				}
			}
			/// <summary>
			/// Only tags 0 and 99 are stored; read_string_list builds the err_args list.
			/// </summary>
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.errno = base.deserialize.read_integer ();
						break;
					case 99:
						this.err_args = base.deserialize.read_string_list ();
						break;
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field ((int)0)) {
					this.serialize.write_integer (this._errno, 0);
				}
				if (base.has_field.has_field ((int)1)) {
					this.serialize.write_string (this._err_args, 99);
				}
				return base.serialize.close();
			}
		}
	}
}
namespace GameSprotoType
{
	/// <summary>
	/// Holds uid, a string in slot 0 under tag 1, and is_agree, a bool in slot 1 under tag 2, so
	/// every wire tag is one above its slot index.
	/// </summary>
	public class game_c2s_create_league_resp : Sproto.SprotoTypeBase
	{
		private static int max_field_count = 3;
		public game_c2s_create_league_resp() : base(max_field_count) {}
		public game_c2s_create_league_resp(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		private string _uid;
		public string uid {
			get {
				return _uid;
			}
			// Marks slot 0, which encode then writes under tag 1.
			set {
				base.has_field.set_field((int)0, true);
				this._uid = value;
			}
		}
		public bool HasUid {
			get {
				return base.has_field.has_field((int)0);
			}
		}
		private bool _is_agree;
		public bool is_agree {
			get {
				return _is_agree;
			}
			set {
				base.has_field.set_field((int)1, true);
				this._is_agree = value;
			}
		}
		public bool HasIs_agree {
			get {
				return base.has_field.has_field((int)1);
			}
		}
		/// <summary>
		/// Example: a buffer with tag 1 holding a string and tag 2 holding true sets uid and
		/// is_agree with both Has flags true; a tag 0 would be skipped by default.
		/// </summary>
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = base.deserialize.read_tag())) {
				switch (tag) {
				case 1:
					this.uid = base.deserialize.read_string ();
					break;
				case 2:
					this.is_agree = base.deserialize.read_boolean ();
					break;
				default:
					base.deserialize.read_unknow_data();
					break;
				}
			}
		}
		/// <summary>
		/// If only uid is assigned, a single field goes out under tag 1, and decoding it gives
		/// HasUid true and HasIs_agree false.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			if (base.has_field.has_field ((int)0)) {
				this.serialize.write_string (this._uid, 1);
			}
			if (base.has_field.has_field ((int)1)) {
				this.serialize.write_boolean (this._is_agree, 2);
			}
			return base.serialize.close();
		}
		/// <summary>
		/// Same shifted tags as the outer class: uid under 1, is_agree under 2.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 3;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			private string _uid;
			public string uid {
				get {
					return _uid;
				}
				set {
					base.has_field.set_field((int)0, true);
					this._uid = value;
				}
			}
			public bool HasUid {
				get {
					return base.has_field.has_field((int)0);
				}
			}
			private bool _is_agree;
			public bool is_agree {
				get {
					return _is_agree;
				}
				set {
					base.has_field.set_field((int)1, true);
					this._is_agree = value;
				}
			}
			public bool HasIs_agree {
				get {
					return base.has_field.has_field((int)1);
				}
			}
			/// <summary>
			/// Tag-to-slot mapping matches the outer decode: 1 to uid, 2 to is_agree.
			/// </summary>
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					case 1:
						this.uid = base.deserialize.read_string ();
						break;
					case 2:
						this.is_agree = base.deserialize.read_boolean ();
						break;
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field ((int)0)) {
					this.serialize.write_string (this._uid, 1);
				}
				if (base.has_field.has_field ((int)1)) {
					this.serialize.write_boolean (this._is_agree, 2);
				}
				return base.serialize.close();
			}
		}
		/// <summary>
		/// Reply for this call with errno under tag 0 and err_args under tag 99; its count of 3
		/// goes to the base like the others.
		/// </summary>
		public class response : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 3;
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			private long _errno;
			public long errno {
				get {
					return _errno;
				}
				set {
					base.has_field.set_field((int)0, true);
					this._errno = value;
				}
			}
			public bool HasErrno {
				get {
					return base.has_field.has_field((int)0);
				}
			}
			private List<string> _err_args;
			public List<string> err_args {
				get {
					return _err_args;
				}
				set {
					base.has_field.set_field((int)1, true);
					this._err_args = value;
				}
			}
			public bool HasErr_args {
				get {
					return base.has_field.has_field((int)1);
				}
			}
			/// <summary>
			/// A message with neither known tag leaves both Has flags false and both fields at
			/// their defaults.
			/// </summary>
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.errno = base.deserialize.read_integer ();
						break;
					case 99:
						this.err_args = base.deserialize.read_string_list ();
						break;
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			/// <summary>
			/// Writes errno then err_args when marked and returns the int produced by close.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field ((int)0)) {
					this.serialize.write_integer (this._errno, 0);
				}
				if (base.has_field.has_field ((int)1)) {
					this.serialize.write_string (this._err_args, 99);
				}
				return base.serialize.close();
			}
		}
	}
}
