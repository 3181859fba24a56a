/*
 * Defines the wire messages for looking up one player's base info by a string role id. The outer
 * type and the nested request each carry only role_uid, at presence bit 0 and wire tag 0, so they
 * encode alike. The nested response carries an error code at tag 0 and a nested player_base_info
 * at tag 1. Setters raise has_field bits, encode writes only raised fields, and the buffer
 * constructor decodes immediately through the setters.
 */
using Sproto;
namespace GameSprotoType {
    public class game_c2s_query_player_base_info : SprotoTypeBase {
        private static int max_field_count = 1;
        private string _role_uid;
        public game_c2s_query_player_base_info() : base(max_field_count) {}
        public game_c2s_query_player_base_info(byte[] buffer) : base(max_field_count, buffer) {decode();}
        /// <summary>
        /// Any assignment raises bit 0, and nothing here lowers it. Once set, the id is written
        /// under tag 0 on every encode.
        /// </summary>
        public string role_uid {
            set {
                has_field.set_field(0, true);
                this._role_uid = value;
            }
            get {
                return this._role_uid;
            }
        }
        public bool HasRole_uid {
            get {
                return has_field.has_field(0);

            }
        }
        /// <summary>
        /// Tag 0 is the only known tag. The string is stored through the property, so HasRole_uid
        /// is true only when the record held tag 0.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                    case 0:
                    role_uid = deserialize.read_string();
                    break;
                    default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }
        /// <summary>
        /// Writes tag 0 only when bit 0 is up; with nothing set, the record closes empty.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            if (has_field.has_field(0)) {
                this.serialize.write_string(role_uid, 0);
            }
            return this.serialize.close();
        }
        /// <summary>
        /// Matches the outer type field for field, under the same tag 0.
        /// </summary>
        public class request : SprotoTypeBase {
            private static int max_field_count = 1;
            private string _role_uid;
            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer) {decode();}
            public string role_uid {
                set {
                    has_field.set_field(0, true);
                    this._role_uid = value;
                }
                get {
                    return this._role_uid;
                }
            }
            public bool HasRole_uid {
                get {
                    return has_field.has_field(0);

                }
            }
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                        role_uid = deserialize.read_string();
                        break;
                        default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if (has_field.has_field(0)) {
                    this.serialize.write_string(role_uid, 0);
                }
                return this.serialize.close();
            }
        }
        /// <summary>
        /// Bit 0 is errno at tag 0, and bit 1 is base_info at tag 1; here bits and tags line up.
        /// </summary>
        public class response : SprotoTypeBase {
            private static int max_field_count = 2;
            private long _errno;
            private player_base_info _base_info;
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
            public player_base_info base_info {
                set {
                    has_field.set_field(1, true);
                    this._base_info = value;
                }
                get {
                    return this._base_info;
                }
            }
            public bool HasBase_info {
                get {
                    return has_field.has_field(1);

                }
            }
            /// <summary>
            /// Tag 1 is decoded as a nested player_base_info object. Other tags are skipped with
            /// read_unknow_data.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                        errno = deserialize.read_integer();
                        break;
                        case 1:
                        base_info = deserialize.read_obj<GameSprotoType.player_base_info>();
                        break;
                        default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }
            /// <summary>
            /// Writes errno, then base_info, each only if its bit is up, so a reply may carry errno
            /// alone.
            /// </summary>
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if (has_field.has_field(0)) {
                    this.serialize.write_integer(errno, 0);
                }
                if (has_field.has_field(1)) {
                    this.serialize.write_obj((SprotoTypeBase)base_info, 1);
                }
                return this.serialize.close();
            }
        }
    }
}
