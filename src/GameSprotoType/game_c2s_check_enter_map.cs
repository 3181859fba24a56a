/*
 * Encodes and decodes one Sproto message about a map, carried as a long id and a string uid. The
 * request and the outer type share the same two fields at tags 0 and 1. The response puts an error
 * number at tag 0, moving map_id and map_uid to tags 1 and 2, and keeps its error argument strings
 * at tag 99. In each shape the setters mark presence bits that encode checks, and decode feeds
 * received values back through the same setters.
 */
namespace GameSprotoType {
	public class game_c2s_check_enter_map : Sproto.SprotoTypeBase {
		private static int max_field_count = 2;

		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 2;

			public request() : base(max_field_count) {}

			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			private long _map_id;
			private string _map_uid;

			public long map_id {
				get {
					return _map_id;
				}
				set {
					has_field.set_field(0, true);
					_map_id = value;
				}
			}
			public bool HasMap_id {
				get {
					return has_field.has_field(0);
				}
			}


			public string map_uid {
				get {
					return _map_uid;
				}
				set {
					has_field.set_field(1, true);
					_map_uid = value;
				}
			}
			public bool HasMap_uid {
				get {
					return has_field.has_field(1);
				}
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0 :
						this.map_id = this.deserialize.read_integer();
						break;
					case 1 :
						// Assigning through the setter marks presence index 1 once tag 1 has been
						// read.
						this.map_uid = this.deserialize.read_string();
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
					this.serialize.write_integer(map_id, 0);
				}

				if (this.has_field.has_field(1)) {
					this.serialize.write_string(map_uid, 1);
				}
				return this.serialize.close();
			}

		}

		public class response : Sproto.SprotoTypeBase {
			/// <summary>
			/// Passed to the base constructor; this response uses presence indices 0 to 3.
			/// </summary>
			private static int max_field_count = 5;

			public response() : base(max_field_count) {}

			public response(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			/// <summary>
			/// In the response, errno takes tag 0, so map_id moves to tag 1 and map_uid to tag 2.
			/// Code that reads both shapes must not reuse the request's tag numbers here.
			/// </summary>
			private long _errno;
			private long _map_id;
			private string _map_uid;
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


			public long map_id {
				get {
					return _map_id;
				}
				set {
					has_field.set_field(1, true);
					_map_id = value;
				}
			}
			public bool HasMap_id {
				get {
					return has_field.has_field(1);
				}
			}


			public string map_uid {
				get {
					return _map_uid;
				}
				set {
					has_field.set_field(2, true);
					_map_uid = value;
				}
			}
			public bool HasMap_uid {
				get {
					return has_field.has_field(2);
				}
			}


			public System.Collections.Generic.List<string> err_args {
				get {
					return _err_args;
				}
				set {
					// Presence index 3, but wire tag 99 in both decode and encode below.
					has_field.set_field(3, true);
					_err_args = value;
				}
			}
			public bool HasErr_args {
				get {
					return has_field.has_field(3);
				}
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0 :
						this.errno = this.deserialize.read_integer();
						break;
					case 1 :
						this.map_id = this.deserialize.read_integer();
						break;
					case 2 :
						this.map_uid = this.deserialize.read_string();
						break;
					// Tag 99 fills err_args. Tags 3 to 98 have no case and fall to the default
					// branch, which skips them.
					case 99 :
						this.err_args = this.deserialize.read_string_list();
						break;
					default:
						this.deserialize.read_unknow_data();
						break;
					}
				}
			}

			/// <summary>
			/// Example: a response with errno = 0 and map_id = 5 set writes tag 0, then tag 1.
			/// map_uid and err_args are left out because their bits are unset.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_integer(errno, 0);
				}

				if (this.has_field.has_field(1)) {
					this.serialize.write_integer(map_id, 1);
				}

				if (this.has_field.has_field(2)) {
					this.serialize.write_string(map_uid, 2);
				}

				if (this.has_field.has_field(3)) {
					this.serialize.write_string(err_args, 99);
				}
				return this.serialize.close();
			}

		}

		public game_c2s_check_enter_map() : base(max_field_count) {}

		public game_c2s_check_enter_map(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		/// <summary>
		/// Uses the request's layout (tags 0 and 1), not the response's.
		/// </summary>
		private long _map_id;
		private string _map_uid;

		public long map_id {
			get {
				return _map_id;
			}
			set {
				has_field.set_field(0, true);
				_map_id = value;
			}
		}
		public bool HasMap_id {
			get {
				return has_field.has_field(0);
			}
		}


		public string map_uid {
			get {
				return _map_uid;
			}
			set {
				has_field.set_field(1, true);
				_map_uid = value;
			}
		}
		public bool HasMap_uid {
			get {
				return has_field.has_field(1);
			}
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0 :
					this.map_id = this.deserialize.read_integer();
					break;
				case 1 :
					this.map_uid = this.deserialize.read_string();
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
				this.serialize.write_integer(map_id, 0);
			}

			if (this.has_field.has_field(1)) {
				this.serialize.write_string(map_uid, 1);
			}
			return this.serialize.close();
		}

	}

}
