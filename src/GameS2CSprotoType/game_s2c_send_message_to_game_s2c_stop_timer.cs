/*
 * Defines server-to-client message types. Each type keeps its fields in private members, and the
 * Sproto base class holds one presence flag per field. Setting a property raises that field's
 * flag. encode checks the flags in slot order, writes only flagged fields under their wire tags,
 * and then close ends the record. The byte[] constructors run decode at once: it reads tags until
 * read_tag returns -1, routes each known tag through its property setter so decoded fields come
 * back flagged, and passes unknown tags to read_unknow_data. Each message also nests a request
 * type with the same fields and logic.
 */
namespace GameS2CSprotoType
{
	using System.Collections.Generic;
	using Sproto;
	using GameSprotoType;

	/// <summary>
	/// Message holding sender details, channel, group_uid, message text, an item list,
	/// message_type, a client_userdata object and a head icon string, in slots 0 to 12. Slot k
	/// travels under wire tag k+1.
	/// </summary>
	public class game_s2c_send_message : Sproto.SprotoTypeBase 
	{
	/// <summary>
	/// Passed to the base constructor by both constructors. The nested request has its own static
	/// copy with the same value, so editing one leaves the other unchanged.
	/// </summary>
	private static int max_field_count =14 ;
	/// <summary>
	/// Nothing in this class raises a presence flag until a property is assigned, so a fresh
	/// instance has no fields to encode.
	/// </summary>
	public game_s2c_send_message() : base(max_field_count)
	{
	}

	/// <summary>
	/// Decoding happens inside the constructor after the base has taken the buffer, so the object
	/// is filled once construction returns. An exception thrown while reading propagates out of the
	/// constructor.
	/// </summary>
	public game_s2c_send_message(byte[] buffer) : base(max_field_count, buffer)
	{
		decode ();
	}

	/// <summary>
	/// Unset members read as the language defaults, null for strings and lists and 0 for longs. The
	/// Has properties are the only way to tell an absent field from one set to that default.
	/// </summary>
	private string 	_sender_role_uid;
	public string sender_role_uid
	{
		get {
			return _sender_role_uid;
		}
		// The flag is raised before the value is stored, whatever the value is. Assigning null or
		// an empty string still marks slot 0 present, and encode will then pass that value to
		// write_string.
		set {
			base.has_field.set_field(0,true);
			_sender_role_uid = value;
		}
	}
	/// <summary>
	/// Reports the flag alone. It turns true once the setter has run, even if the stored value
	/// equals the default.
	/// </summary>
	public bool HasSender_role_uid 
	{
		get {
			return base.has_field.has_field(0);
		}
	}

	private string 	_sender_player_name;
	public string sender_player_name
	{
		get {
			return _sender_player_name;
		}
		set {
			base.has_field.set_field(1,true);
			_sender_player_name = value;
		}
	}
	public bool HasSender_player_name 
	{
		get {
			return base.has_field.has_field(1);
		}
	}

	private long 	_sender_player_career;
	public long sender_player_career
	{
		get {
			return _sender_player_career;
		}
		set {
			base.has_field.set_field(2,true);
			_sender_player_career = value;
		}
	}
	public bool HasSender_player_career 
	{
		get {
			return base.has_field.has_field(2);
		}
	}

	private long 	_sender_player_level;
	public long sender_player_level
	{
		get {
			return _sender_player_level;
		}
		set {
			base.has_field.set_field(3,true);
			_sender_player_level = value;
		}
	}
	public bool HasSender_player_level 
	{
		get {
			return base.has_field.has_field(3);
		}
	}

	private long 	_sender_player_sex;
	public long sender_player_sex
	{
		get {
			return _sender_player_sex;
		}
		set {
			base.has_field.set_field(4,true);
			_sender_player_sex = value;
		}
	}
	public bool HasSender_player_sex 
	{
		get {
			return base.has_field.has_field(4);
		}
	}

	private long 	_sender_player_vip_level;
	public long sender_player_vip_level
	{
		get {
			return _sender_player_vip_level;
		}
		set {
			base.has_field.set_field(5,true);
			_sender_player_vip_level = value;
		}
	}
	public bool HasSender_player_vip_level 
	{
		get {
			return base.has_field.has_field(5);
		}
	}

	/// <summary>
	/// Slot 6, wire tag 7. It is read and written as a plain integer.
	/// </summary>
	private long 	_channel;
	public long channel
	{
		get {
			return _channel;
		}
		set {
			base.has_field.set_field(6,true);
			_channel = value;
		}
	}
	public bool HasChannel 
	{
		get {
			return base.has_field.has_field(6);
		}
	}

