/*
 * Defines the message types for the near player list call, in which the outer class and its
 * request carry no fields. Encoding opens and closes the serializer with nothing written, and
 * decoding skips each tag until read_tag returns -1.
 */
using UnityEngine;

namespace GameSprotoType {
	public class game_c2s_near_player_list : Sproto.SprotoTypeBase {
		public game_c2s_near_player_list() : base(max_field_count){}
		public game_c2s_near_player_list(byte[] buffer) : base(max_field_count, buffer){
			decode ();
		}
		protected override void decode (){
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}
		public override int encode (Sproto.SprotoStream stream){
			serialize.open(stream);
			return serialize.close();
		}
		private static int max_field_count = 0;
		public class request : Sproto.SprotoTypeBase {
			public request() : base(max_field_count){}
			public request(byte[] buffer) : base(max_field_count, buffer){
				decode ();
			}
			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (Sproto.SprotoStream stream){
				serialize.open(stream);
				return serialize.close();
			}
			/// <summary>
			/// Hides the outer field inside request; both are 0 because neither type declares a
			/// field.
			/// </summary>
			private static int max_field_count = 0;
		}
	}
}
