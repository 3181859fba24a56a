/*
 * Defines binary message types that are read and written with the Sproto library; each class
 * extends SprotoTypeBase and holds one private backing field per message field. Presence is
 * tracked apart from value: every property setter marks a bit in has_field before storing, and
 * each Has property reads that bit back. The buffer constructor decodes at once. decode reads tags
 * until read_tag returns -1, sends each known tag to its property setter, and hands any other tag
 * to read_unknow_data. encode writes only the fields whose bit is set, in ascending tag order, and
 * returns what serialize.close() gives back. group_info nests lists of group_member and hp_info,
 * and league_data nests league_skill, so those lists go through read_obj_list and write_obj.
 */
using Sproto;
using System.Collections.Generic;

namespace GameSprotoType
{
    /// <summary>
    /// Two-field message: itemid travels under tag 1 and itemcount under tag 2. Their presence is
    /// tracked by bits 0 and 1.
    /// </summary>
    public class get_item : SprotoTypeBase
	{
		/// <summary>
		/// Passed to the base constructor in both constructors. The bits this class uses, 0 and 1,
		/// stay below it.
		/// </summary>
		private static int max_field_count = 3;

		private long _itemid;
		private long _itemcount;

		/// <summary>
		/// Builds an empty instance for composing a message. No bit is set, so encode writes no
		/// fields until properties are assigned.
		/// </summary>
		public get_item() : base(max_field_count)
		{
		}

		/// <summary>
		/// Decoding happens here, so the instance is filled when construction ends. A field absent
		/// from the buffer keeps its default value and reports false from its Has property.
		/// </summary>
		public get_item(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode();
		}

		public long itemid
		{
			get
			{
				return this._itemid;
			}
			set
			{
				// The bit is set on every assignment, so even assigning 0 counts as present and
				// will be encoded. No property here clears a bit once it is set.
				this.has_field.set_field(0, true);
				this._itemid = value;
			}
		}

		/// <summary>
		/// Tells a field that was sent as 0 apart from one that was never sent, since both read
		/// back as 0 from itemid.
		/// </summary>
		public bool HasItemid
		{
			get
			{
				return this.has_field.has_field(0);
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
				this.has_field.set_field(1, true);
				this._itemcount = value;
			}
		}

		public bool HasItemcount
		{
			get
			{
				return this.has_field.has_field(1);
			}
		}

