/*
 * Defines the Sproto bodies for fetching reach progress data. The outer class and nested request
 * have no fields and serialize to an empty record. The nested response carries errno (slot 0, tag
 * 0), reach_box as a list of reach_info records (slot 1, tag 1), reach_finish_list as a list of
 * integers (slot 2, tag 2), and err_args as a list of strings (slot 3, tag 99). Setters set
 * presence bits, encode writes only fields whose bits are set, and decode, which the byte[]
 * constructor calls, fills properties by tag and skips unknown tags.
 */
using Sproto;
using System.Collections.Generic;

namespace GameSprotoType
{
//  获取达成数据 Request
    public class game_c2s_get_reach_data : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// No fields, so the presence bitmap is empty.
        /// </summary>
        static int max_field_count = 0;

        public game_c2s_get_reach_data() : base(max_field_count) { }
        public game_c2s_get_reach_data(byte[] buffer) : base(max_field_count, buffer) { decode(); }


        /// <summary>
        /// Without case labels, decode just consumes and drops each tag it reads.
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
            // Writes nothing between open and close and returns the length close reports.
            serialize.open(stream);
            
            return serialize.close();
        }

        /// <summary>
        /// Same empty schema as the outer class.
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

//   获取达成数据返回
        public class response : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Sizes the presence bitmap; slots 0 to 3 are used.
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
            
            private List<reach_info> _reach_box;
            /// <summary>
            /// Nested reach_info records at slot 1 and tag 1; null with HasReach_box false when
            /// absent.
            /// </summary>
            public List<reach_info> reach_box
            {
                get { return _reach_box;}
                set { has_field.set_field(1, true); _reach_box = value; }
            }
            public bool HasReach_box { get { return has_field.has_field(1); } }
            
            private List<long> _reach_finish_list;
            /// <summary>
            /// A list of longs at slot 2 and tag 2, read with read_integer_list and written with
            /// the integer-list overload of write_integer.
            /// </summary>
            public List<long> reach_finish_list
            {
                get { return _reach_finish_list;}
                set { has_field.set_field(2, true); _reach_finish_list = value; }
            }
            public bool HasReach_finish_list { get { return has_field.has_field(2); } }
            
            private List<string> _err_args;
            public List<string> err_args
            {
                get { return _err_args;}
                // Presence slot 3 but wire tag 99.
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
                        case 1://reach_box
                            // Each array element under tag 1 is decoded as a nested reach_info
                            // record.
                            reach_box = deserialize.read_obj_list<reach_info>();
                            break;
                        case 2://reach_finish_list
                            // read_integer_list turns the tag 2 array into a List<long>.
                            reach_finish_list = deserialize.read_integer_list();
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
                    // The list is written as one field under tag 1, one nested record per element.
                    serialize.write_obj<reach_info>(reach_box, 1);
                }
                if(has_field.has_field(2))
                {
                    // Passing a List<long> selects the array form of write_integer for tag 2.
                    serialize.write_integer(reach_finish_list, 2);
                }
                if(has_field.has_field(3))
                {
                    // Tag 99 matches the case 99 branch in decode.
                    serialize.write_string(err_args, 99);
                }
                
                return serialize.close();
            }
        }
    }
}
