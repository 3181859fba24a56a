/*
 * Wraps a single nested pet_info object for Sproto encoding and decoding. The pet setter marks
 * presence slot 0. encode writes the object with write_obj under tag 0 only when that slot is set,
 * and decode, called from the byte-array constructor, reads it back with read_obj. The nested
 * request class has the same layout with its own state.
 */
using Sproto;

namespace GameS2CSprotoType {
    public class game_s2c_update_pet : SprotoTypeBase {
        /// <summary>
        /// There is one field, at wire tag 0, so the count is 1.
        /// </summary>
        private static int max_field_count = 1;

        private GameSprotoType.pet_info _pet;
        public game_s2c_update_pet() : base(max_field_count) {}
        public game_s2c_update_pet(byte[] buffer) : base(max_field_count, buffer) {
            this.decode ();
        }

        public GameSprotoType.pet_info pet {
        set {
                    // Here slot 0 and wire tag 0 coincide, unlike types whose tags start at one.
                    // The setter stores the reference it is given, so later changes to that
                    // pet_info object appear when this message is encoded. Assigning null still
                    // marks the field present.
                    this.has_field.set_field(0, true);
            _pet = value;
            }
        get {
            return _pet;
        }
        }
        
        public bool HasPet {
            get {
                return has_field.has_field(0);
            }
        }

        protected override void decode () {
            int tag = -1;
            // The loop runs until read_tag returns -1. Any tag other than 0 is passed to
            // read_unknow_data and skipped.
            while(-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 0:
                    this.pet = this.deserialize.read_obj<GameSprotoType.pet_info> ();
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
                this.serialize.write_obj (this.pet, 0);
            }

            return this.serialize.close ();
        }

        /// <summary>
        /// This is a separate copy of the enclosing layout; instances of the two classes share no
        /// values.
        /// </summary>
        public class request : SprotoTypeBase {
            private static int max_field_count = 1;
            private GameSprotoType.pet_info _pet;

            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode ();
            }

            public GameSprotoType.pet_info pet {
            set {
                        this.has_field.set_field(0, true);
                _pet = value;
                }
            get {
                return _pet;
            }
            }
            public bool HasPet {
                get {
                    return has_field.has_field(0);
                }
            }

            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0:
                        this.pet = this.deserialize.read_obj<GameSprotoType.pet_info> ();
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
                    this.serialize.write_obj (this.pet, 0);
                }

                return this.serialize.close ();
            }

        }
    }
}
