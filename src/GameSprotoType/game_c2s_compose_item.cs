/*
 * Encodes and decodes one Sproto message carrying a compose config id and a count, both longs at
 * tags 0 and 1, plus a response holding an error number and error argument strings. The request
 * and the outer type share that layout. Setters mark presence bits, encode writes only fields
 * whose bit is set, and decode routes received tags back through the setters.
 */
namespace GameSprotoType {
	public class game_c2s_compose_item : Sproto.SprotoTypeBase {
		private static int max_field_count = 2;

		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 2;

			public request() : base(max_field_count) {}

			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			private long _compose_cfg_id;
			private long _count;

			public long compose_cfg_id {
				get {
					return _compose_cfg_id;
				}
				set {
					has_field.set_field(0, true);
					_compose_cfg_id = value;
				}
			}
			public bool HasCompose_cfg_id {
				get {
					return has_field.has_field(0);
				}
			}


			public long count {
				get {
					return _count;
				}
				set {
					has_field.set_field(1, true);
					// Any long is accepted, including 0 or negative values. Setting it marks
					// presence, so even count = 0 is written.
					_count = value;
				}
			}
			public bool HasCount {
				get {
					return has_field.has_field(1);
				}
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0 :
						this.compose_cfg_id = this.deserialize.read_integer();
						break;
					case 1 :
						this.count = this.deserialize.read_integer();
						break;
					default:
						this.deserialize.read_unknow_data();
						break;
					}
				}
			}

			/// <summary>
			/// Example: compose_cfg_id = 12 and count = 3 write tag 0, then tag 1. With only count
			/// set, just tag 1 is written, and a decoder sees HasCompose_cfg_id as false.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_integer(compose_cfg_id, 0);
				}

				if (this.has_field.has_field(1)) {
					this.serialize.write_integer(count, 1);
				}
				return this.serialize.close();
			}

		}

		public class response : Sproto.SprotoTypeBase {
			/// <summary>
			/// Passed to the base constructor; this response uses presence indices 0 and 1 only.
			/// </summary>
			private static int max_field_count = 3;

			public response() : base(max_field_count) {}

			public response(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			private long _errno;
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
					// Tag 99 fills err_args at presence index 1. Any other unlisted tag is skipped
					// by the default branch.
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

				// The bit checked is index 1, while the wire tag is 99, as in decode.
				if (this.has_field.has_field(1)) {
					this.serialize.write_string(err_args, 99);
				}
				return this.serialize.close();
			}

		}

		public game_c2s_compose_item() : base(max_field_count) {}

		public game_c2s_compose_item(byte[] buffer) : base(max_field_count, buffer) {
			// decode runs inside the constructor, so the properties and Has flags are ready once
			// it returns.
			decode();
		}

		private long _compose_cfg_id;
		private long _count;

		public long compose_cfg_id {
			get {
				return _compose_cfg_id;
			}
			set {
				has_field.set_field(0, true);
				_compose_cfg_id = value;
			}
		}
		public bool HasCompose_cfg_id {
			get {
				return has_field.has_field(0);
			}
		}


		public long count {
			get {
				return _count;
			}
			set {
				has_field.set_field(1, true);
				_count = value;
			}
		}
		public bool HasCount {
			get {
				return has_field.has_field(1);
			}
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0 :
					this.compose_cfg_id = this.deserialize.read_integer();
					break;
				case 1 :
					this.count = this.deserialize.read_integer();
					break;
				// Tags other than 0 and 1 are consumed and dropped, so extra fields in the buffer
				// do not stop decoding.
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(compose_cfg_id, 0);
			}

			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(count, 1);
			}
			return this.serialize.close();
		}

	}

}