	private string 	_group_uid;
	public string group_uid
	{
		get {
			return _group_uid;
		}
		set {
			base.has_field.set_field(7,true);
			_group_uid = value;
		}
	}
	public bool HasGroup_uid 
	{
		get {
			return base.has_field.has_field(7);
		}
	}

	private string 	_message;
	public string message
	{
		get {
			return _message;
		}
		set {
			base.has_field.set_field(8,true);
			_message = value;
		}
	}
	public bool HasMessage 
	{
		get {
			return base.has_field.has_field(8);
		}
	}

	/// <summary>
	/// The setter stores the caller's list reference without copying it. Later changes the caller
	/// makes to that list appear in the next encode.
	/// </summary>
	private List<GameSprotoType.item> 	_item_list;
	public List<GameSprotoType.item> item_list
	{
		get {
			return _item_list;
		}
		set {
			base.has_field.set_field(9,true);
			_item_list = value;
		}
	}
	public bool HasItem_list 
	{
		get {
			return base.has_field.has_field(9);
		}
	}

	private long 	_message_type;
	public long message_type
	{
		get {
			return _message_type;
		}
		set {
			base.has_field.set_field(10,true);
			_message_type = value;
		}
	}
	public bool HasMessage_type 
	{
		get {
			return base.has_field.has_field(10);
		}
	}

	/// <summary>
	/// Stored by reference like item_list. On encode it is passed to write_obj under tag 12, and on
	/// decode it is rebuilt with read_obj.
	/// </summary>
	private GameSprotoType.client_userdata 	_userdata;
	public GameSprotoType.client_userdata userdata
	{
		get {
			return _userdata;
		}
		set {
			base.has_field.set_field(11,true);
			_userdata = value;
		}
	}
	public bool HasUserdata 
	{
		get {
			return base.has_field.has_field(11);
		}
	}

	private string 	_sender_player_head_icon;
	public string sender_player_head_icon
	{
		get {
			return _sender_player_head_icon;
		}
		set {
			base.has_field.set_field(12,true);
			_sender_player_head_icon = value;
		}
	}
	public bool HasSender_player_head_icon 
	{
		get {
			return base.has_field.has_field(12);
		}
	}


