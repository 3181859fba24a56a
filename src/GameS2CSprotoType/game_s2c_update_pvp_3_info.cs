/*
 * Carries six fields for a Sproto message: four integers for scores and counts, and two boolean
 * award flags. Each setter flags one has_field slot from 0 to 5. encode and decode map those slots
 * to wire tags 1 to 6, using write_boolean and read_boolean for the flags and the integer calls
 * for the rest. The byte-array constructor decodes immediately, so a received instance already
 * shows which fields the sender included. The nested request class repeats the same six fields
 * with independent state.
 */
using Sproto;

namespace GameS2CSprotoType {
    public class game_s2c_update_pvp_3_info : SprotoTypeBase {
        /// <summary>
        /// The highest tag is 6, so 7 is passed to the base even though only six fields exist.
        /// </summary>
        private static int max_field_count = 7;

        private long _cur_score;
        private bool _is_get_first_award;
        private bool _is_get_layer_award;
        private long _total_count;
        private long _win_count;
        private long _max_score;
        public game_s2c_update_pvp_3_info() : base(max_field_count) {}
        /// <summary>
        /// Fields missing from buffer keep their defaults, 0 for the integers and false for the
        /// flags, and their Has properties return false.
        /// </summary>
        public game_s2c_update_pvp_3_info(byte[] buffer) : base(max_field_count, buffer) {
            this.decode ();
        }

        public long cur_score {
        set {
                    // Slot 0 pairs with tag 1. Each following field advances slot and tag
                    // together, ending at slot 5 with tag 6.
                    this.has_field.set_field(0, true);
            _cur_score = value;
            }
        get {
            return _cur_score;
        }
        }
        
        public bool HasCur_score {
            get {
                return has_field.has_field(0);
            }
        }

        public bool is_get_first_award {
        set {
                    // Assigning false still flags slot 1, so encode writes an explicit false.
                    // Leaving the property unset omits tag 2 altogether. Read
                    // HasIs_get_first_award to tell these two cases apart.
                    this.has_field.set_field(1, true);
            _is_get_first_award = value;
            }
        get {
            return _is_get_first_award;
        }
        }
        
        public bool HasIs_get_first_award {
            get {
                return has_field.has_field(1);
            }
        }

        public bool is_get_layer_award {
        set {
                    // Slot 2 pairs with tag 3, and it follows the same presence rule as the other
                    // flag: false is sent once assigned.
                    this.has_field.set_field(2, true);
            _is_get_layer_award = value;
            }
        get {
            return _is_get_layer_award;
        }
        }
        
        public bool HasIs_get_layer_award {
            get {
                return has_field.has_field(2);
            }
        }

        public long total_count {
        set {
                    // Slot 3 pairs with tag 4.
                    this.has_field.set_field(3, true);
            _total_count = value;
            }
        get {
            return _total_count;
        }
        }
        
        public bool HasTotal_count {
            get {
                return has_field.has_field(3);
            }
        }

        public long win_count {
        set {
                    // Slot 4 pairs with tag 5. No relation between win_count and total_count is
                    // checked here; each is stored exactly as given.
                    this.has_field.set_field(4, true);
            _win_count = value;
            }
        get {
            return _win_count;
        }
        }
        
        public bool HasWin_count {
            get {
                return has_field.has_field(4);
            }
        }

        public long max_score {
        set {
                    // Slot 5 pairs with tag 6. max_score is not derived from cur_score in this
                    // type; each is set and sent on its own.
                    this.has_field.set_field(5, true);
            _max_score = value;
            }
        get {
            return _max_score;
        }
        }
        
        public bool HasMax_score {
            get {
                return has_field.has_field(5);
            }
        }

        protected override void decode () {
            int tag = -1;
            // The loop reads tag-value pairs until read_tag returns -1. Tags 2 and 3 are read with
            // read_boolean and the rest with read_integer, matching the write calls in encode.
            // Tags outside 1 to 6 are skipped through read_unknow_data.
            while(-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 1:
                    this.cur_score = this.deserialize.read_integer ();
                    break;
                case 2:
                    this.is_get_first_award = this.deserialize.read_boolean ();
                    break;
                case 3:
                    this.is_get_layer_award = this.deserialize.read_boolean ();
                    break;
                case 4:
                    this.total_count = this.deserialize.read_integer ();
                    break;
                case 5:
                    this.win_count = this.deserialize.read_integer ();
                    break;
                case 6:
                    this.max_score = this.deserialize.read_integer ();
                    break;
                default:
                    this.deserialize.read_unknow_data ();
                    break;
                }
            }
        } 

