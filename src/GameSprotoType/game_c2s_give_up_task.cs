/*
 * Wraps one integer, taskid, in an outer message and a nested request with the same layout, plus a
 * nested response with errno and err_args. Presence is tracked per field index in has_field:
 * setters raise the flag, encode writes only flagged fields, and decode, run by the byte-array
 * constructor, assigns through the same setters as tags arrive.
 */
using System.Collections.Generic;
namespace GameSprotoType
{
    public class game_c2s_give_up_task : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 1;
        public game_c2s_give_up_task() : base(max_field_count) {}
        public game_c2s_give_up_task(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }

        private long _taskid;
        /// <summary>
        /// taskid is a long, so a value such as 42 set here is encoded with write_integer under tag
        /// 0 and read back by read_integer into the same field.
        /// </summary>
        public long taskid {
            get{ return _taskid; }
            set{ 
                has_field.set_field(0, true);
                _taskid = value; 
            }
        }
        /// <summary>
        /// HasTaskid separates a taskid that was never set, which reads as 0, from one explicitly
        /// set to 0.
        /// </summary>
        public bool HasTaskid {
            get{ return has_field.has_field (0); }
        }
        protected override void decode ()
        {
            int tag = -1;
            // Worked case: a buffer holding tag 0 with 42 sets taskid to 42 and HasTaskid to true,
            // then read_tag returns -1 and the loop ends.
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
			    case 0 :
				    taskid = deserialize.read_integer ();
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
            // Without this check an unset taskid would go out as 0; skipping it keeps the field
            // absent for the receiver.
            if (has_field.has_field (0)) {
                serialize.write_integer (taskid, 0);
            }
            return serialize.close ();
        }

        public class request : Sproto.SprotoTypeBase {

		private static int max_field_count = 1;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

        private long _taskid;
        public long taskid {
            get{ return _taskid; }
            set{ 
                has_field.set_field(0, true);
                _taskid = value; 
            }
        }
        public bool HasTaskid {
            get{ return has_field.has_field (0); }
        }
		protected override void decode ()
		{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
			case 0 :
				taskid = deserialize.read_integer ();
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
                serialize.write_integer (taskid, 0);
            }
				return serialize.close ();
		}
    }

        /// <summary>
        /// The response uses tag 0 for errno and tag 99 for err_args; the field indexes 0 and 1
        /// only key has_field.
        /// </summary>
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
	
		/// <summary>
		/// encode writes errno before err_args, following index order, and writes each only when it
		/// is set.
		/// </summary>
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