	/// <summary>
	/// Reads tag/value pairs until read_tag returns -1. Tag n fills slot n-1 through its setter;
	/// for example, tag 9 is read as a string into message and raises flag 8. A tag that appears
	/// twice leaves the later value in place. Tags outside 1 to 13 are handed to read_unknow_data
	/// and not stored.
	/// </summary>
	protected override void decode ()
	{
		// The -1 only gives the variable a starting value, because the loop condition assigns tag
		// before every test.
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag())) {
			switch (tag) {
			case 1 :
				sender_role_uid = this.deserialize.read_string ();
				break;
			case 2 :
				sender_player_name = this.deserialize.read_string ();
				break;
			case 3 :
				sender_player_career = this.deserialize.read_integer ();
				break;
			case 4 :
				sender_player_level = this.deserialize.read_integer ();
				break;
			case 5 :
				sender_player_sex = this.deserialize.read_integer ();
				break;
			case 6 :
				sender_player_vip_level = this.deserialize.read_integer ();
				break;
			case 7 :
				channel = this.deserialize.read_integer ();
				break;
			case 8 :
				group_uid = this.deserialize.read_string ();
				break;
			case 9 :
				message = this.deserialize.read_string ();
				break;
			case 10 :
				// Tag 10 is read as a list of item objects. An empty list is still assigned
				// through the setter, so HasItem_list becomes true.
				item_list = this.deserialize.read_obj_list<GameSprotoType.item> ();
				break;
			case 11 :
				message_type = this.deserialize.read_integer ();
				break;
			case 12 :
				userdata = this.deserialize.read_obj<GameSprotoType.client_userdata > ();
				break;
			case 13 :
				sender_player_head_icon = this.deserialize.read_string ();
				break;
			default:
				// Unknown tags land here, so extra fields in a buffer do not stop decoding of the
				// known ones.
				this.deserialize.read_unknow_data();
				break;
			}
		}
	}

	/// <summary>
	/// The stream must be opened before any write and closed after the last one. Each block writes
	/// its slot only when the flag is up, so unset fields are left out rather than sent as 0 or
	/// null. The checks run in ascending tag order, the same order as the decode cases. For
	/// example, message in slot 8 goes out as tag 9.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		this.serialize.open (stream);

		if (base.has_field.has_field(0)) {
			this.serialize.write_string (sender_role_uid, 1);
		}
		if (base.has_field.has_field(1)) {
			this.serialize.write_string (sender_player_name, 2);
		}
		if (base.has_field.has_field(2)) {
			this.serialize.write_integer (sender_player_career, 3);
		}
		if (base.has_field.has_field(3)) {
			this.serialize.write_integer (sender_player_level, 4);
		}
		if (base.has_field.has_field(4)) {
			this.serialize.write_integer (sender_player_sex, 5);
		}
		if (base.has_field.has_field(5)) {
			this.serialize.write_integer (sender_player_vip_level, 6);
		}
		if (base.has_field.has_field(6)) {
			this.serialize.write_integer (channel, 7);
		}
		if (base.has_field.has_field(7)) {
			this.serialize.write_string (group_uid, 8);
		}
		if (base.has_field.has_field(8)) {
			this.serialize.write_string (message, 9);
		}
		if (base.has_field.has_field(9)) {
			// The explicit item type argument makes the list go out element by element as objects,
			// which read_obj_list reads back on decode.
			this.serialize.write_obj<GameSprotoType.item> (item_list, 10);
		}
		if (base.has_field.has_field(10)) {
			this.serialize.write_integer (message_type, 11);
		}
		if (base.has_field.has_field(11)) {
			this.serialize.write_obj (userdata, 12);
		}
		if (base.has_field.has_field(12)) {
			this.serialize.write_string (sender_player_head_icon, 13);
		}

		// Returns the int that close reports for the finished record.
		return this.serialize.close ();
	}

	/// <summary>
	/// Field-for-field copy of the outer message, with identical slots, tags and read/write calls.
	/// Bytes encoded by either type decode into the other, so a change to the layout has to be made
	/// in both.
	/// </summary>
	public class request : Sproto.SprotoTypeBase 
	{
		private static int max_field_count =14 ;
		public request() : base(max_field_count)
		{
		}

		/// <summary>
		/// Same construct-then-decode pattern as the outer class.
		/// </summary>
		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}


		private string 	_sender_role_uid;
		public string sender_role_uid
		{
			get {
				return _sender_role_uid;
			}
			set {
				base.has_field.set_field(0,true);
				_sender_role_uid = value;
			}
		}
		public bool HasSender_role_uid 
		{
			get {
				return base.has_field.has_field(0);
			}
		}


		private string 	_sender_player_name;
		public string sender_player_name
		{
			get {
				return _sender_player_name;
			}
			set {
				base.has_field.set_field(1,true);
				_sender_player_name = value;
			}
		}
		public bool HasSender_player_name 
		{
			get {
				return base.has_field.has_field(1);
			}
		}


		private long 	_sender_player_career;
		public long sender_player_career
		{
			get {
				return _sender_player_career;
			}
			set {
				base.has_field.set_field(2,true);
				_sender_player_career = value;
			}
		}
		public bool HasSender_player_career 
		{
			get {
				return base.has_field.has_field(2);
			}
		}


		private long 	_sender_player_level;
		public long sender_player_level
		{
			get {
				return _sender_player_level;
			}
			set {
				base.has_field.set_field(3,true);
				_sender_player_level = value;
			}
		}
		public bool HasSender_player_level 
		{
			get {
				return base.has_field.has_field(3);
			}
		}


		private long 	_sender_player_sex;
		public long sender_player_sex
		{
			get {
				return _sender_player_sex;
			}
			set {
				base.has_field.set_field(4,true);
				_sender_player_sex = value;
			}
		}
		public bool HasSender_player_sex 
		{
			get {
				return base.has_field.has_field(4);
			}
		}


		private long 	_sender_player_vip_level;
		public long sender_player_vip_level
		{
			get {
				return _sender_player_vip_level;
			}
			set {
				base.has_field.set_field(5,true);
				_sender_player_vip_level = value;
			}
		}
		public bool HasSender_player_vip_level 
		{
			get {
				return base.has_field.has_field(5);
			}
		}


		private long 	_channel;
		public long channel
		{
			get {
				return _channel;
			}
			set {
				base.has_field.set_field(6,true);
				_channel = value;
			}
		}
		public bool HasChannel 
		{
			get {
				return base.has_field.has_field(6);
			}
		}


		private string 	_group_uid;
		public string group_uid
		{
			get {
				return _group_uid;
			}
			set {
				base.has_field.set_field(7,true);
				_group_uid = value;
			}
		}
		public bool HasGroup_uid 
		{
			get {
				return base.has_field.has_field(7);
			}
		}


		private string 	_message;
		public string message
		{
			get {
				return _message;
			}
			set {
				base.has_field.set_field(8,true);
				_message = value;
			}
		}
		public bool HasMessage 
		{
			get {
				return base.has_field.has_field(8);
			}
		}


		private List<GameSprotoType.item> 	_item_list;
		public List<GameSprotoType.item> item_list
		{
			get {
				return _item_list;
			}
			set {
				base.has_field.set_field(9,true);
				_item_list = value;
			}
		}
		public bool HasItem_list 
		{
			get {
				return base.has_field.has_field(9);
			}
		}


		private long 	_message_type;
		public long message_type
		{
			get {
				return _message_type;
			}
			set {
				base.has_field.set_field(10,true);
				_message_type = value;
			}
		}
		public bool HasMessage_type 
		{
			get {
				return base.has_field.has_field(10);
			}
		}


		private GameSprotoType.client_userdata 	_userdata;
		public GameSprotoType.client_userdata userdata
		{
			get {
				return _userdata;
			}
			set {
				base.has_field.set_field(11,true);
				_userdata = value;
			}
		}
		public bool HasUserdata 
		{
			get {
				return base.has_field.has_field(11);
			}
		}


		private string 	_sender_player_head_icon;
		public string sender_player_head_icon
		{
			get {
				return _sender_player_head_icon;
			}
			set {
				base.has_field.set_field(12,true);
				_sender_player_head_icon = value;
			}
		}
		public bool HasSender_player_head_icon 
		{
			get {
				return base.has_field.has_field(12);
			}
		}


		/// <summary>
		/// Same tag-to-slot routing as the outer decode, including the skip of unknown tags.
		/// </summary>
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1 :
					sender_role_uid = this.deserialize.read_string ();
					break;
				case 2 :
					sender_player_name = this.deserialize.read_string ();
					break;
				case 3 :
					sender_player_career = this.deserialize.read_integer ();
					break;
				case 4 :
					sender_player_level = this.deserialize.read_integer ();
					break;
				case 5 :
					sender_player_sex = this.deserialize.read_integer ();
					break;
				case 6 :
					sender_player_vip_level = this.deserialize.read_integer ();
					break;
				case 7 :
					channel = this.deserialize.read_integer ();
					break;
				case 8 :
					group_uid = this.deserialize.read_string ();
					break;
				case 9 :
					message = this.deserialize.read_string ();
					break;
				case 10 :
					item_list = this.deserialize.read_obj_list<GameSprotoType.item> ();
					break;
				case 11 :
					message_type = this.deserialize.read_integer ();
					break;
				case 12 :
					userdata = this.deserialize.read_obj<GameSprotoType.client_userdata > ();
					break;
				case 13 :
					sender_player_head_icon = this.deserialize.read_string ();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Same slot-to-tag mapping as the outer encode. Keep the two in step.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			this.serialize.open (stream);

			if (base.has_field.has_field(0)) {
				this.serialize.write_string (sender_role_uid, 1);
			}
			if (base.has_field.has_field(1)) {
				this.serialize.write_string (sender_player_name, 2);
			}
			if (base.has_field.has_field(2)) {
				this.serialize.write_integer (sender_player_career, 3);
			}
			if (base.has_field.has_field(3)) {
				this.serialize.write_integer (sender_player_level, 4);
			}
			if (base.has_field.has_field(4)) {
				this.serialize.write_integer (sender_player_sex, 5);
			}
			if (base.has_field.has_field(5)) {
				this.serialize.write_integer (sender_player_vip_level, 6);
			}
			if (base.has_field.has_field(6)) {
				this.serialize.write_integer (channel, 7);
			}
			if (base.has_field.has_field(7)) {
				this.serialize.write_string (group_uid, 8);
			}
			if (base.has_field.has_field(8)) {
				this.serialize.write_string (message, 9);
			}
			if (base.has_field.has_field(9)) {
				this.serialize.write_obj<GameSprotoType.item> (item_list, 10);
			}
			if (base.has_field.has_field(10)) {
				this.serialize.write_integer (message_type, 11);
			}
			if (base.has_field.has_field(11)) {
				this.serialize.write_obj (userdata, 12);
			}
			if (base.has_field.has_field(12)) {
				this.serialize.write_string (sender_player_head_icon, 13);
			}

			return this.serialize.close ();
		}
	}
}

