/*
 * Holds seven integer values that travel together as one Sproto message, and converts them to and
 * from the wire form. Each property setter stores its value and raises a presence slot in
 * has_field. encode writes only the raised slots, and the byte[] constructor runs decode, which
 * routes every value through the same setters. Slots run from 0 to 6 but wire tags are 0 to 4, 6
 * and 7, so tag 5 is unused. The nested request class repeats the same layout and logic as a
 * separate type.
 */
namespace GameS2CSprotoType
{
    /// <summary>
    /// An unset property reads as 0, the field default. A caller has to check the matching Has
    /// property to tell a value that was never sent from one sent as zero.
    /// </summary>
    public class game_s2c_alcohol_update : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Passed to the base constructor. 8 is one more than the highest wire tag used here, 7,
        /// while the presence slots run only from 0 to 6.
        /// </summary>
        private static int max_field_count = 8;
        private long _close_time;
        private long _join_count;
        private long _exp_rate;
        private long _cur_process;
        private long _max_process;
        private long _cur_boss_count;
        private long _max_boss_count;

        /// <summary>
        /// Builds a message with nothing assigned by this class. Set the wanted properties before
        /// encode, so that their presence slots are raised and they get written.
        /// </summary>
        public game_s2c_alcohol_update() : base(max_field_count)
        {
        }

        /// <summary>
        /// Passes the buffer to the base and runs decode right away, so the returned object already
        /// holds every known field found in the buffer.
        /// </summary>
        public game_s2c_alcohol_update(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        /// <summary>
        /// Slot 0, wire tag 0. Assigning any value, 0 included, raises the slot, so encode sends
        /// the field from then on. Nothing in this class lowers a slot again.
        /// </summary>
        public long close_time
        {
            get
            {
                return this._close_time;
            }
            set
            {
                this.has_field.set_field(0, true);
                this._close_time = value;
            }
        }

        /// <summary>
        /// Presence slot 5 but wire tag 6. decode maps tag 6 here, and encode writes slot 5 as tag
        /// 6, so changing either number alone would read or send the value under the wrong tag.
        /// </summary>
        public long cur_boss_count
        {
            get
            {
                return this._cur_boss_count;
            }
            set
            {
                this.has_field.set_field(5, true);
                this._cur_boss_count = value;
            }
        }

        public long cur_process
        {
            get
            {
                return this._cur_process;
            }
            set
            {
                this.has_field.set_field(3, true);
                this._cur_process = value;
            }
        }

        /// <summary>
        /// Reads tags until read_tag returns -1 and assigns each value through its setter, so
        /// decoding also raises the Has flags. A tag that repeats in the buffer overwrites the
        /// earlier value. Example: a buffer holding tags 3 and 6 leaves cur_process and
        /// cur_boss_count set, makes HasCur_process and HasCur_boss_count true, and leaves the
        /// other five properties as they were.
        /// </summary>
        protected override void decode()
        {
            int mode;
            while ((mode = this.deserialize.read_tag()) != -1)
            {
                if (mode == 0)
                {
                    this.close_time = this.deserialize.read_integer();
                }
                else if (mode == 1)
                {
                    this.join_count = this.deserialize.read_integer();
                }
                else if (mode == 2)
                {
                    this.exp_rate = this.deserialize.read_integer();
                }
                else if (mode == 3)
                {
                    this.cur_process = this.deserialize.read_integer();
                }
                else if (mode == 4)
                {
                    this.max_process = this.deserialize.read_integer();
                }
                else if (mode == 6)
                {
                    // Tag 6 goes to cur_boss_count, whose setter raises slot 5, not slot 6.
                    this.cur_boss_count = this.deserialize.read_integer();
                }
                else if (mode == 7)
                {
                    this.max_boss_count = this.deserialize.read_integer();
                }
                else
                {
                    // Tag 5 and any tag above 7 end up here. read_unknow_data consumes the value
                    // without storing it, and the loop moves on to the next tag.
                    this.deserialize.read_unknow_data();
                }
            }
        }

        /// <summary>
        /// Opens the serializer on stream, writes each field whose slot is raised in ascending tag
        /// order, and returns the result of close(). A field whose slot is down is left out, so an
        /// instance with nothing set writes no fields.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            if (this.has_field.has_field(0))
            {
                this.serialize.write_integer(this.close_time, 0);
            }
            if (this.has_field.has_field(1))
            {
                this.serialize.write_integer(this.join_count, 1);
            }
            if (this.has_field.has_field(2))
            {
                this.serialize.write_integer(this.exp_rate, 2);
            }
            if (this.has_field.has_field(3))
            {
                this.serialize.write_integer(this.cur_process, 3);
            }
            if (this.has_field.has_field(4))
            {
                this.serialize.write_integer(this.max_process, 4);
            }
            // From here on, slot and tag part ways: slot 5 is written as tag 6 and slot 6 as tag
            // 7. This is the same mapping decode reads, and this method never produces tag 5.
            if (this.has_field.has_field(5))
            {
                this.serialize.write_integer(this.cur_boss_count, 6);
            }
            if (this.has_field.has_field(6))
            {
                this.serialize.write_integer(this.max_boss_count, 7);
            }
            return this.serialize.close();
        }

