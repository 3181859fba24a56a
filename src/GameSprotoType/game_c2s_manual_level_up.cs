/*
 * Manual level-up message types. The top-level type and nested request carry no fields, so encode
 * only opens and closes the serializer and decode discards every tag it reads. The nested response
 * returns errno on tag 0 and err_args on tag 99, each sent only when its presence bit is set.
 */
using System.Collections.Generic;
using Sproto;
namespace GameSprotoType
{
    public class game_c2s_manual_level_up : SprotoTypeBase
    {
        /// <summary>
        /// No fields: the base constructor receives 0 and no presence bits exist.
        /// </summary>
        static private int max_field_count = 0;

        public game_c2s_manual_level_up() : base(max_field_count) { }
        public game_c2s_manual_level_up(byte[] buffer) : base(max_field_count, buffer) { decode(); }

        /// <summary>
        /// Every tag read is handed to read_unknow_data and none is stored, so the object is
        /// unchanged after decoding.
        /// </summary>
        protected override void decode()
        {
            int tagnumber = -1;
            while ((tagnumber = deserialize.read_tag()) != -1)
            {
                deserialize.read_unknow_data();
            }
        }

        /// <summary>
        /// Nothing is written between open and close.
        /// </summary>
        public override int encode(SprotoStream stream)
        {
            serialize.open(stream);
            return serialize.close();
        }
        /// <summary>
        /// Same empty shape as the outer type.
        /// </summary>
        public class request : SprotoTypeBase
        {
            static private int max_field_count = 0;

            public request() : base(max_field_count) { }
            public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }

            protected override void decode()
            {
                int tagnumber = -1;
                while ((tagnumber = deserialize.read_tag()) != -1)
                {
                    deserialize.read_unknow_data();
                }
            }

            public override int encode(SprotoStream stream)
            {
                serialize.open(stream);
                return serialize.close();
            }
        }
        public class response : SprotoTypeBase
        {
            /// <summary>
            /// 3 here against two properties. err_args is on bit 1 but travels under tag 99.
            /// </summary>
            static private int max_field_count = 3;
            private long _errno;
            private List<string> _err_args;

            public response() : base(max_field_count) { }
            public response(byte[] buffer) : base(max_field_count, buffer) { decode(); }
            public long errno
            {
                get { return _errno;}
                set { has_field.set_field(0, true); _errno = value; }
            }
            public bool HasErrno { get { return has_field.has_field(0); } }
            public List<string> err_args
            {
                get { return _err_args;}
                set { has_field.set_field(1, true); _err_args = value; }
            }
            public bool HasErr_args { get { return has_field.has_field(1); } }

            /// <summary>
            /// Tag 0 fills errno and tag 99 fills err_args through read_string_list. Any other tag
            /// is skipped.
            /// </summary>
            protected override void decode()
            {
                int tagnumber = -1;
                while ((tagnumber = deserialize.read_tag()) != -1)
                {
                    switch (tagnumber)
                    {
                        case 0: //errno
                            errno = deserialize.read_integer();
                            break;
                        case 99: //err_args
                            err_args = deserialize.read_string_list();
                            break;
                        default:
                            deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Example: with only err_args set, bit 1 is raised and the output holds one field, tag
            /// 99.
            /// </summary>
            public override int encode(SprotoStream stream)
            {
                serialize.open(stream);
                if (has_field.has_field(0))
                {
                    serialize.write_integer(errno, 0);
                }
                if (has_field.has_field(1))
                {
                    serialize.write_string(err_args, 99);
                }
                return serialize.close();
            }
        }
    }
}
