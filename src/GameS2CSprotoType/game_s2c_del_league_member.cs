/*
 * Carries one string, del_uid, as a sproto message, and the nested request class has the same
 * field and tag. The setter marks presence bit 0, and encode writes del_uid under tag 1 only when
 * that bit is set. The buffer constructor decodes immediately through the same setter.
 */
#define CLIENT
using Sproto;

namespace GameS2CSprotoType
{
	public class game_s2c_del_league_member : SprotoTypeBase
	{
		private static int max_field_count = 2;
		public game_s2c_del_league_member() : base(max_field_count) {}
		public game_s2c_del_league_member(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		#region Field
		public string del_uid {
			get {
				return _del_uid;
			}
			// Assigning marks del_uid present, even for an empty string, so it will be encoded.
			set {
				has_field.set_field (0, true);
				_del_uid = value;
			}
		}
		public bool HasDel_uid {
			get {
				return has_field.has_field (0);
			}
		}
		#endregion
		private string _del_uid;
		/// <summary>
		/// Same field and tag as the outer class, keeping the two wire-compatible.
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
			public string del_uid {
				get {
					return _del_uid;
				}
				set {
					has_field.set_field (0, true);
					_del_uid = value;
				}
			}
			public bool HasDel_uid {
				get {
					return has_field.has_field (0);
				}
			}
			#endregion
			private string _del_uid;

			#region Method
			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
					case 1:
						del_uid = deserialize.read_string ();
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
					serialize.write_string (del_uid, 1);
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
				// Tag 1 fills del_uid and other tags go to read_unknow_data; a buffer without tag
				// 1 leaves del_uid null with HasDel_uid false.
				case 1:
					del_uid = deserialize.read_string ();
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
				serialize.write_string (del_uid, 1);
			}
			return serialize.close ();
		}

		#endregion
	}
}
