/*
 * Holds a list of apply uid strings as a sproto message, and the nested request class has the
 * identical field and tag. Setting the list marks presence bit 0, and encode writes it under tag 1
 * through write_string only when marked. The buffer constructor runs decode, which reads tag 1
 * with read_string_list and stores it through the setter.
 */
#define CLIENT
using System.Collections.Generic;
using Sproto;

namespace GameS2CSprotoType
{
	public class game_s2c_del_league_apply : SprotoTypeBase
	{
		private static int max_field_count = 2;
		public game_s2c_del_league_apply() : base(max_field_count) {}
		public game_s2c_del_league_apply(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		#region Field
		public List<string> apply_uid_list {
			get {
				return _apply_uid_list;
			}
			// Stores the given reference, so the list's contents at encode time, not at
			// assignment, are sent.
			set {
				has_field.set_field (0, true);
				_apply_uid_list = value;
			}
		}
		public bool HasApply_uid_list {
			get {
				return has_field.has_field (0);
			}
		}
		#endregion
		private List<string> _apply_uid_list;
		/// <summary>
		/// Mirrors the outer class, so either type decodes the same bytes.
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
			public List<string> apply_uid_list {
				get {
					return _apply_uid_list;
				}
				set {
					has_field.set_field (0, true);
					_apply_uid_list = value;
				}
			}
			public bool HasApply_uid_list {
				get {
					return has_field.has_field (0);
				}
			}
			#endregion
			private List<string> _apply_uid_list;

			#region Method
			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
					case 1:
						apply_uid_list = deserialize.read_string_list ();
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
					serialize.write_string (apply_uid_list, 1);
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
				// Presence bit 0 travels as wire tag 1; any other tag goes to read_unknow_data,
				// and without tag 1 the list stays null and HasApply_uid_list false.
				case 1:
					apply_uid_list = deserialize.read_string_list ();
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
				serialize.write_string (apply_uid_list, 1);
			}
			return serialize.close ();
		}

		#endregion
	}
}