/// <summary>
/// Single-field message: end_time as an integer in slot 0, wire tag 1.
/// </summary>
public class game_s2c_shop_cloud_info : Sproto.SprotoTypeBase 
{
	private static int max_field_count =2 ;
	public game_s2c_shop_cloud_info() : base(max_field_count)
	{
	}

	/// <summary>
	/// Decodes right away. If the buffer holds no tag 1, end_time stays 0 and HasEnd_time stays
	/// false.
	/// </summary>
	public game_s2c_shop_cloud_info(byte[] buffer) : base(max_field_count, buffer)
	{
		decode ();
	}

	private long 	_end_time;
	public long end_time
	{
		get {
			return _end_time;
		}
		set {
			base.has_field.set_field(0,true);
			_end_time = value;
		}
	}
	public bool HasEnd_time 
	{
		get {
			return base.has_field.has_field(0);
		}
	}


	/// <summary>
	/// Only tag 1 is stored. If read_tag returns -1 at once, the loop body never runs and no flag
	/// is raised.
	/// </summary>
	protected override void decode ()
	{
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag())) {
			switch (tag) {
			case 1 :
				end_time = this.deserialize.read_integer ();
				break;
			default:
				this.deserialize.read_unknow_data();
				break;
			}
		}
	}

	/// <summary>
	/// Writes tag 1 only when end_time was assigned. Otherwise the record carries no fields at all.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		this.serialize.open (stream);

		if (base.has_field.has_field(0)) {
			this.serialize.write_integer (end_time, 1);
		}

		return this.serialize.close ();
	}

	/// <summary>
	/// Mirrors the outer type with the same slot 0, tag 1 mapping.
	/// </summary>
	public class request : Sproto.SprotoTypeBase 
	{
		private static int max_field_count =2 ;
		public request() : base(max_field_count)
		{
		}

		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}


		private long 	_end_time;
		public long end_time
		{
			get {
				return _end_time;
			}
			set {
				base.has_field.set_field(0,true);
				_end_time = value;
			}
		}
		public bool HasEnd_time 
		{
			get {
				return base.has_field.has_field(0);
			}
		}


		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1 :
					end_time = this.deserialize.read_integer ();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode (SprotoStream stream)
		{
			this.serialize.open (stream);

			if (base.has_field.has_field(0)) {
				this.serialize.write_integer (end_time, 1);
			}

			return this.serialize.close ();
		}
	}
}

