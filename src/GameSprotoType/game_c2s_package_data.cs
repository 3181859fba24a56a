/*
 * Encodes a paged client query made of two integers, and its reply. The reply returns the error
 * code, the same first integer, one nested package_data2 object, the current and total page
 * numbers, and string error arguments. Each setter marks a presence bit, encode writes only the
 * marked fields in bit order, and the byte[] constructor runs decode to fill the object from the
 * buffer. The nested object is read and written through read_obj and write_obj.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// Client request under tag 1039. The outer class repeats the fields of request; response carries
	/// errno (tag 0) and err_args (tag 99) around its own fields.
	/// </summary>
	public class game_c2s_package_data : SprotoTypeBase
	{
		private static int max_field_count = 2;

		public game_c2s_package_data() : base(max_field_count) {
		}
		public game_c2s_package_data(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _package_type;
		public long package_type {
			get { return _package_type; }
			set {
				has_field.set_field(0, true);
				_package_type = value;
			}
		}
		public bool HasPackage_type {
			get { return has_field.has_field(0); }
		}

		/// <summary>
		/// Stored as a long. Nothing here checks its range, so zero or negative values are sent as
		/// given.
		/// </summary>
		private long _page;
		public long page {
			get { return _page; }
			set {
				has_field.set_field(1, true);
				_page = value;
			}
		}
		public bool HasPage {
			get { return has_field.has_field(1); }
		}

		protected override void decode() {
			int tag = -1;
			// The loop ends when read_tag returns -1. An empty buffer leaves every presence bit
			// clear.
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.package_type = deserialize.read_integer();
					break;
				case 1:
					this.page = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Each field is guarded by its presence bit. A default 0 that was never assigned is left
		/// out, while an explicitly assigned 0 is written.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer (this.package_type, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer (this.page, 1);
			}
			return this.serialize.close();
		}
		public class request : SprotoTypeBase
		{
			private static int max_field_count = 2;

			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			private long _package_type;
			public long package_type {
				get { return _package_type; }
				set {
					has_field.set_field(0, true);
					_package_type = value;
				}
			}
			public bool HasPackage_type {
				get { return has_field.has_field(0); }
			}

			private long _page;
			public long page {
				get { return _page; }
				set {
					has_field.set_field(1, true);
					_page = value;
				}
			}
			public bool HasPage {
				get { return has_field.has_field(1); }
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.package_type = deserialize.read_integer();
						break;
					case 1:
						this.page = deserialize.read_integer();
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
					this.serialize.write_integer (this.package_type, 0);
				}
				if (has_field.has_field(1)) {
					this.serialize.write_integer (this.page, 1);
				}
				return this.serialize.close();
			}
		}
		public class response : SprotoTypeBase
		{
			/// <summary>
			/// Six presence bits, 0 to 5. Bits 0 to 4 match tags 0 to 4, and bit 5 carries tag 99.
			/// </summary>
			private static int max_field_count = 6;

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

			private long _package_type;
			public long package_type {
				get { return _package_type; }
				set {
					has_field.set_field(1, true);
					_package_type = value;
				}
			}
			public bool HasPackage_type {
				get { return has_field.has_field(1); }
			}

			/// <summary>
			/// Holds the nested object by reference. Assigning it marks bit 2 even when the value
			/// is null.
			/// </summary>
			private package_data2 _package;
			public package_data2 package {
				get { return _package; }
				set {
					has_field.set_field(2, true);
					_package = value;
				}
			}
			public bool HasPackage {
				get { return has_field.has_field(2); }
			}

			private long _cur_page;
			public long cur_page {
				get { return _cur_page; }
				set {
					has_field.set_field(3, true);
					_cur_page = value;
				}
			}
			public bool HasCur_page {
				get { return has_field.has_field(3); }
			}

			private long _total_page;
			public long total_page {
				get { return _total_page; }
				set {
					has_field.set_field(4, true);
					_total_page = value;
				}
			}
			public bool HasTotal_page {
				get { return has_field.has_field(4); }
			}

			private List<string> _err_args;
			public List<string> err_args {
				get { return _err_args; }
				set {
					// Uses bit 5 rather than 1 here because four reply fields sit between errno
					// and err_args in bit order. The wire tag stays 99.
					has_field.set_field(5, true);
					_err_args = value;
				}
			}
			public bool HasErr_args {
				get { return has_field.has_field(5); }
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.errno = deserialize.read_integer();
						break;
					case 1:
						this.package_type = deserialize.read_integer();
						break;
					case 2:
						// Decodes the nested object from this field's payload and replaces any
						// object set earlier.
						this.package = deserialize.read_obj<package_data2>();
						break;
					case 3:
						this.cur_page = deserialize.read_integer();
						break;
					case 4:
						this.total_page = deserialize.read_integer();
						break;
					// err_args is matched on tag 99 even though it lives in bit 5, so it lands
					// here however many fields come before it.
					case 99:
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
					this.serialize.write_integer (this.package_type, 1);
				}
				if (has_field.has_field(2)) {
					// write_obj encodes the nested object as one field under tag 2.
					this.serialize.write_obj (this.package, 2);
				}
				if (has_field.has_field(3)) {
					this.serialize.write_integer (this.cur_page, 3);
				}
				if (has_field.has_field(4)) {
					this.serialize.write_integer (this.total_page, 4);
				}
				if (has_field.has_field(5)) {
					// Bit 5 is written under tag 99, which mirrors the mapping in decode.
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close();
			}
		}
	}
}
