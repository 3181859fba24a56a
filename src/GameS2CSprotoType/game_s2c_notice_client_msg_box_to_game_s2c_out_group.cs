/*
 * Defines nine message types that convert between typed properties and Sproto bytes: a long code
 * with a string list, two single string ids, a string list, a movement record, a nested object
 * list, a position transfer, two longs, and one long code. Every type, and the request class
 * nested in each, follows one pattern. A property setter stores the value and marks a presence
 * slot in the base class's has_field. encode writes only marked fields in ascending tag order. The
 * buffer constructor runs decode at once, and decode feeds each tag back through the same setters.
 * Each request class repeats its outer type's fields, slots and tags but keeps its own presence
 * bits, so the two share no state.
 */
using Sproto; 
using System.Collections.Generic;

namespace GameS2CSprotoType 
{
/// <summary>
/// Holds a long code and a list of strings, both optional on the wire. Whether each was sent is
/// tracked by has_field slots 0 and 1, not by checking for null or zero.
/// </summary>
public class game_s2c_notice_client_msg_box: SprotoTypeBase {
    /// <summary>
    /// Sizes the base class's presence tracking. Slots 0 and 1 are used, so a new field needs this
    /// raised to keep its slot index in range.
    /// </summary>
    static int max_field_count = 2;
	public game_s2c_notice_client_msg_box() : base(max_field_count) {}
	/// <summary>
	/// Decoding runs inside the constructor, so the object is fully populated before the caller
	/// gets it. A buffer that yields no tags leaves both fields unset.
	/// </summary>
	public game_s2c_notice_client_msg_box(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}

	/// <summary>
	/// Reads 0 when the field was never sent, which is why HasMsg_box_type must be checked to tell
	/// a sent zero from an absent value.
	/// </summary>
	private long _msg_box_type;
	private List<string> _args;

	/// <summary>
	/// Going through this setter, whether from caller code or from decode, is what marks slot 0.
	/// Assigning _msg_box_type directly would leave encode skipping the field.
	/// </summary>
	public long msg_box_type {
		set {
			has_field.set_field (0, true);
			_msg_box_type = value;
		}
		get{
            return _msg_box_type;
		}
	}

	public bool HasMsg_box_type {
		get {
			return has_field.has_field (0);
		}
	}

	/// <summary>
	/// The setter stores the caller's list reference, so changes made to that list before encode
	/// runs are what encode writes.
	/// </summary>
	public List<string> args {
		set {
			has_field.set_field (1, true);
			_args = value;
		}
		get{
            return _args;
		}
	}

	public bool HasArgs {
		get {
			return has_field.has_field (1);
		}
	}


	/// <summary>
	/// Reads tag/value pairs until read_tag returns -1. A repeated tag overwrites the earlier
	/// value. Any tag other than 0 or 1 goes to read_unknow_data, which consumes its payload so the
	/// loop stays aligned on the next tag.
	/// </summary>
	protected override void decode() {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0 : 
				msg_box_type = deserialize.read_integer();
				break;
			case 1 : 
				args = deserialize.read_string_list();
				break;
			default :
				deserialize.read_unknow_data ();
				break;
			}
		}
}

	/// <summary>
	/// Opens the serializer on the stream, writes only fields whose presence bit is set, and
	/// returns what close reports. Example: with msg_box_type = 3 and args never set, only tag 0 is
	/// written. Decoding those bytes gives HasMsg_box_type true, msg_box_type 3, HasArgs false and
	/// args null.
	/// </summary>
	public override int encode(SprotoStream stream) {
		serialize.open (stream);
		if (has_field.has_field (0)) {
			serialize.write_integer (msg_box_type,0);
		}
		if (has_field.has_field (1)) {
			// Calls the write_string overload that takes the list, which writes its strings under
			// tag 1; decode reads them back with read_string_list.
			serialize.write_string (args,1);
		}
		return serialize.close ();
	}




	/// <summary>
	/// Same fields, slots and tags as the outer type, but with separate presence bits. Values set
	/// on one instance are not seen by the other, so copy each property when moving data between
	/// them.
	/// </summary>
	public class request: SprotoTypeBase {
    static int max_field_count = 2;
    public request() : base(max_field_count) {}
    /// <summary>
    /// Decodes during construction, just as the outer constructor does.
    /// </summary>
    public request(byte[] buffer) : base(max_field_count, buffer) {
            decode();
    }

    private long _msg_box_type;
    private List<string> _args;

        public long msg_box_type {
            set {
                has_field.set_field(0, true);
				_msg_box_type = value;
            }
            get {
                return _msg_box_type;
            }
        }

        public bool HasMsg_box_type {
            get {
                return has_field.has_field(0);
            }
        }

        public List<string> args {
            set {
                has_field.set_field(1, true);
				_args = value;
            }
            get {
                return _args;
            }
        }

        public bool HasArgs {
            get {
                return has_field.has_field(1);
            }
        }


        /// <summary>
        /// Because every value goes through a setter, each Has property afterwards shows exactly
        /// which known tags were in the buffer.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                case 0: 
                    msg_box_type = deserialize.read_integer();
                    break;
                case 1: 
                    args = deserialize.read_string_list();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Uses the same tags and write calls as the outer encode, so bytes produced by either
        /// class decode into the other with the same values.
        /// </summary>
        public override int encode(SprotoStream stream) {
            serialize.open(stream);
            if (has_field.has_field(0)) {
                serialize.write_integer(msg_box_type, 0);
            }
            if (has_field.has_field(1)) {
                serialize.write_string(args, 1);
            }
            return serialize.close();
        }
    }
}

