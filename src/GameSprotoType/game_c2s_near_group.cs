/*
 * Defines the message types for the near group call. The outer class and request have no fields,
 * and the response holds a list of group_info objects. The list is written with
 * write_obj<group_info> and read with read_obj_list<group_info> under wire tag 1, while its
 * presence flag is bit 0.
 */
using UnityEngine;

namespace GameSprotoType {
	public class game_c2s_near_group : Sproto.SprotoTypeBase {
		public game_c2s_near_group() : base(max_field_count){}
		public game_c2s_near_group(byte[] buffer) : base(max_field_count, buffer){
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
			// Nothing is written between open and close, so the encoded message has no fields.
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
			private static int max_field_count = 0;
		}
		public class response : Sproto.SprotoTypeBase {
			public response() : base(max_field_count){}
			public response(byte[] buffer) : base(max_field_count, buffer){
				decode ();
			}
			public System.Collections.Generic.List<group_info> list {
				get { return _list; }
				// Assigning the list, even an empty one, marks bit 0, so encode hands it to
				// write_obj. A list that was never assigned is left out.
				set { has_field.set_field (0, true); _list = value; }
			}
			public bool HasList {
				get { return has_field.has_field (0); }
			}
			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					// Tag 1, not 0, carries the list. For example, a buffer with only tag 1 sets
					// list and makes HasList true.
					case 1:
						list = deserialize.read_obj_list<group_info>();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (Sproto.SprotoStream stream){
				serialize.open(stream);
				if (has_field.has_field (0)) {
					serialize.write_obj<group_info> (list, 1);
				}
				return serialize.close();
			}
			private System.Collections.Generic.List<group_info> _list;
			private static int max_field_count = 2;
		}
	}
}
