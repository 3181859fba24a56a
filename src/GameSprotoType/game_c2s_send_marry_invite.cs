/*
 * Defines an outer type and a nested request with no fields at all, so both encode to an empty
 * structure and decode passes every tag to read_unknow_data. A nested response holds errno and a
 * list of error strings. The response uses has_field bits 0 and 1 but wire tags 0 and 99, and its
 * byte[] constructor decodes immediately through the setters.
 */
using Sproto;
using System.Collections.Generic;


namespace GameSprotoType
{
    public class game_c2s_send_marry_invite: SprotoTypeBase {
        public game_c2s_send_marry_invite() : base(max_field_count) {}
        public game_c2s_send_marry_invite(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        /// <summary>
        /// With no cases, any tag in the buffer goes to read_unknow_data and the object stays
        /// empty.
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

        public override int encode (SprotoStream stream) {
            this.serialize.open (stream);
            return this.serialize.close ();
        }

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
            /// err_args is bit 1 in has_field but tag 99 on the wire; assigning null still flags
            /// it.
            /// </summary>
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
                get { return has_field.has_field (1); }
            }

            private long _errno;
            private System.Collections.Generic.List<string> _err_args;
            /// <summary>
            /// Only tags 0 and 99 are understood here; the loop ends when read_tag returns -1.
            /// </summary>
            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.errno = this.deserialize.read_integer ();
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
            /// For example, errno = 4 alone writes tag 0; also assigning err_args adds tag 99 after
            /// it.
            /// </summary>
            public override int encode (SprotoStream stream) {
                this.serialize.open (stream);
                if (has_field.has_field(0)) {
                    serialize.write_integer(errno, 0);
                }
                if (has_field.has_field(1)) {
                    serialize.write_string(err_args, 99);
                }
                return this.serialize.close ();
            }

            /// <summary>
            /// 3 covers the two fields plus the gap between tags 0 and 99.
            /// </summary>
            private static int max_field_count = 3;

    }

    }
}
