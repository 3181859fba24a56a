/*
 * Holds one goblin's record for the Sproto wire format: levels and experience, a box of items,
 * travel, adventure, lot and fortune values. Each public setter stores its value and sets a
 * presence bit in the base class's has_field set, and each Has* getter reads that bit back. The
 * buffer constructor fills the record by running decode, which passes every recognised tag through
 * those same setters, so decoded fields count as present. encode checks the presence bits in order
 * and writes only marked fields, each under its own wire tag. From travel_award_list on, the wire
 * tag no longer equals the presence index plus one.
 */
namespace GameSprotoType {
    using System.Collections.Generic;
    using Sproto;
    
    
    public class goblin_data : Sproto.SprotoTypeBase {
        
        /// <summary>
        /// Size of the presence set handed to the base class. The properties below use only indices
        /// 0 through 24, so this class never sets the last three slots.
        /// </summary>
        private static int max_field_count = 28;
        
        private long _level;
        
        private long _exp;
        
        /// <summary>
        /// Null until assigned or decoded. The getter hands out this same list object, so items
        /// added through it are written by a later encode, as long as the setter or decode has
        /// already set bit 2.
        /// </summary>
        private List< goblin_item> _goblin_box;
        
        private long _unlock_box_count;
        
        private long _travel_id;
        
        private string _travel_goblin_guid;
        
        private List< adventure> _adventure_list;
        
        private long _lot_id;

        private List< attribute> _lot_attr_list;

        private long _travel_check_time;

        private long _travel_hour;

        /// <summary>
        /// List of strings. decode reads it with read_string_list, and encode passes the whole list
        /// to write_string under tag 12.
        /// </summary>
        private List<string> _fortune_show_args;

        private long _fortune_valid_time;

        private long _fortune_status;

        /// <summary>
        /// List of integers, read with read_integer_list and written through the list-taking
        /// write_integer under tag 15.
        /// </summary>
        private List<long> _fortune_args;

        private long _travel_status;

        private List< reward_item> _travel_award_list;

        private long _travel_mood_id;

        private long _travel_time;
        
        private long _travel_get_exp;
        
        private long _get_intimacy;
        
        private long _next_adventure_time;
        
        private long _travel_end_time;
        
        private long _lot_status;

        private long _pause_time;
        
        /// <summary>
        /// Builds a record without decoding anything. It is meant to be filled through the setters
        /// and then written with encode.
        /// </summary>
        public goblin_data() : 
                base(max_field_count) {
        }
        
        /// <summary>
        /// The base constructor runs first and receives the buffer, then decode reads from
        /// this.deserialize. The object is therefore fully populated before the constructor
        /// returns.
        /// </summary>
        public goblin_data(byte[] buffer) : 
                base(max_field_count, buffer) {
            this.decode();
        }
        
        public long level {
            get {
                return this._level;
            }
            set {
                // The bit is set on every assignment, including 0, because the setter never looks
                // at the value. Presence means a value was assigned or decoded, not that it
                // differs from the default, and an explicit 0 is still encoded.
                base.has_field.set_field(0, true);
                this._level = value;
            }
        }
        
        /// <summary>
        /// A level of 0 with HasLevel false means the field was never assigned. A level of 0 with
        /// HasLevel true was sent or set on purpose and will be encoded.
        /// </summary>
        public bool HasLevel {
            get {
                return base.has_field.has_field(0);
            }
        }
        
        public long exp {
            get {
                return this._exp;
            }
            set {
                base.has_field.set_field(1, true);
                this._exp = value;
            }
        }
        
        public bool HasExp {
            get {
                return base.has_field.has_field(1);
            }
        }
        
        public List<goblin_item> goblin_box {
            get {
                return this._goblin_box;
            }
            set {
                // Assigning null still sets bit 2, since the setter does not inspect the value.
                base.has_field.set_field(2, true);
                this._goblin_box = value;
            }
        }
        
        public bool HasGoblin_box {
            get {
                return base.has_field.has_field(2);
            }
        }
        
        public long unlock_box_count {
            get {
                return this._unlock_box_count;
            }
            set {
                base.has_field.set_field(3, true);
                this._unlock_box_count = value;
            }
        }
        
        public bool HasUnlock_box_count {
            get {
                return base.has_field.has_field(3);
            }
        }
        
        public long travel_id {
            get {
                return this._travel_id;
            }
            set {
                base.has_field.set_field(4, true);
                this._travel_id = value;
            }
        }
        