/// <summary>
/// Carries one string id in presence slot 0, sent under wire tag 0.
/// </summary>
public class game_s2c_object_dead: SprotoTypeBase {
    /// <summary>
    /// One presence slot, index 0.
    /// </summary>
    static int max_field_count = 1;
	public game_s2c_object_dead() : base(max_field_count) {}
	public game_s2c_object_dead(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}

	/// <summary>
	/// Stays null until set or decoded; HasObject_uid is the reliable test for presence.
	/// </summary>
	private string _object_uid;

	public string object_uid {
		set {
			has_field.set_field (0, true);
			_object_uid = value;
		}
		get{
            return _object_uid;
		}
	}

	public bool HasObject_uid {
		get {
			return has_field.has_field (0);
		}
	}


	/// <summary>
	/// Only tag 0 is kept. A buffer containing only unknown tags leaves object_uid null and
	/// HasObject_uid false.
	/// </summary>
	protected override void decode() {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0 : 
				object_uid = deserialize.read_string();
				break;
			default :
				deserialize.read_unknow_data ();
				break;
			}
		}
}

	/// <summary>
	/// Writes tag 0 only when object_uid was assigned. An instance that was never assigned encodes
	/// no fields at all.
	/// </summary>
	public override int encode(SprotoStream stream) {
		serialize.open (stream);
		if (has_field.has_field (0)) {
			serialize.write_string (object_uid,0);
		}
		return serialize.close ();
	}




	/// <summary>
	/// Same single field, slot and tag as the outer type, with its own presence bit.
	/// </summary>
	public class request: SprotoTypeBase {
    static int max_field_count = 1;
    public request() : base(max_field_count) {}
    public request(byte[] buffer) : base(max_field_count, buffer) {
            decode();
    }

    private string _object_uid;

        public string object_uid {
            set {
                has_field.set_field(0, true);
				_object_uid = value;
            }
            get {
                return _object_uid;
            }
        }

        public bool HasObject_uid {
            get {
                return has_field.has_field(0);
            }
        }


        /// <summary>
        /// Keeps tag 0 and skips every other tag through read_unknow_data.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                case 0: 
                    object_uid = deserialize.read_string();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Emits tag 0 only when slot 0 is marked, matching the outer encode byte for byte.
        /// </summary>
        public override int encode(SprotoStream stream) {
            serialize.open(stream);
            if (has_field.has_field(0)) {
                serialize.write_string(object_uid, 0);
            }
            return serialize.close();
        }
    }
}

/// <summary>
/// Carries one string id in slot 0 under wire tag 0; its layout is the same as the object-dead
/// message but with a different property name.
/// </summary>
public class game_s2c_object_levelup: SprotoTypeBase {
    static int max_field_count = 1;
	public game_s2c_object_levelup() : base(max_field_count) {}
	public game_s2c_object_levelup(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}

	/// <summary>
	/// Null until set or decoded.
	/// </summary>
	private string _role_uid;

	public string role_uid {
		set {
			has_field.set_field (0, true);
			_role_uid = value;
		}
		get{
            return _role_uid;
		}
	}

	public bool HasRole_uid {
		get {
			return has_field.has_field (0);
		}
	}


	/// <summary>
	/// A repeated tag 0 leaves the last value read; all other tags are consumed and ignored.
	/// </summary>
	protected override void decode() {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0 : 
				role_uid = deserialize.read_string();
				break;
			default :
				deserialize.read_unknow_data ();
				break;
			}
		}
}

	/// <summary>
	/// Writes nothing but the serializer's open and close when role_uid was never set.
	/// </summary>
	public override int encode(SprotoStream stream) {
		serialize.open (stream);
		if (has_field.has_field (0)) {
			serialize.write_string (role_uid,0);
		}
		return serialize.close ();
	}




	/// <summary>
	/// Copy of the outer layout with separate presence tracking.
	/// </summary>
	public class request: SprotoTypeBase {
    static int max_field_count = 1;
    public request() : base(max_field_count) {}
    public request(byte[] buffer) : base(max_field_count, buffer) {
            decode();
    }

    private string _role_uid;

        public string role_uid {
            set {
                has_field.set_field(0, true);
				_role_uid = value;
            }
            get {
                return _role_uid;
            }
        }

        public bool HasRole_uid {
            get {
                return has_field.has_field(0);
            }
        }


        /// <summary>
        /// Accepts tag 0 only and skips the rest, the same as the outer decode.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                case 0: 
                    role_uid = deserialize.read_string();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Same output as the outer encode for the same role_uid.
        /// </summary>
        public override int encode(SprotoStream stream) {
            serialize.open(stream);
            if (has_field.has_field(0)) {
                serialize.write_string(role_uid, 0);
            }
            return serialize.close();
        }
    }
}

