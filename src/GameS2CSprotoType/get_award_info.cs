/*
 * Pairs a lottery position with the awards won there. Each field sits behind a presence bit that
 * its setter raises and that encode checks before writing tag 0 or 1.
 */
using Sproto;
using System.Collections.Generic;
namespace GameS2CSprotoType
{
	/// <summary>
	/// Awards won at one lottery position (positions count from 1).
	/// </summary>
	public class get_award_info : SprotoTypeBase
	{
		private static int max_field_count = 2;

		public get_award_info() : base(max_field_count) {
		}
		public get_award_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		/// <summary>
		/// Presence is tracked apart from the value. pos 0 with HasPos true means a zero was sent,
		/// while HasPos false means no pos came at all.
		/// </summary>
		private long _pos;
		public long pos {
			get { return _pos; }
			set {
				has_field.set_field(0, true);
				_pos = value;
			}
		}
		public bool HasPos {
			get { return has_field.has_field(0); }
		}

		private List<GameSprotoType.award_info> _award_list;
		public List<GameSprotoType.award_info> award_list {
			get { return _award_list; }
			set {
				has_field.set_field(1, true);
				_award_list = value;
			}
		}
		public bool HasAward_list {
			get { return has_field.has_field(1); }
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.pos = deserialize.read_integer();
					break;
				case 1:
					this.award_list = deserialize.read_obj_list<GameSprotoType.award_info>();
					break;
				default:
					// Unknown tags are skipped, so extra fields from a newer sender do not break
					// decoding.
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer (this.pos, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_obj (this.award_list, 1);
			}
			return this.serialize.close();
		}
	}
}
