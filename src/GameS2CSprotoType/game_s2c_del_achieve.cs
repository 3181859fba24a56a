/*
 * Carries one long, achieve_id, as a sproto message, and the nested request class has the same
 * single field and tag. Its setter marks presence bit 0, encode writes the value under tag 0 only
 * when that bit is set, and the buffer constructor decodes straight away.
 */
#define CLIENT
using Sproto;

namespace GameS2CSprotoType
{
	public class game_s2c_del_achieve : SprotoTypeBase
	{
		private static int max_field_count = 1;
		public game_s2c_del_achieve() : base(max_field_count) {}
		public game_s2c_del_achieve(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		#region Field
		public long achieve_id {
			get {
				return _achieve_id;
			}
			set {
				has_field.set_field (0, true);
				_achieve_id = value;
			}
		}
		public bool HasAchieve_id {
			get {
				return has_field.has_field (0);
			}
		}
		#endregion
		private long _achieve_id;
		/// <summary>
		/// Same single field and tag as the outer class, so the two read each other's bytes.
		/// </summary>
		public class request : SprotoTypeBase
		{
			private static int max_field_count = 1;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			#region Field
			public long achieve_id {
				get {
					return _achieve_id;
				}
				set {
					has_field.set_field (0, true);
					_achieve_id = value;
				}
			}
			public bool HasAchieve_id {
				get {
					return has_field.has_field (0);
				}
			}
			#endregion
			private long _achieve_id;

			#region Method
			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
					case 0:
						achieve_id = deserialize.read_integer ();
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
					serialize.write_integer (achieve_id, 0);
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
				// Tag 0 fills achieve_id, and every other tag goes to read_unknow_data until
				// read_tag returns -1; a buffer without tag 0 leaves achieve_id at 0 with
				// HasAchieve_id false.
				case 0:
					achieve_id = deserialize.read_integer ();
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
			// An achieve_id explicitly set to 0 is still written, because the test is on the
			// presence bit, not on the value.
			if (has_field.has_field (0)) {
				serialize.write_integer (achieve_id, 0);
			}
			return serialize.close ();
		}

		#endregion
	}
}
