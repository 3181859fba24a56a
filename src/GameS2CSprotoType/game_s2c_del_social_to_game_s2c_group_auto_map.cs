/*
 * Defines message records for the GameS2CSprotoType namespace, each carrying a few optional fields
 * that are converted to and from sproto bytes through the inherited SprotoTypeBase members
 * has_field, serialize and deserialize. Each outer class has a nested request class with the same
 * fields, presence bits, wire tags and encode/decode bodies, so bytes written by one decode into
 * the other. Every property setter sets a presence bit before storing its value. encode writes
 * only the fields whose bit is set. decode reads tags from the buffer and assigns through those
 * same setters, so decoded fields are also marked present. The byte-array constructor decodes at
 * once, while the parameterless one leaves every field unset until a setter is called.
 */
using System.Collections.Generic;
using Sproto;

namespace GameS2CSprotoType
{
/// <summary>
/// Carries a role_uid string and a social_type integer. Presence bits 0 and 1 map to wire tags 1
/// and 2, so in this class the bit index is always one less than the tag.
/// </summary>
public class game_s2c_del_social : SprotoTypeBase 
{

    /// <summary>
    /// Handed to both base constructors. Only presence bits 0 and 1 are used by the two properties
    /// below.
    /// </summary>
    static int max_field_count = 3;
	
	public game_s2c_del_social() : base(max_field_count) {}
	/// <summary>
	/// C# runs the base constructor first, so the buffer is already given to the base before decode
	/// starts reading tags from it.
	/// </summary>
	public game_s2c_del_social(byte[] buffer) : base(max_field_count, buffer)
	{
		decode();
	}
	
	
    /// <summary>
    /// These hold values only. Whether a value counts is tracked separately in has_field, so null
    /// or 0 here can mean either never set or explicitly set.
    /// </summary>
    string _role_uid;
    long _social_type;
    public string role_uid
    {
        get
        {
            return _role_uid;
        }
        set
        {
			// The bit is set before the value is stored and is set even when value is null.
			// Nothing in these classes ever clears it again.
			has_field.set_field(0, true);
            _role_uid = value;
        }
    }
    /// <summary>
    /// Tells an unset role_uid apart from one set to null, because the getter returns null in both
    /// cases.
    /// </summary>
    public bool HasRole_uid
    {
        get
        {
            return has_field.has_field(0);
        }
    }
    public long social_type
    {
        get
        {
            return _social_type;
        }
        set
        {
			// Uses bit 1, not 2: presence bits count properties from zero, while this field's wire
			// tag is 2.
			has_field.set_field(1, true);
            _social_type = value;
        }
    }
    /// <summary>
    /// Needed to tell a received social_type of 0 from a message that left it out, since the getter
    /// returns 0 for both.
    /// </summary>
    public bool HasSocial_type
    {
        get
        {
            return has_field.has_field(1);
        }
    }
    /// <summary>
    /// Loops until read_tag returns -1. Tag 1 becomes role_uid and tag 2 becomes social_type, each
    /// assigned through its setter so its presence bit is set. If a tag appears twice, the later
    /// value overwrites the earlier one.
    /// </summary>
    protected override void decode()
    {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag()))
        {
			switch (tag)
            {
            case 1 /*role_uid */:
                role_uid = deserialize.read_string();
                break;
            case 2 /*social_type */:
                social_type = deserialize.read_integer();
                break;
				// Any tag other than 1 or 2 is consumed by read_unknow_data so the next read_tag
				// starts at the following field. Extra tags are dropped rather than stopping the
				// decode.
				default:
                    deserialize.read_unknow_data();
                	break;
			}
		}
	}
	
	
	/// <summary>
	/// Mirrors the outer class field for field, with the same tags and bit numbers. Edits to one
	/// class's tag or bit mapping must be repeated in the other, or bytes will stop round-tripping
	/// between them.
	/// </summary>
	public class request : SprotoTypeBase 
	{
	
	    static int max_field_count = 3;
		
		
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			// Runs after the base constructor has taken the buffer, just as in the outer class.
			decode();
		}
		
		
	    string _role_uid;
	    long _social_type;
	    public string role_uid
	    {
	        get
	        {
	            return _role_uid;
	        }
	        set
	        {
				// Bit 0 here must stay in step with the has_field check in this class's encode.
				has_field.set_field(0, true);
	            _role_uid = value;
	        }
	    }
	    public bool HasRole_uid
	    {
	        get
	        {
	            return has_field.has_field(0);
	        }
	    }
	    public long social_type
	    {
	        get
	        {
	            return _social_type;
	        }
	        set
	        {
				has_field.set_field(1, true);
	            _social_type = value;
	        }
	    }
	    public bool HasSocial_type
	    {
	        get
	        {
	            return has_field.has_field(1);
	        }
	    }
		protected override void decode()
		{
			// Same tag-to-field mapping as the outer decode: tag 1 goes to role_uid and tag 2 to
			// social_type.
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 1 /*role_uid */:
					role_uid = deserialize.read_string();
					break;
				case 2 /*social_type */:
					social_type = deserialize.read_integer();
					break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}
	
		/// <summary>
		/// Opens the serializer on the caller's stream and writes each field only if its bit is
		/// set, then returns the int from close. Example: with only social_type = 3 assigned, bit 0
		/// is clear, so only tag 2 with value 3 is written.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if(has_field.has_field(0))
			{
				serialize.write_string(role_uid, 1);
			}
			if(has_field.has_field(1))
			{
				serialize.write_integer(social_type, 2);
			}

			return serialize.close ();
		}
	}
	
	/// <summary>
	/// Fields never assigned through a setter are left out of the output, not written as null or 0.
	/// The field order and tags match request.encode.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		
		if(has_field.has_field(0))
		{
			serialize.write_string(role_uid, 1);
		}
		if(has_field.has_field(1))
		{
			serialize.write_integer(social_type, 2);
		}

		return serialize.close ();
	}
}
} // end of namespace:GameS2CSprotoType

