/*
 * Carries a config id and a player name in Sproto form. Presence indices 0 and 1 map to wire tags
 * 1 and 2, in both decode and encode.
 */
namespace GameSprotoType {
    using Sproto;
    
    
    public class league_supply_info : Sproto.SprotoTypeBase {
        
        /// <summary>
        /// Presence slots given to the base; only indices 0 and 1 are used.
        /// </summary>
        private static int max_field_count = 3;
        
        private long _cfg_id;
        
        private string _player_name;
        
        public league_supply_info() : 
                base(max_field_count) {
        }
        
        public league_supply_info(byte[] buffer) : 
                base(max_field_count, buffer) {
            this.decode();
        }
        
        public long cfg_id {
            get {
                return this._cfg_id;
            }
            set {
                base.has_field.set_field(0, true);
                this._cfg_id = value;
            }
        }
        
        public bool HasCfg_id {
            get {
                return base.has_field.has_field(0);
            }
        }
        
        public string player_name {
            get {
                return this._player_name;
            }
            set {
                base.has_field.set_field(1, true);
                this._player_name = value;
            }
        }
        
        public bool HasPlayer_name {
            get {
                return base.has_field.has_field(1);
            }
        }
        
        /// <summary>
        /// Tag 1 goes to cfg_id and tag 2 to player_name. Anything else, including tag 0, is
        /// skipped with read_unknow_data.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while ((tag = this.deserialize.read_tag()) != -1) {
                switch (tag) {
                    case 1:
                        this.cfg_id = this.deserialize.read_integer();
                        break;
                    case 2:
                        this.player_name = this.deserialize.read_string();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        
        /// <summary>
        /// Writes cfg_id and then player_name, each only if its bit is set. A record with neither
        /// field set produces a message with no fields.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            if (base.has_field.has_field(0)) {
                this.serialize.write_integer(cfg_id, 1);
            }
            if (base.has_field.has_field(1)) {
                this.serialize.write_string(player_name, 2);
            }
            return this.serialize.close();
        }
    }
}
