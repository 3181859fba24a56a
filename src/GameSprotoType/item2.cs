/*
 * Pairs a position number with a nested xitem object for Sproto transfer. Unlike most types in
 * this folder, its wire tags start at 0: pos uses tag 0 and item uses tag 1, matching presence
 * indices 0 and 1. decode fills through the setters, and encode writes only the fields whose bits
 * are set.
 */
namespace GameSprotoType {
    using Sproto;
    
    
    public class item2 : Sproto.SprotoTypeBase {
        
        private static int max_field_count = 2;
        
        private long _pos;
        
        private xitem _item;
        
        public item2() : 
                base(max_field_count) {
        }
        
        public item2(byte[] buffer) : 
                base(max_field_count, buffer) {
            this.decode();
        }
        
        public long pos {
            get {
                return this._pos;
            }
            set {
                base.has_field.set_field(0, true);
                this._pos = value;
            }
        }
        
        public bool HasPos {
            get {
                return base.has_field.has_field(0);
            }
        }
        
        public xitem item {
            get {
                return this._item;
            }
            set {
                base.has_field.set_field(1, true);
                this._item = value;
            }
        }
        
        public bool HasItem {
            get {
                return base.has_field.has_field(1);
            }
        }
        
        protected override void decode() {
            int tag = -1;
            while ((tag = this.deserialize.read_tag()) != -1) {
                switch (tag) {
                    case 0:
                        this.pos = this.deserialize.read_integer();
                        break;
                    case 1:
                        // The nested object is read with read_obj<xitem>; any tag other than 0 or
                        // 1 is skipped.
                        this.item = this.deserialize.read_obj<xitem>();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            if (base.has_field.has_field(0)) {
                this.serialize.write_integer(pos, 0);
            }
            if (base.has_field.has_field(1)) {
                // Written with the non-generic write_obj, while decode uses read_obj<xitem>; both
                // sides use tag 1.
                this.serialize.write_obj(this.item, 1);
            }
            return this.serialize.close();
        }
    }
}
