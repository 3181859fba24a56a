/*
 * Holds three integer coordinates as a Sproto message, with presence bits 0 to 2 sent under wire
 * tags 1 to 3; only coordinates whose presence bit is set are written by encode.
 */
namespace GameSprotoType
{
    public class boss_pos : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 4;

        public boss_pos() : base(max_field_count) {}

        public boss_pos(byte[] buffer) : base(max_field_count, buffer) {
            this.decode();
        }

        private long _pos_x;
        public long pos_x
        {
            get { return _pos_x; }
            // Setting 0 still marks the coordinate present, so it is sent; presence is tracked
            // apart from the value.
            set { base.has_field.set_field(0, true); _pos_x = value; }
        }
        public bool HasPos_x
        {
            get { return base.has_field.has_field(0); }
        }

        private long _pos_y;
        public long pos_y
        {
            get { return _pos_y; }
            set { base.has_field.set_field(1, true); _pos_y = value; }
        }
        public bool HasPos_y
        {
            get { return base.has_field.has_field(1); }
        }

        private long _pos_z;
        public long pos_z
        {
            get { return _pos_z; }
            set { base.has_field.set_field(2, true); _pos_z = value; }
        }
        public bool HasPos_z
        {
            get { return base.has_field.has_field(2); }
        }

        /// <summary>
        /// Reads tags until -1; tags 1 to 3 set the coordinates through the setters and any other
        /// tag is skipped by read_unknow_data.
        /// </summary>
        protected override void decode ()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 1:
                        this.pos_x = this.deserialize.read_integer();
                        break;
                    case 2:
                        this.pos_y = this.deserialize.read_integer();
                        break;
                    case 3:
                        this.pos_z = this.deserialize.read_integer();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Writes only the coordinates that were set, under tags 1 to 3, between open and close,
        /// and returns the result of close.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);

            if(this.has_field.has_field(0)) {
                this.serialize.write_integer(this.pos_x, 1);
            }

            if(this.has_field.has_field(1)) {
                this.serialize.write_integer(this.pos_y, 2);
            }

            if(this.has_field.has_field(2)) {
                this.serialize.write_integer(this.pos_z, 3);
            }

            return this.serialize.close();
        }
    }
}
