/*
 * Defines a set of message types, pvp_data through stone_hole, each of which converts between a
 * Sproto-encoded buffer and typed properties. Building one from a byte array runs decode at once.
 * Decode reads tag after tag, stores each listed value through its property setter, and skips any
 * tag it does not list. Every setter also marks a presence slot in the inherited has_field record.
 * Encode walks those slots in ascending order, writes only the marked fields under their wire
 * tags, and returns the result of close. Some types nest others: social_data holds a list of
 * social_info, and social_expand_info holds a list of skillply.
 */
using System.Collections.Generic;
using Sproto;
using UnityEngine;

#region sproto
namespace GameSprotoType
{
	/// <summary>
	/// Holds two optional values, an integer under wire tag 1 and a boolean under wire tag 2.
	/// Presence slot 0 tracks tag 1 and slot 1 tracks tag 2. The same slot-per-field pattern
	/// repeats in every class below.
	/// </summary>
	public class pvp_data : SprotoTypeBase
	{
		static int max_field_count = 3;
		public pvp_data():base(max_field_count){}
		/// <summary>
		/// The buffer is passed to the base first, and decode runs right after. So a freshly built
		/// instance already has its recognized fields set and their presence slots marked. The
		/// parameterless constructor above leaves every slot clear.
		/// </summary>
		public pvp_data(byte[] buffer):base(max_field_count, buffer){decode();}
		protected override void decode()
		{
			int tag = -1;
			// The loop ends only when read_tag yields -1. If a tag appears twice, the second read
			// overwrites the first, because each case just calls the setter again.
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				case 1:
					this.win_count = deserialize.read_integer();
					break;
				case 2:
					this.is_get_reward = deserialize.read_boolean();
					break;
				// An unlisted tag is consumed here so the next read_tag starts at the following
				// field. The value is not stored anywhere. For example, a buffer with tags 1 and 3
				// sets win_count, skips tag 3, and leaves HasIs_get_reward false.
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Open must come before any write and close after all of them. The int from close is
		/// returned to the caller unchanged. Fields are emitted in ascending tag order because the
		/// checks run from slot 0 upward.
		/// </summary>
		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			// A field is written only when its slot was marked by a setter, either directly or
			// through decode. Leaving a field untouched therefore omits it from the output rather
			// than sending zero or false.
			if(this.has_field.has_field(0))
			{
				this.serialize.write_integer(this.win_count,1);
			}
			if(this.has_field.has_field(1))
			{
				this.serialize.write_boolean(this.is_get_reward,2);
			}
			// Because skipped tags were never stored, re-encoding a decoded instance writes only
			// tags 1 and 2. Any other tag in the source buffer is dropped.
			return this.serialize.close();
		}

		long _win_count;
		bool _is_get_reward;

		public long win_count
		{
			// Assigning any value marks slot 0, even a value of 0. So win_count = 0 makes encode
			// write tag 1 with 0. An untouched instance writes nothing for tag 1, even though its
			// getter also returns 0.
			set
			{
				this.has_field.set_field(0,true);
				this._win_count = value;
			}
			get
			{
				return this._win_count;
			}
		}
		/// <summary>
		/// Only this flag can tell "never set" apart from "set to the default". Both states read
		/// back as 0 through win_count.
		/// </summary>
		public bool HasWin_count
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

		public bool is_get_reward
		{
			set
			{
				this.has_field.set_field(1,true);
				this._is_get_reward = value;
			}
			get
			{
				return this._is_get_reward;
			}
		}
		public bool HasIs_get_reward
		{
			get
			{
				return this.has_field.has_field(1);
			}
		}

	}
	/// <summary>
	/// Five optional values on wire tags 1 to 5, where slot n holds tag n+1. Two are strings, two
	/// are integers, and is_correct is a boolean on tag 4.
	/// </summary>
	public class question_rank : SprotoTypeBase
	{
		static int max_field_count = 6;
		public question_rank():base(max_field_count){}
		public question_rank(byte[] buffer):base(max_field_count, buffer){decode();}
		protected override void decode()
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				// String fields go through the same setter path as the others, so decoding tag 1
				// marks slot 0 whatever the string's content is.
				case 1:
					this.role_uid = deserialize.read_string();
					break;
				case 2:
					this.player_name = deserialize.read_string();
					break;
				case 3:
					this.player_selection = deserialize.read_integer();
					break;
				case 4:
					this.is_correct = deserialize.read_boolean();
					break;
				case 5:
					this.score = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes up to five fields in tag order 1 to 5. The write method matches each field's
		/// type: string for tags 1 and 2, integer for tags 3 and 5, boolean for tag 4.
		/// </summary>
		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if(this.has_field.has_field(0))
			{
				this.serialize.write_string(this.role_uid,1);
			}
			if(this.has_field.has_field(1))
			{
				this.serialize.write_string(this.player_name,2);
			}
			if(this.has_field.has_field(2))
			{
				this.serialize.write_integer(this.player_selection,3);
			}
			if(this.has_field.has_field(3))
			{
				this.serialize.write_boolean(this.is_correct,4);
			}
			if(this.has_field.has_field(4))
			{
				this.serialize.write_integer(this.score,5);
			}
			return this.serialize.close();
		}

