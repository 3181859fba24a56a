/*
 * Carries a league's uid, name and gid in Sproto form. Setters mark presence bits 0–2, decode maps
 * wire tags 1–3 onto those setters, and encode writes back only the marked fields under the same
 * tags.
 */
namespace GameSprotoType {
    using Sproto;
    
    
    public class hate_league : Sproto.SprotoTypeBase {
        
        /// <summary>
        /// Presence slots handed to the base; the three properties use indices 0 through 2.
        /// </summary>
        private static int max_field_count = 4;
        
        private string _league_uid;
        
        private string _league_name;
        
        private long _gid;
        
        public hate_league() : 
                base(max_field_count) {
        }
        
        /// <summary>
        /// The base constructor receives the buffer first, then decode fills the fields from it
        /// before the object is handed out.
        /// </summary>
        public hate_league(byte[] buffer) : 
                base(max_field_count, buffer) {
            this.decode();
        }
        
        public string league_uid {
            get {
                return this._league_uid;
            }
            set {
                base.has_field.set_field(0, true);
                this._league_uid = value;
            }
        }
        
        public bool HasLeague_uid {
            get {
                return base.has_field.has_field(0);
            }
        }
        
        public string league_name {
            get {
                return this._league_name;
            }
            set {
                base.has_field.set_field(1, true);
                this._league_name = value;
            }
        }
        
        public bool HasLeague_name {
            get {
                return base.has_field.has_field(1);
            }
        }
        
        public long gid {
            get {
                return this._gid;
            }
            set {
                base.has_field.set_field(2, true);
                this._gid = value;
            }
        }
        
        public bool HasGid {
            get {
                return base.has_field.has_field(2);
            }
        }
        
        /// <summary>
        /// Tag n is stored at presence index n−1; for example, tag 2 becomes league_name at index
        /// 1. Any other tag is skipped through read_unknow_data, and the loop stops when read_tag
        /// returns -1.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while ((tag = this.deserialize.read_tag()) != -1) {
                switch (tag) {
                    case 1:
                        this.league_uid = this.deserialize.read_string();
                        break;
                    case 2:
                        this.league_name = this.deserialize.read_string();
                        break;
                    case 3:
                        this.gid = this.deserialize.read_integer();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        
        /// <summary>
        /// Writes present fields in tag order 1, 2, 3. A field never assigned or decoded is
        /// omitted, not sent empty.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            if (base.has_field.has_field(0)) {
                this.serialize.write_string(league_uid, 1);
            }
            if (base.has_field.has_field(1)) {
                this.serialize.write_string(league_name, 2);
            }
            if (base.has_field.has_field(2)) {
                this.serialize.write_integer(gid, 3);
            }
            return this.serialize.close();
        }
    }
}
