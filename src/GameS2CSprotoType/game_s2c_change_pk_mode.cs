/*
 * Carries two integers, pk_mode and protect_mask, as one Sproto message. Setters store a value and
 * raise its presence slot in has_field. encode writes only the raised slots, and the byte[]
 * constructor decodes at once through those setters. Slots and wire tags are equal: pk_mode is 0
 * and protect_mask is 1. The nested request class repeats this layout as a separate type.
 */
namespace GameS2CSprotoType
{
    public class game_s2c_change_pk_mode : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// 2 is one more than the highest wire tag, 1.
        /// </summary>
        private static int max_field_count = 2;
        /// <summary>
        /// Both start at 0. HasPk_mode and HasProtect_mask tell an unsent field from one sent as 0.
        /// </summary>
        private long _pk_mode;
        private long _protect_mask;

        public game_s2c_change_pk_mode() : base(max_field_count)
        {
        }

        public game_s2c_change_pk_mode(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        /// <summary>
        /// Reads until read_tag returns -1. Tag 0 fills pk_mode and tag 1 fills protect_mask
        /// through their setters, raising slots 0 and 1. Other tags are dropped, and a repeated tag
        /// keeps its last value.
        /// </summary>
        protected override void decode()
        {
            int mode;
            while ((mode = this.deserialize.read_tag()) != -1)
            {
                if (mode == 0)
                {
                    this.pk_mode = this.deserialize.read_integer();
                }
                else if (mode == 1)
                {
                    this.protect_mask = this.deserialize.read_integer();
                }
                else
                {
                    this.deserialize.read_unknow_data();
                }
            }
        }

        /// <summary>
        /// Writes each raised slot under the same tag number, in order, and returns the result of
        /// close().
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (this.has_field.has_field(0))
            {
                this.serialize.write_integer(this.pk_mode, 0);
            }
            if (this.has_field.has_field(1))
            {
                this.serialize.write_integer(this.protect_mask, 1);
            }
            return this.serialize.close();
        }

        public bool HasPk_mode
        {
            get
            {
                return this.has_field.has_field(0);
            }
        }

        public bool HasProtect_mask
        {
            get
            {
                return this.has_field.has_field(1);
            }
        }

        /// <summary>
        /// Slot 0, tag 0. The value is stored as given, with no range check here.
        /// </summary>
        public long pk_mode
        {
            get
            {
                return this._pk_mode;
            }
            set
            {
                this.has_field.set_field(0, true);
                this._pk_mode = value;
            }
        }

        /// <summary>
        /// Slot 1, tag 1. The value is stored and sent as a whole long; this class reads none of
        /// its bits.
        /// </summary>
        public long protect_mask
        {
            get
            {
                return this._protect_mask;
            }
            set
            {
                this.has_field.set_field(1, true);
                this._protect_mask = value;
            }
        }

        /// <summary>
        /// A separate type with the same two properties, slots and tags as the outer class, holding
        /// its own values.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 2;
            private long _pk_mode;
            private long _protect_mask;

            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            /// <summary>
            /// Same loop as the outer decode: tags 0 and 1 are kept, and any other tag is consumed
            /// and dropped.
            /// </summary>
            protected override void decode()
            {
                int mode;
                while ((mode = this.deserialize.read_tag()) != -1)
                {
                    if (mode == 0)
                    {
                        this.pk_mode = this.deserialize.read_integer();
                    }
                    else if (mode == 1)
                    {
                        this.protect_mask = this.deserialize.read_integer();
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
                    this.serialize.write_integer(this.pk_mode, 0);
                }
                if (this.has_field.has_field(1))
                {
                    this.serialize.write_integer(this.protect_mask, 1);
                }
                return this.serialize.close();
            }

            public bool HasPk_mode
            {
                get
                {
                    return this.has_field.has_field(0);
                }
            }

            public bool HasProtect_mask
            {
                get
                {
                    return this.has_field.has_field(1);
                }
            }

            public long pk_mode
            {
                get
                {
                    return this._pk_mode;
                }
                set
                {
                    this.has_field.set_field(0, true);
                    this._pk_mode = value;
                }
            }

            /// <summary>
            /// Slot 1, tag 1, as in the outer class. Assigning 0 still raises the slot.
            /// </summary>
            public long protect_mask
            {
                get
                {
                    return this._protect_mask;
                }
                set
                {
                    this.has_field.set_field(1, true);
                    this._protect_mask = value;
                }
            }
        }
    }
}
