/*
 * Holds a command string and a long parse_type as a sproto message, and the nested request class
 * repeats both fields with the same tags. Each setter stores its value and sets a presence bit,
 * and encode emits only fields whose bit is set. A parse_type that was never assigned is therefore
 * omitted rather than sent as 0. The buffer constructor decodes immediately, looping over tags
 * until read_tag returns -1.
 */
#define CLIENT
using Sproto;

namespace GameS2CSprotoType
{
	public class game_s2c_client_cmd2 : SprotoTypeBase
	{
		private static int max_field_count = 3;
		public game_s2c_client_cmd2() : base(max_field_count) {}
		public game_s2c_client_cmd2(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		#region Field
		public string commond {
			get {
				return _commond;
			}
			// Assigning marks the field for encoding, even when the value does not change.
			set {
				has_field.set_field (0, true);
				_commond = value;
			}
		}
		public bool HasCommond {
			get {
				return has_field.has_field (0);
			}
		}
		public long parse_type {
			get {
				return _parse_type;
			}
			set {
				has_field.set_field (1, true);
				_parse_type = value;
			}
		}
		public bool HasParse_type {
			get {
				return has_field.has_field (1);
			}
		}
		#endregion
		private string _commond;
		private long _parse_type;
		/// <summary>
		/// Keeping these tags in step with the outer class keeps the two types interchangeable on
		/// the wire.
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
			public string commond {
				get {
					return _commond;
				}
				set {
					has_field.set_field (0, true);
					_commond = value;
				}
			}
			public bool HasCommond {
				get {
					return has_field.has_field (0);
				}
			}
			public long parse_type {
				get {
					return _parse_type;
				}
				set {
					has_field.set_field (1, true);
					_parse_type = value;
				}
			}
			public bool HasParse_type {
				get {
					return has_field.has_field (1);
				}
			}
			#endregion
			private string _commond;
			private long _parse_type;

			#region Method
			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
					case 1:
						commond = deserialize.read_string ();
						break;
					case 2:
						parse_type = deserialize.read_integer ();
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
					serialize.write_string (commond, 1);
				}
				if (has_field.has_field (1)) {
					serialize.write_integer (parse_type, 2);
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
				// Each wire tag is one above its presence bit: tag 1 holds commond (bit 0) and tag
				// 2 holds parse_type (bit 1); any other tag is passed to read_unknow_data.
				case 1:
					commond = deserialize.read_string ();
					break;
				case 2:
					parse_type = deserialize.read_integer ();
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
			// The presence check, not the value, decides the write, so an explicitly assigned
			// empty command is still sent.
			if (has_field.has_field (0)) {
				serialize.write_string (commond, 1);
			}
			if (has_field.has_field (1)) {
				serialize.write_integer (parse_type, 2);
			}
			return serialize.close ();
		}

		#endregion
	}
}
