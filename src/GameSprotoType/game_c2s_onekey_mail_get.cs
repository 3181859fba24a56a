/*
 * Defines the message types for the one-key mail get call. The outer class and request hold no
 * fields, so their encode only opens and closes the serializer and their decode skips any tag
 * present. The response holds errno and a list of error argument strings. Encode writes each of
 * them only when the presence bit its setter marked is set.
 */
using UnityEngine;

namespace GameSprotoType {
	public class game_c2s_onekey_mail_get : Sproto.SprotoTypeBase {
		public game_c2s_onekey_mail_get() : base(max_field_count){}
		public game_c2s_onekey_mail_get(byte[] buffer) : base(max_field_count, buffer){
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
			// Nothing is written between open and close, so the encoded message has no fields.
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
			public System.Collections.Generic.List<string> err_args {
				get { return _err_args; }
				// err_args is tracked by bit 1 but sent under tag 99, and decode and encode both
				// rely on that pairing.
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
				// For example, a response with errno 3 and err_args set writes tag 0, then tag 99.
				// With err_args unassigned, only tag 0 is written.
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
