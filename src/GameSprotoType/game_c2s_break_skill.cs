/*
 * Gives the client-to-server message with no payload fields in Sproto form, as an outer class plus
 * an identical nested request, each built on has_field state of size zero.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// Client message under tag 1063. The outer class repeats the fields of request; the server sends
	/// no reply.
	/// </summary>
	public class game_c2s_break_skill : SprotoTypeBase
	{
		private static int max_field_count = 0;

		public game_c2s_break_skill() : base(max_field_count) {
		}
		/// <summary>
		/// The buffer is decoded during construction, so the object is ready once the constructor
		/// returns.
		/// </summary>
		public game_c2s_break_skill(byte[] buffer) : base(max_field_count, buffer) {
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
		public class request : SprotoTypeBase
		{
			private static int max_field_count = 0;

			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			protected override void decode() {
				int tag = -1;
				// With no known tags, every field read from a buffer is skipped, so decoding never
				// sets any property.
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
}
