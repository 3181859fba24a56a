/*
 * Defines the Sproto bodies for asking for the visible data of several players, identified by a
 * list of role uid strings. The outer class and nested request carry role_uid_list in presence
 * slot 0 under wire tag 0. The nested response carries player_list, a list of player_data records
 * that sits in presence slot 0 but is sent and read under wire tag 1. Setters set presence bits,
 * encode writes only flagged fields, and decode, which the byte[] constructor calls, maps tags
 * back to properties and skips unknown tags.
 */
using Sproto;
using System.Collections.Generic;

namespace GameSprotoType
{
//  获取玩家可视数据 Request
    public class game_c2s_get_player_visual_data : Sproto.SprotoTypeBase
    {
        static int max_field_count = 1;

        public game_c2s_get_player_visual_data() : base(max_field_count) { }
        public game_c2s_get_player_visual_data(byte[] buffer) : base(max_field_count, buffer) { decode(); }


        /// <summary>
        /// A list of uid strings; any assignment marks slot 0, including an empty list.
        /// </summary>
        private List<string> _role_uid_list;
        public List<string> role_uid_list
        {
            get { return _role_uid_list;}
            set { has_field.set_field(0, true); _role_uid_list = value; }
        }
        public bool HasRole_uid_list { get { return has_field.has_field(0); } }
        

        protected override void decode()
        {
            int tag = -1;
            while(-1 != (tag = deserialize.read_tag()))
            {
                switch(tag)
                {
                    case 0://role_uid_list
                        // read_string_list turns the tag 0 payload into a new list of strings.
                        role_uid_list = deserialize.read_string_list();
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
                // The string-list overload of write_string sends every uid as one array field
                // under tag 0.
                serialize.write_string(role_uid_list, 0);
            }
            
            return serialize.close();
        }

        /// <summary>
        /// Same single field, slot and tag as the outer class.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            static int max_field_count = 1;
            
            public request() : base(max_field_count) { }
            public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }

            
            private List<string> _role_uid_list;
            public List<string> role_uid_list
            {
                get { return _role_uid_list;}
                set { has_field.set_field(0, true); _role_uid_list = value; }
            }
            public bool HasRole_uid_list { get { return has_field.has_field(0); } }
            

            protected override void decode()
            {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag()))
                {
                    switch(tag)
                    {
                        case 0://role_uid_list
                            role_uid_list = deserialize.read_string_list();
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
                    serialize.write_string(role_uid_list, 0);
                }
                
                return serialize.close();
            }
        }

//   获取玩家可视数据返回
        public class response : Sproto.SprotoTypeBase
        {
            static int max_field_count = 2;
                
            public response() : base(max_field_count) { }
            public response(byte[] buffer) : base(max_field_count, buffer) { decode(); }

            
            /// <summary>
            /// Presence slot 0 and wire tag 1 are separate numbers here; the setter uses the slot
            /// and encode/decode use the tag, so changing one does not move the other.
            /// </summary>
            private List<player_data> _player_list;
            public List<player_data> player_list
            {
                get { return _player_list;}
                set { has_field.set_field(0, true); _player_list = value; }
            }
            public bool HasPlayer_list { get { return has_field.has_field(0); } }
            

            protected override void decode()
            {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag()))
                {
                    switch(tag)
                    {
                        // The list is matched on tag 1, not 0; a field arriving under tag 0 would
                        // go to read_unknow_data and be lost.
                        case 1://player_list
                            player_list = deserialize.read_obj_list<player_data>();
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
                    // Written under tag 1 to match the case 1 read in decode, so an encoded
                    // response decodes back into player_list.
                    serialize.write_obj<player_data>(player_list, 1);
                }
                
                return serialize.close();
            }
        }
    }
}