        public bool HasTravel_id {
            get {
                return base.has_field.has_field(4);
            }
        }
        
        public string travel_goblin_guid {
            get {
                return this._travel_goblin_guid;
            }
            set {
                base.has_field.set_field(5, true);
                this._travel_goblin_guid = value;
            }
        }
        
        public bool HasTravel_goblin_guid {
            get {
                return base.has_field.has_field(5);
            }
        }
        
        public List<adventure> adventure_list {
            get {
                return this._adventure_list;
            }
            set {
                base.has_field.set_field(6, true);
                this._adventure_list = value;
            }
        }
        
        public bool HasAdventure_list {
            get {
                return base.has_field.has_field(6);
            }
        }
        
        public long lot_id {
            get {
                return this._lot_id;
            }
            set {
                base.has_field.set_field(7, true);
                this._lot_id = value;
            }
        }
        
        public bool HasLot_id {
            get {
                return base.has_field.has_field(7);
            }
        }
        
        public List<attribute> lot_attr_list {
            get {
                return this._lot_attr_list;
            }
            set {
                base.has_field.set_field(8, true);
                this._lot_attr_list = value;
            }
        }
        
        public bool HasLot_attr_list {
            get {
                return base.has_field.has_field(8);
            }
        }
        
        public long travel_check_time {
            get {
                return this._travel_check_time;
            }
            set {
                base.has_field.set_field(9, true);
                this._travel_check_time = value;
            }
        }
        
        public bool HasTravel_check_time {
            get {
                return base.has_field.has_field(9);
            }
        }
        
        public long travel_hour {
            get {
                return this._travel_hour;
            }
            set {
                base.has_field.set_field(10, true);
                this._travel_hour = value;
            }
        }
        
        public bool HasTravel_hour {
            get {
                return base.has_field.has_field(10);
            }
        }
        
        /// <summary>
        /// Under tag 12 both sides treat this field as a string array: decode uses
        /// read_string_list, and encode uses the write_string call that takes the list.
        /// </summary>
        public List<string> fortune_show_args {
            get {
                return this._fortune_show_args;
            }
            set {
                base.has_field.set_field(11, true);
                this._fortune_show_args = value;
            }
        }
        
        public bool HasFortune_show_args {
            get {
                return base.has_field.has_field(11);
            }
        }

        public long fortune_valid_time {
            get {
                return this._fortune_valid_time;
            }
            set {
                base.has_field.set_field(12, true);
                this._fortune_valid_time = value;
            }
        }

        public bool HasFortune_valid_time {
            get {
                return base.has_field.has_field(12);
            }
        }

        public long fortune_status {
            get {
                return this._fortune_status;
            }
            set {
                base.has_field.set_field(13, true);
                this._fortune_status = value;
            }
        }

        public bool HasFortune_status {
            get {
                return base.has_field.has_field(13);
            }
        }

        public List<long> fortune_args {
            get {
                return this._fortune_args;
            }
            set {
                base.has_field.set_field(14, true);
                this._fortune_args = value;
            }
        }

        public bool HasFortune_args {
            get {
                return base.has_field.has_field(14);
            }
        }

        public long travel_status {
            get {
                return this._travel_status;
            }
            set {
                base.has_field.set_field(15, true);
                this._travel_status = value;
            }
        }

        public bool HasTravel_status {
            get {
                return base.has_field.has_field(15);
            }
        }
        
        /// <summary>
        /// Presence index 16 but wire tag 20. From this field on, the tags jump. If you change one,
        /// change the set_field index here, the case in decode and the tag in encode together.
        /// </summary>
        public List<reward_item> travel_award_list {
            get {
                return this._travel_award_list;
            }
            set {
                base.has_field.set_field(16, true);
                this._travel_award_list = value;
            }
        }

        public bool HasTravel_award_list {
            get {
                return base.has_field.has_field(16);
            }
        }

        public long travel_mood_id {
            get {
                return this._travel_mood_id;
            }
            set {
                base.has_field.set_field(17, true);
                this._travel_mood_id = value;
            }
        }

        public bool HasTravel_mood_id {
            get {
                return base.has_field.has_field(17);
            }
        }

        public long travel_time {
            get {
                return this._travel_time;
            }
            set {
                base.has_field.set_field(18, true);
                this._travel_time = value;
            }
        }
        
        public bool HasTravel_time {
            get {
                return base.has_field.has_field(18);
            }
        }
        
