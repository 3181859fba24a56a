/*
 * Defines the Sproto message classes for game_c2s_set_pushtoken. The outer class and its nested
 * request each carry one string, token, on slot 0 and tag 0, while the nested response declares no
 * fields at all. token is encoded only after its setter has run, and constructing from bytes
 * decodes them straight away.
 */
using System;
using Sproto;


namespace GameSprotoType {
    public class game_c2s_set_pushtoken : SprotoTypeBase {
        static int max_field_count = 1;
        string _token;
        public game_c2s_set_pushtoken() : base(max_field_count) {
        }
        public game_c2s_set_pushtoken(byte[] buffer) : base(max_field_count, buffer) {
            this.decode ();
        }
        public string token {
            get { return _token; }
            set {
                // The slot is marked before the value is stored, so even a null assignment makes
                // HasToken true.
                base.has_field.set_field (0, true);
                _token = value;
            }
        }
        public bool HasToken {
            get { return base.has_field.has_field (0); }
        }
        protected override void decode() {
            Int32 tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 0 : 
                {
                    // Repeated tag 0 entries overwrite each other, and the last one read stays in
                    // token.
                    token = this.deserialize.read_string();
                    break;
                }
                default : 
                    this.deserialize.read_unknow_data ();
                    break;
                }
            }
        }
        public override int encode (SprotoStream stream) {
            this.serialize.open (stream);
            // When token was never assigned, the message goes out with no fields.
            if (base.has_field.has_field (0)) {
                this.serialize.write_string (token, 0);
            }
            return this.serialize.close ();
        }
        #region nest type
        /// <summary>
        /// Wire layout identical to the outer class.
        /// </summary>
        public class request : SprotoTypeBase {
            static int max_field_count = 1;
            string _token;
            public request() : base(max_field_count) {
            }
            /// <summary>
            /// Decoding happens in the constructor, so the returned request already reflects the
            /// buffer.
            /// </summary>
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode ();
            }
            public string token {
                get { return _token; }
                set {
                    base.has_field.set_field (0, true);
                    _token = value;
                }
            }
            public bool HasToken {
                get { return base.has_field.has_field (0); }
            }
            protected override void decode() {
                Int32 tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0 : 
                    {
                        token = this.deserialize.read_string();
                        break;
                    }
                    default : 
                        this.deserialize.read_unknow_data ();
                        break;
                    }
                }
            }
            public override int encode (SprotoStream stream) {
                this.serialize.open (stream);
                if (base.has_field.has_field (0)) {
                    this.serialize.write_string (token, 0);
                }
                return this.serialize.close ();
            }
        }
        /// <summary>
        /// The reply has no fields: decode discards every tag it meets, and encode writes only what
        /// open and close produce.
        /// </summary>
        public class response : SprotoTypeBase {
            static int max_field_count = 0;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                this.decode ();
            }
            protected override void decode() {
                Int32 tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    // With no known tags, every field present in the buffer goes through
                    // read_unknow_data and nothing is kept.
                    default : 
                        this.deserialize.read_unknow_data ();
                        break;
                    }
                }
            }
            public override int encode (SprotoStream stream) {
                this.serialize.open (stream);
                return this.serialize.close ();
            }
        }
        #endregion
    }
}
