/*
 * Moves an auction id and two integer counts as one Sproto message. Setters store a value and
 * raise its presence slot in has_field. encode writes only the raised slots, and the byte[]
 * constructor decodes straight away through the same setters. Each field's wire tag is its slot
 * plus one: auction_uid is slot 0 and tag 1, deal_count slot 1 and tag 2, count slot 2 and tag 3.
 * The nested request class repeats this layout as a separate type.
 */
namespace GameS2CSprotoType
{
    public class game_s2c_auction_deal : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// 4 is one more than the highest wire tag, 3.
        /// </summary>
        private static int max_field_count = 4;
        /// <summary>
        /// auction_uid starts as null and the two counts as 0. Check the Has properties before
        /// treating those values as received.
        /// </summary>
        private string _auction_uid;
        private long _deal_count;
        private long _count;

        public game_s2c_auction_deal() : base(max_field_count)
        {
        }

        /// <summary>
        /// Decodes buffer as part of construction, so the fields are already set on return.
        /// </summary>
        public game_s2c_auction_deal(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        /// <summary>
        /// Loops until read_tag returns -1 and assigns through the setters, so each decoded field
        /// also gets its slot raised. Tag 0 and tags above 3 fall to the else branch, and a
        /// repeated tag keeps its last value. Example: tags 2 and 3 set deal_count and count and
        /// leave HasAuction_uid unchanged.
        /// </summary>
        protected override void decode()
        {
            int mode;
            while ((mode = this.deserialize.read_tag()) != -1)
            {
                if (mode == 1)
                {
                    this.auction_uid = this.deserialize.read_string();
                }
                else if (mode == 2)
                {
                    this.deal_count = this.deserialize.read_integer();
                }
                else if (mode == 3)
                {
                    this.count = this.deserialize.read_integer();
                }
                else
                {
                    // The value of an unmapped tag is consumed without being stored.
                    this.deserialize.read_unknow_data();
                }
            }
        }

        /// <summary>
        /// Writes each raised slot under its tag, slot plus one, in ascending order, and returns
        /// the result of close(). Fields with a lowered slot are not written at all.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (this.has_field.has_field(0))
            {
                this.serialize.write_string(this.auction_uid, 1);
            }
            if (this.has_field.has_field(1))
            {
                this.serialize.write_integer(this.deal_count, 2);
            }
            if (this.has_field.has_field(2))
            {
                this.serialize.write_integer(this.count, 3);
            }
            return this.serialize.close();
        }

        public string auction_uid
        {
            get
            {
                return this._auction_uid;
            }
            set
            {
                this.has_field.set_field(0, true);
                this._auction_uid = value;
            }
        }

        /// <summary>
        /// count is declared after deal_count but uses slot 2 and tag 3, matching its third place
        /// in the field list above rather than the order of the properties.
        /// </summary>
        public long count
        {
            get
            {
                return this._count;
            }
            set
            {
                this.has_field.set_field(2, true);
                this._count = value;
            }
        }

        /// <summary>
        /// Slot 1, tag 2. Assigning 0 still raises the slot and sends the 0.
        /// </summary>
        public long deal_count
        {
            get
            {
                return this._deal_count;
            }
            set
            {
                this.has_field.set_field(1, true);
                this._deal_count = value;
            }
        }

        public bool HasAuction_uid
        {
            get
            {
                return this.has_field.has_field(0);
            }
        }

        /// <summary>
        /// Reads slot 2, the slot count's setter raises.
        /// </summary>
        public bool HasCount
        {
            get
            {
                return this.has_field.has_field(2);
            }
        }

        public bool HasDeal_count
        {
            get
            {
                return this.has_field.has_field(1);
            }
        }

        /// <summary>
        /// A separate type with the same three properties, slots and tags as the outer class. It
        /// keeps its own values and flags.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 4;
            private string _auction_uid;
            private long _deal_count;
            private long _count;

            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            /// <summary>
            /// Same mapping as the outer decode: tags 1, 2 and 3 fill slots 0, 1 and 2, and
            /// anything else is dropped.
            /// </summary>
            protected override void decode()
            {
                int mode;
                while ((mode = this.deserialize.read_tag()) != -1)
                {
                    if (mode == 1)
                    {
                        this.auction_uid = this.deserialize.read_string();
                    }
                    else if (mode == 2)
                    {
                        this.deal_count = this.deserialize.read_integer();
                    }
                    else if (mode == 3)
                    {
                        this.count = this.deserialize.read_integer();
                    }
                    else
                    {
                        this.deserialize.read_unknow_data();
                    }
                }
            }

            /// <summary>
            /// Writes only the raised slots, as tags 1 to 3, and returns the result of close().
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                if (this.has_field.has_field(0))
                {
                    this.serialize.write_string(this.auction_uid, 1);
                }
                if (this.has_field.has_field(1))
                {
                    this.serialize.write_integer(this.deal_count, 2);
                }
                if (this.has_field.has_field(2))
                {
                    this.serialize.write_integer(this.count, 3);
                }
                return this.serialize.close();
            }

            public string auction_uid
            {
                get
                {
                    return this._auction_uid;
                }
                set
                {
                    this.has_field.set_field(0, true);
                    this._auction_uid = value;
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
                    this.has_field.set_field(2, true);
                    this._count = value;
                }
            }

            /// <summary>
            /// Slot 1, tag 2, as in the outer class.
            /// </summary>
            public long deal_count
            {
                get
                {
                    return this._deal_count;
                }
                set
                {
                    this.has_field.set_field(1, true);
                    this._deal_count = value;
                }
            }

            public bool HasAuction_uid
            {
                get
                {
                    return this.has_field.has_field(0);
                }
            }

            public bool HasCount
            {
                get
                {
                    return this.has_field.has_field(2);
                }
            }

            /// <summary>
            /// Reads slot 1, not the wire tag 2.
            /// </summary>
            public bool HasDeal_count
            {
                get
                {
                    return this.has_field.has_field(1);
                }
            }
        }
    }
}
