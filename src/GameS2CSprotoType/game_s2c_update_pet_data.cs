/*
 * Holds fighting_pet_guid and second_pet_guid as strings and unlock_box_count as an integer for a
 * Sproto message. Setters flag presence slots 0 to 2 in has_field, and encode emits only flagged
 * fields under wire tags 1 to 3. decode, which the byte-array constructor runs at once, maps those
 * tags back through the setters. Presence therefore survives a round trip: a field absent from the
 * buffer stays unflagged and is skipped if the object is encoded again. The nested request class
 * keeps the same layout with separate state.
 */
using Sproto;

namespace GameS2CSprotoType {
    public class game_s2c_update_pet_data : SprotoTypeBase {
        /// <summary>
        /// The highest wire tag is 3, so the count passed to the base is 4.
        /// </summary>
        private static int max_field_count = 4;

        private string _fighting_pet_guid;
        private long _unlock_box_count;
        private string _second_pet_guid;
        public game_s2c_update_pet_data() : base(max_field_count) {}
        public game_s2c_update_pet_data(byte[] buffer) : base(max_field_count, buffer) {
            this.decode ();
        }

        public string fighting_pet_guid {
        set {
                    // Slot 0 pairs with wire tag 1. Assigning null still flags the field, so
                    // encode passes that value to write_string instead of leaving it out.
                    this.has_field.set_field(0, true);
            _fighting_pet_guid = value;
            }
        get {
            return _fighting_pet_guid;
        }
        }
        
        public bool HasFighting_pet_guid {
            get {
                return has_field.has_field(0);
            }
        }

        public long unlock_box_count {
        set {
                    // Slot 1 pairs with wire tag 2. Once assigned, a value of 0 counts as present.
                    this.has_field.set_field(1, true);
            _unlock_box_count = value;
            }
        get {
            return _unlock_box_count;
        }
        }
        
        public bool HasUnlock_box_count {
            get {
                return has_field.has_field(1);
            }
        }

        public string second_pet_guid {
        set {
                    // Slot 2 pairs with wire tag 3.
                    this.has_field.set_field(2, true);
            _second_pet_guid = value;
            }
        get {
            return _second_pet_guid;
        }
        }
        
        public bool HasSecond_pet_guid {
            get {
                return has_field.has_field(2);
            }
        }

        protected override void decode () {
            int tag = -1;
            // Each case assigns through the public setter, and that is what sets the presence
            // flags. Writing the backing fields directly would leave the Has properties false, and
            // encode would drop those values. Unrecognized tags go to read_unknow_data.
            while(-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 1:
                    this.fighting_pet_guid = this.deserialize.read_string ();
                    break;
                case 2:
                    this.unlock_box_count = this.deserialize.read_integer ();
                    break;
                case 3:
                    this.second_pet_guid = this.deserialize.read_string ();
                    break;
                default:
                    this.deserialize.read_unknow_data ();
                    break;
                }
            }
        } 

        /// <summary>
        /// Example: after setting only fighting_pet_guid and second_pet_guid, tags 1 and 3 are
        /// written and tag 2 is absent, even though unlock_box_count reads as 0.
        /// </summary>
        public override int encode (SprotoStream stream){
            this.serialize.open (stream);
            if(this.has_field.has_field(0)) {
                this.serialize.write_string (this.fighting_pet_guid, 1);
            }
            if(this.has_field.has_field(1)) {
                this.serialize.write_integer (this.unlock_box_count, 2);
            }
            if(this.has_field.has_field(2)) {
                this.serialize.write_string (this.second_pet_guid, 3);
            }

            return this.serialize.close ();
        }

        /// <summary>
        /// This is a separate copy of the enclosing layout with its own presence flags and values.
        /// </summary>
        public class request : SprotoTypeBase {
            private static int max_field_count = 4;
            private string _fighting_pet_guid;
            private long _unlock_box_count;
            private string _second_pet_guid;

            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode ();
            }

            public string fighting_pet_guid {
            set {
                        this.has_field.set_field(0, true);
                _fighting_pet_guid = value;
                }
            get {
                return _fighting_pet_guid;
            }
            }
            public bool HasFighting_pet_guid {
                get {
                    return has_field.has_field(0);
                }
            }
            public long unlock_box_count {
            set {
                        this.has_field.set_field(1, true);
                _unlock_box_count = value;
                }
            get {
                return _unlock_box_count;
            }
            }
            public bool HasUnlock_box_count {
                get {
                    return has_field.has_field(1);
                }
            }
            public string second_pet_guid {
            set {
                        this.has_field.set_field(2, true);
                _second_pet_guid = value;
                }
            get {
                return _second_pet_guid;
            }
            }
            public bool HasSecond_pet_guid {
                get {
                    return has_field.has_field(2);
                }
            }

            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 1:
                        this.fighting_pet_guid = this.deserialize.read_string ();
                        break;
                    case 2:
                        this.unlock_box_count = this.deserialize.read_integer ();
                        break;
                    case 3:
                        this.second_pet_guid = this.deserialize.read_string ();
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
                    this.serialize.write_string (this.fighting_pet_guid, 1);
                }
                if(this.has_field.has_field(1)) {
                    this.serialize.write_integer (this.unlock_box_count, 2);
                }
                if(this.has_field.has_field(2)) {
                    this.serialize.write_string (this.second_pet_guid, 3);
                }

                return this.serialize.close ();
            }

        }
    }
}
