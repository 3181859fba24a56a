/*
 * Defines a message type with no fields, a nested request that also has none, and a nested
 * response carrying errno, a list of player_role_info and a list of error strings. Callers fill a
 * response through its setters, each of which flags a bit in has_field, and encode writes only the
 * flagged fields. The byte[] constructors run decode at once, and decode sets the same properties
 * from the wire tags, so the Has checks reflect what arrived.
 */
using Sproto;
using System.Collections.Generic;


namespace GameSprotoType
{
    public class game_c2s_role_list: SprotoTypeBase {
    public game_c2s_role_list() : base(max_field_count) {}
    /// <summary>
    /// The base constructor receives the buffer before this body runs, so decode reads from it and
    /// the object comes back already filled.
    /// </summary>
    public game_c2s_role_list(byte[] buffer) : base(max_field_count, buffer) {
        decode ();
    }
        /// <summary>
        /// decode reads tags until read_tag returns -1. With no cases, every tag goes to
        /// read_unknow_data, so a buffer that carries fields still decodes to the same empty
        /// object.
        /// </summary>
        protected override void decode () {
            int tag = -1;
            while(-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Opens and closes the stream with nothing in between, so the output holds only what open
        /// and close write; the return value is whatever close gives back.
        /// </summary>
        public override int encode (SprotoStream stream) {
            this.serialize.open (stream);
            return this.serialize.close ();
        }

        /// <summary>
        /// Each nested class declares its own max_field_count, which hides this one. request's base
        /// call therefore receives 0, and response's receives 5.
        /// </summary>
        private static int max_field_count = 0;

    public class request: SprotoTypeBase {
        public request() : base(max_field_count) {}
        public request(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            public override int encode (SprotoStream stream) {
                this.serialize.open (stream);
                return this.serialize.close ();
            }

            private static int max_field_count = 0;

    }

    public class response: SprotoTypeBase {
        public response() : base(max_field_count) {}
        public response(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }

            /// <summary>
            /// Every setter here marks its has_field bit whatever the value, even 0 or null. Encode
            /// writes only marked fields, so a field that was never assigned stays out of the
            /// output.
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
                get { return has_field.has_field (0); }
            }
            /// <summary>
            /// Bit 1 of has_field tracks this property, yet on the wire it travels as tag 6. Bit
            /// index and tag are separate numbers, and decode and encode must agree on the tag.
            /// </summary>
            public System.Collections.Generic.List<player_role_info> role_list {
                set {
                    has_field.set_field(1, true);
                    this._role_list = value;
                }
                get {
                    return this._role_list;
                }
            }

            public bool HasRole_list {
                get { return has_field.has_field (1); }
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
                get { return has_field.has_field (2); }
            }

            private long _errno;
            private System.Collections.Generic.List<player_role_info> _role_list;
            private System.Collections.Generic.List<string> _err_args;
            /// <summary>
            /// Tags 0, 6 and 99 map to errno, role_list and err_args; any other tag is passed to
            /// read_unknow_data and the loop keeps going.
            /// </summary>
            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.errno = this.deserialize.read_integer ();
                        break;
                        case 6:
                            this.role_list = this.deserialize.read_obj_list<player_role_info> ();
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
            /// Writes in tag order 0, 6, 99. For example, with errno = 3 and role_list assigned but
            /// err_args untouched, only tags 0 and 6 are written.
            /// </summary>
            public override int encode (SprotoStream stream) {
                this.serialize.open (stream);
                if (has_field.has_field(0)) {
                    serialize.write_integer(errno, 0);
                }
                if (has_field.has_field(1)) {
                    serialize.write_obj(role_list, 6);
                }
                if (has_field.has_field(2)) {
                    serialize.write_string(err_args, 99);
                }
                return this.serialize.close ();
            }

            /// <summary>
            /// 5 equals the three fields plus one for each gap in the tag sequence 0, 6, 99, which
            /// has two gaps.
            /// </summary>
            private static int max_field_count = 5;

    }
    }
}
