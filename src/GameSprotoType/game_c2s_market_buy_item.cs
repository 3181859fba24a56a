/*
 * Market purchase message types. The top-level type and nested request carry a single field,
 * marketid, on bit and tag 0, and the nested response returns errno, stock and err_args. Setters
 * raise presence bits, encode writes only present fields, and decode routes recognised tags
 * through the setters until read_tag gives -1. In the response, bits and wire tags diverge: stock
 * sits on bit 1 but tag 2, and err_args on bit 2 but tag 99.
 */
using System.Collections.Generic;
using Sproto;
namespace GameSprotoType
{
    /// <summary>
    /// Top-level form, matching the nested request in field, tag and logic.
    /// </summary>
    public class game_c2s_market_buy_item : SprotoTypeBase
    {
        /// <summary>
        /// One field. The nested request uses the same count.
        /// </summary>
        static private int max_field_count = 1;
        private long _marketid;

        public game_c2s_market_buy_item() : base(max_field_count) { }
        public game_c2s_market_buy_item(byte[] buffer) : base(max_field_count, buffer) { decode(); }
        public long marketid
        {
            get { return _marketid;}
            set { has_field.set_field(0, true); _marketid = value; }
        }
        public bool HasMarketid { get { return has_field.has_field(0); } }

        /// <summary>
        /// When the buffer holds no tag 0, HasMarketid stays false and marketid reads 0. Any other
        /// tag is skipped.
        /// </summary>
        protected override void decode()
        {
            int tagnumber = -1;
            while ((tagnumber = deserialize.read_tag()) != -1)
            {
                switch (tagnumber)
                {
                    case 0: //marketid
                        marketid = deserialize.read_integer();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Writes marketid under tag 0 only if its bit is raised, then returns what
        /// serialize.close() reports.
        /// </summary>
        public override int encode(SprotoStream stream)
        {
            serialize.open(stream);
            if (has_field.has_field(0))
            {
                serialize.write_integer(marketid, 0);
            }
            return serialize.close();
        }
        /// <summary>
        /// Request form, identical to the outer type.
        /// </summary>
        public class request : SprotoTypeBase
        {
            static private int max_field_count = 1;
            private long _marketid;

            public request() : base(max_field_count) { }
            public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }
            public long marketid
            {
                get { return _marketid;}
                set { has_field.set_field(0, true); _marketid = value; }
            }
            public bool HasMarketid { get { return has_field.has_field(0); } }

            protected override void decode()
            {
                int tagnumber = -1;
                while ((tagnumber = deserialize.read_tag()) != -1)
                {
                    switch (tagnumber)
                    {
                        case 0: //marketid
                            marketid = deserialize.read_integer();
                            break;
                        default:
                            deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            public override int encode(SprotoStream stream)
            {
                serialize.open(stream);
                if (has_field.has_field(0))
                {
                    serialize.write_integer(marketid, 0);
                }
                return serialize.close();
            }
        }
        /// <summary>
        /// Reply to a purchase with errno, stock and err_args.
        /// </summary>
        public class response : SprotoTypeBase
        {
            /// <summary>
            /// 5 here against three properties.
            /// </summary>
            static private int max_field_count = 5;
            private long _errno;
            private long _stock;
            private List<string> _err_args;

            public response() : base(max_field_count) { }
            public response(byte[] buffer) : base(max_field_count, buffer) { decode(); }
            public long errno
            {
                get { return _errno;}
                set { has_field.set_field(0, true); _errno = value; }
            }
            public bool HasErrno { get { return has_field.has_field(0); } }
            public long stock
            {
                get { return _stock;}
                set { has_field.set_field(1, true); _stock = value; }
            }
            public bool HasStock { get { return has_field.has_field(1); } }
            public List<string> err_args
            {
                get { return _err_args;}
                set { has_field.set_field(2, true); _err_args = value; }
            }
            public bool HasErr_args { get { return has_field.has_field(2); } }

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
                        // Tag 2 maps to stock on presence bit 1. Tag 1 is not listed and falls to
                        // the skip branch.
                        case 2: //stock
                            stock = deserialize.read_integer();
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

            public override int encode(SprotoStream stream)
            {
                serialize.open(stream);
                if (has_field.has_field(0))
                {
                    serialize.write_integer(errno, 0);
                }
                // Bit 1 is written as tag 2 to match decode's case 2. The two must change together
                // or stock arrives under another tag.
                if (has_field.has_field(1))
                {
                    serialize.write_integer(stock, 2);
                }
                // Bit 2 goes out under tag 99, read back by read_string_list.
                if (has_field.has_field(2))
                {
                    serialize.write_string(err_args, 99);
                }
                return serialize.close();
            }
        }
    }
}
