/*
 * Defines the wire messages for leaving the market, where both the outer type and the nested
 * request carry no fields: encode opens and closes an empty record, and decode reads each tag and
 * skips its data until read_tag returns -1.
 */
using Sproto;
namespace GameSprotoType {
    public class game_c2s_quit_market : SprotoTypeBase {
        private static int max_field_count = 0;
        public game_c2s_quit_market() : base(max_field_count) {}
        public game_c2s_quit_market(byte[] buffer) : base(max_field_count, buffer) {decode();}
        /// <summary>
        /// A record that does carry tags still decodes, with each field skipped one by one.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                    default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            return this.serialize.close();
        }
        /// <summary>
        /// Encodes exactly as the outer type does, as an empty record.
        /// </summary>
        public class request : SprotoTypeBase {
            private static int max_field_count = 0;
            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer) {decode();}
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                return this.serialize.close();
            }
        }
    }
}
