/*
 * Holds an integer id, a string and a second integer as a Sproto message, with presence bits 0 to
 * 2 mapped to wire tags 1, 5 and 6. Setters and decode both set the presence bit, and encode
 * writes only fields that have it.
 */
namespace GameSprotoType
{
    public class cfg_infob : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Passed to the base constructor; only bits 0 to 2 are used.
        /// </summary>
        private static int max_field_count = 5;

        public cfg_infob() : base(max_field_count) {}

        public cfg_infob(byte[] buffer) : base(max_field_count, buffer) {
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

        private string _born_action;
        public string born_action
        {
            get { return _born_action; }
            set { base.has_field.set_field(1, true); _born_action = value; }
        }
        public bool HasBorn_action
        {
            get { return base.has_field.has_field(1); }
        }

        private long _actor_time;
        public long actor_time
        {
            get { return _actor_time; }
            set { base.has_field.set_field(2, true); _actor_time = value; }
        }
        public bool HasActor_time
        {
            get { return base.has_field.has_field(2); }
        }

        /// <summary>
        /// Reads tags until -1; tags 2 to 4 and anything above 6 are consumed by read_unknow_data.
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
                    // Tag 5 fills presence bit 1, so the tag and bit numbers here differ by four.
                    case 5:
                        this.born_action = this.deserialize.read_string();
                        break;
                    case 6:
                        this.actor_time = this.deserialize.read_integer();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Writes present fields under tags 1, 5 and 6 in that order between open and close, and
        /// returns close's result.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);

            if(this.has_field.has_field(0)) {
                this.serialize.write_integer(this.id, 1);
            }

            if(this.has_field.has_field(1)) {
                this.serialize.write_string(this.born_action, 5);
            }

            if(this.has_field.has_field(2)) {
                this.serialize.write_integer(this.actor_time, 6);
            }

            return this.serialize.close();
        }
    }
}
