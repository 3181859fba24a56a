/*
 * Wraps a single player_1v1_log object as a Sproto message. The setter flags presence bit 0, and
 * encode writes the object under wire tag 1 with write_obj when the bit is flagged. decode reads
 * tag 1 back with read_obj. The nested request class repeats this on its own state.
 */
namespace GameS2CSprotoType
{
	using Sproto;
	using GameSprotoType;
	public class game_s2c_add_1v1_log : SprotoTypeBase
	{
		static int max_field_count = 2;
		public game_s2c_add_1v1_log() : base(max_field_count) { }
		public game_s2c_add_1v1_log(byte[] buffer) : base(max_field_count, buffer){ decode (); }

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ()))
			{
				switch (tag)
				{
				case 1 : 
					// read_obj decodes the nested player_1v1_log from the data under tag 1.
					this.log = this.deserialize.read_obj<global::GameSprotoType.player_1v1_log >();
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
			// A message with no log assigned encodes with no fields.
			if (has_field.has_field(0))
			{
				this.serialize.write_obj (this.log, 1);
			}
			return this.serialize.close ();
		}
		private player_1v1_log _log;
		public player_1v1_log log
		{
			get
			{
				return this._log;
			}
			// Keeps the object reference as given, so edits made to it before encode show up in
			// the output.
			set
			{
				this.has_field.set_field(0, true);
				this._log = value;
			}
		}
		/// <summary>
		/// Tells whether log was assigned or decoded; in the unset case the property itself reads
		/// null.
		/// </summary>
		public bool HasLog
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
						this.log = this.deserialize.read_obj<global::GameSprotoType.player_1v1_log >();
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
					this.serialize.write_obj (this.log, 1);
				}
					return this.serialize.close ();
			}
			private player_1v1_log _log;
			public player_1v1_log log
			{
				get
				{
					return this._log;
				}
				set
				{
					this.has_field.set_field(0, true);
					this._log = value;
				}
			}
			public bool HasLog
			{
				get
				{
					return this.has_field.has_field (0);
				}
			}

		}
	}
}
