/*
 * Carries one finished stall sale: the deal uid, stall id, count, income, tax, an integer time,
 * and the buyer's name, sex, career and level. Tags 0 to 9 match the presence slots one to one.
 * Setters mark presence and encode writes only marked fields, in ascending tag order. Decode reads
 * tags until read_tag returns -1, sets each known field through its setter and skips the rest. The
 * buffer constructor decodes immediately, so a received record is ready to read.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// One finished stall sale: what was sold, to whom, when, and the income after tax.
	/// </summary>
	public class stall_deal_info : SprotoTypeBase
	{
		/// <summary>
		/// Ten slots, for tags 0 to 9. A new field needs a higher count and cases in both decode
		/// and encode.
		/// </summary>
		private static int max_field_count = 10;

		public stall_deal_info() : base(max_field_count) {
		}
		public stall_deal_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		/// <summary>
		/// The deal uid is a string in slot 0. The stall id in slot 1 is an integer, so the two use
		/// different read and write calls.
		/// </summary>
		private string _deal_uid;
		public string deal_uid {
			get { return _deal_uid; }
			set {
				has_field.set_field(0, true);
				_deal_uid = value;
			}
		}
		public bool HasDeal_uid {
			get { return has_field.has_field(0); }
		}

		private long _stall_id;
		public long stall_id {
			get { return _stall_id; }
			set {
				has_field.set_field(1, true);
				_stall_id = value;
			}
		}
		public bool HasStall_id {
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

		/// <summary>
		/// income and tax are separate integers. Nothing here derives one from the other, so each
		/// has to be set on its own to be sent.
		/// </summary>
		private long _income;
		public long income {
			get { return _income; }
			set {
				has_field.set_field(3, true);
				_income = value;
			}
		}
		public bool HasIncome {
			get { return has_field.has_field(3); }
		}

		private long _tax;
		public long tax {
			get { return _tax; }
			set {
				has_field.set_field(4, true);
				_tax = value;
			}
		}
		public bool HasTax {
			get { return has_field.has_field(4); }
		}

		/// <summary>
		/// time is passed on as a plain integer, with no conversion or unit applied here.
		/// </summary>
		private long _time;
		public long time {
			get { return _time; }
			set {
				has_field.set_field(5, true);
				_time = value;
			}
		}
		public bool HasTime {
			get { return has_field.has_field(5); }
		}

		/// <summary>
		/// The name, sex, career and level fields take slots 6 to 9, after the sale data.
		/// </summary>
		private string _player_name;
		public string player_name {
			get { return _player_name; }
			set {
				has_field.set_field(6, true);
				_player_name = value;
			}
		}
		public bool HasPlayer_name {
			get { return has_field.has_field(6); }
		}

		private long _player_sex;
		public long player_sex {
			get { return _player_sex; }
			set {
				has_field.set_field(7, true);
				_player_sex = value;
			}
		}
		public bool HasPlayer_sex {
			get { return has_field.has_field(7); }
		}

		private long _player_career;
		public long player_career {
			get { return _player_career; }
			set {
				has_field.set_field(8, true);
				_player_career = value;
			}
		}
		public bool HasPlayer_career {
			get { return has_field.has_field(8); }
		}

		private long _player_level;
		public long player_level {
			get { return _player_level; }
			set {
				has_field.set_field(9, true);
				_player_level = value;
			}
		}
		public bool HasPlayer_level {
			get { return has_field.has_field(9); }
		}

		protected override void decode() {
			int tag = -1;
			// A field the sender left out keeps its default of 0 or null and its Has flag stays
			// false. A repeated tag keeps the last value read.
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.deal_uid = deserialize.read_string();
					break;
				case 1:
					this.stall_id = deserialize.read_integer();
					break;
				case 2:
					this.count = deserialize.read_integer();
					break;
				case 3:
					this.income = deserialize.read_integer();
					break;
				case 4:
					this.tax = deserialize.read_integer();
					break;
				case 5:
					this.time = deserialize.read_integer();
					break;
				case 6:
					this.player_name = deserialize.read_string();
					break;
				case 7:
					this.player_sex = deserialize.read_integer();
					break;
				case 8:
					this.player_career = deserialize.read_integer();
					break;
				case 9:
					this.player_level = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Example: a deal with deal_uid, count and income set encodes only tags 0, 2 and 3, and
		/// tax is not sent unless it was assigned, even if it is 0.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_string (this.deal_uid, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer (this.stall_id, 1);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_integer (this.count, 2);
			}
			if (has_field.has_field(3)) {
				this.serialize.write_integer (this.income, 3);
			}
			if (has_field.has_field(4)) {
				this.serialize.write_integer (this.tax, 4);
			}
			if (has_field.has_field(5)) {
				this.serialize.write_integer (this.time, 5);
			}
			if (has_field.has_field(6)) {
				this.serialize.write_string (this.player_name, 6);
			}
			if (has_field.has_field(7)) {
				this.serialize.write_integer (this.player_sex, 7);
			}
			if (has_field.has_field(8)) {
				this.serialize.write_integer (this.player_career, 8);
			}
			if (has_field.has_field(9)) {
				this.serialize.write_integer (this.player_level, 9);
			}
			return this.serialize.close();
		}
	}
}
