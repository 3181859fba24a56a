/*
 * Defines the Sproto bodies for querying the caller's place in a queue. The outer class and nested
 * request have no fields, so they encode to an empty record and decode by skipping every tag. The
 * nested response carries errno, pos and left_time integers in presence slots 0 to 2 under
 * matching tags 0 to 2, and err_args, a list of strings in presence slot 3 under tag 99. Setters
 * set presence bits, encode writes only flagged fields in slot order, and decode, which the byte[]
 * constructor calls, maps each known tag back to its property.
 */
using Sproto;
using System.Collections.Generic;

namespace GameSprotoType
{
    public class game_c2s_get_queue_info : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Zero fields, so the presence bitmap has no slots.
        /// </summary>
        static int max_field_count = 0;

        public game_c2s_get_queue_info() : base(max_field_count) { }
        public game_c2s_get_queue_info(byte[] buffer) : base(max_field_count, buffer) { decode(); }


        /// <summary>
        /// No field tags are defined, so each tag read goes straight to read_unknow_data.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while(-1 != (tag = deserialize.read_tag()))
            {
                switch(tag)
                {
                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }
        public override int encode(Sproto.SprotoStream stream)
        {
            // An empty record: open then close, returning close's result.
            serialize.open(stream);
            
            return serialize.close();
        }

        /// <summary>
        /// Fieldless, matching the outer class byte for byte.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            static int max_field_count = 0;
            
            public request() : base(max_field_count) { }
            public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }

            

            protected override void decode()
            {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag()))
                {
                    switch(tag)
                    {
                        default:
                            deserialize.read_unknow_data();
                            break;
                    }
                }               
            }       
            public override int encode(Sproto.SprotoStream stream)
            {
                serialize.open(stream);
                
                return serialize.close();
            }
        }

//   response
        public class response : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Sizes the presence bitmap; the slots used below run from 0 to 3.
            /// </summary>
            static int max_field_count = 5;
                
            public response() : base(max_field_count) { }
            public response(byte[] buffer) : base(max_field_count, buffer) { decode(); }

            
            private long _errno;
            public long errno
            {
                get { return _errno;}
                set { has_field.set_field(0, true); _errno = value; }
            }
            public bool HasErrno { get { return has_field.has_field(0); } }
            
            private long _pos;
            public long pos
            {
                get { return _pos;}
                // Slot 1 and tag 1; without HasPos a pos of 0 cannot be told apart from a pos that
                // was never sent.
                set { has_field.set_field(1, true); _pos = value; }
            }
            public bool HasPos { get { return has_field.has_field(1); } }
            
            private long _left_time;
            public long left_time
            {
                get { return _left_time;}
                // Slot 2 and tag 2, set on any assignment like the other fields.
                set { has_field.set_field(2, true); _left_time = value; }
            }
            public bool HasLeft_time { get { return has_field.has_field(2); } }
            
            private List<string> _err_args;
            public List<string> err_args
            {
                get { return _err_args;}
                // Presence slot 3 but wire tag 99, so slot and tag differ for this field alone.
                set { has_field.set_field(3, true); _err_args = value; }
            }
            public bool HasErr_args { get { return has_field.has_field(3); } }
            

            protected override void decode()
            {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag()))
                {
                    switch(tag)
                    {
                        case 0://errno
                            // Fields are matched by tag, so they can arrive in any order and each
                            // one sets its own presence bit.
                            errno = deserialize.read_integer();
                            break;
                        case 1://pos
                            pos = deserialize.read_integer();
                            break;
                        case 2://left_time
                            left_time = deserialize.read_integer();
                            break;
                        case 99://err_args
                            // Tag 99 maps to err_args; this must match the tag used in encode.
                            err_args = deserialize.read_string_list();
                            break;
                        default:
                            deserialize.read_unknow_data();
                            break;
                    }
                }               
            }       
            public override int encode(Sproto.SprotoStream stream)
            {
                serialize.open(stream);
                // Example: with errno = 0 and pos = 3 set, tags 0 and 1 are written, while
                // left_time and err_args are skipped because their bits are clear.
                if(has_field.has_field(0))
                {
                    serialize.write_integer(errno, 0);
                }
                if(has_field.has_field(1))
                {
                    serialize.write_integer(pos, 1);
                }
                if(has_field.has_field(2))
                {
                    serialize.write_integer(left_time, 2);
                }
                if(has_field.has_field(3))
                {
                    serialize.write_string(err_args, 99);
                }
                
                return serialize.close();
            }
        }
    }
}
