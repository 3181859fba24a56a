/*
 * Defines the sproto message for buying from a stall: a stall_uid string plus count, stall_id and
 * price integers at has-bits and tags 0 to 3, with an identical nested request. In the nested
 * response, count sits at bit 1 but travels as tag 3, and err_args sits at bit 2 but travels as
 * tag 99. Every type records has-bits in its setters, encodes only flagged fields, and decodes
 * tags until read_tag returns -1.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
    /// <summary>
    /// Has-bits match tags here: stall_uid 0, count 1, stall_id 2, price 3.
    /// </summary>
    public class game_c2s_stall_buy_item : Sproto.SprotoTypeBase
    {

        private string _stall_uid;
        private long _count;
        private long _stall_id;
        private long _price;
        public game_c2s_stall_buy_item() : base(max_field_count)
        {
        }
        /// <summary>
        /// Decodes immediately after the base constructor receives the buffer. Fields missing from
        /// the buffer keep their defaults: null for stall_uid and 0 for the integers.
        /// </summary>
        public game_c2s_stall_buy_item(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        public string stall_uid
        {
            get
            {
                return this._stall_uid;
            }
            set
            {
                // Records presence in bit 0 whatever string is assigned, including null.
                base.has_field.set_field(0, true);
                this._stall_uid = value;
            }
        }
        public bool HasStall_uid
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
        public long stall_id
        {
            get
            {
                return this._stall_id;
            }
            set
            {
                base.has_field.set_field(2, true);
                this._stall_id = value;
            }
        }
        public bool HasStall_id
        {
            get
            {
                return base.has_field.has_field(2);
            }
        }
        public long price
        {
            get
            {
                return this._price;
            }
            set
            {
                base.has_field.set_field(3, true);
                this._price = value;
            }
        }
        public bool HasPrice
        {
            get
            {
                return base.has_field.has_field(3);
            }
        }
        /// <summary>
        /// Tag 0 is read as a string and tags 1 to 3 as integers. Any other tag is skipped, and a
        /// repeated tag keeps the last value read.
        /// </summary>
        protected override void decode()
        {
            int num = -1;
            while ((num = base.deserialize.read_tag()) != -1)
            {
                switch (num)
                {
                    case 0:
                        this.stall_uid = this.deserialize.read_string();
                        continue;
                    case 1:
                        this.count = this.deserialize.read_integer();
                        continue;
                    case 2:
                        this.stall_id = this.deserialize.read_integer();
                        continue;
                    case 3:
                        this.price = this.deserialize.read_integer();
                        continue;
                }
                this.deserialize.read_unknow_data();
            }
        }
        /// <summary>
        /// Setting stall_uid, count = 2 and price = 50 without stall_id sets bits 0, 1 and 3. The
        /// output holds tags 0, 1 and 3, and a decoder leaves stall_id 0 with HasStall_id false.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (base.has_field.has_field(0))
            {
                this.serialize.write_string(this.stall_uid, 0);
            }
            if (base.has_field.has_field(1))
            {
                this.serialize.write_integer(this.count, 1);
            }
            if (base.has_field.has_field(2))
            {
                this.serialize.write_integer(this.stall_id, 2);
            }
            if (base.has_field.has_field(3))
            {
                this.serialize.write_integer(this.price, 3);
            }
            return this.serialize.close();
        }


        /// <summary>
        /// Passed to the base as the has-bit capacity. This class uses bits 0 to 3.
        /// </summary>
        private static int max_field_count = 4;



        /// <summary>
        /// Same four fields, bits and tags as the outer class. Its own max_field_count of 4 hides
        /// the outer one.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {

            private string _stall_uid;
            private long _count;
            private long _stall_id;
            private long _price;
            public request() : base(max_field_count)
            {
            }
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            public string stall_uid
            {
                get
                {
                    return this._stall_uid;
                }
                set
                {
                    base.has_field.set_field(0, true);
                    this._stall_uid = value;
                }
            }
            public bool HasStall_uid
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
            public long stall_id
            {
                get
                {
                    return this._stall_id;
                }
                set
                {
                    base.has_field.set_field(2, true);
                    this._stall_id = value;
                }
            }
            public bool HasStall_id
            {
                get
                {
                    return base.has_field.has_field(2);
                }
            }
            public long price
            {
                get
                {
                    return this._price;
                }
                set
                {
                    base.has_field.set_field(3, true);
                    this._price = value;
                }
            }
            public bool HasPrice
            {
                get
                {
                    return base.has_field.has_field(3);
                }
            }
            /// <summary>
            /// Mirrors the outer decode tag for tag, so a buffer from either class fills the same
            /// properties.
            /// </summary>
            protected override void decode()
            {
                int num = -1;
                while ((num = base.deserialize.read_tag()) != -1)
                {
                    switch (num)
                    {
                        case 0:
                            this.stall_uid = this.deserialize.read_string();
                            continue;
                        case 1:
                            this.count = this.deserialize.read_integer();
                            continue;
                        case 2:
                            this.stall_id = this.deserialize.read_integer();
                            continue;
                        case 3:
                            this.price = this.deserialize.read_integer();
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
                    this.serialize.write_string(this.stall_uid, 0);
                }
                if (base.has_field.has_field(1))
                {
                    this.serialize.write_integer(this.count, 1);
                }
                if (base.has_field.has_field(2))
                {
                    this.serialize.write_integer(this.stall_id, 2);
                }
                if (base.has_field.has_field(3))
                {
                    this.serialize.write_integer(this.price, 3);
                }
                return this.serialize.close();
            }


            private static int max_field_count = 4;


        }
        /// <summary>
        /// Stall purchase result: errno at bit 0 and tag 0, count at bit 1 and tag 3, and err_args
        /// at bit 2 and tag 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {

            private long _errno;
            /// <summary>
            /// The only field in these files whose has-bit (1) and wire tag (3) differ, apart from
            /// err_args.
            /// </summary>
            private long _count;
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
            public long count
            {
                get
                {
                    return this._count;
                }
                set
                {
                    // Bit 1 marks count as present. Encode turns this bit into wire tag 3.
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
            public List<string> err_args
            {
                get
                {
                    return this._err_args;
                }
                set
                {
                    base.has_field.set_field(2, true);
                    this._err_args = value;
                }
            }
            public bool HasErr_args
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
                            this.errno = this.deserialize.read_integer();
                            continue;
                        // Tag 3 fills count. The setter sets bit 1, not bit 3, so HasCount is true
                        // after decoding.
                        case 3:
                            this.count = this.deserialize.read_integer();
                            continue;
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
                    // A response with errno = 0 and count = 5 writes tag 0 and tag 3. Decoding
                    // those bytes reaches case 3 and restores bit 1.
                    this.serialize.write_integer(this.count, 3);
                }
                if (base.has_field.has_field(2))
                {
                    // Bit 2 is written as tag 99, and decode's case 99 sets bit 2 again through
                    // the err_args setter.
                    this.serialize.write_string(this.err_args, 99);
                }
                return this.serialize.close();
            }


            /// <summary>
            /// Sizes the has-bit set passed to the base. This class sets bits 0 to 2.
            /// </summary>
            private static int max_field_count = 5;


        }

    }

}
