/*
 * Carries two string values under tags 0 and 1. The presence slots match the tags, encode writes
 * only the values that were set, and the buffer constructor decodes at once.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// One entry of the seven-dragon result list: the two values shown for it.
	/// </summary>
	public class seven_item : SprotoTypeBase
	{
		private static int max_field_count = 2;

		public seven_item() : base(max_field_count) {
		}
		public seven_item(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		/// <summary>
		/// Marks slot 0 on any assignment, null included.
		/// </summary>
		private string _value_1;
		public string value_1 {
			get { return _value_1; }
			set {
				has_field.set_field(0, true);
				_value_1 = value;
			}
		}
		public bool HasValue_1 {
			get { return has_field.has_field(0); }
		}

		private string _value_2;
		public string value_2 {
			get { return _value_2; }
			set {
				has_field.set_field(1, true);
				_value_2 = value;
			}
		}
		public bool HasValue_2 {
			get { return has_field.has_field(1); }
		}

		protected override void decode() {
			int tag = -1;
			// Reads until read_tag returns -1. Tags other than 0 and 1 are skipped.
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.value_1 = deserialize.read_string();
					break;
				case 1:
					this.value_2 = deserialize.read_string();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// An instance with only value_2 set encodes just tag 1, and the receiver gets HasValue_1
		/// false.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_string (this.value_1, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_string (this.value_2, 1);
			}
			return this.serialize.close();
		}
	}
}
