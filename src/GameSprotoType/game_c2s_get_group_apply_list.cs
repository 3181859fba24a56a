/*
 * Defines the Sproto messages for a call with an empty request and a reply holding a list of
 * group_member records. The outer class and nested request hold no fields: decoding discards every
 * tag, and encoding writes an empty message. The response's single list field is marked present
 * when assigned or decoded and is written only in that case.
 */
using System.Collections.Generic;

namespace GameSprotoType
{
	public class game_c2s_get_group_apply_list : Sproto.SprotoTypeBase {
		private static int max_field_count = 0;


		public game_c2s_get_group_apply_list() : base(max_field_count)
		{
		}
		
		public game_c2s_get_group_apply_list(byte[] buffer) : base(max_field_count, buffer) 
		{
			this.decode ();
		}
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				// All incoming tags are skipped, so extra fields in the payload are ignored rather
				// than rejected.
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			return this.serialize.close ();
		}

		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 0;


			public request() : base(max_field_count)
			{
			}
			
			public request(byte[] buffer) : base(max_field_count, buffer) 
			{
				this.decode ();
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					default:
						this.deserialize.read_unknow_data ();
						break;
					}
				}
			}
	
			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);
				return this.serialize.close ();
			}
		}
		
		public class response : Sproto.SprotoTypeBase {
			private static int max_field_count = 1;

			private List<group_member> _apply_list; 

			public response() : base(max_field_count)
			{
			}
			
			public response(byte[] buffer) : base(max_field_count, buffer) 
			{
				this.decode ();
			}
			/// <summary>
			/// The list sits in presence slot 0 and on wire tag 0, so slot and tag match.
			/// </summary>
			public List<group_member> apply_list {
				set {
					this.has_field.set_field(0, true);
					this._apply_list = value;
				}
				get {
					return this._apply_list;
				}
			}
			public bool HasApply_list {
				get {
					return this.has_field.has_field (0);
				}
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					case 0:
						// read_obj_list builds a list of group_member objects from the nested
						// structures stored under tag 0.
						this.apply_list = this.deserialize.read_obj_list<group_member>();
						break;
					default:
						this.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);
				if (this.has_field.has_field (0)) {
					// Each list element is written as an embedded group_member object under tag 0,
					// the same tag decode reads.
					this.serialize.write_obj<group_member> (this.apply_list, 0);
				}
				return this.serialize.close ();
			}
		}
	}
}