/// <summary>
/// Carries a single string list that sits in presence slot 0 but travels under wire tag 1.
/// max_field_count is 2 although only slot 0 is ever touched.
/// </summary>
public class game_s2c_object_miss: SprotoTypeBase {
    static int max_field_count = 2;
	public game_s2c_object_miss() : base(max_field_count) {}
	public game_s2c_object_miss(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}

	/// <summary>
	/// Null until set or decoded from a tag 1 entry.
	/// </summary>
	private List<string> _object_list;

	/// <summary>
	/// Setting marks slot 0, not slot 1, and HasObject_list reads that same slot 0.
	/// </summary>
	public List<string> object_list {
		set {
			has_field.set_field (0, true);
			_object_list = value;
		}
		get{
            return _object_list;
		}
	}

	public bool HasObject_list {
		get {
			return has_field.has_field (0);
		}
	}


	/// <summary>
	/// Only tag 1 fills object_list. A tag 0 entry falls to the default case and is skipped,
	/// leaving HasObject_list false.
	/// </summary>
	protected override void decode() {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 1 : 
				object_list = deserialize.read_string_list();
				break;
			default :
				deserialize.read_unknow_data ();
				break;
			}
		}
}

	public override int encode(SprotoStream stream) {
		serialize.open (stream);
		if (has_field.has_field (0)) {
			// Presence is tested on slot 0, but the value is written under tag 1, which is the tag
			// decode reads, so a round trip keeps the list. Example: setting a two-string list
			// marks slot 0, encode emits tag 1 with both strings, and decoding marks slot 0 again
			// with the same two strings.
			serialize.write_string (object_list,1);
		}
		return serialize.close ();
	}




	/// <summary>
	/// Uses the same slot 0 / tag 1 mapping as the outer type, with independent presence bits.
	/// </summary>
	public class request: SprotoTypeBase {
    static int max_field_count = 2;
    public request() : base(max_field_count) {}
    public request(byte[] buffer) : base(max_field_count, buffer) {
            decode();
    }

    private List<string> _object_list;

        public List<string> object_list {
            set {
                has_field.set_field(0, true);
				_object_list = value;
            }
            get {
                return _object_list;
            }
        }

        public bool HasObject_list {
            get {
                return has_field.has_field(0);
            }
        }


        /// <summary>
        /// Reads tag 1 into object_list and skips any other tag, tag 0 included.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                case 1: 
                    object_list = deserialize.read_string_list();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Writes the list under tag 1 when slot 0 is marked, so its output decodes into either
        /// class.
        /// </summary>
        public override int encode(SprotoStream stream) {
            serialize.open(stream);
            if (has_field.has_field(0)) {
                serialize.write_string(object_list, 1);
            }
            return serialize.close();
        }
    }
}

/// <summary>
/// Carries a string id and ten longs: a current position, a destination position, a direction, a
/// type code, a skill id and a time value. Slot numbers and wire tags match for every field, 0
/// through 10.
/// </summary>
public class game_s2c_object_move: SprotoTypeBase {
    /// <summary>
    /// Eleven presence slots, indices 0 to 10, one per field.
    /// </summary>
    static int max_field_count = 11;
	public game_s2c_object_move() : base(max_field_count) {}
	public game_s2c_object_move(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}

	/// <summary>
	/// Each long field reads 0 when unset, so use the matching Has property before treating 0 as a
	/// real coordinate or id.
	/// </summary>
	private string _role_uid;
	private long _pos_x;
	private long _pos_y;
	private long _pos_z;
	private long _dest_pos_x;
	private long _dest_pos_y;
	private long _dest_pos_z;
	private long _direct;
	private long _move_type;
	private long _skill_id;
	private long _use_time;

	public string role_uid {
		set {
			has_field.set_field (0, true);
			_role_uid = value;
		}
		get{
            return _role_uid;
		}
	}

	public bool HasRole_uid {
		get {
			return has_field.has_field (0);
		}
	}

	/// <summary>
	/// Marks slot 1. The position and destination fields follow in slots 2 to 6, in the same order
	/// as their tags.
	/// </summary>
	public long pos_x {
		set {
			has_field.set_field (1, true);
			_pos_x = value;
		}
		get{
            return _pos_x;
		}
	}

	public bool HasPos_x {
		get {
			return has_field.has_field (1);
		}
	}

	public long pos_y {
		set {
			has_field.set_field (2, true);
			_pos_y = value;
		}
		get{
            return _pos_y;
		}
	}

	public bool HasPos_y {
		get {
			return has_field.has_field (2);
		}
	}

