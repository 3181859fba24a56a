/*
 * Defines message types for the Sproto binary format, each holding a few optional integer,
 * boolean, string, list or nested-message fields. Every class follows the same pattern: a property
 * setter stores the value and marks its slot in the inherited has_field bitset, and a matching Has
 * property reads that bit back. decode walks the tags in the deserializer's buffer and routes each
 * known tag to a setter, so decoded fields are marked present too. encode writes only the marked
 * fields, in ascending tag order, between serialize.open and serialize.close. A slot number is the
 * field's position in the class, while the wire tag is fixed per field, and the two often differ.
 */
namespace GameSprotoType
{
	/// <summary>
	/// Seven optional fields. The has_field slots run 0 to 6, but the wire tags are 1 and 3 to 8,
	/// so tag 2 is never written and is not mapped when read.
	/// </summary>
	public class achieve : Sproto.SprotoTypeBase 
	{
		/// <summary>
		/// Backing fields hold the type's default (0 or null) until a setter runs. Only the
		/// has_field bit, not the stored value, tells whether a field was provided.
		/// </summary>
		private long _id;
		private long _finish_time;
		private long _process_min;
		private long _process_max;
		private long _is_reward;
		private string _role_uid;
		private string _player_name;

		/// <summary>
		/// An empty message with every presence bit clear. encode on a fresh instance writes no
		/// fields until a setter has been called.
		/// </summary>
		public achieve() : base(max_field_count) 
		{
		}
		/// <summary>
		/// The buffer goes to the base constructor first, and decode then fills the properties from
		/// it. Any field whose tag is missing from the buffer keeps its default and reports false
		/// from its Has property.
		/// </summary>
		public achieve(byte[] buffer) : base(max_field_count, buffer) 
		{
            // Decoding runs inside the constructor, so the object is filled in by the time the
            // caller gets it.
            decode();
		}

		/// <summary>
		/// The getter returns 0 when the field was never set, the same as an explicit 0. Check
		/// HasId to tell the two apart.
		/// </summary>
		public long id
        {
			get 
			{
				return this._id;
			}
			set 
			{
				// The bit is set before the assignment and is never cleared anywhere in the class.
				// Once id has been set, even to 0, HasId stays true and encode will always write
				// it.
				has_field.set_field(0, true);
				this._id = value;
			}
		}
		/// <summary>
		/// Reads slot 0, the same slot that the id setter marks and that encode checks before
		/// writing tag 1.
		/// </summary>
		public bool HasId 
		{
			get {
				return has_field.has_field(0);
			}
		}

		/// <summary>
		/// Slot 1 on this object, but wire tag 3 in decode and encode. The slot number and the tag
		/// number must not be swapped when editing.
		/// </summary>
		public long finish_time
        {
			get 
			{
				return this._finish_time;
			}
			set 
			{
				has_field.set_field(1, true);
				this._finish_time = value;
			}
		}
		public bool HasFinish_time 
		{
			get {
				return has_field.has_field(1);
			}
		}

		public long process_min
        {
			get 
			{
				return this._process_min;
			}
			set 
			{
				has_field.set_field(2, true);
				this._process_min = value;
			}
		}
		public bool HasProcess_min 
		{
			get {
				return has_field.has_field(2);
			}
		}

		public long process_max
        {
			get 
			{
				return this._process_max;
			}
			set 
			{
				has_field.set_field(3, true);
				this._process_max = value;
			}
		}
		public bool HasProcess_max 
		{
			get {
				return has_field.has_field(3);
			}
		}

		public long is_reward
        {
			get 
			{
				return this._is_reward;
			}
			set 
			{
				has_field.set_field(4, true);
				this._is_reward = value;
			}
		}
		public bool HasIs_reward 
		{
			get {
				return has_field.has_field(4);
			}
		}

		public string role_uid
        {
			get 
			{
				return this._role_uid;
			}
			set 
			{
				has_field.set_field(5, true);
				this._role_uid = value;
			}
		}
		public bool HasRole_uid 
		{
			get {
				return has_field.has_field(5);
			}
		}

		public string player_name
        {
			get 
			{
				return this._player_name;
			}
			set 
			{
				has_field.set_field(6, true);
				this._player_name = value;
			}
		}
		public bool HasPlayer_name 
		{
			get {
				return has_field.has_field(6);
			}
		}


		/// <summary>
		/// Passed to the base constructor by both constructors. Static initializers run before any
		/// instance constructor, so the base sees 9 here even though the class has seven fields.
		/// </summary>
		private static int max_field_count = 9;

