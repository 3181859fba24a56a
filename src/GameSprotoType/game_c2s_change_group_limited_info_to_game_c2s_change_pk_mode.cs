/*
 * Encodes and decodes two Sproto messages as classes whose fields are longs or a list of strings,
 * each field backed by a presence bit. Every property setter sets its field's bit in has_field.
 * encode writes only the fields whose bit is set. decode reads tags from the buffer and passes
 * each known one back through the matching setter. The first message also has a response shape
 * carrying an error number and error argument strings; the second has only a request shape. Each
 * outer class repeats its request's fields and tags, so the outer type and the nested request
 * encode to the same field layout.
 */
namespace GameSprotoType {
	public class game_c2s_change_group_limited_info : Sproto.SprotoTypeBase {
		/// <summary>
		/// Passed to the base constructor; the presence indices used by this type run from 0 to 2.
		/// </summary>
		private static int max_field_count = 3;

		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 3;

			public request() : base(max_field_count) {}

			/// <summary>
			/// decode runs inside the constructor, so the properties hold buffer values as soon as
			/// construction returns. Fields missing from the buffer keep their default 0, and their
			/// Has flag stays false.
			/// </summary>
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			private long _cfg_id;
			private long _min_level;
			private long _max_level;

			public long cfg_id {
				get {
					return _cfg_id;
				}
				set {
					// Assigning any value, even 0, sets presence index 0. For example, cfg_id = 0
					// still makes encode write tag 0 with value 0, while a cfg_id that was never
					// set is left out.
					has_field.set_field(0, true);
					_cfg_id = value;
				}
			}
			/// <summary>
			/// Tells a value that was never set or received apart from one that was explicitly 0,
			/// which the getter alone cannot do.
			/// </summary>
			public bool HasCfg_id {
				get {
					return has_field.has_field(0);
				}
			}


			public long min_level {
				get {
					return _min_level;
				}
				set {
					has_field.set_field(1, true);
					_min_level = value;
				}
			}
			public bool HasMin_level {
				get {
					return has_field.has_field(1);
				}
			}


			public long max_level {
				get {
					return _max_level;
				}
				set {
					has_field.set_field(2, true);
					_max_level = value;
				}
			}
			public bool HasMax_level {
				get {
					return has_field.has_field(2);
				}
			}

			/// <summary>
			/// Loops until read_tag returns -1. Tags 0 to 2 go through the setters, so the presence
			/// bits match what was received, and a repeated tag overwrites the earlier value.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0 :
						this.cfg_id = this.deserialize.read_integer();
						break;
					case 1 :
						this.min_level = this.deserialize.read_integer();
						break;
					case 2 :
						this.max_level = this.deserialize.read_integer();
						break;
					// read_unknow_data consumes any tag without a case, so the loop moves on to
					// the next tag instead of stopping.
					default:
						this.deserialize.read_unknow_data();
						break;
					}
				}
			}

			/// <summary>
			/// Writes the present fields in ascending tag order between open and close. For
			/// example, with only min_level set, tag 1 alone is written.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_integer(cfg_id, 0);
				}

				if (this.has_field.has_field(1)) {
					this.serialize.write_integer(min_level, 1);
				}

				if (this.has_field.has_field(2)) {
					this.serialize.write_integer(max_level, 2);
				}
				return this.serialize.close();
			}

		}

		public class response : Sproto.SprotoTypeBase {
			private static int max_field_count = 3;

			public response() : base(max_field_count) {}

			public response(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			private long _errno;
			/// <summary>
			/// Keeps whatever reference the setter or read_string_list supplies. No copy is made
			/// here, so changes to that list after assignment show up in a later encode.
			/// </summary>
			private System.Collections.Generic.List<string> _err_args;

			public long errno {
				get {
					return _errno;
				}
				set {
					has_field.set_field(0, true);
					_errno = value;
				}
			}
			public bool HasErrno {
				get {
					return has_field.has_field(0);
				}
			}


			public System.Collections.Generic.List<string> err_args {
				get {
					return _err_args;
				}
				set {
					has_field.set_field(1, true);
					_err_args = value;
				}
			}
			public bool HasErr_args {
				get {
					return has_field.has_field(1);
				}
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0 :
						this.errno = this.deserialize.read_integer();
						break;
					// Tag 99 fills err_args, whose presence index is 1. The wire tag and the index
					// differ, so both must be kept in step in decode and encode.
					case 99 :
						this.err_args = this.deserialize.read_string_list();
						break;
					default:
						this.deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_integer(errno, 0);
				}

				if (this.has_field.has_field(1)) {
					// The bit checked is index 1, but the list goes out under tag 99, the tag
					// decode reads it back from.
					this.serialize.write_string(err_args, 99);
				}
				return this.serialize.close();
			}

		}

		public game_c2s_change_group_limited_info() : base(max_field_count) {}

		public game_c2s_change_group_limited_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		/// <summary>
		/// Same three fields, tags and presence indices as the nested request, so both types encode
		/// the same way.
		/// </summary>
		private long _cfg_id;
		private long _min_level;
		private long _max_level;

		public long cfg_id {
			get {
				return _cfg_id;
			}
			set {
				has_field.set_field(0, true);
				_cfg_id = value;
			}
		}
		public bool HasCfg_id {
			get {
				return has_field.has_field(0);
			}
		}


		public long min_level {
			get {
				return _min_level;
			}
			set {
				has_field.set_field(1, true);
				_min_level = value;
			}
		}
		public bool HasMin_level {
			get {
				return has_field.has_field(1);
			}
		}


		public long max_level {
			get {
				return _max_level;
			}
			set {
				has_field.set_field(2, true);
				_max_level = value;
			}
		}
		public bool HasMax_level {
			get {
				return has_field.has_field(2);
			}
		}

		/// <summary>
		/// Same tag routing as the request's decode. Tags other than 0, 1 and 2 are consumed and
		/// discarded.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0 :
					this.cfg_id = this.deserialize.read_integer();
					break;
				case 1 :
					this.min_level = this.deserialize.read_integer();
					break;
				case 2 :
					this.max_level = this.deserialize.read_integer();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(cfg_id, 0);
			}

			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(min_level, 1);
			}

			if (this.has_field.has_field(2)) {
				this.serialize.write_integer(max_level, 2);
			}
			return this.serialize.close();
		}

	}

}

