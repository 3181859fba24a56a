/*
 * Wraps one boolean, pause_start, at tag 0 in an outer type and an identical nested request, with
 * no response class. Setting it flags has_field bit 0. Encode writes it with write_boolean only
 * when that bit is flagged, and the byte[] constructors decode it back with read_boolean.
 */
using Sproto;


namespace GameSprotoType
{
    public class game_c2s_send_ai_commond: SprotoTypeBase {
        public game_c2s_send_ai_commond() : base(max_field_count) {}
        public game_c2s_send_ai_commond(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        /// <summary>
        /// false is also a flagged value once assigned; HasPause_start separates an explicit false
        /// from an absent field.
        /// </summary>
        public bool pause_start {
            set {
                has_field.set_field(0, true);
                this._pause_start = value;
            }
            get {
                return this._pause_start;
            }
        }

        public bool HasPause_start {
            get { return has_field.has_field (0); }
        }

        private bool _pause_start;
        protected override void decode () {
            int tag = -1;
            while(-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                    case 0:
                        this.pause_start = this.deserialize.read_boolean ();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// A new object with nothing set encodes to just what open and close produce; after
        /// pause_start = true, tag 0 is added.
        /// </summary>
        public override int encode (SprotoStream stream) {
            this.serialize.open (stream);
            if (has_field.has_field(0)) {
                serialize.write_boolean(pause_start, 0);
            }
            return this.serialize.close ();
        }

        /// <summary>
        /// A single field at tag 0.
        /// </summary>
        private static int max_field_count = 1;

    public class request: SprotoTypeBase {
        public request() : base(max_field_count) {}
        public request(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
            public bool pause_start {
                set {
                    has_field.set_field(0, true);
                    this._pause_start = value;
                }
                get {
                    return this._pause_start;
                }
            }

            public bool HasPause_start {
                get { return has_field.has_field (0); }
            }

            private bool _pause_start;
            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.pause_start = this.deserialize.read_boolean ();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            public override int encode (SprotoStream stream) {
                this.serialize.open (stream);
                if (has_field.has_field(0)) {
                    serialize.write_boolean(pause_start, 0);
                }
                return this.serialize.close ();
            }

            private static int max_field_count = 1;

    }

    }
}
