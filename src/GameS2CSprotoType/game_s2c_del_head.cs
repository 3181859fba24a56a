/*
 * Carries a single long, head_id, as a sproto message, and the nested request class has the same
 * layout. The setter marks presence bit 0, and encode writes head_id under tag 1 only when that
 * bit is set. The buffer constructor runs decode immediately, filling head_id through the setter.
 */
#define CLIENT
using Sproto;

namespace GameS2CSprotoType
{
	public class game_s2c_del_head : SprotoTypeBase
	{
		private static int max_field_count = 2;
		public game_s2c_del_head() : base(max_field_count) {}
		public game_s2c_del_head(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		#region Field
		public long head_id {
			get {
				return _head_id;
			}
			// Assigning any value, 0 included, marks head_id for encoding.
			set {
				has_field.set_field (0, true);
				_head_id = value;
			}
		}
		public bool HasHead_id {
			get {
				return has_field.has_field (0);
			}
		}
		#endregion
		private long _head_id;
		/// <summary>
		/// Same field and tag as the outer class, so the two types are interchangeable on the wire.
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
			public long head_id {
				get {
					return _head_id;
				}
				set {
					has_field.set_field (0, true);
					_head_id = value;
				}
			}
			public bool HasHead_id {
				get {
					return has_field.has_field (0);
				}
			}
			#endregion
			private long _head_id;

			#region Method
			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
					case 1:
						head_id = deserialize.read_integer ();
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
					serialize.write_integer (head_id, 1);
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
				// Presence bit 0 maps to wire tag 1; other tags go to read_unknow_data, and
				// without tag 1 head_id stays 0 and HasHead_id false.
				case 1:
					head_id = deserialize.read_integer ();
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
				serialize.write_integer (head_id, 1);
			}
			return serialize.close ();
		}

		#endregion
	}
}
