/*
 * Carries a role uid string and a camp number as one Sproto message. Setters store a value and
 * raise its presence slot in has_field. encode writes only the raised slots, and the byte[]
 * constructor decodes at once through those setters. Slots and wire tags are equal: role_uid is 0
 * and camp is 1. The nested request class repeats this layout as a separate type.
 */
namespace GameS2CSprotoType
{
    public class game_s2c_change_camp : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// 2 is one more than the highest wire tag, 1.
        /// </summary>
        private static int max_field_count = 2;
        /// <summary>
        /// role_uid reads null and camp 0 until assigned. The Has properties tell an absent field
        /// from those values.
        /// </summary>
        private string _role_uid;
        private long _camp;

        public game_s2c_change_camp() : base(max_field_count)
        {
        }

        public game_s2c_change_camp(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        /// <summary>
        /// Reads until read_tag returns -1. Tag 0 fills role_uid and tag 1 fills camp through their
        /// setters, raising the matching slots. Other tags are consumed and dropped, and a repeated
        /// tag keeps its last value.
        /// </summary>
        protected override void decode()
        {
            int mode;
            while ((mode = this.deserialize.read_tag()) != -1)
            {
                if (mode == 0)
                {
                    this.role_uid = this.deserialize.read_string();
                }
                else if (mode == 1)
                {
                    this.camp = this.deserialize.read_integer();
                }
                else
                {
                    this.deserialize.read_unknow_data();
                }
            }
        }

        /// <summary>
        /// Writes each raised slot under the same tag number and returns the result of close(). An
        /// instance with neither slot raised writes no fields.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (this.has_field.has_field(0))
            {
                this.serialize.write_string(this.role_uid, 0);
            }
            if (this.has_field.has_field(1))
            {
                this.serialize.write_integer(this.camp, 1);
            }
            return this.serialize.close();
        }

        /// <summary>
        /// Slot 1, tag 1. The value is stored and sent as given; this class does not check its
        /// range.
        /// </summary>
        public long camp
        {
            get
            {
                return this._camp;
            }
            set
            {
                this.has_field.set_field(1, true);
                this._camp = value;
            }
        }

        public bool HasCamp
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
        /// Slot 0, tag 0. Any assignment, null included, raises the slot.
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
            private static int max_field_count = 2;
            private string _role_uid;
            private long _camp;

            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            /// <summary>
            /// Same loop as the outer decode: tags 0 and 1 are kept, and other tags are dropped.
            /// </summary>
            protected override void decode()
            {
                int mode;
                while ((mode = this.deserialize.read_tag()) != -1)
                {
                    if (mode == 0)
                    {
                        this.role_uid = this.deserialize.read_string();
                    }
                    else if (mode == 1)
                    {
                        this.camp = this.deserialize.read_integer();
                    }
                    else
                    {
                        this.deserialize.read_unknow_data();
                    }
                }
            }

            /// <summary>
            /// Writes the raised slots under equal tags and returns the result of close().
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                if (this.has_field.has_field(0))
                {
                    this.serialize.write_string(this.role_uid, 0);
                }
                if (this.has_field.has_field(1))
                {
                    this.serialize.write_integer(this.camp, 1);
                }
                return this.serialize.close();
            }

            public long camp
            {
                get
                {
                    return this._camp;
                }
                set
                {
                    this.has_field.set_field(1, true);
                    this._camp = value;
                }
            }

            public bool HasCamp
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
            /// Slot 0, tag 0, as in the outer class.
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
