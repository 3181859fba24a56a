/*
 * Lottery draw message types. The top-level type and nested request carry is_onekey on bit and tag
 * 0 and pos on bit and tag 1, and the nested response returns errno and err_args. Setters raise
 * presence bits, encode writes only fields whose bit is up, and decode routes each recognised tag
 * back through the setters until read_tag returns -1. In the request, presence bits and wire tags
 * coincide, while the response sends err_args under tag 99.
 */
using System.Collections.Generic;
using Sproto;
namespace GameSprotoType
{
    /// <summary>
    /// Top-level form. It is identical in fields, tags and logic to the nested request.
    /// </summary>
    public class game_c2s_lucky_lottery : SprotoTypeBase
    {
        static private int max_field_count = 2;
        /// <summary>
        /// Unset fields read as false and 0, so a caller needs HasIs_onekey or HasPos to tell a
        /// sent false or 0 from a field that never arrived.
        /// </summary>
        private bool _is_onekey;
        private long _pos;

        public game_c2s_lucky_lottery() : base(max_field_count) { }
        public game_c2s_lucky_lottery(byte[] buffer) : base(max_field_count, buffer) { decode(); }
        public bool is_onekey
        {
            get { return _is_onekey;}
            // Raises bit 0 whatever the value, so explicitly setting false still puts the field on
            // the wire.
            set { has_field.set_field(0, true); _is_onekey = value; }
        }
        public bool HasIs_onekey { get { return has_field.has_field(0); } }
        public long pos
        {
            get { return _pos;}
            set { has_field.set_field(1, true); _pos = value; }
        }
        public bool HasPos { get { return has_field.has_field(1); } }

        /// <summary>
        /// Tags 0 and 1 go through the setters and every other tag is skipped. A tag repeated in
        /// one buffer leaves the last value read.
        /// </summary>
        protected override void decode()
        {
            int tagnumber = -1;
            while ((tagnumber = deserialize.read_tag()) != -1)
            {
                switch (tagnumber)
                {
                    case 0: //is_onekey
                        is_onekey = deserialize.read_boolean();
                        break;
                    case 1: //pos
                        pos = deserialize.read_integer();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Writes is_onekey, then pos, each only if present, and returns what serialize.close()
        /// gives back. Example: setting only pos = 3 writes one field, tag 1 with value 3.
        /// </summary>
        public override int encode(SprotoStream stream)
        {
            serialize.open(stream);
            if (has_field.has_field(0))
            {
                serialize.write_boolean(is_onekey, 0);
            }
            if (has_field.has_field(1))
            {
                serialize.write_integer(pos, 1);
            }
            return serialize.close();
        }
        /// <summary>
        /// Request form, with the same two fields, bits and tags as the outer type.
        /// </summary>
        public class request : SprotoTypeBase
        {
            static private int max_field_count = 2;
            private bool _is_onekey;
            private long _pos;

            public request() : base(max_field_count) { }
            /// <summary>
            /// Decodes the buffer immediately after the base constructor has taken it.
            /// </summary>
            public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }
            public bool is_onekey
            {
                get { return _is_onekey;}
                set { has_field.set_field(0, true); _is_onekey = value; }
            }
            public bool HasIs_onekey { get { return has_field.has_field(0); } }
            public long pos
            {
                get { return _pos;}
                set { has_field.set_field(1, true); _pos = value; }
            }
            public bool HasPos { get { return has_field.has_field(1); } }

            /// <summary>
            /// Same loop as the outer decode: tags 0 and 1 are kept and all others are skipped.
            /// </summary>
            protected override void decode()
            {
                int tagnumber = -1;
                while ((tagnumber = deserialize.read_tag()) != -1)
                {
                    switch (tagnumber)
                    {
                        case 0: //is_onekey
                            is_onekey = deserialize.read_boolean();
                            break;
                        case 1: //pos
                            pos = deserialize.read_integer();
                            break;
                        default:
                            deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Mirrors the outer encode, writing tags 0 and 1 only when their bits are raised.
            /// </summary>
            public override int encode(SprotoStream stream)
            {
                serialize.open(stream);
                if (has_field.has_field(0))
                {
                    serialize.write_boolean(is_onekey, 0);
                }
                if (has_field.has_field(1))
                {
                    serialize.write_integer(pos, 1);
                }
                return serialize.close();
            }
        }
        /// <summary>
        /// Reply to a draw. errno sits on bit and tag 0, and err_args on bit 1 but tag 99.
        /// </summary>
        public class response : SprotoTypeBase
        {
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
            /// Tag 99 is read with read_string_list. Tags other than 0 and 99 are skipped.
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
            /// Writes errno, then err_args. With neither set, only open and close run.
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