        /// <summary>
        /// Fields are written in ascending tag order from 1 to 6, skipping any slot left unflagged.
        /// Example: setting only cur_score to 120 and is_get_layer_award to false emits tag 1 with
        /// 120 and tag 3 with false, and nothing for tags 2, 4, 5 and 6.
        /// </summary>
        public override int encode (SprotoStream stream){
            this.serialize.open (stream);
            if(this.has_field.has_field(0)) {
                this.serialize.write_integer (this.cur_score, 1);
            }
            if(this.has_field.has_field(1)) {
                this.serialize.write_boolean (this.is_get_first_award, 2);
            }
            if(this.has_field.has_field(2)) {
                this.serialize.write_boolean (this.is_get_layer_award, 3);
            }
            if(this.has_field.has_field(3)) {
                this.serialize.write_integer (this.total_count, 4);
            }
            if(this.has_field.has_field(4)) {
                this.serialize.write_integer (this.win_count, 5);
            }
            if(this.has_field.has_field(5)) {
                this.serialize.write_integer (this.max_score, 6);
            }

            return this.serialize.close ();
        }

        /// <summary>
        /// This class has the same six fields, slots and tags as the enclosing type but keeps its
        /// own flags and values.
        /// </summary>
        public class request : SprotoTypeBase {
            private static int max_field_count = 7;
            private long _cur_score;
            private bool _is_get_first_award;
            private bool _is_get_layer_award;
            private long _total_count;
            private long _win_count;
            private long _max_score;

            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode ();
            }

            public long cur_score {
            set {
                        this.has_field.set_field(0, true);
                _cur_score = value;
                }
            get {
                return _cur_score;
            }
            }
            public bool HasCur_score {
                get {
                    return has_field.has_field(0);
                }
            }
            public bool is_get_first_award {
            set {
                        this.has_field.set_field(1, true);
                _is_get_first_award = value;
                }
            get {
                return _is_get_first_award;
            }
            }
            public bool HasIs_get_first_award {
                get {
                    return has_field.has_field(1);
                }
            }
            public bool is_get_layer_award {
            set {
                        this.has_field.set_field(2, true);
                _is_get_layer_award = value;
                }
            get {
                return _is_get_layer_award;
            }
            }
            public bool HasIs_get_layer_award {
                get {
                    return has_field.has_field(2);
                }
            }
            public long total_count {
            set {
                        this.has_field.set_field(3, true);
                _total_count = value;
                }
            get {
                return _total_count;
            }
            }
            public bool HasTotal_count {
                get {
                    return has_field.has_field(3);
                }
            }
            public long win_count {
            set {
                        this.has_field.set_field(4, true);
                _win_count = value;
                }
            get {
                return _win_count;
            }
            }
            public bool HasWin_count {
                get {
                    return has_field.has_field(4);
                }
            }
            public long max_score {
            set {
                        this.has_field.set_field(5, true);
                _max_score = value;
                }
            get {
                return _max_score;
            }
            }
            public bool HasMax_score {
                get {
                    return has_field.has_field(5);
                }
            }

            /// <summary>
            /// This uses the same tag-to-setter mapping as the outer decode, so presence is
            /// recorded the same way.
            /// </summary>
            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 1:
                        this.cur_score = this.deserialize.read_integer ();
                        break;
                    case 2:
                        this.is_get_first_award = this.deserialize.read_boolean ();
                        break;
                    case 3:
                        this.is_get_layer_award = this.deserialize.read_boolean ();
                        break;
                    case 4:
                        this.total_count = this.deserialize.read_integer ();
                        break;
                    case 5:
                        this.win_count = this.deserialize.read_integer ();
                        break;
                    case 6:
                        this.max_score = this.deserialize.read_integer ();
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
                    this.serialize.write_integer (this.cur_score, 1);
                }
                if(this.has_field.has_field(1)) {
                    this.serialize.write_boolean (this.is_get_first_award, 2);
                }
                if(this.has_field.has_field(2)) {
                    this.serialize.write_boolean (this.is_get_layer_award, 3);
                }
                if(this.has_field.has_field(3)) {
                    this.serialize.write_integer (this.total_count, 4);
                }
                if(this.has_field.has_field(4)) {
                    this.serialize.write_integer (this.win_count, 5);
                }
                if(this.has_field.has_field(5)) {
                    this.serialize.write_integer (this.max_score, 6);
                }

                return this.serialize.close ();
            }

        }
    }
}
