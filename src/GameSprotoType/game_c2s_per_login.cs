/*
 * Encodes a client call carrying two strings and two integers, and a reply that returns an error
 * code with string arguments. The outer type and request share the same tag layout, 0 to 3, so
 * their encoded bytes line up field for field. Setters mark presence bits in has_field and encode
 * writes only the marked fields. The byte[] constructor decodes at once, so the object is filled
 * by the time construction returns.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// Client request under tag 1001. The outer class repeats the fields of request; response carries
	/// errno (tag 0) and err_args (tag 99) around its own fields.
	/// </summary>
	public class game_c2s_per_login : SprotoTypeBase
	{
		/// <summary>
		/// Four presence bits, one per request field, each index equal to its wire tag.
		/// </summary>
		private static int max_field_count = 4;

		public game_c2s_per_login() : base(max_field_count) {
		}
		public game_c2s_per_login(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private string _user_uid;
		public string user_uid {
			get { return _user_uid; }
			set {
				has_field.set_field(0, true);
				_user_uid = value;
			}
		}
		public bool HasUser_uid {
			get { return has_field.has_field(0); }
		}

		/// <summary>
		/// Sent as a string under tag 1. The code here neither parses nor compares it.
		/// </summary>
		private string _version;
		public string version {
			get { return _version; }
			set {
				has_field.set_field(1, true);
				_version = value;
			}
		}
		public bool HasVersion {
			get { return has_field.has_field(1); }
		}

		/// <summary>
		/// Read and written as an integer under tag 2, and any long value passes through unchanged.
		/// </summary>
		private long _pubid;
		public long pubid {
			get { return _pubid; }
			set {
				has_field.set_field(2, true);
				_pubid = value;
			}
		}
		public bool HasPubid {
			get { return has_field.has_field(2); }
		}

		private long _channel;
		public long channel {
			get { return _channel; }
			set {
				has_field.set_field(3, true);
				_channel = value;
			}
		}
		public bool HasChannel {
			get { return has_field.has_field(3); }
		}

		/// <summary>
		/// Each case uses the reader that matches how encode wrote that tag: strings for tags 0 and
		/// 1, integers for tags 2 and 3.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.user_uid = deserialize.read_string();
					break;
				case 1:
					this.version = deserialize.read_string();
					break;
				case 2:
					this.pubid = deserialize.read_integer();
					break;
				case 3:
					this.channel = deserialize.read_integer();
					break;
				default:
					// Unknown tags are consumed rather than rejected, so extra fields in the
					// buffer do not stop decoding.
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// With every field set, the stream receives tags 0, 1, 2 and 3 in that order. Any field
		/// that was never set is left out.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_string (this.user_uid, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_string (this.version, 1);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_integer (this.pubid, 2);
			}
			if (has_field.has_field(3)) {
				this.serialize.write_integer (this.channel, 3);
			}
			return this.serialize.close();
		}
		public class request : SprotoTypeBase
		{
			private static int max_field_count = 4;

			public request() : base(max_field_count) {
			}
			/// <summary>
			/// The base constructor receives the buffer before decode runs on it.
			/// </summary>
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			private string _user_uid;
			public string user_uid {
				get { return _user_uid; }
				set {
					has_field.set_field(0, true);
					_user_uid = value;
				}
			}
			public bool HasUser_uid {
				get { return has_field.has_field(0); }
			}

			private string _version;
			public string version {
				get { return _version; }
				set {
					has_field.set_field(1, true);
					_version = value;
				}
			}
			public bool HasVersion {
				get { return has_field.has_field(1); }
			}

			private long _pubid;
			public long pubid {
				get { return _pubid; }
				set {
					has_field.set_field(2, true);
					_pubid = value;
				}
			}
			public bool HasPubid {
				get { return has_field.has_field(2); }
			}

			private long _channel;
			public long channel {
				get { return _channel; }
				set {
					has_field.set_field(3, true);
					_channel = value;
				}
			}
			public bool HasChannel {
				get { return has_field.has_field(3); }
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.user_uid = deserialize.read_string();
						break;
					case 1:
						this.version = deserialize.read_string();
						break;
					case 2:
						this.pubid = deserialize.read_integer();
						break;
					case 3:
						this.channel = deserialize.read_integer();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);
				if (has_field.has_field(0)) {
					this.serialize.write_string (this.user_uid, 0);
				}
				if (has_field.has_field(1)) {
					this.serialize.write_string (this.version, 1);
				}
				if (has_field.has_field(2)) {
					this.serialize.write_integer (this.pubid, 2);
				}
				if (has_field.has_field(3)) {
					this.serialize.write_integer (this.channel, 3);
				}
				return this.serialize.close();
			}
		}
		public class response : SprotoTypeBase
		{
			/// <summary>
			/// Two presence bits: bit 0 for errno, and bit 1 for err_args, whose wire tag is 99.
			/// </summary>
			private static int max_field_count = 2;

			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			private long _errno;
			public long errno {
				get { return _errno; }
				set {
					has_field.set_field(0, true);
					_errno = value;
				}
			}
			public bool HasErrno {
				get { return has_field.has_field(0); }
			}

			private List<string> _err_args;
			public List<string> err_args {
				get { return _err_args; }
				set {
					has_field.set_field(1, true);
					_err_args = value;
				}
			}
			public bool HasErr_args {
				get { return has_field.has_field(1); }
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						// The error arrives as an integer code. If tag 0 is missing, HasErrno
						// stays false and errno stays 0.
						this.errno = deserialize.read_integer();
						break;
					case 99:
						// Replaces err_args with the decoded list and sets bit 1.
						this.err_args = deserialize.read_string_list();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);
				if (has_field.has_field(0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if (has_field.has_field(1)) {
					// Tag 99 must match the case in decode, or the arguments are skipped by the
					// reader.
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close();
			}
		}
	}
}
