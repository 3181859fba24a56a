/*
 * Holds four integers and a list of strings as a Sproto message. Presence bits 0 to 4 map to wire
 * tags 1, 4, 5, 6 and 7, so tags 2 and 3 carry no field here. Setters and decode both set the
 * presence bit, and encode writes only fields that have it.
 */
namespace GameSprotoType
{
    public class bus_info : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Passed to the base constructor; the bits used here are 0 to 4.
        /// </summary>
        private static int max_field_count = 7;

        public bus_info() : base(max_field_count) {}

        /// <summary>
        /// Running decode here fills str_args and the integers straight from the buffer during
        /// construction.
        /// </summary>
        public bus_info(byte[] buffer) : base(max_field_count, buffer) {
            this.decode();
        }

        private long _id;
        public long id
        {
            get { return _id; }
            set { base.has_field.set_field(0, true); _id = value; }
        }
        public bool HasId
        {
            get { return base.has_field.has_field(0); }
        }

        private long _process_min;
        public long process_min
        {
            get { return _process_min; }
            set { base.has_field.set_field(1, true); _process_min = value; }
        }
        public bool HasProcess_min
        {
            get { return base.has_field.has_field(1); }
        }

        private long _process_max;
        public long process_max
        {
            get { return _process_max; }
            set { base.has_field.set_field(2, true); _process_max = value; }
        }
        public bool HasProcess_max
        {
            get { return base.has_field.has_field(2); }
        }

        private long _status;
        public long status
        {
            get { return _status; }
            set { base.has_field.set_field(3, true); _status = value; }
        }
        public bool HasStatus
        {
            get { return base.has_field.has_field(3); }
        }

        private System.Collections.Generic.List<string> _str_args;
        /// <summary>
        /// The list is stored as given, so later edits to it are picked up by the next encode
        /// without another setter call.
        /// </summary>
        public System.Collections.Generic.List<string> str_args
        {
            get { return _str_args; }
            set { base.has_field.set_field(4, true); _str_args = value; }
        }
        public bool HasStr_args
        {
            get { return base.has_field.has_field(4); }
        }

        /// <summary>
        /// Reads tags until -1; tags 2 and 3, and any tag above 7, reach the default branch and are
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
                        this.id = this.deserialize.read_integer();
                        break;
                    // Tag 4 fills presence bit 1; the gap after tag 1 means decode and encode both
                    // have to skip from tag 1 straight to 4.
                    case 4:
                        this.process_min = this.deserialize.read_integer();
                        break;
                    case 5:
                        this.process_max = this.deserialize.read_integer();
                        break;
                    case 6:
                        this.status = this.deserialize.read_integer();
                        break;
                    case 7:
                        // read_string_list builds the whole list of strings from the single tag-7
                        // entry.
                        this.str_args = this.deserialize.read_string_list();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Writes present fields in ascending tag order, 1 then 4 to 7, between open and close, and
        /// returns close's result.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);

            if(this.has_field.has_field(0)) {
                this.serialize.write_integer(this.id, 1);
            }

            if(this.has_field.has_field(1)) {
                this.serialize.write_integer(this.process_min, 4);
            }

            if(this.has_field.has_field(2)) {
                this.serialize.write_integer(this.process_max, 5);
            }

            if(this.has_field.has_field(3)) {
                this.serialize.write_integer(this.status, 6);
            }

            if(this.has_field.has_field(4)) {
                // str_args is a List<string>, so this is the list form of write_string, matched by
                // read_string_list in decode.
                this.serialize.write_string(this.str_args, 7);
            }

            return this.serialize.close();
        }
    }
}
