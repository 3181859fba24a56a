/*
 * Carries a client request with five fields (auction_id, item_guid, count, price and bite_price)
 * and the reply with errno and err_args. Field i sits at has_field bit i and is written under wire
 * tag i, so the five bits map straight onto tags 0 to 4. Setters mark bits, encode walks the bits
 * in order and writes only the marked fields, and decode reverses this by assigning through the
 * same setters. The outer class and request share this layout.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// Client request under tag 1932. The outer class repeats the fields of request; response carries
	/// errno (tag 0) and err_args (tag 99) around its own fields.
	/// </summary>
	public class game_c2s_auction_on_sale : SprotoTypeBase
	{
		/// <summary>
		/// Five presence bits, 0 to 4, matching the five setters below.
		/// </summary>
		private static int max_field_count = 5;

		public game_c2s_auction_on_sale() : base(max_field_count) {
		}
		/// <summary>
		/// Decodes at once; any of the five fields missing from the buffer stays at its default,
		/// with its Has property false.
		/// </summary>
		public game_c2s_auction_on_sale(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _auction_id;
		public long auction_id {
			get { return _auction_id; }
			set {
				has_field.set_field(0, true);
				_auction_id = value;
			}
		}
		public bool HasAuction_id {
			get { return has_field.has_field(0); }
		}

		private string _item_guid;
		public string item_guid {
			get { return _item_guid; }
			set {
				has_field.set_field(1, true);
				_item_guid = value;
			}
		}
		public bool HasItem_guid {
			get { return has_field.has_field(1); }
		}

		private long _count;
		public long count {
			get { return _count; }
			set {
				has_field.set_field(2, true);
				// count, price and bite_price are plain longs; nothing here limits their range or
				// sign, so 0 or negative values encode like any other value.
				_count = value;
			}
		}
		public bool HasCount {
			get { return has_field.has_field(2); }
		}

		private long _price;
		public long price {
			get { return _price; }
			set {
				has_field.set_field(3, true);
				_price = value;
			}
		}
		public bool HasPrice {
			get { return has_field.has_field(3); }
		}

		private long _bite_price;
		public long bite_price {
			get { return _bite_price; }
			set {
				has_field.set_field(4, true);
				_bite_price = value;
			}
		}
		public bool HasBite_price {
			get { return has_field.has_field(4); }
		}

		protected override void decode() {
			int tag = -1;
			// Each case calls a setter, so decoding also sets the matching bit; a buffer holding
			// only tags 1 and 3 leaves HasAuction_id, HasCount and HasBite_price false.
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.auction_id = deserialize.read_integer();
					break;
				case 1:
					this.item_guid = deserialize.read_string();
					break;
				case 2:
					this.count = deserialize.read_integer();
					break;
				case 3:
					this.price = deserialize.read_integer();
					break;
				case 4:
					this.bite_price = deserialize.read_integer();
					break;
				default:
					// Tags 5 and above, or any other tag without a case, go to read_unknow_data.
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Worked case: with only item_guid and price assigned, bits 1 and 3 are set, so this
		/// method writes tag 1 as a string and tag 3 as an integer and skips tags 0, 2 and 4.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer (this.auction_id, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_string (this.item_guid, 1);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_integer (this.count, 2);
			}
			if (has_field.has_field(3)) {
				this.serialize.write_integer (this.price, 3);
			}
			if (has_field.has_field(4)) {
				this.serialize.write_integer (this.bite_price, 4);
			}
			return this.serialize.close();
		}
		public class request : SprotoTypeBase
		{
			/// <summary>
			/// Same five bits as the outer class; both types encode identical bytes for identical
			/// assignments.
			/// </summary>
			private static int max_field_count = 5;

			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			private long _auction_id;
			public long auction_id {
				get { return _auction_id; }
				set {
					has_field.set_field(0, true);
					_auction_id = value;
				}
			}
			public bool HasAuction_id {
				get { return has_field.has_field(0); }
			}

			private string _item_guid;
			public string item_guid {
				get { return _item_guid; }
				set {
					has_field.set_field(1, true);
					_item_guid = value;
				}
			}
			public bool HasItem_guid {
				get { return has_field.has_field(1); }
			}

			private long _count;
			public long count {
				get { return _count; }
				set {
					has_field.set_field(2, true);
					_count = value;
				}
			}
			public bool HasCount {
				get { return has_field.has_field(2); }
			}

			private long _price;
			public long price {
				get { return _price; }
				set {
					has_field.set_field(3, true);
					_price = value;
				}
			}
			public bool HasPrice {
				get { return has_field.has_field(3); }
			}

			private long _bite_price;
			public long bite_price {
				get { return _bite_price; }
				set {
					has_field.set_field(4, true);
					_bite_price = value;
				}
			}
			public bool HasBite_price {
				get { return has_field.has_field(4); }
			}

			protected override void decode() {
				int tag = -1;
				// Mirrors the outer decode case for case, so a buffer made by either type decodes
				// into either.
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.auction_id = deserialize.read_integer();
						break;
					case 1:
						this.item_guid = deserialize.read_string();
						break;
					case 2:
						this.count = deserialize.read_integer();
						break;
					case 3:
						this.price = deserialize.read_integer();
						break;
					case 4:
						this.bite_price = deserialize.read_integer();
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
					this.serialize.write_integer (this.auction_id, 0);
				}
				if (has_field.has_field(1)) {
					this.serialize.write_string (this.item_guid, 1);
				}
				if (has_field.has_field(2)) {
					this.serialize.write_integer (this.count, 2);
				}
				if (has_field.has_field(3)) {
					this.serialize.write_integer (this.price, 3);
				}
				if (has_field.has_field(4)) {
					// Fields are written in rising tag order, 0 to 4, the same order in which
					// decode lists its cases.
					this.serialize.write_integer (this.bite_price, 4);
				}
				return this.serialize.close();
			}
		}
		public class response : SprotoTypeBase
		{
			/// <summary>
			/// Only errno and err_args; the reply carries none of the request's five fields.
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

			/// <summary>
			/// Stays null until assigned or decoded; HasErr_args reports whether tag 99 was set.
			/// </summary>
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
						// errno defaults to 0 when absent, so HasErrno is the only way to tell a
						// missing errno from a zero one.
						this.errno = deserialize.read_integer();
						break;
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
					// Uses bit 1 but wire tag 99, the tag that decode's case 99 expects.
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close();
			}
		}
	}
}