namespace GameS2CSprotoType
{
/// <summary>
/// Holds a single integer, extra_type, in presence bit 0 under wire tag 0, so here the bit index
/// and the tag coincide.
/// </summary>
public class game_s2c_del_social_extra : SprotoTypeBase 
{

    /// <summary>
    /// One property, so only bit 0 of has_field is used.
    /// </summary>
    static int max_field_count = 1;
	
	public game_s2c_del_social_extra() : base(max_field_count) {}
	public game_s2c_del_social_extra(byte[] buffer) : base(max_field_count, buffer)
	{
		decode();
	}
	
	
    long _extra_type;
    public long extra_type
    {
        get
        {
            return _extra_type;
        }
        set
        {
			has_field.set_field(0, true);
            _extra_type = value;
        }
    }
    /// <summary>
    /// extra_type reads 0 both when unset and when set to 0. Check this flag to tell the two apart.
    /// </summary>
    public bool HasExtra_type
    {
        get
        {
            return has_field.has_field(0);
        }
    }
    /// <summary>
    /// Only tag 0 is kept. A buffer holding nothing but other tags decodes with HasExtra_type still
    /// false.
    /// </summary>
    protected override void decode()
    {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag()))
        {
			switch (tag)
            {
            case 0 /*extra_type */:
                extra_type = deserialize.read_integer();
                break;
				default:
                    deserialize.read_unknow_data();
                	break;
			}
		}
	}
	
	
	/// <summary>
	/// Same single field and tag as the outer class.
	/// </summary>
	public class request : SprotoTypeBase 
	{
	
	    static int max_field_count = 1;
		
		
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		
		
	    long _extra_type;
	    public long extra_type
	    {
	        get
	        {
	            return _extra_type;
	        }
	        set
	        {
				has_field.set_field(0, true);
	            _extra_type = value;
	        }
	    }
	    public bool HasExtra_type
	    {
	        get
	        {
	            return has_field.has_field(0);
	        }
	    }
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 0 /*extra_type */:
					extra_type = deserialize.read_integer();
					break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}
	
		/// <summary>
		/// If extra_type was never assigned, no field is written before close is called.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if(has_field.has_field(0))
			{
				serialize.write_integer(extra_type, 0);
			}

			return serialize.close ();
		}
	}
	
	/// <summary>
	/// Writes tag 0 only when bit 0 is set. decode reads that tag back into extra_type through the
	/// setter.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		
		if(has_field.has_field(0))
		{
			serialize.write_integer(extra_type, 0);
		}

		return serialize.close ();
	}
}
} // end of namespace:GameS2CSprotoType

namespace GameS2CSprotoType
{
/// <summary>
/// Carries one integer, taskid, in presence bit 0 under wire tag 0.
/// </summary>
public class game_s2c_del_task : SprotoTypeBase 
{

    static int max_field_count = 1;
	
	public game_s2c_del_task() : base(max_field_count) {}
	public game_s2c_del_task(byte[] buffer) : base(max_field_count, buffer)
	{
		decode();
	}
	
	
    long _taskid;
    public long taskid
    {
        get
        {
            return _taskid;
        }
        set
        {
			has_field.set_field(0, true);
            _taskid = value;
        }
    }
    /// <summary>
    /// taskid defaults to 0, so check this flag before treating 0 as a received id.
    /// </summary>
    public bool HasTaskid
    {
        get
        {
            return has_field.has_field(0);
        }
    }
    /// <summary>
    /// Tag 0 becomes taskid. Every other tag is skipped with read_unknow_data so the reader stays
    /// aligned.
    /// </summary>
    protected override void decode()
    {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag()))
        {
			switch (tag)
            {
            case 0 /*taskid */:
                taskid = deserialize.read_integer();
                break;
				default:
                    deserialize.read_unknow_data();
                	break;
			}
		}
	}
	
	
	/// <summary>
	/// Duplicate of the outer class with identical tag 0 handling.
	/// </summary>
	public class request : SprotoTypeBase 
	{
	
	    static int max_field_count = 1;
		
		
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		
		
	    long _taskid;
	    public long taskid
	    {
	        get
	        {
	            return _taskid;
	        }
	        set
	        {
				has_field.set_field(0, true);
	            _taskid = value;
	        }
	    }
	    public bool HasTaskid
	    {
	        get
	        {
	            return has_field.has_field(0);
	        }
	    }
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 0 /*taskid */:
					taskid = deserialize.read_integer();
					break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}
	
		/// <summary>
		/// Writes taskid under tag 0 only when bit 0 is set, then returns the int from close.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if(has_field.has_field(0))
			{
				serialize.write_integer(taskid, 0);
			}

			return serialize.close ();
		}
	}
	
	/// <summary>
	/// The outer class's encoding is identical to the nested request's, so either can produce bytes
	/// for the other.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		
		if(has_field.has_field(0))
		{
			serialize.write_integer(taskid, 0);
		}

		return serialize.close ();
	}
}
} // end of namespace:GameS2CSprotoType

