/*
 * Defines the message types for the mount ride call. The request carries one id, and the response
 * carries errno, id and a list of error argument strings. An outer class repeats the request's
 * single id field. Each type writes a field only when its presence bit in has_field is set, and
 * every property setter sets that bit. Decoding also goes through the setters, so a decoded
 * message re-encodes the same fields. The byte-array constructors decode at once; the
 * parameterless ones don't decode.
 */
using UnityEngine;

namespace GameSprotoType {
	public class game_c2s_mount_ride : Sproto.SprotoTypeBase {
		public game_c2s_mount_ride() : base(max_field_count){}
		public game_c2s_mount_ride(byte[] buffer) : base(max_field_count, buffer){
			decode ();
		}
		public long id {
			get { return _id; }
			// Assigning any value, zero included, marks bit 0 present, so encode writes it. An id
			// that reads 0 because it was never assigned is not written.
			set { has_field.set_field (0, true); _id = value; }
		}
		public bool HasId {
			get { return has_field.has_field (0); }
		}
		protected override void decode (){
			int tag = -1;
			// read_tag yields -1 once no tags remain. Tags other than 0 are passed to
			// read_unknow_data, so fields this type doesn't know are stepped over instead of
			// stopping the loop.
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					id = deserialize.read_integer();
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
			return serialize.close();
		}
		private long _id;
		/// <summary>
		/// The nested request and response classes declare their own max_field_count, which hides
		/// this one inside them.
		/// </summary>
		private static int max_field_count = 1;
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
			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						id = deserialize.read_integer();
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
				return serialize.close();
			}
			private long _id;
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
			public long id {
				get { return _id; }
				// Presence bit 1 is not the wire tag: id is written and read under tag 3. The bit
				// index and the tag must be changed together in encode and decode.
				set { has_field.set_field (1, true); _id = value; }
			}
			public bool HasId {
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
					// Tag 3 maps to id. For example, a buffer holding tags 0 and 3 sets errno and
					// id and marks bits 0 and 1, while HasErr_args stays false.
					case 3:
						id = deserialize.read_integer();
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
					serialize.write_integer (id, 3);
				}
				if (has_field.has_field (2)) {
					serialize.write_string (err_args, 99);
				}
				return serialize.close();
			}
			private long _errno;
			private long _id;
			private System.Collections.Generic.List<string> _err_args;
			private static int max_field_count = 5;
		}
	}
}
