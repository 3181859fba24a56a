/*
 * Holds an optional role_uid string under tag 1 and an optional list of
 * GameSprotoType.title_show_visual under tag 2, converting them to and from the Sproto format.
 * Setters mark presence slots 0 and 1. The buffer constructor's decode assigns through those
 * setters, and encode writes only the marked fields. The nested request class has the same tags
 * and count.
 */
namespace GameS2CSprotoType
{
	using System.Collections.Generic;
	public class game_s2c_update_title_show : Sproto.SprotoTypeBase
	{
		public game_s2c_update_title_show() : base(max_field_count) {}
		public game_s2c_update_title_show(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		private string _role_uid;
		public string role_uid
		{
			get
			{
				return this._role_uid;
			}
			set
			{
				// Slot 0 corresponds to wire tag 1, and slot 1 to tag 2, so the slot is the tag
				// minus one.
				base.has_field.set_field(0, true);
				this._role_uid = value;
			}
		}
		public bool HasRole_uid
		{
			get
			{
				return base.has_field.has_field(0);
			}
		}
		private List<GameSprotoType.title_show_visual> _title_list;
		public List<GameSprotoType.title_show_visual> title_list
		{
			get
			{
				return this._title_list;
			}
			set
			{
				base.has_field.set_field(1, true);
				// Any assignment, even an empty list, marks slot 1, so encode will write an array
				// under tag 2.
				this._title_list = value;
			}
		}
		public bool HasTitle_list
		{
			get
			{
				return base.has_field.has_field(1);
			}
		}
		protected override void decode()
		{
			int tag = -1;
			// Loops until read_tag returns -1. Tag 1 is read as a string and tag 2 as a list of
			// title_show_visual, and unrecognized tags, tag 0 among them, are skipped with
			// read_unknow_data.
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 1:
					this.role_uid = deserialize.read_string();
					break;
				case 2:
					this.title_list = deserialize.read_obj_list<GameSprotoType.title_show_visual>();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		public override int encode(Sproto.SprotoStream stream)
		{
			serialize.open(stream);
			if (this.HasRole_uid)
			{
				// Fields are written in ascending tag order, 1 then 2, each only when its presence
				// bit is set.
				serialize.write_string(role_uid, 1);
			}
			if (this.HasTitle_list)
			{
				// The generic write_obj overload writes the whole list as one array under tag 2.
				serialize.write_obj<GameSprotoType.title_show_visual>(title_list, 2);
			}
			return serialize.close();
		}
		/// <summary>
		/// The highest tag plus one (2 + 1 = 3), though only two properties exist.
		/// </summary>
		static int max_field_count = 3;
		/// <summary>
		/// Duplicates the outer fields, tags and count. Apply any layout change to both classes.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode();
			}
			private string _role_uid;
			public string role_uid
			{
				get
				{
					return this._role_uid;
				}
				set
				{
					base.has_field.set_field(0, true);
					this._role_uid = value;
				}
			}
			public bool HasRole_uid
			{
				get
				{
					return base.has_field.has_field(0);
				}
			}
			private List<GameSprotoType.title_show_visual> _title_list;
			public List<GameSprotoType.title_show_visual> title_list
			{
				get
				{
					return this._title_list;
				}
				set
				{
					base.has_field.set_field(1, true);
					this._title_list = value;
				}
			}
			public bool HasTitle_list
			{
				get
				{
					return base.has_field.has_field(1);
				}
			}
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag()))
				{
					switch (tag)
					{
					case 1:
						this.role_uid = deserialize.read_string();
						break;
					case 2:
						this.title_list = deserialize.read_obj_list<GameSprotoType.title_show_visual>();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			public override int encode(Sproto.SprotoStream stream)
			{
				serialize.open(stream);
				if (this.HasRole_uid)
				{
					serialize.write_string(role_uid, 1);
				}
				if (this.HasTitle_list)
				{
					serialize.write_obj<GameSprotoType.title_show_visual>(title_list, 2);
				}
				return serialize.close();
			}
			static int max_field_count = 3;
		}
	}
}
