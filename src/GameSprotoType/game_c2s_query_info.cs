/*
 * Defines the wire messages for the query info call. The outer type and the nested request are
 * field-for-field the same: a numeric query_type and three optional string arguments. Their
 * presence bits 0 to 3 map to wire tags 1 to 4, so either type produces the same bytes for the
 * same values. The nested response returns an error code, three optional nested objects and a list
 * of error strings. In every type the setters raise a has_field bit, encode writes only raised
 * fields, and the buffer constructor decodes at once through those setters so the Has* properties
 * reflect the incoming record.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType {
    /// <summary>
    /// Has the same fields, bits and tags as the nested request below. A change to one needs the
    /// same change in the other if the two are to keep producing identical bytes.
    /// </summary>
    public class game_c2s_query_info : SprotoTypeBase {
        private static int max_field_count = 5;
        private long _query_type;
        private string _arg_1;
        private string _arg_2;
        private string _arg_3;
        public game_c2s_query_info() : base(max_field_count) {}
        public game_c2s_query_info(byte[] buffer) : base(max_field_count, buffer) {decode();}
        /// <summary>
        /// Raises bit 0 on every assignment, including 0, so HasQuery_type turns true once a value
        /// is set and stays true.
        /// </summary>
        public long query_type {
            set {
                has_field.set_field(0, true);
                this._query_type = value;
            }
            get {
                return this._query_type;
            }
        }
        public bool HasQuery_type {
            get {
                return has_field.has_field(0);

            }
        }
        public string arg_1 {
            set {
                has_field.set_field(1, true);
                this._arg_1 = value;
            }
            get {
                return this._arg_1;
            }
        }
        public bool HasArg_1 {
            get {
                return has_field.has_field(1);

            }
        }
        public string arg_2 {
            set {
                has_field.set_field(2, true);
                this._arg_2 = value;
            }
            get {
                return this._arg_2;
            }
        }
        public bool HasArg_2 {
            get {
                return has_field.has_field(2);

            }
        }
        public string arg_3 {
            set {
                has_field.set_field(3, true);
                this._arg_3 = value;
            }
            get {
                return this._arg_3;
            }
        }
        public bool HasArg_3 {
            get {
                return has_field.has_field(3);

            }
        }
        /// <summary>
        /// Wire tags sit one above the bit numbers: tag 1 fills query_type (bit 0), tag 2 arg_1
        /// (bit 1), tag 3 arg_2 (bit 2) and tag 4 arg_3 (bit 3). For example, a record holding only
        /// tags 1 and 3 gives HasQuery_type and HasArg_2 true, and HasArg_1 and HasArg_3 false.
        /// Tags outside 1 to 4 are skipped.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                    case 1:
                    query_type = deserialize.read_integer();
                    break;
                    case 2:
                    arg_1 = deserialize.read_string();
                    break;
                    case 3:
                    arg_2 = deserialize.read_string();
                    break;
                    case 4:
                    arg_3 = deserialize.read_string();
                    break;
                    default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }
        /// <summary>
        /// Does the reverse of decode's mapping: bit n is written under tag n + 1. Setting only
        /// arg_2 yields a record with the single tag 3. Fields go out in ascending tag order.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            if (has_field.has_field(0)) {
                this.serialize.write_integer(query_type, 1);
            }
            if (has_field.has_field(1)) {
                this.serialize.write_string(arg_1, 2);
            }
            if (has_field.has_field(2)) {
                this.serialize.write_string(arg_2, 3);
            }
            if (has_field.has_field(3)) {
                this.serialize.write_string(arg_3, 4);
            }
            return this.serialize.close();
        }
        /// <summary>
        /// Encodes and decodes exactly as the outer type does, under the same tags 1 to 4.
        /// </summary>
        public class request : SprotoTypeBase {
            private static int max_field_count = 5;
            private long _query_type;
            private string _arg_1;
            private string _arg_2;
            private string _arg_3;
            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer) {decode();}
            public long query_type {
                set {
                    has_field.set_field(0, true);
                    this._query_type = value;
                }
                get {
                    return this._query_type;
                }
            }
            public bool HasQuery_type {
                get {
                    return has_field.has_field(0);

                }
            }
            public string arg_1 {
                set {
                    has_field.set_field(1, true);
                    this._arg_1 = value;
                }
                get {
                    return this._arg_1;
                }
            }
            public bool HasArg_1 {
                get {
                    return has_field.has_field(1);

                }
            }
            public string arg_2 {
                set {
                    has_field.set_field(2, true);
                    this._arg_2 = value;
                }
                get {
                    return this._arg_2;
                }
            }
            public bool HasArg_2 {
                get {
                    return has_field.has_field(2);

                }
            }
            public string arg_3 {
                set {
                    has_field.set_field(3, true);
                    this._arg_3 = value;
                }
                get {
                    return this._arg_3;
                }
            }
            public bool HasArg_3 {
                get {
                    return has_field.has_field(3);

                }
            }
            /// <summary>
            /// Fills the same four fields from tags 1 to 4. A string field whose tag never appears
            /// keeps its default null, and its Has flag stays false.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 1:
                        query_type = deserialize.read_integer();
                        break;
                        case 2:
                        arg_1 = deserialize.read_string();
                        break;
                        case 3:
                        arg_2 = deserialize.read_string();
                        break;
                        case 4:
                        arg_3 = deserialize.read_string();
                        break;
                        default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }
            /// <summary>
            /// Gives the same output as the outer encode for the same values, writing bit n under
            /// tag n + 1.
            /// </summary>
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if (has_field.has_field(0)) {
                    this.serialize.write_integer(query_type, 1);
                }
                if (has_field.has_field(1)) {
                    this.serialize.write_string(arg_1, 2);
                }
                if (has_field.has_field(2)) {
                    this.serialize.write_string(arg_2, 3);
                }
                if (has_field.has_field(3)) {
                    this.serialize.write_string(arg_3, 4);
                }
                return this.serialize.close();
            }
        }
        /// <summary>
        /// Holds five fields on bits 0 to 4. The wire tags are 0 to 3 for errno and the three
        /// objects, then 99 for err_args, so bit 4 travels as tag 99.
        /// </summary>
        public class response : SprotoTypeBase {
            private static int max_field_count = 6;
            private long _errno;
            private xitem _xitem;
            private player_base_info _player_lite;
            private player _player_info;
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
            /// The property has the same name as its type, xitem. Code in this class therefore
            /// writes this.xitem where it must mean the member rather than the type.
            /// </summary>
            public xitem xitem {
                set {
                    has_field.set_field(1, true);
                    this._xitem = value;
                }
                get {
                    return this._xitem;
                }
            }
            public bool HasXitem {
                get {
                    return has_field.has_field(1);

                }
            }
            public player_base_info player_lite {
                set {
                    has_field.set_field(2, true);
                    this._player_lite = value;
                }
                get {
                    return this._player_lite;
                }
            }
            public bool HasPlayer_lite {
                get {
                    return has_field.has_field(2);

                }
            }
            public player player_info {
                set {
                    has_field.set_field(3, true);
                    this._player_info = value;
                }
                get {
                    return this._player_info;
                }
            }
            public bool HasPlayer_info {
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
            /// Tags 1 to 3 are each read as a nested object of a different type: xitem,
            /// player_base_info and player. Tag 99 is the string list. Any other tag, 4 included,
            /// is skipped.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                        errno = deserialize.read_integer();
                        break;
                        case 1:
                        // The this. qualifier makes the assignment go through the property, which
                        // raises bit 1, rather than naming the type of the same name.
                        this.xitem = deserialize.read_obj<GameSprotoType.xitem>();
                        break;
                        case 2:
                        player_lite = deserialize.read_obj<GameSprotoType.player_base_info>();
                        break;
                        case 3:
                        player_info = deserialize.read_obj<GameSprotoType.player>();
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
            /// Writes each object only when its bit is up. A response carrying just errno and
            /// player_lite holds tags 0 and 2 and nothing else.
            /// </summary>
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if (has_field.has_field(0)) {
                    this.serialize.write_integer(errno, 0);
                }
                if (has_field.has_field(1)) {
                    this.serialize.write_obj((SprotoTypeBase)this.xitem, 1);
                }
                if (has_field.has_field(2)) {
                    this.serialize.write_obj((SprotoTypeBase)player_lite, 2);
                }
                if (has_field.has_field(3)) {
                    this.serialize.write_obj((SprotoTypeBase)player_info, 3);
                }
                if (has_field.has_field(4)) {
                    this.serialize.write_string(err_args, 99);
                }
                return this.serialize.close();
            }
        }
    }
}
