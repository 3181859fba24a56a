/*
 * Defines a Sproto message with no fields. encode opens and closes the serializer on stream
 * without writing anything, and decode reads and drops every tag until read_tag returns -1. The
 * nested request class does the same as a separate type.
 */
namespace GameS2CSprotoType
{
    public class game_s2c_break_cur_pvp_match : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 0;

        public game_s2c_break_cur_pvp_match() : base(max_field_count)
        {
        }

        public game_s2c_break_cur_pvp_match(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        protected override void decode()
        {
            // A buffer that does carry fields still decodes. Each value is consumed by
            // read_unknow_data, and nothing is kept.
            while (this.deserialize.read_tag() != -1)
            {
                this.deserialize.read_unknow_data();
            }
        }

        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
            return this.serialize.close();
        }

        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 0;

            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            protected override void decode()
            {
                while (this.deserialize.read_tag() != -1)
                {
                    this.deserialize.read_unknow_data();
                }
            }

            /// <summary>
            /// Returns the result of close() with nothing written between open and close.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                return this.serialize.close();
            }
        }
    }
}
