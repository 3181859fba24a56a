/*
 * Converts two integer fields, package_type and count, to and from their Sproto wire form. Each
 * setter records presence in the base class's has_field bitmap. encode writes only the marked
 * fields under their wire tags. decode, run by the byte-array constructor, reads tags until
 * read_tag returns -1 and assigns through the same setters, so decoded fields also report as
 * present. The nested request class repeats this layout with its own separate state.
 */
using Sproto;

namespace GameS2CSprotoType {
    public class game_s2c_update_package_count : SprotoTypeBase {
        /// <summary>
        /// This is passed to the base constructor. It equals the highest wire tag used below, 2,
        /// plus one, while the presence slots used are only 0 and 1.
        /// </summary>
        private static int max_field_count = 3;

        private long _package_type;
        private long _count;
        public game_s2c_update_package_count() : base(max_field_count) {}
        /// <summary>
        /// Decoding happens inside the constructor, so the new object already holds every field
        /// found in buffer. Fields absent from the buffer keep their default 0, and their Has
        /// properties return false.
        /// </summary>
        public game_s2c_update_package_count(byte[] buffer) : base(max_field_count, buffer) {
            this.decode ();
        }

        public long package_type {
        set {
                    // Presence slot 0 pairs with wire tag 1, because slot indices count fields
                    // from zero while tags here start at one. Assigning 0 still marks the field
                    // present, so encode will write it.
                    this.has_field.set_field(0, true);
            _package_type = value;
            }
        get {
            return _package_type;
        }
        }
        
        public bool HasPackage_type {
            get {
                return has_field.has_field(0);
            }
        }

        public long count {
        set {
                    this.has_field.set_field(1, true);
            _count = value;
            }
        get {
            return _count;
        }
        }
        
        public bool HasCount {
            get {
                return has_field.has_field(1);
            }
        }

        protected override void decode () {
            int tag = -1;
            // If a tag is repeated in the buffer it is assigned again, so the last value wins.
            // Tags other than 1 and 2 are consumed by read_unknow_data so the loop can move on to
            // the next tag.
            while(-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 1:
                    this.package_type = this.deserialize.read_integer ();
                    break;
                case 2:
                    this.count = this.deserialize.read_integer ();
                    break;
                default:
                    this.deserialize.read_unknow_data ();
                    break;
                }
            }
        } 

        /// <summary>
        /// The writes go between open and close, and the result of close is returned to the caller.
        /// Example: with only count set to 5, just tag 2 is written and tag 1 is left out.
        /// </summary>
        public override int encode (SprotoStream stream){
            this.serialize.open (stream);
            if(this.has_field.has_field(0)) {
                this.serialize.write_integer (this.package_type, 1);
            }
            if(this.has_field.has_field(1)) {
                this.serialize.write_integer (this.count, 2);
            }

            return this.serialize.close ();
        }

        /// <summary>
        /// This class has the same fields, tags and slots as the enclosing type but is separate, so
        /// values set on one are not seen by the other.
        /// </summary>
        public class request : SprotoTypeBase {
            private static int max_field_count = 3;
            private long _package_type;
            private long _count;

            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode ();
            }

            public long package_type {
            set {
                        this.has_field.set_field(0, true);
                _package_type = value;
                }
            get {
                return _package_type;
            }
            }
            public bool HasPackage_type {
                get {
                    return has_field.has_field(0);
                }
            }
            public long count {
            set {
                        this.has_field.set_field(1, true);
                _count = value;
                }
            get {
                return _count;
            }
            }
            public bool HasCount {
                get {
                    return has_field.has_field(1);
                }
            }

            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 1:
                        this.package_type = this.deserialize.read_integer ();
                        break;
                    case 2:
                        this.count = this.deserialize.read_integer ();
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
                    this.serialize.write_integer (this.package_type, 1);
                }
                if(this.has_field.has_field(1)) {
                    this.serialize.write_integer (this.count, 2);
                }

                return this.serialize.close ();
            }

        }
    }
}
