/*
 * Carries a list of GameSprotoType.attribute objects and an integer formation_score in Sproto
 * form. Setters flag has_field slots 0 and 1, which encode maps to wire tags 1 and 2. decode, run
 * by the byte-array constructor, reads the list with read_obj_list and the score with
 * read_integer. The nested request class duplicates this layout with separate state.
 */
using System.Collections.Generic;
using Sproto;

namespace GameS2CSprotoType {
    public class game_s2c_update_pet_formation : SprotoTypeBase {
        /// <summary>
        /// The highest tag is 2, so the base receives 3.
        /// </summary>
        private static int max_field_count = 3;

        private List<GameSprotoType.attribute> _formation_attr_list;
        private long _formation_score;
        public game_s2c_update_pet_formation() : base(max_field_count) {}
        public game_s2c_update_pet_formation(byte[] buffer) : base(max_field_count, buffer) {
            this.decode ();
        }

        public List<GameSprotoType.attribute> formation_attr_list {
        set {
                    // The setter stores the caller's list reference, not a copy, so items added to
                    // that list after assignment are included in a later encode. An empty list or
                    // null still flags slot 0.
                    this.has_field.set_field(0, true);
            _formation_attr_list = value;
            }
        get {
            return _formation_attr_list;
        }
        }
        
        public bool HasFormation_attr_list {
            get {
                return has_field.has_field(0);
            }
        }

        public long formation_score {
        set {
                    // Slot 1 pairs with wire tag 2, and a score of 0 is still written once
                    // assigned.
                    this.has_field.set_field(1, true);
            _formation_score = value;
            }
        get {
            return _formation_score;
        }
        }
        
        public bool HasFormation_score {
            get {
                return has_field.has_field(1);
            }
        }

        protected override void decode () {
            int tag = -1;
            // The list arrives as a single tag-1 value read by read_obj_list. A second tag 1
            // replaces the whole list instead of appending to it. Unknown tags are skipped.
            while(-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 1:
                    this.formation_attr_list = this.deserialize.read_obj_list<GameSprotoType.attribute> ();
                    break;
                case 2:
                    this.formation_score = this.deserialize.read_integer ();
                    break;
                default:
                    this.deserialize.read_unknow_data ();
                    break;
                }
            }
        } 

        /// <summary>
        /// The generic write_obj writes the whole list under tag 1, the counterpart of
        /// read_obj_list in decode.
        /// </summary>
        public override int encode (SprotoStream stream){
            this.serialize.open (stream);
            if(this.has_field.has_field(0)) {
                this.serialize.write_obj<GameSprotoType.attribute> (this.formation_attr_list, 1);
            }
            if(this.has_field.has_field(1)) {
                this.serialize.write_integer (this.formation_score, 2);
            }

            return this.serialize.close ();
        }

        /// <summary>
        /// This is a separate copy of the enclosing layout. Lists assigned here are held
        /// independently of the outer class.
        /// </summary>
        public class request : SprotoTypeBase {
            private static int max_field_count = 3;
            private List<GameSprotoType.attribute> _formation_attr_list;
            private long _formation_score;

            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode ();
            }

            public List<GameSprotoType.attribute> formation_attr_list {
            set {
                        this.has_field.set_field(0, true);
                _formation_attr_list = value;
                }
            get {
                return _formation_attr_list;
            }
            }
            public bool HasFormation_attr_list {
                get {
                    return has_field.has_field(0);
                }
            }
            public long formation_score {
            set {
                        this.has_field.set_field(1, true);
                _formation_score = value;
                }
            get {
                return _formation_score;
            }
            }
            public bool HasFormation_score {
                get {
                    return has_field.has_field(1);
                }
            }

            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 1:
                        this.formation_attr_list = this.deserialize.read_obj_list<GameSprotoType.attribute> ();
                        break;
                    case 2:
                        this.formation_score = this.deserialize.read_integer ();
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
                    this.serialize.write_obj<GameSprotoType.attribute> (this.formation_attr_list, 1);
                }
                if(this.has_field.has_field(1)) {
                    this.serialize.write_integer (this.formation_score, 2);
                }

                return this.serialize.close ();
            }

        }
    }
}