/// <summary>
/// Holds mode and id as integers and args as a list of strings, in slots 0 to 2 under wire tags 1
/// to 3.
/// </summary>
public class game_s2c_show_string : Sproto.SprotoTypeBase 
{
	private static int max_field_count =4 ;
	public game_s2c_show_string() : base(max_field_count)
	{
	}

	public game_s2c_show_string(byte[] buffer) : base(max_field_count, buffer)
	{
		decode ();
	}

	private long 	_mode;
	public long mode
	{
		get {
			return _mode;
		}
		set {
			base.has_field.set_field(0,true);
			_mode = value;
		}
	}
	public bool HasMode 
	{
		get {
			return base.has_field.has_field(0);
		}
	}

	private long 	_id;
	public long id
	{
		get {
			return _id;
		}
		set {
			base.has_field.set_field(1,true);
			_id = value;
		}
	}
	public bool HasId 
	{
		get {
			return base.has_field.has_field(1);
		}
	}

	/// <summary>
	/// The args list is kept by reference, so changes made to it after assignment are encoded
	/// later.
	/// </summary>
	private List<string> 	_args;
	public List<string> args
	{
		get {
			return _args;
		}
		set {
			base.has_field.set_field(2,true);
			_args = value;
		}
	}
	public bool HasArgs 
	{
		get {
			return base.has_field.has_field(2);
		}
	}


