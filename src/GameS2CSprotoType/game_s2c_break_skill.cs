/*
 * Carries a role uid string and a skill id as one Sproto message. Setters store a value and raise
 * its presence slot in has_field. encode writes only the raised slots, and the byte[] constructor
 * decodes at once through those setters. Slots and wire tags are equal here: role_uid is 0 and
 * skill_id is 1. The nested request class repeats this layout as a separate type.
 */
namespace GameS2CSprotoType
{
    public class game_s2c_break_skill : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// 2 is one more than the highest wire tag, 1.
        /// </summary>
        private static int max_field_count = 2;
        /// <summary>
        /// role_uid reads null and skill_id 0 until assigned. Only the Has properties tell an
        /// absent field from those values.
        /// </summary>
        private string _role_uid;
        private long _skill_id;

        public game_s2c_break_skill() : base(max_field_count)
        {
        }

        public game_s2c_break_skill(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        /// <summary>
        /// Reads until read_tag returns -1. Tag 0 fills role_uid and tag 1 fills skill_id through
        /// their setters, so the matching slots are raised. Other tags are dropped, and a repeated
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
                    this.skill_id = this.deserialize.read_integer();
                }
                else
                {
                    this.deserialize.read_unknow_data();
                }
            }
        }

        /// <summary>
        /// Writes slot 0 as tag 0 and slot 1 as tag 1, each only if raised, and returns the result
        /// of close().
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
                this.serialize.write_integer(this.skill_id, 1);
            }
            return this.serialize.close();
        }

        public bool HasRole_uid
        {
            get
            {
                return this.has_field.has_field(0);
            }
        }

        public bool HasSkill_id
        {
            get
            {
                return this.has_field.has_field(1);
            }
        }

        /// <summary>
        /// Slot 0, tag 0. Any assignment, null included, raises the slot, and encode then passes
        /// the stored value to write_string.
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
        /// Slot 1, tag 1. Assigning 0 still raises the slot and sends the 0.
        /// </summary>
        public long skill_id
        {
            get
            {
                return this._skill_id;
            }
            set
            {
                this.has_field.set_field(1, true);
                this._skill_id = value;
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
            private long _skill_id;

            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            /// <summary>
            /// Same loop as the outer decode: tags 0 and 1 are kept and any other tag is consumed
            /// and dropped.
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
                        this.skill_id = this.deserialize.read_integer();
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
                    this.serialize.write_integer(this.skill_id, 1);
                }
                return this.serialize.close();
            }

            public bool HasRole_uid
            {
                get
                {
                    return this.has_field.has_field(0);
                }
            }

            public bool HasSkill_id
            {
                get
                {
                    return this.has_field.has_field(1);
                }
            }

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
            /// Slot 1, tag 1, as in the outer class.
            /// </summary>
            public long skill_id
            {
                get
                {
                    return this._skill_id;
                }
                set
                {
                    this.has_field.set_field(1, true);
                    this._skill_id = value;
                }
            }
        }
    }
}
