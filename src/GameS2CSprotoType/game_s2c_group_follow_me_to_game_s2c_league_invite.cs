/*
 * Encodes and decodes a set of Sproto messages, each a SprotoTypeBase subclass paired with a
 * nested request class that has the same fields, slots and tags. A property setter both stores the
 * value and marks that field's slot in has_field, and the matching Has property reads the bit
 * back, so presence is tracked apart from the value. The buffer constructor hands the bytes to the
 * base class, then runs decode, which reads tags until read_tag yields -1 and routes each known
 * tag to a setter. encode opens the stream, writes only the marked slots under their wire tags,
 * and returns what close returns. In some types slot and tag are equal; in others the tag is one
 * higher.
 */
using System.Collections.Generic;
using Sproto;
namespace GameS2CSprotoType
{
    /// <summary>
    /// Carries one boolean under slot 0 and wire tag 0. In this type slot and tag are the same
    /// number, so the has_field index and the tag written by encode match.
    /// </summary>
    public class game_s2c_group_follow_me : global::Sproto.SprotoTypeBase {
        /// <summary>
        /// Holds false until it is set or decoded. A false here can mean either an explicit false
        /// or a field that never arrived; HasIs_follow tells them apart.
        /// </summary>
        private bool _is_follow;
        /// <summary>
        /// Passes only the slot count to the base. No has_field bit is set yet, so encode on a
        /// fresh instance writes an empty field set until a property is assigned.
        /// </summary>
        public game_s2c_group_follow_me() : base(max_field_count) 
	{
        }

        /// <summary>
        /// The base constructor runs with the buffer before this body, so deserialize is already
        /// prepared when decode starts. The object is fully populated once construction returns.
        /// </summary>
        public game_s2c_group_follow_me(byte[] buffer) : base(max_field_count, buffer) 
	{
            this.decode();
        }
        public bool is_follow {
            get {
                return this._is_follow;
            }
            // The bit is set for any assigned value, including false. An explicit false is
            // therefore still written by encode and still reports HasIs_follow as true.
            set {
                this.has_field.set_field(0, true);
                this._is_follow = value;
            }
        }
        /// <summary>
        /// Example: after decoding a message that lacks tag 0, is_follow returns false and this
        /// returns false. After decoding tag 0 with false, is_follow is still false but this
        /// returns true.
        /// </summary>
        public bool HasIs_follow {
            get {
                return this.has_field.has_field(0);
            }
        }
        /// <summary>
        /// Tags are handled one at a time as they arrive, in whatever order the buffer holds them.
        /// If tag 0 appears twice, each read goes through the setter and the last value wins.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            // read_tag returns -1 to end the loop. Each pass consumes exactly one field, either
            // through a case or through the default branch.
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 0:
                    this.is_follow = this.deserialize.read_boolean();
                    break;
                // Any tag other than 0 is passed to read_unknow_data, and the loop then asks
                // read_tag for the next one. No property or has_field bit changes for such a tag.
                default:
                    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Uses the has_field bit rather than the value to decide what to write. A false that was
        /// explicitly assigned is sent, while a field that was never set is left off the wire.
        /// </summary>
        public override int encode(global::Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_boolean(this.is_follow, 0);
            }
            return this.serialize.close();
        }

        /// <summary>
        /// Static and set at type initialization, so the constructors above see 1 when they pass it
        /// to the base. It sizes the slot range that has_field and the base work with.
        /// </summary>
        private static int max_field_count = 1;
        /// <summary>
        /// Repeats the outer type's layout: slot 0, tag 0, read and written as a boolean. It
        /// declares its own fields and slot count, so a change to one class is not seen by the
        /// other.
        /// </summary>
        public class request : global::Sproto.SprotoTypeBase {
            private bool _is_follow;
            public request() : base(max_field_count) 
	{
            }

            public request(byte[] buffer) : base(max_field_count, buffer) 
	{
                this.decode();
            }
            public bool is_follow {
                get {
                    return this._is_follow;
                }
                set {
                    this.has_field.set_field(0, true);
                    this._is_follow = value;
                }
            }
            public bool HasIs_follow {
                get {
                    return this.has_field.has_field(0);
                }
            }
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0:
                        this.is_follow = this.deserialize.read_boolean();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            public override int encode(global::Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_boolean(this.is_follow, 0);
                }
                return this.serialize.close();
            }