		/// <summary>
		/// Unset strings stay null, and unset long or bool fields stay 0 or false, by C# field
		/// defaults. Check the Has* property before treating a value as received.
		/// </summary>
		string _role_uid;
		string _player_name;
		long _player_selection;
		bool _is_correct;
		long _score;

		public string role_uid
		{
			set
			{
				this.has_field.set_field(0,true);
				this._role_uid = value;
			}
			get
			{
				return this._role_uid;
			}
		}
		public bool HasRole_uid
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

		public string player_name
		{
			set
			{
				this.has_field.set_field(1,true);
				this._player_name = value;
			}
			get
			{
				return this._player_name;
			}
		}
		public bool HasPlayer_name
		{
			get
			{
				return this.has_field.has_field(1);
			}
		}

		public long player_selection
		{
			set
			{
				this.has_field.set_field(2,true);
				this._player_selection = value;
			}
			get
			{
				return this._player_selection;
			}
		}
		public bool HasPlayer_selection
		{
			get
			{
				return this.has_field.has_field(2);
			}
		}

		/// <summary>
		/// A decoded false and an absent field read the same through this getter. HasIs_correct is
		/// the only way to tell them apart.
		/// </summary>
		public bool is_correct
		{
			set
			{
				this.has_field.set_field(3,true);
				this._is_correct = value;
			}
			get
			{
				return this._is_correct;
			}
		}
		public bool HasIs_correct
		{
			get
			{
				return this.has_field.has_field(3);
			}
		}

