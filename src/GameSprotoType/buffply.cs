/*
 * Holds four integer fields as a Sproto message, with presence bits 0 to 3 sent under wire tags 1
 * to 4. Setters and decode both set the presence bit, encode writes only fields with the bit set,
 * and an unset field is left off the wire rather than sent as zero.
 */
namespace GameSprotoType
{
    public class buffply : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Passed to the base constructor; only bits 0 to 3 are used.
        /// </summary>
        private static int max_field_count = 5;

        public buffply() : base(max_field_count) {}

        /// <summary>
        /// Decodes at once, so an instance made from bytes holds only the fields present in the
        /// buffer.
        /// </summary>
        public buffply(byte[] buffer) : base(max_field_count, buffer) {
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

        private long _layer;
        public long layer
        {
            get { return _layer; }
            set { base.has_field.set_field(1, true); _layer = value; }
        }
        public bool HasLayer
        {
            get { return base.has_field.has_field(1); }
        }

        private long _vaild_time;
        public long vaild_time
        {
            get { return _vaild_time; }
            // The name is used as it stands on both the property and its Has getter; callers must
            // match that spelling.
            set { base.has_field.set_field(2, true); _vaild_time = value; }
        }
        public bool HasVaild_time
        {
            get { return base.has_field.has_field(2); }
        }

        private long _add_time;
        public long add_time
        {
            get { return _add_time; }
            set { base.has_field.set_field(3, true); _add_time = value; }
        }
        public bool HasAdd_time
        {
            get { return base.has_field.has_field(3); }
        }

        /// <summary>
        /// Reads tags until -1; tags 1 to 4 fill bits 0 to 3 through the setters and any other tag
        /// is consumed by read_unknow_data, so extra fields in the buffer do not stop decoding.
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
                    case 2:
                        this.layer = this.deserialize.read_integer();
                        break;
                    case 3:
                        this.vaild_time = this.deserialize.read_integer();
                        break;
                    case 4:
                        this.add_time = this.deserialize.read_integer();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the present fields under tags 1 to 4 in ascending order between open and close;
        /// for example, setting only id and layer writes just tags 1 and 2.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);

            if(this.has_field.has_field(0)) {
                this.serialize.write_integer(this.id, 1);
            }

            if(this.has_field.has_field(1)) {
                this.serialize.write_integer(this.layer, 2);
            }

            if(this.has_field.has_field(2)) {
                this.serialize.write_integer(this.vaild_time, 3);
            }

            if(this.has_field.has_field(3)) {
                this.serialize.write_integer(this.add_time, 4);
            }

            return this.serialize.close();
        }
    }
}
