/*
 * Wraps two integers, boss_left_count and activity_type, as a Sproto message that is encoded to a
 * stream or decoded from a byte buffer. Setters flag presence bits 0 and 1, encode writes only the
 * flagged fields under tags 1 and 2, and decode routes tags back through the setters. The nested
 * request class has the same layout on its own state.
 */
namespace GameS2CSprotoType
{
	using Sproto;
	using GameSprotoType;
	public class game_s2c_activity_boss_list : SprotoTypeBase
	{
		static int max_field_count = 3;
		public game_s2c_activity_boss_list() : base(max_field_count) { }
		/// <summary>
		/// Decoding happens in the constructor, so the new object already reflects the buffer.
		/// </summary>
		public game_s2c_activity_boss_list(byte[] buffer) : base(max_field_count, buffer){ decode (); }

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ()))
			{
				switch (tag)
				{
				case 1 : 
					this.boss_left_count = this.deserialize.read_integer ();
					break;
				case 2 : 
					this.activity_type = this.deserialize.read_integer ();
					break;
				// Tags other than 1 and 2 are skipped. A buffer with only tag 2 leaves
				// boss_left_count at 0 and HasBoss_left_count false.
				default : 
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}
		public override int encode (SprotoStream stream)
		{
			this.serialize.open (stream);
			// Bit 0 goes out as tag 1 and bit 1 as tag 2; a new instance with nothing set writes
			// no fields.
			if (has_field.has_field(0))
			{
				this.serialize.write_integer (this.boss_left_count, 1);
			}
			if (has_field.has_field(1))
			{
				this.serialize.write_integer (this.activity_type, 2);
			}
			return this.serialize.close ();
		}
		private long _boss_left_count;
		public long boss_left_count
		{
			get
			{
				return this._boss_left_count;
			}
			// Setting marks bit 0 present even for 0, which makes encode send the value.
			set
			{
				this.has_field.set_field(0, true);
				this._boss_left_count = value;
			}
		}
		public bool HasBoss_left_count
		{
			get
			{
				return this.has_field.has_field (0);
			}
		}

		private long _activity_type;
		public long activity_type
		{
			get
			{
				return this._activity_type;
			}
			set
			{
				this.has_field.set_field(1, true);
				this._activity_type = value;
			}
		}
		public bool HasActivity_type
		{
			get
			{
				return this.has_field.has_field (1);
			}
		}


		/// <summary>
		/// Mirrors the outer message field for field; the two encode alike only while their tags
		/// and bits match.
		/// </summary>
		public class request : SprotoTypeBase	{
			static int max_field_count = 3;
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
						this.boss_left_count = this.deserialize.read_integer ();
						break;
					case 2 : 
						this.activity_type = this.deserialize.read_integer ();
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
					this.serialize.write_integer (this.boss_left_count, 1);
				}
				if (has_field.has_field(1))
				{
					this.serialize.write_integer (this.activity_type, 2);
				}
					return this.serialize.close ();
			}

			private long _boss_left_count;
			public long boss_left_count
			{
				get
				{
					return this._boss_left_count;
				}
				set
				{
					this.has_field.set_field(0, true);
					this._boss_left_count = value;
				}
			}
			public bool HasBoss_left_count
			{
				get
				{
					return this.has_field.has_field (0);
				}
			}

			private long _activity_type;
			public long activity_type
			{
				get
				{
					return this._activity_type;
				}
				set
				{
					this.has_field.set_field(1, true);
					this._activity_type = value;
				}
			}
			public bool HasActivity_type
			{
				get
				{
					return this.has_field.has_field (1);
				}
			}

		}
	}
}
