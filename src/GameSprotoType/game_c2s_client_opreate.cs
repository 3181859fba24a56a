/*
 * Encodes and decodes one Sproto message holding an operation type number and a list of long
 * arguments; there is no response class. The request and the outer type share the same two fields,
 * tag 0 for the number and tag 1 for the list. Setters mark presence bits, encode writes only
 * marked fields, and decode routes tags back through the setters.
 */
namespace GameSprotoType {
	public class game_c2s_client_opreate : Sproto.SprotoTypeBase {
		private static int max_field_count = 2;

		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 2;

			public request() : base(max_field_count) {}

			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			private long _opreate_type;
			/// <summary>
			/// Holds the reference passed in or returned by read_integer_list. It is not copied, so
			/// edits to that list after it is set show up in a later encode.
			/// </summary>
			private System.Collections.Generic.List<long> _args;

			public long opreate_type {
				get {
					return _opreate_type;
				}
				set {
					has_field.set_field(0, true);
					_opreate_type = value;
				}
			}
			public bool HasOpreate_type {
				get {
					return has_field.has_field(0);
				}
			}


			public System.Collections.Generic.List<long> args {
				get {
					return _args;
				}
				set {
					has_field.set_field(1, true);
					_args = value;
				}
			}
			public bool HasArgs {
				get {
					return has_field.has_field(1);
				}
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0 :
						this.opreate_type = this.deserialize.read_integer();
						break;
					case 1 :
						// The whole list arrives under one tag. A second tag 1 replaces the list
						// rather than adding to it.
						this.args = this.deserialize.read_integer_list();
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
					this.serialize.write_integer(opreate_type, 0);
				}

				if (this.has_field.has_field(1)) {
					// Uses the write_integer overload that takes the list, so all of args goes out
					// under tag 1.
					this.serialize.write_integer(args, 1);
				}
				return this.serialize.close();
			}

		}

		public game_c2s_client_opreate() : base(max_field_count) {}

		public game_c2s_client_opreate(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _opreate_type;
		/// <summary>
		/// Same two fields and tags as the request, so both types decode each other's bytes.
		/// </summary>
		private System.Collections.Generic.List<long> _args;

		public long opreate_type {
			get {
				return _opreate_type;
			}
			set {
				has_field.set_field(0, true);
				_opreate_type = value;
			}
		}
		public bool HasOpreate_type {
			get {
				return has_field.has_field(0);
			}
		}


		public System.Collections.Generic.List<long> args {
			get {
				return _args;
			}
			set {
				has_field.set_field(1, true);
				_args = value;
			}
		}
		public bool HasArgs {
			get {
				return has_field.has_field(1);
			}
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0 :
					this.opreate_type = this.deserialize.read_integer();
					break;
				case 1 :
					// Assigning through the setter sets presence index 1 even when the received
					// list is empty.
					this.args = this.deserialize.read_integer_list();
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
				this.serialize.write_integer(opreate_type, 0);
			}

			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(args, 1);
			}
			return this.serialize.close();
		}

	}

}
