/*
 * Holds a league uid string, a long out_type and a list of string args as a sproto message, and
 * the nested request class duplicates all three. Each setter marks its own presence bit, 0 to 2.
 * encode writes only the marked fields, each under the tag one above its bit. The buffer
 * constructor decodes at once, and the setters record which fields the buffer held.
 */
#define CLIENT
using System.Collections.Generic;
using Sproto;

namespace GameS2CSprotoType
{
	public class game_s2c_del_league : SprotoTypeBase
	{
		private static int max_field_count = 4;
		public game_s2c_del_league() : base(max_field_count) {}
		public game_s2c_del_league(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		#region Field
		public string league_uid {
			get {
				return _league_uid;
			}
			set {
				has_field.set_field (0, true);
				_league_uid = value;
			}
		}
		public bool HasLeague_uid {
			get {
				return has_field.has_field (0);
			}
		}
		public long out_type {
			get {
				return _out_type;
			}
			// Setting out_type marks bit 1 even for 0, so the value is then always sent.
			set {
				has_field.set_field (1, true);
				_out_type = value;
			}
		}
		public bool HasOut_type {
			get {
				return has_field.has_field (1);
			}
		}
		public List<string> args {
			get {
				return _args;
			}
			// Keeps the passed list reference, so later edits to that list are what gets encoded.
			set {
				has_field.set_field (2, true);
				_args = value;
			}
		}
		public bool HasArgs {
			get {
				return has_field.has_field (2);
			}
		}
		#endregion
		private string _league_uid;
		private long _out_type;
		private List<string> _args;
		/// <summary>
		/// Same three fields and tags as the outer class; a tag change in one must be made in the
		/// other to keep them reading each other's bytes.
		/// </summary>
		public class request : SprotoTypeBase
		{
			private static int max_field_count = 4;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				decode ();
			}
			#region Field
			public string league_uid {
				get {
					return _league_uid;
				}
				set {
					has_field.set_field (0, true);
					_league_uid = value;
				}
			}
			public bool HasLeague_uid {
				get {
					return has_field.has_field (0);
				}
			}
			public long out_type {
				get {
					return _out_type;
				}
				set {
					has_field.set_field (1, true);
					_out_type = value;
				}
			}
			public bool HasOut_type {
				get {
					return has_field.has_field (1);
				}
			}
			public List<string> args {
				get {
					return _args;
				}
				set {
					has_field.set_field (2, true);
					_args = value;
				}
			}
			public bool HasArgs {
				get {
					return has_field.has_field (2);
				}
			}
			#endregion
			private string _league_uid;
			private long _out_type;
			private List<string> _args;

			#region Method
			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
					case 1:
						league_uid = deserialize.read_string ();
						break;
					case 2:
						out_type = deserialize.read_integer ();
						break;
					case 3:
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
					serialize.write_string (league_uid, 1);
				}
				if (has_field.has_field (1)) {
					serialize.write_integer (out_type, 2);
				}
				if (has_field.has_field (2)) {
					serialize.write_string (args, 3);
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
				// Tags map to bits with an offset of one, e.g. tag 3 fills args (bit 2); any tag
				// outside 1 to 3 goes to read_unknow_data until read_tag returns -1.
				case 1:
					league_uid = deserialize.read_string ();
					break;
				case 2:
					out_type = deserialize.read_integer ();
					break;
				case 3:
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
			// Only the marked fields are written, so a message with just league_uid set carries
			// tag 1 alone.
			if (has_field.has_field (0)) {
				serialize.write_string (league_uid, 1);
			}
			if (has_field.has_field (1)) {
				serialize.write_integer (out_type, 2);
			}
			if (has_field.has_field (2)) {
				// The string list goes through write_string under tag 3, and decode reads it back
				// with read_string_list.
				serialize.write_string (args, 3);
			}
			return serialize.close ();
		}

		#endregion
	}
}
