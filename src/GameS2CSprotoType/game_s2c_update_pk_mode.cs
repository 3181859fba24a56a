/*
 * Carries a role_uid string and two integers, pk_mode and protect_mask, as a Sproto message.
 * Setters flag has_field slots 0 to 2. encode writes the flagged fields under wire tags 1 to 3,
 * one above each slot, and decode, called by the byte-array constructor, reads the same tags back
 * through the setters. Fields missing from a buffer stay unflagged and are left out if the object
 * is encoded again. The nested request class holds the same fields in a separate instance.
 */
using Sproto;

namespace GameS2CSprotoType {
    public class game_s2c_update_pk_mode : SprotoTypeBase {
        /// <summary>
        /// The highest wire tag is 3, so 4 is passed to the base.
        /// </summary>
        private static int max_field_count = 4;

        private string _role_uid;
        private long _pk_mode;
        private long _protect_mask;
        public game_s2c_update_pk_mode() : base(max_field_count) {}
        public game_s2c_update_pk_mode(byte[] buffer) : base(max_field_count, buffer) {
            this.decode ();
        }

        public string role_uid {
        set {
                    // Slot 0 maps to wire tag 1, and this offset of one between slot and tag holds
                    // for every field in the type.
                    this.has_field.set_field(0, true);
            _role_uid = value;
            }
        get {
            return _role_uid;
        }
        }
        
        public bool HasRole_uid {
            get {
                return has_field.has_field(0);
            }
        }

        public long pk_mode {
        set {
                    this.has_field.set_field(1, true);
            _pk_mode = value;
            }
        get {
            return _pk_mode;
        }
        }
        
        public bool HasPk_mode {
            get {
                return has_field.has_field(1);
            }
        }

        public long protect_mask {
        set {
                    // The value is stored and sent as an ordinary integer; nothing in this type
                    // interprets its bits.
                    this.has_field.set_field(2, true);
            _protect_mask = value;
            }
        get {
            return _protect_mask;
        }
        }
        
        public bool HasProtect_mask {
            get {
                return has_field.has_field(2);
            }
        }

        protected override void decode () {
            int tag = -1;
            // Tags 1 to 3 go through the setters so presence is recorded. Any other tag is skipped
            // by read_unknow_data. A repeated tag overwrites the earlier value.
            while(-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 1:
                    this.role_uid = this.deserialize.read_string ();
                    break;
                case 2:
                    this.pk_mode = this.deserialize.read_integer ();
                    break;
                case 3:
                    this.protect_mask = this.deserialize.read_integer ();
                    break;
                default:
                    this.deserialize.read_unknow_data ();
                    break;
                }
            }
        } 

        /// <summary>
        /// Example: with pk_mode 2 and protect_mask 0 set, tags 2 and 3 are both written, including
        /// the zero. Tag 1 is omitted because role_uid was never set.
        /// </summary>
        public override int encode (SprotoStream stream){
            this.serialize.open (stream);
            if(this.has_field.has_field(0)) {
                this.serialize.write_string (this.role_uid, 1);
            }
            if(this.has_field.has_field(1)) {
                this.serialize.write_integer (this.pk_mode, 2);
            }
            if(this.has_field.has_field(2)) {
                this.serialize.write_integer (this.protect_mask, 3);
            }

            return this.serialize.close ();
        }

        /// <summary>
        /// This is a separate copy of the enclosing layout; setting a field here does not affect an
        /// outer instance.
        /// </summary>
        public class request : SprotoTypeBase {
            private static int max_field_count = 4;
            private string _role_uid;
            private long _pk_mode;
            private long _protect_mask;

            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode ();
            }

            public string role_uid {
            set {
                        this.has_field.set_field(0, true);
                _role_uid = value;
                }
            get {
                return _role_uid;
            }
            }
            public bool HasRole_uid {
                get {
                    return has_field.has_field(0);
                }
            }
            public long pk_mode {
            set {
                        this.has_field.set_field(1, true);
                _pk_mode = value;
                }
            get {
                return _pk_mode;
            }
            }
            public bool HasPk_mode {
                get {
                    return has_field.has_field(1);
                }
            }
            public long protect_mask {
            set {
                        this.has_field.set_field(2, true);
                _protect_mask = value;
                }
            get {
                return _protect_mask;
            }
            }
            public bool HasProtect_mask {
                get {
                    return has_field.has_field(2);
                }
            }

            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 1:
                        this.role_uid = this.deserialize.read_string ();
                        break;
                    case 2:
                        this.pk_mode = this.deserialize.read_integer ();
                        break;
                    case 3:
                        this.protect_mask = this.deserialize.read_integer ();
                        break;
                    default:
                        this.deserialize.read_unknow_data ();
                        break;
                    }
                }
            } 

            public override int encode (SprotoStream stream){
                this.serialize.open (stream);
                if(this.has_field.has_field(0)) {
                    this.serialize.write_string (this.role_uid, 1);
                }
                if(this.has_field.has_field(1)) {
                    this.serialize.write_integer (this.pk_mode, 2);
                }
                if(this.has_field.has_field(2)) {
                    this.serialize.write_integer (this.protect_mask, 3);
                }

                return this.serialize.close ();
            }

        }
    }
}
