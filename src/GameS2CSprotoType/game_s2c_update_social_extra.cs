/*
 * Carries one optional list of extra_info objects under wire tag 0 and converts it to and from the
 * Sproto format. The setter marks presence slot 0, the buffer constructor's decode fills the list
 * through that setter, and encode writes the list only when the slot is marked. The nested request
 * class repeats this layout exactly.
 */
namespace GameS2CSprotoType
{
	using System.Collections.Generic;
	public class game_s2c_update_social_extra : Sproto.SprotoTypeBase
	{
		public game_s2c_update_social_extra() : base(max_field_count) {}
		public game_s2c_update_social_extra(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		private List<extra_info> _list;
		public List<extra_info> list
		{
			get
			{
				return this._list;
			}
			set
			{
				// Any assignment, even an empty list, marks slot 0, so encode will write the
				// field.
				base.has_field.set_field(0, true);
				this._list = value;
			}
		}
		public bool HasList
		{
			get
			{
				return base.has_field.has_field(0);
			}
		}
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 0:
					// read_obj_list builds the whole List<extra_info> from the encoded array. A
					// second tag 0 would replace the first list.
					this.list = deserialize.read_obj_list<extra_info>();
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
			if (this.HasList)
			{
				// The generic overload writes every element of the list as one array under tag 0.
				serialize.write_obj<extra_info>(list, 0);
			}
			return serialize.close();
		}
		/// <summary>
		/// The highest tag, 0, plus one gives 1.
		/// </summary>
		static int max_field_count = 1;
		/// <summary>
		/// Same field, tag and count as the outer type. Edit both when the layout changes.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode();
			}
			private List<extra_info> _list;
			public List<extra_info> list
			{
				get
				{
					return this._list;
				}
				set
				{
					base.has_field.set_field(0, true);
					this._list = value;
				}
			}
			public bool HasList
			{
				get
				{
					return base.has_field.has_field(0);
				}
			}
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag()))
				{
					switch (tag)
					{
					case 0:
						this.list = deserialize.read_obj_list<extra_info>();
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
				if (this.HasList)
				{
					serialize.write_obj<extra_info>(list, 0);
				}
				return serialize.close();
			}
			static int max_field_count = 1;
		}
	}
}
