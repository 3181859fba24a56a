/*
 * Carries a role_uid string plus level and exp integers for a Sproto message. Setters flag
 * has_field slots 0 to 2, and in this type those slot numbers equal the wire tags 0 to 2 used by
 * encode and decode. encode writes only flagged fields between serialize.open and close. decode,
 * run by the byte-array constructor, reads tags until -1 and routes them through the setters. The
 * nested request class repeats the layout with independent state.
 */
using Sproto;

namespace GameS2CSprotoType {
    public class game_s2c_update_pet_exp : SprotoTypeBase {
        /// <summary>
        /// Tags run from 0 to 2, so three fields are declared to the base.
        /// </summary>
        private static int max_field_count = 3;

        private string _role_uid;
        private long _level;
        private long _exp;
        public game_s2c_update_pet_exp() : base(max_field_count) {}
        public game_s2c_update_pet_exp(byte[] buffer) : base(max_field_count, buffer) {
            this.decode ();
        }

        public string role_uid {
        set {
                    // In this type slot 0 and tag 0 coincide, unlike sibling messages whose tags
                    // start at 1. The setter index, the decode case and the encode tag must agree
                    // for each field.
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

        /// <summary>
        /// Before any assignment or decode, the getter returns 0 while HasLevel is false. Check
        /// HasLevel to tell a missing level from a level of 0.
        /// </summary>
        public long level {
        set {
                    this.has_field.set_field(1, true);
            _level = value;
            }
        get {
            return _level;
        }
        }
        
        public bool HasLevel {
            get {
                return has_field.has_field(1);
            }
        }

        public long exp {
        set {
                    this.has_field.set_field(2, true);
            _exp = value;
            }
        get {
            return _exp;
        }
        }
        
        public bool HasExp {
            get {
                return has_field.has_field(2);
            }
        }

        protected override void decode () {
            int tag = -1;
            // Tags outside 0 to 2 are skipped with read_unknow_data. If a tag appears twice, the
            // later value is kept.
            while(-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 0:
                    this.role_uid = this.deserialize.read_string ();
                    break;
                case 1:
                    this.level = this.deserialize.read_integer ();
                    break;
                case 2:
                    this.exp = this.deserialize.read_integer ();
                    break;
                default:
                    this.deserialize.read_unknow_data ();
                    break;
                }
            }
        } 

        /// <summary>
        /// Example: with role_uid and exp set, tags 0 and 2 are written in that order and level is
        /// omitted. The result of close is returned.
        /// </summary>
        public override int encode (SprotoStream stream){
            this.serialize.open (stream);
            if(this.has_field.has_field(0)) {
                this.serialize.write_string (this.role_uid, 0);
            }
            if(this.has_field.has_field(1)) {
                this.serialize.write_integer (this.level, 1);
            }
            if(this.has_field.has_field(2)) {
                this.serialize.write_integer (this.exp, 2);
            }

            return this.serialize.close ();
        }

        /// <summary>
        /// This is a separate copy of the enclosing layout; its fields and flags are independent of
        /// the outer class.
        /// </summary>
        public class request : SprotoTypeBase {
            private static int max_field_count = 3;
            private string _role_uid;
            private long _level;
            private long _exp;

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
            public long level {
            set {
                        this.has_field.set_field(1, true);
                _level = value;
                }
            get {
                return _level;
            }
            }
            public bool HasLevel {
                get {
                    return has_field.has_field(1);
                }
            }
            public long exp {
            set {
                        this.has_field.set_field(2, true);
                _exp = value;
                }
            get {
                return _exp;
            }
            }
            public bool HasExp {
                get {
                    return has_field.has_field(2);
                }
            }

            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0:
                        this.role_uid = this.deserialize.read_string ();
                        break;
                    case 1:
                        this.level = this.deserialize.read_integer ();
                        break;
                    case 2:
                        this.exp = this.deserialize.read_integer ();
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
                    this.serialize.write_string (this.role_uid, 0);
                }
                if(this.has_field.has_field(1)) {
                    this.serialize.write_integer (this.level, 1);
                }
                if(this.has_field.has_field(2)) {
                    this.serialize.write_integer (this.exp, 2);
                }

                return this.serialize.close ();
            }

        }
    }
}
