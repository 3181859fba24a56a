/*
 * Defines server-to-client message records for the sproto wire format. Each record is an outer
 * class paired with a nested request class that has the same fields, tags and encoding. Every
 * property setter marks a bit in the base class's has_field set before storing the value, and the
 * matching Has property reads that bit back, so a field counts as present once assigned, even to
 * null, zero or false. encode walks the fields in bit order and writes only the present ones under
 * their wire tags, between serialize.open and serialize.close. The byte[] constructors hand the
 * buffer to the base and then call decode, which reads tags until read_tag returns -1 and assigns
 * each known tag through its setter, so decoded fields are flagged present too.
 */
using Sproto;
using System.Collections.Generic;

namespace GameS2CSprotoType
{
	/// <summary>
	/// Carries uid, createor_name, league_name, a role_list of league_role_lite records and
	/// valid_tick. Bit indices 0 to 4 pair with wire tags 1 to 5, one higher, so renumbering either
	/// side means changing the setters, decode and encode together.
	/// </summary>
	public class game_s2c_league_sync_request : SprotoTypeBase
	{
		/// <summary>
		/// Set to 6, the highest wire tag 5 plus one, although only has_field indices 0 to 4 are
		/// used; both constructors pass it to the base.
		/// </summary>
		private static int max_field_count = 6;
		/// <summary>
		/// No setter has run, so every backing field holds its C# default: null for the strings and
		/// list, 0 for valid_tick.
		/// </summary>
		public game_s2c_league_sync_request() : base(max_field_count)
		{
		}

		/// <summary>
		/// C# runs the base constructor before this body, so decode reaches deserialize only after
		/// the base has received the buffer. A field whose tag is absent from the buffer never
		/// passes through its setter and keeps its default.
		/// </summary>
		public game_s2c_league_sync_request(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}

		private string _uid;
		/// <summary>
		/// Assigning uid sets has_field bit 0, and encode then writes it under tag 1. For example,
		/// uid = "a" makes HasUid true and adds one string field tagged 1.
		/// </summary>
		public string uid
		{ 
			get { return _uid; }
			set 
			{
				base.has_field.set_field(0, true);
				_uid = value;
			}
		}
		public bool HasUid {
			get { return base.has_field.has_field(0); }
		}
		private string _createor_name;
		public string createor_name
		{ 
			get { return _createor_name; }
			set 
			{
				base.has_field.set_field(1, true);
				_createor_name = value;
			}
		}
		public bool HasCreateor_name {
			get { return base.has_field.has_field(1); }
		}
		private string _league_name;
		public string league_name
		{ 
			get { return _league_name; }
			set 
			{
				base.has_field.set_field(2, true);
				_league_name = value;
			}
		}
		public bool HasLeague_name {
			get { return base.has_field.has_field(2); }
		}
		/// <summary>
		/// The setter stores the list reference itself, so later edits to that list are what encode
		/// sees. Assigning null still sets bit 3, and that null is then passed to write_obj.
		/// </summary>
		private List<league_role_lite> _role_list;
		public List<league_role_lite> role_list
		{ 
			get { return _role_list; }
			set 
			{
				base.has_field.set_field(3, true);
				_role_list = value;
			}
		}
		public bool HasRole_list {
			get { return base.has_field.has_field(3); }
		}
		private long _valid_tick;
		/// <summary>
		/// Assigning 0 still flags bit 4, so HasValid_tick, not the value, tells a sent 0 from one
		/// never set.
		/// </summary>
		public long valid_tick
		{ 
			get { return _valid_tick; }
			set 
			{
				base.has_field.set_field(4, true);
				_valid_tick = value;
			}
		}
		public bool HasValid_tick {
			get { return base.has_field.has_field(4); }
		}

		/// <summary>
		/// Loops until read_tag returns -1. Tags 1 to 5 go to the five setters, and a tag that
		/// repeats in the buffer overwrites the earlier value. Tag 0 and any tag above 5 take the
		/// default branch.
		/// </summary>
		protected override void decode()
		{ 
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{ 
				switch (tag) 
				{
				case 1:						//string uid  
					uid = this.deserialize.read_string();
					break;
				case 2:						//string createor_name  
					createor_name = this.deserialize.read_string();
					break;
				case 3:						//string league_name  
					league_name = this.deserialize.read_string();
					break;
				case 4:						//league_role_lite role_list 
					role_list = this.deserialize.read_obj_list<league_role_lite>();
					break;
				case 5:						//integer valid_tick  
					valid_tick = this.deserialize.read_integer();
					break;
                // Unrecognised tags go to read_unknow_data instead of any setter, so they change
                // no property and no has_field bit.
                default:
                    deserialize.read_unknow_data();
                    break;
				}
			}
		}

