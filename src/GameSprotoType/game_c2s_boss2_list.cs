/*
 * Holds the Sproto wire shapes for one request and reply: an empty outer message, an empty
 * request, and a response with an error code, a list of boss_map_info objects and error-argument
 * strings. Each type keeps a has_field bit set sized by its max_field_count. Setters raise a bit,
 * encode writes only raised fields, and the byte-array constructors decode at once.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// Client request under tag 2440. The outer class repeats the fields of request; response carries
	/// errno (tag 0) and err_args (tag 99) around its own fields.
	/// </summary>
	public class game_c2s_boss2_list : SprotoTypeBase
	{
		/// <summary>
		/// With zero fields, the outer message encodes to an empty record, and decode only skips
		/// whatever arrives.
		/// </summary>
		private static int max_field_count = 0;

		public game_c2s_boss2_list() : base(max_field_count) {
		}
		public game_c2s_boss2_list(byte[] buffer) : base(max_field_count, buffer) {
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
			/// There are three presence bits: index 0 is errno, 1 is list and 2 is err_args. Bit
			/// indexes are dense while the wire tags are 0, 1 and 99, so the two numberings must
			/// not be mixed up.
			/// </summary>
			private static int max_field_count = 3;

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

			private List<boss_map_info> _list;
			public List<boss_map_info> list {
				get { return _list; }
				set {
					has_field.set_field(1, true);
					_list = value;
				}
			}
			public bool HasList {
				get { return has_field.has_field(1); }
			}

			private List<string> _err_args;
			public List<string> err_args {
				get { return _err_args; }
				set {
					has_field.set_field(2, true);
					_err_args = value;
				}
			}
			public bool HasErr_args {
				get { return has_field.has_field(2); }
			}

			protected override void decode() {
				int tag = -1;
				// Tags may arrive in any order. Each known tag sets its property, which raises the
				// matching bit, and any other tag is consumed by read_unknow_data. A reply with
				// tags 0 and 99 ends with HasErrno and HasErr_args true and HasList false.
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.errno = deserialize.read_integer();
						break;
					case 1:
						this.list = deserialize.read_obj_list<boss_map_info>();
						break;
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
				// Writes follow bit order. A field set to zero or to an empty list is still
				// written, because only its bit is checked.
				if (has_field.has_field(0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if (has_field.has_field(1)) {
					this.serialize.write_obj (this.list, 1);
				}
				if (has_field.has_field(2)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close();
			}
		}
	}
}
