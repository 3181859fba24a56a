/*
 * Wraps one optional GameSprotoType.social_info2 object under wire tag 0 and moves it to and from
 * the Sproto format. The setter flags presence slot 0, the buffer constructor decodes into the
 * property through that setter, and encode emits the object only when the flag is on. The nested
 * request class duplicates this layout.
 */
namespace GameS2CSprotoType
{
	public class game_s2c_update_social_info : Sproto.SprotoTypeBase
	{
		public game_s2c_update_social_info() : base(max_field_count) {}
		public game_s2c_update_social_info(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		private GameSprotoType.social_info2 _social;
		public GameSprotoType.social_info2 social
		{
			get
			{
				return this._social;
			}
			set
			{
				// Slot 0 matches tag 0. The flag is set on every assignment and nothing here
				// resets it.
				base.has_field.set_field(0, true);
				this._social = value;
			}
		}
		public bool HasSocial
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
				// A known tag 0 is read as a nested social_info2 object. Other tags are skipped so
				// later data still lines up.
				case 0:
					this.social = deserialize.read_obj<GameSprotoType.social_info2>();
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
			if (this.HasSocial)
			{
				// Casting to SprotoTypeBase picks the single-object write_obj overload instead of
				// the generic list form.
				serialize.write_obj((Sproto.SprotoTypeBase)social, 0);
			}
			return serialize.close();
		}
		/// <summary>
		/// The highest tag, 0, plus one gives 1.
		/// </summary>
		static int max_field_count = 1;
		/// <summary>
		/// A copy of the outer layout with its own static count. Change both together.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode();
			}
			private GameSprotoType.social_info2 _social;
			public GameSprotoType.social_info2 social
			{
				get
				{
					return this._social;
				}
				set
				{
					base.has_field.set_field(0, true);
					this._social = value;
				}
			}
			public bool HasSocial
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
						this.social = deserialize.read_obj<GameSprotoType.social_info2>();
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
				if (this.HasSocial)
				{
					serialize.write_obj((Sproto.SprotoTypeBase)social, 0);
				}
				return serialize.close();
			}
			static int max_field_count = 1;
		}
	}
}
