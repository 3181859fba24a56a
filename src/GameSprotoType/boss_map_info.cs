/*
 * Describes one map entry as a Sproto message: an id and a uid string, four integer counters and
 * ids, and a list of position entries. Fields set through the setters or read by decode get a
 * presence bit in has_field, and encode writes back only those. Here each wire tag is its presence
 * bit plus one (bit 0 is tag 1, bit 6 is tag 7), which makes the decode and encode tables easy to
 * check against each other.
 */
namespace GameSprotoType
{
    public class boss_map_info : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Passed to the base constructor; the bits used here run from 0 to 6.
        /// </summary>
        private static int max_field_count = 8;

        public boss_map_info() : base(max_field_count) {}

        /// <summary>
        /// Runs decode during construction, so pos_list and the scalar fields are filled before the
        /// object is returned.
        /// </summary>
        public boss_map_info(byte[] buffer) : base(max_field_count, buffer) {
            this.decode();
        }

        private long _map_id;
        public long map_id
        {
            get { return _map_id; }
            set { base.has_field.set_field(0, true); _map_id = value; }
        }
        public bool HasMap_id
        {
            get { return base.has_field.has_field(0); }
        }

        private string _map_uid;
        public string map_uid
        {
            get { return _map_uid; }
            set { base.has_field.set_field(1, true); _map_uid = value; }
        }
        public bool HasMap_uid
        {
            get { return base.has_field.has_field(1); }
        }

        private long _boss_count;
        public long boss_count
        {
            get { return _boss_count; }
            set { base.has_field.set_field(2, true); _boss_count = value; }
        }
        public bool HasBoss_count
        {
            get { return base.has_field.has_field(2); }
        }

        private long _line_id;
        public long line_id
        {
            get { return _line_id; }
            set { base.has_field.set_field(3, true); _line_id = value; }
        }
        public bool HasLine_id
        {
            get { return base.has_field.has_field(3); }
        }

        private long _monster_count;
        public long monster_count
        {
            get { return _monster_count; }
            set { base.has_field.set_field(4, true); _monster_count = value; }
        }
        public bool HasMonster_count
        {
            get { return base.has_field.has_field(4); }
        }

        private long _language_id;
        public long language_id
        {
            get { return _language_id; }
            set { base.has_field.set_field(5, true); _language_id = value; }
        }
        public bool HasLanguage_id
        {
            get { return base.has_field.has_field(5); }
        }

        /// <summary>
        /// Each element is a boss_pos message with its own presence bits; the list is stored as
        /// given, so later edits to it reach the next encode.
        /// </summary>
        private System.Collections.Generic.List<boss_pos> _pos_list;
        public System.Collections.Generic.List<boss_pos> pos_list
        {
            get { return _pos_list; }
            set { base.has_field.set_field(6, true); _pos_list = value; }
        }
        public bool HasPos_list
        {
            get { return base.has_field.has_field(6); }
        }

        /// <summary>
        /// Reads tags until -1 and assigns through the setters; any tag other than 1 to 7 is
        /// skipped by read_unknow_data.
        /// </summary>
        protected override void decode ()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 1:
                        this.map_id = this.deserialize.read_integer();
                        break;
                    case 2:
                        this.map_uid = this.deserialize.read_string();
                        break;
                    case 3:
                        this.boss_count = this.deserialize.read_integer();
                        break;
                    case 4:
                        this.line_id = this.deserialize.read_integer();
                        break;
                    case 5:
                        this.monster_count = this.deserialize.read_integer();
                        break;
                    case 6:
                        this.language_id = this.deserialize.read_integer();
                        break;
                    case 7:
                        // Each element of the list is built by boss_pos's own decode from its
                        // embedded bytes.
                        this.pos_list = this.deserialize.read_obj_list<boss_pos>();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Writes each present field under its bit-plus-one tag, from tag 1 to tag 7 in order,
        /// between open and close.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);

            if(this.has_field.has_field(0)) {
                this.serialize.write_integer(this.map_id, 1);
            }

            if(this.has_field.has_field(1)) {
                this.serialize.write_string(this.map_uid, 2);
            }

            if(this.has_field.has_field(2)) {
                this.serialize.write_integer(this.boss_count, 3);
            }

            if(this.has_field.has_field(3)) {
                this.serialize.write_integer(this.line_id, 4);
            }

            if(this.has_field.has_field(4)) {
                this.serialize.write_integer(this.monster_count, 5);
            }

            if(this.has_field.has_field(5)) {
                this.serialize.write_integer(this.language_id, 6);
            }

            if(this.has_field.has_field(6)) {
                // The list form of write_obj writes every boss_pos in the list under tag 7,
                // matched by read_obj_list<boss_pos> in decode.
                this.serialize.write_obj<boss_pos>(this.pos_list, 7);
            }

            return this.serialize.close();
        }
    }
}
