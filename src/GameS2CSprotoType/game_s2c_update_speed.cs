/*
 * Holds an optional role_uid string under tag 1 and an optional speed integer under tag 2,
 * converting them to and from the Sproto format. Setters mark presence slots 0 and 1. The buffer
 * constructor's decode assigns through those setters, and encode writes only the marked fields.
 * The nested request class uses the same tags and field count.
 */
namespace GameS2CSprotoType
{
	public class game_s2c_update_speed : Sproto.SprotoTypeBase
	{
		public game_s2c_update_speed() : base(max_field_count) {}
		public game_s2c_update_speed(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		private string _role_uid;
		public string role_uid
		{
			get
			{
				return this._role_uid;
			}
			set
			{
				// Presence slot 0 pairs with wire tag 1, and slot 1 with tag 2, so each slot is
				// the tag minus one.
				base.has_field.set_field(0, true);
				this._role_uid = value;
			}
		}
		public bool HasRole_uid
		{
			get
			{
				return base.has_field.has_field(0);
			}
		}
		/// <summary>
		/// Defaults to 0 when no tag 2 arrives. Check HasSpeed to tell a sent 0 from an absent
		/// value.
		/// </summary>
		private long _speed;
		public long speed
		{
			get
			{
				return this._speed;
			}
			set
			{
				base.has_field.set_field(1, true);
				this._speed = value;
			}
		}
		public bool HasSpeed
		{
			get
			{
				return base.has_field.has_field(1);
			}
		}
		protected override void decode()
		{
			// Loops until read_tag gives -1. Tags 1 and 2 are assigned through their setters,
			// anything else is skipped with read_unknow_data, and a repeated tag keeps the last
			// value read.
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 1:
					this.role_uid = deserialize.read_string();
					break;
				case 2:
					this.speed = deserialize.read_integer();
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
			if (this.HasRole_uid)
			{
				// Fields are written in ascending tag order, 1 and then 2, and only when their
				// presence bit is set.
				serialize.write_string(role_uid, 1);
			}
			if (this.HasSpeed)
			{
				serialize.write_integer(speed, 2);
			}
			return serialize.close();
		}
		/// <summary>
		/// The highest tag plus one (2 + 1 = 3), although only two properties exist.
		/// </summary>
		static int max_field_count = 3;
		/// <summary>
		/// Same two fields, tags and count as the outer type. Keep both classes identical when
		/// editing.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode();
			}
			private string _role_uid;
			public string role_uid
			{
				get
				{
					return this._role_uid;
				}
				set
				{
					base.has_field.set_field(0, true);
					this._role_uid = value;
				}
			}
			public bool HasRole_uid
			{
				get
				{
					return base.has_field.has_field(0);
				}
			}
			private long _speed;
			public long speed
			{
				get
				{
					return this._speed;
				}
				set
				{
					base.has_field.set_field(1, true);
					this._speed = value;
				}
			}
			public bool HasSpeed
			{
				get
				{
					return base.has_field.has_field(1);
				}
			}
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag()))
				{
					switch (tag)
					{
					case 1:
						this.role_uid = deserialize.read_string();
						break;
					case 2:
						this.speed = deserialize.read_integer();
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
				if (this.HasRole_uid)
				{
					serialize.write_string(role_uid, 1);
				}
				if (this.HasSpeed)
				{
					serialize.write_integer(speed, 2);
				}
				return serialize.close();
			}
			static int max_field_count = 3;
		}
	}
}
