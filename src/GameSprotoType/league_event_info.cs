/*
 * Holds one league event record: an id, an event type, a time and a list of string arguments. Wire
 * tags start at 0 and equal the presence indices, so tag 3 carries args at index 3. Setters mark
 * presence, the buffer constructor runs decode through those setters, and encode writes only the
 * marked fields.
 */
namespace GameSprotoType {
    using System.Collections.Generic;
    using Sproto;
    
    
    public class league_event_info : Sproto.SprotoTypeBase {
        
        private static int max_field_count = 4;
        
        private long _id;
        
        private long _event_type;
        
        private long _time;
        
        /// <summary>
        /// Strings are kept as received. Nothing in this class interprets them or checks them
        /// against event_type.
        /// </summary>
        private List<string> _args;
        
        public league_event_info() : 
                base(max_field_count) {
        }
        
        public league_event_info(byte[] buffer) : 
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
        
        public long event_type {
            get {
                return this._event_type;
            }
            set {
                base.has_field.set_field(1, true);
                this._event_type = value;
            }
        }
        
        public bool HasEvent_type {
            get {
                return base.has_field.has_field(1);
            }
        }
        
        public long time {
            get {
                return this._time;
            }
            set {
                base.has_field.set_field(2, true);
                this._time = value;
            }
        }
        
        public bool HasTime {
            get {
                return base.has_field.has_field(2);
            }
        }
        
        public List<string> args {
            get {
                return this._args;
            }
            set {
                // Assigning sets bit 3 whatever the list holds, so an empty list is still written
                // as a present field.
                base.has_field.set_field(3, true);
                this._args = value;
            }
        }
        
        public bool HasArgs {
            get {
                return base.has_field.has_field(3);
            }
        }
        
        /// <summary>
        /// Tags 0–3 go straight to presence indices 0–3. Other tags are skipped with
        /// read_unknow_data, and a read_tag result of -1 ends the loop.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while ((tag = this.deserialize.read_tag()) != -1) {
                switch (tag) {
                    case 0:
                        this.id = this.deserialize.read_integer();
                        break;
                    case 1:
                        this.event_type = this.deserialize.read_integer();
                        break;
                    case 2:
                        this.time = this.deserialize.read_integer();
                        break;
                    case 3:
                        this.args = this.deserialize.read_string_list();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        
        /// <summary>
        /// Writes id, event_type, time and args in tag order 0–3, skipping any whose presence bit
        /// is not set.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            if (base.has_field.has_field(0)) {
                this.serialize.write_integer(id, 0);
            }
            if (base.has_field.has_field(1)) {
                this.serialize.write_integer(event_type, 1);
            }
            if (base.has_field.has_field(2)) {
                this.serialize.write_integer(time, 2);
            }
            if (base.has_field.has_field(3)) {
                // Uses the list form of write_string, the counterpart of read_string_list in
                // decode.
                this.serialize.write_string(args, 3);
            }
            return this.serialize.close();
        }
    }
}