namespace GameS2CSprotoType
{
/// <summary>
/// Carries one string, pet_guid, in presence bit 0 under wire tag 0.
/// </summary>
public class game_s2c_delete_pet : SprotoTypeBase 
{

    static int max_field_count = 1;
	
	public game_s2c_delete_pet() : base(max_field_count) {}
	public game_s2c_delete_pet(byte[] buffer) : base(max_field_count, buffer)
	{
		decode();
	}
	
	
    string _pet_guid;
    public string pet_guid
    {
        get
        {
            return _pet_guid;
        }
        set
        {
			// Assigning null still marks pet_guid present, so HasPet_guid then returns true while
			// the getter returns null.
			has_field.set_field(0, true);
            _pet_guid = value;
        }
    }
    public bool HasPet_guid
    {
        get
        {
            return has_field.has_field(0);
        }
    }
    /// <summary>
    /// Tag 0 is read as a string into pet_guid, and all other tags are skipped. A buffer without
    /// tag 0 leaves pet_guid null and HasPet_guid false.
    /// </summary>
    protected override void decode()
    {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag()))
        {
			switch (tag)
            {
            case 0 /*pet_guid */:
                pet_guid = deserialize.read_string();
                break;
				default:
                    deserialize.read_unknow_data();
                	break;
			}
		}
	}
	
	
	/// <summary>
	/// Same string field and tag as the outer class.
	/// </summary>
	public class request : SprotoTypeBase 
	{
	
	    static int max_field_count = 1;
		
		
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		
		
	    string _pet_guid;
	    public string pet_guid
	    {
	        get
	        {
	            return _pet_guid;
	        }
	        set
	        {
				has_field.set_field(0, true);
	            _pet_guid = value;
	        }
	    }
	    public bool HasPet_guid
	    {
	        get
	        {
	            return has_field.has_field(0);
	        }
	    }
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 0 /*pet_guid */:
					pet_guid = deserialize.read_string();
					break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}
	
		/// <summary>
		/// Writes pet_guid under tag 0 only when its bit is set. The read_string call in decode
		/// expects that same tag.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if(has_field.has_field(0))
			{
				serialize.write_string(pet_guid, 0);
			}

			return serialize.close ();
		}
	}
	
	/// <summary>
	/// Produces the same bytes as request.encode for the same field state.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		
		if(has_field.has_field(0))
		{
			serialize.write_string(pet_guid, 0);
		}

		return serialize.close ();
	}
}
} // end of namespace:GameS2CSprotoType

namespace GameS2CSprotoType
{
/// <summary>
/// Holds cur_tick alone, in presence bit 0 but under wire tag 1. No tag 0 is used by this class.
/// </summary>
public class game_s2c_enter_zone : SprotoTypeBase 
{

    /// <summary>
    /// Two slots are passed to the base, though the single property uses only bit 0.
    /// </summary>
    static int max_field_count = 2;
	
	public game_s2c_enter_zone() : base(max_field_count) {}
	public game_s2c_enter_zone(byte[] buffer) : base(max_field_count, buffer)
	{
		decode();
	}
	
	
    long _cur_tick;
    public long cur_tick
    {
        get
        {
            return _cur_tick;
        }
        set
        {
			has_field.set_field(0, true);
            _cur_tick = value;
        }
    }
    public bool HasCur_tick
    {
        get
        {
            return has_field.has_field(0);
        }
    }
    /// <summary>
    /// Only tag 1 is kept. Example: a buffer with fields under tags 0 and 1 skips the tag-0 field
    /// and sets cur_tick from tag 1, leaving HasCur_tick true.
    /// </summary>
    protected override void decode()
    {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag()))
        {
			switch (tag)
            {
            case 1 /*cur_tick */:
                cur_tick = deserialize.read_integer();
                break;
				default:
                    deserialize.read_unknow_data();
                	break;
			}
		}
	}
	
	
	/// <summary>
	/// Same mapping as the outer class, with bit 0 on wire tag 1.
	/// </summary>
	public class request : SprotoTypeBase 
	{
	
	    static int max_field_count = 2;
		
		
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		
		
	    long _cur_tick;
	    public long cur_tick
	    {
	        get
	        {
	            return _cur_tick;
	        }
	        set
	        {
				has_field.set_field(0, true);
	            _cur_tick = value;
	        }
	    }
	    public bool HasCur_tick
	    {
	        get
	        {
	            return has_field.has_field(0);
	        }
	    }
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 1 /*cur_tick */:
					cur_tick = deserialize.read_integer();
					break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}
	
		/// <summary>
		/// Writes cur_tick under tag 1, not under its bit number 0. Changing either number alone
		/// would break the round trip with decode.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if(has_field.has_field(0))
			{
				serialize.write_integer(cur_tick, 1);
			}

			return serialize.close ();
		}
	}
	
	/// <summary>
	/// Writes cur_tick under tag 1 only when bit 0 is set.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		
		if(has_field.has_field(0))
		{
			serialize.write_integer(cur_tick, 1);
		}

		return serialize.close ();
	}
}
} // end of namespace:GameS2CSprotoType

