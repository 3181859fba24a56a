/*
 * Defines the Sproto request and response bodies for fetching a player's auction deal history. The
 * outer class and its nested request share one schema: a time and an is_back integer, kept in
 * presence slots 0 and 1 and sent under wire tags 0 and 1. The nested response holds a list of
 * auction_deal_info records under tag 0. Every property setter sets a presence bit in has_field,
 * and encode writes only the flagged fields, so an unset field is left out of the message rather
 * than sent as zero. The byte[] constructors call decode at once, and decode reads tags until
 * read_tag returns -1, skipping any tag it does not know.
 */
using Sproto;
using System.Collections.Generic;

namespace GameSprotoType
{
//  领取交易记录信息 Request
    public class game_c2s_get_player_auction_history : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// The base class is sized by this count, so every presence slot used below (0 and 1) has
        /// to stay under it.
        /// </summary>
        static int max_field_count = 2;

        public game_c2s_get_player_auction_history() : base(max_field_count) { }
        /// <summary>
        /// Decoding runs inside the constructor, so a message built from bytes is already populated
        /// when the constructor returns.
        /// </summary>
        public game_c2s_get_player_auction_history(byte[] buffer) : base(max_field_count, buffer) { decode(); }


        private long _time;
        public long time
        {
            get { return _time;}
            // Assigning any value, even 0, sets slot 0, and that bit is the only thing encode
            // checks; an untouched time reads as 0 with HasTime false.
            set { has_field.set_field(0, true); _time = value; }
        }
        public bool HasTime { get { return has_field.has_field(0); } }
        
        private long _is_back;
        public long is_back
        {
            get { return _is_back;}
            set { has_field.set_field(1, true); _is_back = value; }
        }
        public bool HasIs_back { get { return has_field.has_field(1); } }
        

        protected override void decode()
        {
            int tag = -1;
            // read_tag returns -1 once the buffer is used up, which ends the loop; fields are
            // matched by tag, not by position.
            while(-1 != (tag = deserialize.read_tag()))
            {
                switch(tag)
                {
                    case 0://time
                        // Assigning through the property instead of the backing field sets the
                        // presence bit, so a decoded message re-encodes with the same fields.
                        time = deserialize.read_integer();
                        break;
                    case 1://is_back
                        is_back = deserialize.read_integer();
                        break;
                    default:
                        // An unknown tag is consumed and discarded so the fields after it still
                        // parse; its value is not kept and will not be re-encoded.
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }
        /// <summary>
        /// Writes the flagged fields in slot order and returns whatever serialize.close reports;
        /// with only is_back = 1 set, just tag 1 is written.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            serialize.open(stream);
            if(has_field.has_field(0))
            {
                serialize.write_integer(time, 0);
            }
            if(has_field.has_field(1))
            {
                serialize.write_integer(is_back, 1);
            }
            
            return serialize.close();
        }

        /// <summary>
        /// Same two fields, tags and presence slots as the outer class, so the same bytes decode
        /// identically into either type.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            static int max_field_count = 2;
            
            public request() : base(max_field_count) { }
            public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }

            
            private long _time;
            public long time
            {
                get { return _time;}
                set { has_field.set_field(0, true); _time = value; }
            }
            public bool HasTime { get { return has_field.has_field(0); } }
            
            private long _is_back;
            public long is_back
            {
                get { return _is_back;}
                set { has_field.set_field(1, true); _is_back = value; }
            }
            public bool HasIs_back { get { return has_field.has_field(1); } }
            

            protected override void decode()
            {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag()))
                {
                    switch(tag)
                    {
                        case 0://time
                            time = deserialize.read_integer();
                            break;
                        case 1://is_back
                            is_back = deserialize.read_integer();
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
                    serialize.write_integer(time, 0);
                }
                if(has_field.has_field(1))
                {
                    serialize.write_integer(is_back, 1);
                }
                
                return serialize.close();
            }
        }

//   交易记录信息
        public class response : Sproto.SprotoTypeBase
        {
            static int max_field_count = 1;
                
            public response() : base(max_field_count) { }
            public response(byte[] buffer) : base(max_field_count, buffer) { decode(); }

            
            /// <summary>
            /// Null until tag 0 is decoded or the property is assigned; HasList tells whether the
            /// list was present.
            /// </summary>
            private List<auction_deal_info> _list;
            public List<auction_deal_info> list
            {
                get { return _list;}
                set { has_field.set_field(0, true); _list = value; }
            }
            public bool HasList { get { return has_field.has_field(0); } }
            

            protected override void decode()
            {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag()))
                {
                    switch(tag)
                    {
                        case 0://list
                            // read_obj_list decodes the tag 0 payload as a sequence of nested
                            // auction_deal_info records.
                            list = deserialize.read_obj_list<auction_deal_info>();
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
                    // The whole list goes out as one field under tag 0, one nested record per
                    // element.
                    serialize.write_obj<auction_deal_info>(list, 0);
                }
                
                return serialize.close();
            }
        }
    }

}
