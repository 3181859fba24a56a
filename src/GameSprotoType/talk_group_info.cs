using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// A chat group as listed or created. The client only passes it on, so no field of it is read
	/// here; unknown tags are skipped on decode.
	/// </summary>
	public class talk_group_info : SprotoTypeBase
	{
		private static int max_field_count = 0;

		public talk_group_info() : base(max_field_count) {
		}
		public talk_group_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			return this.serialize.close();
		}
	}
}
