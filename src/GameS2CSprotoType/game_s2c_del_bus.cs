/*
 * Carries a single long, bus_id, as a sproto message, and the nested request class has the same
 * layout. The setter marks presence bit 0, and encode writes bus_id under wire tag 1 only when
 * that bit is set. The buffer constructor runs decode immediately, which maps tag 1 back to bus_id
 * through the setter.
 */
#define CLIENT
using Sproto;

namespace GameS2CSprotoType
{
	public class game_s2c_del_bus : SprotoTypeBase
	{
		private static int max_field_count = 2;
		public game_s2c_del_bus() : base(max_field_count) {}
		public game_s2c_del_bus(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		#region Field
		public long bus_id {
			get {
				return _bus_id;
			}
			// Any assignment, including 0, marks bus_id as present for encoding.
			set {
				has_field.set_field (0, true);
				_bus_id = value;
			}
		}
		public bool HasBus_id {
			get {
				return has_field.has_field (0);
			}
		}
		#endregion
		private long _bus_id;
		/// <summary>
		/// Same field and tag as the outer class, so the two types stay wire-compatible.
		/// </summary>
		public class request : SprotoTypeBase
		{
			private static int max_field_count = 2;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			#region Field
			public long bus_id {
				get {
					return _bus_id;
				}
				set {
					has_field.set_field (0, true);
					_bus_id = value;
				}
			}
			public bool HasBus_id {
				get {
					return has_field.has_field (0);
				}
			}
			#endregion
			private long _bus_id;

			#region Method
			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
					case 1:
						bus_id = deserialize.read_integer ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (SprotoStream stream)
			{
				serialize.open (stream);
				if (has_field.has_field (0)) {
					serialize.write_integer (bus_id, 1);
				}
				return serialize.close ();
			}

			#endregion
		}

		#region Method
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
				switch (tag) {
				// Presence bit 0 travels as tag 1; other tags are handed to read_unknow_data, and
				// a missing tag 1 leaves bus_id at 0 with HasBus_id false.
				case 1:
					bus_id = deserialize.read_integer ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			if (has_field.has_field (0)) {
				serialize.write_integer (bus_id, 1);
			}
			return serialize.close ();
		}

		#endregion
	}
}
