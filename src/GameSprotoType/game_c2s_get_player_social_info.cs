/*
 * Defines the Sproto bodies for asking for social information about a set of roles. The outer
 * class and nested request both carry role_list, a list of strings in presence slot 0 under wire
 * tag 0. The nested response returns ret_list, a list of social_info records under tag 0, and an
 * errno integer under tag 1. The setters record presence in has_field, encode writes only fields
 * with their bit set, and decode, which the byte[] constructor calls, matches fields by tag and
 * skips unknown ones until read_tag returns -1.
 */
using Sproto;
using System.Collections.Generic;

namespace GameSprotoType
{
//  获取玩家社交信息 Request
    public class game_c2s_get_player_social_info : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// One field, so the presence bitmap needs only slot 0.
        /// </summary>
        static int max_field_count = 1;

        public game_c2s_get_player_social_info() : base(max_field_count) { }
        public game_c2s_get_player_social_info(byte[] buffer) : base(max_field_count, buffer) { decode(); }


        private List<string> _role_list;
        public List<string> role_list
        {
            get { return _role_list;}
            // Presence is set on any assignment, including null, so HasRole_list reports that the
            // property was assigned, not that it holds items.
            set { has_field.set_field(0, true); _role_list = value; }
        }
        public bool HasRole_list { get { return has_field.has_field(0); } }
        

        protected override void decode()
        {
            int tag = -1;
            while(-1 != (tag = deserialize.read_tag()))
            {
                switch(tag)
                {
                    case 0://role_list
                        // read_string_list reads the tag 0 payload as a string array and replaces
                        // the whole list.
                        role_list = deserialize.read_string_list();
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
                // The List<string> argument selects the string-array overload of write_string, so
                // the list is written as a single field under tag 0.
                serialize.write_string(role_list, 0);
            }
            
            return serialize.close();
        }

        /// <summary>
        /// Mirrors the outer class: one string list at slot 0 and tag 0, read and written the same
        /// way.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            static int max_field_count = 1;
            
            public request() : base(max_field_count) { }
            public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }

            
            private List<string> _role_list;
            public List<string> role_list
            {
                get { return _role_list;}
                set { has_field.set_field(0, true); _role_list = value; }
            }
            public bool HasRole_list { get { return has_field.has_field(0); } }
            

            protected override void decode()
            {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag()))
                {
                    switch(tag)
                    {
                        case 0://role_list
                            role_list = deserialize.read_string_list();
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
                    serialize.write_string(role_list, 0);
                }
                
                return serialize.close();
            }
        }

//   获取玩家社交信息返回
        public class response : Sproto.SprotoTypeBase
        {
            static int max_field_count = 2;
                
            public response() : base(max_field_count) { }
            public response(byte[] buffer) : base(max_field_count, buffer) { decode(); }

            
            /// <summary>
            /// Holds the returned social_info records; null with HasRet_list false when tag 0 was
            /// not in the message.
            /// </summary>
            private List<social_info> _ret_list;
            public List<social_info> ret_list
            {
                get { return _ret_list;}
                set { has_field.set_field(0, true); _ret_list = value; }
            }
            public bool HasRet_list { get { return has_field.has_field(0); } }
            
            private long _errno;
            public long errno
            {
                get { return _errno;}
                // errno uses slot 1 and tag 1; a reader should check HasErrno, since an absent
                // errno and an errno of 0 both read as 0.
                set { has_field.set_field(1, true); _errno = value; }
            }
            public bool HasErrno { get { return has_field.has_field(1); } }
            

            protected override void decode()
            {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag()))
                {
                    switch(tag)
                    {
                        case 0://ret_list
                            // Each element of the tag 0 array is decoded as a nested social_info
                            // record.
                            ret_list = deserialize.read_obj_list<social_info>();
                            break;
                        case 1://errno
                            errno = deserialize.read_integer();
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
                    // Tag 0 holds the list and tag 1 the error code, matching the case labels in
                    // decode.
                    serialize.write_obj<social_info>(ret_list, 0);
                }
                if(has_field.has_field(1))
                {
                    serialize.write_integer(errno, 1);
                }
                
                return serialize.close();
            }
        }
    }

}