        /// <summary>
        /// Slot 2, wire tag 2. HasExp_rate checks the same slot.
        /// </summary>
        public long exp_rate
        {
            get
            {
                return this._exp_rate;
            }
            set
            {
                this.has_field.set_field(2, true);
                this._exp_rate = value;
            }
        }

        /// <summary>
        /// Each Has property reports the presence slot its setter raises, not the wire tag. For the
        /// last two fields these differ: HasCur_boss_count reads slot 5 and HasMax_boss_count reads
        /// slot 6.
        /// </summary>
        public bool HasClose_time
        {
            get
            {
                return this.has_field.has_field(0);
            }
        }

        public bool HasCur_boss_count
        {
            get
            {
                return this.has_field.has_field(5);
            }
        }

        public bool HasCur_process
        {
            get
            {
                return this.has_field.has_field(3);
            }
        }

        public bool HasExp_rate
        {
            get
            {
                return this.has_field.has_field(2);
            }
        }

        public bool HasJoin_count
        {
            get
            {
                return this.has_field.has_field(1);
            }
        }

        public bool HasMax_boss_count
        {
            get
            {
                return this.has_field.has_field(6);
            }
        }

        public bool HasMax_process
        {
            get
            {
                return this.has_field.has_field(4);
            }
        }

        public long join_count
        {
            get
            {
                return this._join_count;
            }
            set
            {
                this.has_field.set_field(1, true);
                this._join_count = value;
            }
        }

        /// <summary>
        /// Slot 6, wire tag 7. This is the highest tag in the message.
        /// </summary>
        public long max_boss_count
        {
            get
            {
                return this._max_boss_count;
            }
            set
            {
                this.has_field.set_field(6, true);
                this._max_boss_count = value;
            }
        }

        public long max_process
        {
            get
            {
                return this._max_process;
            }
            set
            {
                this.has_field.set_field(4, true);
                this._max_process = value;
            }
        }

        /// <summary>
        /// A separate type with the same seven properties, slots, tags and encode and decode steps
        /// as the outer class. It shares no instance state with the outer class, so a value set on
        /// one is not seen by the other.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 8;
            private long _close_time;
            private long _join_count;
            private long _exp_rate;
            private long _cur_process;
            private long _max_process;
            private long _cur_boss_count;
            private long _max_boss_count;

            public request() : base(max_field_count)
            {
            }

            /// <summary>
            /// Decodes the buffer during construction, as the outer byte[] constructor does.
            /// </summary>
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            public long close_time
            {
                get
                {
                    return this._close_time;
                }
                set
                {
                    this.has_field.set_field(0, true);
                    this._close_time = value;
                }
            }

            /// <summary>
            /// Slot 5 but wire tag 6, the same split as in the outer class.
            /// </summary>
            public long cur_boss_count
            {
                get
                {
                    return this._cur_boss_count;
                }
                set
                {
                    this.has_field.set_field(5, true);
                    this._cur_boss_count = value;
                }
            }

            public long cur_process
            {
                get
                {
                    return this._cur_process;
                }
                set
                {
                    this.has_field.set_field(3, true);
                    this._cur_process = value;
                }
            }

