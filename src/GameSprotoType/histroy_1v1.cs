/*
 * Describes one entry of a one-on-one history: whether the player was challenged and whether they
 * won, plus a player's name, rank, time, uid, level, league name, sex, career and head icon. Each
 * setter records a presence bit from 0 to 10. The buffer constructor runs decode, which maps wire
 * tags 1–11 onto those setters. encode writes the marked fields back under the same tags in
 * ascending order. In this type the wire tag is always the presence index plus one.
 */
namespace GameSprotoType {
    using Sproto;
    
    
    public class histroy_1v1 : Sproto.SprotoTypeBase {
        
        /// <summary>
        /// Size passed to the base presence set; the properties use indices 0 to 10.
        /// </summary>
        private static int max_field_count = 12;
        
        /// <summary>
        /// Plain bool that defaults to false. Read HasIs_bechallenged to tell an explicit false
        /// from a field that was never set.
        /// </summary>
        private bool _is_bechallenged;
        
        private bool _is_win;
        
        private string _player_name;
        
        private long _rank;
        
        private long _time;
        
        private string _role_uid;
        
        private long _level;
        
        private string _league_name;
        
        private long _player_sex;
        
        private long _player_career;
        
        private string _head_icon;
        
        public histroy_1v1() : 
                base(max_field_count) {
        }
        
        public histroy_1v1(byte[] buffer) : 
                base(max_field_count, buffer) {
            this.decode();
        }
        
        public bool is_bechallenged {
            get {
                return this._is_bechallenged;
            }
            set {
                // Even false sets bit 0, so an explicit false is encoded and survives a round trip
                // through decode.
                base.has_field.set_field(0, true);
                this._is_bechallenged = value;
            }
        }
        
        public bool HasIs_bechallenged {
            get {
                return base.has_field.has_field(0);
            }
        }
        
        /// <summary>
        /// Works like is_bechallenged. False with HasIs_win true was sent or set; false with
        /// HasIs_win false was not.
        /// </summary>
        public bool is_win {
            get {
                return this._is_win;
            }
            set {
                base.has_field.set_field(1, true);
                this._is_win = value;
            }
        }
        
        public bool HasIs_win {
            get {
                return base.has_field.has_field(1);
            }
        }
        
        public string player_name {
            get {
                return this._player_name;
            }
            set {
                base.has_field.set_field(2, true);
                this._player_name = value;
            }
        }
        
        public bool HasPlayer_name {
            get {
                return base.has_field.has_field(2);
            }
        }
        
        public long rank {
            get {
                return this._rank;
            }
            set {
                base.has_field.set_field(3, true);
                this._rank = value;
            }
        }
        
        public bool HasRank {
            get {
                return base.has_field.has_field(3);
            }
        }
        
        /// <summary>
        /// Stored as a plain long exactly as read_integer returns it; this class does no unit
        /// conversion.
        /// </summary>
        public long time {
            get {
                return this._time;
            }
            set {
                base.has_field.set_field(4, true);
                this._time = value;
            }
        }
        
        public bool HasTime {
            get {
                return base.has_field.has_field(4);
            }
        }
        
        public string role_uid {
            get {
                return this._role_uid;
            }
            set {
                base.has_field.set_field(5, true);
                this._role_uid = value;
            }
        }
        
        public bool HasRole_uid {
            get {
                return base.has_field.has_field(5);
            }
        }
        
        public long level {
            get {
                return this._level;
            }
            set {
                base.has_field.set_field(6, true);
                this._level = value;
            }
        }
        
        public bool HasLevel {
            get {
                return base.has_field.has_field(6);
            }
        }
        
        public string league_name {
            get {
                return this._league_name;
            }
            set {
                base.has_field.set_field(7, true);
                this._league_name = value;
            }
        }
        
        public bool HasLeague_name {
            get {
                return base.has_field.has_field(7);
            }
        }
        
        /// <summary>
        /// Kept as a raw integer. Nothing in this class maps it to named values or checks its
        /// range, and player_career is handled the same way.
        /// </summary>
        public long player_sex {
            get {
                return this._player_sex;
            }
            set {
                base.has_field.set_field(8, true);
                this._player_sex = value;
            }
        }
        
        public bool HasPlayer_sex {
            get {
                return base.has_field.has_field(8);
            }
        }
        
        public long player_career {
            get {
                return this._player_career;
            }
            set {
                base.has_field.set_field(9, true);
                this._player_career = value;
            }
        }
        
        public bool HasPlayer_career {
            get {
                return base.has_field.has_field(9);
            }
        }
        
        public string head_icon {
            get {
                return this._head_icon;
            }
            set {
                base.has_field.set_field(10, true);
                this._head_icon = value;
            }
        }
        
        public bool HasHead_icon {
            get {
                return base.has_field.has_field(10);
            }
        }
        
        /// <summary>
        /// Loops until read_tag returns -1. Booleans use read_boolean, strings use read_string and
        /// the rest use read_integer. For example, tag 7 calls the level setter and so sets
        /// presence index 6.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while ((tag = this.deserialize.read_tag()) != -1) {
                switch (tag) {
                    case 1:
                        this.is_bechallenged = this.deserialize.read_boolean();
                        break;
                    case 2:
                        this.is_win = this.deserialize.read_boolean();
                        break;
                    case 3:
                        this.player_name = this.deserialize.read_string();
                        break;
                    case 4:
                        this.rank = this.deserialize.read_integer();
                        break;
                    case 5:
                        this.time = this.deserialize.read_integer();
                        break;
                    case 6:
                        this.role_uid = this.deserialize.read_string();
                        break;
                    case 7:
                        this.level = this.deserialize.read_integer();
                        break;
                    case 8:
                        this.league_name = this.deserialize.read_string();
                        break;
                    case 9:
                        this.player_sex = this.deserialize.read_integer();
                        break;
                    case 10:
                        this.player_career = this.deserialize.read_integer();
                        break;
                    case 11:
                        this.head_icon = this.deserialize.read_string();
                        break;
                    // Tags outside 1–11 are consumed by read_unknow_data, so the next read_tag
                    // starts at the following field.
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        
        /// <summary>
        /// Mirrors decode. It uses write_boolean for tags 1 and 2, write_string for tags 3, 6, 8
        /// and 11, and write_integer for the rest, each only when its presence bit is set.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            if (base.has_field.has_field(0)) {
                this.serialize.write_boolean(is_bechallenged, 1);
            }
            if (base.has_field.has_field(1)) {
                this.serialize.write_boolean(is_win, 2);
            }
            if (base.has_field.has_field(2)) {
                this.serialize.write_string(player_name, 3);
            }
            if (base.has_field.has_field(3)) {
                this.serialize.write_integer(rank, 4);
            }
            if (base.has_field.has_field(4)) {
                this.serialize.write_integer(time, 5);
            }
            if (base.has_field.has_field(5)) {
                this.serialize.write_string(role_uid, 6);
            }
            if (base.has_field.has_field(6)) {
                this.serialize.write_integer(level, 7);
            }
            if (base.has_field.has_field(7)) {
                this.serialize.write_string(league_name, 8);
            }
            if (base.has_field.has_field(8)) {
                this.serialize.write_integer(player_sex, 9);
            }
            if (base.has_field.has_field(9)) {
                this.serialize.write_integer(player_career, 10);
            }
            if (base.has_field.has_field(10)) {
                this.serialize.write_string(head_icon, 11);
            }
            // The value from close is passed straight back to the caller.
            return this.serialize.close();
        }
    }
}
