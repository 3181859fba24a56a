/*
 * Defines the message types for the mount unlock call. The outer class and its request both carry
 * an id and a mode as integers under tags 0 and 1. The response carries errno, a mountply object
 * and a list of error argument strings. Setters mark a presence bit that encode checks, so only
 * assigned fields go on the wire, and decode fills fields through the same setters. The response's
 * mount is encoded and decoded as a nested sproto object through write_obj and read_obj.
 */
using UnityEngine;

namespace GameSprotoType {
	public class game_c2s_mount_unlock : Sproto.SprotoTypeBase {
		public game_c2s_mount_unlock() : base(max_field_count){}
		public game_c2s_mount_unlock(byte[] buffer) : base(max_field_count, buffer){
			decode ();
		}
		public long id {
			get { return _id; }
			set { has_field.set_field (0, true); _id = value; }
		}
		public bool HasId {
			get { return has_field.has_field (0); }
		}
		public long mode {
			get { return _mode; }
			// mode uses bit 1 and tag 1. Setting mode alone, e.g. mode = 2, makes encode write
			// only tag 1, and HasId stays false.
			set { has_field.set_field (1, true); _mode = value; }
		}
		public bool HasMode {
			get { return has_field.has_field (1); }
		}
		protected override void decode (){
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					id = deserialize.read_integer();
					break;
				case 1:
					mode = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		public override int encode (Sproto.SprotoStream stream){
			serialize.open(stream);
			// Fields are written in tag order 0 then 1. A request with id 5 and mode 2 produces
			// two integer entries; with neither assigned, nothing is written between open and
			// close.
			if (has_field.has_field (0)) {
				serialize.write_integer (id, 0);
			}
			if (has_field.has_field (1)) {
				serialize.write_integer (mode, 1);
			}
			return serialize.close();
		}
		private long _id;
		private long _mode;
		private static int max_field_count = 2;
		public class request : Sproto.SprotoTypeBase {
			public request() : base(max_field_count){}
			public request(byte[] buffer) : base(max_field_count, buffer){
				decode ();
			}
			public long id {
				get { return _id; }
				set { has_field.set_field (0, true); _id = value; }
			}
			public bool HasId {
				get { return has_field.has_field (0); }
			}
			public long mode {
				get { return _mode; }
				set { has_field.set_field (1, true); _mode = value; }
			}
			public bool HasMode {
				get { return has_field.has_field (1); }
			}
			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						id = deserialize.read_integer();
						break;
					case 1:
						mode = deserialize.read_integer();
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
					serialize.write_integer (id, 0);
				}
				if (has_field.has_field (1)) {
					serialize.write_integer (mode, 1);
				}
				return serialize.close();
			}
			private long _id;
			private long _mode;
			private static int max_field_count = 2;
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
			public mountply mount {
				get { return _mount; }
				// mount sits on presence bit 1 but is carried under wire tag 3, so changing either
				// number means updating both decode and encode.
				set { has_field.set_field (1, true); _mount = value; }
			}
			public bool HasMount {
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
					case 3:
						// read_obj<mountply> decodes the embedded object and the setter marks bit
						// 1. A decoded response that had a mount therefore writes it back under
						// tag 3 on encode.
						mount = deserialize.read_obj<mountply> ();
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
					serialize.write_obj (mount, 3);
				}
				// err_args is written after the object field, under tag 99, when bit 2 is set.
				if (has_field.has_field (2)) {
					serialize.write_string (err_args, 99);
				}
				return serialize.close();
			}
			private long _errno;
			private mountply _mount;
			private System.Collections.Generic.List<string> _err_args;
			private static int max_field_count = 5;
		}
	}
}
