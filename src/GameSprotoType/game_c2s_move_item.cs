/*
 * Defines the message types for moving an item. The outer class and its request carry
 * package_type, pos_src and pos_dst as integers under tags 0, 1 and 2. The response carries errno
 * under tag 0 and error argument strings under tag 99. Each setter marks a presence bit that
 * encode tests before writing, and decode assigns through the setters, so decoding and re-encoding
 * keeps exactly the fields that were present. Byte-array constructors decode immediately; the
 * parameterless ones hold no assigned fields until the setters are called.
 */
using UnityEngine;

namespace GameSprotoType {
	public class game_c2s_move_item : Sproto.SprotoTypeBase {
		public game_c2s_move_item() : base(max_field_count){}
		public game_c2s_move_item(byte[] buffer) : base(max_field_count, buffer){
			decode ();
		}
		public long package_type {
			get { return _package_type; }
			set { has_field.set_field (0, true); _package_type = value; }
		}
		public bool HasPackage_type {
			get { return has_field.has_field (0); }
		}
		public long pos_src {
			get { return _pos_src; }
			set { has_field.set_field (1, true); _pos_src = value; }
		}
		public bool HasPos_src {
			get { return has_field.has_field (1); }
		}
		/// <summary>
		/// pos_dst uses bit 2 and tag 2. For example, pos_src = 3 and pos_dst = 7 set bits 1 and 2,
		/// and encode then writes tags 1 and 2 with those values.
		/// </summary>
		public long pos_dst {
			get { return _pos_dst; }
			set { has_field.set_field (2, true); _pos_dst = value; }
		}
		public bool HasPos_dst {
			get { return has_field.has_field (2); }
		}
		protected override void decode (){
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					package_type = deserialize.read_integer();
					break;
				case 1:
					pos_src = deserialize.read_integer();
					break;
				case 2:
					pos_dst = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		/// <summary>
		/// Each of the three fields is checked separately, so a message with only package_type set
		/// encodes a single integer under tag 0. The method returns whatever serialize.close
		/// reports.
		/// </summary>
		public override int encode (Sproto.SprotoStream stream){
			serialize.open(stream);
			if (has_field.has_field (0)) {
				serialize.write_integer (package_type, 0);
			}
			if (has_field.has_field (1)) {
				serialize.write_integer (pos_src, 1);
			}
			if (has_field.has_field (2)) {
				serialize.write_integer (pos_dst, 2);
			}
			return serialize.close();
		}
		private long _package_type;
		private long _pos_src;
		private long _pos_dst;
		private static int max_field_count = 3;
		public class request : Sproto.SprotoTypeBase {
			public request() : base(max_field_count){}
			public request(byte[] buffer) : base(max_field_count, buffer){
				decode ();
			}
			public long package_type {
				get { return _package_type; }
				set { has_field.set_field (0, true); _package_type = value; }
			}
			public bool HasPackage_type {
				get { return has_field.has_field (0); }
			}
			public long pos_src {
				get { return _pos_src; }
				set { has_field.set_field (1, true); _pos_src = value; }
			}
			public bool HasPos_src {
				get { return has_field.has_field (1); }
			}
			public long pos_dst {
				get { return _pos_dst; }
				set { has_field.set_field (2, true); _pos_dst = value; }
			}
			public bool HasPos_dst {
				get { return has_field.has_field (2); }
			}
			protected override void decode (){
				int tag = -1;
				// Tags are matched one at a time in whatever order they are read. Tags 0 to 2 fill
				// the matching field and mark its bit; any other tag is skipped with
				// read_unknow_data.
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						package_type = deserialize.read_integer();
						break;
					case 1:
						pos_src = deserialize.read_integer();
						break;
					case 2:
						pos_dst = deserialize.read_integer();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (Sproto.SprotoStream stream){
				serialize.open(stream);
				if (has_field.has_field (0)) {
					serialize.write_integer (package_type, 0);
				}
				if (has_field.has_field (1)) {
					serialize.write_integer (pos_src, 1);
				}
				if (has_field.has_field (2)) {
					serialize.write_integer (pos_dst, 2);
				}
				return serialize.close();
			}
			private long _package_type;
			private long _pos_src;
			private long _pos_dst;
			/// <summary>
			/// Hides the outer max_field_count inside request; both are 3, the number of fields
			/// each declares.
			/// </summary>
			private static int max_field_count = 3;
		}
		public class response : Sproto.SprotoTypeBase {
			public response() : base(max_field_count){}
			public response(byte[] buffer) : base(max_field_count, buffer){
				decode ();
			}
			public long errno {
				get { return _errno; }
				set { has_field.set_field (0, true); _errno = value; }
			}
			public bool HasErrno {
				get { return has_field.has_field (0); }
			}
			/// <summary>
			/// err_args is presence bit 1 but wire tag 99. HasErr_args reads bit 1, even though tag
			/// 99 is what decode matches.
			/// </summary>
			public System.Collections.Generic.List<string> err_args {
				get { return _err_args; }
				set { has_field.set_field (1, true); _err_args = value; }
			}
			public bool HasErr_args {
				get { return has_field.has_field (1); }
			}
			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						errno = deserialize.read_integer();
						break;
					case 99:
						err_args = deserialize.read_string_list();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (Sproto.SprotoStream stream){
				serialize.open(stream);
				if (has_field.has_field (0)) {
					serialize.write_integer (errno, 0);
				}
				if (has_field.has_field (1)) {
					serialize.write_string (err_args, 99);
				}
				return serialize.close();
			}
			private long _errno;
			private System.Collections.Generic.List<string> _err_args;
			private static int max_field_count = 3;
		}
	}
}