	public long pos_z {
		set {
			has_field.set_field (3, true);
			_pos_z = value;
		}
		get{
            return _pos_z;
		}
	}

	public bool HasPos_z {
		get {
			return has_field.has_field (3);
		}
	}

	/// <summary>
	/// Destination x uses slot and tag 4. Slots 1 to 3 hold the current position and slots 4 to 6
	/// the destination.
	/// </summary>
	public long dest_pos_x {
		set {
			has_field.set_field (4, true);
			_dest_pos_x = value;
		}
		get{
            return _dest_pos_x;
		}
	}

	public bool HasDest_pos_x {
		get {
			return has_field.has_field (4);
		}
	}

	public long dest_pos_y {
		set {
			has_field.set_field (5, true);
			_dest_pos_y = value;
		}
		get{
            return _dest_pos_y;
		}
	}

	public bool HasDest_pos_y {
		get {
			return has_field.has_field (5);
		}
	}

	public long dest_pos_z {
		set {
			has_field.set_field (6, true);
			_dest_pos_z = value;
		}
		get{
            return _dest_pos_z;
		}
	}

	public bool HasDest_pos_z {
		get {
			return has_field.has_field (6);
		}
	}

	/// <summary>
	/// Slot and tag 7. Slots 8 to 10 follow, for the type code, skill id and time value.
	/// </summary>
	public long direct {
		set {
			has_field.set_field (7, true);
			_direct = value;
		}
		get{
            return _direct;
		}
	}

	public bool HasDirect {
		get {
			return has_field.has_field (7);
		}
	}

	public long move_type {
		set {
			has_field.set_field (8, true);
			_move_type = value;
		}
		get{
            return _move_type;
		}
	}

	public bool HasMove_type {
		get {
			return has_field.has_field (8);
		}
	}

	public long skill_id {
		set {
			has_field.set_field (9, true);
			_skill_id = value;
		}
		get{
            return _skill_id;
		}
	}

	public bool HasSkill_id {
		get {
			return has_field.has_field (9);
		}
	}

	/// <summary>
	/// Slot 10 is the highest index, so it depends on max_field_count staying at least 11.
	/// </summary>
	public long use_time {
		set {
			has_field.set_field (10, true);
			_use_time = value;
		}
		get{
            return _use_time;
		}
	}

	public bool HasUse_time {
		get {
			return has_field.has_field (10);
		}
	}


