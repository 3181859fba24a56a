/*
 * Carries a role uid string and a buff id as one Sproto message. Setters store a value and raise
 * its presence slot in has_field. encode writes only the raised slots, and the byte[] constructor
 * decodes at once through those setters. Wire tags are one above the slots: role_uid is slot 0 and
 * tag 1, and buff_id is slot 1 and tag 2. The nested request class repeats this as a separate
 * type.
 */
namespace GameS2CSprotoType
{
    public class game_s2c_buff_effect : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// 3 is one more than the highest wire tag, 2.
        /// </summary>
        private static int max_field_count = 3;
        /// <summary>
        /// role_uid reads null and buff_id 0 until assigned. Use the Has properties to tell an
        /// absent field from those values.
        /// </summary>
        private string _role_uid;
        private long _buff_id;

        public game_s2c_buff_effect() : base(max_field_count)
        {
        }

        public game_s2c_buff_effect(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        /// <summary>
        /// Declared first, but buff_id uses slot 1 and tag 2. role_uid holds slot 0.
        /// </summary>
        public long buff_id
        {
            get
            {
                return this._buff_id;
            }
            set
            {
                this.has_field.set_field(1, true);
                this._buff_id = value;
            }
        }

        /// <summary>
        /// Loops until read_tag returns -1. Tag 1 fills role_uid and tag 2 fills buff_id, raising
        /// slots 0 and 1. Tag 0 and tags above 2 are dropped, and a repeated tag keeps its last
        /// value.
        /// </summary>
        protected override void decode()
        {
            int mode;
            while ((mode = this.deserialize.read_tag()) != -1)
            {
                if (mode == 1)
                {
                    this.role_uid = this.deserialize.read_string();
                }
                else if (mode == 2)
                {
                    this.buff_id = this.deserialize.read_integer();
                }
                else
                {
                    this.deserialize.read_unknow_data();
                }
            }
        }

        /// <summary>
        /// Writes slot 0 as tag 1 and slot 1 as tag 2, each only if raised, and returns the result
        /// of close().
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (this.has_field.has_field(0))
            {
                this.serialize.write_string(this.role_uid, 1);
            }
            if (this.has_field.has_field(1))
            {
                this.serialize.write_integer(this.buff_id, 2);
            }
            return this.serialize.close();
        }

        public bool HasBuff_id
        {
            get
            {
                return this.has_field.has_field(1);
            }
        }

        public bool HasRole_uid
        {
            get
            {
                return this.has_field.has_field(0);
            }
        }

        /// <summary>
        /// Slot 0, tag 1. Any assignment, null included, raises the slot.
        /// </summary>
        public string role_uid
        {
            get
            {
                return this._role_uid;
            }
            set
            {
                this.has_field.set_field(0, true);
                this._role_uid = value;
            }
        }

        /// <summary>
        /// A separate type with the same two properties, slots and tags as the outer class, holding
        /// its own values.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 3;
            private string _role_uid;
            private long _buff_id;

            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            public long buff_id
            {
                get
                {
                    return this._buff_id;
                }
                set
                {
                    this.has_field.set_field(1, true);
                    this._buff_id = value;
                }
            }

            /// <summary>
            /// Same loop as the outer decode: tags 1 and 2 map to slots 0 and 1, and the rest are
            /// dropped.
            /// </summary>
            protected override void decode()
            {
                int mode;
                while ((mode = this.deserialize.read_tag()) != -1)
                {
                    if (mode == 1)
                    {
                        this.role_uid = this.deserialize.read_string();
                    }
                    else if (mode == 2)
                    {
                        this.buff_id = this.deserialize.read_integer();
                    }
                    else
                    {
                        this.deserialize.read_unknow_data();
                    }
                }
            }

            /// <summary>
            /// Writes the raised slots as tags one higher and returns the result of close().
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                if (this.has_field.has_field(0))
                {
                    this.serialize.write_string(this.role_uid, 1);
                }
                if (this.has_field.has_field(1))
                {
                    this.serialize.write_integer(this.buff_id, 2);
                }
                return this.serialize.close();
            }

            public bool HasBuff_id
            {
                get
                {
                    return this.has_field.has_field(1);
                }
            }

            public bool HasRole_uid
            {
                get
                {
                    return this.has_field.has_field(0);
                }
            }

            /// <summary>
            /// Slot 0, tag 1, as in the outer class.
            /// </summary>
            public string role_uid
            {
                get
                {
                    return this._role_uid;
                }
                set
                {
                    this.has_field.set_field(0, true);
                    this._role_uid = value;
                }
            }
        }
    }
}