namespace GameS2CSprotoType
{
/// <summary>
/// Holds an integer errno under tag 0 (bit 0) and a string list err_args under tag 99 (bit 1). Wire
/// tags need not be contiguous, but the presence bits stay packed as 0 and 1.
/// </summary>
public class game_s2c_errno_info : SprotoTypeBase 
{

    static int max_field_count = 3;
	
	public game_s2c_errno_info() : base(max_field_count) {}
	public game_s2c_errno_info(byte[] buffer) : base(max_field_count, buffer)
	{
		decode();
	}
	
	
    long _errno;
    /// <summary>
    /// The setter stores the caller's list reference, not a copy, so changes the caller makes to
    /// that list before encode are what gets written.
    /// </summary>
    List<string> _err_args;
    public long errno
    {
        get
        {
            return _errno;
        }
        set
        {
			has_field.set_field(0, true);
            _errno = value;
        }
    }
    public bool HasErrno
    {
        get
        {
            return has_field.has_field(0);
        }
    }
    public List<string> err_args
    {
        get
        {
            return _err_args;
        }
        set
        {
			has_field.set_field(1, true);
            _err_args = value;
        }
    }
    /// <summary>
    /// err_args is null both when unset and when set to null. This flag tells the two apart.
    /// </summary>
    public bool HasErr_args
    {
        get
        {
            return has_field.has_field(1);
        }
    }
    /// <summary>
    /// Example trace: a buffer with tag 0 set to 7 and tag 99 holding two strings gives errno = 7
    /// and err_args.Count = 2, with both Has flags true. Tags other than 0 and 99 are skipped.
    /// </summary>
    protected override void decode()
    {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag()))
        {
			switch (tag)
            {
            case 0 /*errno */:
                errno = deserialize.read_integer();
                break;
            case 99 /*err_args */:
                err_args = deserialize.read_string_list();
                break;
				default:
                    deserialize.read_unknow_data();
                	break;
			}
		}
	}
	
	
	/// <summary>
	/// Same two fields and tags 0 and 99 as the outer class.
	/// </summary>
	public class request : SprotoTypeBase 
	{
	
	    static int max_field_count = 3;
		
		
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		
		
	    long _errno;
	    List<string> _err_args;
	    public long errno
	    {
	        get
	        {
	            return _errno;
	        }
	        set
	        {
				has_field.set_field(0, true);
	            _errno = value;
	        }
	    }
	    public bool HasErrno
	    {
	        get
	        {
	            return has_field.has_field(0);
	        }
	    }
	    public List<string> err_args
	    {
	        get
	        {
	            return _err_args;
	        }
	        set
	        {
				has_field.set_field(1, true);
	            _err_args = value;
	        }
	    }
	    public bool HasErr_args
	    {
	        get
	        {
	            return has_field.has_field(1);
	        }
	    }
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 0 /*errno */:
					errno = deserialize.read_integer();
					break;
				case 99 /*err_args */:
					err_args = deserialize.read_string_list();
					break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}
	
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if(has_field.has_field(0))
			{
				serialize.write_integer(errno, 0);
			}
			if(has_field.has_field(1))
			{
				// The list is passed to write_string under tag 99. decode reads that tag back with
				// read_string_list, so the two calls must stay paired.
				serialize.write_string(err_args, 99);
			}

			return serialize.close ();
		}
	}
	
	/// <summary>
	/// Writes errno and then err_args, each only if its bit is set, using the same tags as
	/// request.encode.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		
		if(has_field.has_field(0))
		{
			serialize.write_integer(errno, 0);
		}
		if(has_field.has_field(1))
		{
			serialize.write_string(err_args, 99);
		}

		return serialize.close ();
	}
}
} // end of namespace:GameS2CSprotoType

namespace GameS2CSprotoType
{
/// <summary>
/// Carries a nested GameSprotoType.achieve object on tag 0 (bit 0) and an integer achieve_score on
/// tag 1 (bit 1).
/// </summary>
public class game_s2c_finish_achieve : SprotoTypeBase 
{

    static int max_field_count = 2;
	
