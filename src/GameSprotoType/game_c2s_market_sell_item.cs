/*
 * Market sale message types. The top-level type and nested request carry marketid on bit and tag 0
 * and count on bit and tag 1, and the nested response returns errno, stock and err_args. Setters
 * raise presence bits, encode writes only present fields in bit order, and decode routes
 * recognised tags back through the setters until read_tag returns -1. In the response, stock uses
 * bit 1 but tag 2, and err_args uses bit 2 but tag 99.
 */
using System.Collections.Generic;
using Sproto;
namespace GameSprotoType
{
    /// <summary>
    /// Top-level form, with the same fields, tags and logic as the nested request.
    /// </summary>
    public class game_c2s_market_sell_item : SprotoTypeBase
    {
        static private int max_field_count = 2;
        private long _marketid;
        /// <summary>
        /// Reads 0 when absent, so HasCount tells a sent 0 from a missing count.
        /// </summary>
        private long _count;

        public game_c2s_market_sell_item() : base(max_field_count) { }
        public game_c2s_market_sell_item(byte[] buffer) : base(max_field_count, buffer) { decode(); }
        public long marketid
        {
            get { return _marketid;}
            set { has_field.set_field(0, true); _marketid = value; }
        }
        public bool HasMarketid { get { return has_field.has_field(0); } }
        public long count
        {
            get { return _count;}
            set { has_field.set_field(1, true); _count = value; }
        }
        public bool HasCount { get { return has_field.has_field(1); } }

        /// <summary>
        /// Tags 0 and 1 go through the setters, and other tags are skipped. A repeated tag keeps
        /// the last value read.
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
                    case 1: //count
                        count = deserialize.read_integer();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Example: with marketid = 10 and count = 2 both set, tags 0 and 1 are written in that
        /// order. With only count set, just tag 1 appears.
        /// </summary>
        public override int encode(SprotoStream stream)
        {
            serialize.open(stream);
            if (has_field.has_field(0))
            {
                serialize.write_integer(marketid, 0);
            }
            if (has_field.has_field(1))
            {
                serialize.write_integer(count, 1);
            }
            return serialize.close();
        }
        /// <summary>
        /// Request form, identical in layout and code to the outer type.
        /// </summary>
        public class request : SprotoTypeBase
        {
            static private int max_field_count = 2;
            private long _marketid;
            private long _count;

            public request() : base(max_field_count) { }
            public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }
            public long marketid
            {
                get { return _marketid;}
                set { has_field.set_field(0, true); _marketid = value; }
            }
            public bool HasMarketid { get { return has_field.has_field(0); } }
            public long count
            {
                get { return _count;}
                set { has_field.set_field(1, true); _count = value; }
            }
            public bool HasCount { get { return has_field.has_field(1); } }

            /// <summary>
            /// Same tag handling as the outer decode.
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
                        case 1: //count
                            count = deserialize.read_integer();
                            break;
                        default:
                            deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Writes tags 0 and 1 only for raised bits, mirroring this class's decode.
            /// </summary>
            public override int encode(SprotoStream stream)
            {
                serialize.open(stream);
                if (has_field.has_field(0))
                {
                    serialize.write_integer(marketid, 0);
                }
                if (has_field.has_field(1))
                {
                    serialize.write_integer(count, 1);
                }
                return serialize.close();
            }
        }
        /// <summary>
        /// Reply to a sale, with the same layout as the purchase reply.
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

            /// <summary>
            /// Tag 0 fills errno, tag 2 fills stock and tag 99 fills err_args. Tag 1 and any other
            /// tag are skipped.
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
                        // Wire tag 2 lands on presence bit 1 through the stock setter.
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

            /// <summary>
            /// Writes errno, stock and err_args in bit order under tags 0, 2 and 99. With only
            /// stock set, one field goes out, tag 2.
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
                    // Bit 1 is sent as tag 2 to agree with decode's case 2.
                    serialize.write_integer(stock, 2);
                }
                if (has_field.has_field(2))
                {
                    serialize.write_string(err_args, 99);
                }
                return serialize.close();
            }
        }
    }
}
