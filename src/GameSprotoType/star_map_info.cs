/*
 * Holds one star map entry as a Sproto message with two optional integers, map_id under tag 0 and
 * boss_count under tag 1. Assigning a property marks its tag present. The buffer constructor runs
 * decode, which assigns through those same setters, and encode writes only the tags marked
 * present.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// One map of the star map list and how many bosses are on it.
	/// </summary>
	public class star_map_info : SprotoTypeBase
	{
		private static int max_field_count = 2;

		public star_map_info() : base(max_field_count) {
		}
		public star_map_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _map_id;
		public long map_id {
			get { return _map_id; }
			set {
				has_field.set_field(0, true);
				_map_id = value;
			}
		}
		public bool HasMap_id {
			get { return has_field.has_field(0); }
		}

		private long _boss_count;
		public long boss_count {
			get { return _boss_count; }
			set {
				has_field.set_field(1, true);
				_boss_count = value;
			}
		}
		public bool HasBoss_count {
			get { return has_field.has_field(1); }
		}

		protected override void decode() {
			int tag = -1;
			// read_tag gives -1 once no fields remain. A tag the buffer lacks is never assigned,
			// so its Has flag stays false and its value stays 0.
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.map_id = deserialize.read_integer();
					break;
				case 1:
					this.boss_count = deserialize.read_integer();
					break;
				default:
					// Unknown tags are skipped, so extra fields from a wider schema do not stop
					// decoding.
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer (this.map_id, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer (this.boss_count, 1);
			}
			return this.serialize.close();
		}
	}
}