	public game_s2c_finish_achieve() : base(max_field_count) {}
	public game_s2c_finish_achieve(byte[] buffer) : base(max_field_count, buffer)
	{
		decode();
	}
	
	
    /// <summary>
    /// Holds a reference to the nested object. Changes made to that object before encode are what
    /// get written.
    /// </summary>
    GameSprotoType.achieve _achieve_info;
    long _achieve_score;
    public GameSprotoType.achieve achieve_info
    {
        get
        {
            return _achieve_info;
        }
        set
        {
			has_field.set_field(0, true);
            _achieve_info = value;
        }
    }
    public bool HasAchieve_info
    {
        get
        {
            return has_field.has_field(0);
        }
    }
    public long achieve_score
    {
        get
        {
            return _achieve_score;
        }
        set
        {
			has_field.set_field(1, true);
            _achieve_score = value;
        }
    }
    public bool HasAchieve_score
    {
        get
        {
            return has_field.has_field(1);
        }
    }
    /// <summary>
    /// For tag 0, read_obj&lt;GameSprotoType.achieve&gt;() returns the nested record, which is
    /// stored through the setter. Tag 1 is read as an integer, and other tags are skipped.
    /// </summary>
    protected override void decode()
    {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag()))
        {
			switch (tag)
            {
            case 0 /*achieve_info */:
                achieve_info = deserialize.read_obj<GameSprotoType.achieve>();
                break;
            case 1 /*achieve_score */:
                achieve_score = deserialize.read_integer();
                break;
				default:
                    deserialize.read_unknow_data();
                	break;
			}
		}
	}
	
	
	/// <summary>
	/// Same nested-object and integer fields as the outer class.
	/// </summary>
	public class request : SprotoTypeBase 
	{
	
	    static int max_field_count = 2;
		
		
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		
		
	    GameSprotoType.achieve _achieve_info;
	    long _achieve_score;
	    public GameSprotoType.achieve achieve_info
	    {
	        get
	        {
	            return _achieve_info;
	        }
	        set
	        {
				has_field.set_field(0, true);
	            _achieve_info = value;
	        }
	    }
	    public bool HasAchieve_info
	    {
	        get
	        {
	            return has_field.has_field(0);
	        }
	    }
	    public long achieve_score
	    {
	        get
	        {
	            return _achieve_score;
	        }
	        set
	        {
				has_field.set_field(1, true);
	            _achieve_score = value;
	        }
	    }
	    public bool HasAchieve_score
	    {
	        get
	        {
	            return has_field.has_field(1);
	        }
	    }
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 0 /*achieve_info */:
					achieve_info = deserialize.read_obj<GameSprotoType.achieve>();
					break;
				case 1 /*achieve_score */:
					achieve_score = deserialize.read_integer();
					break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}
	
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if(has_field.has_field(0))
			{
				// The nested object is handed to write_obj under tag 0. decode expects the same
				// GameSprotoType.achieve type back on that tag.
				serialize.write_obj(achieve_info, 0);
			}
			if(has_field.has_field(1))
			{
				serialize.write_integer(achieve_score, 1);
			}

			return serialize.close ();
		}
	}
	
	/// <summary>
	/// Writes achieve_info and then achieve_score, each only if its bit is set.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		
		if(has_field.has_field(0))
		{
			serialize.write_obj(achieve_info, 0);
		}
		if(has_field.has_field(1))
		{
			serialize.write_integer(achieve_score, 1);
		}

		return serialize.close ();
	}
}
} // end of namespace:GameS2CSprotoType

namespace GameS2CSprotoType
{
/// <summary>
/// Same shape as game_s2c_del_task: one integer, taskid, in bit 0 under tag 0.
/// </summary>
public class game_s2c_finish_task : SprotoTypeBase 
{

    static int max_field_count = 1;
	
	public game_s2c_finish_task() : base(max_field_count) {}
	public game_s2c_finish_task(byte[] buffer) : base(max_field_count, buffer)
	{
		decode();
	}
	
	
    long _taskid;
    public long taskid
    {
        get
        {
            return _taskid;
        }
        set
        {
			has_field.set_field(0, true);
            _taskid = value;
        }
    }
    public bool HasTaskid
    {
        get
        {
            return has_field.has_field(0);
        }
    }
    /// <summary>
    /// Tag 0 becomes taskid, and any other tag is skipped.
    /// </summary>
    protected override void decode()
    {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag()))
        {
			switch (tag)
            {
            case 0 /*taskid */:
                taskid = deserialize.read_integer();
                break;
				default:
                    deserialize.read_unknow_data();
                	break;
			}
		}
	}
	
	
	/// <summary>
	/// Same single field and tag as the outer class.
	/// </summary>
	public class request : SprotoTypeBase 
	{
	
	    static int max_field_count = 1;
		
		
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		
		
	    long _taskid;
	    public long taskid
	    {
	        get
	        {
	            return _taskid;
	        }
	        set
	        {
				has_field.set_field(0, true);
	            _taskid = value;
	        }
	    }
	    public bool HasTaskid
	    {
	        get
	        {
	            return has_field.has_field(0);
	        }
	    }
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 0 /*taskid */:
					taskid = deserialize.read_integer();
					break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}
	
		/// <summary>
		/// Writes taskid under tag 0 only when bit 0 is set.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if(has_field.has_field(0))
			{
				serialize.write_integer(taskid, 0);
			}

			return serialize.close ();
		}
	}
	
	/// <summary>
	/// Produces the same bytes as request.encode for the same state.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		
		if(has_field.has_field(0))
		{
			serialize.write_integer(taskid, 0);
		}

		return serialize.close ();
	}
}
} // end of namespace:GameS2CSprotoType

