/*
 * Holds one integer, activity_id, as a Sproto message read from a byte buffer or written to a
 * stream. Its setter flags presence bit 0, encode writes the value under tag 1 only when flagged,
 * and decode maps tag 1 back to the setter. The nested request class repeats this on its own
 * state.
 */
namespace GameS2CSprotoType
{
	using Sproto;
	using GameSprotoType;
	public class game_s2c_activity_open_notice : SprotoTypeBase
	{
		/// <summary>
		/// Two slots are passed to the base class; only presence bit 0 is used below.
		/// </summary>
		static int max_field_count = 2;
		public game_s2c_activity_open_notice() : base(max_field_count) { }
		public game_s2c_activity_open_notice(byte[] buffer) : base(max_field_count, buffer){ decode (); }

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ()))
			{
				switch (tag)
				{
				case 1 : 
					this.activity_id = this.deserialize.read_integer ();
					break;
				// Tag 0 and any tag above 1 land here and are skipped.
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
				// Bit 0 travels as tag 1, so an activity_id set to 7 goes out as the integer 7
				// under tag 1.
				this.serialize.write_integer (this.activity_id, 1);
			}
			return this.serialize.close ();
		}
		private long _activity_id;
		public long activity_id
		{
			get
			{
				return this._activity_id;
			}
			set
			{
				this.has_field.set_field(0, true);
				this._activity_id = value;
			}
		}
		/// <summary>
		/// False for a fresh instance or one decoded from a buffer without tag 1; in both cases
		/// activity_id still reads 0.
		/// </summary>
		public bool HasActivity_id
		{
			get
			{
				return this.has_field.has_field (0);
			}
		}


		public class request : SprotoTypeBase	{
			static int max_field_count = 2;
			public request() : base(max_field_count) { }
			public request(byte[] buffer) : base(max_field_count, buffer){ decode (); }

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ()))
				{
					switch (tag)
					{
					case 1 : 
						this.activity_id = this.deserialize.read_integer ();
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
					this.serialize.write_integer (this.activity_id, 1);
				}
					return this.serialize.close ();
			}
			private long _activity_id;
			public long activity_id
			{
				get
				{
					return this._activity_id;
				}
				set
				{
					this.has_field.set_field(0, true);
					this._activity_id = value;
				}
			}
			public bool HasActivity_id
			{
				get
				{
					return this.has_field.has_field (0);
				}
			}

		}
	}
}