	/// <summary>
	/// Each case assigns through its setter. A buffer carrying only tags 0, 4, 5 and 6 leaves
	/// pos_x, pos_y, pos_z, direct, move_type, skill_id and use_time unset and reading 0.
	/// </summary>
	protected override void decode() {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0 : 
				role_uid = deserialize.read_string();
				break;
			case 1 : 
				pos_x = deserialize.read_integer();
				break;
			case 2 : 
				pos_y = deserialize.read_integer();
				break;
			case 3 : 
				pos_z = deserialize.read_integer();
				break;
			case 4 : 
				dest_pos_x = deserialize.read_integer();
				break;
			case 5 : 
				dest_pos_y = deserialize.read_integer();
				break;
			case 6 : 
				dest_pos_z = deserialize.read_integer();
				break;
			case 7 : 
				direct = deserialize.read_integer();
				break;
			case 8 : 
				move_type = deserialize.read_integer();
				break;
			case 9 : 
				skill_id = deserialize.read_integer();
				break;
			case 10 : 
				use_time = deserialize.read_integer();
				break;
			default :
				deserialize.read_unknow_data ();
				break;
			}
		}
}

	/// <summary>
	/// Writes set fields in ascending tag order from 0 to 10. An instance with only role_uid and
	/// use_time set produces exactly two entries, tags 0 and 10.
	/// </summary>
	public override int encode(SprotoStream stream) {
		serialize.open (stream);
		if (has_field.has_field (0)) {
			serialize.write_string (role_uid,0);
		}
		if (has_field.has_field (1)) {
			serialize.write_integer (pos_x,1);
		}
		if (has_field.has_field (2)) {
			serialize.write_integer (pos_y,2);
		}
		if (has_field.has_field (3)) {
			serialize.write_integer (pos_z,3);
		}
		if (has_field.has_field (4)) {
			serialize.write_integer (dest_pos_x,4);
		}
		if (has_field.has_field (5)) {
			serialize.write_integer (dest_pos_y,5);
		}
		if (has_field.has_field (6)) {
			serialize.write_integer (dest_pos_z,6);
		}
		if (has_field.has_field (7)) {
			serialize.write_integer (direct,7);
		}
		if (has_field.has_field (8)) {
			serialize.write_integer (move_type,8);
		}
		if (has_field.has_field (9)) {
			serialize.write_integer (skill_id,9);
		}
		if (has_field.has_field (10)) {
			serialize.write_integer (use_time,10);
		}
		return serialize.close ();
	}




	/// <summary>
	/// Repeats all eleven fields with the same slots and tags; its presence bits are separate from
	/// the outer instance's.
	/// </summary>
	public class request: SprotoTypeBase {
    static int max_field_count = 11;
    public request() : base(max_field_count) {}
    /// <summary>
    /// Decodes during construction, so the request is complete once the constructor returns.
    /// </summary>
    public request(byte[] buffer) : base(max_field_count, buffer) {
            decode();
    }

    private string _role_uid;
    private long _pos_x;
    private long _pos_y;
    private long _pos_z;
    private long _dest_pos_x;
    private long _dest_pos_y;
    private long _dest_pos_z;
    private long _direct;
    private long _move_type;
    private long _skill_id;
    private long _use_time;

        public string role_uid {
            set {
                has_field.set_field(0, true);
				_role_uid = value;
            }
            get {
                return _role_uid;
            }
        }

        public bool HasRole_uid {
            get {
                return has_field.has_field(0);
            }
        }

        public long pos_x {
            set {
                has_field.set_field(1, true);
				_pos_x = value;
            }
            get {
                return _pos_x;
            }
        }

        public bool HasPos_x {
            get {
                return has_field.has_field(1);
            }
        }

        public long pos_y {
            set {
                has_field.set_field(2, true);
				_pos_y = value;
            }
            get {
                return _pos_y;
            }
        }

        public bool HasPos_y {
            get {
                return has_field.has_field(2);
            }
        }

        public long pos_z {
            set {
                has_field.set_field(3, true);
				_pos_z = value;
            }
            get {
                return _pos_z;
            }
        }

        public bool HasPos_z {
            get {
                return has_field.has_field(3);
            }
        }

        public long dest_pos_x {
            set {
                has_field.set_field(4, true);
				_dest_pos_x = value;
            }
            get {
                return _dest_pos_x;
            }
        }

        public bool HasDest_pos_x {
            get {
                return has_field.has_field(4);
            }
        }

        public long dest_pos_y {
            set {
                has_field.set_field(5, true);
				_dest_pos_y = value;
            }
            get {
                return _dest_pos_y;
            }
        }

        public bool HasDest_pos_y {
            get {
                return has_field.has_field(5);
            }
        }

        public long dest_pos_z {
            set {
                has_field.set_field(6, true);
				_dest_pos_z = value;
            }
            get {
                return _dest_pos_z;
            }
        }

        public bool HasDest_pos_z {
            get {
                return has_field.has_field(6);
            }
        }

        public long direct {
            set {
                has_field.set_field(7, true);
				_direct = value;
            }
            get {
                return _direct;
            }
        }

        public bool HasDirect {
            get {
                return has_field.has_field(7);
            }
        }

        public long move_type {
            set {
                has_field.set_field(8, true);
				_move_type = value;
            }
            get {
                return _move_type;
            }
        }

        public bool HasMove_type {
            get {
                return has_field.has_field(8);
            }
        }

        public long skill_id {
            set {
                has_field.set_field(9, true);
				_skill_id = value;
            }
            get {
                return _skill_id;
            }
        }

        public bool HasSkill_id {
            get {
                return has_field.has_field(9);
            }
        }

        public long use_time {
            set {
                has_field.set_field(10, true);
				_use_time = value;
            }
            get {
                return _use_time;
            }
        }

        public bool HasUse_time {
            get {
                return has_field.has_field(10);
            }
        }


        /// <summary>
        /// Same tag-to-setter mapping as the outer decode. Unknown tags are consumed and ignored,
        /// and repeated tags keep the last value.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                case 0: 
                    role_uid = deserialize.read_string();
                    break;
                case 1: 
                    pos_x = deserialize.read_integer();
                    break;
                case 2: 
                    pos_y = deserialize.read_integer();
                    break;
                case 3: 
                    pos_z = deserialize.read_integer();
                    break;
                case 4: 
                    dest_pos_x = deserialize.read_integer();
                    break;
                case 5: 
                    dest_pos_y = deserialize.read_integer();
                    break;
                case 6: 
                    dest_pos_z = deserialize.read_integer();
                    break;
                case 7: 
                    direct = deserialize.read_integer();
                    break;
                case 8: 
                    move_type = deserialize.read_integer();
                    break;
                case 9: 
                    skill_id = deserialize.read_integer();
                    break;
                case 10: 
                    use_time = deserialize.read_integer();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Produces the same entries as the outer encode for the same set fields, so the two
        /// classes can read each other's bytes.
        /// </summary>
        public override int encode(SprotoStream stream) {
            serialize.open(stream);
            if (has_field.has_field(0)) {
                serialize.write_string(role_uid, 0);
            }
            if (has_field.has_field(1)) {
                serialize.write_integer(pos_x, 1);
            }
            if (has_field.has_field(2)) {
                serialize.write_integer(pos_y, 2);
            }
            if (has_field.has_field(3)) {
                serialize.write_integer(pos_z, 3);
            }
            if (has_field.has_field(4)) {
                serialize.write_integer(dest_pos_x, 4);
            }
            if (has_field.has_field(5)) {
                serialize.write_integer(dest_pos_y, 5);
            }
            if (has_field.has_field(6)) {
                serialize.write_integer(dest_pos_z, 6);
            }
            if (has_field.has_field(7)) {
                serialize.write_integer(direct, 7);
            }
            if (has_field.has_field(8)) {
                serialize.write_integer(move_type, 8);
            }
            if (has_field.has_field(9)) {
                serialize.write_integer(skill_id, 9);
            }
            if (has_field.has_field(10)) {
                serialize.write_integer(use_time, 10);
            }
            return serialize.close();
        }
    }
}

