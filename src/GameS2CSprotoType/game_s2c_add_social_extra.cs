/*
 * Holds one integer, extra_type, as a Sproto message using wire tag 0 and presence bit 0. The
 * setter flags the bit, encode writes the integer under tag 0 when flagged, and decode maps tag 0
 * back through the setter. The nested request class has the same layout on separate state.
 */
namespace GameS2CSprotoType
{
	using Sproto;
	using GameSprotoType;
	public class game_s2c_add_social_extra : SprotoTypeBase
	{
		static int max_field_count = 1;
		public game_s2c_add_social_extra() : base(max_field_count) { }
		public game_s2c_add_social_extra(byte[] buffer) : base(max_field_count, buffer){ decode (); }

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ()))
			{
				switch (tag)
				{
				// This field sits at tag 0, so its tag and presence bit numbers match, unlike the
				// messages that start at tag 1.
				case 0 : 
					this.extra_type = this.deserialize.read_integer ();
					break;
				// Every tag above 0 is skipped.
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
				// Setting extra_type = 0 still flags bit 0, so a 0 is written under tag 0 rather
				// than left out.
				this.serialize.write_integer (this.extra_type, 0);
			}
			return this.serialize.close ();
		}
		private long _extra_type;
		public long extra_type
		{
			get
			{
				return this._extra_type;
			}
			set
			{
				this.has_field.set_field(0, true);
				this._extra_type = value;
			}
		}
		/// <summary>
		/// The only way to tell an unset extra_type from one set to 0.
		/// </summary>
		public bool HasExtra_type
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
						this.extra_type = this.deserialize.read_integer ();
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
					this.serialize.write_integer (this.extra_type, 0);
				}
					return this.serialize.close ();
			}
			private long _extra_type;
			public long extra_type
			{
				get
				{
					return this._extra_type;
				}
				set
				{
					this.has_field.set_field(0, true);
					this._extra_type = value;
				}
			}
			public bool HasExtra_type
			{
				get
				{
					return this.has_field.has_field (0);
				}
			}

		}
	}
}
