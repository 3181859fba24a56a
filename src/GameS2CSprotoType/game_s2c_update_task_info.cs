/*
 * Holds one optional GameSprotoType.task object under tag 0 and an optional server_time integer
 * under tag 1, converting them to and from the Sproto format. Setters mark presence slots 0 and 1.
 * decode fills the properties from a buffer through those setters, and encode writes back only the
 * marked ones. The nested request class has the identical layout.
 */
namespace GameS2CSprotoType
{
	public class game_s2c_update_task_info : Sproto.SprotoTypeBase
	{
		public game_s2c_update_task_info() : base(max_field_count) {}
		public game_s2c_update_task_info(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		private GameSprotoType.task _task_info;
		public GameSprotoType.task task_info
		{
			get
			{
				return this._task_info;
			}
			set
			{
				// Slot 0 matches tag 0 and slot 1 matches tag 1. The flag is set on every
				// assignment.
				base.has_field.set_field(0, true);
				this._task_info = value;
			}
		}
		public bool HasTask_info
		{
			get
			{
				return base.has_field.has_field(0);
			}
		}
		/// <summary>
		/// Defaults to 0 when tag 1 is absent. Use HasServer_time to tell whether it was sent.
		/// </summary>
		private long _server_time;
		public long server_time
		{
			get
			{
				return this._server_time;
			}
			set
			{
				base.has_field.set_field(1, true);
				this._server_time = value;
			}
		}
		public bool HasServer_time
		{
			get
			{
				return base.has_field.has_field(1);
			}
		}
		protected override void decode()
		{
			int tag = -1;
			// Tag 0 is read as a single nested task object and tag 1 as an integer. Other tags are
			// skipped, and a repeated tag overwrites the earlier value.
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 0:
					this.task_info = deserialize.read_obj<GameSprotoType.task>();
					break;
				case 1:
					this.server_time = deserialize.read_integer();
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
			if (this.HasTask_info)
			{
				// The cast picks the single-object write_obj overload, since task_info is one
				// object rather than a list.
				serialize.write_obj((Sproto.SprotoTypeBase)task_info, 0);
			}
			if (this.HasServer_time)
			{
				serialize.write_integer(server_time, 1);
			}
			return serialize.close();
		}
		/// <summary>
		/// The highest tag plus one (1 + 1 = 2).
		/// </summary>
		static int max_field_count = 2;
		/// <summary>
		/// Mirrors the outer fields, tags and count. Change both together.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode();
			}
			private GameSprotoType.task _task_info;
			public GameSprotoType.task task_info
			{
				get
				{
					return this._task_info;
				}
				set
				{
					base.has_field.set_field(0, true);
					this._task_info = value;
				}
			}
			public bool HasTask_info
			{
				get
				{
					return base.has_field.has_field(0);
				}
			}
			private long _server_time;
			public long server_time
			{
				get
				{
					return this._server_time;
				}
				set
				{
					base.has_field.set_field(1, true);
					this._server_time = value;
				}
			}
			public bool HasServer_time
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
					case 0:
						this.task_info = deserialize.read_obj<GameSprotoType.task>();
						break;
					case 1:
						this.server_time = deserialize.read_integer();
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
				if (this.HasTask_info)
				{
					serialize.write_obj((Sproto.SprotoTypeBase)task_info, 0);
				}
				if (this.HasServer_time)
				{
					serialize.write_integer(server_time, 1);
				}
				return serialize.close();
			}
			static int max_field_count = 2;
		}
	}
}