            /// <summary>
            /// Same tag loop as the outer decode. Values pass through the setters so their Has
            /// flags rise, a repeated tag keeps its last value, and -1 from read_tag ends the loop.
            /// </summary>
            protected override void decode()
            {
                int mode;
                while ((mode = this.deserialize.read_tag()) != -1)
                {
                    if (mode == 0)
                    {
                        this.close_time = this.deserialize.read_integer();
                    }
                    else if (mode == 1)
                    {
                        this.join_count = this.deserialize.read_integer();
                    }
                    else if (mode == 2)
                    {
                        this.exp_rate = this.deserialize.read_integer();
                    }
                    else if (mode == 3)
                    {
                        this.cur_process = this.deserialize.read_integer();
                    }
                    else if (mode == 4)
                    {
                        this.max_process = this.deserialize.read_integer();
                    }
                    else if (mode == 6)
                    {
                        this.cur_boss_count = this.deserialize.read_integer();
                    }
                    else if (mode == 7)
                    {
                        this.max_boss_count = this.deserialize.read_integer();
                    }
                    else
                    {
                        // Tag 5 and any tag above 7 are consumed here and dropped.
                        this.deserialize.read_unknow_data();
                    }
                }
            }

            /// <summary>
            /// Writes only the raised slots, in tag order 0, 1, 2, 3, 4, 6, 7, and returns the
            /// result of close().
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                if (this.has_field.has_field(0))
                {
                    this.serialize.write_integer(this.close_time, 0);
                }
                if (this.has_field.has_field(1))
                {
                    this.serialize.write_integer(this.join_count, 1);
                }
                if (this.has_field.has_field(2))
                {
                    this.serialize.write_integer(this.exp_rate, 2);
                }
                if (this.has_field.has_field(3))
                {
                    this.serialize.write_integer(this.cur_process, 3);
                }
                if (this.has_field.has_field(4))
                {
                    this.serialize.write_integer(this.max_process, 4);
                }
                // Slot 5 is written as tag 6, matching decode's tag 6 branch.
                if (this.has_field.has_field(5))
                {
                    this.serialize.write_integer(this.cur_boss_count, 6);
                }
                if (this.has_field.has_field(6))
                {
                    this.serialize.write_integer(this.max_boss_count, 7);
                }
                return this.serialize.close();
            }

            public long exp_rate
            {
                get
                {
                    return this._exp_rate;
                }
                set
                {
                    this.has_field.set_field(2, true);
                    this._exp_rate = value;
                }
            }

            public bool HasClose_time
            {
                get
                {
                    return this.has_field.has_field(0);
                }
            }

            /// <summary>
            /// Reads slot 5, not the wire tag 6.
            /// </summary>
            public bool HasCur_boss_count
            {
                get
                {
                    return this.has_field.has_field(5);
                }
            }

            public bool HasCur_process
            {
                get
                {
                    return this.has_field.has_field(3);
                }
            }

            public bool HasExp_rate
            {
                get
                {
                    return this.has_field.has_field(2);
                }
            }

            public bool HasJoin_count
            {
                get
                {
                    return this.has_field.has_field(1);
                }
            }

            public bool HasMax_boss_count
            {
                get
                {
                    return this.has_field.has_field(6);
                }
            }

            public bool HasMax_process
            {
                get
                {
                    return this.has_field.has_field(4);
                }
            }

            public long join_count
            {
                get
                {
                    return this._join_count;
                }
                set
                {
                    this.has_field.set_field(1, true);
                    this._join_count = value;
                }
            }

            /// <summary>
            /// Slot 6, wire tag 7. HasMax_boss_count reads the same slot.
            /// </summary>
            public long max_boss_count
            {
                get
                {
                    return this._max_boss_count;
                }
                set
                {
                    this.has_field.set_field(6, true);
                    this._max_boss_count = value;
                }
            }

            /// <summary>
            /// Slot 4, wire tag 4. Assigning 0 still raises the slot, and the 0 is sent.
            /// </summary>
            public long max_process
            {
                get
                {
                    return this._max_process;
                }
                set
                {
                    this.has_field.set_field(4, true);
                    this._max_process = value;
                }
            }
        }
    }
}
