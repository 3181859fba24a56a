/*
 * Holds one flat Sproto message of nine scalar fields, two of them strings and seven integers,
 * that can be filled by hand or decoded from bytes, then written back out. Each setter sets a
 * presence bit in the base class's has_field, each Has* getter reads that bit, and encode writes
 * only the fields whose bit is set. A field never assigned is therefore left off the wire, not
 * sent as zero or null. Presence bits run 0 to 8 in property order, while wire tags are 1 to 4 and
 * 8 to 12, so decode and encode must keep the same bit-to-tag mapping.
 */
namespace GameSprotoType
{
    public class basicply_visual : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Handed to the base constructor as the field count; the presence bits used in this class
        /// only go from 0 to 8, below this value.
        /// </summary>
        private static int max_field_count = 11;

        public basicply_visual() : base(max_field_count) {}

        /// <summary>
        /// Runs decode straight away, so an instance built from a buffer already holds the decoded
        /// values and their presence bits before the constructor returns.
        /// </summary>
        public basicply_visual(byte[] buffer) : base(max_field_count, buffer) {
            this.decode();
        }

        private string _player_name;
        public string player_name
        {
            get { return _player_name; }
            // Any assignment, null included, marks the field present, and nothing in this class
            // clears the bit again, so a later encode will include it.
            set { base.has_field.set_field(0, true); _player_name = value; }
        }
        public bool HasPlayer_name
        {
            // Needed alongside the getter because an absent field still reads as null here (or 0
            // for the integer fields), which cannot be told apart from a sent value.
            get { return base.has_field.has_field(0); }
        }

        private long _player_career;
        public long player_career
        {
            get { return _player_career; }
            set { base.has_field.set_field(1, true); _player_career = value; }
        }
        public bool HasPlayer_career
        {
            get { return base.has_field.has_field(1); }
        }

        private long _player_sex;
        public long player_sex
        {
            get { return _player_sex; }
            set { base.has_field.set_field(2, true); _player_sex = value; }
        }
        public bool HasPlayer_sex
        {
            get { return base.has_field.has_field(2); }
        }

        private long _player_fight;
        public long player_fight
        {
            get { return _player_fight; }
            set { base.has_field.set_field(3, true); _player_fight = value; }
        }
        public bool HasPlayer_fight
        {
            get { return base.has_field.has_field(3); }
        }

        private long _level;
        public long level
        {
            get { return _level; }
            set { base.has_field.set_field(4, true); _level = value; }
        }
        public bool HasLevel
        {
            get { return base.has_field.has_field(4); }
        }

        private string _head_icon;
        public string head_icon
        {
            get { return _head_icon; }
            set { base.has_field.set_field(5, true); _head_icon = value; }
        }
        public bool HasHead_icon
        {
            get { return base.has_field.has_field(5); }
        }

        private long _hp;
        public long hp
        {
            get { return _hp; }
            set { base.has_field.set_field(6, true); _hp = value; }
        }
        public bool HasHp
        {
            get { return base.has_field.has_field(6); }
        }

        private long _max_hp;
        public long max_hp
        {
            get { return _max_hp; }
            set { base.has_field.set_field(7, true); _max_hp = value; }
        }
        public bool HasMax_hp
        {
            get { return base.has_field.has_field(7); }
        }

        private long _speed;
        public long speed
        {
            get { return _speed; }
            set { base.has_field.set_field(8, true); _speed = value; }
        }
        public bool HasSpeed
        {
            get { return base.has_field.has_field(8); }
        }

        /// <summary>
        /// Reads tags until read_tag returns -1 and assigns through the setters, so presence
        /// mirrors exactly what was in the buffer; for example, a buffer holding tags 1 and 10
        /// leaves only HasPlayer_name and HasHp true.
        /// </summary>
        protected override void decode ()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 1:
                        this.player_name = this.deserialize.read_string();
                        break;
                    case 2:
                        this.player_career = this.deserialize.read_integer();
                        break;
                    case 3:
                        this.player_sex = this.deserialize.read_integer();
                        break;
                    case 4:
                        this.player_fight = this.deserialize.read_integer();
                        break;
                    // Tag 8 fills presence bit 4, not bit 8: tags 5 to 7 have no field here and
                    // fall to the default branch with any other unknown tag.
                    case 8:
                        this.level = this.deserialize.read_integer();
                        break;
                    case 9:
                        this.head_icon = this.deserialize.read_string();
                        break;
                    case 10:
                        this.hp = this.deserialize.read_integer();
                        break;
                    case 11:
                        this.max_hp = this.deserialize.read_integer();
                        break;
                    case 12:
                        this.speed = this.deserialize.read_integer();
                        break;
                    default:
                        // Unknown tags are consumed rather than rejected, which lets a buffer
                        // carrying fields this class lacks still decode the ones it knows.
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the serializer on the stream, writes each present field with its wire tag in
        /// ascending tag order, and returns whatever close reports; open has to precede the writes
        /// and close has to follow them.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);

            if(this.has_field.has_field(0)) {
                this.serialize.write_string(this.player_name, 1);
            }

            if(this.has_field.has_field(1)) {
                this.serialize.write_integer(this.player_career, 2);
            }

            if(this.has_field.has_field(2)) {
                this.serialize.write_integer(this.player_sex, 3);
            }

            if(this.has_field.has_field(3)) {
                this.serialize.write_integer(this.player_fight, 4);
            }

            if(this.has_field.has_field(4)) {
                // Bit 4 goes out under tag 8, the reverse of the tag-8 case in decode; changing
                // one side without the other would move the value into a different field on a
                // round trip.
                this.serialize.write_integer(this.level, 8);
            }

            if(this.has_field.has_field(5)) {
                this.serialize.write_string(this.head_icon, 9);
            }

            if(this.has_field.has_field(6)) {
                this.serialize.write_integer(this.hp, 10);
            }

            if(this.has_field.has_field(7)) {
                this.serialize.write_integer(this.max_hp, 11);
            }

            if(this.has_field.has_field(8)) {
                this.serialize.write_integer(this.speed, 12);
            }

            return this.serialize.close();
        }
    }
}