        /// <summary>
        /// Presence index 19 is carried under tag 30, the second jump in the tag numbering. Tags 23
        /// to 29 are not used by any field.
        /// </summary>
        public long travel_get_exp {
            get {
                return this._travel_get_exp;
            }
            set {
                base.has_field.set_field(19, true);
                this._travel_get_exp = value;
            }
        }
        
        public bool HasTravel_get_exp {
            get {
                return base.has_field.has_field(19);
            }
        }
        
        public long get_intimacy {
            get {
                return this._get_intimacy;
            }
            set {
                base.has_field.set_field(20, true);
                this._get_intimacy = value;
            }
        }
        
        public bool HasGet_intimacy {
            get {
                return base.has_field.has_field(20);
            }
        }
        
        public long next_adventure_time {
            get {
                return this._next_adventure_time;
            }
            set {
                base.has_field.set_field(21, true);
                this._next_adventure_time = value;
            }
        }
        
        public bool HasNext_adventure_time {
            get {
                return base.has_field.has_field(21);
            }
        }
        
        public long travel_end_time {
            get {
                return this._travel_end_time;
            }
            set {
                base.has_field.set_field(22, true);
                this._travel_end_time = value;
            }
        }
        
        public bool HasTravel_end_time {
            get {
                return base.has_field.has_field(22);
            }
        }
        
        public long lot_status {
            get {
                return this._lot_status;
            }
            set {
                base.has_field.set_field(23, true);
                this._lot_status = value;
            }
        }
        
        public bool HasLot_status {
            get {
                return base.has_field.has_field(23);
            }
        }

        /// <summary>
        /// Last field: presence index 24, wire tag 35.
        /// </summary>
        public long pause_time {
            get {
                return this._pause_time;
            }
            set {
                base.has_field.set_field(24, true);
                this._pause_time = value;
            }
        }

        public bool HasPause_time {
            get {
                return base.has_field.has_field(24);
            }
        }

