/*
 * Defines the server-to-client message bodies for goblin data, goblin lot, group, group member
 * list, group member positions, hang experience, head, items and league member. Each is a Sproto
 * type whose top-level class is paired with a nested request class that has the same fields, slots
 * and wire tags. Every setter raises a presence bit in the base's has_field at the field's slot
 * before storing the value, and each Has property reads that bit back. The buffer constructor runs
 * decode, which assigns each known tag through its setter and hands unknown tags to
 * read_unknow_data. encode opens the stream, writes only fields whose bit is set, in ascending tag
 * order, and returns what serialize.close() gives back.
 */
using UnityEngine;
using System.Collections.Generic;

namespace GameS2CSprotoType
{
    /// <summary>
    /// Carries goblin level, exp, unlocked box count and travel state in eight properties on slots
    /// 0 to 7, sent under wire tags 1 to 6, 8 and 9; no property reads or writes tag 7.
    /// </summary>
    public class game_s2c_update_goblin_data : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Holds the same eight fields, slots, tags and codec as the enclosing class. The two are
        /// separate code, so bytes encoded by one and decoded by the other only match while their
        /// tag numbers stay identical.
        /// </summary>
        public class request : Sproto.SprotoTypeBase {
            /// <summary>
            /// Builds an empty message; no field is marked present here, so encode writes nothing
            /// until setters have run.
            /// </summary>
            public request() : base(max_field_count) {
            }
            /// <summary>
            /// The buffer goes to the base constructor before decode runs, because decode reads
            /// every tag and value from deserialize.
            /// </summary>
            public request(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            /// <summary>
            /// Backing values stay at their defaults, 0 for the longs and null for the string,
            /// until set. HasLevel and its siblings, not these values, tell an unset field apart
            /// from one that arrived as 0.
            /// </summary>
            private long _level;
            private long _exp;
            private long _unlock_box_count;
            private long _travel_id;
            private string _travel_goblin_guid;
            private long _travel_mood_id;
            private long _travel_hour;
            private long _travel_status;
            public long level {
                get {
                    return _level;
                }
                set {
                    // The bit is raised on every assignment, including one of 0 and each one
                    // decode makes, so encode will then emit tag 1 for level.
                    this.has_field.set_field(0, true);
                    _level = value;
                }
            }
            public bool HasLevel {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public long exp {
                get {
                    return _exp;
                }
                set {
                    // Slot 1 pairs with wire tag 2; slot numbers start at 0 while these tags start
                    // at 1.
                    this.has_field.set_field(1, true);
                    _exp = value;
                }
            }
            public bool HasExp {
                get {
                    return this.has_field.has_field(1);
                }
            }
            public long unlock_box_count {
                get {
                    return _unlock_box_count;
                }
                set {
                    // After this assignment encode writes unlock_box_count under tag 3 even when
                    // the value is 0.
                    this.has_field.set_field(2, true);
                    _unlock_box_count = value;
                }
            }
            public bool HasUnlock_box_count {
                get {
                    return this.has_field.has_field(2);
                }
            }
            public long travel_id {
                get {
                    return _travel_id;
                }
                set {
                    this.has_field.set_field(3, true);
                    _travel_id = value;
                }
            }
            public bool HasTravel_id {
                get {
                    return this.has_field.has_field(3);
                }
            }
            public string travel_goblin_guid {
                get {
                    return _travel_goblin_guid;
                }
                set {
                    // Assigning null still raises bit 4, so HasTravel_goblin_guid can be true
                    // while the value is null, and encode then hands that value to write_string.
                    this.has_field.set_field(4, true);
                    _travel_goblin_guid = value;
                }
            }
            public bool HasTravel_goblin_guid {
                get {
                    return this.has_field.has_field(4);
                }
            }
            public long travel_mood_id {
                get {
                    return _travel_mood_id;
                }
                set {
                    this.has_field.set_field(5, true);
                    _travel_mood_id = value;
                }
            }
            public bool HasTravel_mood_id {
                get {
                    return this.has_field.has_field(5);
                }
            }
            /// <summary>
            /// travel_hour sits in slot 6 but travels under wire tag 8; the slot follows property
            /// order, while the tag is the number used in decode and encode.
            /// </summary>
            public long travel_hour {
                get {
                    return _travel_hour;
                }
                set {
                    this.has_field.set_field(6, true);
                    _travel_hour = value;
                }
            }
            public bool HasTravel_hour {
                get {
                    return this.has_field.has_field(6);
                }
            }
            public long travel_status {
                get {
                    return _travel_status;
                }
                set {
                    // Slot 7 pairs with wire tag 9, the highest tag this message uses.
                    this.has_field.set_field(7, true);
                    _travel_status = value;
                }
            }
            public bool HasTravel_status {
                get {
                    return this.has_field.has_field(7);
                }
            }
            /// <summary>
            /// Pulls tags from deserialize until read_tag returns -1 and routes each to its setter.
            /// Example: a buffer with tags 1, 7 and 8 sets level and travel_hour, marking slots 0
            /// and 6, while tag 7, named by no case, goes to read_unknow_data.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch(tag) {
                    case 1 /*level */:
                        level = deserialize.read_integer();
                        break;
                    case 2 /*exp */:
                        exp = deserialize.read_integer();
                        break;
                    case 3 /*unlock_box_count */:
                        unlock_box_count = deserialize.read_integer();
                        break;
                    case 4 /*travel_id */:
                        travel_id = deserialize.read_integer();
                        break;
                    case 5 /*travel_goblin_guid */:
                        travel_goblin_guid = deserialize.read_string();
                        break;
                    case 6 /*travel_mood_id */:
                        travel_mood_id = deserialize.read_integer();
                        break;
                    // This case and the next are shifted by one relative to their slots: tag 8
                    // fills slot 6 and tag 9 fills slot 7.
                    case 8 /*travel_hour */:
                        travel_hour = deserialize.read_integer();
                        break;
                    case 9 /*travel_status */:
                        travel_status = deserialize.read_integer();
                        break;
                    default:
                        // Tags with no case are handed to read_unknow_data instead of ending the
                        // loop, so a buffer carrying fields this class lacks still yields the
                        // fields it knows.
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }
            /// <summary>
            /// Emits only fields whose presence bit is set, each under its wire tag, in ascending
            /// tag order. Example: after setting only level = 3 and travel_status = 1, tags 1 and 9
            /// are written and the other six fields are left out whatever their backing values.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream) {
                // open has to come before any write, and close ends the sequence; the int returned
                // is whatever close reports.
                serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    serialize.write_integer (level, 1);
                }
                if (this.has_field.has_field(1)) {
                    serialize.write_integer (exp, 2);
                }
                if (this.has_field.has_field(2)) {
                    serialize.write_integer (unlock_box_count, 3);
                }
                if (this.has_field.has_field(3)) {
                    serialize.write_integer (travel_id, 4);
                }
                if (this.has_field.has_field(4)) {
                    serialize.write_string (travel_goblin_guid, 5);
                }
                if (this.has_field.has_field(5)) {
                    serialize.write_integer (travel_mood_id, 6);
                }
                if (this.has_field.has_field(6)) {
                    // The write uses tag 8 while the check uses slot 6, the same pairing decode
                    // uses in reverse.
                    serialize.write_integer (travel_hour, 8);
                }
                if (this.has_field.has_field(7)) {
                    serialize.write_integer (travel_status, 9);
                }
                return serialize.close();
            }
            /// <summary>
            /// Passed to both base constructors; here 10, one more than the highest tag 9.
            /// </summary>
            static int max_field_count = 10;
        }

        /// <summary>
        /// Empty top-level form of the goblin data message, filled through the setters below before
        /// encode.
        /// </summary>
        public game_s2c_update_goblin_data() : base(max_field_count) {
        }
        /// <summary>
        /// Decodes straight after the base constructor takes the buffer, so every field present in
        /// the buffer is set, and flagged, once construction returns.
        /// </summary>
        public game_s2c_update_goblin_data(byte[] buffer) : base(max_field_count, buffer) {
            decode();
        }
        /// <summary>
        /// Same eight backing values as request, with the same defaults until a setter or decode
        /// assigns them.
        /// </summary>
        private long _level;
        private long _exp;
        private long _unlock_box_count;
        private long _travel_id;
        private string _travel_goblin_guid;
        private long _travel_mood_id;
        private long _travel_hour;
        private long _travel_status;
        public long level {
            get {
                return _level;
            }
            set {
                // Raising bit 0 here is what makes HasLevel true and lets encode include tag 1.
                this.has_field.set_field(0, true);
                _level = value;
            }
        }
        public bool HasLevel {
            get {
                return this.has_field.has_field(0);
            }
        }
        public long exp {
            get {
                return _exp;
            }
            set {
                this.has_field.set_field(1, true);
                _exp = value;
            }
        }
        public bool HasExp {
            get {
                return this.has_field.has_field(1);
            }
        }
        public long unlock_box_count {
            get {
                return _unlock_box_count;
            }
            set {
                this.has_field.set_field(2, true);
                _unlock_box_count = value;
            }
        }
        public bool HasUnlock_box_count {
            get {
                return this.has_field.has_field(2);
            }
        }
        public long travel_id {
            get {
                return _travel_id;
            }
            set {
                this.has_field.set_field(3, true);
                _travel_id = value;
            }
        }
        public bool HasTravel_id {
            get {
                return this.has_field.has_field(3);
            }
        }
        public string travel_goblin_guid {
            get {
                return _travel_goblin_guid;
            }
            set {
                // As in request, a null guid still counts as present once assigned.
                this.has_field.set_field(4, true);
                _travel_goblin_guid = value;
            }
        }
        public bool HasTravel_goblin_guid {
            get {
                return this.has_field.has_field(4);
            }
        }
        public long travel_mood_id {
            get {
                return _travel_mood_id;
            }
            set {
                this.has_field.set_field(5, true);
                _travel_mood_id = value;
            }
        }
        public bool HasTravel_mood_id {
            get {
                return this.has_field.has_field(5);
            }
        }
        public long travel_hour {
            get {
                return _travel_hour;
            }
            set {
                // Slot 6 against tag 8; the decode and encode cases below repeat this pairing.
                this.has_field.set_field(6, true);
                _travel_hour = value;
            }
        }
        public bool HasTravel_hour {
            get {
                return this.has_field.has_field(6);
            }
        }
        public long travel_status {
            get {
                return _travel_status;
            }
            set {
                this.has_field.set_field(7, true);
                _travel_status = value;
            }
        }
        public bool HasTravel_status {
            get {
                return this.has_field.has_field(7);
            }
        }
        /// <summary>
        /// Same tag-to-setter dispatch as request. Example: tags 2 and 9 with values 120 and 1 give
        /// exp = 120 and travel_status = 1, with HasExp and HasTravel_status true and the rest
        /// false.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while(-1 != (tag = deserialize.read_tag())) {
                switch(tag) {
                case 1 /*level */:
                    level = deserialize.read_integer();
                    break;
                case 2 /*exp */:
                    exp = deserialize.read_integer();
                    break;
                case 3 /*unlock_box_count */:
                    unlock_box_count = deserialize.read_integer();
                    break;
                case 4 /*travel_id */:
                    travel_id = deserialize.read_integer();
                    break;
                case 5 /*travel_goblin_guid */:
                    travel_goblin_guid = deserialize.read_string();
                    break;
                case 6 /*travel_mood_id */:
                    travel_mood_id = deserialize.read_integer();
                    break;
                case 8 /*travel_hour */:
                    travel_hour = deserialize.read_integer();
                    break;
                case 9 /*travel_status */:
                    travel_status = deserialize.read_integer();
                    break;
                default:
                    // Unmatched tags, including 7, are skipped through read_unknow_data so the
                    // loop can continue to the next tag.
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }
        /// <summary>
        /// Same selective write as request: with nothing set, open is followed directly by close
        /// and no field is written.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream) {
            serialize.open(stream);
            if (this.has_field.has_field(0)) {
                serialize.write_integer (level, 1);
            }
            if (this.has_field.has_field(1)) {
                serialize.write_integer (exp, 2);
            }
            if (this.has_field.has_field(2)) {
                serialize.write_integer (unlock_box_count, 3);
            }
            if (this.has_field.has_field(3)) {
                serialize.write_integer (travel_id, 4);
            }
            if (this.has_field.has_field(4)) {
                serialize.write_string (travel_goblin_guid, 5);
            }
            if (this.has_field.has_field(5)) {
                serialize.write_integer (travel_mood_id, 6);
            }
            if (this.has_field.has_field(6)) {
                serialize.write_integer (travel_hour, 8);
            }
            if (this.has_field.has_field(7)) {
                serialize.write_integer (travel_status, 9);
            }
            return serialize.close();
        }
        /// <summary>
        /// 10 here as well, covering tags up to 9.
        /// </summary>
        static int max_field_count = 10;
    }
    /// <summary>
    /// Carries a lot id, fortune valid time and status, and two fortune argument lists in five
    /// slots, 0 to 4, mapped to wire tags 8, 13, 14, 15 and 16.
    /// </summary>
    public class game_s2c_update_goblin_lot : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Nested request form of the goblin lot message, with the same five slots and tags as the
        /// top-level class.
        /// </summary>
        public class request : Sproto.SprotoTypeBase {
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            /// <summary>
            /// The two list fields start null; decode replaces them with the lists
            /// read_integer_list and read_string_list return rather than adding to an earlier list.
            /// </summary>
            private long _lot_id;
            private long _fortune_valid_time;
            private long _fortune_status;
            private List<long> _fortune_args;
            private List<string> _fortune_show_args;
            /// <summary>
            /// lot_id takes slot 0 but is carried on the wire under tag 8.
            /// </summary>
            public long lot_id {
                get {
                    return _lot_id;
                }
                set {
                    this.has_field.set_field(0, true);
                    _lot_id = value;
                }
            }
            public bool HasLot_id {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public long fortune_valid_time {
                get {
                    return _fortune_valid_time;
                }
                set {
                    this.has_field.set_field(1, true);
                    _fortune_valid_time = value;
                }
            }
            public bool HasFortune_valid_time {
                get {
                    return this.has_field.has_field(1);
                }
            }
            public long fortune_status {
                get {
                    return _fortune_status;
                }
                set {
                    this.has_field.set_field(2, true);
                    _fortune_status = value;
                }
            }
            public bool HasFortune_status {
                get {
                    return this.has_field.has_field(2);
                }
            }
            public List<long> fortune_args {
                get {
                    return _fortune_args;
                }
                set {
                    // The setter keeps the reference it is given, so changes made to that list
                    // before encode are what gets written.
                    this.has_field.set_field(3, true);
                    _fortune_args = value;
                }
            }
            public bool HasFortune_args {
                get {
                    return this.has_field.has_field(3);
                }
            }
            public List<string> fortune_show_args {
                get {
                    return _fortune_show_args;
                }
                set {
                    // Marked present even for an empty or null list; HasFortune_show_args only
                    // records that an assignment happened.
                    this.has_field.set_field(4, true);
                    _fortune_show_args = value;
                }
            }
            public bool HasFortune_show_args {
                get {
                    return this.has_field.has_field(4);
                }
            }
            /// <summary>
            /// Example: a buffer with tags 8 and 15 sets lot_id and fortune_args, marking slots 0
            /// and 3, while HasFortune_status stays false.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch(tag) {
                    case 8 /*lot_id */:
                        lot_id = deserialize.read_integer();
                        break;
                    case 13 /*fortune_valid_time */:
                        fortune_valid_time = deserialize.read_integer();
                        break;
                    case 14 /*fortune_status */:
                        fortune_status = deserialize.read_integer();
                        break;
                    case 15 /*fortune_args */:
                        // A list tag yields a whole new List<long> that replaces the stored
                        // reference through the setter.
                        fortune_args = deserialize.read_integer_list();
                        break;
                    case 16 /*fortune_show_args */:
                        fortune_show_args = deserialize.read_string_list();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }
            /// <summary>
            /// fortune_args goes through write_integer and fortune_show_args through write_string,
            /// in their List forms, under tags 15 and 16 after the three scalar tags.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream) {
                serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    serialize.write_integer (lot_id, 8);
                }
                if (this.has_field.has_field(1)) {
                    serialize.write_integer (fortune_valid_time, 13);
                }
                if (this.has_field.has_field(2)) {
                    serialize.write_integer (fortune_status, 14);
                }
                if (this.has_field.has_field(3)) {
                    serialize.write_integer (fortune_args, 15);
                }
                if (this.has_field.has_field(4)) {
                    serialize.write_string (fortune_show_args, 16);
                }
                return serialize.close();
            }
            /// <summary>
            /// Value given to both base constructors of request.
            /// </summary>
            static int max_field_count = 7;
        }

        /// <summary>
        /// Empty top-level goblin lot message; no field is present until its setter runs.
        /// </summary>
        public game_s2c_update_goblin_lot() : base(max_field_count) {
        }
        /// <summary>
        /// Decodes the buffer as soon as the base constructor has it, leaving unset fields at 0 or
        /// null.
        /// </summary>
        public game_s2c_update_goblin_lot(byte[] buffer) : base(max_field_count, buffer) {
            decode();
        }
        /// <summary>
        /// Same five backing values as request; list fields are null until assigned.
        /// </summary>
        private long _lot_id;
        private long _fortune_valid_time;
        private long _fortune_status;
        private List<long> _fortune_args;
        private List<string> _fortune_show_args;
        public long lot_id {
            get {
                return _lot_id;
            }
            set {
                this.has_field.set_field(0, true);
                _lot_id = value;
            }
        }
        public bool HasLot_id {
            get {
                return this.has_field.has_field(0);
            }
        }
        public long fortune_valid_time {
            get {
                return _fortune_valid_time;
            }
            set {
                this.has_field.set_field(1, true);
                _fortune_valid_time = value;
            }
        }
        public bool HasFortune_valid_time {
            get {
                return this.has_field.has_field(1);
            }
        }
        public long fortune_status {
            get {
                return _fortune_status;
            }
            set {
                this.has_field.set_field(2, true);
                _fortune_status = value;
            }
        }
        public bool HasFortune_status {
            get {
                return this.has_field.has_field(2);
            }
        }
        public List<long> fortune_args {
            get {
                return _fortune_args;
            }
            set {
                // Stores the caller's list reference and raises bit 3, so encode later writes the
                // list as it stands then.
                this.has_field.set_field(3, true);
                _fortune_args = value;
            }
        }
        public bool HasFortune_args {
            get {
                return this.has_field.has_field(3);
            }
        }
        public List<string> fortune_show_args {
            get {
                return _fortune_show_args;
            }
            set {
                this.has_field.set_field(4, true);
                _fortune_show_args = value;
            }
        }
        public bool HasFortune_show_args {
            get {
                return this.has_field.has_field(4);
            }
        }
        /// <summary>
        /// Reads tags 8, 13, 14, 15 and 16 into slots 0 to 4; any other tag is skipped, so fields
        /// from a wider schema do not stop decoding.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while(-1 != (tag = deserialize.read_tag())) {
                switch(tag) {
                case 8 /*lot_id */:
                    lot_id = deserialize.read_integer();
                    break;
                case 13 /*fortune_valid_time */:
                    fortune_valid_time = deserialize.read_integer();
                    break;
                case 14 /*fortune_status */:
                    fortune_status = deserialize.read_integer();
                    break;
                case 15 /*fortune_args */:
                    fortune_args = deserialize.read_integer_list();
                    break;
                case 16 /*fortune_show_args */:
                    fortune_show_args = deserialize.read_string_list();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }
        /// <summary>
        /// Written in slot order, which here is also ascending tag order: 8, 13, 14, 15, then 16.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream) {
            serialize.open(stream);
            if (this.has_field.has_field(0)) {
                serialize.write_integer (lot_id, 8);
            }
            if (this.has_field.has_field(1)) {
                serialize.write_integer (fortune_valid_time, 13);
            }
            if (this.has_field.has_field(2)) {
                serialize.write_integer (fortune_status, 14);
            }
            if (this.has_field.has_field(3)) {
                serialize.write_integer (fortune_args, 15);
            }
            if (this.has_field.has_field(4)) {
                serialize.write_string (fortune_show_args, 16);
            }
            return serialize.close();
        }
        /// <summary>
        /// Matches the nested request's count of 7.
        /// </summary>
        static int max_field_count = 7;
    }
    /// <summary>
    /// Wraps one GameSprotoType.group_info in slot 0 under wire tag 0.
    /// </summary>
    public class game_s2c_update_group : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Nested request form with the single group field and tag 0, same as the top-level class.
        /// </summary>
        public class request : Sproto.SprotoTypeBase {
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            private GameSprotoType.group_info _group;
            public GameSprotoType.group_info group {
                get {
                    return _group;
                }
                set {
                    // Raising bit 0 even for a null group_info marks HasGroup true.
                    this.has_field.set_field(0, true);
                    _group = value;
                }
            }
            public bool HasGroup {
                get {
                    return this.has_field.has_field(0);
                }
            }
            /// <summary>
            /// Only tag 0 is recognised; its value is read as a nested object through read_obj and
            /// stored through the setter.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch(tag) {
                    case 0 /*group */:
                        group = deserialize.read_obj<GameSprotoType.group_info>();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }
            public override int encode(Sproto.SprotoStream stream) {
                serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    // write_obj writes the group_info as a nested object under tag 0, and only
                    // when HasGroup is true.
                    serialize.write_obj (group, 0);
                }
                return serialize.close();
            }
            /// <summary>
            /// 1 here, covering the single tag 0.
            /// </summary>
            static int max_field_count = 1;
        }

        /// <summary>
        /// Empty top-level group message; set group before encode or nothing is written.
        /// </summary>
        public game_s2c_update_group() : base(max_field_count) {
        }
        /// <summary>
        /// Decodes right after construction, so group is filled and flagged when tag 0 is in the
        /// buffer.
        /// </summary>
        public game_s2c_update_group(byte[] buffer) : base(max_field_count, buffer) {
            decode();
        }
        private GameSprotoType.group_info _group;
        public GameSprotoType.group_info group {
            get {
                return _group;
            }
            set {
                this.has_field.set_field(0, true);
                _group = value;
            }
        }
        public bool HasGroup {
            get {
                return this.has_field.has_field(0);
            }
        }
        /// <summary>
        /// Same single-tag decode as request; any tag other than 0 goes to read_unknow_data.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while(-1 != (tag = deserialize.read_tag())) {
                switch(tag) {
                case 0 /*group */:
                    group = deserialize.read_obj<GameSprotoType.group_info>();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }
        /// <summary>
        /// With group unset the stream is opened and closed with no field between.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream) {
            serialize.open(stream);
            if (this.has_field.has_field(0)) {
                serialize.write_obj (group, 0);
            }
            return serialize.close();
        }
        static int max_field_count = 1;
    }
    /// <summary>
    /// Sends a whole list of GameSprotoType.group_member in slot 0 under wire tag 0.
    /// </summary>
    public class game_s2c_update_group_member_list : Sproto.SprotoTypeBase
    {
        public class request : Sproto.SprotoTypeBase {
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            private List<GameSprotoType.group_member> _member_list;
            public List<GameSprotoType.group_member> member_list {
                get {
                    return _member_list;
                }
                set {
                    // The list reference is stored as given; the bit marks the list present even
                    // when it is empty.
                    this.has_field.set_field(0, true);
                    _member_list = value;
                }
            }
            public bool HasMember_list {
                get {
                    return this.has_field.has_field(0);
                }
            }
            protected override void decode() {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch(tag) {
                    case 0 /*member_list */:
                        // read_obj_list produces the full member list for tag 0 and replaces any
                        // earlier list through the setter.
                        member_list = deserialize.read_obj_list<GameSprotoType.group_member>();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }
            public override int encode(Sproto.SprotoStream stream) {
                serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    // The list goes out through write_obj under tag 0, the same call the group
                    // message uses for a single object.
                    serialize.write_obj (member_list, 0);
                }
                return serialize.close();
            }
            static int max_field_count = 1;
        }

        /// <summary>
        /// Empty top-level member list message.
        /// </summary>
        public game_s2c_update_group_member_list() : base(max_field_count) {
        }
        /// <summary>
        /// Decodes on construction; member_list stays null and HasMember_list false if tag 0 is
        /// absent.
        /// </summary>
        public game_s2c_update_group_member_list(byte[] buffer) : base(max_field_count, buffer) {
            decode();
        }
        private List<GameSprotoType.group_member> _member_list;
        public List<GameSprotoType.group_member> member_list {
            get {
                return _member_list;
            }
            set {
                this.has_field.set_field(0, true);
                _member_list = value;
            }
        }
        public bool HasMember_list {
            get {
                return this.has_field.has_field(0);
            }
        }
        /// <summary>
        /// A buffer whose only tag is unknown leaves member_list null, since that tag is skipped.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while(-1 != (tag = deserialize.read_tag())) {
                switch(tag) {
                case 0 /*member_list */:
                    member_list = deserialize.read_obj_list<GameSprotoType.group_member>();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }
        /// <summary>
        /// Writes member_list under tag 0 only when its presence bit is set.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream) {
            serialize.open(stream);
            if (this.has_field.has_field(0)) {
                serialize.write_obj (member_list, 0);
            }
            return serialize.close();
        }
        static int max_field_count = 1;
    }
    /// <summary>
    /// Same shape as the member list message but with member_position entries under wire tag 1
    /// instead of 0, so bytes for one decode as an unknown tag in the other.
    /// </summary>
    public class game_s2c_update_group_member_pos : Sproto.SprotoTypeBase
    {
        public class request : Sproto.SprotoTypeBase {
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            /// <summary>
            /// member_position is named without the GameSprotoType prefix used by the other message
            /// types here.
            /// </summary>
            private List<member_position> _member_list;
            public List<member_position> member_list {
                get {
                    return _member_list;
                }
                set {
                    this.has_field.set_field(0, true);
                    _member_list = value;
                }
            }
            public bool HasMember_list {
                get {
                    return this.has_field.has_field(0);
                }
            }
            protected override void decode() {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch(tag) {
                    // Tag 1 fills slot 0; a tag 0 arriving here is not read as the list and goes
                    // to read_unknow_data.
                    case 1 /*member_list */:
                        member_list = deserialize.read_obj_list<member_position>();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }
            public override int encode(Sproto.SprotoStream stream) {
                serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    // Slot 0 is checked but the list is written under tag 1, matching decode.
                    serialize.write_obj (member_list, 1);
                }
                return serialize.close();
            }
            /// <summary>
            /// 2 here, one more than the only tag 1.
            /// </summary>
            static int max_field_count = 2;
        }

        /// <summary>
        /// Empty top-level member position message.
        /// </summary>
        public game_s2c_update_group_member_pos() : base(max_field_count) {
        }
        /// <summary>
        /// Decodes the buffer on construction through the tag 1 case below.
        /// </summary>
        public game_s2c_update_group_member_pos(byte[] buffer) : base(max_field_count, buffer) {
            decode();
        }
        private List<member_position> _member_list;
        public List<member_position> member_list {
            get {
                return _member_list;
            }
            set {
                this.has_field.set_field(0, true);
                _member_list = value;
            }
        }
        public bool HasMember_list {
            get {
                return this.has_field.has_field(0);
            }
        }
        /// <summary>
        /// Same dispatch as request: tag 1 becomes member_list, everything else is skipped.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while(-1 != (tag = deserialize.read_tag())) {
                switch(tag) {
                case 1 /*member_list */:
                    member_list = deserialize.read_obj_list<member_position>();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }
        /// <summary>
        /// Writes member_list under tag 1 when HasMember_list is true.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream) {
            serialize.open(stream);
            if (this.has_field.has_field(0)) {
                serialize.write_obj (member_list, 1);
            }
            return serialize.close();
        }
        static int max_field_count = 2;
    }
    /// <summary>
    /// Holds vaild_time in slot 0 under tag 1 and left_exp in slot 1 under tag 2.
    /// </summary>
    public class game_s2c_update_hang_exp : Sproto.SprotoTypeBase
    {
        public class request : Sproto.SprotoTypeBase {
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            /// <summary>
            /// Both values read 0 until set, so only the Has properties show whether the message
            /// carried them.
            /// </summary>
            private long _vaild_time;
            private long _left_exp;
            public long vaild_time {
                get {
                    return _vaild_time;
                }
                set {
                    this.has_field.set_field(0, true);
                    _vaild_time = value;
                }
            }
            public bool HasVaild_time {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public long left_exp {
                get {
                    return _left_exp;
                }
                set {
                    this.has_field.set_field(1, true);
                    _left_exp = value;
                }
            }
            public bool HasLeft_exp {
                get {
                    return this.has_field.has_field(1);
                }
            }
            /// <summary>
            /// Example: a buffer holding only tag 2 with value 500 leaves vaild_time at 0 with
            /// HasVaild_time false, while left_exp becomes 500 and HasLeft_exp becomes true.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch(tag) {
                    case 1 /*vaild_time */:
                        vaild_time = deserialize.read_integer();
                        break;
                    case 2 /*left_exp */:
                        left_exp = deserialize.read_integer();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }
            /// <summary>
            /// vaild_time goes out before left_exp since tag 1 precedes tag 2; either is left out
            /// when its bit is clear.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream) {
                serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    serialize.write_integer (vaild_time, 1);
                }
                if (this.has_field.has_field(1)) {
                    serialize.write_integer (left_exp, 2);
                }
                return serialize.close();
            }
            /// <summary>
            /// 3 here, one more than the highest tag 2.
            /// </summary>
            static int max_field_count = 3;
        }

        /// <summary>
        /// Empty top-level hang exp message.
        /// </summary>
        public game_s2c_update_hang_exp() : base(max_field_count) {
        }
        /// <summary>
        /// Decodes on construction, filling and flagging whichever of tags 1 and 2 the buffer
        /// holds.
        /// </summary>
        public game_s2c_update_hang_exp(byte[] buffer) : base(max_field_count, buffer) {
            decode();
        }
        private long _vaild_time;
        private long _left_exp;
        public long vaild_time {
            get {
                return _vaild_time;
            }
            set {
                this.has_field.set_field(0, true);
                _vaild_time = value;
            }
        }
        public bool HasVaild_time {
            get {
                return this.has_field.has_field(0);
            }
        }
        public long left_exp {
            get {
                return _left_exp;
            }
            set {
                this.has_field.set_field(1, true);
                _left_exp = value;
            }
        }
        public bool HasLeft_exp {
            get {
                return this.has_field.has_field(1);
            }
        }
        /// <summary>
        /// Same two-tag decode as request; repeated tags overwrite the earlier value through the
        /// setter.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while(-1 != (tag = deserialize.read_tag())) {
                switch(tag) {
                case 1 /*vaild_time */:
                    vaild_time = deserialize.read_integer();
                    break;
                case 2 /*left_exp */:
                    left_exp = deserialize.read_integer();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }
        /// <summary>
        /// Same selective write as request for tags 1 and 2.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream) {
            serialize.open(stream);
            if (this.has_field.has_field(0)) {
                serialize.write_integer (vaild_time, 1);
            }
            if (this.has_field.has_field(1)) {
                serialize.write_integer (left_exp, 2);
            }
            return serialize.close();
        }
        static int max_field_count = 3;
    }
    /// <summary>
    /// Wraps one GameSprotoType.head_info in slot 0 under wire tag 1.
    /// </summary>
    public class game_s2c_update_head : Sproto.SprotoTypeBase
    {
        public class request : Sproto.SprotoTypeBase {
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            private GameSprotoType.head_info _head;
            public GameSprotoType.head_info head {
                get {
                    return _head;
                }
                set {
                    // Setting head raises bit 0, which encode then writes under tag 1.
                    this.has_field.set_field(0, true);
                    _head = value;
                }
            }
            public bool HasHead {
                get {
                    return this.has_field.has_field(0);
                }
            }
            /// <summary>
            /// Only tag 1 is read, as a nested head_info through read_obj; any other tag is
            /// skipped.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch(tag) {
                    case 1 /*head */:
                        head = deserialize.read_obj<GameSprotoType.head_info>();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }
            public override int encode(Sproto.SprotoStream stream) {
                serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    // Slot 0 is checked, tag 1 is written, the same pairing decode uses.
                    serialize.write_obj (head, 1);
                }
                return serialize.close();
            }
            /// <summary>
            /// 2 here, covering tag 1.
            /// </summary>
            static int max_field_count = 2;
        }

        /// <summary>
        /// Empty top-level head message.
        /// </summary>
        public game_s2c_update_head() : base(max_field_count) {
        }
        /// <summary>
        /// Decodes on construction; head stays null and HasHead false if tag 1 is absent.
        /// </summary>
        public game_s2c_update_head(byte[] buffer) : base(max_field_count, buffer) {
            decode();
        }
        private GameSprotoType.head_info _head;
        public GameSprotoType.head_info head {
            get {
                return _head;
            }
            set {
                this.has_field.set_field(0, true);
                _head = value;
            }
        }
        public bool HasHead {
            get {
                return this.has_field.has_field(0);
            }
        }
        /// <summary>
        /// Same tag 1 decode as request.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while(-1 != (tag = deserialize.read_tag())) {
                switch(tag) {
                case 1 /*head */:
                    head = deserialize.read_obj<GameSprotoType.head_info>();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }
        /// <summary>
        /// Writes head under tag 1 when HasHead is true.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream) {
            serialize.open(stream);
            if (this.has_field.has_field(0)) {
                serialize.write_obj (head, 1);
            }
            return serialize.close();
        }
        static int max_field_count = 2;
    }
    /// <summary>
    /// Carries two independent lists, update_list of item_info in slot 0 under tag 0 and
    /// delete_list of delete_item in slot 1 under tag 1; both element types are named without the
    /// GameSprotoType prefix.
    /// </summary>
    public class game_s2c_update_item : Sproto.SprotoTypeBase
    {
        public class request : Sproto.SprotoTypeBase {
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            /// <summary>
            /// Both lists start null and each is set only when its own tag arrives.
            /// </summary>
            private List<item_info> _update_list;
            private List<delete_item> _delete_list;
            public List<item_info> update_list {
                get {
                    return _update_list;
                }
                set {
                    this.has_field.set_field(0, true);
                    _update_list = value;
                }
            }
            public bool HasUpdate_list {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public List<delete_item> delete_list {
                get {
                    return _delete_list;
                }
                set {
                    this.has_field.set_field(1, true);
                    // delete_list has its own presence bit, so a message can carry deletions with
                    // no updates.
                    _delete_list = value;
                }
            }
            public bool HasDelete_list {
                get {
                    return this.has_field.has_field(1);
                }
            }
            /// <summary>
            /// Each list decodes on its own: a buffer with only tag 1 fills delete_list and leaves
            /// update_list null with HasUpdate_list false, so callers check the Has flag before
            /// iterating.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch(tag) {
                    case 0 /*update_list */:
                        update_list = deserialize.read_obj_list<item_info>();
                        break;
                    case 1 /*delete_list */:
                        delete_list = deserialize.read_obj_list<delete_item>();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }
            /// <summary>
            /// update_list is written before delete_list in tag order 0 then 1; an empty list that
            /// was assigned is still flagged and still written.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream) {
                serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    serialize.write_obj (update_list, 0);
                }
                if (this.has_field.has_field(1)) {
                    serialize.write_obj (delete_list, 1);
                }
                return serialize.close();
            }
            /// <summary>
            /// 2 here, one more than the highest tag 1.
            /// </summary>
            static int max_field_count = 2;
        }

        /// <summary>
        /// Empty top-level item message.
        /// </summary>
        public game_s2c_update_item() : base(max_field_count) {
        }
        /// <summary>
        /// Decodes on construction, filling whichever of the two lists the buffer holds.
        /// </summary>
        public game_s2c_update_item(byte[] buffer) : base(max_field_count, buffer) {
            decode();
        }
        private List<item_info> _update_list;
        private List<delete_item> _delete_list;
        public List<item_info> update_list {
            get {
                return _update_list;
            }
            set {
                this.has_field.set_field(0, true);
                _update_list = value;
            }
        }
        public bool HasUpdate_list {
            get {
                return this.has_field.has_field(0);
            }
        }
        public List<delete_item> delete_list {
            get {
                return _delete_list;
            }
            set {
                this.has_field.set_field(1, true);
                _delete_list = value;
            }
        }
        public bool HasDelete_list {
            get {
                return this.has_field.has_field(1);
            }
        }
        /// <summary>
        /// Same two-list decode as request; unknown tags in between are skipped without ending the
        /// loop.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while(-1 != (tag = deserialize.read_tag())) {
                switch(tag) {
                case 0 /*update_list */:
                    update_list = deserialize.read_obj_list<item_info>();
                    break;
                case 1 /*delete_list */:
                    delete_list = deserialize.read_obj_list<delete_item>();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }
        /// <summary>
        /// Writes each list under its own tag only when its bit is set.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream) {
            serialize.open(stream);
            if (this.has_field.has_field(0)) {
                serialize.write_obj (update_list, 0);
            }
            if (this.has_field.has_field(1)) {
                serialize.write_obj (delete_list, 1);
            }
            return serialize.close();
        }
        static int max_field_count = 2;
    }
    /// <summary>
    /// Wraps one GameSprotoType.league_member in slot 0 under wire tag 1.
    /// </summary>
    public class game_s2c_update_league_member : Sproto.SprotoTypeBase
    {
        public class request : Sproto.SprotoTypeBase {
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            private GameSprotoType.league_member _member;
            public GameSprotoType.league_member member {
                get {
                    return _member;
                }
                set {
                    // Marking bit 0 here is what lets encode include the member under tag 1.
                    this.has_field.set_field(0, true);
                    _member = value;
                }
            }
            public bool HasMember {
                get {
                    return this.has_field.has_field(0);
                }
            }
            /// <summary>
            /// Tag 1 is read as a nested league_member through read_obj; any other tag goes to
            /// read_unknow_data.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch(tag) {
                    case 1 /*member */:
                        member = deserialize.read_obj<GameSprotoType.league_member>();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }
            public override int encode(Sproto.SprotoStream stream) {
                serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    // Written under tag 1 only after the member has been assigned, by a caller or
                    // by decode.
                    serialize.write_obj (member, 1);
                }
                return serialize.close();
            }
            /// <summary>
            /// 2 here, covering tag 1.
            /// </summary>
            static int max_field_count = 2;
        }

        /// <summary>
        /// Empty top-level league member message.
        /// </summary>
        public game_s2c_update_league_member() : base(max_field_count) {
        }
        /// <summary>
        /// Decodes on construction; member stays null and HasMember false if the buffer lacks tag
        /// 1.
        /// </summary>
        public game_s2c_update_league_member(byte[] buffer) : base(max_field_count, buffer) {
            decode();
        }
        private GameSprotoType.league_member _member;
        public GameSprotoType.league_member member {
            get {
                return _member;
            }
            set {
                this.has_field.set_field(0, true);
                _member = value;
            }
        }
        public bool HasMember {
            get {
                return this.has_field.has_field(0);
            }
        }
        /// <summary>
        /// Same single-tag decode as request for the league member.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while(-1 != (tag = deserialize.read_tag())) {
                switch(tag) {
                case 1 /*member */:
                    member = deserialize.read_obj<GameSprotoType.league_member>();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }
        /// <summary>
        /// Opens, writes member under tag 1 when HasMember is true, and returns what close reports.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream) {
            serialize.open(stream);
            if (this.has_field.has_field(0)) {
                serialize.write_obj (member, 1);
            }
            return serialize.close();
        }
        /// <summary>
        /// Matches the nested request's count of 2.
        /// </summary>
        static int max_field_count = 2;
    }
}
