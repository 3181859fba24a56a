/*
 * Holds one string, adventure_uid, in an outer message and in a nested request that encodes it the
 * same way, plus a nested response that reports errno and err_args. Values go in through the
 * property setters, which also flag the field in has_field; encode then checks the flags in index
 * order and writes each set field with its tag. The byte-array constructor reverses this by
 * calling decode, which loops over tags until read_tag returns -1.
 */
using System.Collections.Generic;
namespace GameSprotoType
{
    public class game_c2s_give_up_goblin_adventure : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 1;
        public game_c2s_give_up_goblin_adventure() : base(max_field_count) {}
        public game_c2s_give_up_goblin_adventure(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }

        private string _adventure_uid;
        /// <summary>
        /// Here index and tag coincide: adventure_uid is index 0 in has_field and tag 0 on the
        /// wire.
        /// </summary>
        public string adventure_uid {
            get{ return _adventure_uid; }
            set{ 
                has_field.set_field(0, true);
                _adventure_uid = value; 
            }
        }
        public bool HasAdventure_uid {
            get{ return has_field.has_field (0); }
        }
        protected override void decode ()
        {
            int tag = -1;
            // read_tag returning -1 ends the loop; any other tag, say 5, has no case and is passed
            // to read_unknow_data rather than stopping the loop, so tags after it are still read.
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
			    case 0 :
				    adventure_uid = deserialize.read_string ();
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
            // With HasAdventure_uid false nothing is written between open and close.
            if (has_field.has_field (0)) {
                serialize.write_string (adventure_uid, 0);
            }
            return serialize.close ();
        }

        /// <summary>
        /// request duplicates the outer type, with the same field, index and tag, so either class
        /// can decode the other's bytes.
        /// </summary>
        public class request : Sproto.SprotoTypeBase {

		private static int max_field_count = 1;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

        private string _adventure_uid;
        public string adventure_uid {
            get{ return _adventure_uid; }
            set{ 
                has_field.set_field(0, true);
                _adventure_uid = value; 
            }
        }
        public bool HasAdventure_uid {
            get{ return has_field.has_field (0); }
        }
		protected override void decode ()
		{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
			case 0 :
				adventure_uid = deserialize.read_string ();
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
                serialize.write_string (adventure_uid, 0);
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

        /// <summary>
        /// errno is 0 when tag 0 is absent; check HasErrno to tell an absent errno from an explicit
        /// 0.
        /// </summary>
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
				// read_string_list returns the whole list in one call, and the setter marks index
				// 1.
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
