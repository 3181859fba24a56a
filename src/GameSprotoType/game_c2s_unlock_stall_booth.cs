/*
 * Provides message types with no fields in the outer type or its request, plus a response
 * reporting an error code and string arguments, each derived from Sproto.SprotoTypeBase.
 * Constructing from a byte array hands the buffer to the base and then calls decode, which reads
 * tags until read_tag returns -1. The response's properties set a presence bit on assignment, and
 * encode emits only fields whose bit is set.
 */
namespace GameSprotoType
{
	using System.Collections.Generic;
	
	public class game_c2s_unlock_stall_booth : Sproto.SprotoTypeBase {
	private static int max_field_count = 0;
		public game_c2s_unlock_stall_booth() : base(max_field_count) {
		}
		public game_c2s_unlock_stall_booth(byte[] buffer) : base(max_field_count, buffer) {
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
			// Opening and closing with nothing in between produces an encoding with zero fields.
			// encode returns the value from close.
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
						// Any tag a sender includes is skipped, so a payload carrying fields still
						// decodes, with those fields discarded.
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
		private static int max_field_count = 3;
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
			private List<string> _err_args;
			public List<string> err_args {
					get { return this._err_args; }
					set { base.has_field.set_field(1, true); this._err_args = value; }
					}
					public bool HasErr_args {
						get {
							return base.has_field.has_field(1);
						}
					}
			protected override void decode () {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					case 0:
						// Assigning through the property instead of the backing field sets bit 0.
						// HasErrno is then true after decoding, and encode would write errno back
						// out.
						this.errno = this.deserialize.read_integer ();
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
				if (base.has_field.has_field(1)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
			
			
		}
	}
}
