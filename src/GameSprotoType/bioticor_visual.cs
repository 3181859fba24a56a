/*
 * Holds a visual form of a unit record as a Sproto message: a string id, nested visual variants of
 * the basic and extra data, a position, skill and buff lists, config, equipment, fight data and a
 * list of title entries. It reuses the wire tags of bioticor for the fields the two share (1, 5,
 * 6, 7, 12, 14, 15, 24) and adds tags 17 and 25, with no attribute lists. Setters and decode both
 * set the presence bit in has_field, and encode writes only fields with that bit set. Presence
 * bits 0 to 9 follow property order, and decode and encode must agree on which tag each bit uses.
 */
namespace GameSprotoType
{
    public class bioticor_visual : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Same count as bioticor, though only presence bits 0 to 9 are used here.
        /// </summary>
        private static int max_field_count = 16;

        public bioticor_visual() : base(max_field_count) {}

        /// <summary>
        /// Decodes during construction, so the nested visual objects and lists exist as soon as the
        /// constructor returns.
        /// </summary>
        public bioticor_visual(byte[] buffer) : base(max_field_count, buffer) {
            this.decode();
        }

        private string _role_uid;
        public string role_uid
        {
            get { return _role_uid; }
            set { base.has_field.set_field(0, true); _role_uid = value; }
        }
        public bool HasRole_uid
        {
            get { return base.has_field.has_field(0); }
        }

        private basicply_visual _basic;
        public basicply_visual basic
        {
            get { return _basic; }
            // The child here is basicply_visual, whose own decode reads tags 1 to 4 and 8 to 12
            // out of the embedded bytes.
            set { base.has_field.set_field(1, true); _basic = value; }
        }
        public bool HasBasic
        {
            get { return base.has_field.has_field(1); }
        }

        private extraply_visual _extra;
        public extraply_visual extra
        {
            get { return _extra; }
            set { base.has_field.set_field(2, true); _extra = value; }
        }
        public bool HasExtra
        {
            get { return base.has_field.has_field(2); }
        }

        private position _pos;
        public position pos
        {
            get { return _pos; }
            set { base.has_field.set_field(3, true); _pos = value; }
        }
        public bool HasPos
        {
            get { return base.has_field.has_field(3); }
        }

        private System.Collections.Generic.List<skillply> _skill_box;
        public System.Collections.Generic.List<skillply> skill_box
        {
            get { return _skill_box; }
            // skill_box uses presence bit 4 here but bit 8 in bioticor; only the wire tag, 12, is
            // shared, so bits cannot be copied between the two classes.
            set { base.has_field.set_field(4, true); _skill_box = value; }
        }
        public bool HasSkill_box
        {
            get { return base.has_field.has_field(4); }
        }

        private System.Collections.Generic.List<buffply> _buff_box;
        public System.Collections.Generic.List<buffply> buff_box
        {
            get { return _buff_box; }
            set { base.has_field.set_field(5, true); _buff_box = value; }
        }
        public bool HasBuff_box
        {
            get { return base.has_field.has_field(5); }
        }

        private cfg_infob _cfg_info;
        public cfg_infob cfg_info
        {
            get { return _cfg_info; }
            set { base.has_field.set_field(6, true); _cfg_info = value; }
        }
        public bool HasCfg_info
        {
            get { return base.has_field.has_field(6); }
        }

        private equipment_visual _equipment;
        public equipment_visual equipment
        {
            get { return _equipment; }
            set { base.has_field.set_field(7, true); _equipment = value; }
        }
        public bool HasEquipment
        {
            get { return base.has_field.has_field(7); }
        }

        private fight_data_info _fight_data;
        public fight_data_info fight_data
        {
            get { return _fight_data; }
            set { base.has_field.set_field(8, true); _fight_data = value; }
        }
        public bool HasFight_data
        {
            get { return base.has_field.has_field(8); }
        }

        private System.Collections.Generic.List<title_show_visual> _title_list;
        public System.Collections.Generic.List<title_show_visual> title_list
        {
            get { return _title_list; }
            set { base.has_field.set_field(9, true); _title_list = value; }
        }
        public bool HasTitle_list
        {
            get { return base.has_field.has_field(9); }
        }

        /// <summary>
        /// Reads tags until -1 and assigns through the setters; tags 2 to 4, 8 to 11, 13, 16, 18 to
        /// 23 and any above 25 have no case and are consumed by read_unknow_data.
        /// </summary>
        protected override void decode ()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 1:
                        this.role_uid = this.deserialize.read_string();
                        break;
                    case 5:
                        this.basic = this.deserialize.read_obj<basicply_visual>();
                        break;
                    case 6:
                        this.extra = this.deserialize.read_obj<extraply_visual>();
                        break;
                    case 7:
                        this.pos = this.deserialize.read_obj<position>();
                        break;
                    case 12:
                        this.skill_box = this.deserialize.read_obj_list<skillply>();
                        break;
                    case 14:
                        this.buff_box = this.deserialize.read_obj_list<buffply>();
                        break;
                    case 15:
                        this.cfg_info = this.deserialize.read_obj<cfg_infob>();
                        break;
                    // Tag 17 has no case in bioticor's decode, which would skip it as unknown
                    // data.
                    case 17:
                        this.equipment = this.deserialize.read_obj<equipment_visual>();
                        break;
                    case 24:
                        this.fight_data = this.deserialize.read_obj<fight_data_info>();
                        break;
                    // Tag 25 is the highest tag this class reads and fills presence bit 9, the
                    // last one.
                    case 25:
                        this.title_list = this.deserialize.read_obj_list<title_show_visual>();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the serializer, writes present fields in ascending tag order from 1 to 25, and
        /// returns the result of close.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);

            if(this.has_field.has_field(0)) {
                this.serialize.write_string(this.role_uid, 1);
            }

            if(this.has_field.has_field(1)) {
                this.serialize.write_obj(this.basic, 5);
            }

            if(this.has_field.has_field(2)) {
                this.serialize.write_obj(this.extra, 6);
            }

            if(this.has_field.has_field(3)) {
                this.serialize.write_obj(this.pos, 7);
            }

            if(this.has_field.has_field(4)) {
                this.serialize.write_obj<skillply>(this.skill_box, 12);
            }

            if(this.has_field.has_field(5)) {
                this.serialize.write_obj<buffply>(this.buff_box, 14);
            }

            if(this.has_field.has_field(6)) {
                this.serialize.write_obj(this.cfg_info, 15);
            }

            if(this.has_field.has_field(7)) {
                // Presence bit 7 is written under tag 17, matching the tag-17 case in decode.
                this.serialize.write_obj(this.equipment, 17);
            }

            if(this.has_field.has_field(8)) {
                this.serialize.write_obj(this.fight_data, 24);
            }

            if(this.has_field.has_field(9)) {
                this.serialize.write_obj<title_show_visual>(this.title_list, 25);
            }

            return this.serialize.close();
        }
    }
}
