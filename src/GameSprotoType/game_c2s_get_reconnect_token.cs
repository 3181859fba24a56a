/*
 * Defines the Sproto bodies for requesting a reconnect token. The outer class and nested request
 * have no fields, so they encode to an empty record and decode by skipping every tag. The nested
 * response carries errno (presence slot 0, tag 0), token as a string (slot 1, tag 3), valid_time
 * as an integer (slot 2, tag 4) and err_args as a list of strings (slot 3, tag 99). Setters set
 * the presence bit for their slot, and encode and decode translate slots to these wire tags, so
 * slot and tag numbers differ for every field except errno.
 */
using Sproto;
using System.Collections.Generic;

namespace GameSprotoType
{
//  request
    public class game_c2s_get_reconnect_token : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Zero fields, so the presence bitmap has no slots.
        /// </summary>
        static int max_field_count = 0;

        public game_c2s_get_reconnect_token() : base(max_field_count) { }
        public game_c2s_get_reconnect_token(byte[] buffer) : base(max_field_count, buffer) { decode(); }


        /// <summary>
        /// Every tag falls to the default branch and is discarded.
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
            // Produces an empty record and returns close's result.
            serialize.open(stream);
            
            return serialize.close();
        }

        /// <summary>
        /// Fieldless, encoded and decoded the same way as the outer class.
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
            /// Sizes the presence bitmap; slots 0 to 3 are used by the four fields.
            /// </summary>
            static int max_field_count = 6;
                
            public response() : base(max_field_count) { }
            public response(byte[] buffer) : base(max_field_count, buffer) { decode(); }

            
            private long _errno;
            public long errno
            {
                get { return _errno;}
                set { has_field.set_field(0, true); _errno = value; }
            }
            public bool HasErrno { get { return has_field.has_field(0); } }
            
            private string _token;
            public string token
            {
                get { return _token;}
                // token is tracked at presence slot 1 but travels under wire tag 3.
                set { has_field.set_field(1, true); _token = value; }
            }
            public bool HasToken { get { return has_field.has_field(1); } }
            
            private long _valid_time;
            public long valid_time
            {
                get { return _valid_time;}
                // valid_time is tracked at slot 2 and sent under tag 4; nothing here says what
                // unit it is in.
                set { has_field.set_field(2, true); _valid_time = value; }
            }
            public bool HasValid_time { get { return has_field.has_field(2); } }
            
            private List<string> _err_args;
            public List<string> err_args
            {
                get { return _err_args;}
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
                            errno = deserialize.read_integer();
                            break;
                        case 3://token
                            // Tag 3 is decoded as a single string into token; HasToken then
                            // reports it as present.
                            token = deserialize.read_string();
                            break;
                        case 4://valid_time
                            // Tag 4 fills valid_time; the case labels must stay in step with the
                            // tags passed to write_integer and write_string in encode.
                            valid_time = deserialize.read_integer();
                            break;
                        case 99://err_args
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
                if(has_field.has_field(0))
                {
                    serialize.write_integer(errno, 0);
                }
                if(has_field.has_field(1))
                {
                    // Slot 1 is checked but the value goes out under tag 3, so it decodes through
                    // the case 3 branch.
                    serialize.write_string(token, 3);
                }
                if(has_field.has_field(2))
                {
                    // Slot 2 is written as tag 4; with only errno and token set, tags 0 and 3 are
                    // sent and tags 4 and 99 are left out.
                    serialize.write_integer(valid_time, 4);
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
