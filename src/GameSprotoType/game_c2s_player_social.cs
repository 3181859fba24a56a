/*
 * Defines the wire messages for the player social call, built on the Sproto tagged encoding. The
 * outer type and the nested request carry no fields: encoding opens and closes an empty record,
 * and decoding reads and discards every tag it finds. The nested response carries an error code, a
 * nested social_data object and a list of error strings. Each response setter raises a bit in
 * has_field, and encode writes only the fields whose bits are raised. Decoding from a buffer calls
 * the same setters, so after construction the Has* properties report exactly which fields arrived.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType {
    public class game_c2s_player_social : SprotoTypeBase {
        private static int max_field_count = 0;
        public game_c2s_player_social() : base(max_field_count) {}
        public game_c2s_player_social(byte[] buffer) : base(max_field_count, buffer) {decode();}
        /// <summary>
        /// Reads tags until read_tag returns -1. With no known fields, every tag falls to the
        /// default branch, where read_unknow_data skips its payload so the next tag can be read.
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
        /// <summary>
        /// Opens the stream and closes it straight away, giving an encoded record with no fields;
        /// the int from close is handed back to the caller.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            return this.serialize.close();
        }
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
        /// <summary>
        /// Presence bits and wire tags are numbered apart here: bit 0 is errno at tag 0, bit 1 is
        /// social at tag 25, and bit 2 is err_args at tag 99.
        /// </summary>
        public class response : SprotoTypeBase {
            private static int max_field_count = 5;
            private long _errno;
            private social_data _social;
            private System.Collections.Generic.List<string> _err_args;
            public response() : base(max_field_count) {}
            public response(byte[] buffer) : base(max_field_count, buffer) {decode();}
            /// <summary>
            /// Any assignment, even 0, raises bit 0, and nothing in this class lowers it again. A
            /// response that sets errno to 0 therefore still sends tag 0.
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
            public social_data social {
                set {
                    has_field.set_field(1, true);
                    this._social = value;
                }
                get {
                    return this._social;
                }
            }
            public bool HasSocial {
                get {
                    return has_field.has_field(1);

                }
            }
            public System.Collections.Generic.List<string> err_args {
                set {
                    has_field.set_field(2, true);
                    this._err_args = value;
                }
                get {
                    return this._err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return has_field.has_field(2);

                }
            }
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                        errno = deserialize.read_integer();
                        break;
                        // Tag 25 is read as a nested social_data object. Assigning it through the
                        // property sets bit 1, so encode writes it back under the same tag.
                        case 25:
                        social = deserialize.read_obj<GameSprotoType.social_data>();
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
            /// Writes the raised fields in ascending tag order, 0, 25 and 99, matching decode's
            /// cases. A field whose bit is down is left out of the record entirely.
            /// </summary>
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if (has_field.has_field(0)) {
                    this.serialize.write_integer(errno, 0);
                }
                if (has_field.has_field(1)) {
                    this.serialize.write_obj((SprotoTypeBase)social, 25);
                }
                if (has_field.has_field(2)) {
                    this.serialize.write_string(err_args, 99);
                }
                return this.serialize.close();
            }
        }
    }
}
