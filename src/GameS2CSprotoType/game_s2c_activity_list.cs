/*
 * Carries one list of activity_info objects as a Sproto message at wire tag 0 and presence bit 0.
 * The setter flags the bit, and encode writes the list as an object list only when the bit is
 * flagged. decode reads the list back with read_obj_list. The nested request class repeats that
 * layout on separate state.
 */
namespace GameS2CSprotoType
{
	using Sproto;
	using System.Collections.Generic;
	using GameSprotoType;
	public class game_s2c_activity_list : SprotoTypeBase
	{
		static int max_field_count = 1;
		public game_s2c_activity_list() : base(max_field_count) { }
		public game_s2c_activity_list(byte[] buffer) : base(max_field_count, buffer){ decode (); }

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ()))
			{
				switch (tag)
				{
				// Unlike most messages here, this field uses tag 0, so the wire tag and the
				// presence bit share one number.
				case 0 : 
					this.activity_list = this.deserialize.read_obj_list<global::GameSprotoType.activity_info >();
					break;
				default : 
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}
		public override int encode (SprotoStream stream)
		{
			this.serialize.open (stream);
			// An empty message writes nothing. Assigning any list, even an empty one, flags the
			// field and makes encode pass it to write_obj.
			if (has_field.has_field(0))
			{
				this.serialize.write_obj (this.activity_list, 0);
			}
			return this.serialize.close ();
		}
		private List<activity_info> _activity_list;
		public List<activity_info> activity_list
		{
			get
			{
				return this._activity_list;
			}
			// The list reference is stored as given, so later changes to the caller's list show up
			// when encoding.
			set
			{
				this.has_field.set_field(0, true);
				this._activity_list = value;
			}
		}
		public bool HasActivity_list
		{
			get
			{
				return this.has_field.has_field (0);
			}
		}


		public class request : SprotoTypeBase	{
			static int max_field_count = 1;
			public request() : base(max_field_count) { }
			public request(byte[] buffer) : base(max_field_count, buffer){ decode (); }

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ()))
				{
					switch (tag)
					{
					case 0 : 
						this.activity_list = this.deserialize.read_obj_list<global::GameSprotoType.activity_info >();
						break;
					default : 
						this.deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field(0))
				{
					this.serialize.write_obj (this.activity_list, 0);
				}
					return this.serialize.close ();
			}
			private List<activity_info> _activity_list;
			public List<activity_info> activity_list
			{
				get
				{
					return this._activity_list;
				}
				set
				{
					this.has_field.set_field(0, true);
					this._activity_list = value;
				}
			}
			public bool HasActivity_list
			{
				get
				{
					return this.has_field.has_field (0);
				}
			}

		}
	}
}
