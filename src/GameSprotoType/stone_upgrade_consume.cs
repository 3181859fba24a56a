/*
 * Holds one stone_upgrade_consume Sproto message: stone_guid, a string under tag 0, and count, an
 * integer under tag 1. Setters mark the tag present, the buffer constructor decodes at once, and
 * encode emits only the tags marked present.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// One kind of stone consumed by a stone upgrade and how many of it.
	/// </summary>
	public class stone_upgrade_consume : SprotoTypeBase
	{
		private static int max_field_count = 2;

		public stone_upgrade_consume() : base(max_field_count) {
		}
		public stone_upgrade_consume(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private string _stone_guid;
		public string stone_guid {
			get { return _stone_guid; }
			set {
				has_field.set_field(0, true);
				_stone_guid = value;
			}
		}
		public bool HasStone_guid {
			get { return has_field.has_field(0); }
		}

		private long _count;
		public long count {
			get { return _count; }
			set {
				has_field.set_field(1, true);
				_count = value;
			}
		}
		public bool HasCount {
			get { return has_field.has_field(1); }
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.stone_guid = deserialize.read_string();
					break;
				case 1:
					this.count = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			// A count set to 0 is still written, because presence comes from the setter having
			// run, not from the value. A stone_guid that was never set is left out.
			if (has_field.has_field(0)) {
				this.serialize.write_string (this.stone_guid, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer (this.count, 1);
			}
			return this.serialize.close();
		}
	}
}
