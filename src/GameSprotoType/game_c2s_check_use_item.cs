/*
 * Encodes and decodes one Sproto message carrying a single string item key, plus a response with
 * an error number and error argument strings. The request and the outer type keep itemguid under
 * presence index 0 but send and read it as wire tag 1, so tag 0 has no field here. Setters mark
 * presence, encode writes only marked fields, and decode routes known tags back through the
 * setters.
 */
namespace GameSprotoType {
	public class game_c2s_check_use_item : Sproto.SprotoTypeBase {
		private static int max_field_count = 2;

		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 2;

			public request() : base(max_field_count) {}

			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			private string _itemguid;

			public string itemguid {
				get {
					return _itemguid;
				}
				set {
					has_field.set_field(0, true);
					_itemguid = value;
				}
			}
			public bool HasItemguid {
				get {
					return has_field.has_field(0);
				}
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					// Only tag 1 is read into itemguid. A tag 0 in the buffer falls to the default
					// branch and is skipped, leaving HasItemguid false.
					case 1 :
						this.itemguid = this.deserialize.read_string();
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
					// Presence index 0 decides whether to write, but the value goes out under tag
					// 1 to match decode.
					this.serialize.write_string(itemguid, 1);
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
					// Tag 99 fills err_args at presence index 1. Tags 1 to 98 are skipped by the
					// default branch.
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

		public game_c2s_check_use_item() : base(max_field_count) {}

		public game_c2s_check_use_item(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private string _itemguid;

		public string itemguid {
			get {
				return _itemguid;
			}
			set {
				has_field.set_field(0, true);
				_itemguid = value;
			}
		}
		public bool HasItemguid {
			get {
				return has_field.has_field(0);
			}
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				// As in request, itemguid is read from tag 1, not tag 0.
				case 1 :
					this.itemguid = this.deserialize.read_string();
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
				// Written under tag 1, so request and outer type produce the same bytes for the
				// same itemguid.
				this.serialize.write_string(itemguid, 1);
			}
			return this.serialize.close();
		}

	}

}
