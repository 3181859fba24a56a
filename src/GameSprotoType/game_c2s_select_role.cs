/*
 * Models a message with a string role_uid and a long rob_pwd, mirrored by a nested request, and a
 * nested response returning errno, a player object, show_map_id and error strings. Encode walks
 * the has_field bits in order and writes each flagged property under its wire tag. The byte[]
 * constructors decode straight away through the same setters. In the response, bit indexes and
 * tags drift apart: bits 1, 2 and 3 travel as tags 2, 3 and 99.
 */
using Sproto;
using System.Collections.Generic;


namespace GameSprotoType
{
    public class game_c2s_select_role: SprotoTypeBase {
        public game_c2s_select_role() : base(max_field_count) {}
        public game_c2s_select_role(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        /// <summary>
        /// Assigning null still counts as present, because the setter flags bit 0 without looking
        /// at the value.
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
            get { return has_field.has_field (0); }
        }
        public long rob_pwd {
            set {
                has_field.set_field(1, true);
                this._rob_pwd = value;
            }
            get {
                return this._rob_pwd;
            }
        }

        public bool HasRob_pwd {
            get { return has_field.has_field (1); }
        }

        private string _role_uid;
        private long _rob_pwd;
        /// <summary>
        /// This loop does not depend on the order of tags in the buffer; each tag is dispatched as
        /// it comes until read_tag gives -1.
        /// </summary>
        protected override void decode () {
            int tag = -1;
            while(-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                    case 0:
                        this.role_uid = this.deserialize.read_string ();
                    break;
                    case 1:
                        this.rob_pwd = this.deserialize.read_integer ();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// For example, role_uid assigned and rob_pwd = 7 give tag 0 then tag 1; a
        /// default-constructed object writes neither.
        /// </summary>
        public override int encode (SprotoStream stream) {
            this.serialize.open (stream);
            if (has_field.has_field(0)) {
                serialize.write_string(role_uid, 0);
            }
            if (has_field.has_field(1)) {
                serialize.write_integer(rob_pwd, 1);
            }
            return this.serialize.close ();
        }

        private static int max_field_count = 2;

    /// <summary>
    /// request duplicates the outer type, down to its own max_field_count of 2.
    /// </summary>
    public class request: SprotoTypeBase {
        public request() : base(max_field_count) {}
        public request(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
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
                get { return has_field.has_field (0); }
            }
            public long rob_pwd {
                set {
                    has_field.set_field(1, true);
                    this._rob_pwd = value;
                }
                get {
                    return this._rob_pwd;
                }
            }

            public bool HasRob_pwd {
                get { return has_field.has_field (1); }
            }

            private string _role_uid;
            private long _rob_pwd;
            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.role_uid = this.deserialize.read_string ();
                        break;
                        case 1:
                            this.rob_pwd = this.deserialize.read_integer ();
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
                    serialize.write_string(role_uid, 0);
                }
                if (has_field.has_field(1)) {
                    serialize.write_integer(rob_pwd, 1);
                }
                return this.serialize.close ();
            }

            private static int max_field_count = 2;

    }

    public class response: SprotoTypeBase {
        public response() : base(max_field_count) {}
        public response(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }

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
                get { return has_field.has_field (0); }
            }

            /// <summary>
            /// The property's type and name are both player. Inside this class the bare name player
            /// refers to the property, as in encode's write_obj(player, 2).
            /// </summary>
            public player player {
                set {
                    has_field.set_field(1, true);
                    this._player = value;
                }
                get {
                    return this._player;
                }
            }

            public bool HasPlayer {
                get { return has_field.has_field (1); }
            }

            public long show_map_id {
                set {
                    has_field.set_field(2, true);
                    this._show_map_id = value;
                }
                get {
                    return this._show_map_id;
                }
            }

            public bool HasShow_map_id {
                get { return has_field.has_field (2); }
            }
            public System.Collections.Generic.List<string> err_args {
                set {
                    has_field.set_field(3, true);
                    this._err_args = value;
                }
                get {
                    return this._err_args;
                }
            }

            public bool HasErr_args {
                get { return has_field.has_field (3); }
            }

            private long _errno;
            private player _player;
            private long _show_map_id;
            private System.Collections.Generic.List<string> _err_args;
            /// <summary>
            /// No case handles tag 1, so a tag-1 field in the buffer falls to read_unknow_data.
            /// player is read from tag 2 with read_obj&lt;player&gt;.
            /// </summary>
            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.errno = this.deserialize.read_integer ();
                        break;
                        case 2:
                            this.player = this.deserialize.read_obj<player> ();
                        break;
                        case 3:
                            this.show_map_id = this.deserialize.read_integer ();
                        break;
                        case 99:
                            this.err_args = this.deserialize.read_string_list ();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Bits 0 to 3 map to tags 0, 2, 3 and 99. For example, setting errno = 0 and
            /// show_map_id = 1001 writes tags 0 and 3.
            /// </summary>
            public override int encode (SprotoStream stream) {
                this.serialize.open (stream);
                if (has_field.has_field(0)) {
                    serialize.write_integer(errno, 0);
                }
                if (has_field.has_field(1)) {
                    serialize.write_obj(player, 2);
                }
                if (has_field.has_field(2)) {
                    serialize.write_integer(show_map_id, 3);
                }
                if (has_field.has_field(3)) {
                    serialize.write_string(err_args, 99);
                }
                return this.serialize.close ();
            }

            /// <summary>
            /// 6 is the four fields plus two gaps: one between tags 0 and 2, and one between tags 3
            /// and 99.
            /// </summary>
            private static int max_field_count = 6;

    }

    }
}
