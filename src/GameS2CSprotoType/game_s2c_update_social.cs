/*
 * Wraps one optional GameSprotoType.social_info object under wire tag 0 and converts it to and
 * from the Sproto format. The setter marks presence slot 0, decode fills the object from a buffer
 * through that setter, and encode writes it only when the slot is marked. The nested request class
 * has the identical layout.
 */
namespace GameS2CSprotoType
{
	public class game_s2c_update_social : Sproto.SprotoTypeBase
	{
		public game_s2c_update_social() : base(max_field_count) {}
		public game_s2c_update_social(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		private GameSprotoType.social_info _social;
		public GameSprotoType.social_info social
		{
			get
			{
				return this._social;
			}
			set
			{
				// Tag and presence slot are both 0 here. Any assignment, even null, marks the
				// field for encode.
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
				// Only tag 0 is known. Every other tag is skipped by read_unknow_data, and a
				// repeated tag 0 overwrites the earlier object.
				case 0:
					this.social = deserialize.read_obj<GameSprotoType.social_info>();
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
				// The cast to SprotoTypeBase selects the single-object write_obj overload rather
				// than the generic List<T> one.
				serialize.write_obj((Sproto.SprotoTypeBase)social, 0);
			}
			return serialize.close();
		}
		/// <summary>
		/// The highest tag, 0, plus one gives 1.
		/// </summary>
		static int max_field_count = 1;
		/// <summary>
		/// Mirrors the outer type field for field, so keep both in step when the message changes.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode();
			}
			private GameSprotoType.social_info _social;
			public GameSprotoType.social_info social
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
						this.social = deserialize.read_obj<GameSprotoType.social_info>();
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