/// <summary>
/// Wraps one GameSprotoType.object_list value. That nested type's own code handles encoding and
/// decoding its contents.
/// </summary>
public class game_s2c_object_spawn: SprotoTypeBase {
    /// <summary>
    /// Two slots are allocated, but only slot 0 is used by this type's properties.
    /// </summary>
    static int max_field_count = 2;
	public game_s2c_object_spawn() : base(max_field_count) {}
	public game_s2c_object_spawn(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}

	/// <summary>
	/// Null until set or decoded.
	/// </summary>
	private GameSprotoType.object_list _object_list;

	/// <summary>
	/// Slot 0 marks presence while the wire tag is 1, the same mapping the string-list message
	/// above uses.
	/// </summary>
	public GameSprotoType.object_list object_list {
		set {
			has_field.set_field (0, true);
			_object_list = value;
		}
		get{
            return _object_list;
		}
	}

	public bool HasObject_list {
		get {
			return has_field.has_field (0);
		}
	}


	/// <summary>
	/// Tag 1 is read with read_obj, which builds a GameSprotoType.object_list from the nested
	/// bytes. Any tag 0 entry is skipped as unknown.
	/// </summary>
	protected override void decode() {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 1 : 
				object_list = deserialize.read_obj<GameSprotoType.object_list>();
				break;
			default :
				deserialize.read_unknow_data ();
				break;
			}
		}
}

	public override int encode(SprotoStream stream) {
		serialize.open (stream);
		if (has_field.has_field (0)) {
			// write_obj places the nested object under tag 1; nothing is written for it when slot
			// 0 is unmarked.
			serialize.write_obj (object_list,1);
		}
		return serialize.close ();
	}




	/// <summary>
	/// Same slot 0 / tag 1 layout as the outer type, with its own presence bits.
	/// </summary>
	public class request: SprotoTypeBase {
    static int max_field_count = 2;
    public request() : base(max_field_count) {}
    public request(byte[] buffer) : base(max_field_count, buffer) {
            decode();
    }

    private GameSprotoType.object_list _object_list;

        public GameSprotoType.object_list object_list {
            set {
                has_field.set_field(0, true);
				_object_list = value;
            }
            get {
                return _object_list;
            }
        }

        public bool HasObject_list {
            get {
                return has_field.has_field(0);
            }
        }


        /// <summary>
        /// Builds the nested list from tag 1 only, exactly as the outer decode does.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                case 1: 
                    object_list = deserialize.read_obj<GameSprotoType.object_list>();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Output matches the outer encode for the same nested object.
        /// </summary>
        public override int encode(SprotoStream stream) {
            serialize.open(stream);
            if (has_field.has_field(0)) {
                serialize.write_obj(object_list, 1);
            }
            return serialize.close();
        }
    }
}

/// <summary>
/// Carries a string id, a three-coordinate position and a direction in slots and tags 0 to 4.
/// Compared with the movement message, it has no destination, type code, skill id or time value.
/// </summary>
public class game_s2c_object_trans_to: SprotoTypeBase {
    /// <summary>
    /// Five presence slots, indices 0 to 4.
    /// </summary>
    static int max_field_count = 5;
	public game_s2c_object_trans_to() : base(max_field_count) {}
	public game_s2c_object_trans_to(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}

	private string _role_uid;
	/// <summary>
	/// The position and direction longs read 0 when absent; check the Has properties to tell a sent
	/// zero from an absent value.
	/// </summary>
	private long _pos_x;
	private long _pos_y;
	private long _pos_z;
	private long _direct;

	public string role_uid {
		set {
			has_field.set_field (0, true);
			_role_uid = value;
		}
		get{
            return _role_uid;
		}
	}

	public bool HasRole_uid {
		get {
			return has_field.has_field (0);
		}
	}

	public long pos_x {
		set {
			has_field.set_field (1, true);
			_pos_x = value;
		}
		get{
            return _pos_x;
		}
	}

	public bool HasPos_x {
		get {
			return has_field.has_field (1);
		}
	}

	public long pos_y {
		set {
			has_field.set_field (2, true);
			_pos_y = value;
		}
		get{
            return _pos_y;
		}
	}

	public bool HasPos_y {
		get {
			return has_field.has_field (2);
		}
	}

	public long pos_z {
		set {
			has_field.set_field (3, true);
			_pos_z = value;
		}
		get{
            return _pos_z;
		}
	}

