/*
 * Wraps one optional GameSprotoType.sworn_info object under wire tag 0 and converts it to and from
 * the Sproto format. The setter flags presence slot 0, decode fills the property from a buffer
 * through that setter, and encode writes the object only while the flag is set. The nested request
 * class has the same layout and count.
 */
namespace GameS2CSprotoType
{
	public class game_s2c_update_sworn : Sproto.SprotoTypeBase
	{
		public game_s2c_update_sworn() : base(max_field_count) {}
		public game_s2c_update_sworn(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		private GameSprotoType.sworn_info _sworn_obj;
		public GameSprotoType.sworn_info sworn_obj
		{
			get
			{
				return this._sworn_obj;
			}
			set
			{
				// Tag 0 and slot 0 line up. Every assignment sets the flag, including null.
				base.has_field.set_field(0, true);
				this._sworn_obj = value;
			}
		}
		public bool HasSworn_obj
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
				// Tag 0 is decoded as a nested sworn_info object. A later tag 0 replaces it, and
				// other tags are skipped.
				case 0:
					this.sworn_obj = deserialize.read_obj<GameSprotoType.sworn_info>();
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
			if (this.HasSworn_obj)
			{
				// The cast routes the call to the single-object write_obj overload rather than the
				// generic List<T> one.
				serialize.write_obj((Sproto.SprotoTypeBase)sworn_obj, 0);
			}
			return serialize.close();
		}
		/// <summary>
		/// The highest tag, 0, plus one gives 1.
		/// </summary>
		static int max_field_count = 1;
		/// <summary>
		/// Same field, tag and count as the outer type. Keep the two in step.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode();
			}
			private GameSprotoType.sworn_info _sworn_obj;
			public GameSprotoType.sworn_info sworn_obj
			{
				get
				{
					return this._sworn_obj;
				}
				set
				{
					base.has_field.set_field(0, true);
					this._sworn_obj = value;
				}
			}
			public bool HasSworn_obj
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
						this.sworn_obj = deserialize.read_obj<GameSprotoType.sworn_info>();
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
				if (this.HasSworn_obj)
				{
					serialize.write_obj((Sproto.SprotoTypeBase)sworn_obj, 0);
				}
				return serialize.close();
			}
			static int max_field_count = 1;
		}
	}
}