		/// <summary>
		/// Loops until read_tag returns -1. Each known tag is read with the reader that matches its
		/// field type and stored through the property setter, which also marks the field present.
		/// If a tag appears twice, the later value overwrites the earlier one.
		/// </summary>
		protected override void decode() 
		{
			int tag = -1;
			// The assignment inside the condition fetches the next tag, and the value -1 ends the
			// loop.
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
                	// Tag 1 maps to slot 0. For example, an input with only tags 1 and 8 leaves
                	// HasId and HasPlayer_name true and the other five Has properties false.
                	case 1:
                    {
                        id = deserialize.read_integer();
                        break;
                    }
                	// No case for tag 2. If a stream carries it, the default branch handles it and
                	// no property changes.
                	case 3:
                    {
                        finish_time = deserialize.read_integer();
                        break;
                    }
                	case 4:
                    {
                        process_min = deserialize.read_integer();
                        break;
                    }
                	case 5:
                    {
                        process_max = deserialize.read_integer();
                        break;
                    }
                	case 6:
                    {
                        is_reward = deserialize.read_integer();
                        break;
                    }
                	case 7:
                    {
                        role_uid = deserialize.read_string();
                        break;
                    }
                	case 8:
                    {
                        player_name = deserialize.read_string();
                        break;
                    }
                	// Tags this type does not list go to read_unknow_data rather than to a
                	// property, so no field of this object is set for them.
                	default :
                    {
                        deserialize.read_unknow_data();
                        break;
                    }
				}
			}
		}

		/// <summary>
		/// Returns whatever serialize.close() reports. For example, with only id = 5 and
		/// player_name set, bits 0 and 6 are on, so exactly tags 1 and 8 are written and tags 3 to
		/// 7 are left out.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) 
		{
			// open must come before any write call, and close must come after the last one. The
			// writes for this object all happen between those two calls.
			this.serialize.open(stream);
				// Each block tests one has_field slot, so a field that was never set is left out
				// of the output entirely rather than written as 0 or null.
				if (has_field.has_field(0))
				{
	                // Slot 0 goes out under tag 1. These tags must match the case labels in
	                // decode, or a round trip will drop the field.
	                this.serialize.write_integer(this.id, 1);
				}
				if (has_field.has_field(1))
				{
	                // finish_time is checked at slot 1 but written with tag 3, matching the case 3
	                // branch in decode.
	                this.serialize.write_integer(this.finish_time, 3);
				}
				if (has_field.has_field(2))
				{
	                this.serialize.write_integer(this.process_min, 4);
				}
				if (has_field.has_field(3))
				{
	                this.serialize.write_integer(this.process_max, 5);
				}
				if (has_field.has_field(4))
				{
	                this.serialize.write_integer(this.is_reward, 6);
				}
				if (has_field.has_field(5))
				{
	                this.serialize.write_string(this.role_uid, 7);
				}
				if (has_field.has_field(6))
				{
	                this.serialize.write_string(this.player_name, 8);
				}
            // Ends the serializer session opened above. Its return value becomes the result of
            // encode.
            return this.serialize.close();
		}
    }

	/// <summary>
	/// Two lists of achieve messages plus a score, on slots 0 to 2 and wire tags 1 to 3.
	/// </summary>
	public class achieve_info : Sproto.SprotoTypeBase 
	{
		/// <summary>
		/// A list field is stored as a reference. The setter assigns the list it is given and marks
		/// it present.
		/// </summary>
		private System.Collections.Generic.List<achieve> _achieve_box;
		private System.Collections.Generic.List<achieve> _achieve_finish_list;
		private long _achieve_score;

		public achieve_info() : base(max_field_count) 
		{
		}
		public achieve_info(byte[] buffer) : base(max_field_count, buffer) 
		{
            decode();
		}

		/// <summary>
		/// Marks slot 0 even if the list assigned is null or empty. A HasAchieve_box of true does
		/// not mean the list has entries.
		/// </summary>
		public System.Collections.Generic.List<achieve> achieve_box
        {
			get 
			{
				return this._achieve_box;
			}
			set 
			{
				has_field.set_field(0, true);
				this._achieve_box = value;
			}
		}
		public bool HasAchieve_box 
		{
			get {
				return has_field.has_field(0);
			}
		}

		public System.Collections.Generic.List<achieve> achieve_finish_list
        {
			get 
			{
				return this._achieve_finish_list;
			}
			set 
			{
				has_field.set_field(1, true);
				this._achieve_finish_list = value;
			}
		}
		public bool HasAchieve_finish_list 
		{
			get {
				return has_field.has_field(1);
			}
		}

		public long achieve_score
        {
			get 
			{
				return this._achieve_score;
			}
			set 
			{
				has_field.set_field(2, true);
				this._achieve_score = value;
			}
		}
		public bool HasAchieve_score 
		{
			get {
				return has_field.has_field(2);
			}
		}


		/// <summary>
		/// Passed to the base constructor. Three fields are declared here.
		/// </summary>
		private static int max_field_count = 4;

		protected override void decode() 
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
                	case 1:
                    {
                        // read_obj_list<achieve> yields a list of achieve objects that replaces
                        // any list set earlier on this instance.
                        achieve_box = deserialize.read_obj_list<achieve>();
                        break;
                    }
                	case 2:
                    {
                        achieve_finish_list = deserialize.read_obj_list<achieve>();
                        break;
                    }
                	case 3:
                    {
                        achieve_score = deserialize.read_integer();
                        break;
                    }
                	default :
                    {
                        deserialize.read_unknow_data();
                        break;
                    }
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) 
		{
			this.serialize.open(stream);
				if (has_field.has_field(0))
				{
	                // The whole achieve list goes out under a single tag 1 through write_obj.
	                this.serialize.write_obj(this.achieve_box, 1);
				}
				if (has_field.has_field(1))
				{
	                this.serialize.write_obj(this.achieve_finish_list, 2);
				}
				if (has_field.has_field(2))
				{
	                // The score is a plain integer under tag 3, written after both lists.
	                this.serialize.write_integer(this.achieve_score, 3);
				}
            return this.serialize.close();
		}
    }

	/// <summary>
	/// Two integer lists, an integer and a nested pvp_data message, on slots 0 to 3. The wire tags
	/// are 1 and 3 to 5, so tag 2 is unused.
	/// </summary>
	public class activity_data : Sproto.SprotoTypeBase 
	{
		/// <summary>
		/// A list of longs that is written and read as a single tag, not one tag per element.
		/// </summary>
		private System.Collections.Generic.List<long> _online_reward;
		private long _active_point;
		private System.Collections.Generic.List<long> _active_reward;
		private pvp_data _pvp;

		public activity_data() : base(max_field_count) 
		{
		}
		public activity_data(byte[] buffer) : base(max_field_count, buffer) 
		{
            decode();
		}

		public System.Collections.Generic.List<long> online_reward
        {
			get 
			{
				return this._online_reward;
			}
			set 
			{
				has_field.set_field(0, true);
				this._online_reward = value;
			}
		}
		public bool HasOnline_reward 
		{
			get {
				return has_field.has_field(0);
			}
		}

		public long active_point
        {
			get 
			{
				return this._active_point;
			}
			set 
			{
				has_field.set_field(1, true);
				this._active_point = value;
			}
		}
		public bool HasActive_point 
		{
			get {
				return has_field.has_field(1);
			}
		}

		public System.Collections.Generic.List<long> active_reward
        {
			get 
			{
				return this._active_reward;
			}
			set 
			{
				has_field.set_field(2, true);
				this._active_reward = value;
			}
		}
		public bool HasActive_reward 
		{
			get {
				return has_field.has_field(2);
			}
		}

		/// <summary>
		/// Holds a nested pvp_data message, and the setter marks slot 3. Whether encode can write a
		/// null value here depends on write_obj.
		/// </summary>
		public pvp_data pvp
        {
			get 
			{
				return this._pvp;
			}
			set 
			{
				has_field.set_field(3, true);
				this._pvp = value;
			}
		}
		public bool HasPvp 
		{
			get {
				return has_field.has_field(3);
			}
		}


		/// <summary>
		/// Passed to the base constructor. Four fields are declared here.
		/// </summary>
		private static int max_field_count = 6;

		protected override void decode() 
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
                	// read_integer_list returns a List<long> for tag 1 and replaces the
                	// online_reward list.
                	case 1:
                    {
                        online_reward = deserialize.read_integer_list();
                        break;
                    }
                	// Tag 3 maps to slot 1. Tag 2 falls through to the default branch.
                	case 3:
                    {
                        active_point = deserialize.read_integer();
                        break;
                    }
                	case 4:
                    {
                        active_reward = deserialize.read_integer_list();
                        break;
                    }
                	case 5:
                    {
                        // The nested message under tag 5 is built as a pvp_data through
                        // read_obj<pvp_data>.
                        pvp = deserialize.read_obj<pvp_data>();
                        break;
                    }
                	default :
                    {
                        deserialize.read_unknow_data();
                        break;
                    }
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) 
		{
			this.serialize.open(stream);
				if (has_field.has_field(0))
				{
	                // The write_integer overload that takes a List<long> writes the list under tag
	                // 1. The scalar active_point below uses the same method name with a long.
	                this.serialize.write_integer(this.online_reward, 1);
				}
				if (has_field.has_field(1))
				{
	                this.serialize.write_integer(this.active_point, 3);
				}
				if (has_field.has_field(2))
				{
	                this.serialize.write_integer(this.active_reward, 4);
				}
				if (has_field.has_field(3))
				{
	                // The nested pvp_data goes out under tag 5 through write_obj, the last tag
	                // this type writes.
	                this.serialize.write_obj(this.pvp, 5);
				}
            return this.serialize.close();
		}
    }

	/// <summary>
	/// Nine fields on slots 0 to 8 with wire tags 1 to 9, so each tag here is its slot plus one.
	/// </summary>
	public class activity_info : Sproto.SprotoTypeBase 
	{
		private long _id;
		private long _status;
		private string _open_time;
		private long _geted_active;
		private long _used_count;
		private long _max_count;
		private long _begin_time;
		private long _finish_count;
		/// <summary>
		/// Defaults to false. Only HasIs_today shows whether false came from the input or was never
		/// set.
		/// </summary>
		private bool _is_today;

		public activity_info() : base(max_field_count) 
		{
		}
		public activity_info(byte[] buffer) : base(max_field_count, buffer) 
		{
            decode();
		}

		public long id
        {
			get 
			{
				return this._id;
			}
			set 
			{
				has_field.set_field(0, true);
				this._id = value;
			}
		}
		public bool HasId 
		{
			get {
				return has_field.has_field(0);
			}
		}

		public long status
        {
			get 
			{
				return this._status;
			}
			set 
			{
				has_field.set_field(1, true);
				this._status = value;
			}
		}
		public bool HasStatus 
		{
			get {
				return has_field.has_field(1);
			}
		}

		/// <summary>
		/// A string field on slot 2 and tag 3, read and written through the string reader and
		/// writer rather than the integer ones.
		/// </summary>
		public string open_time
        {
			get 
			{
				return this._open_time;
			}
			set 
			{
				has_field.set_field(2, true);
				this._open_time = value;
			}
		}
		public bool HasOpen_time 
		{
			get {
				return has_field.has_field(2);
			}
		}

		public long geted_active
        {
			get 
			{
				return this._geted_active;
			}
			set 
			{
				has_field.set_field(3, true);
				this._geted_active = value;
			}
		}
		public bool HasGeted_active 
		{
			get {
				return has_field.has_field(3);
			}
		}

		public long used_count
        {
			get 
			{
				return this._used_count;
			}
			set 
			{
				has_field.set_field(4, true);
				this._used_count = value;
			}
		}
		public bool HasUsed_count 
		{
			get {
				return has_field.has_field(4);
			}
		}

		public long max_count
        {
			get 
			{
				return this._max_count;
			}
			set 
			{
				has_field.set_field(5, true);
				this._max_count = value;
			}
		}
		public bool HasMax_count 
		{
			get {
				return has_field.has_field(5);
			}
		}

		public long begin_time
        {
			get 
			{
				return this._begin_time;
			}
			set 
			{
				has_field.set_field(6, true);
				this._begin_time = value;
			}
		}
		public bool HasBegin_time 
		{
			get {
				return has_field.has_field(6);
			}
		}

		public long finish_count
        {
			get 
			{
				return this._finish_count;
			}
			set 
			{
				has_field.set_field(7, true);
				this._finish_count = value;
			}
		}
		public bool HasFinish_count 
		{
			get {
				return has_field.has_field(7);
			}
		}

		public bool is_today
        {
			get 
			{
				return this._is_today;
			}
			set 
			{
				has_field.set_field(8, true);
				this._is_today = value;
			}
		}
		public bool HasIs_today 
		{
			get {
				return has_field.has_field(8);
			}
		}


		/// <summary>
		/// Passed to the base constructor. Nine fields are declared here.
		/// </summary>
		private static int max_field_count = 10;

		protected override void decode() 
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
                	// Every case from 1 to 9 is mapped, so within that range no tag reaches the
                	// default branch.
                	case 1:
                    {
                        id = deserialize.read_integer();
                        break;
                    }
                	case 2:
                    {
                        status = deserialize.read_integer();
                        break;
                    }
                	case 3:
                    {
                        open_time = deserialize.read_string();
                        break;
                    }
                	case 4:
                    {
                        geted_active = deserialize.read_integer();
                        break;
                    }
                	case 5:
                    {
                        used_count = deserialize.read_integer();
                        break;
                    }
                	case 6:
                    {
                        max_count = deserialize.read_integer();
                        break;
                    }
                	case 7:
                    {
                        begin_time = deserialize.read_integer();
                        break;
                    }
                	case 8:
                    {
                        finish_count = deserialize.read_integer();
                        break;
                    }
                	case 9:
                    {
                        // Tag 9 is decoded with read_boolean, the only boolean field in this type.
                        is_today = deserialize.read_boolean();
                        break;
                    }
                	default :
                    {
                        deserialize.read_unknow_data();
                        break;
                    }
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) 
		{
			this.serialize.open(stream);
				if (has_field.has_field(0))
				{
	                this.serialize.write_integer(this.id, 1);
				}
				if (has_field.has_field(1))
				{
	                this.serialize.write_integer(this.status, 2);
				}
				if (has_field.has_field(2))
				{
	                this.serialize.write_string(this.open_time, 3);
				}
				if (has_field.has_field(3))
				{
	                this.serialize.write_integer(this.geted_active, 4);
				}
				if (has_field.has_field(4))
				{
	                this.serialize.write_integer(this.used_count, 5);
				}
				if (has_field.has_field(5))
				{
	                this.serialize.write_integer(this.max_count, 6);
				}
				if (has_field.has_field(6))
				{
	                this.serialize.write_integer(this.begin_time, 7);
				}
				if (has_field.has_field(7))
				{
	                this.serialize.write_integer(this.finish_count, 8);
				}
				if (has_field.has_field(8))
				{
	                // is_today is written with write_boolean under tag 9, matching read_boolean in
	                // decode.
	                this.serialize.write_boolean(this.is_today, 9);
				}
            return this.serialize.close();
		}
    }

	/// <summary>
	/// Eight fields on slots 0 to 7 and tags 1 to 8, mixing integers, a string, a string list, an
	/// integer list, a list of reward_item messages and a boolean.
	/// </summary>
	public class adventure : Sproto.SprotoTypeBase 
	{
		private long _id;
		private string _guid;
		private long _status;
		/// <summary>
		/// A list of strings under tag 4, carried as one field rather than one tag per entry.
		/// </summary>
		private System.Collections.Generic.List<string> _args;
		private System.Collections.Generic.List<long> _desc_param;
		private long _time;
		private System.Collections.Generic.List<reward_item> _reward_list;
		private bool _is_tip;

		public adventure() : base(max_field_count) 
		{
		}
		public adventure(byte[] buffer) : base(max_field_count, buffer) 
		{
            decode();
		}

		public long id
        {
			get 
			{
				return this._id;
			}
			set 
			{
				has_field.set_field(0, true);
				this._id = value;
			}
		}
		public bool HasId 
		{
			get {
				return has_field.has_field(0);
			}
		}

		public string guid
        {
			get 
			{
				return this._guid;
			}
			set 
			{
				has_field.set_field(1, true);
				this._guid = value;
			}
		}
		public bool HasGuid 
		{
			get {
				return has_field.has_field(1);
			}
		}

		public long status
        {
			get 
			{
				return this._status;
			}
			set 
			{
				has_field.set_field(2, true);
				this._status = value;
			}
		}
		public bool HasStatus 
		{
			get {
				return has_field.has_field(2);
			}
		}

		/// <summary>
		/// Assigning a list, even an empty one, marks slot 3, and encode will then write tag 4.
		/// </summary>
		public System.Collections.Generic.List<string> args
        {
			get 
			{
				return this._args;
			}
			set 
			{
				has_field.set_field(3, true);
				this._args = value;
			}
		}
		public bool HasArgs 
		{
			get {
				return has_field.has_field(3);
			}
		}

		public System.Collections.Generic.List<long> desc_param
        {
			get 
			{
				return this._desc_param;
			}
			set 
			{
				has_field.set_field(4, true);
				this._desc_param = value;
			}
		}
		public bool HasDesc_param 
		{
			get {
				return has_field.has_field(4);
			}
		}

		public long time
        {
			get 
			{
				return this._time;
			}
			set 
			{
				has_field.set_field(5, true);
				this._time = value;
			}
		}
		public bool HasTime 
		{
			get {
				return has_field.has_field(5);
			}
		}

		public System.Collections.Generic.List<reward_item> reward_list
        {
			get 
			{
				return this._reward_list;
			}
			set 
			{
				has_field.set_field(6, true);
				this._reward_list = value;
			}
		}
		public bool HasReward_list 
		{
			get {
				return has_field.has_field(6);
			}
		}

		public bool is_tip
        {
			get 
			{
				return this._is_tip;
			}
			set 
			{
				has_field.set_field(7, true);
				this._is_tip = value;
			}
		}
		public bool HasIs_tip 
		{
			get {
				return has_field.has_field(7);
			}
		}


		private static int max_field_count = 9;

		protected override void decode() 
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
                	// Each case calls the reader that matches its field type. Calling a different
                	// one for an existing tag would misread that field.
                	case 1:
                    {
                        id = deserialize.read_integer();
                        break;
                    }
                	case 2:
                    {
                        guid = deserialize.read_string();
                        break;
                    }
                	case 3:
                    {
                        status = deserialize.read_integer();
                        break;
                    }
                	case 4:
                    {
                        // read_string_list produces the List<string> stored in args.
                        args = deserialize.read_string_list();
                        break;
                    }
                	case 5:
                    {
                        desc_param = deserialize.read_integer_list();
                        break;
                    }
                	case 6:
                    {
                        time = deserialize.read_integer();
                        break;
                    }
                	case 7:
                    {
                        // Tag 7 carries a list of reward_item messages, read with
                        // read_obj_list<reward_item>.
                        reward_list = deserialize.read_obj_list<reward_item>();
                        break;
                    }
                	case 8:
                    {
                        is_tip = deserialize.read_boolean();
                        break;
                    }
                	default :
                    {
                        deserialize.read_unknow_data();
                        break;
                    }
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) 
		{
			this.serialize.open(stream);
				if (has_field.has_field(0))
				{
	                this.serialize.write_integer(this.id, 1);
				}
				if (has_field.has_field(1))
				{
	                this.serialize.write_string(this.guid, 2);
				}
				if (has_field.has_field(2))
				{
	                this.serialize.write_integer(this.status, 3);
				}
				if (has_field.has_field(3))
				{
	                // The write_string overload for a List<string> sends args under tag 4.
	                this.serialize.write_string(this.args, 4);
				}
				if (has_field.has_field(4))
				{
	                this.serialize.write_integer(this.desc_param, 5);
				}
				if (has_field.has_field(5))
				{
	                this.serialize.write_integer(this.time, 6);
				}
				if (has_field.has_field(6))
				{
	                // The reward_item list goes out through write_obj, the same call used for
	                // lists of messages in the other types.
	                this.serialize.write_obj(this.reward_list, 7);
				}
				if (has_field.has_field(7))
				{
	                this.serialize.write_boolean(this.is_tip, 8);
				}
            return this.serialize.close();
		}
    }

	/// <summary>
	/// Four integer fields on slots 0 to 3 and tags 1 to 4. is_finish is a long rather than a bool
	/// here.
	/// </summary>
	public class aim : Sproto.SprotoTypeBase 
	{
		private long _id;
		private long _process_min;
		private long _process_max;
		private long _is_finish;

		public aim() : base(max_field_count) 
		{
		}
		public aim(byte[] buffer) : base(max_field_count, buffer) 
		{
            decode();
		}

		public long id
        {
			get 
			{
				return this._id;
			}
			set 
			{
				has_field.set_field(0, true);
				this._id = value;
			}
		}
		public bool HasId 
		{
			get {
				return has_field.has_field(0);
			}
		}

		public long process_min
        {
			get 
			{
				return this._process_min;
			}
			set 
			{
				has_field.set_field(1, true);
				this._process_min = value;
			}
		}
		public bool HasProcess_min 
		{
			get {
				return has_field.has_field(1);
			}
		}

		public long process_max
        {
			get 
			{
				return this._process_max;
			}
			set 
			{
				has_field.set_field(2, true);
				this._process_max = value;
			}
		}
		public bool HasProcess_max 
		{
			get {
				return has_field.has_field(2);
			}
		}

		/// <summary>
		/// Stored as a long and read with read_integer. Any integer value round-trips, not just 0
		/// and 1.
		/// </summary>
		public long is_finish
        {
			get 
			{
				return this._is_finish;
			}
			set 
			{
				has_field.set_field(3, true);
				this._is_finish = value;
			}
		}
		public bool HasIs_finish 
		{
			get {
				return has_field.has_field(3);
			}
		}


		/// <summary>
		/// Passed to the base constructor. Four fields are declared here.
		/// </summary>
		private static int max_field_count = 5;

		protected override void decode() 
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
                	case 1:
                    {
                        id = deserialize.read_integer();
                        break;
                    }
                	case 2:
                    {
                        process_min = deserialize.read_integer();
                        break;
                    }
                	case 3:
                    {
                        process_max = deserialize.read_integer();
                        break;
                    }
                	case 4:
                    {
                        is_finish = deserialize.read_integer();
                        break;
                    }
                	default :
                    {
                        deserialize.read_unknow_data();
                        break;
                    }
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) 
		{
			this.serialize.open(stream);
				if (has_field.has_field(0))
				{
	                this.serialize.write_integer(this.id, 1);
				}
				if (has_field.has_field(1))
				{
	                this.serialize.write_integer(this.process_min, 2);
				}
				if (has_field.has_field(2))
				{
	                this.serialize.write_integer(this.process_max, 3);
				}
				if (has_field.has_field(3))
				{
	                this.serialize.write_integer(this.is_finish, 4);
				}
            return this.serialize.close();
		}
    }

	/// <summary>
	/// Two integers, and the only type here whose wire tags begin at 0. Slot and tag coincide:
	/// attr_type is slot 0 and tag 0, attr_value is slot 1 and tag 1.
	/// </summary>
	public class attribute : Sproto.SprotoTypeBase 
	{
		private long _attr_type;
		private long _attr_value;

		public attribute() : base(max_field_count) 
		{
		}
		public attribute(byte[] buffer) : base(max_field_count, buffer) 
		{
            decode();
		}

		public long attr_type
        {
			get 
			{
				return this._attr_type;
			}
			set 
			{
				has_field.set_field(0, true);
				this._attr_type = value;
			}
		}
		public bool HasAttr_type 
		{
			get {
				return has_field.has_field(0);
			}
		}

		public long attr_value
        {
			get 
			{
				return this._attr_value;
			}
			set 
			{
				has_field.set_field(1, true);
				this._attr_value = value;
			}
		}
		public bool HasAttr_value 
		{
			get {
				return has_field.has_field(1);
			}
		}


		/// <summary>
		/// Equal to the field count of two, unlike the other types where this value is larger than
		/// the number of fields.
		/// </summary>
		private static int max_field_count = 2;

		protected override void decode() 
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
                	// Tag 0 is a real field here. An edit that assumes tags start at 1 would push
                	// attr_type into the default branch.
                	case 0:
                    {
                        attr_type = deserialize.read_integer();
                        break;
                    }
                	case 1:
                    {
                        attr_value = deserialize.read_integer();
                        break;
                    }
                	default :
                    {
                        deserialize.read_unknow_data();
                        break;
                    }
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) 
		{
			this.serialize.open(stream);
				if (has_field.has_field(0))
				{
	                // Written under tag 0, matching case 0 in decode.
	                this.serialize.write_integer(this.attr_type, 0);
				}
				if (has_field.has_field(1))
				{
	                this.serialize.write_integer(this.attr_value, 1);
				}
            return this.serialize.close();
		}
    }

	/// <summary>
	/// Three integer fields on slots 0 to 2 and tags 1 to 3.
	/// </summary>
	public class award_info : Sproto.SprotoTypeBase 
	{
		private long _itemid;
		private long _itemcount;
		private long _bind;

		public award_info() : base(max_field_count) 
		{
		}
		public award_info(byte[] buffer) : base(max_field_count, buffer) 
		{
            decode();
		}

		public long itemid
        {
			get 
			{
				return this._itemid;
			}
			set 
			{
				has_field.set_field(0, true);
				this._itemid = value;
			}
		}
		public bool HasItemid 
		{
			get {
				return has_field.has_field(0);
			}
		}

		public long itemcount
        {
			get 
			{
				return this._itemcount;
			}
			set 
			{
				has_field.set_field(1, true);
				this._itemcount = value;
			}
		}
		public bool HasItemcount 
		{
			get {
				return has_field.has_field(1);
			}
		}

		public long bind
        {
			get 
			{
				return this._bind;
			}
			set 
			{
				has_field.set_field(2, true);
				this._bind = value;
			}
		}
		public bool HasBind 
		{
			get {
				return has_field.has_field(2);
			}
		}


		/// <summary>
		/// Passed to the base constructor. Three fields are declared here.
		/// </summary>
		private static int max_field_count = 4;

		protected override void decode() 
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
                	case 1:
                    {
                        itemid = deserialize.read_integer();
                        break;
                    }
                	case 2:
                    {
                        itemcount = deserialize.read_integer();
                        break;
                    }
                	case 3:
                    {
                        bind = deserialize.read_integer();
                        break;
                    }
                	default :
                    {
                        deserialize.read_unknow_data();
                        break;
                    }
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) 
		{
			this.serialize.open(stream);
				if (has_field.has_field(0))
				{
	                this.serialize.write_integer(this.itemid, 1);
				}
				if (has_field.has_field(1))
				{
	                this.serialize.write_integer(this.itemcount, 2);
				}
				if (has_field.has_field(2))
				{
	                this.serialize.write_integer(this.bind, 3);
				}
            return this.serialize.close();
		}
    }

	/// <summary>
	/// Five lists of ban_item messages on slots 0 to 4 and tags 1 to 5. Each list is optional on
	/// its own.
	/// </summary>
	public class ban_info : Sproto.SprotoTypeBase 
	{
		/// <summary>
		/// The five lists share one element type and are told apart only by their tag numbers.
		/// </summary>
		private System.Collections.Generic.List<ban_item> _everyday_buy;
		private System.Collections.Generic.List<ban_item> _everyweek_buy;
		private System.Collections.Generic.List<ban_item> _lifetime_buy;
		private System.Collections.Generic.List<ban_item> _everyday_use;
		private System.Collections.Generic.List<ban_item> _lifetime_use;

		public ban_info() : base(max_field_count) 
		{
		}
		public ban_info(byte[] buffer) : base(max_field_count, buffer) 
		{
            decode();
		}

		public System.Collections.Generic.List<ban_item> everyday_buy
        {
			get 
			{
				return this._everyday_buy;
			}
			set 
			{
				has_field.set_field(0, true);
				this._everyday_buy = value;
			}
		}
		public bool HasEveryday_buy 
		{
			get {
				return has_field.has_field(0);
			}
		}

		public System.Collections.Generic.List<ban_item> everyweek_buy
        {
			get 
			{
				return this._everyweek_buy;
			}
			set 
			{
				has_field.set_field(1, true);
				this._everyweek_buy = value;
			}
		}
		public bool HasEveryweek_buy 
		{
			get {
				return has_field.has_field(1);
			}
		}

		public System.Collections.Generic.List<ban_item> lifetime_buy
        {
			get 
			{
				return this._lifetime_buy;
			}
			set 
			{
				has_field.set_field(2, true);
				this._lifetime_buy = value;
			}
		}
		public bool HasLifetime_buy 
		{
			get {
				return has_field.has_field(2);
			}
		}

		public System.Collections.Generic.List<ban_item> everyday_use
        {
			get 
			{
				return this._everyday_use;
			}
			set 
			{
				has_field.set_field(3, true);
				this._everyday_use = value;
			}
		}
		public bool HasEveryday_use 
		{
			get {
				return has_field.has_field(3);
			}
		}

		public System.Collections.Generic.List<ban_item> lifetime_use
        {
			get 
			{
				return this._lifetime_use;
			}
			set 
			{
				has_field.set_field(4, true);
				this._lifetime_use = value;
			}
		}
		public bool HasLifetime_use 
		{
			get {
				return has_field.has_field(4);
			}
		}


		private static int max_field_count = 6;

		/// <summary>
		/// Reads each tag into its own list. For example, an input carrying only tags 2 and 5 sets
		/// everyweek_buy and lifetime_use and leaves the other three null with their Has properties
		/// false.
		/// </summary>
		protected override void decode() 
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
                	case 1:
                    {
                        everyday_buy = deserialize.read_obj_list<ban_item>();
                        break;
                    }
                	case 2:
                    {
                        everyweek_buy = deserialize.read_obj_list<ban_item>();
                        break;
                    }
                	case 3:
                    {
                        lifetime_buy = deserialize.read_obj_list<ban_item>();
                        break;
                    }
                	case 4:
                    {
                        everyday_use = deserialize.read_obj_list<ban_item>();
                        break;
                    }
                	case 5:
                    {
                        lifetime_use = deserialize.read_obj_list<ban_item>();
                        break;
                    }
                	default :
                    {
                        deserialize.read_unknow_data();
                        break;
                    }
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) 
		{
			this.serialize.open(stream);
				if (has_field.has_field(0))
				{
	                // Each present list is written under its own tag through write_obj, in order
	                // from tag 1 to tag 5.
	                this.serialize.write_obj(this.everyday_buy, 1);
				}
				if (has_field.has_field(1))
				{
	                this.serialize.write_obj(this.everyweek_buy, 2);
				}
				if (has_field.has_field(2))
				{
	                this.serialize.write_obj(this.lifetime_buy, 3);
				}
				if (has_field.has_field(3))
				{
	                this.serialize.write_obj(this.everyday_use, 4);
				}
				if (has_field.has_field(4))
				{
	                this.serialize.write_obj(this.lifetime_use, 5);
				}
            return this.serialize.close();
		}
    }

	public class ban_item : Sproto.SprotoTypeBase 
	{
		private long _itemid;
		private long _value;

		public ban_item() : base(max_field_count) 
		{
		}
		public ban_item(byte[] buffer) : base(max_field_count, buffer) 
		{
            decode();
		}

		public long itemid
        {
			get 
			{
				return this._itemid;
			}
			set 
			{
				has_field.set_field(0, true);
				this._itemid = value;
			}
		}
		public bool HasItemid 
		{
			get {
				return has_field.has_field(0);
			}
		}

		/// <summary>
		/// The @ prefix lets the property be named value. Inside the setter, value still refers to
		/// the assigned value, so the line below stores the argument.
		/// </summary>
		public long @value
        {
			get 
			{
				return this._value;
			}
			set 
			{
				has_field.set_field(1, true);
				this._value = value;
			}
		}
		public bool @HasValue 
		{
			get {
				return has_field.has_field(1);
			}
		}


		private static int max_field_count = 3;

		protected override void decode() 
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
                	case 1:
                    {
                        itemid = deserialize.read_integer();
                        break;
                    }
                	case 2:
                    {
                        // Tag 2 goes through the @value setter, which sets slot 1.
                        @value = deserialize.read_integer();
                        break;
                    }
                	default :
                    {
                        deserialize.read_unknow_data();
                        break;
                    }
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) 
		{
			this.serialize.open(stream);
				if (has_field.has_field(0))
				{
	                this.serialize.write_integer(this.itemid, 1);
				}
				if (has_field.has_field(1))
				{
	                // this.@value reads the property, so the stored _value is written under tag 2.
	                this.serialize.write_integer(this.@value, 2);
				}
            return this.serialize.close();
		}
    }

	/// <summary>
	/// Nine fields with sparse wire tags 1, 2, 3, 6, 8, 10, 11, 12 and 13. Tags 4, 5, 7 and 9 have
	/// no field, and the has_field slots run 0 to 8.
	/// </summary>
	public class basicply : Sproto.SprotoTypeBase 
	{
		private string _player_name;
		private long _player_career;
		private long _player_sex;
		private long _login_time;
		private long _level;
		private long _hp;
		private long _vip_level;
		private string _head_icon;
		private long _zero_vip_level;

		public basicply() : base(max_field_count) 
		{
		}
		public basicply(byte[] buffer) : base(max_field_count, buffer) 
		{
            decode();
		}

		public string player_name
        {
			get 
			{
				return this._player_name;
			}
			set 
			{
				has_field.set_field(0, true);
				this._player_name = value;
			}
		}
		public bool HasPlayer_name 
		{
			get {
				return has_field.has_field(0);
			}
		}

		public long player_career
        {
			get 
			{
				return this._player_career;
			}
			set 
			{
				has_field.set_field(1, true);
				this._player_career = value;
			}
		}
		public bool HasPlayer_career 
		{
			get {
				return has_field.has_field(1);
			}
		}

		public long player_sex
        {
			get 
			{
				return this._player_sex;
			}
			set 
			{
				has_field.set_field(2, true);
				this._player_sex = value;
			}
		}
		public bool HasPlayer_sex 
		{
			get {
				return has_field.has_field(2);
			}
		}

		public long login_time
        {
			get 
			{
				return this._login_time;
			}
			set 
			{
				has_field.set_field(3, true);
				this._login_time = value;
			}
		}
		public bool HasLogin_time 
		{
			get {
				return has_field.has_field(3);
			}
		}

		public long level
        {
			get 
			{
				return this._level;
			}
			set 
			{
				has_field.set_field(4, true);
				this._level = value;
			}
		}
		public bool HasLevel 
		{
			get {
				return has_field.has_field(4);
			}
		}

		public long hp
        {
			get 
			{
				return this._hp;
			}
			set 
			{
				has_field.set_field(5, true);
				this._hp = value;
			}
		}
		public bool HasHp 
		{
			get {
				return has_field.has_field(5);
			}
		}

		public long vip_level
        {
			get 
			{
				return this._vip_level;
			}
			set 
			{
				has_field.set_field(6, true);
				this._vip_level = value;
			}
		}
		public bool HasVip_level 
		{
			get {
				return has_field.has_field(6);
			}
		}

		public string head_icon
        {
			get 
			{
				return this._head_icon;
			}
			set 
			{
				has_field.set_field(7, true);
				this._head_icon = value;
			}
		}
		public bool HasHead_icon 
		{
			get {
				return has_field.has_field(7);
			}
		}

		public long zero_vip_level
        {
			get 
			{
				return this._zero_vip_level;
			}
			set 
			{
				has_field.set_field(8, true);
				this._zero_vip_level = value;
			}
		}
		public bool HasZero_vip_level 
		{
			get {
				return has_field.has_field(8);
			}
		}


		/// <summary>
		/// Passed to the base constructor. Nine fields are declared here, while the highest wire
		/// tag is 13.
		/// </summary>
		private static int max_field_count = 13;

		protected override void decode() 
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
                	// player_name is a string under tag 1, while the next two tags hold integers.
                	case 1:
                    {
                        player_name = deserialize.read_string();
                        break;
                    }
                	case 2:
                    {
                        player_career = deserialize.read_integer();
                        break;
                    }
                	case 3:
                    {
                        player_sex = deserialize.read_integer();
                        break;
                    }
                	// Tag 6 maps to login_time on slot 3. Tags 4 and 5 reach the default branch
                	// and are not stored.
                	case 6:
                    {
                        login_time = deserialize.read_integer();
                        break;
                    }
                	// Tag 8 maps to level on slot 4. Tag 7 has no case.
                	case 8:
                    {
                        level = deserialize.read_integer();
                        break;
                    }
                	// Tag 10 maps to hp on slot 5. Tag 9 has no case.
                	case 10:
                    {
                        hp = deserialize.read_integer();
                        break;
                    }
                	case 11:
                    {
                        vip_level = deserialize.read_integer();
                        break;
                    }
                	case 12:
                    {
                        head_icon = deserialize.read_string();
                        break;
                    }
                	case 13:
                    {
                        zero_vip_level = deserialize.read_integer();
                        break;
                    }
                	default :
                    {
                        deserialize.read_unknow_data();
                        break;
                    }
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) 
		{
			this.serialize.open(stream);
				if (has_field.has_field(0))
				{
	                this.serialize.write_string(this.player_name, 1);
				}
				if (has_field.has_field(1))
				{
	                this.serialize.write_integer(this.player_career, 2);
				}
				if (has_field.has_field(2))
				{
	                this.serialize.write_integer(this.player_sex, 3);
				}
				if (has_field.has_field(3))
				{
	                // login_time is tested at slot 3 but written as tag 6. For example, with only
	                // login_time and level set, the output holds tags 6 and 8.
	                this.serialize.write_integer(this.login_time, 6);
				}
				if (has_field.has_field(4))
				{
	                this.serialize.write_integer(this.level, 8);
				}
				if (has_field.has_field(5))
				{
	                this.serialize.write_integer(this.hp, 10);
				}
				if (has_field.has_field(6))
				{
	                this.serialize.write_integer(this.vip_level, 11);
				}
				if (has_field.has_field(7))
				{
	                this.serialize.write_string(this.head_icon, 12);
				}
				if (has_field.has_field(8))
				{
	                this.serialize.write_integer(this.zero_vip_level, 13);
				}
            // Ends the session opened at the top of encode and returns its result.
            return this.serialize.close();
		}
    }
}