	public bool HasPos_z {
		get {
			return has_field.has_field (3);
		}
	}

	/// <summary>
	/// Direction takes slot and tag 4 here, whereas the movement message puts direct at 7.
	/// </summary>
	public long direct {
		set {
			has_field.set_field (4, true);
			_direct = value;
		}
		get{
            return _direct;
		}
	}

	public bool HasDirect {
		get {
			return has_field.has_field (4);
		}
	}


	/// <summary>
	/// Maps tags 0 to 4 onto the setters. Any other tag, including tags the movement message uses,
	/// is consumed and ignored.
	/// </summary>
	protected override void decode() {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0 : 
				role_uid = deserialize.read_string();
				break;
			case 1 : 
				pos_x = deserialize.read_integer();
				break;
			case 2 : 
				pos_y = deserialize.read_integer();
				break;
			case 3 : 
				pos_z = deserialize.read_integer();
				break;
			case 4 : 
				direct = deserialize.read_integer();
				break;
			default :
				deserialize.read_unknow_data ();
				break;
			}
		}
}

	/// <summary>
	/// Writes set fields in ascending order 0 to 4. An instance with only role_uid set encodes a
	/// single tag 0 entry.
	/// </summary>
	public override int encode(SprotoStream stream) {
		serialize.open (stream);
		if (has_field.has_field (0)) {
			serialize.write_string (role_uid,0);
		}
		if (has_field.has_field (1)) {
			serialize.write_integer (pos_x,1);
		}
		if (has_field.has_field (2)) {
			serialize.write_integer (pos_y,2);
		}
		if (has_field.has_field (3)) {
			serialize.write_integer (pos_z,3);
		}
		if (has_field.has_field (4)) {
			serialize.write_integer (direct,4);
		}
		return serialize.close ();
	}




	/// <summary>
	/// Same five fields and tags as the outer type, with independent presence tracking.
	/// </summary>
	public class request: SprotoTypeBase {
    static int max_field_count = 5;
    public request() : base(max_field_count) {}
    public request(byte[] buffer) : base(max_field_count, buffer) {
            decode();
    }

    private string _role_uid;
    private long _pos_x;
    private long _pos_y;
    private long _pos_z;
    private long _direct;

        public string role_uid {
            set {
                has_field.set_field(0, true);
				_role_uid = value;
            }
            get {
                return _role_uid;
            }
        }

        public bool HasRole_uid {
            get {
                return has_field.has_field(0);
            }
        }

        public long pos_x {
            set {
                has_field.set_field(1, true);
				_pos_x = value;
            }
            get {
                return _pos_x;
            }
        }

        public bool HasPos_x {
            get {
                return has_field.has_field(1);
            }
        }

        public long pos_y {
            set {
                has_field.set_field(2, true);
				_pos_y = value;
            }
            get {
                return _pos_y;
            }
        }

        public bool HasPos_y {
            get {
                return has_field.has_field(2);
            }
        }

        public long pos_z {
            set {
                has_field.set_field(3, true);
				_pos_z = value;
            }
            get {
                return _pos_z;
            }
        }

        public bool HasPos_z {
            get {
                return has_field.has_field(3);
            }
        }

        public long direct {
            set {
                has_field.set_field(4, true);
				_direct = value;
            }
            get {
                return _direct;
            }
        }

        public bool HasDirect {
            get {
                return has_field.has_field(4);
            }
        }


        /// <summary>
        /// Same decoding rules as the outer class: unknown tags are skipped and a repeated tag
        /// keeps its last value.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                case 0: 
                    role_uid = deserialize.read_string();
                    break;
                case 1: 
                    pos_x = deserialize.read_integer();
                    break;
                case 2: 
                    pos_y = deserialize.read_integer();
                    break;
                case 3: 
                    pos_z = deserialize.read_integer();
                    break;
                case 4: 
                    direct = deserialize.read_integer();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Matches the outer encode entry for entry.
        /// </summary>
        public override int encode(SprotoStream stream) {
            serialize.open(stream);
            if (has_field.has_field(0)) {
                serialize.write_string(role_uid, 0);
            }
            if (has_field.has_field(1)) {
                serialize.write_integer(pos_x, 1);
            }
            if (has_field.has_field(2)) {
                serialize.write_integer(pos_y, 2);
            }
            if (has_field.has_field(3)) {
                serialize.write_integer(pos_z, 3);
            }
            if (has_field.has_field(4)) {
                serialize.write_integer(direct, 4);
            }
            return serialize.close();
        }
    }
}

/// <summary>
/// Carries two longs, sec in slot and tag 0 and type_id in slot and tag 1.
/// </summary>
public class game_s2c_one_dragon_finish: SprotoTypeBase {
    static int max_field_count = 2;
	public game_s2c_one_dragon_finish() : base(max_field_count) {}
	public game_s2c_one_dragon_finish(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}

	/// <summary>
	/// Both read 0 when not sent; HasSec and HasType_id separate a real zero from absence.
	/// </summary>
	private long _sec;
	private long _type_id;

