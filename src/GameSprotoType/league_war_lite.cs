/*
 * Summarises one league for a league war: uid, name, server name, an id and a list of integer
 * results. Setters mark presence bits 0–4, decode maps tags 1–5 onto them, and encode writes the
 * marked fields back under the same tags. league_war_team reads and writes lists of this type as
 * nested objects.
 */
namespace GameSprotoType {
    using System.Collections.Generic;
    using Sproto;
    
    
    public class league_war_lite : Sproto.SprotoTypeBase {
        
        /// <summary>
        /// Presence slots for the base; indices 0–4 are in use.
        /// </summary>
        private static int max_field_count = 6;
        
        private string _league_uid;
        
        private string _league_name;
        
        private string _server_name;
        
        private long _id;
        
        /// <summary>
        /// Integer results kept in received order. This class assigns no meaning to the values.
        /// </summary>
        private List<long> _result_list;
        
        public league_war_lite() : 
                base(max_field_count) {
        }
        
        public league_war_lite(byte[] buffer) : 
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
        
        public string server_name {
            get {
                return this._server_name;
            }
            set {
                base.has_field.set_field(2, true);
                this._server_name = value;
            }
        }
        
        public bool HasServer_name {
            get {
                return base.has_field.has_field(2);
            }
        }
        
        public long id {
            get {
                return this._id;
            }
            set {
                base.has_field.set_field(3, true);
                this._id = value;
            }
        }
        
        public bool HasId {
            get {
                return base.has_field.has_field(3);
            }
        }
        
        public List<long> result_list {
            get {
                return this._result_list;
            }
            set {
                // The list itself is stored, not copied, so later changes made through either
                // reference show up in encode.
                base.has_field.set_field(4, true);
                this._result_list = value;
            }
        }
        
        public bool HasResult_list {
            get {
                return base.has_field.has_field(4);
            }
        }
        
        /// <summary>
        /// The loop ends when read_tag returns -1. Tags 1–3 read strings, tag 4 reads a single
        /// integer and tag 5 reads an integer list. Anything else is skipped.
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
                        this.server_name = this.deserialize.read_string();
                        break;
                    case 4:
                        this.id = this.deserialize.read_integer();
                        break;
                    case 5:
                        this.result_list = this.deserialize.read_integer_list();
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
                this.serialize.write_string(league_uid, 1);
            }
            if (base.has_field.has_field(1)) {
                this.serialize.write_string(league_name, 2);
            }
            if (base.has_field.has_field(2)) {
                this.serialize.write_string(server_name, 3);
            }
            if (base.has_field.has_field(3)) {
                this.serialize.write_integer(id, 4);
            }
            if (base.has_field.has_field(4)) {
                // The list form of write_integer sends result_list under tag 5, matching
                // read_integer_list in decode.
                this.serialize.write_integer(result_list, 5);
            }
            return this.serialize.close();
        }
    }
}
