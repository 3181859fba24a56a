/*
 * Carries a role identifier, a long cur_pk and a boolean is_gray as a sproto message, and the
 * nested request class repeats the same three fields and wire tags. Each setter stores its value
 * and marks a presence bit in has_field. encode writes only the marked fields, so a field that was
 * never assigned is left off the wire instead of being sent as its default. The buffer constructor
 * decodes at once, and decode routes every tag it knows through the setters, so the matching Has*
 * property turns true.
 */
#define CLIENT
using Sproto;

namespace GameS2CSprotoType
{
	public class game_s2c_change_pk_value : SprotoTypeBase
	{
		private static int max_field_count = 3;
		public game_s2c_change_pk_value() : base(max_field_count) {}
		/// <summary>
		/// Decoding runs inside the constructor, so the fields are filled before the caller sees
		/// the object; a field missing from the buffer keeps null, 0 or false and reports Has*
		/// false.
		/// </summary>
		public game_s2c_change_pk_value(byte[] buffer) : base(max_field_count, buffer)
		{
			decode ();
		}
		#region Field
		public string role_uid {
			get {
				return _role_uid;
			}
			set {
				// Assigning marks the field present even when the value equals the default, so it
				// will be encoded from then on.
				has_field.set_field (0, true);
				_role_uid = value;
			}
		}
		public bool HasRole_uid {
			get {
				return has_field.has_field (0);
			}
		}
		public long cur_pk {
			get {
				return _cur_pk;
			}
			set {
				has_field.set_field (1, true);
				_cur_pk = value;
			}
		}
		public bool HasCur_pk {
			get {
				return has_field.has_field (1);
			}
		}
		public bool is_gray {
			get {
				return _is_gray;
			}
			set {
				has_field.set_field (2, true);
				_is_gray = value;
			}
		}
		public bool HasIs_gray {
			get {
				return has_field.has_field (2);
			}
		}
		#endregion
		private string _role_uid;
		private long _cur_pk;
		private bool _is_gray;
		/// <summary>
		/// Same fields, tags and code as the outer class, so either type can read the bytes the
		/// other writes.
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
			public string role_uid {
				get {
					return _role_uid;
				}
				set {
					has_field.set_field (0, true);
					_role_uid = value;
				}
			}
			public bool HasRole_uid {
				get {
					return has_field.has_field (0);
				}
			}
			public long cur_pk {
				get {
					return _cur_pk;
				}
				set {
					has_field.set_field (1, true);
					_cur_pk = value;
				}
			}
			public bool HasCur_pk {
				get {
					return has_field.has_field (1);
				}
			}
			public bool is_gray {
				get {
					return _is_gray;
				}
				set {
					has_field.set_field (2, true);
					_is_gray = value;
				}
			}
			public bool HasIs_gray {
				get {
					return has_field.has_field (2);
				}
			}
			#endregion
			private string _role_uid;
			private long _cur_pk;
			private bool _is_gray;

			#region Method
			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
					case 0:
						role_uid = deserialize.read_string ();
						break;
					case 1:
						cur_pk = deserialize.read_integer ();
						break;
					case 2:
						is_gray = deserialize.read_boolean ();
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
					serialize.write_string (role_uid, 0);
				}
				if (has_field.has_field (1)) {
					serialize.write_integer (cur_pk, 1);
				}
				if (has_field.has_field (2)) {
					serialize.write_boolean (is_gray, 2);
				}
				return serialize.close ();
			}

			#endregion
		}

		#region Method
		protected override void decode ()
		{
			int tag = -1;
			// The loop stops when read_tag returns -1; tag 1, for example, sets cur_pk, and any
			// tag outside 0 to 2 goes to read_unknow_data before the next read.
			while (-1 != (tag = deserialize.read_tag ())) {
				switch (tag) {
				case 0:
					role_uid = deserialize.read_string ();
					break;
				case 1:
					cur_pk = deserialize.read_integer ();
					break;
				case 2:
					is_gray = deserialize.read_boolean ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode (SprotoStream stream)
		{
			// open must come before the writes, and close ends the message and supplies the return
			// value; presence bit n goes out as wire tag n, e.g. is_gray (bit 2) as tag 2.
			serialize.open (stream);
			if (has_field.has_field (0)) {
				serialize.write_string (role_uid, 0);
			}
			if (has_field.has_field (1)) {
				serialize.write_integer (cur_pk, 1);
			}
			if (has_field.has_field (2)) {
				serialize.write_boolean (is_gray, 2);
			}
			return serialize.close ();
		}

		#endregion
	}
}
