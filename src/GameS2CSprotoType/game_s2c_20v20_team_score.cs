/*
 * Carries four integer values (countdown, two team scores and title_id) as a Sproto message that
 * can be written to a stream or read back from a byte buffer. Each property setter records
 * presence in the base class's has_field bits. encode writes only the present fields under their
 * wire tags, and decode walks the tags in a buffer and feeds each value through the same setters.
 * The nested request class repeats the same layout as a separate type.
 */
namespace GameS2CSprotoType
{
	using Sproto;
	using GameSprotoType;
	public class game_s2c_20v20_team_score : SprotoTypeBase
	{
		/// <summary>
		/// Passed to SprotoTypeBase when each instance is built; the properties below use only
		/// presence bits 0 to 3.
		/// </summary>
		static int max_field_count = 5;
		public game_s2c_20v20_team_score() : base(max_field_count) { }
		/// <summary>
		/// Decodes right away, so a message built from bytes already has its Has* flags set for
		/// every known tag found in the buffer.
		/// </summary>
		public game_s2c_20v20_team_score(byte[] buffer) : base(max_field_count, buffer){ decode (); }

		protected override void decode ()
		{
			int tag = -1;
			// read_tag returns -1 once no tags remain. A tag repeated in the buffer goes through
			// its setter again, so the last value wins.
			while (-1 != (tag = this.deserialize.read_tag ()))
			{
				switch (tag)
				{
				case 1 : 
					this.countdown = this.deserialize.read_integer ();
					break;
				case 2 : 
					this.team_1_score = this.deserialize.read_integer ();
					break;
				case 3 : 
					this.team_2_score = this.deserialize.read_integer ();
					break;
				case 4 : 
					this.title_id = this.deserialize.read_integer ();
					break;
				// Tags other than 1 to 4 are consumed and dropped, so a buffer carrying extra
				// fields still decodes the known ones.
				default : 
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}
		public override int encode (SprotoStream stream)
		{
			this.serialize.open (stream);
			// Presence bit n maps to wire tag n+1: bit 0 writes tag 1 and bit 3 writes tag 4. With
			// only team_1_score set to 3, just bit 1 is set and one integer goes out under tag 2.
			// Decoding that gives HasTeam_1_score true and the other three Has* false.
			if (has_field.has_field(0))
			{
				this.serialize.write_integer (this.countdown, 1);
			}
			if (has_field.has_field(1))
			{
				this.serialize.write_integer (this.team_1_score, 2);
			}
			if (has_field.has_field(2))
			{
				this.serialize.write_integer (this.team_2_score, 3);
			}
			if (has_field.has_field(3))
			{
				this.serialize.write_integer (this.title_id, 4);
			}
			// Returns whatever close reports for the message just written.
			return this.serialize.close ();
		}
		private long _countdown;
		public long countdown
		{
			get
			{
				return this._countdown;
			}
			// Any assignment, 0 included, marks the field present; no member here clears the bit
			// again.
			set
			{
				this.has_field.set_field(0, true);
				this._countdown = value;
			}
		}
		/// <summary>
		/// Tells a countdown of 0 that was set or decoded apart from an unset one, since both read
		/// as 0.
		/// </summary>
		public bool HasCountdown
		{
			get
			{
				return this.has_field.has_field (0);
			}
		}

		private long _team_1_score;
		public long team_1_score
		{
			get
			{
				return this._team_1_score;
			}
			set
			{
				this.has_field.set_field(1, true);
				this._team_1_score = value;
			}
		}
		public bool HasTeam_1_score
		{
			get
			{
				return this.has_field.has_field (1);
			}
		}

		private long _team_2_score;
		public long team_2_score
		{
			get
			{
				return this._team_2_score;
			}
			set
			{
				this.has_field.set_field(2, true);
				this._team_2_score = value;
			}
		}
		public bool HasTeam_2_score
		{
			get
			{
				return this.has_field.has_field (2);
			}
		}

		private long _title_id;
		public long title_id
		{
			get
			{
				return this._title_id;
			}
			set
			{
				this.has_field.set_field(3, true);
				this._title_id = value;
			}
		}
		public bool HasTitle_id
		{
			get
			{
				return this.has_field.has_field (3);
			}
		}


		/// <summary>
		/// Same four fields, tags and presence bits as the outer class, but a distinct type with
		/// its own state, so values set on one are not seen by the other.
		/// </summary>
		public class request : SprotoTypeBase	{
			static int max_field_count = 5;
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
						this.countdown = this.deserialize.read_integer ();
						break;
					case 2 : 
						this.team_1_score = this.deserialize.read_integer ();
						break;
					case 3 : 
						this.team_2_score = this.deserialize.read_integer ();
						break;
					case 4 : 
						this.title_id = this.deserialize.read_integer ();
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
					this.serialize.write_integer (this.countdown, 1);
				}
				if (has_field.has_field(1))
				{
					this.serialize.write_integer (this.team_1_score, 2);
				}
				if (has_field.has_field(2))
				{
					this.serialize.write_integer (this.team_2_score, 3);
				}
				if (has_field.has_field(3))
				{
					this.serialize.write_integer (this.title_id, 4);
				}
					return this.serialize.close ();
			}

			private long _countdown;
			public long countdown
			{
				get
				{
					return this._countdown;
				}
				set
				{
					this.has_field.set_field(0, true);
					this._countdown = value;
				}
			}
			public bool HasCountdown
			{
				get
				{
					return this.has_field.has_field (0);
				}
			}

			private long _team_1_score;
			public long team_1_score
			{
				get
				{
					return this._team_1_score;
				}
				set
				{
					this.has_field.set_field(1, true);
					this._team_1_score = value;
				}
			}
			public bool HasTeam_1_score
			{
				get
				{
					return this.has_field.has_field (1);
				}
			}

			private long _team_2_score;
			public long team_2_score
			{
				get
				{
					return this._team_2_score;
				}
				set
				{
					this.has_field.set_field(2, true);
					this._team_2_score = value;
				}
			}
			public bool HasTeam_2_score
			{
				get
				{
					return this.has_field.has_field (2);
				}
			}

			private long _title_id;
			public long title_id
			{
				get
				{
					return this._title_id;
				}
				set
				{
					this.has_field.set_field(3, true);
					this._title_id = value;
				}
			}
			public bool HasTitle_id
			{
				get
				{
					return this.has_field.has_field (3);
				}
			}

		}
	}
}
