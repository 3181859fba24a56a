/*
 * Packs a larger unit record as a Sproto message: a string id, three nested messages, four integer
 * lists, two lists of nested messages, and two more nested messages. Values arrive either through
 * the setters or through decode, which the byte-array constructor runs at once; both paths set the
 * field's presence bit in has_field. encode then writes only fields whose bit is set, sending
 * child messages through write_obj so each nested type encodes itself. Presence bits 0 to 11
 * follow property order while wire tags jump (1, 5 to 12, 14, 15, 24), so decode and encode must
 * map them identically.
 */
namespace GameSprotoType
{
    public class bioticor : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Passed to the base constructor; the presence bits used below reach 11, which is under
        /// this count.
        /// </summary>
        private static int max_field_count = 16;

        public bioticor() : base(max_field_count) {}

        /// <summary>
        /// Decoding here means nested objects and lists are all built during construction.
        /// </summary>
        public bioticor(byte[] buffer) : base(max_field_count, buffer) {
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

        private basicply _basic;
        public basicply basic
        {
            get { return _basic; }
            // Marks the child present even when null is assigned; whether encode can then write it
            // depends on write_obj.
            set { base.has_field.set_field(1, true); _basic = value; }
        }
        public bool HasBasic
        {
            get { return base.has_field.has_field(1); }
        }

        private extraply _extra;
        public extraply extra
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

        /// <summary>
        /// The list object itself is stored, not a copy, so adding to it after assignment changes
        /// what a later encode sends without touching the presence bit.
        /// </summary>
        private System.Collections.Generic.List<long> _base_attr;
        public System.Collections.Generic.List<long> base_attr
        {
            get { return _base_attr; }
            // Replacing the list sets bit 4 again; editing the list in place needs no setter call
            // because the bit is already set.
            set { base.has_field.set_field(4, true); _base_attr = value; }
        }
        public bool HasBase_attr
        {
            get { return base.has_field.has_field(4); }
        }

        private System.Collections.Generic.List<long> _extra_attr_point;
        public System.Collections.Generic.List<long> extra_attr_point
        {
            get { return _extra_attr_point; }
            set { base.has_field.set_field(5, true); _extra_attr_point = value; }
        }
        public bool HasExtra_attr_point
        {
            get { return base.has_field.has_field(5); }
        }

        private System.Collections.Generic.List<long> _extra_attr_rate;
        public System.Collections.Generic.List<long> extra_attr_rate
        {
            get { return _extra_attr_rate; }
            set { base.has_field.set_field(6, true); _extra_attr_rate = value; }
        }
        public bool HasExtra_attr_rate
        {
            get { return base.has_field.has_field(6); }
        }

        private System.Collections.Generic.List<long> _fight_attr;
        public System.Collections.Generic.List<long> fight_attr
        {
            get { return _fight_attr; }
            set { base.has_field.set_field(7, true); _fight_attr = value; }
        }
        public bool HasFight_attr
        {
            get { return base.has_field.has_field(7); }
        }

        private System.Collections.Generic.List<skillply> _skill_box;
        public System.Collections.Generic.List<skillply> skill_box
        {
            get { return _skill_box; }
            set { base.has_field.set_field(8, true); _skill_box = value; }
        }
        public bool HasSkill_box
        {
            get { return base.has_field.has_field(8); }
        }

        private System.Collections.Generic.List<buffply> _buff_box;
        public System.Collections.Generic.List<buffply> buff_box
        {
            get { return _buff_box; }
            set { base.has_field.set_field(9, true); _buff_box = value; }
        }
        public bool HasBuff_box
        {
            get { return base.has_field.has_field(9); }
        }

        private cfg_infob _cfg_info;
        public cfg_infob cfg_info
        {
            get { return _cfg_info; }
            set { base.has_field.set_field(10, true); _cfg_info = value; }
        }
        public bool HasCfg_info
        {
            get { return base.has_field.has_field(10); }
        }

        private fight_data_info _fight_data;
        public fight_data_info fight_data
        {
            get { return _fight_data; }
            set { base.has_field.set_field(11, true); _fight_data = value; }
        }
        public bool HasFight_data
        {
            get { return base.has_field.has_field(11); }
        }

        /// <summary>
        /// Walks tags until -1, building nested messages with read_obj, integer lists with
        /// read_integer_list and message lists with read_obj_list, all through the setters. Tags 2
        /// to 4, 13, 16 to 23 and any above 24 have no case and are skipped by read_unknow_data.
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
                        // The nested type is named explicitly so read_obj can construct a basicply
                        // from the embedded bytes.
                        this.basic = this.deserialize.read_obj<basicply>();
                        break;
                    case 6:
                        this.extra = this.deserialize.read_obj<extraply>();
                        break;
                    case 7:
                        this.pos = this.deserialize.read_obj<position>();
                        break;
                    case 8:
                        this.base_attr = this.deserialize.read_integer_list();
                        break;
                    case 9:
                        this.extra_attr_point = this.deserialize.read_integer_list();
                        break;
                    case 10:
                        this.extra_attr_rate = this.deserialize.read_integer_list();
                        break;
                    case 11:
                        this.fight_attr = this.deserialize.read_integer_list();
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
                    // Tag 24 sets presence bit 11, the last one this class uses; the gap from 15
                    // means tags in between are skipped on decode.
                    case 24:
                        this.fight_data = this.deserialize.read_obj<fight_data_info>();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the present fields between open and close in ascending tag order; the lists use
        /// overloads of the same writers, with write_integer for the long lists and
        /// write_obj&lt;T&gt; for the message lists.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);

            if(this.has_field.has_field(0)) {
                this.serialize.write_string(this.role_uid, 1);
            }

            if(this.has_field.has_field(1)) {
                // basic is written as an embedded child under tag 5, the tag decode reads back
                // with read_obj<basicply>.
                this.serialize.write_obj(this.basic, 5);
            }

            if(this.has_field.has_field(2)) {
                this.serialize.write_obj(this.extra, 6);
            }

            if(this.has_field.has_field(3)) {
                this.serialize.write_obj(this.pos, 7);
            }

            if(this.has_field.has_field(4)) {
                // base_attr is a List<long>, so this is the list form of write_integer, matched by
                // read_integer_list under tag 8 in decode.
                this.serialize.write_integer(this.base_attr, 8);
            }

            if(this.has_field.has_field(5)) {
                this.serialize.write_integer(this.extra_attr_point, 9);
            }

            if(this.has_field.has_field(6)) {
                this.serialize.write_integer(this.extra_attr_rate, 10);
            }

            if(this.has_field.has_field(7)) {
                this.serialize.write_integer(this.fight_attr, 11);
            }

            if(this.has_field.has_field(8)) {
                // The element type is given explicitly for the list form of write_obj; decode
                // reads the same tag 12 with read_obj_list<skillply>.
                this.serialize.write_obj<skillply>(this.skill_box, 12);
            }

            if(this.has_field.has_field(9)) {
                this.serialize.write_obj<buffply>(this.buff_box, 14);
            }

            if(this.has_field.has_field(10)) {
                this.serialize.write_obj(this.cfg_info, 15);
            }

            if(this.has_field.has_field(11)) {
                this.serialize.write_obj(this.fight_data, 24);
            }

            return this.serialize.close();
        }
    }
}
