/*
 * Encodes and decodes one Sproto message carrying a single long task id at tag 0, plus a response
 * holding an error number and error argument strings. The request and the outer type have the same
 * single field. Each setter marks presence, so encode writes the id only after it has been
 * assigned. decode reads tags until read_tag yields -1, storing known ones through the setters and
 * skipping the rest.
 */
namespace GameSprotoType {
	public class game_c2s_commit_task : Sproto.SprotoTypeBase {
		/// <summary>
		/// One field, at presence index 0.
		/// </summary>
		private static int max_field_count = 1;

		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 1;

			public request() : base(max_field_count) {}

			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			private long _taskid;

			public long taskid {
				get {
					return _taskid;
				}
				set {
					has_field.set_field(0, true);
					_taskid = value;
				}
			}
			public bool HasTaskid {
				get {
					return has_field.has_field(0);
				}
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0 :
						// An unset taskid is absent rather than 0: HasTaskid stays false unless
						// tag 0 was in the buffer.
						this.taskid = this.deserialize.read_integer();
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
					this.serialize.write_integer(taskid, 0);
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
					// Tag 99 fills err_args at presence index 1. Tags 1 to 98 fall to the default
					// branch.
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

				// Written under tag 99, matching case 99 in decode.
				if (this.has_field.has_field(1)) {
					this.serialize.write_string(err_args, 99);
				}
				return this.serialize.close();
			}

		}

		public game_c2s_commit_task() : base(max_field_count) {}

		public game_c2s_commit_task(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _taskid;

		public long taskid {
			get {
				return _taskid;
			}
			set {
				has_field.set_field(0, true);
				_taskid = value;
			}
		}
		public bool HasTaskid {
			get {
				return has_field.has_field(0);
			}
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0 :
					this.taskid = this.deserialize.read_integer();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open(stream);

			// If taskid was never set, no field is written and encode goes straight from open to
			// close.
			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(taskid, 0);
			}
			return this.serialize.close();
		}

	}

}