		protected override void decode()
		{
			int num;
			// The loop ends only when read_tag returns -1. Each occurrence of a tag is handled in
			// turn, so if a tag appears twice the later value overwrites the earlier one.
			while ((num = this.deserialize.read_tag()) != -1)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						// Tags this class does not know are handed to read_unknow_data instead of
						// ending the loop. A buffer carrying extra tags therefore still yields
						// itemid and itemcount.
						this.deserialize.read_unknow_data();
					}
					else
					{
						this.itemcount = this.deserialize.read_integer();
					}
				}
				else
				{
					// Assigning through the property rather than the backing field is what sets
					// bit 0, so HasItemid reflects what the buffer held.
					this.itemid = this.deserialize.read_integer();
				}
			}
		}

		/// <summary>
		/// Example: after new get_item { itemid = 5 }, only bit 0 is set, so only tag 1 is written.
		/// Decoding that output gives HasItemid true, itemid 5, HasItemcount false and itemcount 0.
		/// </summary>
		public override int encode(SprotoStream stream)
		{
			// All field writes happen between open and close, in ascending tag order.
			this.serialize.open(stream);
			if (this.has_field.has_field(0))
			{
				this.serialize.write_integer(this.itemid, 1);
			}
			if (this.has_field.has_field(1))
			{
				this.serialize.write_integer(this.itemcount, 2);
			}
			// The int returned by close is passed straight back to the caller.
			return this.serialize.close();
		}
	}
	
	/// <summary>
	/// Seven fields on bits 0 to 6. Their wire tags are 1 to 4, then 7, 8 and 9, and tags 5 and 6
	/// are not used. So tag equals bit plus one only for the first four fields.
	/// </summary>
	public class goblin_item : SprotoTypeBase
	{
		private static int max_field_count = 9;

		private string _guid;
		private long _itemid;
		private long _count;
		private long _bind;
		private long _src;
		/// <summary>
		/// The setter stores the caller's list reference without copying it. Later changes to that
		/// list therefore show up in what encode writes.
		/// </summary>
		private List<long> _character_list;
		private long _intimacy;

		public goblin_item() : base(max_field_count)
		{
		}

		public goblin_item(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode();
		}

		public string guid
		{
			get
			{
				return this._guid;
			}
			set
			{
				this.has_field.set_field(0, true);
				this._guid = value;
			}
		}

		public bool HasGuid
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

		public long itemid
		{
			get
			{
				return this._itemid;
			}
			set
			{
				this.has_field.set_field(1, true);
				this._itemid = value;
			}
		}

		public bool HasItemid
		{
			get
			{
				return this.has_field.has_field(1);
			}
		}

		public long count
		{
			get
			{
				return this._count;
			}
			set
			{
				this.has_field.set_field(2, true);
				this._count = value;
			}
		}

		public bool HasCount
		{
			get
			{
				return this.has_field.has_field(2);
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
				this.has_field.set_field(3, true);
				this._bind = value;
			}
		}

		public bool HasBind
		{
			get
			{
				return this.has_field.has_field(3);
			}
		}

		public long src
		{
			get
			{
				return this._src;
			}
			set
			{
				// Uses bit 4 but is encoded under tag 7. Any change to this mapping must be made
				// in decode and encode together.
				this.has_field.set_field(4, true);
				this._src = value;
			}
		}

		public bool HasSrc
		{
			get
			{
				return this.has_field.has_field(4);
			}
		}

		public List<long> character_list
		{
			get
			{
				return this._character_list;
			}
			set
			{
				this.has_field.set_field(5, true);
				this._character_list = value;
			}
		}

		public bool HasCharacter_list
		{
			get
			{
				return this.has_field.has_field(5);
			}
		}

		public long intimacy
		{
			get
			{
				return this._intimacy;
			}
			set
			{
				// Uses bit 6 and travels under tag 9, the highest tag in this class.
				this.has_field.set_field(6, true);
				this._intimacy = value;
			}
		}

		public bool HasIntimacy
		{
			get
			{
				return this.has_field.has_field(6);
			}
		}

		protected override void decode()
		{
			int num;
			while ((num = this.deserialize.read_tag()) != -1)
			{
				// Tags 1 to 4 have their own cases. Tags 7, 8 and 9 fall into the default branch
				// and are matched there, and every other tag, including 5 and 6, reaches
				// read_unknow_data.
				switch (num)
				{
				case 1:
					this.guid = this.deserialize.read_string();
					break;
				case 2:
					this.itemid = this.deserialize.read_integer();
					break;
				case 3:
					this.count = this.deserialize.read_integer();
					break;
				case 4:
					this.bind = this.deserialize.read_integer();
					break;
				default:
					if (num != 7)
					{
						if (num != 8)
						{
							if (num != 9)
							{
								this.deserialize.read_unknow_data();
							}
							else
							{
								this.intimacy = this.deserialize.read_integer();
							}
						}
						else
						{
							// Tag 8 is read as a whole list of integers in one call. The new list
							// replaces any list assigned earlier.
							this.character_list = this.deserialize.read_integer_list();
						}
					}
					else
					{
						this.src = this.deserialize.read_integer();
					}
					break;
				}
			}
		}

		/// <summary>
		/// Trace: with guid, itemid and src set, bits 0, 1 and 4 are on. Tags 1, 2 and 7 are
		/// written in that order, and tags 3, 4, 8 and 9 are left out.
		/// </summary>
		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if (this.has_field.has_field(0))
			{
				this.serialize.write_string(this.guid, 1);
			}
			if (this.has_field.has_field(1))
			{
				this.serialize.write_integer(this.itemid, 2);
			}
			if (this.has_field.has_field(2))
			{
				this.serialize.write_integer(this.count, 3);
			}
			if (this.has_field.has_field(3))
			{
				this.serialize.write_integer(this.bind, 4);
			}
			if (this.has_field.has_field(4))
			{
				this.serialize.write_integer(this.src, 7);
			}
			if (this.has_field.has_field(5))
			{
				// C# overload resolution picks the write_integer form that takes a List<long>, so
				// the whole list goes out under tag 8.
				this.serialize.write_integer(this.character_list, 8);
			}
			if (this.has_field.has_field(6))
			{
				this.serialize.write_integer(this.intimacy, 9);
			}
			return this.serialize.close();
		}
	}
	
	/// <summary>
	/// Nine fields on bits 0 to 8 and tags 1 to 9, so each tag is its bit plus one. Two of the
	/// fields are lists of nested messages.
	/// </summary>
	public class group_info : SprotoTypeBase
	{
		private static int max_field_count = 10;

		private string _guid;
		private long _cfg_id;
		private string _leader;
		private long _min_level;
		private long _max_level;
		/// <summary>
		/// A list of nested group_member messages. decode builds it with read_obj_list, and encode
		/// writes it with write_obj.
		/// </summary>
		private List<group_member> _members;
		private long _is_apply;
		private List<hp_info> _hp_list;
		/// <summary>
		/// A bool, so it goes through read_boolean and write_boolean. is_apply, by contrast, is a
		/// long and uses the integer calls.
		/// </summary>
		private bool _is_auto_agree;

		public group_info() : base(max_field_count)
		{
		}

		public group_info(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode();
		}

		public string guid
		{
			get
			{
				return this._guid;
			}
			set
			{
				this.has_field.set_field(0, true);
				this._guid = value;
			}
		}

		public bool HasGuid
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

		public long cfg_id
		{
			get
			{
				return this._cfg_id;
			}
			set
			{
				this.has_field.set_field(1, true);
				this._cfg_id = value;
			}
		}

		public bool HasCfg_id
		{
			get
			{
				return this.has_field.has_field(1);
			}
		}

		public string leader
		{
			get
			{
				return this._leader;
			}
			set
			{
				this.has_field.set_field(2, true);
				this._leader = value;
			}
		}

		public bool HasLeader
		{
			get
			{
				return this.has_field.has_field(2);
			}
		}

		public long min_level
		{
			get
			{
				return this._min_level;
			}
			set
			{
				this.has_field.set_field(3, true);
				this._min_level = value;
			}
		}

		public bool HasMin_level
		{
			get
			{
				return this.has_field.has_field(3);
			}
		}

		public long max_level
		{
			get
			{
				return this._max_level;
			}
			set
			{
				this.has_field.set_field(4, true);
				this._max_level = value;
			}
		}

		public bool HasMax_level
		{
			get
			{
				return this.has_field.has_field(4);
			}
		}

		public List<group_member> members
		{
			get
			{
				return this._members;
			}
			set
			{
				this.has_field.set_field(5, true);
				this._members = value;
			}
		}

		public bool HasMembers
		{
			get
			{
				return this.has_field.has_field(5);
			}
		}

		public long is_apply
		{
			get
			{
				return this._is_apply;
			}
			set
			{
				this.has_field.set_field(6, true);
				this._is_apply = value;
			}
		}

		public bool HasIs_apply
		{
			get
			{
				return this.has_field.has_field(6);
			}
		}

		public List<hp_info> hp_list
		{
			get
			{
				return this._hp_list;
			}
			set
			{
				this.has_field.set_field(7, true);
				this._hp_list = value;
			}
		}

		public bool HasHp_list
		{
			get
			{
				return this.has_field.has_field(7);
			}
		}

        public bool is_auto_agree
        {
			get
			{
				return this._is_auto_agree;
			}
			set
			{
				this.has_field.set_field(8, true);
				this._is_auto_agree = value;
			}
		}

		public bool HasIs_auto_agree
		{
			get
			{
				return this.has_field.has_field(8);
			}
		}

		protected override void decode()
		{
			int num;
			while ((num = this.deserialize.read_tag()) != -1)
			{
				// Tags 1 to 9 each map to one property. Any other tag goes to read_unknow_data in
				// the default branch.
				switch (num)
				{
				case 1:
					this.guid = this.deserialize.read_string();
					break;
				case 2:
					this.cfg_id = this.deserialize.read_integer();
					break;
				case 3:
					this.leader = this.deserialize.read_string();
					break;
				case 4:
					this.min_level = this.deserialize.read_integer();
					break;
				case 5:
					this.max_level = this.deserialize.read_integer();
					break;
				case 6:
					// The whole member list arrives under tag 6 as one value and is decoded into
					// group_member objects in one call.
					this.members = this.deserialize.read_obj_list<group_member>();
					break;
				case 7:
					this.is_apply = this.deserialize.read_integer();
					break;
				case 8:
					// Tag 8 is decoded into hp_info objects, matching write_obj<hp_info> in
					// encode.
					this.hp_list = this.deserialize.read_obj_list<hp_info>();
					break;
                case 9:
					// Read as a boolean to match the write_boolean call for tag 9 in encode.
					this.is_auto_agree = this.deserialize.read_boolean();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Example: a group with only guid and members set writes tag 1 and then tag 6. A reader of
		/// that output sees HasLeader, HasHp_list and HasIs_auto_agree all false.
		/// </summary>
		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if (this.has_field.has_field(0))
			{
				this.serialize.write_string(this.guid, 1);
			}
			if (this.has_field.has_field(1))
			{
				this.serialize.write_integer(this.cfg_id, 2);
			}
			if (this.has_field.has_field(2))
			{
				this.serialize.write_string(this.leader, 3);
			}
			if (this.has_field.has_field(3))
			{
				this.serialize.write_integer(this.min_level, 4);
			}
			if (this.has_field.has_field(4))
			{
				this.serialize.write_integer(this.max_level, 5);
			}
			if (this.has_field.has_field(5))
			{
				// write_obj is given the whole list, so the members travel as a single tag 6
				// value.
				this.serialize.write_obj<group_member>(this.members, 6);
			}
			if (this.has_field.has_field(6))
			{
				this.serialize.write_integer(this.is_apply, 7);
			}
			if (this.has_field.has_field(7))
			{
				this.serialize.write_obj<hp_info>(this.hp_list, 8);
			}
			if (this.has_field.has_field(8))
			{
				this.serialize.write_boolean(this.is_auto_agree, 9);
			}
			return this.serialize.close();
		}
	}
	
	/// <summary>
	/// Fifteen fields on bits 0 to 14 and tags 1 to 15. They hold strings, integers including map
	/// and position values, and two bool flags.
	/// </summary>
	public class group_member : SprotoTypeBase
	{
		private static int max_field_count = 16;

		private string _role_uid;
		private long _level;
		private string _player_name;
		private long _player_career;
		private long _player_sex;
		private string _map_uid;
		private long _map_id;
		private long _pos_x;
		private long _pos_y;
		private long _pos_z;
		/// <summary>
		/// This and is_follow are the only bools here and go through the boolean calls. The other
		/// non-string fields use the integer calls.
		/// </summary>
		private bool _is_in_zone;
		private bool _is_follow;
		private long _player_score;
		private string _opr_follow_uid;
		private string _head_icon;

		public group_member() : base(max_field_count)
		{
		}

		public group_member(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode();
		}

		public string role_uid
		{
			get
			{
				return this._role_uid;
			}
			set
			{
				this.has_field.set_field(0, true);
				this._role_uid = value;
			}
		}

		public bool HasRole_uid
		{
			get
			{
				return this.has_field.has_field(0);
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
				this.has_field.set_field(1, true);
				this._level = value;
			}
		}

		public bool HasLevel
		{
			get
			{
				return this.has_field.has_field(1);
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
				this.has_field.set_field(2, true);
				this._player_name = value;
			}
		}

		public bool HasPlayer_name
		{
			get
			{
				return this.has_field.has_field(2);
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
				this.has_field.set_field(3, true);
				this._player_career = value;
			}
		}

		public bool HasPlayer_career
		{
			get
			{
				return this.has_field.has_field(3);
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
				this.has_field.set_field(4, true);
				this._player_sex = value;
			}
		}

		public bool HasPlayer_sex
		{
			get
			{
				return this.has_field.has_field(4);
			}
		}

		public string map_uid
		{
			get
			{
				return this._map_uid;
			}
			set
			{
				this.has_field.set_field(5, true);
				this._map_uid = value;
			}
		}

		public bool HasMap_uid
		{
			get
			{
				return this.has_field.has_field(5);
			}
		}

		public long map_id
		{
			get
			{
				return this._map_id;
			}
			set
			{
				this.has_field.set_field(6, true);
				this._map_id = value;
			}
		}

		public bool HasMap_id
		{
			get
			{
				return this.has_field.has_field(6);
			}
		}

		public long pos_x
		{
			get
			{
				return this._pos_x;
			}
			set
			{
				this.has_field.set_field(7, true);
				this._pos_x = value;
			}
		}

		public bool HasPos_x
		{
			get
			{
				return this.has_field.has_field(7);
			}
		}

		public long pos_y
		{
			get
			{
				return this._pos_y;
			}
			set
			{
				this.has_field.set_field(8, true);
				this._pos_y = value;
			}
		}

		public bool HasPos_y
		{
			get
			{
				return this.has_field.has_field(8);
			}
		}

		public long pos_z
		{
			get
			{
				return this._pos_z;
			}
			set
			{
				this.has_field.set_field(9, true);
				this._pos_z = value;
			}
		}

		public bool HasPos_z
		{
			get
			{
				return this.has_field.has_field(9);
			}
		}

		public bool is_in_zone
		{
			get
			{
				return this._is_in_zone;
			}
			set
			{
				this.has_field.set_field(10, true);
				this._is_in_zone = value;
			}
		}

		public bool HasIs_in_zone
		{
			get
			{
				return this.has_field.has_field(10);
			}
		}

		public bool is_follow
		{
			get
			{
				return this._is_follow;
			}
			set
			{
				this.has_field.set_field(11, true);
				this._is_follow = value;
			}
		}

		public bool HasIs_follow
		{
			get
			{
				return this.has_field.has_field(11);
			}
		}

		public long player_score
		{
			get
			{
				return this._player_score;
			}
			set
			{
				this.has_field.set_field(12, true);
				this._player_score = value;
			}
		}

		public bool HasPlayer_score
		{
			get
			{
				return this.has_field.has_field(12);
			}
		}

		public string opr_follow_uid
		{
			get
			{
				return this._opr_follow_uid;
			}
			set
			{
				this.has_field.set_field(13, true);
				this._opr_follow_uid = value;
			}
		}

		public bool HasOpr_follow_uid
		{
			get
			{
				return this.has_field.has_field(13);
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
				this.has_field.set_field(14, true);
				this._head_icon = value;
			}
		}

		public bool HasHead_icon
		{
			get
			{
				return this.has_field.has_field(14);
			}
		}

		protected override void decode()
		{
			int num;
			while ((num = this.deserialize.read_tag()) != -1)
			{
				// Each tag from 1 to 15 sets the property whose bit is the tag minus one. For
				// example, tag 13 sets player_score on bit 12.
				switch (num)
				{
				case 1:
					this.role_uid = this.deserialize.read_string();
					break;
				case 2:
					this.level = this.deserialize.read_integer();
					break;
				case 3:
					this.player_name = this.deserialize.read_string();
					break;
				case 4:
					this.player_career = this.deserialize.read_integer();
					break;
				case 5:
					this.player_sex = this.deserialize.read_integer();
					break;
				case 6:
					this.map_uid = this.deserialize.read_string();
					break;
				case 7:
					this.map_id = this.deserialize.read_integer();
					break;
				case 8:
					this.pos_x = this.deserialize.read_integer();
					break;
				case 9:
					this.pos_y = this.deserialize.read_integer();
					break;
				case 10:
					this.pos_z = this.deserialize.read_integer();
					break;
				case 11:
					// Tags 11 and 12 are the only ones read with read_boolean, matching
					// write_boolean in encode.
					this.is_in_zone = this.deserialize.read_boolean();
					break;
				case 12:
					this.is_follow = this.deserialize.read_boolean();
					break;
				case 13:
					this.player_score = this.deserialize.read_integer();
					break;
				case 14:
					this.opr_follow_uid = this.deserialize.read_string();
					break;
				case 15:
					this.head_icon = this.deserialize.read_string();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Fields are written in tag order from 1 to 15, each only when its bit is set. A member
		/// with only role_uid and pos_x set yields tags 1 and 8.
		/// </summary>
		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if (this.has_field.has_field(0))
			{
				this.serialize.write_string(this.role_uid, 1);
			}
			if (this.has_field.has_field(1))
			{
				this.serialize.write_integer(this.level, 2);
			}
			if (this.has_field.has_field(2))
			{
				this.serialize.write_string(this.player_name, 3);
			}
			if (this.has_field.has_field(3))
			{
				this.serialize.write_integer(this.player_career, 4);
			}
			if (this.has_field.has_field(4))
			{
				this.serialize.write_integer(this.player_sex, 5);
			}
			if (this.has_field.has_field(5))
			{
				this.serialize.write_string(this.map_uid, 6);
			}
			if (this.has_field.has_field(6))
			{
				this.serialize.write_integer(this.map_id, 7);
			}
			if (this.has_field.has_field(7))
			{
				this.serialize.write_integer(this.pos_x, 8);
			}
			if (this.has_field.has_field(8))
			{
				this.serialize.write_integer(this.pos_y, 9);
			}
			if (this.has_field.has_field(9))
			{
				this.serialize.write_integer(this.pos_z, 10);
			}
			if (this.has_field.has_field(10))
			{
				this.serialize.write_boolean(this.is_in_zone, 11);
			}
			if (this.has_field.has_field(11))
			{
				this.serialize.write_boolean(this.is_follow, 12);
			}
			if (this.has_field.has_field(12))
			{
				this.serialize.write_integer(this.player_score, 13);
			}
			if (this.has_field.has_field(13))
			{
				this.serialize.write_string(this.opr_follow_uid, 14);
			}
			if (this.has_field.has_field(14))
			{
				this.serialize.write_string(this.head_icon, 15);
			}
			return this.serialize.close();
		}
	}
	
	/// <summary>
	/// Two integers: id on tag 1 and end_time on tag 2. decode uses the same nested-if shape as
	/// get_item.
	/// </summary>
	public class head_info : SprotoTypeBase
	{
		private static int max_field_count = 3;

		private long _id;
		private long _end_time;

		public head_info() : base(max_field_count)
		{
		}

		public head_info(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode();
		}

		public long id
		{
			get
			{
				return this._id;
			}
			set
			{
				this.has_field.set_field(0, true);
				this._id = value;
			}
		}

		public bool HasId
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

		public long end_time
		{
			get
			{
				return this._end_time;
			}
			set
			{
				this.has_field.set_field(1, true);
				this._end_time = value;
			}
		}

		public bool HasEnd_time
		{
			get
			{
				return this.has_field.has_field(1);
			}
		}

		protected override void decode()
		{
			int num;
			// Tag 1 is tested first, then tag 2. A tag that is neither goes to read_unknow_data.
			while ((num = this.deserialize.read_tag()) != -1)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						this.deserialize.read_unknow_data();
					}
					else
					{
						this.end_time = this.deserialize.read_integer();
					}
				}
				else
				{
					this.id = this.deserialize.read_integer();
				}
			}
		}

		/// <summary>
		/// Both fields are optional: with only end_time set, only tag 2 is written.
		/// </summary>
		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if (this.has_field.has_field(0))
			{
				this.serialize.write_integer(this.id, 1);
			}
			if (this.has_field.has_field(1))
			{
				this.serialize.write_integer(this.end_time, 2);
			}
			return this.serialize.close();
		}
	}
	
	/// <summary>
	/// One string and two integers on tags 1, 2 and 3. group_info carries a list of these under its
	/// tag 8.
	/// </summary>
	public class hp_info : SprotoTypeBase
	{
		private static int max_field_count = 4;

		private string _role_uid;
		/// <summary>
		/// hp and max_hp are stored separately, and nothing in this class compares or limits one
		/// against the other.
		/// </summary>
		private long _hp;
		private long _max_hp;

		public hp_info() : base(max_field_count)
		{
		}

		public hp_info(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode();
		}

		public string role_uid
		{
			get
			{
				return this._role_uid;
			}
			set
			{
				this.has_field.set_field(0, true);
				this._role_uid = value;
			}
		}

		public bool HasRole_uid
		{
			get
			{
				return this.has_field.has_field(0);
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
				this.has_field.set_field(1, true);
				this._hp = value;
			}
		}

		public bool HasHp
		{
			get
			{
				return this.has_field.has_field(1);
			}
		}

		public long max_hp
		{
			get
			{
				return this._max_hp;
			}
			set
			{
				this.has_field.set_field(2, true);
				this._max_hp = value;
			}
		}

		public bool HasMax_hp
		{
			get
			{
				return this.has_field.has_field(2);
			}
		}

		protected override void decode()
		{
			int num;
			// The nested tests check tags 1, 2 and 3 in that order. Anything else goes to
			// read_unknow_data.
			while ((num = this.deserialize.read_tag()) != -1)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							this.deserialize.read_unknow_data();
						}
						else
						{
							this.max_hp = this.deserialize.read_integer();
						}
					}
					else
					{
						this.hp = this.deserialize.read_integer();
					}
				}
				else
				{
					this.role_uid = this.deserialize.read_string();
				}
			}
		}

		/// <summary>
		/// Example: with role_uid and hp set and max_hp left alone, tags 1 and 2 are written. A
		/// reader then gets HasMax_hp false and max_hp 0.
		/// </summary>
		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if (this.has_field.has_field(0))
			{
				this.serialize.write_string(this.role_uid, 1);
			}
			if (this.has_field.has_field(1))
			{
				this.serialize.write_integer(this.hp, 2);
			}
			if (this.has_field.has_field(2))
			{
				this.serialize.write_integer(this.max_hp, 3);
			}
			return this.serialize.close();
		}
	}
	
	/// <summary>
	/// Six fields laid out like the first five of goblin_item: tags 1 to 4, src on tag 7 (bit 4)
	/// and args on tag 8 (bit 5). Tags 5 and 6 are unused.
	/// </summary>
	public class item : SprotoTypeBase
	{
		private static int max_field_count = 8;

		private string _guid;
		private long _itemid;
		private long _count;
		private long _bind;
		private long _src;
		/// <summary>
		/// Stored by reference, like goblin_item's character_list. It is written as an integer list
		/// under tag 8.
		/// </summary>
		private List<long> _args;

		public item() : base(max_field_count)
		{
		}

		public item(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode();
		}

		public string guid
		{
			get
			{
				return this._guid;
			}
			set
			{
				this.has_field.set_field(0, true);
				this._guid = value;
			}
		}

		public bool HasGuid
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

		public long itemid
		{
			get
			{
				return this._itemid;
			}
			set
			{
				this.has_field.set_field(1, true);
				this._itemid = value;
			}
		}

		public bool HasItemid
		{
			get
			{
				return this.has_field.has_field(1);
			}
		}

		public long count
		{
			get
			{
				return this._count;
			}
			set
			{
				this.has_field.set_field(2, true);
				this._count = value;
			}
		}

		public bool HasCount
		{
			get
			{
				return this.has_field.has_field(2);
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
				this.has_field.set_field(3, true);
				this._bind = value;
			}
		}

		public bool HasBind
		{
			get
			{
				return this.has_field.has_field(3);
			}
		}

		public long src
		{
			get
			{
				return this._src;
			}
			set
			{
				this.has_field.set_field(4, true);
				this._src = value;
			}
		}

		public bool HasSrc
		{
			get
			{
				return this.has_field.has_field(4);
			}
		}

		public List<long> args
		{
			get
			{
				return this._args;
			}
			set
			{
				this.has_field.set_field(5, true);
				this._args = value;
			}
		}

		public bool HasArgs
		{
			get
			{
				return this.has_field.has_field(5);
			}
		}

		protected override void decode()
		{
			int num;
			while ((num = this.deserialize.read_tag()) != -1)
			{
				switch (num)
				{
				case 1:
					this.guid = this.deserialize.read_string();
					break;
				case 2:
					this.itemid = this.deserialize.read_integer();
					break;
				case 3:
					this.count = this.deserialize.read_integer();
					break;
				case 4:
					this.bind = this.deserialize.read_integer();
					break;
				default:
					// Tags 7 and 8 are matched inside the default branch. Tags 5, 6 and anything
					// above 8 reach read_unknow_data.
					if (num != 7)
					{
						if (num != 8)
						{
							this.deserialize.read_unknow_data();
						}
						else
						{
							this.args = this.deserialize.read_integer_list();
						}
					}
					else
					{
						this.src = this.deserialize.read_integer();
					}
					break;
				}
			}
		}

		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if (this.has_field.has_field(0))
			{
				this.serialize.write_string(this.guid, 1);
			}
			if (this.has_field.has_field(1))
			{
				this.serialize.write_integer(this.itemid, 2);
			}
			if (this.has_field.has_field(2))
			{
				this.serialize.write_integer(this.count, 3);
			}
			if (this.has_field.has_field(3))
			{
				this.serialize.write_integer(this.bind, 4);
			}
			// Bit 4 maps to tag 7, matching the case in decode that assigns src.
			if (this.has_field.has_field(4))
			{
				this.serialize.write_integer(this.src, 7);
			}
			if (this.has_field.has_field(5))
			{
				this.serialize.write_integer(this.args, 8);
			}
			return this.serialize.close();
		}
	}
	
	/// <summary>
	/// Five fields on tags 1 to 5 and bits 0 to 4. role_uid, level, player_name and player_career
	/// use the same tags as in group_member, but player_score is on tag 5 here rather than 13.
	/// </summary>
	public class league_apply_info : SprotoTypeBase
	{
		private static int max_field_count = 6;

		private string _role_uid;
		private long _level;
		private string _player_name;
		private long _player_career;
		private long _player_score;

		public league_apply_info() : base(max_field_count)
		{
		}

		public league_apply_info(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode();
		}

		public string role_uid
		{
			get
			{
				return this._role_uid;
			}
			set
			{
				this.has_field.set_field(0, true);
				this._role_uid = value;
			}
		}

		public bool HasRole_uid
		{
			get
			{
				return this.has_field.has_field(0);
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
				this.has_field.set_field(1, true);
				this._level = value;
			}
		}

		public bool HasLevel
		{
			get
			{
				return this.has_field.has_field(1);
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
				this.has_field.set_field(2, true);
				this._player_name = value;
			}
		}

		public bool HasPlayer_name
		{
			get
			{
				return this.has_field.has_field(2);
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
				this.has_field.set_field(3, true);
				this._player_career = value;
			}
		}

		public bool HasPlayer_career
		{
			get
			{
				return this.has_field.has_field(3);
			}
		}

		public long player_score
		{
			get
			{
				return this._player_score;
			}
			set
			{
				this.has_field.set_field(4, true);
				this._player_score = value;
			}
		}

		public bool HasPlayer_score
		{
			get
			{
				return this.has_field.has_field(4);
			}
		}

		protected override void decode()
		{
			int num;
			// Tags 1 to 5 go to their properties; any other tag goes to read_unknow_data.
			while ((num = this.deserialize.read_tag()) != -1)
			{
				switch (num)
				{
				case 1:
					this.role_uid = this.deserialize.read_string();
					break;
				case 2:
					this.level = this.deserialize.read_integer();
					break;
				case 3:
					this.player_name = this.deserialize.read_string();
					break;
				case 4:
					this.player_career = this.deserialize.read_integer();
					break;
				case 5:
					this.player_score = this.deserialize.read_integer();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes tags 1 to 5 in order and skips any whose bit is unset.
		/// </summary>
		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if (this.has_field.has_field(0))
			{
				this.serialize.write_string(this.role_uid, 1);
			}
			if (this.has_field.has_field(1))
			{
				this.serialize.write_integer(this.level, 2);
			}
			if (this.has_field.has_field(2))
			{
				this.serialize.write_string(this.player_name, 3);
			}
			if (this.has_field.has_field(3))
			{
				this.serialize.write_integer(this.player_career, 4);
			}
			if (this.has_field.has_field(4))
			{
				this.serialize.write_integer(this.player_score, 5);
			}
			return this.serialize.close();
		}
	}
	
	/// <summary>
	/// Two integers: building_id on tag 1 and next_level_time on tag 2.
	/// </summary>
	public class league_building : SprotoTypeBase
	{
		private static int max_field_count = 3;

		private long _building_id;
		private long _next_level_time;

		public league_building() : base(max_field_count)
		{
		}

		public league_building(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode();
		}

		public long building_id
		{
			get
			{
				return this._building_id;
			}
			set
			{
				this.has_field.set_field(0, true);
				this._building_id = value;
			}
		}

		public bool HasBuilding_id
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

		public long next_level_time
		{
			get
			{
				return this._next_level_time;
			}
			set
			{
				this.has_field.set_field(1, true);
				this._next_level_time = value;
			}
		}

		public bool HasNext_level_time
		{
			get
			{
				return this.has_field.has_field(1);
			}
		}

		protected override void decode()
		{
			int num;
			// Tag 1 sets building_id and tag 2 sets next_level_time. Other tags go to
			// read_unknow_data.
			while ((num = this.deserialize.read_tag()) != -1)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						this.deserialize.read_unknow_data();
					}
					else
					{
						this.next_level_time = this.deserialize.read_integer();
					}
				}
				else
				{
					this.building_id = this.deserialize.read_integer();
				}
			}
		}

		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if (this.has_field.has_field(0))
			{
				this.serialize.write_integer(this.building_id, 1);
			}
			if (this.has_field.has_field(1))
			{
				this.serialize.write_integer(this.next_level_time, 2);
			}
			return this.serialize.close();
		}
	}
	
	/// <summary>
	/// A single field, a list of league_skill messages carried under tag 1 and tracked by bit 0.
	/// </summary>
	public class league_data : SprotoTypeBase
	{
		private static int max_field_count = 2;

		private List<league_skill> _league_skill_box;

		public league_data() : base(max_field_count)
		{
		}

		public league_data(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode();
		}

		public List<league_skill> league_skill_box
		{
			get
			{
				return this._league_skill_box;
			}
			set
			{
				this.has_field.set_field(0, true);
				this._league_skill_box = value;
			}
		}

		public bool HasLeague_skill_box
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

		protected override void decode()
		{
			int num;
			// Each tag 1 occurrence reassigns the property, so it replaces the whole list rather
			// than appending to it.
			while ((num = this.deserialize.read_tag()) != -1)
			{
				if (num != 1)
				{
					this.deserialize.read_unknow_data();
				}
				else
				{
					this.league_skill_box = this.deserialize.read_obj_list<league_skill>();
				}
			}
		}

		/// <summary>
		/// If league_skill_box is never assigned, bit 0 stays clear and encode writes no fields.
		/// Assigning even an empty list sets the bit, so that list is written.
		/// </summary>
		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if (this.has_field.has_field(0))
			{
				this.serialize.write_obj<league_skill>(this.league_skill_box, 1);
			}
			return this.serialize.close();
		}
	}
}