namespace GameS2CSprotoType
{
/// <summary>
/// Carries one nested GameSprotoType.xmaterial_data object, in presence bit 0 under wire tag 1.
/// </summary>
public class game_s2c_get_xmaterial_data : SprotoTypeBase 
{

    static int max_field_count = 2;
	
	public game_s2c_get_xmaterial_data() : base(max_field_count) {}
	public game_s2c_get_xmaterial_data(byte[] buffer) : base(max_field_count, buffer)
	{
		decode();
	}
	
	
    GameSprotoType.xmaterial_data _xmaterial_data;
    public GameSprotoType.xmaterial_data xmaterial_data
    {
        get
        {
            return _xmaterial_data;
        }
        set
        {
			has_field.set_field(0, true);
            _xmaterial_data = value;
        }
    }
    public bool HasXmaterial_data
    {
        get
        {
            return has_field.has_field(0);
        }
    }
    /// <summary>
    /// Only tag 1 is read, via read_obj&lt;GameSprotoType.xmaterial_data&gt;(). A buffer without
    /// tag 1 leaves the property null and HasXmaterial_data false.
    /// </summary>
    protected override void decode()
    {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag()))
        {
			switch (tag)
            {
            case 1 /*xmaterial_data */:
                xmaterial_data = deserialize.read_obj<GameSprotoType.xmaterial_data>();
                break;
				default:
                    deserialize.read_unknow_data();
                	break;
			}
		}
	}
	
	
	/// <summary>
	/// Same nested field and tag as the outer class.
	/// </summary>
	public class request : SprotoTypeBase 
	{
	
	    static int max_field_count = 2;
		
		
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		
		
	    GameSprotoType.xmaterial_data _xmaterial_data;
	    public GameSprotoType.xmaterial_data xmaterial_data
	    {
	        get
	        {
	            return _xmaterial_data;
	        }
	        set
	        {
				has_field.set_field(0, true);
	            _xmaterial_data = value;
	        }
	    }
	    public bool HasXmaterial_data
	    {
	        get
	        {
	            return has_field.has_field(0);
	        }
	    }
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 1 /*xmaterial_data */:
					xmaterial_data = deserialize.read_obj<GameSprotoType.xmaterial_data>();
					break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}
	
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if(has_field.has_field(0))
			{
				// Written under tag 1, not under its bit number 0, to match the tag decode reads.
				serialize.write_obj(xmaterial_data, 1);
			}

			return serialize.close ();
		}
	}
	
	/// <summary>
	/// Writes xmaterial_data only when bit 0 is set.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		
		if(has_field.has_field(0))
		{
			serialize.write_obj(xmaterial_data, 1);
		}

		return serialize.close ();
	}
}
} // end of namespace:GameS2CSprotoType

namespace GameS2CSprotoType
{
/// <summary>
/// Holds three fields, with bits and tags both numbered 0, 1 and 2: an integer type, a string list
/// args and an integer travel_check_time.
/// </summary>
public class game_s2c_goblin_status : SprotoTypeBase 
{

    static int max_field_count = 3;
	
