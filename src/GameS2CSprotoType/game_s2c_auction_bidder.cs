/*
 * Moves an auction id, a bidder id and a price as one Sproto message, converting between the
 * properties and the wire form. Each setter stores its value and raises a presence slot in
 * has_field. encode writes only the raised slots, and the byte[] constructor decodes at once
 * through the same setters. Slots start at 0 but wire tags start at 1, so each field's tag is its
 * slot plus one. The nested request class has the same layout as a separate type.
 */
namespace GameS2CSprotoType
{
    public class game_s2c_auction_bidder : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// 4 is one more than the highest wire tag, 3. The three presence slots are 0 to 2.
        /// </summary>
        private static int max_field_count = 4;
        /// <summary>
        /// The two strings read as null and price as 0 until assigned. Only the Has properties tell
        /// an absent field from one sent with those values.
        /// </summary>
        private string _auction_uid;
        private string _bidder_uid;
        private long _price;

        public game_s2c_auction_bidder() : base(max_field_count)
        {
        }

        /// <summary>
        /// Runs decode during construction, so the object is filled from buffer before it is
        /// returned.
        /// </summary>
        public game_s2c_auction_bidder(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        /// <summary>
        /// Reads tags until read_tag gives -1, setting each known field through its setter so its
        /// slot is raised. Tag 0 has no branch, so it is skipped like any unknown tag. Example:
        /// tags 1 and 3 set auction_uid and price and leave HasBidder_uid as it was.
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
                    this.bidder_uid = this.deserialize.read_string();
                }
                else if (mode == 3)
                {
                    this.price = this.deserialize.read_integer();
                }
                else
                {
                    // Consumes and drops the value of an unmapped tag, so the loop can read the
                    // next one.
                    this.deserialize.read_unknow_data();
                }
            }
        }

        /// <summary>
        /// Writes the raised slots in order, each as a tag one higher: slot 0 as tag 1, slot 1 as
        /// tag 2, slot 2 as tag 3. Returns the result of close().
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
                this.serialize.write_string(this.bidder_uid, 2);
            }
            if (this.has_field.has_field(2))
            {
                this.serialize.write_integer(this.price, 3);
            }
            return this.serialize.close();
        }

        /// <summary>
        /// Slot 0, tag 1. Any assignment, null included, raises the slot, so encode then passes the
        /// stored value to write_string.
        /// </summary>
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

        public string bidder_uid
        {
            get
            {
                return this._bidder_uid;
            }
            set
            {
                this.has_field.set_field(1, true);
                this._bidder_uid = value;
            }
        }

        /// <summary>
        /// The Has properties read presence slots 0 to 2, not the wire tags 1 to 3.
        /// </summary>
        public bool HasAuction_uid
        {
            get
            {
                return this.has_field.has_field(0);
            }
        }

        public bool HasBidder_uid
        {
            get
            {
                return this.has_field.has_field(1);
            }
        }

        public bool HasPrice
        {
            get
            {
                return this.has_field.has_field(2);
            }
        }

        /// <summary>
        /// Slot 2, tag 3. Assigning 0 still raises the slot, and the 0 is sent.
        /// </summary>
        public long price
        {
            get
            {
                return this._price;
            }
            set
            {
                this.has_field.set_field(2, true);
                this._price = value;
            }
        }

        /// <summary>
        /// A separate type with the same properties, slots and tags as the outer class. It holds
        /// its own values and flags.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 4;
            private string _auction_uid;
            private string _bidder_uid;
            private long _price;

            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            /// <summary>
            /// Same loop as the outer decode. Tags 1 to 3 map to slots 0 to 2, and every other tag
            /// is consumed and dropped.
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
                        this.bidder_uid = this.deserialize.read_string();
                    }
                    else if (mode == 3)
                    {
                        this.price = this.deserialize.read_integer();
                    }
                    else
                    {
                        this.deserialize.read_unknow_data();
                    }
                }
            }

            /// <summary>
            /// Writes the raised slots as tags one higher, in ascending order, and returns the
            /// result of close().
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
                    this.serialize.write_string(this.bidder_uid, 2);
                }
                if (this.has_field.has_field(2))
                {
                    this.serialize.write_integer(this.price, 3);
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

            public string bidder_uid
            {
                get
                {
                    return this._bidder_uid;
                }
                set
                {
                    this.has_field.set_field(1, true);
                    this._bidder_uid = value;
                }
            }

            public bool HasAuction_uid
            {
                get
                {
                    return this.has_field.has_field(0);
                }
            }

            public bool HasBidder_uid
            {
                get
                {
                    return this.has_field.has_field(1);
                }
            }

            public bool HasPrice
            {
                get
                {
                    return this.has_field.has_field(2);
                }
            }

            /// <summary>
            /// Slot 2, tag 3, like the outer price.
            /// </summary>
            public long price
            {
                get
                {
                    return this._price;
                }
                set
                {
                    this.has_field.set_field(2, true);
                    this._price = value;
                }
            }
        }
    }
}
