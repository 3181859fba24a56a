/*
 * Describes one map instance: uid, current player count, player cap and map number. Tags start at
 * 0 and equal the presence indices, so tag 2 carries max_player at index 2. decode fills the
 * fields through the setters, and encode sends back only the marked ones.
 */
namespace GameSprotoType {
    using Sproto;
    
    
    public class map_info : Sproto.SprotoTypeBase {
        
        private static int max_field_count = 4;
        
        private string _map_uid;
        
        /// <summary>
        /// Nothing ties player_count to max_player. Either can be set to any long, and both are
        /// passed through as given.
        /// </summary>
        private long _player_count;
        
        private long _max_player;
        
        private long _map_no;
        
        public map_info() : 
                base(max_field_count) {
        }
        
        public map_info(byte[] buffer) : 
                base(max_field_count, buffer) {
            this.decode();
        }
        
        public string map_uid {
            get {
                return this._map_uid;
            }
            set {
                base.has_field.set_field(0, true);
                this._map_uid = value;
            }
        }
        
        public bool HasMap_uid {
            get {
                return base.has_field.has_field(0);
            }
        }
        
        public long player_count {
            get {
                return this._player_count;
            }
            set {
                base.has_field.set_field(1, true);
                this._player_count = value;
            }
        }
        
        public bool HasPlayer_count {
            get {
                return base.has_field.has_field(1);
            }
        }
        
        public long max_player {
            get {
                return this._max_player;
            }
            set {
                base.has_field.set_field(2, true);
                this._max_player = value;
            }
        }
        
        public bool HasMax_player {
            get {
                return base.has_field.has_field(2);
            }
        }
        
        public long map_no {
            get {
                return this._map_no;
            }
            set {
                base.has_field.set_field(3, true);
                this._map_no = value;
            }
        }
        
        public bool HasMap_no {
            get {
                return base.has_field.has_field(3);
            }
        }
        
        /// <summary>
        /// Tags 0–3 map to the four setters in order. Any other tag is skipped with
        /// read_unknow_data, and -1 from read_tag ends the loop.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while ((tag = this.deserialize.read_tag()) != -1) {
                switch (tag) {
                    case 0:
                        this.map_uid = this.deserialize.read_string();
                        break;
                    case 1:
                        this.player_count = this.deserialize.read_integer();
                        break;
                    case 2:
                        this.max_player = this.deserialize.read_integer();
                        break;
                    case 3:
                        this.map_no = this.deserialize.read_integer();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        
        /// <summary>
        /// Writes the uid string and then the three integers in tag order 0–3, leaving out any
        /// field whose presence bit is not set.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            if (base.has_field.has_field(0)) {
                this.serialize.write_string(map_uid, 0);
            }
            if (base.has_field.has_field(1)) {
                this.serialize.write_integer(player_count, 1);
            }
            if (base.has_field.has_field(2)) {
                this.serialize.write_integer(max_player, 2);
            }
            if (base.has_field.has_field(3)) {
                this.serialize.write_integer(map_no, 3);
            }
            return this.serialize.close();
        }
    }
}
