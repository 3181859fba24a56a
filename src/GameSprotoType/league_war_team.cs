/*
 * Groups league_war_lite entries under a team id. decode reads tag 1 as the id and tag 2 as a
 * nested object list. encode writes them back the same way, each only when its presence bit is
 * set.
 */
namespace GameSprotoType {
    using System.Collections.Generic;
    using Sproto;
    
    
    public class league_war_team : Sproto.SprotoTypeBase {
        
        private static int max_field_count = 3;
        
        private long _id;
        
        /// <summary>
        /// Each element is a full league_war_lite, decoded and encoded with that type's own tag
        /// rules.
        /// </summary>
        private List<league_war_lite> _league_list;
        
        public league_war_team() : 
                base(max_field_count) {
        }
        
        public league_war_team(byte[] buffer) : 
                base(max_field_count, buffer) {
            this.decode();
        }
        
        public long id {
            get {
                return this._id;
            }
            set {
                base.has_field.set_field(0, true);
                this._id = value;
            }
        }
        
        public bool HasId {
            get {
                return base.has_field.has_field(0);
            }
        }
        
        public List<league_war_lite> league_list {
            get {
                return this._league_list;
            }
            set {
                base.has_field.set_field(1, true);
                this._league_list = value;
            }
        }
        
        public bool HasLeague_list {
            get {
                return base.has_field.has_field(1);
            }
        }
        
        protected override void decode() {
            int tag = -1;
            while ((tag = this.deserialize.read_tag()) != -1) {
                switch (tag) {
                    case 1:
                        this.id = this.deserialize.read_integer();
                        break;
                    case 2:
                        // read_obj_list builds each league_war_lite from the nested data, so each
                        // element is decoded by that type's own decode.
                        this.league_list = this.deserialize.read_obj_list<league_war_lite>();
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
                this.serialize.write_integer(id, 1);
            }
            if (base.has_field.has_field(1)) {
                // The generic write_obj sends the whole list under tag 2, and each element is
                // encoded by its own encode.
                this.serialize.write_obj<league_war_lite>(league_list, 2);
            }
            return this.serialize.close();
        }
    }
}
