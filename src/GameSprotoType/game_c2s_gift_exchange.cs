/*
 * Carries one string, code, in the outer type and in a nested request of identical layout, plus a
 * nested response holding errno and a string list err_args. Setters mark a presence bit in
 * has_field by field index, encode writes only marked fields under their wire tags, and the buffer
 * constructor decodes by reading tags until read_tag returns -1. Tags with no case are skipped
 * through read_unknow_data.
 */
using System.Collections.Generic;
namespace GameSprotoType
{
    public class game_c2s_gift_exchange : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 2;
        public game_c2s_gift_exchange() : base(max_field_count) {}
        /// <summary>
        /// decode runs only here, after base(max_field_count, buffer) has been handed the bytes;
        /// the parameterless constructor leaves code null and HasCode false.
        /// </summary>
        public game_c2s_gift_exchange(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }

        private string _code;
        public string code {
            get{ return _code; }
            // Any assignment, null included, sets the presence bit, so encode will then write the
            // field.
            set{ 
                has_field.set_field(0, true);
                _code = value; 
            }
        }
        public bool HasCode {
            get{ return has_field.has_field (0); }
        }
        protected override void decode ()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
			    // Field index 0 travels as wire tag 1, so a code written by encode under tag 1
			    // lands here and, through the setter, turns HasCode true.
			    case 1 :
				    code = deserialize.read_string ();
				    break;
				    default:
					    deserialize.read_unknow_data ();
					    break;
				}
			}
        }
        
        public override int encode (Sproto.SprotoStream stream)
				{
            serialize.open (stream);
            // An unset code is left out of the stream rather than written as a default, so the
            // decoding side sees HasCode false instead of an empty value.
            if (has_field.has_field (0)) {
                serialize.write_string (code, 1);
            }
            return serialize.close ();
        }

        public class request : Sproto.SprotoTypeBase {

		private static int max_field_count = 2;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

        private string _code;
        public string code {
            get{ return _code; }
            set{ 
                has_field.set_field(0, true);
                _code = value; 
            }
        }
        public bool HasCode {
            get{ return has_field.has_field (0); }
        }
		protected override void decode ()
		{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
			case 1 :
				code = deserialize.read_string ();
				break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
			}
		}
	
		public override int encode (Sproto.SprotoStream stream)
		{
				serialize.open (stream);
            if (has_field.has_field (0)) {
                serialize.write_string (code, 1);
            }
				return serialize.close ();
		}
    }

        public class response : Sproto.SprotoTypeBase {

		private static int max_field_count = 3;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

        private long _errno;
        public long errno {
            get{ return _errno; }
            set{ 
                has_field.set_field(0, true);
                _errno = value; 
            }
        }
        public bool HasErrno {
            get{ return has_field.has_field (0); }
        }
        /// <summary>
        /// err_args sits at index 1 but travels on tag 99, far from errno on tag 0; only the tag
        /// number reaches write_string and the switch in decode.
        /// </summary>
        private List<string> _err_args;
        public List<string> err_args {
            get{ return _err_args; }
            set{ 
                has_field.set_field(1, true);
                _err_args = value; 
            }
        }
        public bool HasErr_args {
            get{ return has_field.has_field (1); }
        }
		protected override void decode ()
		{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
			case 0 :
				errno = deserialize.read_integer ();
				break;
			case 99 :
				err_args = deserialize.read_string_list ();
				break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
			}
		}
	
		public override int encode (Sproto.SprotoStream stream)
		{
				serialize.open (stream);
            if (has_field.has_field (0)) {
                serialize.write_integer (errno, 0);
            }
            if (has_field.has_field (1)) {
                serialize.write_string (err_args, 99);
            }
				return serialize.close ();
		}
    }
    }
}
