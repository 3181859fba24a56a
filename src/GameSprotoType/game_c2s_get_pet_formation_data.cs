/*
 * Holds the message types for a fieldless request and a response with an error code, a formation
 * score, attribute and formation_eye lists, and error arguments. Each setter flags its slot in
 * has_field, and encode writes a field only when its slot is flagged. Decoding runs from the
 * buffer constructors and routes each tag through the setters, so decoded and hand-built objects
 * encode the same way. Unrecognised tags are skipped and never stored.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// Client request under tag 1686. The outer class repeats the fields of request; response carries
	/// errno (tag 0) and err_args (tag 99) around its own fields.
	/// </summary>
	public class game_c2s_get_pet_formation_data : SprotoTypeBase
	{
		/// <summary>
		/// Nothing is declared, so encoding produces only what open and close write.
		/// </summary>
		private static int max_field_count = 0;

		public game_c2s_get_pet_formation_data() : base(max_field_count) {
		}
		public game_c2s_get_pet_formation_data(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		protected override void decode() {
			int tag = -1;
			// With no cases, every tag goes to the default branch until read_tag gives -1. Any
			// incoming field data is therefore skipped.
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			return this.serialize.close();
		}
		public class request : SprotoTypeBase
		{
			private static int max_field_count = 0;

			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);
				return this.serialize.close();
			}
		}
		public class response : SprotoTypeBase
		{
			/// <summary>
			/// There are five presence slots, 0 to 4. The last one belongs to err_args, whose wire
			/// tag is 99 rather than 4.
			/// </summary>
			private static int max_field_count = 5;

			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			private long _errno;
			public long errno {
				get { return _errno; }
				set {
					has_field.set_field(0, true);
					_errno = value;
				}
			}
			public bool HasErrno {
				get { return has_field.has_field(0); }
			}

			private long _formation_score;
			public long formation_score {
				get { return _formation_score; }
				set {
					// The slot is set on any assignment, so HasFormation_score separates a score
					// of 0 from a score never supplied.
					has_field.set_field(1, true);
					_formation_score = value;
				}
			}
			public bool HasFormation_score {
				get { return has_field.has_field(1); }
			}

			private List<attribute> _formation_attr_list;
			public List<attribute> formation_attr_list {
				get { return _formation_attr_list; }
				set {
					has_field.set_field(2, true);
					_formation_attr_list = value;
				}
			}
			public bool HasFormation_attr_list {
				get { return has_field.has_field(2); }
			}

			private List<formation_eye> _formation_eye_list;
			public List<formation_eye> formation_eye_list {
				get { return _formation_eye_list; }
				set {
					has_field.set_field(3, true);
					_formation_eye_list = value;
				}
			}
			public bool HasFormation_eye_list {
				get { return has_field.has_field(3); }
			}

			private List<string> _err_args;
			public List<string> err_args {
				get { return _err_args; }
				set {
					has_field.set_field(4, true);
					_err_args = value;
				}
			}
			public bool HasErr_args {
				get { return has_field.has_field(4); }
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.errno = deserialize.read_integer();
						break;
					case 1:
						this.formation_score = deserialize.read_integer();
						break;
					case 2:
						// Both lists are decoded element by element into their own types via
						// read_obj_list, under tags 2 and 3.
						this.formation_attr_list = deserialize.read_obj_list<attribute>();
						break;
					case 3:
						this.formation_eye_list = deserialize.read_obj_list<formation_eye>();
						break;
					// Tag 99 maps to slot 4. The gap between slot and tag means both numbers must
					// be kept in step if fields are added.
					case 99:
						this.err_args = deserialize.read_string_list();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);
				// Fields are written in slot order, each guarded by its flag. For example, setting
				// formation_score = 1200 and formation_eye_list emits tags 1 and 3 only, and the
				// receiver sees HasErrno false.
				if (has_field.has_field(0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if (has_field.has_field(1)) {
					this.serialize.write_integer (this.formation_score, 1);
				}
				if (has_field.has_field(2)) {
					this.serialize.write_obj (this.formation_attr_list, 2);
				}
				if (has_field.has_field(3)) {
					this.serialize.write_obj (this.formation_eye_list, 3);
				}
				if (has_field.has_field(4)) {
					// err_args is written with tag 99, matching case 99 in decode.
					this.serialize.write_string (this.err_args, 99);
				}
				// Returns the value serialize.close produces after all flagged fields are written.
				return this.serialize.close();
			}
		}
	}
}
