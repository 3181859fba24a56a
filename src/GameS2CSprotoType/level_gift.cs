/*
 * Encodes a level, an is_get flag held as an integer, and the award list for that level. Each sits
 * behind one of presence bits 0 to 2, which the setters raise and encode tests before writing.
 */
using Sproto;
using System.Collections.Generic;
namespace GameS2CSprotoType
{
	/// <summary>
	/// The gift for reaching one level; is_get is non-zero once taken.
	/// </summary>
	public class level_gift : SprotoTypeBase
	{
		private static int max_field_count = 3;

		public level_gift() : base(max_field_count) {
		}
		public level_gift(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _level;
		public long level {
			get { return _level; }
			set {
				has_field.set_field(0, true);
				_level = value;
			}
		}
		public bool HasLevel {
			get { return has_field.has_field(0); }
		}

		/// <summary>
		/// Kept as a long and sent with write_integer. When absent it reads 0 and HasIs_get is
		/// false, which looks the same as a sent 0 unless HasIs_get is checked.
		/// </summary>
		private long _is_get;
		public long is_get {
			get { return _is_get; }
			set {
				has_field.set_field(1, true);
				_is_get = value;
			}
		}
		public bool HasIs_get {
			get { return has_field.has_field(1); }
		}

		private List<GameSprotoType.award_info> _award_list;
		public List<GameSprotoType.award_info> award_list {
			get { return _award_list; }
			set {
				has_field.set_field(2, true);
				_award_list = value;
			}
		}
		public bool HasAward_list {
			get { return has_field.has_field(2); }
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.level = deserialize.read_integer();
					break;
				case 1:
					this.is_get = deserialize.read_integer();
					break;
				case 2:
					// read_obj_list builds the award_info items. An absent tag 2 leaves award_list
					// null rather than empty.
					this.award_list = deserialize.read_obj_list<GameSprotoType.award_info>();
					break;
				default:
					// Unknown tags are skipped, so a sender may add fields without breaking this
					// reader.
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer (this.level, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer (this.is_get, 1);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_obj (this.award_list, 2);
			}
			return this.serialize.close();
		}
	}
}
