/*
 * Wraps one list of client_cmd objects as a sproto message, and the nested request class has the
 * same field and wire layout. Setting list marks presence bit 0, and encode writes the list only
 * when that bit is set. decode reads the list back with read_obj_list and stores it through the
 * setter, so HasList is true after reading a buffer that contains it.
 */
#define CLIENT
using System.Collections.Generic;
using Sproto;

namespace GameS2CSprotoType
{
	public class game_s2c_client_cmd : SprotoTypeBase
	{
		private static int max_field_count = 2;
		public game_s2c_client_cmd() : base(max_field_count) {}
		public game_s2c_client_cmd(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		#region Field
		public List<client_cmd> list {
			get {
				return _list;
			}
			set {
				has_field.set_field (0, true);
				_list = value;
			}
		}
		public bool HasList {
			get {
				return has_field.has_field (0);
			}
		}
		#endregion
		private List<client_cmd> _list;
		/// <summary>
		/// Mirrors the outer class field for field, so it encodes and decodes the same bytes.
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
			public List<client_cmd> list {
				get {
					return _list;
				}
				set {
					has_field.set_field (0, true);
					_list = value;
				}
			}
			public bool HasList {
				get {
					return has_field.has_field (0);
				}
			}
			#endregion
			private List<client_cmd> _list;

			#region Method
			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
					case 3:
						list = deserialize.read_obj_list<client_cmd> ();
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
					serialize.write_obj<client_cmd> (list, 3);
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
				// The list sits under wire tag 3 although its presence bit is 0; encode uses the
				// same tag, so the two must change together.
				case 3:
					list = deserialize.read_obj_list<client_cmd> ();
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
			// A list that is never assigned stays null and is not written at all.
			if (has_field.has_field (0)) {
				serialize.write_obj<client_cmd> (list, 3);
			}
			return serialize.close ();
		}

		#endregion
	}
}