	protected override void decode ()
	{
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag())) {
			switch (tag) {
			case 1 :
				mode = this.deserialize.read_integer ();
				break;
			case 2 :
				id = this.deserialize.read_integer ();
				break;
			case 3 :
				// Tag 3 carries a list of strings and is read with read_string_list, not
				// read_string.
				args = this.deserialize.read_string_list ();
				break;
			default:
				this.deserialize.read_unknow_data();
				break;
			}
		}
	}

	public override int encode (SprotoStream stream)
	{
		this.serialize.open (stream);

		if (base.has_field.has_field(0)) {
			this.serialize.write_integer (mode, 1);
		}
		if (base.has_field.has_field(1)) {
			this.serialize.write_integer (id, 2);
		}
		if (base.has_field.has_field(2)) {
			// Uses the list form of write_string, which pairs with read_string_list on decode.
			this.serialize.write_string (args, 3);
		}

		return this.serialize.close ();
	}

	/// <summary>
	/// Mirrors the outer type. Its args field uses the same list read and write calls.
	/// </summary>
	public class request : Sproto.SprotoTypeBase 
	{
		private static int max_field_count =4 ;
		public request() : base(max_field_count)
		{
		}

		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}


		private long 	_mode;
		public long mode
		{
			get {
				return _mode;
			}
			set {
				base.has_field.set_field(0,true);
				_mode = value;
			}
		}
		public bool HasMode 
		{
			get {
				return base.has_field.has_field(0);
			}
		}


		private long 	_id;
		public long id
		{
			get {
				return _id;
			}
			set {
				base.has_field.set_field(1,true);
				_id = value;
			}
		}
		public bool HasId 
		{
			get {
				return base.has_field.has_field(1);
			}
		}


		private List<string> 	_args;
		public List<string> args
		{
			get {
				return _args;
			}
			set {
				base.has_field.set_field(2,true);
				_args = value;
			}
		}
		public bool HasArgs 
		{
			get {
				return base.has_field.has_field(2);
			}
		}


		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1 :
					mode = this.deserialize.read_integer ();
					break;
				case 2 :
					id = this.deserialize.read_integer ();
					break;
				case 3 :
					args = this.deserialize.read_string_list ();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode (SprotoStream stream)
		{
			this.serialize.open (stream);

			if (base.has_field.has_field(0)) {
				this.serialize.write_integer (mode, 1);
			}
			if (base.has_field.has_field(1)) {
				this.serialize.write_integer (id, 2);
			}
			if (base.has_field.has_field(2)) {
				this.serialize.write_string (args, 3);
			}

			return this.serialize.close ();
		}
	}
}

/// <summary>
/// Holds stall_uid as a string and deal_count and count as integers, in slots 0 to 2 under wire
/// tags 1 to 3.
/// </summary>
public class game_s2c_stall_deal : Sproto.SprotoTypeBase 
{
	private static int max_field_count =4 ;
	public game_s2c_stall_deal() : base(max_field_count)
	{
	}

	public game_s2c_stall_deal(byte[] buffer) : base(max_field_count, buffer)
	{
		decode ();
	}

	private string 	_stall_uid;
	public string stall_uid
	{
		get {
			return _stall_uid;
		}
		set {
			base.has_field.set_field(0,true);
			_stall_uid = value;
		}
	}
	public bool HasStall_uid 
	{
		get {
			return base.has_field.has_field(0);
		}
	}

	private long 	_deal_count;
	public long deal_count
	{
		get {
			return _deal_count;
		}
		set {
			base.has_field.set_field(1,true);
			_deal_count = value;
		}
	}
	public bool HasDeal_count 
	{
		get {
			return base.has_field.has_field(1);
		}
	}

	private long 	_count;
	public long count
	{
		get {
			return _count;
		}
		set {
			base.has_field.set_field(2,true);
			_count = value;
		}
	}
	public bool HasCount 
	{
		get {
			return base.has_field.has_field(2);
		}
	}


	/// <summary>
	/// For a buffer holding tags 1 and 3, stall_uid and count are set and flagged. deal_count stays
	/// 0 and HasDeal_count stays false.
	/// </summary>
	protected override void decode ()
	{
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag())) {
			switch (tag) {
			case 1 :
				stall_uid = this.deserialize.read_string ();
				break;
			case 2 :
				deal_count = this.deserialize.read_integer ();
				break;
			case 3 :
				count = this.deserialize.read_integer ();
				break;
			default:
				this.deserialize.read_unknow_data();
				break;
			}
		}
	}

	/// <summary>
	/// Only flagged slots are written, so the decoded example above re-encodes as tags 1 and 3 with
	/// no tag 2.
	/// </summary>
	public override int encode (SprotoStream stream)
	{
		this.serialize.open (stream);

		if (base.has_field.has_field(0)) {
			this.serialize.write_string (stall_uid, 1);
		}
		if (base.has_field.has_field(1)) {
			this.serialize.write_integer (deal_count, 2);
		}
		if (base.has_field.has_field(2)) {
			this.serialize.write_integer (count, 3);
		}

		return this.serialize.close ();
	}

	/// <summary>
	/// Mirrors the outer type with the same three slots and tags.
	/// </summary>
	public class request : Sproto.SprotoTypeBase 
	{
		private static int max_field_count =4 ;
		public request() : base(max_field_count)
		{
		}

		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}


		private string 	_stall_uid;
		public string stall_uid
		{
			get {
				return _stall_uid;
			}
			set {
				base.has_field.set_field(0,true);
				_stall_uid = value;
			}
		}
		public bool HasStall_uid 
		{
			get {
				return base.has_field.has_field(0);
			}
		}


		private long 	_deal_count;
		public long deal_count
		{
			get {
				return _deal_count;
			}
			set {
				base.has_field.set_field(1,true);
				_deal_count = value;
			}
		}
		public bool HasDeal_count 
		{
			get {
				return base.has_field.has_field(1);
			}
		}


		private long 	_count;
		public long count
		{
			get {
				return _count;
			}
			set {
				base.has_field.set_field(2,true);
				_count = value;
			}
		}
		public bool HasCount 
		{
			get {
				return base.has_field.has_field(2);
			}
		}


		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1 :
					stall_uid = this.deserialize.read_string ();
					break;
				case 2 :
					deal_count = this.deserialize.read_integer ();
					break;
				case 3 :
					count = this.deserialize.read_integer ();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode (SprotoStream stream)
		{
			this.serialize.open (stream);

			if (base.has_field.has_field(0)) {
				this.serialize.write_string (stall_uid, 1);
			}
			if (base.has_field.has_field(1)) {
				this.serialize.write_integer (deal_count, 2);
			}
			if (base.has_field.has_field(2)) {
				this.serialize.write_integer (count, 3);
			}

			return this.serialize.close ();
		}
	}
}

