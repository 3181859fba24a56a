/*
 * Holds an optional list of GameSprotoType.task objects under tag 0 and an optional server_time
 * integer under tag 1, converting them to and from the Sproto format. Setters mark presence slots
 * 0 and 1. The buffer constructor's decode assigns through those setters, and encode writes only
 * what is marked. The nested request class repeats the layout.
 */
namespace GameS2CSprotoType
{
	using System.Collections.Generic;
	public class game_s2c_update_task : Sproto.SprotoTypeBase
	{
		public game_s2c_update_task() : base(max_field_count) {}
		public game_s2c_update_task(byte[] buffer) : base(max_field_count, buffer)
		{
			decode();
		}
		private List<GameSprotoType.task> _task_box;
		public List<GameSprotoType.task> task_box
		{
			get
			{
				return this._task_box;
			}
			set
			{
				// Tags here start at 0, so each presence slot number equals its wire tag.
				base.has_field.set_field(0, true);
				this._task_box = value;
			}
		}
		public bool HasTask_box
		{
			get
			{
				return base.has_field.has_field(0);
			}
		}
		/// <summary>
		/// Stays 0 when tag 1 is missing. HasServer_time tells an absent value from a sent 0.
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
			// Reads until read_tag returns -1. Tag 0 gives the task list and tag 1 the time, and
			// unknown tags are skipped with read_unknow_data. A repeated tag keeps the last value
			// read.
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
				case 0:
					this.task_box = deserialize.read_obj_list<GameSprotoType.task>();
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
			if (this.HasTask_box)
			{
				// The generic overload writes the whole task list as one array under tag 0, before
				// the time under tag 1.
				serialize.write_obj<GameSprotoType.task>(task_box, 0);
			}
			if (this.HasServer_time)
			{
				serialize.write_integer(server_time, 1);
			}
			return serialize.close();
		}
		/// <summary>
		/// The highest tag plus one (1 + 1 = 2), which here equals the number of properties.
		/// </summary>
		static int max_field_count = 2;
		/// <summary>
		/// Same two fields, tags and count as the outer type. Edit both when the message changes.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode();
			}
			private List<GameSprotoType.task> _task_box;
			public List<GameSprotoType.task> task_box
			{
				get
				{
					return this._task_box;
				}
				set
				{
					base.has_field.set_field(0, true);
					this._task_box = value;
				}
			}
			public bool HasTask_box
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
						this.task_box = deserialize.read_obj_list<GameSprotoType.task>();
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
				if (this.HasTask_box)
				{
					serialize.write_obj<GameSprotoType.task>(task_box, 0);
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
