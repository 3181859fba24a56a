/*
 * Defines the Sproto bodies for claiming the answer-reward chest. The outer class and nested
 * request have no fields: encode emits an empty record and decode discards any tags it meets. The
 * nested response returns an errno integer (presence slot 0, tag 0) and err_args, a list of
 * strings (presence slot 1, tag 99). Each setter sets the field's presence bit, and encode writes
 * a field only when that bit is set.
 */
using Sproto;
using System.Collections.Generic;

namespace GameSprotoType
{
//  领取答题奖励宝箱 Request
    public class game_c2s_get_question_chest : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// No fields, so the base class gets a zero-slot presence bitmap.
        /// </summary>
        static int max_field_count = 0;

        public game_c2s_get_question_chest() : base(max_field_count) { }
        public game_c2s_get_question_chest(byte[] buffer) : base(max_field_count, buffer) { decode(); }


        /// <summary>
        /// Only the default branch exists, so every incoming tag is consumed by read_unknow_data
        /// and nothing is stored.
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
            // Nothing is written between open and close; the returned value is what close reports
            // for an empty record.
            serialize.open(stream);
            
            return serialize.close();
        }

        /// <summary>
        /// Fieldless like the outer class, with the same empty encode and skip-everything decode.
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

//   领取答题奖励宝箱
        public class response : Sproto.SprotoTypeBase
        {
            static int max_field_count = 3;
                
            public response() : base(max_field_count) { }
            public response(byte[] buffer) : base(max_field_count, buffer) { decode(); }

            
            /// <summary>
            /// Slot 0 and tag 0; assigning any value, including 0, makes encode send it.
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
                // Stored at presence slot 1 while encode and decode use tag 99; the two numbers
                // are kept separately.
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
                            // The string list under tag 99 replaces any earlier err_args value.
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
                    // Each field is written only if its bit is set; with just errno = 5 set, only
                    // tag 0 is written and tag 99 is left out.
                    serialize.write_integer(errno, 0);
                }
                if(has_field.has_field(1))
                {
                    serialize.write_string(err_args, 99);
                }
                
                return serialize.close();
            }
        }
    }
}