	public game_s2c_goblin_status() : base(max_field_count) {}
	public game_s2c_goblin_status(byte[] buffer) : base(max_field_count, buffer)
	{
		decode();
	}
	
	
    /// <summary>
    /// Each field has its own presence bit, so any subset of the three can be present in a message.
    /// </summary>
    long _type;
    List<string> _args;
    long _travel_check_time;
    public long type
    {
        get
        {
            return _type;
        }
        set
        {
			has_field.set_field(0, true);
            _type = value;
        }
    }
    public bool HasType
    {
        get
        {
            return has_field.has_field(0);
        }
    }
    public List<string> args
    {
        get
        {
            return _args;
        }
        set
        {
			has_field.set_field(1, true);
            _args = value;
        }
    }
    public bool HasArgs
    {
        get
        {
            return has_field.has_field(1);
        }
    }
    public long travel_check_time
    {
        get
        {
            return _travel_check_time;
        }
        set
        {
			has_field.set_field(2, true);
            _travel_check_time = value;
        }
    }
    public bool HasTravel_check_time
    {
        get
        {
            return has_field.has_field(2);
        }
    }
    /// <summary>
    /// Example trace: a buffer with tag 0 = 2 and tag 2 = 30 sets type and travel_check_time, while
    /// args stays null with HasArgs false. Tag 1 would be read as a string list, and any other tag
    /// is skipped.
    /// </summary>
    protected override void decode()
    {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag()))
        {
			switch (tag)
            {
            case 0 /*type */:
                type = deserialize.read_integer();
                break;
            case 1 /*args */:
                args = deserialize.read_string_list();
                break;
            case 2 /*travel_check_time */:
                travel_check_time = deserialize.read_integer();
                break;
				default:
                    deserialize.read_unknow_data();
                	break;
			}
		}
	}
	
	
	/// <summary>
	/// Same three fields and tags as the outer class.
	/// </summary>
	public class request : SprotoTypeBase 
	{
	
	    static int max_field_count = 3;
		
		
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		
		
	    long _type;
	    List<string> _args;
	    long _travel_check_time;
	    public long type
	    {
	        get
	        {
	            return _type;
	        }
	        set
	        {
				has_field.set_field(0, true);
	            _type = value;
	        }
	    }
	    public bool HasType
	    {
	        get
	        {
	            return has_field.has_field(0);
	        }
	    }
	    public List<string> args
	    {
	        get
	        {
	            return _args;
	        }
	        set
	        {
				has_field.set_field(1, true);
	            _args = value;
	        }
	    }
	    public bool HasArgs
	    {
	        get
	        {
	            return has_field.has_field(1);
	        }
	    }
	    public long travel_check_time
	    {
	        get
	        {
	            return _travel_check_time;
	        }
	        set
	        {
				has_field.set_field(2, true);
	            _travel_check_time = value;
	        }
	    }
	    public bool HasTravel_check_time
	    {
	        get
	        {
	            return has_field.has_field(2);
	        }
	    }
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 0 /*type */:
					type = deserialize.read_integer();
					break;
				case 1 /*args */:
					args = deserialize.read_string_list();
					break;
				case 2 /*travel_check_time */:
					travel_check_time = deserialize.read_integer();
					break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}
	
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if(has_field.has_field(0))
			{
				serialize.write_integer(type, 0);
			}
			if(has_field.has_field(1))
			{
				// The args list is written under tag 1. It must stay paired with read_string_list
				// in decode.
				serialize.write_string(args, 1);
			}
			if(has_field.has_field(2))
			{
				serialize.write_integer(travel_check_time, 2);
			}

			return serialize.close ();
		}
	}
	
	/// <summary>
	/// Writes the set fields in tag order 0, 1, 2, skipping any whose bit is clear.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		
		if(has_field.has_field(0))
		{
			serialize.write_integer(type, 0);
		}
		if(has_field.has_field(1))
		{
			serialize.write_string(args, 1);
		}
		if(has_field.has_field(2))
		{
			serialize.write_integer(travel_check_time, 2);
		}

		return serialize.close ();
	}
}
} // end of namespace:GameS2CSprotoType

namespace GameS2CSprotoType
{
/// <summary>
/// Holds pause_time alone, in presence bit 0 under wire tag 1.
/// </summary>
public class game_s2c_goblin_time_pause : SprotoTypeBase 
{

    static int max_field_count = 2;
	
	public game_s2c_goblin_time_pause() : base(max_field_count) {}
	public game_s2c_goblin_time_pause(byte[] buffer) : base(max_field_count, buffer)
	{
		decode();
	}
	
	
    long _pause_time;
    public long pause_time
    {
        get
        {
            return _pause_time;
        }
        set
        {
			has_field.set_field(0, true);
            _pause_time = value;
        }
    }
    public bool HasPause_time
    {
        get
        {
            return has_field.has_field(0);
        }
    }
    /// <summary>
    /// Only tag 1 is kept, read as an integer into pause_time. All other tags are consumed and
    /// dropped.
    /// </summary>
    protected override void decode()
    {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag()))
        {
			switch (tag)
            {
            case 1 /*pause_time */:
                pause_time = deserialize.read_integer();
                break;
				default:
                    deserialize.read_unknow_data();
                	break;
			}
		}
	}
	
	
	/// <summary>
	/// Same mapping as the outer class, with bit 0 on wire tag 1.
	/// </summary>
	public class request : SprotoTypeBase 
	{
	
	    static int max_field_count = 2;
		
		
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		
		
	    long _pause_time;
	    public long pause_time
	    {
	        get
	        {
	            return _pause_time;
	        }
	        set
	        {
				has_field.set_field(0, true);
	            _pause_time = value;
	        }
	    }
	    public bool HasPause_time
	    {
	        get
	        {
	            return has_field.has_field(0);
	        }
	    }
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 1 /*pause_time */:
					pause_time = deserialize.read_integer();
					break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}
	
		/// <summary>
		/// Writes pause_time under tag 1 only when bit 0 is set.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if(has_field.has_field(0))
			{
				serialize.write_integer(pause_time, 1);
			}

			return serialize.close ();
		}
	}
	
	/// <summary>
	/// Same output as request.encode.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		
		if(has_field.has_field(0))
		{
			serialize.write_integer(pause_time, 1);
		}

		return serialize.close ();
	}
}
} // end of namespace:GameS2CSprotoType