/// <summary>
/// Holds mode and sec as integers, guid as a string and args as a list of integers, in slots 0 to 3
/// under wire tags 1 to 4.
/// </summary>
public class game_s2c_start_timer : Sproto.SprotoTypeBase 
{
	private static int max_field_count =5 ;
	public game_s2c_start_timer() : base(max_field_count)
	{
	}

	public game_s2c_start_timer(byte[] buffer) : base(max_field_count, buffer)
	{
		decode ();
	}

	private long 	_mode;
	public long mode
	{
		get {
			return _mode;
		}
		set {
			base.has_field.set_field(0,true);
			_mode = value;
		}
	}
	public bool HasMode 
	{
		get {
			return base.has_field.has_field(0);
		}
	}

	/// <summary>
	/// guid here sits in slot 1 and travels as tag 2. In game_s2c_stop_timer guid sits in slot 0
	/// but also travels as tag 2, so both messages carry it under the same wire tag.
	/// </summary>
	private string 	_guid;
	public string guid
	{
		get {
			return _guid;
		}
		set {
			base.has_field.set_field(1,true);
			_guid = value;
		}
	}
	public bool HasGuid 
	{
		get {
			return base.has_field.has_field(1);
		}
	}

	private long 	_sec;
	public long sec
	{
		get {
			return _sec;
		}
		set {
			base.has_field.set_field(2,true);
			_sec = value;
		}
	}
	public bool HasSec 
	{
		get {
			return base.has_field.has_field(2);
		}
	}

	/// <summary>
	/// Stored by reference. An empty list still counts as present once assigned.
	/// </summary>
	private List<long> 	_args;
	public List<long> args
	{
		get {
			return _args;
		}
		set {
			base.has_field.set_field(3,true);
			_args = value;
		}
	}
	public bool HasArgs 
	{
		get {
			return base.has_field.has_field(3);
		}
	}


