/*
 * Defines the Sproto bodies for claiming the first PvP reward. The outer class and nested request
 * have no fields, so encoding one produces an empty record and decoding skips whatever tags
 * arrive. The nested response reports the result as an errno integer in presence slot 0 under tag
 * 0, and err_args, a list of strings in presence slot 1 under tag 99. As elsewhere, setters set
 * presence bits and encode writes only the fields whose bits are set.
 */
using Sproto;
using System.Collections.Generic;

namespace GameSprotoType
{
//  获取pvp首次奖励 Request
    public class game_c2s_get_pvp_first_reward : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// A count of zero gives a presence bitmap with no slots, since the message has no fields.
        /// </summary>
        static int max_field_count = 0;

        public game_c2s_get_pvp_first_reward() : base(max_field_count) { }
        public game_c2s_get_pvp_first_reward(byte[] buffer) : base(max_field_count, buffer) { decode(); }


        /// <summary>
        /// With no case labels, every tag read here goes to read_unknow_data, so any incoming
        /// payload is consumed and ignored.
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
            // open and close with nothing in between, so the result is an empty record; the return
            // value comes from close.
            serialize.open(stream);
            
            return serialize.close();
        }

        /// <summary>
        /// Also fieldless; it encodes and decodes exactly like the outer class.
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

//   获取pvp首次奖励返回
        public class response : Sproto.SprotoTypeBase
        {
            static int max_field_count = 3;
                
            public response() : base(max_field_count) { }
            public response(byte[] buffer) : base(max_field_count, buffer) { decode(); }

            
            /// <summary>
            /// Present only if assigned or decoded from tag 0; check HasErrno before reading a 0 as
            /// a real result.
            /// </summary>
            private long _errno;
            public long errno
            {
                get { return _errno;}
                set { has_field.set_field(0, true); _errno = value; }
            }
            public bool HasErrno { get { return has_field.has_field(0); } }
            
            private List<string> _err_args;
            public List<string> err_args
            {
                get { return _err_args;}
                // err_args uses presence slot 1 but wire tag 99, so the slot index and the tag
                // number differ.
                set { has_field.set_field(1, true); _err_args = value; }
            }
            public bool HasErr_args { get { return has_field.has_field(1); } }
            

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
                        case 99://err_args
                            // Tag 99, not 1, carries the argument strings; this must match the tag
                            // passed to write_string in encode.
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
                    // Written under tag 99 so it decodes back through the case 99 branch.
                    serialize.write_string(err_args, 99);
                }
                
                return serialize.close();
            }
        }
    }
}