		public long score
		{
			set
			{
				this.has_field.set_field(4,true);
				this._score = value;
			}
			get
			{
				return this._score;
			}
		}
		public bool HasScore
		{
			get
			{
				return this.has_field.has_field(4);
			}
		}

	}
	/// <summary>
	/// Three optional integers whose wire tags are not contiguous. Slot 0 maps to tag 1, slot 1 to
	/// tag 4, and slot 2 to tag 5. When adding a field, keep the slot numbers and tag numbers
	/// paired exactly as the setters and encode use them.
	/// </summary>
	public class reach_info : SprotoTypeBase
	{
		static int max_field_count = 5;
		public reach_info():base(max_field_count){}
		public reach_info(byte[] buffer):base(max_field_count, buffer){decode();}
		protected override void decode()
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				case 1:
					this.id = deserialize.read_integer();
					break;
				// Tag 4 lands in process_min, which is slot 1 and not slot 3. Tags 2 and 3 have no
				// case and fall to the default branch.
				case 4:
					this.process_min = deserialize.read_integer();
					break;
				case 5:
					this.process_max = deserialize.read_integer();
					break;
				// Tags 2 and 3 in incoming data reach this branch and are discarded, along with
				// any tag above 5.
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if(this.has_field.has_field(0))
			{
				this.serialize.write_integer(this.id,1);
			}
			// Slot 1 is written under wire tag 4, mirroring decode. Changing only one side would
			// make a round trip put process_min back under a different tag.
			if(this.has_field.has_field(1))
			{
				this.serialize.write_integer(this.process_min,4);
			}
			if(this.has_field.has_field(2))
			{
				this.serialize.write_integer(this.process_max,5);
			}
			return this.serialize.close();
		}

		long _id;
		long _process_min;
		long _process_max;

		public long id
		{
			set
			{
				this.has_field.set_field(0,true);
				this._id = value;
			}
			get
			{
				return this._id;
			}
		}
		public bool HasId
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

		/// <summary>
		/// Its setter marks slot 1, which encode reads to decide whether to emit tag 4.
		/// </summary>
		public long process_min
		{
			set
			{
				this.has_field.set_field(1,true);
				this._process_min = value;
			}
			get
			{
				return this._process_min;
			}
		}
		public bool HasProcess_min
		{
			get
			{
				return this.has_field.has_field(1);
			}
		}

		/// <summary>
		/// Marks slot 2, which encode pairs with wire tag 5. For example, setting only process_max
		/// produces a message with just tag 5.
		/// </summary>
		public long process_max
		{
			set
			{
				this.has_field.set_field(2,true);
				this._process_max = value;
			}
			get
			{
				return this._process_max;
			}
		}
		public bool HasProcess_max
		{
			get
			{
				return this.has_field.has_field(2);
			}
		}

	}
	/// <summary>
	/// Two optional integers, id on tag 1 in slot 0 and status on tag 2 in slot 1. It follows the
	/// same presence and skip rules as pvp_data.
	/// </summary>
	public class reward_info : SprotoTypeBase
	{
		static int max_field_count = 3;
		public reward_info():base(max_field_count){}
		public reward_info(byte[] buffer):base(max_field_count, buffer){decode();}
		protected override void decode()
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				case 1:
					this.id = deserialize.read_integer();
					break;
				case 2:
					this.status = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			// Writes id only if it was assigned or decoded. A reward_info built with the
			// parameterless constructor and given no values encodes with neither tag.
			if(this.has_field.has_field(0))
			{
				this.serialize.write_integer(this.id,1);
			}
			if(this.has_field.has_field(1))
			{
				this.serialize.write_integer(this.status,2);
			}
			return this.serialize.close();
		}

		long _id;
		long _status;

		public long id
		{
			set
			{
				this.has_field.set_field(0,true);
				this._id = value;
			}
			get
			{
				return this._id;
			}
		}
		public bool HasId
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

		public long status
		{
			set
			{
				this.has_field.set_field(1,true);
				this._status = value;
			}
			get
			{
				return this._status;
			}
		}
		public bool HasStatus
		{
			get
			{
				return this.has_field.has_field(1);
			}
		}

	}
	/// <summary>
	/// Three optional integers on tags 1 to 3 in slots 0 to 2. A decoded tag 4 or higher is
	/// skipped.
	/// </summary>
	public class reward_item : SprotoTypeBase
	{
		static int max_field_count = 4;
		public reward_item():base(max_field_count){}
		public reward_item(byte[] buffer):base(max_field_count, buffer){decode();}
		protected override void decode()
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				case 1:
					this.itemid = deserialize.read_integer();
					break;
				case 2:
					this.count = deserialize.read_integer();
					break;
				case 3:
					this.bind = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if(this.has_field.has_field(0))
			{
				this.serialize.write_integer(this.itemid,1);
			}
			if(this.has_field.has_field(1))
			{
				this.serialize.write_integer(this.count,2);
			}
			if(this.has_field.has_field(2))
			{
				this.serialize.write_integer(this.bind,3);
			}
			// The caller receives whatever close reports for the fields written into the stream.
			return this.serialize.close();
		}

		long _itemid;
		long _count;
		long _bind;

		public long itemid
		{
			set
			{
				this.has_field.set_field(0,true);
				this._itemid = value;
			}
			get
			{
				return this._itemid;
			}
		}
		public bool HasItemid
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

		public long count
		{
			set
			{
				// A count of 0 still marks slot 1, so it is sent, unlike a count that was never
				// assigned.
				this.has_field.set_field(1,true);
				this._count = value;
			}
			get
			{
				return this._count;
			}
		}
		public bool HasCount
		{
			get
			{
				return this.has_field.has_field(1);
			}
		}

		public long bind
		{
			set
			{
				this.has_field.set_field(2,true);
				this._bind = value;
			}
			get
			{
				return this._bind;
			}
		}
		public bool HasBind
		{
			get
			{
				return this.has_field.has_field(2);
			}
		}

	}
	/// <summary>
	/// Four optional integers on wire tags 1 to 4, where slot n holds tag n+1. social_expand_info
	/// nests lists of this type under its tag 9.
	/// </summary>
	public class skillply : SprotoTypeBase
	{
		static int max_field_count = 5;
		public skillply():base(max_field_count){}
		public skillply(byte[] buffer):base(max_field_count, buffer){decode();}
		protected override void decode()
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				case 1:
					this.id = deserialize.read_integer();
					break;
				case 2:
					this.vaild_cd_time = deserialize.read_integer();
					break;
				case 3:
					this.level_plus = deserialize.read_integer();
					break;
				case 4:
					// is_lock is read as an integer, not a boolean, so any integer the sender
					// wrote is kept as is.
					this.is_lock = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if(this.has_field.has_field(0))
			{
				this.serialize.write_integer(this.id,1);
			}
			if(this.has_field.has_field(1))
			{
				// The field is spelled vaild_cd_time, and the same spelling is used in decode, the
				// backing field and HasVaild_cd_time.
				this.serialize.write_integer(this.vaild_cd_time,2);
			}
			if(this.has_field.has_field(2))
			{
				this.serialize.write_integer(this.level_plus,3);
			}
			if(this.has_field.has_field(3))
			{
				this.serialize.write_integer(this.is_lock,4);
			}
			return this.serialize.close();
		}

		long _id;
		long _vaild_cd_time;
		long _level_plus;
		long _is_lock;

		public long id
		{
			set
			{
				this.has_field.set_field(0,true);
				this._id = value;
			}
			get
			{
				return this._id;
			}
		}
		public bool HasId
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

		public long vaild_cd_time
		{
			set
			{
				this.has_field.set_field(1,true);
				this._vaild_cd_time = value;
			}
			get
			{
				return this._vaild_cd_time;
			}
		}
		public bool HasVaild_cd_time
		{
			get
			{
				return this.has_field.has_field(1);
			}
		}

		public long level_plus
		{
			set
			{
				this.has_field.set_field(2,true);
				this._level_plus = value;
			}
			get
			{
				return this._level_plus;
			}
		}
		public bool HasLevel_plus
		{
			get
			{
				return this.has_field.has_field(2);
			}
		}

		public long is_lock
		{
			set
			{
				this.has_field.set_field(3,true);
				this._is_lock = value;
			}
			get
			{
				return this._is_lock;
			}
		}
		public bool HasIs_lock
		{
			get
			{
				return this.has_field.has_field(3);
			}
		}

	}
	/// <summary>
	/// Holds a list of social_info under tag 1 and an integer under tag 2. The list form lets one
	/// message carry many entries.
	/// </summary>
	public class social_data : SprotoTypeBase
	{
		static int max_field_count = 3;
		public social_data():base(max_field_count){}
		public social_data(byte[] buffer):base(max_field_count, buffer){decode();}
		protected override void decode()
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				case 1:
					// Each element of the tag 1 list is decoded as a full social_info, so that
					// type's tag and skip rules apply inside every entry.
					this.social_list = deserialize.read_obj_list<social_info>();
					break;
				case 2:
					this.send_item_count = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if(this.has_field.has_field(0))
			{
				// The whole list is written as tag 1 in one call. Each element contributes the
				// fields it has marked, through its own encode rules.
				this.serialize.write_obj(this.social_list,1);
			}
			if(this.has_field.has_field(1))
			{
				this.serialize.write_integer(this.send_item_count,2);
			}
			return this.serialize.close();
		}

		/// <summary>
		/// A null list reference is the default until tag 1 is decoded or social_list is assigned.
		/// </summary>
		List<social_info> _social_list;
		long _send_item_count;

		public List<social_info> social_list
		{
			// The setter stores the list reference as given, without copying. Elements added to
			// that list afterwards appear in the next encode, and the slot stays marked even if
			// the list is later emptied.
			set
			{
				this.has_field.set_field(0,true);
				this._social_list = value;
			}
			get
			{
				return this._social_list;
			}
		}
		public bool HasSocial_list
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

		public long send_item_count
		{
			set
			{
				this.has_field.set_field(1,true);
				this._send_item_count = value;
			}
			get
			{
				return this._send_item_count;
			}
		}
		public bool HasSend_item_count
		{
			get
			{
				return this.has_field.has_field(1);
			}
		}

	}
	/// <summary>
	/// Eight optional fields on wire tags 1 and 3 through 9. Tag 1 maps to slot 0, and tags 3 to 9
	/// map to slots 1 to 7, so slot n holds tag n+2 after the first. Three of them are object
	/// lists.
	/// </summary>
	public class social_expand_info : SprotoTypeBase
	{
		static int max_field_count = 10;
		public social_expand_info():base(max_field_count){}
		public social_expand_info(byte[] buffer):base(max_field_count, buffer){decode();}
		protected override void decode()
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				case 1:
					this.role_uid = deserialize.read_string();
					break;
				// No case exists for tag 2, so a tag 2 in the input is skipped by the default
				// branch. gang_name therefore comes from tag 3.
				case 3:
					this.gang_name = deserialize.read_string();
					break;
				case 4:
					this.gang_uid = deserialize.read_string();
					break;
				case 5:
					this.group_person = deserialize.read_integer();
					break;
				case 6:
					this.group_uid = deserialize.read_string();
					break;
				case 7:
					this.equip = deserialize.read_obj_list<equipt_part>();
					break;
				case 8:
					this.talisman = deserialize.read_obj_list<talisman_item>();
					break;
				case 9:
					// Each skill_box element is decoded with skillply's own decode loop, so that
					// type's fields populate every entry.
					this.skill_box = deserialize.read_obj_list<skillply>();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if(this.has_field.has_field(0))
			{
				this.serialize.write_string(this.role_uid,1);
			}
			// Slot 1 is written under tag 3, and every later slot is likewise written one tag
			// higher than its index plus one. This mirrors the cases in decode.
			if(this.has_field.has_field(1))
			{
				this.serialize.write_string(this.gang_name,3);
			}
			if(this.has_field.has_field(2))
			{
				this.serialize.write_string(this.gang_uid,4);
			}
			if(this.has_field.has_field(3))
			{
				this.serialize.write_integer(this.group_person,5);
			}
			if(this.has_field.has_field(4))
			{
				this.serialize.write_string(this.group_uid,6);
			}
			if(this.has_field.has_field(5))
			{
				// The equip list is written under tag 7. Its elements are encoded by equipt_part,
				// whose code is outside this class.
				this.serialize.write_obj(this.equip,7);
			}
			if(this.has_field.has_field(6))
			{
				this.serialize.write_obj(this.talisman,8);
			}
			if(this.has_field.has_field(7))
			{
				this.serialize.write_obj(this.skill_box,9);
			}
			return this.serialize.close();
		}

		string _role_uid;
		string _gang_name;
		string _gang_uid;
		long _group_person;
		string _group_uid;
		List<equipt_part> _equip;
		List<talisman_item> _talisman;
		List<skillply> _skill_box;

		public string role_uid
		{
			set
			{
				this.has_field.set_field(0,true);
				this._role_uid = value;
			}
			get
			{
				return this._role_uid;
			}
		}
		public bool HasRole_uid
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

		public string gang_name
		{
			set
			{
				this.has_field.set_field(1,true);
				this._gang_name = value;
			}
			get
			{
				return this._gang_name;
			}
		}
		public bool HasGang_name
		{
			get
			{
				return this.has_field.has_field(1);
			}
		}

		public string gang_uid
		{
			set
			{
				this.has_field.set_field(2,true);
				this._gang_uid = value;
			}
			get
			{
				return this._gang_uid;
			}
		}
		public bool HasGang_uid
		{
			get
			{
				return this.has_field.has_field(2);
			}
		}

		public long group_person
		{
			set
			{
				this.has_field.set_field(3,true);
				this._group_person = value;
			}
			get
			{
				return this._group_person;
			}
		}
		public bool HasGroup_person
		{
			get
			{
				return this.has_field.has_field(3);
			}
		}

		public string group_uid
		{
			set
			{
				this.has_field.set_field(4,true);
				this._group_uid = value;
			}
			get
			{
				return this._group_uid;
			}
		}
		public bool HasGroup_uid
		{
			get
			{
				return this.has_field.has_field(4);
			}
		}

		public List<equipt_part> equip
		{
			set
			{
				this.has_field.set_field(5,true);
				this._equip = value;
			}
			get
			{
				return this._equip;
			}
		}
		public bool HasEquip
		{
			get
			{
				return this.has_field.has_field(5);
			}
		}

		public List<talisman_item> talisman
		{
			set
			{
				// Like the other list setters, this stores the reference as given. Changes made
				// later through talisman affect what encode sends.
				this.has_field.set_field(6,true);
				this._talisman = value;
			}
			get
			{
				return this._talisman;
			}
		}
		public bool HasTalisman
		{
			get
			{
				return this.has_field.has_field(6);
			}
		}

		public List<skillply> skill_box
		{
			set
			{
				this.has_field.set_field(7,true);
				this._skill_box = value;
			}
			get
			{
				return this._skill_box;
			}
		}
		public bool HasSkill_box
		{
			get
			{
				return this.has_field.has_field(7);
			}
		}

	}
	/// <summary>
	/// Eighteen optional fields on wire tags 1 to 18, with slot n holding tag n+1 throughout,
	/// unlike the gapped mappings in reach_info and social_expand_info. Strings, integers and one
	/// boolean are mixed.
	/// </summary>
	public class social_info : SprotoTypeBase
	{
		static int max_field_count = 19;
		public social_info():base(max_field_count){}
		public social_info(byte[] buffer):base(max_field_count, buffer){decode();}
		protected override void decode()
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				case 1:
					this.role_uid = deserialize.read_string();
					break;
				case 2:
					this.social_type = deserialize.read_integer();
					break;
				case 3:
					// is_online arrives as an integer, not a boolean. It is stored unchanged in a
					// long.
					this.is_online = deserialize.read_integer();
					break;
				case 4:
					this.degree = deserialize.read_integer();
					break;
				case 5:
					this.player_name = deserialize.read_string();
					break;
				case 6:
					this.player_career = deserialize.read_integer();
					break;
				case 7:
					this.level = deserialize.read_integer();
					break;
				case 8:
					this.autograph = deserialize.read_string();
					break;
				case 9:
					this.player_sex = deserialize.read_integer();
					break;
				case 10:
					this.league_uid = deserialize.read_string();
					break;
				case 11:
					this.league_name = deserialize.read_string();
					break;
				case 12:
					this.vip_level = deserialize.read_integer();
					break;
				case 13:
					this.head_icon = deserialize.read_string();
					break;
				case 14:
					this.extra_type = deserialize.read_integer();
					break;
				// is_foe is the only boolean here. It uses read_boolean and, in encode,
				// write_boolean on tag 15.
				case 15:
					this.is_foe = deserialize.read_boolean();
					break;
				case 16:
					this.map_id = deserialize.read_integer();
					break;
				case 17:
					this.foe_end_time = deserialize.read_integer();
					break;
				case 18:
					this.extra_time = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			// Eighteen independent presence checks, one per slot. A caller can send a partial
			// record, for example just role_uid and is_online, and only tags 1 and 3 appear in the
			// output.
			if(this.has_field.has_field(0))
			{
				this.serialize.write_string(this.role_uid,1);
			}
			if(this.has_field.has_field(1))
			{
				this.serialize.write_integer(this.social_type,2);
			}
			if(this.has_field.has_field(2))
			{
				this.serialize.write_integer(this.is_online,3);
			}
			if(this.has_field.has_field(3))
			{
				this.serialize.write_integer(this.degree,4);
			}
			if(this.has_field.has_field(4))
			{
				this.serialize.write_string(this.player_name,5);
			}
			if(this.has_field.has_field(5))
			{
				this.serialize.write_integer(this.player_career,6);
			}
			if(this.has_field.has_field(6))
			{
				this.serialize.write_integer(this.level,7);
			}
			if(this.has_field.has_field(7))
			{
				this.serialize.write_string(this.autograph,8);
			}
			if(this.has_field.has_field(8))
			{
				this.serialize.write_integer(this.player_sex,9);
			}
			if(this.has_field.has_field(9))
			{
				this.serialize.write_string(this.league_uid,10);
			}
			if(this.has_field.has_field(10))
			{
				this.serialize.write_string(this.league_name,11);
			}
			if(this.has_field.has_field(11))
			{
				this.serialize.write_integer(this.vip_level,12);
			}
			if(this.has_field.has_field(12))
			{
				this.serialize.write_string(this.head_icon,13);
			}
			if(this.has_field.has_field(13))
			{
				this.serialize.write_integer(this.extra_type,14);
			}
			// Slot 14 pairs with wire tag 15. Keep this pairing in step with the is_foe setter,
			// which marks slot 14.
			if(this.has_field.has_field(14))
			{
				this.serialize.write_boolean(this.is_foe,15);
			}
			if(this.has_field.has_field(15))
			{
				this.serialize.write_integer(this.map_id,16);
			}
			if(this.has_field.has_field(16))
			{
				this.serialize.write_integer(this.foe_end_time,17);
			}
			if(this.has_field.has_field(17))
			{
				this.serialize.write_integer(this.extra_time,18);
			}
			return this.serialize.close();
		}

		string _role_uid;
		long _social_type;
		long _is_online;
		long _degree;
		string _player_name;
		long _player_career;
		long _level;
		string _autograph;
		long _player_sex;
		string _league_uid;
		string _league_name;
		long _vip_level;
		string _head_icon;
		long _extra_type;
		bool _is_foe;
		long _map_id;
		long _foe_end_time;
		long _extra_time;

		public string role_uid
		{
			set
			{
				// Marks slot 0. A decoded social_info inside a social_data list reports
				// HasRole_uid true only if its own entry carried tag 1.
				this.has_field.set_field(0,true);
				this._role_uid = value;
			}
			get
			{
				return this._role_uid;
			}
		}
		public bool HasRole_uid
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

		public long social_type
		{
			set
			{
				this.has_field.set_field(1,true);
				this._social_type = value;
			}
			get
			{
				return this._social_type;
			}
		}
		public bool HasSocial_type
		{
			get
			{
				return this.has_field.has_field(1);
			}
		}

		public long is_online
		{
			set
			{
				this.has_field.set_field(2,true);
				this._is_online = value;
			}
			get
			{
				return this._is_online;
			}
		}
		public bool HasIs_online
		{
			get
			{
				return this.has_field.has_field(2);
			}
		}

		public long degree
		{
			set
			{
				this.has_field.set_field(3,true);
				this._degree = value;
			}
			get
			{
				return this._degree;
			}
		}
		public bool HasDegree
		{
			get
			{
				return this.has_field.has_field(3);
			}
		}

		public string player_name
		{
			set
			{
				this.has_field.set_field(4,true);
				this._player_name = value;
			}
			get
			{
				return this._player_name;
			}
		}
		public bool HasPlayer_name
		{
			get
			{
				return this.has_field.has_field(4);
			}
		}

		public long player_career
		{
			set
			{
				this.has_field.set_field(5,true);
				this._player_career = value;
			}
			get
			{
				return this._player_career;
			}
		}
		public bool HasPlayer_career
		{
			get
			{
				return this.has_field.has_field(5);
			}
		}

		public long level
		{
			set
			{
				this.has_field.set_field(6,true);
				this._level = value;
			}
			get
			{
				return this._level;
			}
		}
		public bool HasLevel
		{
			get
			{
				return this.has_field.has_field(6);
			}
		}

		public string autograph
		{
			set
			{
				this.has_field.set_field(7,true);
				this._autograph = value;
			}
			get
			{
				return this._autograph;
			}
		}
		public bool HasAutograph
		{
			get
			{
				return this.has_field.has_field(7);
			}
		}

		public long player_sex
		{
			set
			{
				this.has_field.set_field(8,true);
				this._player_sex = value;
			}
			get
			{
				return this._player_sex;
			}
		}
		public bool HasPlayer_sex
		{
			get
			{
				return this.has_field.has_field(8);
			}
		}

		public string league_uid
		{
			set
			{
				this.has_field.set_field(9,true);
				this._league_uid = value;
			}
			get
			{
				return this._league_uid;
			}
		}
		public bool HasLeague_uid
		{
			get
			{
				return this.has_field.has_field(9);
			}
		}

		public string league_name
		{
			set
			{
				this.has_field.set_field(10,true);
				this._league_name = value;
			}
			get
			{
				return this._league_name;
			}
		}
		public bool HasLeague_name
		{
			get
			{
				return this.has_field.has_field(10);
			}
		}

		public long vip_level
		{
			set
			{
				this.has_field.set_field(11,true);
				this._vip_level = value;
			}
			get
			{
				return this._vip_level;
			}
		}
		public bool HasVip_level
		{
			get
			{
				return this.has_field.has_field(11);
			}
		}

		public string head_icon
		{
			set
			{
				this.has_field.set_field(12,true);
				this._head_icon = value;
			}
			get
			{
				return this._head_icon;
			}
		}
		public bool HasHead_icon
		{
			get
			{
				return this.has_field.has_field(12);
			}
		}

		public long extra_type
		{
			set
			{
				this.has_field.set_field(13,true);
				this._extra_type = value;
			}
			get
			{
				return this._extra_type;
			}
		}
		public bool HasExtra_type
		{
			get
			{
				return this.has_field.has_field(13);
			}
		}

		public bool is_foe
		{
			set
			{
				this.has_field.set_field(14,true);
				this._is_foe = value;
			}
			get
			{
				return this._is_foe;
			}
		}
		public bool HasIs_foe
		{
			get
			{
				return this.has_field.has_field(14);
			}
		}

		public long map_id
		{
			set
			{
				this.has_field.set_field(15,true);
				this._map_id = value;
			}
			get
			{
				return this._map_id;
			}
		}
		public bool HasMap_id
		{
			get
			{
				return this.has_field.has_field(15);
			}
		}

		public long foe_end_time
		{
			set
			{
				this.has_field.set_field(16,true);
				this._foe_end_time = value;
			}
			get
			{
				return this._foe_end_time;
			}
		}
		public bool HasFoe_end_time
		{
			get
			{
				return this.has_field.has_field(16);
			}
		}

		public long extra_time
		{
			set
			{
				// extra_time uses slot 17, the highest slot in this class, and encode writes it
				// last under tag 18.
				this.has_field.set_field(17,true);
				this._extra_time = value;
			}
			get
			{
				return this._extra_time;
			}
		}
		public bool HasExtra_time
		{
			get
			{
				return this.has_field.has_field(17);
			}
		}

	}
	/// <summary>
	/// Eight optional fields whose wire tags skip around: 1, 5, 7, 10, 11, 12, 13 and 15 map to
	/// slots 0 to 7 in that order. Any other tag, such as 2 or 14, is discarded on decode.
	/// </summary>
	public class social_info2 : SprotoTypeBase
	{
		static int max_field_count = 13;
		public social_info2():base(max_field_count){}
		public social_info2(byte[] buffer):base(max_field_count, buffer){decode();}
		protected override void decode()
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				case 1:
					this.role_uid = deserialize.read_string();
					break;
				// Tag 5 fills player_name in slot 1. The switch lists cases by wire tag, while the
				// setters use the compact slot numbers.
				case 5:
					this.player_name = deserialize.read_string();
					break;
				case 7:
					this.level = deserialize.read_integer();
					break;
				case 10:
					this.league_uid = deserialize.read_string();
					break;
				case 11:
					this.league_name = deserialize.read_string();
					break;
				case 12:
					this.vip_level = deserialize.read_integer();
					break;
				case 13:
					this.head_icon = deserialize.read_string();
					break;
				// Tag 15 holds a single nested position object, not a list. It is decoded through
				// position's own decode and marks slot 7.
				case 15:
					this.pos = deserialize.read_obj<position>();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if(this.has_field.has_field(0))
			{
				this.serialize.write_string(this.role_uid,1);
			}
			if(this.has_field.has_field(1))
			{
				this.serialize.write_string(this.player_name,5);
			}
			if(this.has_field.has_field(2))
			{
				this.serialize.write_integer(this.level,7);
			}
			if(this.has_field.has_field(3))
			{
				this.serialize.write_string(this.league_uid,10);
			}
			if(this.has_field.has_field(4))
			{
				this.serialize.write_string(this.league_name,11);
			}
			if(this.has_field.has_field(5))
			{
				this.serialize.write_integer(this.vip_level,12);
			}
			if(this.has_field.has_field(6))
			{
				this.serialize.write_string(this.head_icon,13);
			}
			if(this.has_field.has_field(7))
			{
				// Slot 7 is written back as tag 15 with write_obj, matching the read_obj call in
				// decode.
				this.serialize.write_obj(this.pos,15);
			}
			return this.serialize.close();
		}

		string _role_uid;
		string _player_name;
		long _level;
		string _league_uid;
		string _league_name;
		long _vip_level;
		string _head_icon;
		position _pos;

		public string role_uid
		{
			set
			{
				this.has_field.set_field(0,true);
				this._role_uid = value;
			}
			get
			{
				return this._role_uid;
			}
		}
		public bool HasRole_uid
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

		public string player_name
		{
			set
			{
				this.has_field.set_field(1,true);
				this._player_name = value;
			}
			get
			{
				return this._player_name;
			}
		}
		public bool HasPlayer_name
		{
			get
			{
				return this.has_field.has_field(1);
			}
		}

		public long level
		{
			set
			{
				this.has_field.set_field(2,true);
				this._level = value;
			}
			get
			{
				return this._level;
			}
		}
		public bool HasLevel
		{
			get
			{
				return this.has_field.has_field(2);
			}
		}

		public string league_uid
		{
			set
			{
				this.has_field.set_field(3,true);
				this._league_uid = value;
			}
			get
			{
				return this._league_uid;
			}
		}
		public bool HasLeague_uid
		{
			get
			{
				return this.has_field.has_field(3);
			}
		}

		public string league_name
		{
			set
			{
				this.has_field.set_field(4,true);
				this._league_name = value;
			}
			get
			{
				return this._league_name;
			}
		}
		public bool HasLeague_name
		{
			get
			{
				return this.has_field.has_field(4);
			}
		}

		public long vip_level
		{
			set
			{
				this.has_field.set_field(5,true);
				this._vip_level = value;
			}
			get
			{
				return this._vip_level;
			}
		}
		public bool HasVip_level
		{
			get
			{
				return this.has_field.has_field(5);
			}
		}

		public string head_icon
		{
			set
			{
				this.has_field.set_field(6,true);
				this._head_icon = value;
			}
			get
			{
				return this._head_icon;
			}
		}
		public bool HasHead_icon
		{
			get
			{
				return this.has_field.has_field(6);
			}
		}

		public position pos
		{
			set
			{
				this.has_field.set_field(7,true);
				// Stores the reference as given. Changes made later to that position instance are
				// what encode writes.
				this._pos = value;
			}
			get
			{
				return this._pos;
			}
		}
		public bool HasPos
		{
			get
			{
				return this.has_field.has_field(7);
			}
		}

	}
	/// <summary>
	/// Carries one optional nested tower_data object on tag 1 in slot 0. Every other tag is
	/// skipped.
	/// </summary>
	public class special_activity : SprotoTypeBase
	{
		static int max_field_count = 2;
		public special_activity():base(max_field_count){}
		public special_activity(byte[] buffer):base(max_field_count, buffer){decode();}
		protected override void decode()
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				case 1:
					this.tower = deserialize.read_obj<tower_data>();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if(this.has_field.has_field(0))
			{
				// If tower was never assigned or decoded, encode writes no fields and close is
				// called on an empty body.
				this.serialize.write_obj(this.tower,1);
			}
			return this.serialize.close();
		}

		tower_data _tower;

		public tower_data tower
		{
			set
			{
				this.has_field.set_field(0,true);
				this._tower = value;
			}
			get
			{
				return this._tower;
			}
		}
		public bool HasTower
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

	}
	/// <summary>
	/// Carries one optional list of strings on tag 1. It is read with read_string_list and written
	/// with the write_string overload that takes the list.
	/// </summary>
	public class stall_data : SprotoTypeBase
	{
		static int max_field_count = 2;
		public stall_data():base(max_field_count){}
		public stall_data(byte[] buffer):base(max_field_count, buffer){decode();}
		protected override void decode()
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				case 1:
					// Decoding replaces any list previously assigned to follow_list with the newly
					// read one, and marks slot 0.
					this.follow_list = deserialize.read_string_list();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if(this.has_field.has_field(0))
			{
				// The whole string list goes out under a single tag 1 entry, not as one tag per
				// element.
				this.serialize.write_string(this.follow_list,1);
			}
			return this.serialize.close();
		}

		List<string> _follow_list;

		public List<string> follow_list
		{
			set
			{
				// The slot is marked on any assignment, so an empty list is still written. A
				// never-assigned follow_list is omitted.
				this.has_field.set_field(0,true);
				this._follow_list = value;
			}
			get
			{
				return this._follow_list;
			}
		}
		public bool HasFollow_list
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

	}
	/// <summary>
	/// Two optional integers, itemid on tag 1 in slot 0 and exp on tag 2 in slot 1. It follows the
	/// same decode, skip and presence rules as the other types here.
	/// </summary>
	public class stone_hole : SprotoTypeBase
	{
		static int max_field_count = 3;
		public stone_hole():base(max_field_count){}
		public stone_hole(byte[] buffer):base(max_field_count, buffer){decode();}
		protected override void decode()
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				case 1:
					this.itemid = deserialize.read_integer();
					break;
				case 2:
					this.exp = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// With both fields set, for example itemid 5 and exp 0, both tags are written, because
		/// presence depends on the slots and not on the values.
		/// </summary>
		public override int encode(SprotoStream stream)
		{
			this.serialize.open(stream);
			if(this.has_field.has_field(0))
			{
				this.serialize.write_integer(this.itemid,1);
			}
			if(this.has_field.has_field(1))
			{
				this.serialize.write_integer(this.exp,2);
			}
			return this.serialize.close();
		}

		long _itemid;
		long _exp;

		public long itemid
		{
			set
			{
				this.has_field.set_field(0,true);
				this._itemid = value;
			}
			get
			{
				return this._itemid;
			}
		}
		public bool HasItemid
		{
			get
			{
				return this.has_field.has_field(0);
			}
		}

		public long exp
		{
			set
			{
				// Marks slot 1 before storing the value. A decoded tag 2 sets exp and makes HasExp
				// true, while a missing tag 2 leaves exp at 0 and HasExp false.
				this.has_field.set_field(1,true);
				this._exp = value;
			}
			get
			{
				return this._exp;
			}
		}
		public bool HasExp
		{
			get
			{
				return this.has_field.has_field(1);
			}
		}

	}
}
#endregion
