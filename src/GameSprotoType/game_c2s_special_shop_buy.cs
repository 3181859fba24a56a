/*
 * Defines the sproto message for a special-shop purchase: buy_id and count as integers and is_use
 * as a boolean, at has-bits and tags 0 to 2. A nested request has the identical layout, and a
 * nested response holds errno and err_args. Setters record has-bits in the base class. Encode
 * writes only flagged fields, and decode assigns through the setters until read_tag returns -1,
 * skipping tags it does not know.
 */
using GameSprotoType;
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
    /// <summary>
    /// The outer class and the nested request share fields, tags and max_field_count 3, so their
    /// encodings are interchangeable.
    /// </summary>
    public class game_c2s_special_shop_buy : Sproto.SprotoTypeBase
    {

        private long _buy_id;
        private long _count;
        /// <summary>
        /// Defaults to false, which cannot be told apart from a sent false except through
        /// HasIs_use.
        /// </summary>
        private bool _is_use;
        public game_c2s_special_shop_buy() : base(max_field_count)
        {
        }
        /// <summary>
        /// Decodes right away. The base constructor must already hold the buffer, because decode
        /// reads through base.deserialize.
        /// </summary>
        public game_c2s_special_shop_buy(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        public long buy_id
        {
            get
            {
                return this._buy_id;
            }
            set
            {
                base.has_field.set_field(0, true);
                this._buy_id = value;
            }
        }
        public bool HasBuy_id
        {
            get
            {
                return base.has_field.has_field(0);
            }
        }
        public long count
        {
            get
            {
                return this._count;
            }
            set
            {
                base.has_field.set_field(1, true);
                this._count = value;
            }
        }
        public bool HasCount
        {
            get
            {
                return base.has_field.has_field(1);
            }
        }
        public bool is_use
        {
            get
            {
                return this._is_use;
            }
            set
            {
                // Bit 2 is set even when false is assigned, so an explicit false is still encoded.
                base.has_field.set_field(2, true);
                this._is_use = value;
            }
        }
        public bool HasIs_use
        {
            get
            {
                return base.has_field.has_field(2);
            }
        }
        /// <summary>
        /// Tags 0 and 1 are read as integers and tag 2 as a boolean. Unmatched tags skip their
        /// data. A later duplicate of a tag replaces the earlier value.
        /// </summary>
        protected override void decode()
        {
            int num = -1;
            while ((num = base.deserialize.read_tag()) != -1)
            {
                switch (num)
                {
                    case 0:
                        this.buy_id = this.deserialize.read_integer();
                        continue;
                    case 1:
                        this.count = this.deserialize.read_integer();
                        continue;
                    case 2:
                        // read_boolean is used only for tag 2. Reading it as an integer would put
                        // the value in the wrong type.
                        this.is_use = this.deserialize.read_boolean();
                        continue;
                }
                this.deserialize.read_unknow_data();
            }
        }
        /// <summary>
        /// Writes flagged fields in order 0, 1, 2. With buy_id = 7 and is_use = true set but count
        /// unset, tags 0 and 2 are written, and a decoder leaves count 0 with HasCount false.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (base.has_field.has_field(0))
            {
                this.serialize.write_integer(this.buy_id, 0);
            }
            if (base.has_field.has_field(1))
            {
                this.serialize.write_integer(this.count, 1);
            }
            if (base.has_field.has_field(2))
            {
                // write_boolean pairs with the read_boolean in decode for tag 2.
                this.serialize.write_boolean(this.is_use, 2);
            }
            return this.serialize.close();
        }


        /// <summary>
        /// Initialized before any instance exists and passed to the base as the has-bit capacity,
        /// which covers bits 0 to 2.
        /// </summary>
        private static int max_field_count = 3;



        /// <summary>
        /// This class's own max_field_count hides the outer one, and both are 3.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {

            private long _buy_id;
            private long _count;
            private bool _is_use;
            public request() : base(max_field_count)
            {
            }
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            public long buy_id
            {
                get
                {
                    return this._buy_id;
                }
                set
                {
                    base.has_field.set_field(0, true);
                    this._buy_id = value;
                }
            }
            public bool HasBuy_id
            {
                get
                {
                    return base.has_field.has_field(0);
                }
            }
            public long count
            {
                get
                {
                    return this._count;
                }
                set
                {
                    base.has_field.set_field(1, true);
                    this._count = value;
                }
            }
            public bool HasCount
            {
                get
                {
                    return base.has_field.has_field(1);
                }
            }
            public bool is_use
            {
                get
                {
                    return this._is_use;
                }
                set
                {
                    base.has_field.set_field(2, true);
                    this._is_use = value;
                }
            }
            public bool HasIs_use
            {
                get
                {
                    return base.has_field.has_field(2);
                }
            }
            protected override void decode()
            {
                int num = -1;
                while ((num = base.deserialize.read_tag()) != -1)
                {
                    switch (num)
                    {
                        case 0:
                            this.buy_id = this.deserialize.read_integer();
                            continue;
                        case 1:
                            this.count = this.deserialize.read_integer();
                            continue;
                        case 2:
                            this.is_use = this.deserialize.read_boolean();
                            continue;
                    }
                    this.deserialize.read_unknow_data();
                }
            }
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                if (base.has_field.has_field(0))
                {
                    this.serialize.write_integer(this.buy_id, 0);
                }
                if (base.has_field.has_field(1))
                {
                    this.serialize.write_integer(this.count, 1);
                }
                if (base.has_field.has_field(2))
                {
                    this.serialize.write_boolean(this.is_use, 2);
                }
                return this.serialize.close();
            }


            private static int max_field_count = 3;


        }
        /// <summary>
        /// Purchase result: errno at bit 0 and tag 0, and err_args at bit 1 and tag 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {

            private long _errno;
            private List<string> _err_args;
            public response() : base(max_field_count)
            {
            }
            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            public long errno
            {
                get
                {
                    return this._errno;
                }
                set
                {
                    base.has_field.set_field(0, true);
                    this._errno = value;
                }
            }
            public bool HasErrno
            {
                get
                {
                    return base.has_field.has_field(0);
                }
            }
            public List<string> err_args
            {
                get
                {
                    return this._err_args;
                }
                set
                {
                    // Bit 1 corresponds to tag 99, not tag 1, in encode and decode.
                    base.has_field.set_field(1, true);
                    this._err_args = value;
                }
            }
            public bool HasErr_args
            {
                get
                {
                    return base.has_field.has_field(1);
                }
            }
            protected override void decode()
            {
                int num = -1;
                while ((num = base.deserialize.read_tag()) != -1)
                {
                    switch (num)
                    {
                        case 0:
                            this.errno = this.deserialize.read_integer();
                            continue;
                        // A tag-99 field fills err_args through its setter, which turns bit 1 on.
                        case 99:
                            this.err_args = this.deserialize.read_string_list();
                            continue;
                    }
                    this.deserialize.read_unknow_data();
                }
            }
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                if (base.has_field.has_field(0))
                {
                    this.serialize.write_integer(this.errno, 0);
                }
                if (base.has_field.has_field(1))
                {
                    // The full string list is passed as one write_string call under tag 99.
                    this.serialize.write_string(this.err_args, 99);
                }
                return this.serialize.close();
            }


            /// <summary>
            /// Sizes the has-bit set passed to the base. This class sets bits 0 and 1.
            /// </summary>
            private static int max_field_count = 3;


        }

    }

}
