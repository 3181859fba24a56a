/*
 * Defines the message types for the off light effect call. The outer class and its request carry a
 * single classify integer under tag 0. The response carries errno, classify and error argument
 * strings under tags 0, 1 and 99. Setters mark presence bits that encode checks, and decode
 * assigns through the setters, so a decoded message re-encodes the same fields.
 */
using UnityEngine;

namespace GameSprotoType {
	public class game_c2s_off_light_effect : Sproto.SprotoTypeBase {
		public game_c2s_off_light_effect() : base(max_field_count){}
		public game_c2s_off_light_effect(byte[] buffer) : base(max_field_count, buffer){
			decode ();
		}
		public long classify {
			get { return _classify; }
			// Setting classify to any value, 0 included, marks bit 0 and makes HasClassify true.
			set { has_field.set_field (0, true); _classify = value; }
		}
		public bool HasClassify {
			get { return has_field.has_field (0); }
		}
		protected override void decode (){
			int tag = -1;
			// Tag 0 fills classify; any other tag is stepped over, and the loop stops when
			// read_tag returns -1.
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					classify = deserialize.read_integer();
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
				serialize.write_integer (classify, 0);
			}
			return serialize.close();
		}
		private long _classify;
		private static int max_field_count = 1;
		public class request : Sproto.SprotoTypeBase {
			public request() : base(max_field_count){}
			public request(byte[] buffer) : base(max_field_count, buffer){
				decode ();
			}
			public long classify {
				get { return _classify; }
				set { has_field.set_field (0, true); _classify = value; }
			}
			public bool HasClassify {
				get { return has_field.has_field (0); }
			}
			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						classify = deserialize.read_integer();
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
					serialize.write_integer (classify, 0);
				}
				return serialize.close();
			}
			private long _classify;
			private static int max_field_count = 1;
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
			public long classify {
				get { return _classify; }
				// In the response, classify uses bit 1 and tag 1. In the request and outer class
				// it uses bit 0 and tag 0.
				set { has_field.set_field (1, true); _classify = value; }
			}
			public bool HasClassify {
				get { return has_field.has_field (1); }
			}
			public System.Collections.Generic.List<string> err_args {
				get { return _err_args; }
				set { has_field.set_field (2, true); _err_args = value; }
			}
			public bool HasErr_args {
				get { return has_field.has_field (2); }
			}
			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						errno = deserialize.read_integer();
						break;
					// A response buffer with tags 0 and 1, e.g. errno 0 and classify 4, sets both
					// fields and bits 0 and 1, leaving HasErr_args false.
					case 1:
						classify = deserialize.read_integer();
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
					serialize.write_integer (classify, 1);
				}
				// err_args is written last, under tag 99, after the two integer fields.
				if (has_field.has_field (2)) {
					serialize.write_string (err_args, 99);
				}
				return serialize.close();
			}
			private long _errno;
			private long _classify;
			private System.Collections.Generic.List<string> _err_args;
			private static int max_field_count = 4;
		}
	}
}
