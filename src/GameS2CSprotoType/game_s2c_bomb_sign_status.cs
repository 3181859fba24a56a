/*
 * Carries a status value and a sign time as one Sproto message. Setters store a value and raise
 * its presence slot in has_field. encode writes only the raised slots, and the byte[] constructor
 * decodes at once through those setters. status uses slot 0 and wire tag 1, and sign_time uses
 * slot 1 and wire tag 2. The nested request class repeats this as a separate type.
 */
namespace GameS2CSprotoType
{
    public class game_s2c_bomb_sign_status : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// 3 is one more than the highest wire tag, 2.
        /// </summary>
        private static int max_field_count = 3;
        /// <summary>
        /// Both start at 0. HasStatus and HasSign_time tell an unsent field from one sent as 0.
        /// </summary>
        private long _status;
        private long _sign_time;

        public game_s2c_bomb_sign_status() : base(max_field_count)
        {
        }

        /// <summary>
        /// Runs decode straight away, so the fields found in buffer are set before the constructor
        /// returns.
        /// </summary>
        public game_s2c_bomb_sign_status(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        /// <summary>
        /// Reads tags until read_tag gives -1. Tag 1 fills status and tag 2 fills sign_time through
        /// their setters, raising slots 0 and 1. Tag 0 and higher tags are dropped, and a repeated
        /// tag keeps its last value.
        /// </summary>
        protected override void decode()
        {
            int mode;
            while ((mode = this.deserialize.read_tag()) != -1)
            {
                if (mode == 1)
                {
                    this.status = this.deserialize.read_integer();
                }
                else if (mode == 2)
                {
                    this.sign_time = this.deserialize.read_integer();
                }
                else
                {
                    this.deserialize.read_unknow_data();
                }
            }
        }

        /// <summary>
        /// Writes slot 0 as tag 1 and slot 1 as tag 2, each only if raised, and returns the result
        /// of close(). With neither slot raised, nothing is written between open and close.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (this.has_field.has_field(0))
            {
                this.serialize.write_integer(this.status, 1);
            }
            if (this.has_field.has_field(1))
            {
                this.serialize.write_integer(this.sign_time, 2);
            }
            return this.serialize.close();
        }

        public bool HasSign_time
        {
            get
            {
                return this.has_field.has_field(1);
            }
        }

        public bool HasStatus
        {
            get
            {
                return this.has_field.has_field(0);
            }
        }

        /// <summary>
        /// Slot 1, tag 2. The value is stored as given; this class does not check or convert it.
        /// </summary>
        public long sign_time
        {
            get
            {
                return this._sign_time;
            }
            set
            {
                this.has_field.set_field(1, true);
                this._sign_time = value;
            }
        }

        /// <summary>
        /// Slot 0, tag 1. Any assignment, 0 included, raises the slot.
        /// </summary>
        public long status
        {
            get
            {
                return this._status;
            }
            set
            {
                this.has_field.set_field(0, true);
                this._status = value;
            }
        }

        /// <summary>
        /// A separate type with the same two properties, slots and tags as the outer class, holding
        /// its own values.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 3;
            private long _status;
            private long _sign_time;

            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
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
                        this.status = this.deserialize.read_integer();
                    }
                    else if (mode == 2)
                    {
                        this.sign_time = this.deserialize.read_integer();
                    }
                    else
                    {
                        this.deserialize.read_unknow_data();
                    }
                }
            }

            /// <summary>
            /// Writes the raised slots as tags 1 and 2 and returns the result of close().
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                if (this.has_field.has_field(0))
                {
                    this.serialize.write_integer(this.status, 1);
                }
                if (this.has_field.has_field(1))
                {
                    this.serialize.write_integer(this.sign_time, 2);
                }
                return this.serialize.close();
            }

            public bool HasSign_time
            {
                get
                {
                    return this.has_field.has_field(1);
                }
            }

            public bool HasStatus
            {
                get
                {
                    return this.has_field.has_field(0);
                }
            }

            public long sign_time
            {
                get
                {
                    return this._sign_time;
                }
                set
                {
                    this.has_field.set_field(1, true);
                    this._sign_time = value;
                }
            }

            /// <summary>
            /// Slot 0, tag 1, as in the outer class.
            /// </summary>
            public long status
            {
                get
                {
                    return this._status;
                }
                set
                {
                    this.has_field.set_field(0, true);
                    this._status = value;
                }
            }
        }
    }
}
