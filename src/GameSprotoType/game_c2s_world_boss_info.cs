/*
 * Encodes and decodes a world boss query whose outer type and request carry no fields, and a
 * response that returns an error code, a list of world_boss_info objects and error arguments. The
 * empty types skip every tag they read. The response sets presence bits through its setters as
 * decode reads, and encode writes back only the set ones. In the response, bits 0, 1 and 2 map to
 * tags 0, 1 and 99.
 */
namespace GameSprotoType
{
	using System.Collections.Generic;
	
	public class game_c2s_world_boss_info : Sproto.SprotoTypeBase {
	private static int max_field_count = 0;
		public game_c2s_world_boss_info() : base(max_field_count) {
		}
		public game_c2s_world_boss_info(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}
		
		protected override void decode () {
			int tag = -1;
			// Nothing is stored. Each tag read is skipped until read_tag signals the end with -1.
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}
		
		public override int encode (Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			return this.serialize.close ();
		}
		
		

		
		public class request : Sproto.SprotoTypeBase {
		private static int max_field_count = 0;
			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			
			protected override void decode () {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					default:
						this.deserialize.read_unknow_data ();
						break;
					}
				}
			}
			
			public override int encode (Sproto.SprotoStream stream) {
				this.serialize.open (stream);
				return this.serialize.close ();
			}
			
			
		}
		
		public class response : Sproto.SprotoTypeBase {
		private static int max_field_count = 4;
			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			
			private long _errno;
			public long errno {
					get { return this._errno; }
					set { base.has_field.set_field(0, true); this._errno = value; }
					}
					public bool HasErrno {
						get {
							return base.has_field.has_field(0);
						}
					}
			/// <summary>
			/// Each element is a world_boss_info struct, decoded through read_obj_list and encoded
			/// through the generic write_obj.
			/// </summary>
			private List<world_boss_info> _list;
			public List<world_boss_info> list {
					get { return this._list; }
					set { base.has_field.set_field(1, true); this._list = value; }
					}
					public bool HasList {
						get {
							return base.has_field.has_field(1);
						}
					}
			private List<string> _err_args;
			public List<string> err_args {
					get { return this._err_args; }
					set { base.has_field.set_field(2, true); this._err_args = value; }
					}
					public bool HasErr_args {
						get {
							return base.has_field.has_field(2);
						}
					}
			protected override void decode () {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					case 0:
						this.errno = this.deserialize.read_integer ();
						break;
					case 1:
						// Any value read for tag 1, even an empty list, sets HasList. Without tag
						// 1, list stays null.
						this.list = this.deserialize.read_obj_list<world_boss_info>();
						break;
					case 99:
						this.err_args = this.deserialize.read_string_list ();
						break;
					default:
						this.deserialize.read_unknow_data ();
						break;
					}
				}
			}
			
			public override int encode (Sproto.SprotoStream stream) {
				this.serialize.open (stream);
				if (base.has_field.has_field(0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				// Example: errno = 0 with list set and err_args untouched writes tags 0 and 1 and
				// skips 99.
				if (base.has_field.has_field(1)) {
					this.serialize.write_obj<world_boss_info>(this.list, 1);
				}
				if (base.has_field.has_field(2)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
			
			
		}
	}
}
