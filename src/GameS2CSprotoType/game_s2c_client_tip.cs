/*
 * Holds a long language_id and a list of string arguments as a sproto message, and the nested
 * request class duplicates both. The setters mark presence bits 0 and 1, and encode writes only
 * the marked fields. decode runs as soon as the buffer constructor is called and fills the fields
 * through the same setters, so each Has* property shows what arrived.
 */
#define CLIENT
using System.Collections.Generic;
using Sproto;

namespace GameS2CSprotoType
{
	public class game_s2c_client_tip : SprotoTypeBase
	{
		private static int max_field_count = 3;
		public game_s2c_client_tip() : base(max_field_count) {}
		public game_s2c_client_tip(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		#region Field
		public long language_id {
			get {
				return _language_id;
			}
			set {
				has_field.set_field (0, true);
				_language_id = value;
			}
		}
		public bool HasLanguage_id {
			get {
				return has_field.has_field (0);
			}
		}
		public List<string> args {
			get {
				return _args;
			}
			// Keeps the list reference that was passed in, so changes to that list after
			// assignment are what the next encode sends.
			set {
				has_field.set_field (1, true);
				_args = value;
			}
		}
		public bool HasArgs {
			get {
				return has_field.has_field (1);
			}
		}
		#endregion
		private long _language_id;
		private List<string> _args;
		/// <summary>
		/// Identical layout to the outer class, so the same bytes decode into either type.
		/// </summary>
		public class request : SprotoTypeBase
		{
			private static int max_field_count = 3;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			#region Field
			public long language_id {
				get {
					return _language_id;
				}
				set {
					has_field.set_field (0, true);
					_language_id = value;
				}
			}
			public bool HasLanguage_id {
				get {
					return has_field.has_field (0);
				}
			}
			public List<string> args {
				get {
					return _args;
				}
				set {
					has_field.set_field (1, true);
					_args = value;
				}
			}
			public bool HasArgs {
				get {
					return has_field.has_field (1);
				}
			}
			#endregion
			private long _language_id;
			private List<string> _args;

			#region Method
			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
					case 1:
						language_id = deserialize.read_integer ();
						break;
					case 2:
						args = deserialize.read_string_list ();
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
					serialize.write_integer (language_id, 1);
				}
				if (has_field.has_field (1)) {
					serialize.write_string (args, 2);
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
				// language_id arrives as tag 1 and args as tag 2, each one above its presence bit.
				case 1:
					language_id = deserialize.read_integer ();
					break;
				case 2:
					args = deserialize.read_string_list ();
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
				serialize.write_integer (language_id, 1);
			}
			if (has_field.has_field (1)) {
				// The string list goes through write_string under tag 2, and decode reads it back
				// with read_string_list.
				serialize.write_string (args, 2);
			}
			return serialize.close ();
		}

		#endregion
	}
}
