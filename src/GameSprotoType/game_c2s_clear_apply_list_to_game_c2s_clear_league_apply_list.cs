/*
 * Encodes and decodes two Sproto messages whose requests carry no fields, each paired with a
 * response holding an error number and error argument strings. With no fields, the request and
 * outer types encode as an open followed directly by a close. Their decode consumes whatever tags
 * arrive without storing anything. Both response classes share one layout: errno at tag 0 with
 * presence index 0, and err_args at tag 99 with presence index 1.
 */
namespace GameSprotoType {
	public class game_c2s_clear_apply_list : Sproto.SprotoTypeBase {
		/// <summary>
		/// No fields, so no presence index is ever set on this outer type or its request.
		/// </summary>
		private static int max_field_count = 0;

		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 0;

			public request() : base(max_field_count) {}

			public request(byte[] buffer) : base(max_field_count, buffer) {
				// decode still runs so every tag in the buffer is consumed, but nothing is kept,
				// because decode has only a default case.
				decode();
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					// Every tag lands here. read_unknow_data consumes it, and the loop continues
					// until read_tag returns -1.
					default:
						this.deserialize.read_unknow_data();
						break;
					}
				}
			}

			/// <summary>
			/// Nothing to write, so open followed by close yields a message with no fields.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open(stream);
				return this.serialize.close();
			}

		}

		public class response : Sproto.SprotoTypeBase {
			private static int max_field_count = 3;

			public response() : base(max_field_count) {}

			public response(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			/// <summary>
			/// Read as a long from tag 0. If the buffer lacks tag 0, errno stays 0 and HasErrno is
			/// false, so check HasErrno to tell an absent value from a sent 0.
			/// </summary>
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
					// Tag 99 fills err_args. Tags 1 to 98 are skipped by the default branch.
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

				// Presence index 1 is checked, but the list is written under tag 99 so that
				// decode's case 99 reads it back.
				if (this.has_field.has_field(1)) {
					this.serialize.write_string(err_args, 99);
				}
				return this.serialize.close();
			}

		}

		public game_c2s_clear_apply_list() : base(max_field_count) {}

		public game_c2s_clear_apply_list(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open(stream);
			return this.serialize.close();
		}

	}

}

namespace GameSprotoType {
	/// <summary>
	/// Same shape as game_c2s_clear_apply_list: a request and outer type with no fields, and a
	/// response holding errno and err_args.
	/// </summary>
	public class game_c2s_clear_league_apply_list : Sproto.SprotoTypeBase {
		private static int max_field_count = 0;

		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 0;

			public request() : base(max_field_count) {}

			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					default:
						this.deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open(stream);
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
					// Same tag 99 to presence index 1 mapping as the other response in this file.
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
					this.serialize.write_string(err_args, 99);
				}
				return this.serialize.close();
			}

		}

		public game_c2s_clear_league_apply_list() : base(max_field_count) {}

		public game_c2s_clear_league_apply_list(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		/// <summary>
		/// Reads and discards every tag until read_tag returns -1.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open(stream);
			return this.serialize.close();
		}

	}

}
