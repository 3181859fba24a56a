/*
 * Defines the message types for the offline experience call. The outer class and request carry no
 * fields and encode to an empty serializer session. The response carries errno, offline_min and
 * exp as integers under tags 0, 1 and 2, and a list of error argument strings under tag 99. Each
 * response setter marks a presence bit that encode checks, so only assigned fields are written.
 */
using UnityEngine;

namespace GameSprotoType {
	public class game_c2s_offline_exp : Sproto.SprotoTypeBase {
		public game_c2s_offline_exp() : base(max_field_count){}
		public game_c2s_offline_exp(byte[] buffer) : base(max_field_count, buffer){
			decode ();
		}
		protected override void decode (){
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		public override int encode (Sproto.SprotoStream stream){
			serialize.open(stream);
			return serialize.close();
		}
		private static int max_field_count = 0;
		public class request : Sproto.SprotoTypeBase {
			public request() : base(max_field_count){}
			public request(byte[] buffer) : base(max_field_count, buffer){
				decode ();
			}
			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (Sproto.SprotoStream stream){
				serialize.open(stream);
				return serialize.close();
			}
			private static int max_field_count = 0;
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
			public long offline_min {
				get { return _offline_min; }
				// offline_min and exp follow errno on bits 1 and 2, with matching tags 1 and 2.
				set { has_field.set_field (1, true); _offline_min = value; }
			}
			public bool HasOffline_min {
				get { return has_field.has_field (1); }
			}
			public long exp {
				get { return _exp; }
				set { has_field.set_field (2, true); _exp = value; }
			}
			public bool HasExp {
				get { return has_field.has_field (2); }
			}
			public System.Collections.Generic.List<string> err_args {
				get { return _err_args; }
				// err_args takes bit 3 here but tag 99, the same tag it uses in the other
				// responses.
				set { has_field.set_field (3, true); _err_args = value; }
			}
			public bool HasErr_args {
				get { return has_field.has_field (3); }
			}
			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						errno = deserialize.read_integer();
						break;
					case 1:
						offline_min = deserialize.read_integer();
						break;
					case 2:
						exp = deserialize.read_integer();
						break;
					case 99:
						// Tag 99 fills err_args through read_string_list and marks bit 3.
						err_args = deserialize.read_string_list();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			/// <summary>
			/// For example, a response with errno 0, offline_min 30 and exp 1200 set writes three
			/// integers under tags 0, 1 and 2. It writes no tag 99 entry unless err_args was
			/// assigned.
			/// </summary>
			public override int encode (Sproto.SprotoStream stream){
				serialize.open(stream);
				if (has_field.has_field (0)) {
					serialize.write_integer (errno, 0);
				}
				if (has_field.has_field (1)) {
					serialize.write_integer (offline_min, 1);
				}
				if (has_field.has_field (2)) {
					serialize.write_integer (exp, 2);
				}
				if (has_field.has_field (3)) {
					serialize.write_string (err_args, 99);
				}
				return serialize.close();
			}
			private long _errno;
			private long _offline_min;
			private long _exp;
			private System.Collections.Generic.List<string> _err_args;
			private static int max_field_count = 5;
		}
	}
}
