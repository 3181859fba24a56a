/*
 * Carries a single integer, boss_left_count, as a Sproto message. Its setter stores the value and
 * raises presence slot 0. encode writes the value under wire tag 1 only when that slot is raised,
 * and the byte[] constructor decodes straight away. The nested request class repeats this as a
 * separate type.
 */
namespace GameS2CSprotoType
{
    public class game_s2c_boss2_list : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// 2 is one more than the only wire tag, 1.
        /// </summary>
        private static int max_field_count = 2;
        private long _boss_left_count;

        public game_s2c_boss2_list() : base(max_field_count)
        {
        }

        public game_s2c_boss2_list(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        /// <summary>
        /// Loops until read_tag returns -1. Tag 1 sets boss_left_count, and any other tag, 0
        /// included, is consumed and dropped. If tag 1 repeats, the last value stays.
        /// </summary>
        protected override void decode()
        {
            int mode;
            while ((mode = this.deserialize.read_tag()) != -1)
            {
                if (mode == 1)
                {
                    this.boss_left_count = this.deserialize.read_integer();
                }
                else
                {
                    this.deserialize.read_unknow_data();
                }
            }
        }

        /// <summary>
        /// With slot 0 down, only open and close run and no field is written. Otherwise the value
        /// goes out as tag 1.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (this.has_field.has_field(0))
            {
                this.serialize.write_integer(this.boss_left_count, 1);
            }
            return this.serialize.close();
        }

        /// <summary>
        /// Reads 0 when unset. Check HasBoss_left_count to tell that case from a received 0.
        /// </summary>
        public long boss_left_count
        {
            get
            {
                return this._boss_left_count;
            }
            set
            {
                this.has_field.set_field(0, true);
                this._boss_left_count = value;
            }
        }

        public bool HasBoss_left_count
        {
            get
            {
                return this.has_field.has_field(0);
            }
        }

        /// <summary>
        /// A separate type with the same single field, slot 0 and tag 1, holding its own value and
        /// flag.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 2;
            private long _boss_left_count;

            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            protected override void decode()
            {
                int mode;
                while ((mode = this.deserialize.read_tag()) != -1)
                {
                    if (mode == 1)
                    {
                        this.boss_left_count = this.deserialize.read_integer();
                    }
                    else
                    {
                        this.deserialize.read_unknow_data();
                    }
                }
            }

            /// <summary>
            /// Writes tag 1 only when slot 0 is raised, then returns the result of close().
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                if (this.has_field.has_field(0))
                {
                    this.serialize.write_integer(this.boss_left_count, 1);
                }
                return this.serialize.close();
            }

            public long boss_left_count
            {
                get
                {
                    return this._boss_left_count;
                }
                set
                {
                    this.has_field.set_field(0, true);
                    this._boss_left_count = value;
                }
            }

            public bool HasBoss_left_count
            {
                get
                {
                    return this.has_field.has_field(0);
                }
            }
        }
    }
}