	public long sec {
		set {
			has_field.set_field (0, true);
			_sec = value;
		}
		get{
            return _sec;
		}
	}

	public bool HasSec {
		get {
			return has_field.has_field (0);
		}
	}

	public long type_id {
		set {
			has_field.set_field (1, true);
			_type_id = value;
		}
		get{
            return _type_id;
		}
	}

	public bool HasType_id {
		get {
			return has_field.has_field (1);
		}
	}


	/// <summary>
	/// Fills sec from tag 0 and type_id from tag 1 and skips all other tags.
	/// </summary>
	protected override void decode() {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0 : 
				sec = deserialize.read_integer();
				break;
			case 1 : 
				type_id = deserialize.read_integer();
				break;
			default :
				deserialize.read_unknow_data ();
				break;
			}
		}
}

	/// <summary>
	/// Example: with sec = 30 and type_id unset, only tag 0 is written, and decoding gives HasSec
	/// true, sec 30, HasType_id false and type_id 0.
	/// </summary>
	public override int encode(SprotoStream stream) {
		serialize.open (stream);
		if (has_field.has_field (0)) {
			serialize.write_integer (sec,0);
		}
		if (has_field.has_field (1)) {
			serialize.write_integer (type_id,1);
		}
		return serialize.close ();
	}




	/// <summary>
	/// Same two fields and tags as the outer type, with separate presence bits.
	/// </summary>
	public class request: SprotoTypeBase {
    static int max_field_count = 2;
    public request() : base(max_field_count) {}
    public request(byte[] buffer) : base(max_field_count, buffer) {
            decode();
    }

    private long _sec;
    private long _type_id;

        public long sec {
            set {
                has_field.set_field(0, true);
				_sec = value;
            }
            get {
                return _sec;
            }
        }

        public bool HasSec {
            get {
                return has_field.has_field(0);
            }
        }

        public long type_id {
            set {
                has_field.set_field(1, true);
				_type_id = value;
            }
            get {
                return _type_id;
            }
        }

        public bool HasType_id {
            get {
                return has_field.has_field(1);
            }
        }


        /// <summary>
        /// Same tag handling as the outer decode.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                case 0: 
                    sec = deserialize.read_integer();
                    break;
                case 1: 
                    type_id = deserialize.read_integer();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Output matches the outer encode for the same set fields.
        /// </summary>
        public override int encode(SprotoStream stream) {
            serialize.open(stream);
            if (has_field.has_field(0)) {
                serialize.write_integer(sec, 0);
            }
            if (has_field.has_field(1)) {
                serialize.write_integer(type_id, 1);
            }
            return serialize.close();
        }
    }
}

/// <summary>
/// Carries a single long code in slot and tag 0.
/// </summary>
public class game_s2c_out_group: SprotoTypeBase {
    static int max_field_count = 1;
	public game_s2c_out_group() : base(max_field_count) {}
	public game_s2c_out_group(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}

	/// <summary>
	/// Reads 0 when not sent, so HasOut_type is needed to tell a sent 0 from an absent code.
	/// </summary>
	private long _out_type;

	public long out_type {
		set {
			has_field.set_field (0, true);
			_out_type = value;
		}
		get{
            return _out_type;
		}
	}

	public bool HasOut_type {
		get {
			return has_field.has_field (0);
		}
	}


	/// <summary>
	/// Keeps tag 0 and skips any other tag; a repeated tag 0 leaves the last value.
	/// </summary>
	protected override void decode() {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0 : 
				out_type = deserialize.read_integer();
				break;
			default :
				deserialize.read_unknow_data ();
				break;
			}
		}
}

	/// <summary>
	/// Encodes no fields when out_type was never assigned.
	/// </summary>
	public override int encode(SprotoStream stream) {
		serialize.open (stream);
		if (has_field.has_field (0)) {
			serialize.write_integer (out_type,0);
		}
		return serialize.close ();
	}




	/// <summary>
	/// Same single field and tag as the outer type, with its own presence bit.
	/// </summary>
	public class request: SprotoTypeBase {
    static int max_field_count = 1;
    public request() : base(max_field_count) {}
    public request(byte[] buffer) : base(max_field_count, buffer) {
            decode();
    }

    private long _out_type;

        public long out_type {
            set {
                has_field.set_field(0, true);
				_out_type = value;
            }
            get {
                return _out_type;
            }
        }

        public bool HasOut_type {
            get {
                return has_field.has_field(0);
            }
        }


        /// <summary>
        /// Reads tag 0 into out_type through the setter, which marks slot 0.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                case 0: 
                    out_type = deserialize.read_integer();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Writes tag 0 only when slot 0 is marked, the same as the outer encode.
        /// </summary>
        public override int encode(SprotoStream stream) {
            serialize.open(stream);
            if (has_field.has_field(0)) {
                serialize.write_integer(out_type, 0);
            }
            return serialize.close();
        }
    }
}
}
