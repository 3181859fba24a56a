/*
 * Holds an item id, count and status, two integer times, a boolean and two lists of award_info
 * messages as a Sproto message. Unlike most message types here, wire tags start at 0 and equal the
 * presence bit, from 0 to 7. Setters and decode both set the presence bit in has_field, and encode
 * writes only fields with that bit set, so an unset boolean or list is left off the wire.
 */
namespace GameSprotoType
{
    public class carry_goods : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Passed to the base constructor; all eight bits, 0 to 7, are used.
        /// </summary>
        private static int max_field_count = 8;

        public carry_goods() : base(max_field_count) {}

        /// <summary>
        /// Decodes during construction, so both award lists are built before the constructor
        /// returns.
        /// </summary>
        public carry_goods(byte[] buffer) : base(max_field_count, buffer) {
            this.decode();
        }

        private long _itemid;
        public long itemid
        {
            get { return _itemid; }
            set { base.has_field.set_field(0, true); _itemid = value; }
        }
        public bool HasItemid
        {
            get { return base.has_field.has_field(0); }
        }

        private long _itemcount;
        public long itemcount
        {
            get { return _itemcount; }
            set { base.has_field.set_field(1, true); _itemcount = value; }
        }
        public bool HasItemcount
        {
            get { return base.has_field.has_field(1); }
        }

        private long _status;
        public long status
        {
            get { return _status; }
            set { base.has_field.set_field(2, true); _status = value; }
        }
        public bool HasStatus
        {
            get { return base.has_field.has_field(2); }
        }

        private long _help_vaild_time;
        public long help_vaild_time
        {
            get { return _help_vaild_time; }
            set { base.has_field.set_field(3, true); _help_vaild_time = value; }
        }
        public bool HasHelp_vaild_time
        {
            get { return base.has_field.has_field(3); }
        }

        private bool _is_can_help;
        public bool is_can_help
        {
            get { return _is_can_help; }
            // Assigning false still marks the field present and sends it, so HasIs_can_help
            // separates an explicit false from a missing value.
            set { base.has_field.set_field(4, true); _is_can_help = value; }
        }
        public bool HasIs_can_help
        {
            get { return base.has_field.has_field(4); }
        }

        private System.Collections.Generic.List<award_info> _fill_award_list;
        /// <summary>
        /// Two lists share the award_info element type; they differ only by presence bit and wire
        /// tag, 5 and 6, so swapping those numbers would swap the lists.
        /// </summary>
        public System.Collections.Generic.List<award_info> fill_award_list
        {
            get { return _fill_award_list; }
            set { base.has_field.set_field(5, true); _fill_award_list = value; }
        }
        public bool HasFill_award_list
        {
            get { return base.has_field.has_field(5); }
        }

        private System.Collections.Generic.List<award_info> _addition_award_list;
        public System.Collections.Generic.List<award_info> addition_award_list
        {
            get { return _addition_award_list; }
            set { base.has_field.set_field(6, true); _addition_award_list = value; }
        }
        public bool HasAddition_award_list
        {
            get { return base.has_field.has_field(6); }
        }

        private long _last_help_time;
        public long last_help_time
        {
            get { return _last_help_time; }
            set { base.has_field.set_field(7, true); _last_help_time = value; }
        }
        public bool HasLast_help_time
        {
            get { return base.has_field.has_field(7); }
        }

        /// <summary>
        /// Reads tags until -1; every tag from 0 to 7 has a case, and only tags above 7 go to
        /// read_unknow_data.
        /// </summary>
        protected override void decode ()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag()))
            {
                switch (tag)
                {
                    // Tag 0 is a real field here, so the loop ends only on -1, never on 0.
                    case 0:
                        this.itemid = this.deserialize.read_integer();
                        break;
                    case 1:
                        this.itemcount = this.deserialize.read_integer();
                        break;
                    case 2:
                        this.status = this.deserialize.read_integer();
                        break;
                    case 3:
                        this.help_vaild_time = this.deserialize.read_integer();
                        break;
                    case 4:
                        // read_boolean fills the one boolean field; decode reads and encode writes
                        // it under tag 4.
                        this.is_can_help = this.deserialize.read_boolean();
                        break;
                    case 5:
                        this.fill_award_list = this.deserialize.read_obj_list<award_info>();
                        break;
                    case 6:
                        this.addition_award_list = this.deserialize.read_obj_list<award_info>();
                        break;
                    case 7:
                        this.last_help_time = this.deserialize.read_integer();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Writes present fields from tag 0 to tag 7 in order between open and close and returns
        /// the result of close.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);

            if(this.has_field.has_field(0)) {
                // Bit 0 is written under tag 0, the same number, matching case 0 in decode.
                this.serialize.write_integer(this.itemid, 0);
            }

            if(this.has_field.has_field(1)) {
                this.serialize.write_integer(this.itemcount, 1);
            }

            if(this.has_field.has_field(2)) {
                this.serialize.write_integer(this.status, 2);
            }

            if(this.has_field.has_field(3)) {
                this.serialize.write_integer(this.help_vaild_time, 3);
            }

            if(this.has_field.has_field(4)) {
                // write_boolean sends the boolean under tag 4, where decode reads it with
                // read_boolean.
                this.serialize.write_boolean(this.is_can_help, 4);
            }

            if(this.has_field.has_field(5)) {
                // The list form of write_obj writes each award_info in fill_award_list under tag
                // 5.
                this.serialize.write_obj<award_info>(this.fill_award_list, 5);
            }

            if(this.has_field.has_field(6)) {
                this.serialize.write_obj<award_info>(this.addition_award_list, 6);
            }

            if(this.has_field.has_field(7)) {
                this.serialize.write_integer(this.last_help_time, 7);
            }

            return this.serialize.close();
        }
    }
}