		/// <summary>
		/// Calls open, then the conditional writes, then close, in that order, because every write
		/// goes through the serializer opened on stream. After setting only league_name and
		/// valid_tick, just tags 3 and 5 are written and the others are omitted.
		/// </summary>
		public override int encode(SprotoStream stream)
		{
			base.serialize.open(stream);
			if(has_field.has_field(0))
			{
				base.serialize.write_string(uid, 1);
			}
			if(has_field.has_field(1))
			{
				base.serialize.write_string(createor_name, 2);
			}
			if(has_field.has_field(2))
			{
				base.serialize.write_string(league_name, 3);
			}
			if(has_field.has_field(3))
			{
				// write_obj with the element type is the encoding counterpart of
				// read_obj_list<league_role_lite> in decode.
				base.serialize.write_obj<league_role_lite>(role_list, 4);
			}
			if(has_field.has_field(4))
			{
				base.serialize.write_integer(valid_tick, 5);
			}
			return base.serialize.close();
		}

		/// <summary>
		/// Has the same five fields, bit indices, wire tags and max_field_count as the enclosing
		/// class, so a buffer encoded by either decodes into the other with the same values. As a
		/// nested class it holds no reference to an outer instance.
		/// </summary>
		public class request : SprotoTypeBase
		{
			private static int max_field_count = 6;
			public request() : base(max_field_count)
			{
			}

			/// <summary>
			/// Decodes the buffer at once, in the same way as the outer byte[] constructor, with
			/// absent tags leaving defaults.
			/// </summary>
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode();
			}

			private string _uid;
			public string uid
			{ 
				get { return _uid; }
				set 
				{
					base.has_field.set_field(0, true);
					_uid = value;
				}
			}
			public bool HasUid {
				get { return base.has_field.has_field(0); }
			}
			private string _createor_name;
			public string createor_name
			{ 
				get { return _createor_name; }
				set 
				{
					base.has_field.set_field(1, true);
					_createor_name = value;
				}
			}
			public bool HasCreateor_name {
				get { return base.has_field.has_field(1); }
			}
			private string _league_name;
			public string league_name
			{ 
				get { return _league_name; }
				set 
				{
					base.has_field.set_field(2, true);
					_league_name = value;
				}
			}
			public bool HasLeague_name {
				get { return base.has_field.has_field(2); }
			}
			private List<league_role_lite> _role_list;
			public List<league_role_lite> role_list
			{ 
				get { return _role_list; }
				set 
				{
					base.has_field.set_field(3, true);
					_role_list = value;
				}
			}
			public bool HasRole_list {
				get { return base.has_field.has_field(3); }
			}
			private long _valid_tick;
			public long valid_tick
			{ 
				get { return _valid_tick; }
				set 
				{
					base.has_field.set_field(4, true);
					_valid_tick = value;
				}
			}
			public bool HasValid_tick {
				get { return base.has_field.has_field(4); }
			}

			protected override void decode()
			{ 
				int tag = -1;
				// Ends only when read_tag yields -1. Tags 1 to 5 are assigned through the setters,
				// and everything else goes to read_unknow_data.
				while (-1 != (tag = deserialize.read_tag()))
				{ 
					switch (tag) 
					{
					case 1:						//string uid  
						uid = this.deserialize.read_string();
						break;
					case 2:						//string createor_name  
						createor_name = this.deserialize.read_string();
						break;
					case 3:						//string league_name  
						league_name = this.deserialize.read_string();
						break;
					case 4:						//league_role_lite role_list 
						role_list = this.deserialize.read_obj_list<league_role_lite>();
						break;
					case 5:						//integer valid_tick  
						valid_tick = this.deserialize.read_integer();
						break;
                    default:
                        deserialize.read_unknow_data();
                        break;
					}
				}
			}

