/*
 * Carries one row of a rank list: a string uid, an integer rank, then columns 2 to 6, each under
 * the tag matching its number. Each column has a presence slot, so a row can carry only the
 * columns a given list fills. Encode writes only the marked columns in ascending tag order, and
 * decode reads them back while skipping unknown tags.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// One row of a rank list: the ranked object uid, its place and the columns shown beside it.
	/// </summary>
	public class rank_row : SprotoTypeBase
	{
		/// <summary>
		/// Seven slots, one each for tags 0 to 6, which are uid, rank and col_2 to col_6.
		/// </summary>
		private static int max_field_count = 7;

		public rank_row() : base(max_field_count) {
		}
		public rank_row(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private string _uid;
		public string uid {
			get { return _uid; }
			set {
				has_field.set_field(0, true);
				_uid = value;
			}
		}
		public bool HasUid {
			get { return has_field.has_field(0); }
		}

		private long _rank;
		public long rank {
			get { return _rank; }
			set {
				has_field.set_field(1, true);
				_rank = value;
			}
		}
		public bool HasRank {
			get { return has_field.has_field(1); }
		}

		/// <summary>
		/// The column number matches both the presence slot and the wire tag, so col_2 is slot and
		/// tag 2.
		/// </summary>
		private string _col_2;
		public string col_2 {
			get { return _col_2; }
			set {
				has_field.set_field(2, true);
				_col_2 = value;
			}
		}
		public bool HasCol_2 {
			get { return has_field.has_field(2); }
		}

		private string _col_3;
		public string col_3 {
			get { return _col_3; }
			set {
				has_field.set_field(3, true);
				_col_3 = value;
			}
		}
		public bool HasCol_3 {
			get { return has_field.has_field(3); }
		}

		private string _col_4;
		public string col_4 {
			get { return _col_4; }
			set {
				has_field.set_field(4, true);
				_col_4 = value;
			}
		}
		public bool HasCol_4 {
			get { return has_field.has_field(4); }
		}

		/// <summary>
		/// col_5 is the only integer column; the others are strings. Reading or writing it with the
		/// string calls would not match the peer.
		/// </summary>
		private long _col_5;
		public long col_5 {
			get { return _col_5; }
			set {
				has_field.set_field(5, true);
				_col_5 = value;
			}
		}
		public bool HasCol_5 {
			get { return has_field.has_field(5); }
		}

		private string _col_6;
		public string col_6 {
			get { return _col_6; }
			set {
				has_field.set_field(6, true);
				_col_6 = value;
			}
		}
		public bool HasCol_6 {
			get { return has_field.has_field(6); }
		}

		protected override void decode() {
			int tag = -1;
			// Columns are set only when their tag is present. An unsent string column reads null
			// and an unsent col_5 reads 0, each with its Has flag false.
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.uid = deserialize.read_string();
					break;
				case 1:
					this.rank = deserialize.read_integer();
					break;
				case 2:
					this.col_2 = deserialize.read_string();
					break;
				case 3:
					this.col_3 = deserialize.read_string();
					break;
				case 4:
					this.col_4 = deserialize.read_string();
					break;
				case 5:
					this.col_5 = deserialize.read_integer();
					break;
				case 6:
					this.col_6 = deserialize.read_string();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Example: a row with uid, rank and col_3 set writes tags 0, 1 and 3 and leaves out 2, 4,
		/// 5 and 6.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_string (this.uid, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer (this.rank, 1);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_string (this.col_2, 2);
			}
			if (has_field.has_field(3)) {
				this.serialize.write_string (this.col_3, 3);
			}
			if (has_field.has_field(4)) {
				this.serialize.write_string (this.col_4, 4);
			}
			if (has_field.has_field(5)) {
				this.serialize.write_integer (this.col_5, 5);
			}
			if (has_field.has_field(6)) {
				this.serialize.write_string (this.col_6, 6);
			}
			return this.serialize.close();
		}
	}
}