        /// <summary>
        /// Reads tag/value pairs until read_tag returns -1 and routes each one through the matching
        /// setter, so every decoded field also gets its presence bit. Tags 1–16 map to presence
        /// indices 0–15, tags 20–22 to 16–18 and tags 30–35 to 19–24. For example, tag 21 lands in
        /// travel_mood_id and sets index 17.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while ((tag = this.deserialize.read_tag()) != -1) {
                switch (tag) {
                    case 1:
                        this.level = this.deserialize.read_integer();
                        break;
                    case 2:
                        this.exp = this.deserialize.read_integer();
                        break;
                    case 3:
                        // read_obj_list builds a list of goblin_item from the nested data. Tags 7,
                        // 9 and 20 follow the same pattern with their own element types.
                        this.goblin_box = this.deserialize.read_obj_list<goblin_item>();
                        break;
                    case 4:
                        this.unlock_box_count = this.deserialize.read_integer();
                        break;
                    case 5:
                        this.travel_id = this.deserialize.read_integer();
                        break;
                    case 6:
                        this.travel_goblin_guid = this.deserialize.read_string();
                        break;
                    case 7:
                        this.adventure_list = this.deserialize.read_obj_list<adventure>();
                        break;
                    case 8:
                        this.lot_id = this.deserialize.read_integer();
                        break;
                    case 9:
                        this.lot_attr_list = this.deserialize.read_obj_list<attribute>();
                        break;
                    case 10:
                        this.travel_check_time = this.deserialize.read_integer();
                        break;
                    case 11:
                        this.travel_hour = this.deserialize.read_integer();
                        break;
                    case 12:
                        // Reads a string list, which pairs with the list form of write_string in
                        // encode.
                        this.fortune_show_args = this.deserialize.read_string_list();
                        break;
                    case 13:
                        this.fortune_valid_time = this.deserialize.read_integer();
                        break;
                    case 14:
                        this.fortune_status = this.deserialize.read_integer();
                        break;
                    case 15:
                        // Reads an integer list, which pairs with the list form of write_integer
                        // in encode.
                        this.fortune_args = this.deserialize.read_integer_list();
                        break;
                    case 16:
                        this.travel_status = this.deserialize.read_integer();
                        break;
                    // Tags 17–19 have no case and fall through to default. A new field given one
                    // of those tags needs a case here and a matching write in encode, or its data
                    // is skipped on read.
                    case 20:
                        this.travel_award_list = this.deserialize.read_obj_list<reward_item>();
                        break;
                    case 21:
                        this.travel_mood_id = this.deserialize.read_integer();
                        break;
                    case 22:
                        this.travel_time = this.deserialize.read_integer();
                        break;
                    case 30:
                        this.travel_get_exp = this.deserialize.read_integer();
                        break;
                    case 31:
                        this.get_intimacy = this.deserialize.read_integer();
                        break;
                    case 32:
                        this.next_adventure_time = this.deserialize.read_integer();
                        break;
                    case 33:
                        this.travel_end_time = this.deserialize.read_integer();
                        break;
                    case 34:
                        this.lot_status = this.deserialize.read_integer();
                        break;
                    case 35:
                        this.pause_time = this.deserialize.read_integer();
                        break;
                    // Unrecognised tags, including the unused 17–19 and 23–29, are passed to
                    // read_unknow_data. That consumes their data so the next read_tag starts at
                    // the following field instead of inside skipped bytes.
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        
        /// <summary>
        /// Opens the serializer on the stream, writes each present field in ascending tag order and
        /// returns whatever close reports. Unset fields are left out entirely, so a reader sees
        /// them as absent rather than as zero or an empty list.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            if (base.has_field.has_field(0)) {
                this.serialize.write_integer(level, 1);
            }
            if (base.has_field.has_field(1)) {
                this.serialize.write_integer(exp, 2);
            }
            if (base.has_field.has_field(2)) {
                // The generic write_obj takes the whole goblin_item list, as the counterpart of
                // read_obj_list for tag 3. adventure_list and lot_attr_list are written the same
                // way under tags 7 and 9.
                this.serialize.write_obj<goblin_item>(goblin_box, 3);
            }
            if (base.has_field.has_field(3)) {
                this.serialize.write_integer(unlock_box_count, 4);
            }
            if (base.has_field.has_field(4)) {
                this.serialize.write_integer(travel_id, 5);
            }
            if (base.has_field.has_field(5)) {
                this.serialize.write_string(travel_goblin_guid, 6);
            }
            if (base.has_field.has_field(6)) {
                this.serialize.write_obj<adventure>(adventure_list, 7);
            }
            if (base.has_field.has_field(7)) {
                this.serialize.write_integer(lot_id, 8);
            }
            if (base.has_field.has_field(8)) {
                this.serialize.write_obj<attribute>(lot_attr_list, 9);
            }
            if (base.has_field.has_field(9)) {
                this.serialize.write_integer(travel_check_time, 10);
            }
            if (base.has_field.has_field(10)) {
                this.serialize.write_integer(travel_hour, 11);
            }
            if (base.has_field.has_field(11)) {
                // Sends the whole string list under tag 12, matching read_string_list in decode.
                this.serialize.write_string(fortune_show_args, 12);
            }
            if (base.has_field.has_field(12)) {
                this.serialize.write_integer(fortune_valid_time, 13);
            }
            if (base.has_field.has_field(13)) {
                this.serialize.write_integer(fortune_status, 14);
            }
            if (base.has_field.has_field(14)) {
                // Sends the integer list under tag 15, matching read_integer_list in decode.
                this.serialize.write_integer(fortune_args, 15);
            }
            if (base.has_field.has_field(15)) {
                this.serialize.write_integer(travel_status, 16);
            }
            if (base.has_field.has_field(16)) {
                // Bit 16 is written with tag 20, mirroring case 20 in decode. Keep the two numbers
                // paired, or the field will decode into nothing on the other side.
                this.serialize.write_obj<reward_item>(travel_award_list, 20);
            }
            if (base.has_field.has_field(17)) {
                this.serialize.write_integer(travel_mood_id, 21);
            }
            if (base.has_field.has_field(18)) {
                this.serialize.write_integer(travel_time, 22);
            }
            if (base.has_field.has_field(19)) {
                // Bit 19 goes out as tag 30. No field here writes tags 17–19 or 23–29.
                this.serialize.write_integer(travel_get_exp, 30);
            }
            if (base.has_field.has_field(20)) {
                this.serialize.write_integer(get_intimacy, 31);
            }
            if (base.has_field.has_field(21)) {
                this.serialize.write_integer(next_adventure_time, 32);
            }
            if (base.has_field.has_field(22)) {
                this.serialize.write_integer(travel_end_time, 33);
            }
            if (base.has_field.has_field(23)) {
                this.serialize.write_integer(lot_status, 34);
            }
            if (base.has_field.has_field(24)) {
                this.serialize.write_integer(pause_time, 35);
            }
            // Ends the message. The value from close is returned unchanged to the caller.
            return this.serialize.close();
        }
    }
}