            /// <summary>
            /// This declaration hides the outer max_field_count inside request. The request
            /// constructors therefore pass this value, not the enclosing one.
            /// </summary>
            private static int max_field_count = 1;
        }
    }

    /// <summary>
    /// Three fields where slot and tag are equal: group_uid is 0, leader_name is 1 and cfg_id is 2.
    /// decode and encode must keep this mapping aligned, or a value would land in the wrong
    /// property.
    /// </summary>
    public class game_s2c_group_invite : global::Sproto.SprotoTypeBase {
        private string _group_uid;
        private string _leader_name;
        /// <summary>
        /// Stored as long; decode fills it from read_integer, and encode sends it back through
        /// write_integer under tag 2.
        /// </summary>
        private long _cfg_id;
        public game_s2c_group_invite() : base(max_field_count) 
	{
        }

        public game_s2c_group_invite(byte[] buffer) : base(max_field_count, buffer) 
	{
            this.decode();
        }
        public string group_uid {
            get {
                return this._group_uid;
            }
            // Setting group_uid marks slot 0 only. leader_name and cfg_id keep their own presence
            // bits, so a partially filled invite encodes just the fields that were assigned.
            set {
                this.has_field.set_field(0, true);
                this._group_uid = value;
            }
        }
        public bool HasGroup_uid {
            get {
                return this.has_field.has_field(0);
            }
        }
        public string leader_name {
            get {
                return this._leader_name;
            }
            set {
                this.has_field.set_field(1, true);
                this._leader_name = value;
            }
        }
        public bool HasLeader_name {
            get {
                return this.has_field.has_field(1);
            }
        }
        public long cfg_id {
            get {
                return this._cfg_id;
            }
            set {
                this.has_field.set_field(2, true);
                this._cfg_id = value;
            }
        }
        public bool HasCfg_id {
            get {
                return this.has_field.has_field(2);
            }
        }
        /// <summary>
        /// Each case assigns through the property setter, which is what marks the presence bit.
        /// Writing the private field directly instead would leave Has false and keep the value out
        /// of a later encode.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 0:
                    this.group_uid = this.deserialize.read_string();
                    break;
                case 1:
                    this.leader_name = this.deserialize.read_string();
                    break;
                case 2:
                    // Tag 2 is read as an integer into the long property. Tags 0 and 1 are read as
                    // strings, so the reader chosen in each case must match the type the sender
                    // wrote.
                    this.cfg_id = this.deserialize.read_integer();
                    break;
                default:
                    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Writes the slots in ascending tag order: 0, 1, then 2. Example: with only leader_name
        /// and cfg_id set, the output holds tags 1 and 2 and omits tag 0.
        /// </summary>
        public override int encode(global::Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_string(this.group_uid, 0);
            }
            if (this.has_field.has_field(1)) {
                this.serialize.write_string(this.leader_name, 1);
            }
            if (this.has_field.has_field(2)) {
                this.serialize.write_integer(this.cfg_id, 2);
            }
            return this.serialize.close();
        }

        /// <summary>
        /// Three slots for tags 0 to 2, one per property.
        /// </summary>
        private static int max_field_count = 3;
        /// <summary>
        /// Nested twin with the same three slots and tags as the outer invite type, and with its
        /// own slot count.
        /// </summary>
        public class request : global::Sproto.SprotoTypeBase {
            private string _group_uid;
            private string _leader_name;
            private long _cfg_id;
            public request() : base(max_field_count) 
	{
            }

            public request(byte[] buffer) : base(max_field_count, buffer) 
	{
                this.decode();
            }
            public string group_uid {
                get {
                    return this._group_uid;
                }
                set {
                    this.has_field.set_field(0, true);
                    this._group_uid = value;
                }
            }
            public bool HasGroup_uid {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public string leader_name {
                get {
                    return this._leader_name;
                }
                set {
                    this.has_field.set_field(1, true);
                    this._leader_name = value;
                }
            }
            public bool HasLeader_name {
                get {
                    return this.has_field.has_field(1);
                }
            }
            public long cfg_id {
                get {
                    return this._cfg_id;
                }
                set {
                    this.has_field.set_field(2, true);
                    this._cfg_id = value;
                }
            }
            public bool HasCfg_id {
                get {
                    return this.has_field.has_field(2);
                }
            }
            /// <summary>
            /// Same tag-to-property routing as the outer decode: 0 to group_uid, 1 to leader_name,
            /// 2 to cfg_id. Other tags are passed to read_unknow_data.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0:
                        this.group_uid = this.deserialize.read_string();
                        break;
                    case 1:
                        this.leader_name = this.deserialize.read_string();
                        break;
                    case 2:
                        this.cfg_id = this.deserialize.read_integer();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Writes only the marked slots, using the same tags as the outer encode, so an
            /// instance of either class can be decoded by the other's decode.
            /// </summary>
            public override int encode(global::Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_string(this.group_uid, 0);
                }
                if (this.has_field.has_field(1)) {
                    this.serialize.write_string(this.leader_name, 1);
                }
                if (this.has_field.has_field(2)) {
                    this.serialize.write_integer(this.cfg_id, 2);
                }
                return this.serialize.close();
            }

            private static int max_field_count = 3;
        }
    }

    /// <summary>
    /// Two strings with slot equal to tag: leader_uid at 0 and group_uid at 1. Tags are numbered
    /// per message, so group_uid uses tag 1 here but tag 0 in the invite type.
    /// </summary>
    public class game_s2c_group_leader_change : global::Sproto.SprotoTypeBase {
        private string _leader_uid;
        private string _group_uid;
        public game_s2c_group_leader_change() : base(max_field_count) 
	{
        }

        public game_s2c_group_leader_change(byte[] buffer) : base(max_field_count, buffer) 
	{
            this.decode();
        }
        public string leader_uid {
            get {
                return this._leader_uid;
            }
            set {
                this.has_field.set_field(0, true);
                this._leader_uid = value;
            }
        }
        public bool HasLeader_uid {
            get {
                return this.has_field.has_field(0);
            }
        }
        public string group_uid {
            get {
                return this._group_uid;
            }
            set {
                this.has_field.set_field(1, true);
                this._group_uid = value;
            }
        }
        public bool HasGroup_uid {
            get {
                return this.has_field.has_field(1);
            }
        }
        /// <summary>
        /// Tag 0 fills leader_uid and tag 1 fills group_uid through their setters. A buffer holding
        /// only tag 1 leaves HasLeader_uid false and leader_uid null.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 0:
                    this.leader_uid = this.deserialize.read_string();
                    break;
                case 1:
                    this.group_uid = this.deserialize.read_string();
                    break;
                default:
                    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Each string is written only when its bit is set. A null reference that was explicitly
        /// assigned still has its bit set and is passed to write_string.
        /// </summary>
        public override int encode(global::Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_string(this.leader_uid, 0);
            }
            if (this.has_field.has_field(1)) {
                this.serialize.write_string(this.group_uid, 1);
            }
            return this.serialize.close();
        }

        /// <summary>
        /// Two slots, one for each tag 0 and 1.
        /// </summary>
        private static int max_field_count = 2;
        /// <summary>
        /// Same two-string layout as the outer leader-change type, kept in its own fields.
        /// </summary>
        public class request : global::Sproto.SprotoTypeBase {
            private string _leader_uid;
            private string _group_uid;
            public request() : base(max_field_count) 
	{
            }

            public request(byte[] buffer) : base(max_field_count, buffer) 
	{
                this.decode();
            }
            public string leader_uid {
                get {
                    return this._leader_uid;
                }
                set {
                    this.has_field.set_field(0, true);
                    this._leader_uid = value;
                }
            }
            public bool HasLeader_uid {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public string group_uid {
                get {
                    return this._group_uid;
                }
                set {
                    this.has_field.set_field(1, true);
                    this._group_uid = value;
                }
            }
            public bool HasGroup_uid {
                get {
                    return this.has_field.has_field(1);
                }
            }
            /// <summary>
            /// Mirrors the outer decode tag for tag.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0:
                        this.leader_uid = this.deserialize.read_string();
                        break;
                    case 1:
                        this.group_uid = this.deserialize.read_string();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Mirrors the outer encode, writing tags 0 and 1 in that order.
            /// </summary>
            public override int encode(global::Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_string(this.leader_uid, 0);
                }
                if (this.has_field.has_field(1)) {
                    this.serialize.write_string(this.group_uid, 1);
                }
                return this.serialize.close();
            }

            private static int max_field_count = 2;
        }
    }

    /// <summary>
    /// Here slot and tag differ by one: end_time is slot 0 on tag 1, agree_list is slot 1 on tag 2,
    /// and map_id is slot 2 on tag 3. has_field is indexed by slot, while the serializer and the
    /// decode switch use tags.
    /// </summary>
    public class game_s2c_group_map_agree_info : global::Sproto.SprotoTypeBase {
        private long _end_time;
        /// <summary>
        /// The setter stores the caller's list reference as given. Changes the caller later makes
        /// to that list show up in the next encode.
        /// </summary>
        private List<agree_info> _agree_list;
        private long _map_id;
        public game_s2c_group_map_agree_info() : base(max_field_count) 
	{
        }

        public game_s2c_group_map_agree_info(byte[] buffer) : base(max_field_count, buffer) 
	{
            this.decode();
        }
        public long end_time {
            get {
                return this._end_time;
            }
            set {
                this.has_field.set_field(0, true);
                this._end_time = value;
            }
        }
        public bool HasEnd_time {
            get {
                return this.has_field.has_field(0);
            }
        }
        public List<agree_info> agree_list {
            get {
                return this._agree_list;
            }
            set {
                this.has_field.set_field(1, true);
                this._agree_list = value;
            }
        }
        public bool HasAgree_list {
            get {
                return this.has_field.has_field(1);
            }
        }
        public long map_id {
            get {
                return this._map_id;
            }
            set {
                this.has_field.set_field(2, true);
                this._map_id = value;
            }
        }
        public bool HasMap_id {
            get {
                return this.has_field.has_field(2);
            }
        }
        /// <summary>
        /// Maps each tag to the slot one below it. Example: tag 2 goes to agree_list, whose setter
        /// marks slot 1, so HasAgree_list turns true. A tag 0 in the buffer falls to the default
        /// branch.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 1:
                    this.end_time = this.deserialize.read_integer();
                    break;
                case 2:
                    // read_obj_list is called with agree_info as its element type, and the
                    // returned list becomes agree_list.
                    this.agree_list = this.deserialize.read_obj_list<agree_info>();
                    break;
                case 3:
                    this.map_id = this.deserialize.read_integer();
                    break;
                default:
                    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Reads presence by slot and writes by tag. Example: slot 0 set means tag 1 is written
        /// with end_time; slot 2 set means tag 3 is written with map_id.
        /// </summary>
        public override int encode(global::Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_integer(this.end_time, 1);
            }
            if (this.has_field.has_field(1)) {
                // The whole list goes through write_obj under tag 2; its elements are encoded
                // inside that call.
                this.serialize.write_obj(this.agree_list, 2);
            }
            if (this.has_field.has_field(2)) {
                this.serialize.write_integer(this.map_id, 3);
            }
            return this.serialize.close();
        }

        /// <summary>
        /// Four slots so that tags 1 to 3 fall inside the range. Slot 3 is never marked, because
        /// the setters use slots 0 to 2.
        /// </summary>
        private static int max_field_count = 4;
        /// <summary>
        /// Nested twin with the same tag offset as the outer type: slots 0 to 2 map to tags 1 to 3.
        /// </summary>
        public class request : global::Sproto.SprotoTypeBase {
            private long _end_time;
            private List<agree_info> _agree_list;
            private long _map_id;
            public request() : base(max_field_count) 
	{
            }

            public request(byte[] buffer) : base(max_field_count, buffer) 
	{
                this.decode();
            }
            public long end_time {
                get {
                    return this._end_time;
                }
                set {
                    this.has_field.set_field(0, true);
                    this._end_time = value;
                }
            }
            public bool HasEnd_time {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public List<agree_info> agree_list {
                get {
                    return this._agree_list;
                }
                set {
                    this.has_field.set_field(1, true);
                    this._agree_list = value;
                }
            }
            public bool HasAgree_list {
                get {
                    return this.has_field.has_field(1);
                }
            }
            public long map_id {
                get {
                    return this._map_id;
                }
                set {
                    this.has_field.set_field(2, true);
                    this._map_id = value;
                }
            }
            public bool HasMap_id {
                get {
                    return this.has_field.has_field(2);
                }
            }
            /// <summary>
            /// Same routing as the outer decode: tag 1 to end_time, tag 2 to agree_list, tag 3 to
            /// map_id.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 1:
                        this.end_time = this.deserialize.read_integer();
                        break;
                    case 2:
                        this.agree_list = this.deserialize.read_obj_list<agree_info>();
                        break;
                    case 3:
                        this.map_id = this.deserialize.read_integer();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Same slot-to-tag writes as the outer encode. Any change to the offset has to be made
            /// in both decode and encode of each class.
            /// </summary>
            public override int encode(global::Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_integer(this.end_time, 1);
                }
                if (this.has_field.has_field(1)) {
                    this.serialize.write_obj(this.agree_list, 2);
                }
                if (this.has_field.has_field(2)) {
                    this.serialize.write_integer(this.map_id, 3);
                }
                return this.serialize.close();
            }

            /// <summary>
            /// Four slots, covering tags 1 to 3.
            /// </summary>
            private static int max_field_count = 4;
        }
    }

    /// <summary>
    /// One string, player_name, stored in slot 0 and carried on wire tag 1.
    /// </summary>
    public class game_s2c_group_map_refuse : global::Sproto.SprotoTypeBase {
        private string _player_name;
        public game_s2c_group_map_refuse() : base(max_field_count) 
	{
        }

        public game_s2c_group_map_refuse(byte[] buffer) : base(max_field_count, buffer) 
	{
            this.decode();
        }
        public string player_name {
            get {
                return this._player_name;
            }
            set {
                this.has_field.set_field(0, true);
                this._player_name = value;
            }
        }
        public bool HasPlayer_name {
            get {
                return this.has_field.has_field(0);
            }
        }
        /// <summary>
        /// Only tag 1 is recognized. A tag 0 in the buffer goes to read_unknow_data and does not
        /// set player_name.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 1:
                    this.player_name = this.deserialize.read_string();
                    break;
                default:
                    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Checks slot 0 but writes under tag 1, matching the case in decode.
        /// </summary>
        public override int encode(global::Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_string(this.player_name, 1);
            }
            return this.serialize.close();
        }

        /// <summary>
        /// Two slots although only slot 0 is used; the count covers tag 1.
        /// </summary>
        private static int max_field_count = 2;
        /// <summary>
        /// Nested twin with the same slot 0 and tag 1 pairing.
        /// </summary>
        public class request : global::Sproto.SprotoTypeBase {
            private string _player_name;
            public request() : base(max_field_count) 
	{
            }

            public request(byte[] buffer) : base(max_field_count, buffer) 
	{
                this.decode();
            }
            public string player_name {
                get {
                    return this._player_name;
                }
                set {
                    this.has_field.set_field(0, true);
                    this._player_name = value;
                }
            }
            public bool HasPlayer_name {
                get {
                    return this.has_field.has_field(0);
                }
            }
            /// <summary>
            /// Recognizes tag 1 only, as the outer type does.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 1:
                        this.player_name = this.deserialize.read_string();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Writes slot 0 under tag 1.
            /// </summary>
            public override int encode(global::Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_string(this.player_name, 1);
                }
                return this.serialize.close();
            }

            private static int max_field_count = 2;
        }
    }

    /// <summary>
    /// Carries a single object of type GameSprotoType.group_member, in slot 0 on tag 0. That type
    /// comes from another namespace.
    /// </summary>
    public class game_s2c_group_new_apply : global::Sproto.SprotoTypeBase {
        /// <summary>
        /// Holds a reference to the decoded or assigned object, null until one is set.
        /// </summary>
        private GameSprotoType.group_member _apply_player;
        public game_s2c_group_new_apply() : base(max_field_count) 
	{
        }

        public game_s2c_group_new_apply(byte[] buffer) : base(max_field_count, buffer) 
	{
            this.decode();
        }
        public GameSprotoType.group_member apply_player {
            get {
                return this._apply_player;
            }
            set {
                this.has_field.set_field(0, true);
                this._apply_player = value;
            }
        }
        public bool HasApply_player {
            get {
                return this.has_field.has_field(0);
            }
        }
        /// <summary>
        /// read_obj is called with GameSprotoType.group_member as the target type, and the result
        /// is assigned through the setter so slot 0 is marked.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 0:
                    this.apply_player = this.deserialize.read_obj<GameSprotoType.group_member>();
                    break;
                default:
                    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// The object is written with write_obj under tag 0 only when slot 0 is marked.
        /// </summary>
        public override int encode(global::Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_obj(this.apply_player, 0);
            }
            return this.serialize.close();
        }

        /// <summary>
        /// One slot, for tag 0.
        /// </summary>
        private static int max_field_count = 1;
        /// <summary>
        /// Nested twin that also carries one GameSprotoType.group_member on tag 0.
        /// </summary>
        public class request : global::Sproto.SprotoTypeBase {
            private GameSprotoType.group_member _apply_player;
            public request() : base(max_field_count) 
	{
            }

            public request(byte[] buffer) : base(max_field_count, buffer) 
	{
                this.decode();
            }
            public GameSprotoType.group_member apply_player {
                get {
                    return this._apply_player;
                }
                set {
                    this.has_field.set_field(0, true);
                    this._apply_player = value;
                }
            }
            public bool HasApply_player {
                get {
                    return this.has_field.has_field(0);
                }
            }
            /// <summary>
            /// Same single-object read as the outer decode.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0:
                        this.apply_player = this.deserialize.read_obj<GameSprotoType.group_member>();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Same single-object write as the outer encode.
            /// </summary>
            public override int encode(global::Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_obj(this.apply_player, 0);
                }
                return this.serialize.close();
            }

            private static int max_field_count = 1;
        }
    }

    /// <summary>
    /// Three fields with slot equal to tag: role_uid is 0 and read as a string, id is 1 and read as
    /// an integer, and hurt_list is 2 and read as a list of hurt_info.
    /// </summary>
    public class game_s2c_hurt_list : global::Sproto.SprotoTypeBase {
        private string _role_uid;
        private long _id;
        /// <summary>
        /// Stores the list reference handed to the setter or produced by read_obj_list. It stays
        /// null, with HasHurt_list false, when tag 2 is absent.
        /// </summary>
        private List<hurt_info> _hurt_list;
        public game_s2c_hurt_list() : base(max_field_count) 
	{
        }

        public game_s2c_hurt_list(byte[] buffer) : base(max_field_count, buffer) 
	{
            this.decode();
        }
        public string role_uid {
            get {
                return this._role_uid;
            }
            set {
                this.has_field.set_field(0, true);
                this._role_uid = value;
            }
        }
        public bool HasRole_uid {
            get {
                return this.has_field.has_field(0);
            }
        }
        public long id {
            get {
                return this._id;
            }
            set {
                this.has_field.set_field(1, true);
                this._id = value;
            }
        }
        public bool HasId {
            get {
                return this.has_field.has_field(1);
            }
        }
        public List<hurt_info> hurt_list {
            get {
                return this._hurt_list;
            }
            set {
                this.has_field.set_field(2, true);
                this._hurt_list = value;
            }
        }
        public bool HasHurt_list {
            get {
                return this.has_field.has_field(2);
            }
        }
        /// <summary>
        /// Routes tags 0, 1 and 2 to their setters. Example: a buffer with tags 1 and 2 sets id and
        /// hurt_list and leaves role_uid null.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 0:
                    this.role_uid = this.deserialize.read_string();
                    break;
                case 1:
                    this.id = this.deserialize.read_integer();
                    break;
                case 2:
                    this.hurt_list = this.deserialize.read_obj_list<hurt_info>();
                    break;
                default:
                    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Writes the marked slots in the order 0, 1, 2. The list goes out through write_obj as one
        /// field.
        /// </summary>
        public override int encode(global::Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_string(this.role_uid, 0);
            }
            if (this.has_field.has_field(1)) {
                this.serialize.write_integer(this.id, 1);
            }
            if (this.has_field.has_field(2)) {
                this.serialize.write_obj(this.hurt_list, 2);
            }
            return this.serialize.close();
        }

        /// <summary>
        /// Three slots, for tags 0 to 2.
        /// </summary>
        private static int max_field_count = 3;
        /// <summary>
        /// Nested twin with the same three-field layout.
        /// </summary>
        public class request : global::Sproto.SprotoTypeBase {
            private string _role_uid;
            private long _id;
            private List<hurt_info> _hurt_list;
            public request() : base(max_field_count) 
	{
            }

            public request(byte[] buffer) : base(max_field_count, buffer) 
	{
                this.decode();
            }
            public string role_uid {
                get {
                    return this._role_uid;
                }
                set {
                    this.has_field.set_field(0, true);
                    this._role_uid = value;
                }
            }
            public bool HasRole_uid {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public long id {
                get {
                    return this._id;
                }
                set {
                    this.has_field.set_field(1, true);
                    this._id = value;
                }
            }
            public bool HasId {
                get {
                    return this.has_field.has_field(1);
                }
            }
            public List<hurt_info> hurt_list {
                get {
                    return this._hurt_list;
                }
                set {
                    this.has_field.set_field(2, true);
                    this._hurt_list = value;
                }
            }
            public bool HasHurt_list {
                get {
                    return this.has_field.has_field(2);
                }
            }
            /// <summary>
            /// Same three-way routing as the outer decode.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0:
                        this.role_uid = this.deserialize.read_string();
                        break;
                    case 1:
                        this.id = this.deserialize.read_integer();
                        break;
                    case 2:
                        this.hurt_list = this.deserialize.read_obj_list<hurt_info>();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Same ordered writes as the outer encode.
            /// </summary>
            public override int encode(global::Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_string(this.role_uid, 0);
                }
                if (this.has_field.has_field(1)) {
                    this.serialize.write_integer(this.id, 1);
                }
                if (this.has_field.has_field(2)) {
                    this.serialize.write_obj(this.hurt_list, 2);
                }
                return this.serialize.close();
            }

            private static int max_field_count = 3;
        }
    }

    /// <summary>
    /// Has no fields at all. The message is defined only by its type, and any tag found in a buffer
    /// is passed to read_unknow_data.
    /// </summary>
    public class game_s2c_kick_role : global::Sproto.SprotoTypeBase {
        public game_s2c_kick_role() : base(max_field_count) 
	{
        }

        public game_s2c_kick_role(byte[] buffer) : base(max_field_count, buffer) 
	{
            this.decode();
        }
        /// <summary>
        /// With no cases, every tag read goes to the default branch until read_tag yields -1.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                default:
                    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Opens and closes the stream without writing a field, so the output carries no field
        /// data.
        /// </summary>
        public override int encode(global::Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            return this.serialize.close();
        }

        /// <summary>
        /// Zero slots, matching the absence of properties; no set_field call exists here to need
        /// one.
        /// </summary>
        private static int max_field_count = 0;
        /// <summary>
        /// Nested twin, also fieldless.
        /// </summary>
        public class request : global::Sproto.SprotoTypeBase {
            public request() : base(max_field_count) 
	{
            }

            public request(byte[] buffer) : base(max_field_count, buffer) 
	{
                this.decode();
            }
            /// <summary>
            /// Like the outer decode, it passes every tag to read_unknow_data.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Writes nothing between open and close.
            /// </summary>
            public override int encode(global::Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                return this.serialize.close();
            }

            private static int max_field_count = 0;
        }
    }

    /// <summary>
    /// One string, league_name, in slot 0 on wire tag 1. The same offset by one appears in the
    /// map-refuse type.
    /// </summary>
    public class game_s2c_league_in : global::Sproto.SprotoTypeBase {
        private string _league_name;
        public game_s2c_league_in() : base(max_field_count) 
	{
        }

        public game_s2c_league_in(byte[] buffer) : base(max_field_count, buffer) 
	{
            this.decode();
        }
        public string league_name {
            get {
                return this._league_name;
            }
            set {
                this.has_field.set_field(0, true);
                this._league_name = value;
            }
        }
        public bool HasLeague_name {
            get {
                return this.has_field.has_field(0);
            }
        }
        /// <summary>
        /// Only tag 1 sets league_name. A message that carries a tag 0 still ends with
        /// HasLeague_name false.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 1:
                    this.league_name = this.deserialize.read_string();
                    break;
                default:
                    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Checks slot 0 and writes under tag 1.
        /// </summary>
        public override int encode(global::Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_string(this.league_name, 1);
            }
            return this.serialize.close();
        }

        /// <summary>
        /// Two slots, so that tag 1 falls inside the range.
        /// </summary>
        private static int max_field_count = 2;
        /// <summary>
        /// Nested twin with the same slot 0 and tag 1 pairing.
        /// </summary>
        public class request : global::Sproto.SprotoTypeBase {
            private string _league_name;
            public request() : base(max_field_count) 
	{
            }

            public request(byte[] buffer) : base(max_field_count, buffer) 
	{
                this.decode();
            }
            public string league_name {
                get {
                    return this._league_name;
                }
                set {
                    this.has_field.set_field(0, true);
                    this._league_name = value;
                }
            }
            public bool HasLeague_name {
                get {
                    return this.has_field.has_field(0);
                }
            }
            /// <summary>
            /// Recognizes tag 1 only.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 1:
                        this.league_name = this.deserialize.read_string();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Writes slot 0 under tag 1.
            /// </summary>
            public override int encode(global::Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_string(this.league_name, 1);
                }
                return this.serialize.close();
            }

            private static int max_field_count = 2;
        }
    }

    /// <summary>
    /// Carries one GameSprotoType.league_info object in slot 0 on wire tag 1.
    /// </summary>
    public class game_s2c_league_info : global::Sproto.SprotoTypeBase {
        private GameSprotoType.league_info _league;
        public game_s2c_league_info() : base(max_field_count) 
	{
        }

        public game_s2c_league_info(byte[] buffer) : base(max_field_count, buffer) 
	{
            this.decode();
        }
        public GameSprotoType.league_info league {
            get {
                return this._league;
            }
            set {
                this.has_field.set_field(0, true);
                this._league = value;
            }
        }
        public bool HasLeague {
            get {
                return this.has_field.has_field(0);
            }
        }
        /// <summary>
        /// Tag 1 is read with read_obj as a GameSprotoType.league_info and stored through the
        /// setter, which marks slot 0.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 1:
                    this.league = this.deserialize.read_obj<GameSprotoType.league_info>();
                    break;
                default:
                    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Writes the object under tag 1 when slot 0 is marked.
        /// </summary>
        public override int encode(global::Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_obj(this.league, 1);
            }
            return this.serialize.close();
        }

        /// <summary>
        /// Two slots, covering tag 1.
        /// </summary>
        private static int max_field_count = 2;
        /// <summary>
        /// Nested twin with the same object field and the same tag offset.
        /// </summary>
        public class request : global::Sproto.SprotoTypeBase {
            private GameSprotoType.league_info _league;
            public request() : base(max_field_count) 
	{
            }

            public request(byte[] buffer) : base(max_field_count, buffer) 
	{
                this.decode();
            }
            public GameSprotoType.league_info league {
                get {
                    return this._league;
                }
                set {
                    this.has_field.set_field(0, true);
                    this._league = value;
                }
            }
            public bool HasLeague {
                get {
                    return this.has_field.has_field(0);
                }
            }
            /// <summary>
            /// Same tag 1 routing as the outer decode.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 1:
                        this.league = this.deserialize.read_obj<GameSprotoType.league_info>();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Same slot 0 to tag 1 write as the outer encode.
            /// </summary>
            public override int encode(global::Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_obj(this.league, 1);
                }
                return this.serialize.close();
            }

            private static int max_field_count = 2;
        }
    }

    /// <summary>
    /// Four strings in slots 0 to 3 on wire tags 1 to 4: league_uid, league_name, invite_uid,
    /// invite_name. Each field's tag is its slot plus one.
    /// </summary>
    public class game_s2c_league_invite : global::Sproto.SprotoTypeBase {
        private string _league_uid;
        private string _league_name;
        private string _invite_uid;
        private string _invite_name;
        public game_s2c_league_invite() : base(max_field_count) 
	{
        }

        public game_s2c_league_invite(byte[] buffer) : base(max_field_count, buffer) 
	{
            this.decode();
        }
        public string league_uid {
            get {
                return this._league_uid;
            }
            set {
                this.has_field.set_field(0, true);
                this._league_uid = value;
            }
        }
        public bool HasLeague_uid {
            get {
                return this.has_field.has_field(0);
            }
        }
        public string league_name {
            get {
                return this._league_name;
            }
            set {
                this.has_field.set_field(1, true);
                this._league_name = value;
            }
        }
        public bool HasLeague_name {
            get {
                return this.has_field.has_field(1);
            }
        }
        public string invite_uid {
            get {
                return this._invite_uid;
            }
            set {
                this.has_field.set_field(2, true);
                this._invite_uid = value;
            }
        }
        public bool HasInvite_uid {
            get {
                return this.has_field.has_field(2);
            }
        }
        public string invite_name {
            get {
                return this._invite_name;
            }
            set {
                this.has_field.set_field(3, true);
                this._invite_name = value;
            }
        }
        public bool HasInvite_name {
            get {
                return this.has_field.has_field(3);
            }
        }
        /// <summary>
        /// Maps tags 1 to 4 to slots 0 to 3 through the setters. Example: tag 3 sets invite_uid and
        /// marks slot 2, so HasInvite_uid turns true.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 1:
                    this.league_uid = this.deserialize.read_string();
                    break;
                case 2:
                    this.league_name = this.deserialize.read_string();
                    break;
                case 3:
                    this.invite_uid = this.deserialize.read_string();
                    break;
                case 4:
                    this.invite_name = this.deserialize.read_string();
                    break;
                default:
                    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Reads each slot and writes it under slot plus one. Example: with only invite_name set,
        /// slot 3 is marked and the output has tag 4 alone.
        /// </summary>
        public override int encode(global::Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_string(this.league_uid, 1);
            }
            if (this.has_field.has_field(1)) {
                this.serialize.write_string(this.league_name, 2);
            }
            if (this.has_field.has_field(2)) {
                this.serialize.write_string(this.invite_uid, 3);
            }
            if (this.has_field.has_field(3)) {
                this.serialize.write_string(this.invite_name, 4);
            }
            return this.serialize.close();
        }

        /// <summary>
        /// Five slots, so tag 4 fits; slot 4 itself is never marked by a setter.
        /// </summary>
        private static int max_field_count = 5;
        /// <summary>
        /// Nested twin with the same four strings and the same offset by one.
        /// </summary>
        public class request : global::Sproto.SprotoTypeBase {
            private string _league_uid;
            private string _league_name;
            private string _invite_uid;
            private string _invite_name;
            public request() : base(max_field_count) 
	{
            }

            public request(byte[] buffer) : base(max_field_count, buffer) 
	{
                this.decode();
            }
            public string league_uid {
                get {
                    return this._league_uid;
                }
                set {
                    this.has_field.set_field(0, true);
                    this._league_uid = value;
                }
            }
            public bool HasLeague_uid {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public string league_name {
                get {
                    return this._league_name;
                }
                set {
                    this.has_field.set_field(1, true);
                    this._league_name = value;
                }
            }
            public bool HasLeague_name {
                get {
                    return this.has_field.has_field(1);
                }
            }
            public string invite_uid {
                get {
                    return this._invite_uid;
                }
                set {
                    this.has_field.set_field(2, true);
                    this._invite_uid = value;
                }
            }
            public bool HasInvite_uid {
                get {
                    return this.has_field.has_field(2);
                }
            }
            public string invite_name {
                get {
                    return this._invite_name;
                }
                set {
                    this.has_field.set_field(3, true);
                    this._invite_name = value;
                }
            }
            public bool HasInvite_name {
                get {
                    return this.has_field.has_field(3);
                }
            }
            /// <summary>
            /// Same routing as the outer decode: tags 1 to 4 go to league_uid, league_name,
            /// invite_uid and invite_name.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 1:
                        this.league_uid = this.deserialize.read_string();
                        break;
                    case 2:
                        this.league_name = this.deserialize.read_string();
                        break;
                    case 3:
                        this.invite_uid = this.deserialize.read_string();
                        break;
                    case 4:
                        this.invite_name = this.deserialize.read_string();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Same offset writes as the outer encode, in ascending tag order.
            /// </summary>
            public override int encode(global::Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_string(this.league_uid, 1);
                }
                if (this.has_field.has_field(1)) {
                    this.serialize.write_string(this.league_name, 2);
                }
                if (this.has_field.has_field(2)) {
                    this.serialize.write_string(this.invite_uid, 3);
                }
                if (this.has_field.has_field(3)) {
                    this.serialize.write_string(this.invite_name, 4);
                }
                return this.serialize.close();
            }

            /// <summary>
            /// Five slots, covering tags 1 to 4.
            /// </summary>
            private static int max_field_count = 5;
        }
    }
}
