/*
 * Wraps one optional GameSprotoType.title object under wire tag 0 and converts it to and from the
 * Sproto format. The setter flags presence slot 0, decode fills the property from a buffer through
 * that setter, and encode writes the object only when the flag is set. The nested request class
 * repeats the same layout.
 */
namespace GameS2CSprotoType
{
	public class game_s2c_update_title : Sproto.SprotoTypeBase
	{
		public game_s2c_update_title() : base(max_field_count) {}
		public game_s2c_update_title(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		private GameSprotoType.title _title;
		public GameSprotoType.title title
		{
			get
			{
				return this._title;
			}
			set
			{
				// Tag 0 pairs with slot 0. Assigning any value, null included, sets the flag.
				base.has_field.set_field(0, true);
				this._title = value;
			}
		}
		public bool HasTitle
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
				// Tag 0 is decoded as a nested title object. Other tags are skipped so the reader
				// stays aligned, and a second tag 0 would replace the first.
				case 0:
					this.title = deserialize.read_obj<GameSprotoType.title>();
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
			if (this.HasTitle)
			{
				// The cast selects the single-object write_obj overload rather than the generic
				// list one.
				serialize.write_obj((Sproto.SprotoTypeBase)title, 0);
			}
			return serialize.close();
		}
		/// <summary>
		/// The highest tag, 0, plus one gives 1.
		/// </summary>
		static int max_field_count = 1;
		/// <summary>
		/// Same field, tag and count as the outer type. Keep them matched.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode();
			}
			private GameSprotoType.title _title;
			public GameSprotoType.title title
			{
				get
				{
					return this._title;
				}
				set
				{
					base.has_field.set_field(0, true);
					this._title = value;
				}
			}
			public bool HasTitle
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
						this.title = deserialize.read_obj<GameSprotoType.title>();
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
				if (this.HasTitle)
				{
					serialize.write_obj((Sproto.SprotoTypeBase)title, 0);
				}
				return serialize.close();
			}
			static int max_field_count = 1;
		}
	}
}