			/// <summary>
			/// Emits present fields in bit order 0 to 4 under tags 1 to 5 and returns the value
			/// from serialize.close().
			/// </summary>
			public override int encode(SprotoStream stream)
			{
				base.serialize.open(stream);
				if(has_field.has_field(0))
				{
					base.serialize.write_string(uid, 1);
				}
				if(has_field.has_field(1))
				{
					base.serialize.write_string(createor_name, 2);
				}
				if(has_field.has_field(2))
				{
					base.serialize.write_string(league_name, 3);
				}
				if(has_field.has_field(3))
				{
					base.serialize.write_obj<league_role_lite>(role_list, 4);
				}
				if(has_field.has_field(4))
				{
					base.serialize.write_integer(valid_tick, 5);
				}
				return base.serialize.close();
			}

		}

	}

	/// <summary>
	/// Carries title, change_type and operate_name. Bits 0 to 2 pair with wire tags 1 to 3.
	/// </summary>
	public class game_s2c_league_title_change : SprotoTypeBase
	{
		/// <summary>
		/// 4 is the highest wire tag 3 plus one, while only has_field indices 0 to 2 are used.
		/// </summary>
		private static int max_field_count = 4;
		public game_s2c_league_title_change() : base(max_field_count)
		{
		}

		public game_s2c_league_title_change(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}

		private long _title;
		/// <summary>
		/// title and change_type are plain longs with no range enforced here. HasTitle and
		/// HasChange_type are what tell an explicit 0 from a field never set.
		/// </summary>
		public long title
		{ 
			get { return _title; }
			set 
			{
				base.has_field.set_field(0, true);
				_title = value;
			}
		}
		public bool HasTitle {
			get { return base.has_field.has_field(0); }
		}
		private long _change_type;
		public long change_type
		{ 
			get { return _change_type; }
			set 
			{
				base.has_field.set_field(1, true);
				_change_type = value;
			}
		}
		public bool HasChange_type {
			get { return base.has_field.has_field(1); }
		}
		private string _operate_name;
		public string operate_name
		{ 
			get { return _operate_name; }
			set 
			{
				base.has_field.set_field(2, true);
				_operate_name = value;
			}
		}
		public bool HasOperate_name {
			get { return base.has_field.has_field(2); }
		}

		/// <summary>
		/// Tags 1 and 2 are read as integers and tag 3 as a string. Because the switch dispatches
		/// on each tag as it arrives, the buffer's tag order does not affect the result.
		/// </summary>
		protected override void decode()
		{ 
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{ 
				switch (tag) 
				{
				case 1:						//integer title  
					title = this.deserialize.read_integer();
					break;
				case 2:						//integer change_type  
					change_type = this.deserialize.read_integer();
					break;
				case 3:						//string operate_name  
					operate_name = this.deserialize.read_string();
					break;
                default:
                    deserialize.read_unknow_data();
                    break;
				}
			}
		}

		/// <summary>
		/// Writes title under tag 1, change_type under tag 2 and operate_name under tag 3, each
		/// only when its bit is set. Setting only operate_name, for example, yields a single string
		/// field tagged 3.
		/// </summary>
		public override int encode(SprotoStream stream)
		{
			base.serialize.open(stream);
			if(has_field.has_field(0))
			{
				base.serialize.write_integer(title, 1);
			}
			if(has_field.has_field(1))
			{
				base.serialize.write_integer(change_type, 2);
			}
			if(has_field.has_field(2))
			{
				base.serialize.write_string(operate_name, 3);
			}
			return base.serialize.close();
		}

		/// <summary>
		/// Mirrors the enclosing class field for field, tag for tag.
		/// </summary>
		public class request : SprotoTypeBase
		{
			private static int max_field_count = 4;
			public request() : base(max_field_count)
			{
			}

			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode();
			}

			private long _title;
			public long title
			{ 
				get { return _title; }
				set 
				{
					base.has_field.set_field(0, true);
					_title = value;
				}
			}
			public bool HasTitle {
				get { return base.has_field.has_field(0); }
			}
			private long _change_type;
			public long change_type
			{ 
				get { return _change_type; }
				set 
				{
					base.has_field.set_field(1, true);
					_change_type = value;
				}
			}
			public bool HasChange_type {
				get { return base.has_field.has_field(1); }
			}
			private string _operate_name;
			public string operate_name
			{ 
				get { return _operate_name; }
				set 
				{
					base.has_field.set_field(2, true);
					_operate_name = value;
				}
			}
			public bool HasOperate_name {
				get { return base.has_field.has_field(2); }
			}

			/// <summary>
			/// Same tag mapping as the outer decode: integers at 1 and 2, a string at 3, other tags
			/// to read_unknow_data.
			/// </summary>
			protected override void decode()
			{ 
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag()))
				{ 
					switch (tag) 
					{
					case 1:						//integer title  
						title = this.deserialize.read_integer();
						break;
					case 2:						//integer change_type  
						change_type = this.deserialize.read_integer();
						break;
					case 3:						//string operate_name  
						operate_name = this.deserialize.read_string();
						break;
                    default:
                        deserialize.read_unknow_data();
                        break;
					}
				}
			}

			/// <summary>
			/// Same write order and tags as the outer encode.
			/// </summary>
			public override int encode(SprotoStream stream)
			{
				base.serialize.open(stream);
				if(has_field.has_field(0))
				{
					base.serialize.write_integer(title, 1);
				}
				if(has_field.has_field(1))
				{
					base.serialize.write_integer(change_type, 2);
				}
				if(has_field.has_field(2))
				{
					base.serialize.write_string(operate_name, 3);
				}
				return base.serialize.close();
			}

		}

	}

	/// <summary>
	/// Carries an is_win flag and an award_list of award_info records from the GameSprotoType
	/// namespace. Bits 0 and 1 pair with tags 1 and 2, and max_field_count 3 is the highest tag
	/// plus one.
	/// </summary>
	public class game_s2c_league_war_result : SprotoTypeBase
	{
		private static int max_field_count = 3;
		public game_s2c_league_war_result() : base(max_field_count)
		{
		}

		public game_s2c_league_war_result(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}

		private bool _is_win;
		/// <summary>
		/// bool defaults to false, so HasIs_win is the only way to tell an explicit false from a
		/// field never set or received.
		/// </summary>
		public bool is_win
		{ 
			get { return _is_win; }
			set 
			{
				base.has_field.set_field(0, true);
				_is_win = value;
			}
		}
		public bool HasIs_win {
			get { return base.has_field.has_field(0); }
		}
		private List<global::GameSprotoType.award_info> _award_list;
		/// <summary>
		/// The global:: qualifier resolves award_info from the root GameSprotoType namespace,
		/// whatever names exist in GameS2CSprotoType.
		/// </summary>
		public List<global::GameSprotoType.award_info> award_list
		{ 
			get { return _award_list; }
			set 
			{
				base.has_field.set_field(1, true);
				_award_list = value;
			}
		}
		public bool HasAward_list {
			get { return base.has_field.has_field(1); }
		}

		/// <summary>
		/// Tag 1 is read with read_boolean and tag 2 with read_obj_list&lt;award_info&gt;. Any
		/// other tag, including 0, goes to read_unknow_data.
		/// </summary>
		protected override void decode()
		{ 
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{ 
				switch (tag) 
				{
				case 1:						//boolean is_win  
					is_win = this.deserialize.read_boolean();
					break;
				case 2:						//award_info award_list 
					award_list = this.deserialize.read_obj_list<global::GameSprotoType.award_info>();
					break;
                default:
                    deserialize.read_unknow_data();
                    break;
				}
			}
		}

		/// <summary>
		/// Writes is_win under tag 1 and award_list under tag 2 only when set. An instance with
		/// neither set produces an empty field sequence between open and close.
		/// </summary>
		public override int encode(SprotoStream stream)
		{
			base.serialize.open(stream);
			if(has_field.has_field(0))
			{
				base.serialize.write_boolean(is_win, 1);
			}
			if(has_field.has_field(1))
			{
				base.serialize.write_obj<global::GameSprotoType.award_info>(award_list, 2);
			}
			return base.serialize.close();
		}

		/// <summary>
		/// Same two fields, bit indices and tags as the enclosing class.
		/// </summary>
		public class request : SprotoTypeBase
		{
			private static int max_field_count = 3;
			public request() : base(max_field_count)
			{
			}

			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode();
			}

			private bool _is_win;
			public bool is_win
			{ 
				get { return _is_win; }
				set 
				{
					base.has_field.set_field(0, true);
					_is_win = value;
				}
			}
			public bool HasIs_win {
				get { return base.has_field.has_field(0); }
			}
			private List<global::GameSprotoType.award_info> _award_list;
			public List<global::GameSprotoType.award_info> award_list
			{ 
				get { return _award_list; }
				set 
				{
					base.has_field.set_field(1, true);
					_award_list = value;
				}
			}
			public bool HasAward_list {
				get { return base.has_field.has_field(1); }
			}

			/// <summary>
			/// Identical dispatch to the outer decode.
			/// </summary>
			protected override void decode()
			{ 
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag()))
				{ 
					switch (tag) 
					{
					case 1:						//boolean is_win  
						is_win = this.deserialize.read_boolean();
						break;
					case 2:						//award_info award_list 
						award_list = this.deserialize.read_obj_list<global::GameSprotoType.award_info>();
						break;
                    default:
                        deserialize.read_unknow_data();
                        break;
					}
				}
			}

			/// <summary>
			/// Identical write order and tags to the outer encode.
			/// </summary>
			public override int encode(SprotoStream stream)
			{
				base.serialize.open(stream);
				if(has_field.has_field(0))
				{
					base.serialize.write_boolean(is_win, 1);
				}
				if(has_field.has_field(1))
				{
					base.serialize.write_obj<global::GameSprotoType.award_info>(award_list, 2);
				}
				return base.serialize.close();
			}

		}

	}

	/// <summary>
	/// Carries map_id, a position pos_x/pos_y/pos_z, direct, div_no, camp, map_uid and map_name.
	/// Unlike the records above, its wire tags start at 0 and equal the has_field indices 0 to 8,
	/// so max_field_count 9 equals the field count.
	/// </summary>
	public class game_s2c_load_zone : SprotoTypeBase
	{
		private static int max_field_count = 9;
		public game_s2c_load_zone() : base(max_field_count)
		{
		}

		public game_s2c_load_zone(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}

		private long _map_id;
		public long map_id
		{ 
			get { return _map_id; }
			set 
			{
				base.has_field.set_field(0, true);
				_map_id = value;
			}
		}
		public bool HasMap_id {
			get { return base.has_field.has_field(0); }
		}
		private long _pos_x;
		/// <summary>
		/// The coordinates are longs. Setting pos_x = 0 still sets bit 1, so encode writes an
		/// explicit integer 0 under tag 1 rather than omitting it.
		/// </summary>
		public long pos_x
		{ 
			get { return _pos_x; }
			set 
			{
				base.has_field.set_field(1, true);
				_pos_x = value;
			}
		}
		public bool HasPos_x {
			get { return base.has_field.has_field(1); }
		}
		private long _pos_y;
		public long pos_y
		{ 
			get { return _pos_y; }
			set 
			{
				base.has_field.set_field(2, true);
				_pos_y = value;
			}
		}
		public bool HasPos_y {
			get { return base.has_field.has_field(2); }
		}
		private long _pos_z;
		public long pos_z
		{ 
			get { return _pos_z; }
			set 
			{
				base.has_field.set_field(3, true);
				_pos_z = value;
			}
		}
		public bool HasPos_z {
			get { return base.has_field.has_field(3); }
		}
		private long _direct;
		public long direct
		{ 
			get { return _direct; }
			set 
			{
				base.has_field.set_field(4, true);
				_direct = value;
			}
		}
		public bool HasDirect {
			get { return base.has_field.has_field(4); }
		}
		private long _div_no;
		public long div_no
		{ 
			get { return _div_no; }
			set 
			{
				base.has_field.set_field(5, true);
				_div_no = value;
			}
		}
		public bool HasDiv_no {
			get { return base.has_field.has_field(5); }
		}
		private long _camp;
		public long camp
		{ 
			get { return _camp; }
			set 
			{
				base.has_field.set_field(6, true);
				_camp = value;
			}
		}
		public bool HasCamp {
			get { return base.has_field.has_field(6); }
		}
		private string _map_uid;
		/// <summary>
		/// map_uid and map_name are the only strings in this message. They use tags 7 and 8 and are
		/// read with read_string rather than read_integer.
		/// </summary>
		public string map_uid
		{ 
			get { return _map_uid; }
			set 
			{
				base.has_field.set_field(7, true);
				_map_uid = value;
			}
		}
		public bool HasMap_uid {
			get { return base.has_field.has_field(7); }
		}
		private string _map_name;
		public string map_name
		{ 
			get { return _map_name; }
			set 
			{
				base.has_field.set_field(8, true);
				_map_name = value;
			}
		}
		public bool HasMap_name {
			get { return base.has_field.has_field(8); }
		}

		/// <summary>
		/// Tag 0 is a real field here (map_id), so only tags outside 0 to 8 reach the default
		/// branch.
		/// </summary>
		protected override void decode()
		{ 
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{ 
				switch (tag) 
				{
				case 0:						//integer map_id  
					map_id = this.deserialize.read_integer();
					break;
				case 1:						//integer pos_x  
					pos_x = this.deserialize.read_integer();
					break;
				case 2:						//integer pos_y  
					pos_y = this.deserialize.read_integer();
					break;
				case 3:						//integer pos_z  
					pos_z = this.deserialize.read_integer();
					break;
				case 4:						//integer direct  
					direct = this.deserialize.read_integer();
					break;
				case 5:						//integer div_no  
					div_no = this.deserialize.read_integer();
					break;
				case 6:						//integer camp  
					camp = this.deserialize.read_integer();
					break;
				case 7:						//string map_uid  
					map_uid = this.deserialize.read_string();
					break;
				case 8:						//string map_name  
					map_name = this.deserialize.read_string();
					break;
                default:
                    deserialize.read_unknow_data();
                    break;
				}
			}
		}

		/// <summary>
		/// Each tag equals its bit index. With only map_id = 5 and map_name set, for example, the
		/// output is tag 0 holding integer 5 and tag 8 holding the string, with tags 1 to 7
		/// omitted.
		/// </summary>
		public override int encode(SprotoStream stream)
		{
			base.serialize.open(stream);
			if(has_field.has_field(0))
			{
				base.serialize.write_integer(map_id, 0);
			}
			if(has_field.has_field(1))
			{
				base.serialize.write_integer(pos_x, 1);
			}
			if(has_field.has_field(2))
			{
				base.serialize.write_integer(pos_y, 2);
			}
			if(has_field.has_field(3))
			{
				base.serialize.write_integer(pos_z, 3);
			}
			if(has_field.has_field(4))
			{
				base.serialize.write_integer(direct, 4);
			}
			if(has_field.has_field(5))
			{
				base.serialize.write_integer(div_no, 5);
			}
			if(has_field.has_field(6))
			{
				base.serialize.write_integer(camp, 6);
			}
			if(has_field.has_field(7))
			{
				base.serialize.write_string(map_uid, 7);
			}
			if(has_field.has_field(8))
			{
				base.serialize.write_string(map_name, 8);
			}
			return base.serialize.close();
		}

		/// <summary>
		/// Mirrors the enclosing class with the same nine fields and the same tags 0 to 8.
		/// </summary>
		public class request : SprotoTypeBase
		{
			private static int max_field_count = 9;
			public request() : base(max_field_count)
			{
			}

			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode();
			}

			private long _map_id;
			public long map_id
			{ 
				get { return _map_id; }
				set 
				{
					base.has_field.set_field(0, true);
					_map_id = value;
				}
			}
			public bool HasMap_id {
				get { return base.has_field.has_field(0); }
			}
			private long _pos_x;
			public long pos_x
			{ 
				get { return _pos_x; }
				set 
				{
					base.has_field.set_field(1, true);
					_pos_x = value;
				}
			}
			public bool HasPos_x {
				get { return base.has_field.has_field(1); }
			}
			private long _pos_y;
			public long pos_y
			{ 
				get { return _pos_y; }
				set 
				{
					base.has_field.set_field(2, true);
					_pos_y = value;
				}
			}
			public bool HasPos_y {
				get { return base.has_field.has_field(2); }
			}
			private long _pos_z;
			public long pos_z
			{ 
				get { return _pos_z; }
				set 
				{
					base.has_field.set_field(3, true);
					_pos_z = value;
				}
			}
			public bool HasPos_z {
				get { return base.has_field.has_field(3); }
			}
			private long _direct;
			public long direct
			{ 
				get { return _direct; }
				set 
				{
					base.has_field.set_field(4, true);
					_direct = value;
				}
			}
			public bool HasDirect {
				get { return base.has_field.has_field(4); }
			}
			private long _div_no;
			public long div_no
			{ 
				get { return _div_no; }
				set 
				{
					base.has_field.set_field(5, true);
					_div_no = value;
				}
			}
			public bool HasDiv_no {
				get { return base.has_field.has_field(5); }
			}
			private long _camp;
			public long camp
			{ 
				get { return _camp; }
				set 
				{
					base.has_field.set_field(6, true);
					_camp = value;
				}
			}
			public bool HasCamp {
				get { return base.has_field.has_field(6); }
			}
			private string _map_uid;
			public string map_uid
			{ 
				get { return _map_uid; }
				set 
				{
					base.has_field.set_field(7, true);
					_map_uid = value;
				}
			}
			public bool HasMap_uid {
				get { return base.has_field.has_field(7); }
			}
			private string _map_name;
			public string map_name
			{ 
				get { return _map_name; }
				set 
				{
					base.has_field.set_field(8, true);
					_map_name = value;
				}
			}
			public bool HasMap_name {
				get { return base.has_field.has_field(8); }
			}

			/// <summary>
			/// Same mapping as the outer decode: tags 0 to 6 are read as integers, 7 and 8 as
			/// strings.
			/// </summary>
			protected override void decode()
			{ 
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag()))
				{ 
					switch (tag) 
					{
					case 0:						//integer map_id  
						map_id = this.deserialize.read_integer();
						break;
					case 1:						//integer pos_x  
						pos_x = this.deserialize.read_integer();
						break;
					case 2:						//integer pos_y  
						pos_y = this.deserialize.read_integer();
						break;
					case 3:						//integer pos_z  
						pos_z = this.deserialize.read_integer();
						break;
					case 4:						//integer direct  
						direct = this.deserialize.read_integer();
						break;
					case 5:						//integer div_no  
						div_no = this.deserialize.read_integer();
						break;
					case 6:						//integer camp  
						camp = this.deserialize.read_integer();
						break;
					case 7:						//string map_uid  
						map_uid = this.deserialize.read_string();
						break;
					case 8:						//string map_name  
						map_name = this.deserialize.read_string();
						break;
                    default:
                        deserialize.read_unknow_data();
                        break;
					}
				}
			}

			/// <summary>
			/// Same nine conditional writes, in bit order, as the outer encode.
			/// </summary>
			public override int encode(SprotoStream stream)
			{
				base.serialize.open(stream);
				if(has_field.has_field(0))
				{
					base.serialize.write_integer(map_id, 0);
				}
				if(has_field.has_field(1))
				{
					base.serialize.write_integer(pos_x, 1);
				}
				if(has_field.has_field(2))
				{
					base.serialize.write_integer(pos_y, 2);
				}
				if(has_field.has_field(3))
				{
					base.serialize.write_integer(pos_z, 3);
				}
				if(has_field.has_field(4))
				{
					base.serialize.write_integer(direct, 4);
				}
				if(has_field.has_field(5))
				{
					base.serialize.write_integer(div_no, 5);
				}
				if(has_field.has_field(6))
				{
					base.serialize.write_integer(camp, 6);
				}
				if(has_field.has_field(7))
				{
					base.serialize.write_string(map_uid, 7);
				}
				if(has_field.has_field(8))
				{
					base.serialize.write_string(map_name, 8);
				}
				return base.serialize.close();
			}

		}

	}

	/// <summary>
	/// Carries question_title, a question_options list of strings, right_opt, own_selection,
	/// question_owner and group_uid. Tags 0 to 5 equal the has_field indices, and max_field_count 6
	/// equals the field count.
	/// </summary>
	public class game_s2c_marry_question_answer_info : SprotoTypeBase
	{
		private static int max_field_count = 6;
		public game_s2c_marry_question_answer_info() : base(max_field_count)
		{
		}

		public game_s2c_marry_question_answer_info(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}

		private string _question_title;
		public string question_title
		{ 
			get { return _question_title; }
			set 
			{
				base.has_field.set_field(0, true);
				_question_title = value;
			}
		}
		public bool HasQuestion_title {
			get { return base.has_field.has_field(0); }
		}
		private List<string> _question_options;
		/// <summary>
		/// Read with read_string_list and written by passing the whole list to write_string under
		/// tag 1, so all options travel as one field rather than one field per option.
		/// </summary>
		public List<string> question_options
		{ 
			get { return _question_options; }
			set 
			{
				base.has_field.set_field(1, true);
				_question_options = value;
			}
		}
		public bool HasQuestion_options {
			get { return base.has_field.has_field(1); }
		}
		private long _right_opt;
		/// <summary>
		/// right_opt, own_selection and question_owner are plain longs. No range is enforced, and
		/// nothing here relates them to the length of question_options; any long, including a
		/// negative one, is stored and encoded.
		/// </summary>
		public long right_opt
		{ 
			get { return _right_opt; }
			set 
			{
				base.has_field.set_field(2, true);
				_right_opt = value;
			}
		}
		public bool HasRight_opt {
			get { return base.has_field.has_field(2); }
		}
		private long _own_selection;
		public long own_selection
		{ 
			get { return _own_selection; }
			set 
			{
				base.has_field.set_field(3, true);
				_own_selection = value;
			}
		}
		public bool HasOwn_selection {
			get { return base.has_field.has_field(3); }
		}
		private long _question_owner;
		public long question_owner
		{ 
			get { return _question_owner; }
			set 
			{
				base.has_field.set_field(4, true);
				_question_owner = value;
			}
		}
		public bool HasQuestion_owner {
			get { return base.has_field.has_field(4); }
		}
		private string _group_uid;
		public string group_uid
		{ 
			get { return _group_uid; }
			set 
			{
				base.has_field.set_field(5, true);
				_group_uid = value;
			}
		}
		public bool HasGroup_uid {
			get { return base.has_field.has_field(5); }
		}

		/// <summary>
		/// Tag 1 is the only list field and uses read_string_list. Tags 0 and 5 are single strings
		/// and tags 2 to 4 are integers. A tag outside 0 to 5 goes to read_unknow_data.
		/// </summary>
		protected override void decode()
		{ 
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{ 
				switch (tag) 
				{
				case 0:						//string question_title  
					question_title = this.deserialize.read_string();
					break;
				case 1:						//string question_options 
					question_options = this.deserialize.read_string_list();
					break;
				case 2:						//integer right_opt  
					right_opt = this.deserialize.read_integer();
					break;
				case 3:						//integer own_selection  
					own_selection = this.deserialize.read_integer();
					break;
				case 4:						//integer question_owner  
					question_owner = this.deserialize.read_integer();
					break;
				case 5:						//string group_uid  
					group_uid = this.deserialize.read_string();
					break;
                default:
                    deserialize.read_unknow_data();
                    break;
				}
			}
		}

		/// <summary>
		/// Writes up to six fields in bit order. With three options set and nothing else, for
		/// example, only tag 1 is emitted, carrying all three strings.
		/// </summary>
		public override int encode(SprotoStream stream)
		{
			base.serialize.open(stream);
			if(has_field.has_field(0))
			{
				base.serialize.write_string(question_title, 0);
			}
			if(has_field.has_field(1))
			{
				base.serialize.write_string(question_options, 1);
			}
			if(has_field.has_field(2))
			{
				base.serialize.write_integer(right_opt, 2);
			}
			if(has_field.has_field(3))
			{
				base.serialize.write_integer(own_selection, 3);
			}
			if(has_field.has_field(4))
			{
				base.serialize.write_integer(question_owner, 4);
			}
			if(has_field.has_field(5))
			{
				base.serialize.write_string(group_uid, 5);
			}
			return base.serialize.close();
		}

		/// <summary>
		/// Mirrors the enclosing class with the same six fields and tags 0 to 5.
		/// </summary>
		public class request : SprotoTypeBase
		{
			private static int max_field_count = 6;
			public request() : base(max_field_count)
			{
			}

			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode();
			}

			private string _question_title;
			public string question_title
			{ 
				get { return _question_title; }
				set 
				{
					base.has_field.set_field(0, true);
					_question_title = value;
				}
			}
			public bool HasQuestion_title {
				get { return base.has_field.has_field(0); }
			}
			private List<string> _question_options;
			public List<string> question_options
			{ 
				get { return _question_options; }
				set 
				{
					base.has_field.set_field(1, true);
					_question_options = value;
				}
			}
			public bool HasQuestion_options {
				get { return base.has_field.has_field(1); }
			}
			private long _right_opt;
			public long right_opt
			{ 
				get { return _right_opt; }
				set 
				{
					base.has_field.set_field(2, true);
					_right_opt = value;
				}
			}
			public bool HasRight_opt {
				get { return base.has_field.has_field(2); }
			}
			private long _own_selection;
			public long own_selection
			{ 
				get { return _own_selection; }
				set 
				{
					base.has_field.set_field(3, true);
					_own_selection = value;
				}
			}
			public bool HasOwn_selection {
				get { return base.has_field.has_field(3); }
			}
			private long _question_owner;
			public long question_owner
			{ 
				get { return _question_owner; }
				set 
				{
					base.has_field.set_field(4, true);
					_question_owner = value;
				}
			}
			public bool HasQuestion_owner {
				get { return base.has_field.has_field(4); }
			}
			private string _group_uid;
			public string group_uid
			{ 
				get { return _group_uid; }
				set 
				{
					base.has_field.set_field(5, true);
					_group_uid = value;
				}
			}
			public bool HasGroup_uid {
				get { return base.has_field.has_field(5); }
			}

			/// <summary>
			/// Same dispatch as the outer decode, including read_string_list for tag 1.
			/// </summary>
			protected override void decode()
			{ 
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag()))
				{ 
					switch (tag) 
					{
					case 0:						//string question_title  
						question_title = this.deserialize.read_string();
						break;
					case 1:						//string question_options 
						question_options = this.deserialize.read_string_list();
						break;
					case 2:						//integer right_opt  
						right_opt = this.deserialize.read_integer();
						break;
					case 3:						//integer own_selection  
						own_selection = this.deserialize.read_integer();
						break;
					case 4:						//integer question_owner  
						question_owner = this.deserialize.read_integer();
						break;
					case 5:						//string group_uid  
						group_uid = this.deserialize.read_string();
						break;
                    default:
                        deserialize.read_unknow_data();
                        break;
					}
				}
			}

			/// <summary>
			/// Same conditional writes and tags as the outer encode, returning the value from
			/// serialize.close().
			/// </summary>
			public override int encode(SprotoStream stream)
			{
				base.serialize.open(stream);
				if(has_field.has_field(0))
				{
					base.serialize.write_string(question_title, 0);
				}
				if(has_field.has_field(1))
				{
					base.serialize.write_string(question_options, 1);
				}
				if(has_field.has_field(2))
				{
					base.serialize.write_integer(right_opt, 2);
				}
				if(has_field.has_field(3))
				{
					base.serialize.write_integer(own_selection, 3);
				}
				if(has_field.has_field(4))
				{
					base.serialize.write_integer(question_owner, 4);
				}
				if(has_field.has_field(5))
				{
					base.serialize.write_string(group_uid, 5);
				}
				return base.serialize.close();
			}

		}

	}

}
