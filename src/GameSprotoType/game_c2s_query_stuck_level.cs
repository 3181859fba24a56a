/*
 * Defines the wire messages for the stuck level query. The outer type and the nested request carry
 * no fields, so they encode as empty records and skip every tag on decode. The nested response
 * carries an error code, a level, a text id with a list of integer arguments, and a list of error
 * strings. These sit at presence bits 0 to 4 and wire tags 0, 1, 2, 3 and 99. Setters raise the
 * bits, encode writes only raised fields, and the buffer constructor decodes through the setters.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType {
    public class game_c2s_query_stuck_level : SprotoTypeBase {
        private static int max_field_count = 0;
        public game_c2s_query_stuck_level() : base(max_field_count) {}
        public game_c2s_query_stuck_level(byte[] buffer) : base(max_field_count, buffer) {decode();}
        /// <summary>
        /// With no known fields, each tag falls to the default branch and its data is skipped until
        /// read_tag gives -1.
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
        /// Like the outer type, holds nothing, so its record is empty.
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
        /// <summary>
        /// Bits 0 to 3 match tags 0 to 3; only err_args differs, at bit 4 and tag 99.
        /// </summary>
        public class response : SprotoTypeBase {
            private static int max_field_count = 6;
            private long _errno;
            private long _level;
            private long _text_id;
            private System.Collections.Generic.List<long> _text_args;
            private System.Collections.Generic.List<string> _err_args;
            public response() : base(max_field_count) {}
            public response(byte[] buffer) : base(max_field_count, buffer) {decode();}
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
            /// <summary>
            /// Raised on any assignment, so a level of 0 that is set explicitly is still sent, and
            /// HasLevel reports true.
            /// </summary>
            public long level {
                set {
                    has_field.set_field(1, true);
                    this._level = value;
                }
                get {
                    return this._level;
                }
            }
            public bool HasLevel {
                get {
                    return has_field.has_field(1);

                }
            }
            public long text_id {
                set {
                    has_field.set_field(2, true);
                    this._text_id = value;
                }
                get {
                    return this._text_id;
                }
            }
            public bool HasText_id {
                get {
                    return has_field.has_field(2);

                }
            }
            /// <summary>
            /// Holds numbers rather than strings: the list of long values is read with
            /// read_integer_list and written through the list form of write_integer.
            /// </summary>
            public System.Collections.Generic.List<long> text_args {
                set {
                    has_field.set_field(3, true);
                    this._text_args = value;
                }
                get {
                    return this._text_args;
                }
            }
            public bool HasText_args {
                get {
                    return has_field.has_field(3);

                }
            }
            public System.Collections.Generic.List<string> err_args {
                set {
                    has_field.set_field(4, true);
                    this._err_args = value;
                }
                get {
                    return this._err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return has_field.has_field(4);

                }
            }
            /// <summary>
            /// Reads fields in whatever tag order the record gives. For a record with tags 0, 2 and
            /// 3, the result has errno, text_id and text_args set, while HasLevel is false and
            /// level is 0.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                        errno = deserialize.read_integer();
                        break;
                        case 1:
                        level = deserialize.read_integer();
                        break;
                        case 2:
                        text_id = deserialize.read_integer();
                        break;
                        case 3:
                        text_args = deserialize.read_integer_list();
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
            /// Writes fields in ascending tag order, 0, 1, 2, 3 and 99, each only if its bit is up.
            /// </summary>
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if (has_field.has_field(0)) {
                    this.serialize.write_integer(errno, 0);
                }
                if (has_field.has_field(1)) {
                    this.serialize.write_integer(level, 1);
                }
                if (has_field.has_field(2)) {
                    this.serialize.write_integer(text_id, 2);
                }
                if (has_field.has_field(3)) {
                    this.serialize.write_integer(text_args, 3);
                }
                if (has_field.has_field(4)) {
                    this.serialize.write_string(err_args, 99);
                }
                return this.serialize.close();
            }
        }
    }
}
