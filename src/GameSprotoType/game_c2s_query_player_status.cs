/*
 * Defines the wire messages for asking the status of several players at once. The outer type and
 * the nested request carry one list of role id strings at bit 0, tag 0. The nested response
 * carries one list of player_state_data objects, tracked at bit 0 but sent under tag 1. Setters
 * raise has_field bits, encode writes only raised fields, and decoding goes through the setters so
 * the Has* properties mirror the record.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType {
    public class game_c2s_query_player_status : SprotoTypeBase {
        private static int max_field_count = 1;
        private System.Collections.Generic.List<string> _role_uid_list;
        public game_c2s_query_player_status() : base(max_field_count) {}
        public game_c2s_query_player_status(byte[] buffer) : base(max_field_count, buffer) {decode();}
        /// <summary>
        /// Assigning the list raises bit 0 even when the list is empty, so an empty list is still
        /// written under tag 0. The setter stores the list reference itself, so changes made to its
        /// contents before encode are what gets written.
        /// </summary>
        public System.Collections.Generic.List<string> role_uid_list {
            set {
                has_field.set_field(0, true);
                this._role_uid_list = value;
            }
            get {
                return this._role_uid_list;
            }
        }
        public bool HasRole_uid_list {
            get {
                return has_field.has_field(0);

            }
        }
        /// <summary>
        /// Reads tag 0 as a whole string list in one call; other tags are skipped.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                    case 0:
                    role_uid_list = deserialize.read_string_list();
                    break;
                    default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }
        /// <summary>
        /// Sends the string list through the list form of write_string, under tag 0.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            if (has_field.has_field(0)) {
                this.serialize.write_string(role_uid_list, 0);
            }
            return this.serialize.close();
        }
        public class request : SprotoTypeBase {
            private static int max_field_count = 1;
            private System.Collections.Generic.List<string> _role_uid_list;
            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer) {decode();}
            public System.Collections.Generic.List<string> role_uid_list {
                set {
                    has_field.set_field(0, true);
                    this._role_uid_list = value;
                }
                get {
                    return this._role_uid_list;
                }
            }
            public bool HasRole_uid_list {
                get {
                    return has_field.has_field(0);

                }
            }
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                        role_uid_list = deserialize.read_string_list();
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
                    this.serialize.write_string(role_uid_list, 0);
                }
                return this.serialize.close();
            }
        }
        /// <summary>
        /// The single field uses presence bit 0 but wire tag 1. Keep the two numbers apart when
        /// adding fields.
        /// </summary>
        public class response : SprotoTypeBase {
            private static int max_field_count = 2;
            private System.Collections.Generic.List<GameSprotoType.player_state_data> _list;
            public response() : base(max_field_count) {}
            public response(byte[] buffer) : base(max_field_count, buffer) {decode();}
            public System.Collections.Generic.List<GameSprotoType.player_state_data> list {
                set {
                    has_field.set_field(0, true);
                    this._list = value;
                }
                get {
                    return this._list;
                }
            }
            public bool HasList {
                get {
                    return has_field.has_field(0);

                }
            }
            /// <summary>
            /// Reads tag 1 as a list of player_state_data objects. A record without tag 1 leaves
            /// list null and HasList false.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 1:
                        list = deserialize.read_obj_list<GameSprotoType.player_state_data>();
                        break;
                        default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }
            /// <summary>
            /// Writes the object list under tag 1 through the generic list form of write_obj.
            /// </summary>
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if (has_field.has_field(0)) {
                    this.serialize.write_obj<GameSprotoType.player_state_data>(list, 1);
                }
                return this.serialize.close();
            }
        }
    }
}
