/*
 * Wraps a list of remove_buff_info entries as a sproto message, and the nested request class has
 * the identical layout. Setting list marks presence bit 0, and encode writes the list as objects
 * under tag 1 when that bit is set. decode runs from the buffer constructor, reads tag 1 with
 * read_obj_list and stores the result through the setter.
 */
#define CLIENT
using System.Collections.Generic;
using Sproto;

namespace GameS2CSprotoType
{
	public class game_s2c_del_buff : SprotoTypeBase
	{
		private static int max_field_count = 2;
		public game_s2c_del_buff() : base(max_field_count) {}
		public game_s2c_del_buff(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		#region Field
		public List<remove_buff_info> list {
			get {
				return _list;
			}
			// Keeps the reference that was passed in, not a copy, so later edits to the list are
			// what encode sends.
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
		private List<remove_buff_info> _list;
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
			public List<remove_buff_info> list {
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
			private List<remove_buff_info> _list;

			#region Method
			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
					case 1:
						list = deserialize.read_obj_list<remove_buff_info> ();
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
					serialize.write_obj<remove_buff_info> (list, 1);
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
				// A buffer without tag 1 leaves list null and HasList false, so callers should
				// check HasList before iterating.
				case 1:
					list = deserialize.read_obj_list<remove_buff_info> ();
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
				serialize.write_obj<remove_buff_info> (list, 1);
			}
			return serialize.close ();
		}

		#endregion
	}
}
