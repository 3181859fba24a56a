/*
 * Carries a long key and a string value in both the outer type and its nested request, which share
 * tags 0 and 1 and the same code, plus a nested response holding errno and a list of error
 * strings. Assigning a property sets its has_field bit, and encode emits only the flagged fields
 * in ascending tag order. The byte[] constructors call decode, so a received buffer fills those
 * same properties and their Has flags.
 */
using Sproto;
using System.Collections.Generic;


namespace GameSprotoType
{
    public class game_c2s_save_client_data: SprotoTypeBase {
        public game_c2s_save_client_data() : base(max_field_count) {}
        public game_c2s_save_client_data(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        /// <summary>
        /// The getter returns 0 when nothing was set, so check HasKey to tell a sent 0 from an
        /// absent field.
        /// </summary>
        public long key {
            set {
                has_field.set_field(0, true);
                this._key = value;
            }
            get {
                return this._key;
            }
        }

        public bool HasKey {
            get { return has_field.has_field (0); }
        }
        /// <summary>
        /// Inside this setter, value is the implicit setter argument stored into _value, while in
        /// encode the same word names this property.
        /// </summary>
        public string value {
            set {
                has_field.set_field(1, true);
                this._value = value;
            }
            get {
                return this._value;
            }
        }

        public bool HasValue {
            get { return has_field.has_field (1); }
        }

        private long _key;
        private string _value;
        /// <summary>
        /// Each recognized tag goes through the property setter rather than the backing field,
        /// which is what turns HasKey and HasValue on for data read from the wire.
        /// </summary>
        protected override void decode () {
            int tag = -1;
            while(-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                    case 0:
                        this.key = this.deserialize.read_integer ();
                    break;
                    case 1:
                        this.value = this.deserialize.read_string ();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// For example, an object with only key = 42 assigned writes tag 0 alone; value is skipped
        /// because bit 1 was never set.
        /// </summary>
        public override int encode (SprotoStream stream) {
            this.serialize.open (stream);
            if (has_field.has_field(0)) {
                serialize.write_integer(key, 0);
            }
            if (has_field.has_field(1)) {
                serialize.write_string(value, 1);
            }
            return this.serialize.close ();
        }

        /// <summary>
        /// Two fields with consecutive tags 0 and 1 and no gaps give a count of 2.
        /// </summary>
        private static int max_field_count = 2;

    /// <summary>
    /// request repeats the outer type's fields, tags and code. A tag changed in only one of them
    /// makes their encodings differ.
    /// </summary>
    public class request: SprotoTypeBase {
        public request() : base(max_field_count) {}
        public request(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
            public long key {
                set {
                    has_field.set_field(0, true);
                    this._key = value;
                }
                get {
                    return this._key;
                }
            }

            public bool HasKey {
                get { return has_field.has_field (0); }
            }
            public string value {
                set {
                    has_field.set_field(1, true);
                    this._value = value;
                }
                get {
                    return this._value;
                }
            }

            public bool HasValue {
                get { return has_field.has_field (1); }
            }

            private long _key;
            private string _value;
            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.key = this.deserialize.read_integer ();
                        break;
                        case 1:
                            this.value = this.deserialize.read_string ();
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
                    serialize.write_integer(key, 0);
                }
                if (has_field.has_field(1)) {
                    serialize.write_string(value, 1);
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
            /// err_args uses has_field bit 1 but is sent as tag 99, so tags 1 to 98 carry nothing
            /// here.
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
            /// Any tag other than 0 and 99 goes to read_unknow_data instead of stopping the loop.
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
            /// Here write_string is passed the whole List&lt;string&gt; under tag 99, the same call
            /// name used for single strings in the request.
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
            /// 3 counts errno and err_args plus one for the gap between tags 0 and 99.
            /// </summary>
            private static int max_field_count = 3;

    }

    }
}