namespace GameS2CSprotoType
{
/// <summary>
/// Carries one list of GameSprotoType.group_member records, in presence bit 0 under wire tag 0.
/// </summary>
public class game_s2c_group_apply_list : SprotoTypeBase 
{

    static int max_field_count = 1;
	
	public game_s2c_group_apply_list() : base(max_field_count) {}
	public game_s2c_group_apply_list(byte[] buffer) : base(max_field_count, buffer)
	{
		decode();
	}
	
	
    /// <summary>
    /// Holds the caller's list reference, not a copy, so later changes to that list before encode
    /// are what get written.
    /// </summary>
    List<GameSprotoType.group_member> _apply_list;
    public List<GameSprotoType.group_member> apply_list
    {
        get
        {
            return _apply_list;
        }
        set
        {
			has_field.set_field(0, true);
            _apply_list = value;
        }
    }
    public bool HasApply_list
    {
        get
        {
            return has_field.has_field(0);
        }
    }
    /// <summary>
    /// Tag 0 is read with read_obj_list&lt;GameSprotoType.group_member&gt;(), so each element is
    /// decoded as a nested record. Other tags are skipped.
    /// </summary>
    protected override void decode()
    {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag()))
        {
			switch (tag)
            {
            case 0 /*apply_list */:
                apply_list = deserialize.read_obj_list<GameSprotoType.group_member>();
                break;
				default:
                    deserialize.read_unknow_data();
                	break;
			}
		}
	}
	
	
	/// <summary>
	/// Same list field and tag as the outer class.
	/// </summary>
	public class request : SprotoTypeBase 
	{
	
	    static int max_field_count = 1;
		
		
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		
		
	    List<GameSprotoType.group_member> _apply_list;
	    public List<GameSprotoType.group_member> apply_list
	    {
	        get
	        {
	            return _apply_list;
	        }
	        set
	        {
				has_field.set_field(0, true);
	            _apply_list = value;
	        }
	    }
	    public bool HasApply_list
	    {
	        get
	        {
	            return has_field.has_field(0);
	        }
	    }
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 0 /*apply_list */:
					apply_list = deserialize.read_obj_list<GameSprotoType.group_member>();
					break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}
	
		/// <summary>
		/// Writes apply_list with write_obj under tag 0 only when bit 0 is set. decode reads it
		/// back as an object list.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if(has_field.has_field(0))
			{
				serialize.write_obj(apply_list, 0);
			}

			return serialize.close ();
		}
	}
	
	/// <summary>
	/// Writes apply_list under tag 0 only when bit 0 is set.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		
		if(has_field.has_field(0))
		{
			serialize.write_obj(apply_list, 0);
		}

		return serialize.close ();
	}
}
} // end of namespace:GameS2CSprotoType

namespace GameS2CSprotoType
{
/// <summary>
/// Holds one integer, status, in presence bit 0 under wire tag 0.
/// </summary>
public class game_s2c_group_auto_map : SprotoTypeBase 
{

    static int max_field_count = 1;
	
	public game_s2c_group_auto_map() : base(max_field_count) {}
	public game_s2c_group_auto_map(byte[] buffer) : base(max_field_count, buffer)
	{
		decode();
	}
	
	
    long _status;
    public long status
    {
        get
        {
            return _status;
        }
        set
        {
			has_field.set_field(0, true);
            _status = value;
        }
    }
    /// <summary>
    /// status is 0 both when unset and when set to 0. This flag tells the two apart.
    /// </summary>
    public bool HasStatus
    {
        get
        {
            return has_field.has_field(0);
        }
    }
    /// <summary>
    /// Tag 0 becomes status, and any other tag is skipped with read_unknow_data.
    /// </summary>
    protected override void decode()
    {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag()))
        {
			switch (tag)
            {
            case 0 /*status */:
                status = deserialize.read_integer();
                break;
				default:
                    deserialize.read_unknow_data();
                	break;
			}
		}
	}
	
	
	/// <summary>
	/// Same single field and tag as the outer class.
	/// </summary>
	public class request : SprotoTypeBase 
	{
	
	    static int max_field_count = 1;
		
		
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		
		
	    long _status;
	    public long status
	    {
	        get
	        {
	            return _status;
	        }
	        set
	        {
				has_field.set_field(0, true);
	            _status = value;
	        }
	    }
	    public bool HasStatus
	    {
	        get
	        {
	            return has_field.has_field(0);
	        }
	    }
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 0 /*status */:
					status = deserialize.read_integer();
					break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}
	
		/// <summary>
		/// Writes status under tag 0 only when bit 0 is set, then returns the int from close.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if(has_field.has_field(0))
			{
				serialize.write_integer(status, 0);
			}

			return serialize.close ();
		}
	}
	
	/// <summary>
	/// Writes status under tag 0 only when bit 0 is set, matching request.encode.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		serialize.open (stream);
		
		if(has_field.has_field(0))
		{
			serialize.write_integer(status, 0);
		}

		return serialize.close ();
	}
}
} // end of namespace:GameS2CSprotoType
