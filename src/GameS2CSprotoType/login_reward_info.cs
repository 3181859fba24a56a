/*
 * Encodes one day's entry: the day number, two integer flags is_can_get and is_get, and the award
 * list, each behind one of presence bits 0 to 3. Setters raise a bit, encode writes only raised
 * fields in tag order, and decode fills fields back from whatever tags arrive.
 */
using Sproto;
using System.Collections.Generic;
namespace GameS2CSprotoType
{
	/// <summary>
	/// The reward of one login day; the flags are non-zero when set.
	/// </summary>
	public class login_reward_info : SprotoTypeBase
	{
		private static int max_field_count = 4;

		public login_reward_info() : base(max_field_count) {
		}
		/// <summary>
		/// Decodes on construction, so the object is ready when the constructor returns.
		/// </summary>
		public login_reward_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _day;
		public long day {
			get { return _day; }
			set {
				has_field.set_field(0, true);
				_day = value;
			}
		}
		public bool HasDay {
			get { return has_field.has_field(0); }
		}

		/// <summary>
		/// Both flags are longs sent with write_integer. An absent flag reads 0, so code that must
		/// tell a missing flag from a sent 0 checks HasIs_can_get or HasIs_get.
		/// </summary>
		private long _is_can_get;
		public long is_can_get {
			get { return _is_can_get; }
			set {
				has_field.set_field(1, true);
				_is_can_get = value;
			}
		}
		public bool HasIs_can_get {
			get { return has_field.has_field(1); }
		}

		private long _is_get;
		public long is_get {
			get { return _is_get; }
			set {
				has_field.set_field(2, true);
				_is_get = value;
			}
		}
		public bool HasIs_get {
			get { return has_field.has_field(2); }
		}

		private List<GameSprotoType.award_info> _award_list;
		public List<GameSprotoType.award_info> award_list {
			get { return _award_list; }
			set {
				has_field.set_field(3, true);
				_award_list = value;
			}
		}
		public bool HasAward_list {
			get { return has_field.has_field(3); }
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.day = deserialize.read_integer();
					break;
				case 1:
					this.is_can_get = deserialize.read_integer();
					break;
				case 2:
					this.is_get = deserialize.read_integer();
					break;
				case 3:
					// A missing tag 3 leaves award_list null, so readers check HasAward_list or
					// null first.
					this.award_list = deserialize.read_obj_list<GameSprotoType.award_info>();
					break;
				default:
					deserialize.read_unknow_data();
					// Tags beyond 3 are skipped, not treated as errors.
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer (this.day, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer (this.is_can_get, 1);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_integer (this.is_get, 2);
			}
			if (has_field.has_field(3)) {
				this.serialize.write_obj (this.award_list, 3);
			}
			return this.serialize.close();
		}
	}
}