	/// <summary>
	/// Routes tags 1 to 4 into slots 0 to 3. Any other tag is skipped.
	/// </summary>
	protected override void decode ()
	{
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag())) {
			switch (tag) {
			case 1 :
				mode = this.deserialize.read_integer ();
				break;
			case 2 :
				guid = this.deserialize.read_string ();
				break;
			case 3 :
				sec = this.deserialize.read_integer ();
				break;
			case 4 :
				// Tag 4 is an integer list and is read with read_integer_list, not read_integer.
				args = this.deserialize.read_integer_list ();
				break;
			default:
				this.deserialize.read_unknow_data();
				break;
			}
		}
	}

	public override int encode (SprotoStream stream)
	{
		this.serialize.open (stream);

		if (base.has_field.has_field(0)) {
			this.serialize.write_integer (mode, 1);
		}
		if (base.has_field.has_field(1)) {
			this.serialize.write_string (guid, 2);
		}
		if (base.has_field.has_field(2)) {
			this.serialize.write_integer (sec, 3);
		}
		if (base.has_field.has_field(3)) {
			// Uses the List<long> form of write_integer, which pairs with read_integer_list on
			// decode.
			this.serialize.write_integer (args, 4);
		}

		return this.serialize.close ();
	}

	/// <summary>
	/// Mirrors the outer type, including guid in slot 1 under tag 2.
	/// </summary>
	public class request : Sproto.SprotoTypeBase 
	{
		private static int max_field_count =5 ;
		public request() : base(max_field_count)
		{
		}

		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}


		private long 	_mode;
		public long mode
		{
			get {
				return _mode;
			}
			set {
				base.has_field.set_field(0,true);
				_mode = value;
			}
		}
		public bool HasMode 
		{
			get {
				return base.has_field.has_field(0);
			}
		}


		private string 	_guid;
		public string guid
		{
			get {
				return _guid;
			}
			set {
				base.has_field.set_field(1,true);
				_guid = value;
			}
		}
		public bool HasGuid 
		{
			get {
				return base.has_field.has_field(1);
			}
		}


		private long 	_sec;
		public long sec
		{
			get {
				return _sec;
			}
			set {
				base.has_field.set_field(2,true);
				_sec = value;
			}
		}
		public bool HasSec 
		{
			get {
				return base.has_field.has_field(2);
			}
		}


		private List<long> 	_args;
		public List<long> args
		{
			get {
				return _args;
			}
			set {
				base.has_field.set_field(3,true);
				_args = value;
			}
		}
		public bool HasArgs 
		{
			get {
				return base.has_field.has_field(3);
			}
		}


		/// <summary>
		/// Same routing as the outer decode.
		/// </summary>
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1 :
					mode = this.deserialize.read_integer ();
					break;
				case 2 :
					guid = this.deserialize.read_string ();
					break;
				case 3 :
					sec = this.deserialize.read_integer ();
					break;
				case 4 :
					args = this.deserialize.read_integer_list ();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode (SprotoStream stream)
		{
			this.serialize.open (stream);

			if (base.has_field.has_field(0)) {
				this.serialize.write_integer (mode, 1);
			}
			if (base.has_field.has_field(1)) {
				this.serialize.write_string (guid, 2);
			}
			if (base.has_field.has_field(2)) {
				this.serialize.write_integer (sec, 3);
			}
			if (base.has_field.has_field(3)) {
				this.serialize.write_integer (args, 4);
			}

			return this.serialize.close ();
		}
	}
}

/// <summary>
/// Carries only guid, in slot 0 but under wire tag 2. Unlike the other messages, slot k here does
/// not map to tag k+1, and no field uses tag 1.
/// </summary>
public class game_s2c_stop_timer : Sproto.SprotoTypeBase 
{
	private static int max_field_count =2 ;
	public game_s2c_stop_timer() : base(max_field_count)
	{
	}

	/// <summary>
	/// Decodes right away. Only a tag 2 value fills guid.
	/// </summary>
	public game_s2c_stop_timer(byte[] buffer) : base(max_field_count, buffer)
	{
		decode ();
	}

	private string 	_guid;
	public string guid
	{
		get {
			return _guid;
		}
		set {
			base.has_field.set_field(0,true);
			_guid = value;
		}
	}
	public bool HasGuid 
	{
		get {
			return base.has_field.has_field(0);
		}
	}


	/// <summary>
	/// Only tag 2 is stored. A tag 1 in the buffer falls to default and is skipped, so a string
	/// sent under tag 1 leaves guid null and HasGuid false.
	/// </summary>
	protected override void decode ()
	{
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag())) {
			switch (tag) {
			case 2 :
				guid = this.deserialize.read_string ();
				break;
			default:
				this.deserialize.read_unknow_data();
				break;
			}
		}
	}

	public override int encode (SprotoStream stream)
	{
		this.serialize.open (stream);

		if (base.has_field.has_field(0)) {
			// Slot 0 is written as tag 2, the same tag decode looks for. Changing one side without
			// the other would drop guid on a round trip.
			this.serialize.write_string (guid, 2);
		}

		return this.serialize.close ();
	}

	/// <summary>
	/// Uses the same slot 0 to tag 2 mapping as the outer class.
	/// </summary>
	public class request : Sproto.SprotoTypeBase 
	{
		private static int max_field_count =2 ;
		public request() : base(max_field_count)
		{
		}

		public request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}


		private string 	_guid;
		public string guid
		{
			get {
				return _guid;
			}
			set {
				base.has_field.set_field(0,true);
				_guid = value;
			}
		}
		public bool HasGuid 
		{
			get {
				return base.has_field.has_field(0);
			}
		}


		/// <summary>
		/// Stores tag 2 into guid and skips every other tag, like the outer decode.
		/// </summary>
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 2 :
					guid = this.deserialize.read_string ();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes guid under tag 2 only when its flag is up.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			this.serialize.open (stream);

			if (base.has_field.has_field(0)) {
				this.serialize.write_string (guid, 2);
			}

			return this.serialize.close ();
		}
	}
}


}
