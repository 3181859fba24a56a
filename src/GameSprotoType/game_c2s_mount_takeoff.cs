/*
 * Defines the message types for the mount takeoff call. The outer class and its request carry no
 * fields, so encoding them opens and closes the serializer with nothing in between, and decoding
 * skips each tag it finds. The response carries errno under tag 0 and a list of error argument
 * strings under tag 99. Each of these is written only when its presence bit has been set by its
 * setter.
 */
using UnityEngine;

namespace GameSprotoType {
	public class game_c2s_mount_takeoff : Sproto.SprotoTypeBase {
		public game_c2s_mount_takeoff() : base(max_field_count){}
		public game_c2s_mount_takeoff(byte[] buffer) : base(max_field_count, buffer){
			decode ();
		}
		protected override void decode (){
			int tag = -1;
			// With no known tags, each tag read goes to read_unknow_data until read_tag returns
			// -1.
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
		/// <summary>
		/// Passed to the base constructor; 0 here because the type declares no fields.
		/// </summary>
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
				// err_args uses presence bit 1 but wire tag 99, and encode and decode keep that
				// pairing.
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
