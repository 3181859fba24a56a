/*
 * Holds a list of apply uid strings as a sproto message, and the nested request class has the same
 * single field. Setting the list marks presence bit 0, and encode then writes it under tag 0
 * through write_string. decode runs from the buffer constructor and reads tag 0 with
 * read_string_list, storing the result through the setter so HasApply_uid_list becomes true.
 */
#define CLIENT
using System.Collections.Generic;
using Sproto;

namespace GameS2CSprotoType
{
	public class game_s2c_del_group_apply : SprotoTypeBase
	{
		private static int max_field_count = 1;
		public game_s2c_del_group_apply() : base(max_field_count) {}
		public game_s2c_del_group_apply(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		#region Field
		public List<string> apply_uid_list {
			get {
				return _apply_uid_list;
			}
			// Stores the list reference itself, so additions made after assignment still reach the
			// next encode.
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
		/// Matches the outer class field and tag, so either type reads the other's bytes.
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
					case 0:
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
					serialize.write_string (apply_uid_list, 0);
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
				// Tag 0 is the only tag recognised here; anything else goes to read_unknow_data,
				// and a missing tag 0 leaves the list null.
				case 0:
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
			// An empty list that was assigned is still written, since only the presence bit is
			// checked.
			if (has_field.has_field (0)) {
				serialize.write_string (apply_uid_list, 0);
			}
			return serialize.close ();
		}

		#endregion
	}
}
