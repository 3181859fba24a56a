/*
 * Defines the wire messages for leaving a group. The outer type and the nested request carry no
 * fields: encode produces an empty record, and decode skips every tag. The nested response returns
 * an error code at presence bit 0, tag 0, and a list of error strings at bit 1, tag 99. Setters
 * raise the bits, encode writes only raised ones, and the buffer constructor decodes through the
 * setters.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType {
    public class game_c2s_quit_group : SprotoTypeBase {
        private static int max_field_count = 0;
        public game_c2s_quit_group() : base(max_field_count) {}
        public game_c2s_quit_group(byte[] buffer) : base(max_field_count, buffer) {decode();}
        /// <summary>
        /// Every tag falls to default and is skipped, so a record that does hold fields still
        /// decodes to an object with nothing set.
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
        /// Carries nothing; opening and closing the stream is the whole encoding.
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
        public class response : SprotoTypeBase {
            private static int max_field_count = 3;
            private long _errno;
            private System.Collections.Generic.List<string> _err_args;
            public response() : base(max_field_count) {}
            public response(byte[] buffer) : base(max_field_count, buffer) {decode();}
            /// <summary>
            /// Raised by any assignment, including 0, so an explicit 0 code is still sent under tag
            /// 0.
            /// </summary>
            public long errno {
                set {
                    has_field.set_field(0, true);
                    this._errno = value;
                }
                get {
                    return this._errno;
                }
            }
            public bool HasErrno {
                get {
                    return has_field.has_field(0);

                }
            }
            public System.Collections.Generic.List<string> err_args {
                set {
                    has_field.set_field(1, true);
                    this._err_args = value;
                }
                get {
                    return this._err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return has_field.has_field(1);

                }
            }
            /// <summary>
            /// Tag 99 goes into err_args at bit 1; tags other than 0 and 99 are skipped.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                        errno = deserialize.read_integer();
                        break;
                        case 99:
                        err_args = deserialize.read_string_list();
                        break;
                        default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }
            /// <summary>
            /// Writes tag 0, then tag 99, each only when its bit is up.
            /// </summary>
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if (has_field.has_field(0)) {
                    this.serialize.write_integer(errno, 0);
                }
                if (has_field.has_field(1)) {
                    this.serialize.write_string(err_args, 99);
                }
                return this.serialize.close();
            }
        }
    }
}