namespace GameSprotoType {
	/// <summary>
	/// Has a request shape but no response class. Both the request and the outer type carry pk_mode
	/// at tag 0 and protect_mask at tag 1.
	/// </summary>
	public class game_c2s_change_pk_mode : Sproto.SprotoTypeBase {
		private static int max_field_count = 2;

		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 2;

			public request() : base(max_field_count) {}

			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			private long _pk_mode;
			private long _protect_mask;

			public long pk_mode {
				get {
					return _pk_mode;
				}
				set {
					has_field.set_field(0, true);
					_pk_mode = value;
				}
			}
			public bool HasPk_mode {
				get {
					return has_field.has_field(0);
				}
			}


			public long protect_mask {
				get {
					return _protect_mask;
				}
				set {
					// No checks are applied to the value; whatever long is set is written
					// unchanged under tag 1.
					has_field.set_field(1, true);
					_protect_mask = value;
				}
			}
			public bool HasProtect_mask {
				get {
					return has_field.has_field(1);
				}
			}

			/// <summary>
			/// A buffer holding only tag 1 leaves HasPk_mode false and pk_mode at 0.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0 :
						this.pk_mode = this.deserialize.read_integer();
						break;
					case 1 :
						this.protect_mask = this.deserialize.read_integer();
						break;
					default:
						this.deserialize.read_unknow_data();
						break;
					}
				}
			}

			/// <summary>
			/// With both fields set, tag 0 then tag 1 are written. With neither set, open is
			/// followed directly by close.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_integer(pk_mode, 0);
				}

				if (this.has_field.has_field(1)) {
					this.serialize.write_integer(protect_mask, 1);
				}
				return this.serialize.close();
			}

		}

		public game_c2s_change_pk_mode() : base(max_field_count) {}

		public game_c2s_change_pk_mode(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _pk_mode;
		private long _protect_mask;

		public long pk_mode {
			get {
				return _pk_mode;
			}
			set {
				has_field.set_field(0, true);
				_pk_mode = value;
			}
		}
		public bool HasPk_mode {
			get {
				return has_field.has_field(0);
			}
		}


		public long protect_mask {
			get {
				return _protect_mask;
			}
			set {
				has_field.set_field(1, true);
				_protect_mask = value;
			}
		}
		public bool HasProtect_mask {
			get {
				return has_field.has_field(1);
			}
		}

		/// <summary>
		/// Mirrors the request's decode, so bytes from either type can be read back into either
		/// type.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0 :
					this.pk_mode = this.deserialize.read_integer();
					break;
				case 1 :
					this.protect_mask = this.deserialize.read_integer();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(pk_mode, 0);
			}

			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(protect_mask, 1);
			}
			return this.serialize.close();
		}

	}

}
