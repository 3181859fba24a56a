/*
 * Provides sproto encoding and decoding for an empty message and for a response that carries an
 * error code and error arguments, all built on Sproto.SprotoTypeBase. The outer type and its
 * nested request carry no fields: decode only skips whatever tags arrive, and encode writes no
 * fields. The response's setters flag presence bits that encode checks. Decode assigns through
 * those setters, so a decoded response re-encodes the known fields it received.
 */
namespace GameSprotoType
{
	using System.Collections.Generic;
	
	public class game_c2s_unlock_pet_box : Sproto.SprotoTypeBase {
	private static int max_field_count = 0;
		public game_c2s_unlock_pet_box() : base(max_field_count) {
		}
		public game_c2s_unlock_pet_box(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}
		
		protected override void decode () {
			int tag = -1;
			// read_tag yields -1 once the buffer has no more fields. No tag is known here, so each
			// one is skipped rather than stored.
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
		private static int max_field_count = 3;
			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			
			private long _errno;
			public long errno {
					get { return this._errno; }
					// Setting errno, even to 0, marks bit 0. That bit is the only way HasErrno and
					// encode can tell an explicit 0 from an unset field.
					set { base.has_field.set_field(0, true); this._errno = value; }
					}
					public bool HasErrno {
						get {
							return base.has_field.has_field(0);
						}
					}
			/// <summary>
			/// err_args is bit 1 in has_field but travels as wire tag 99, so presence index and tag
			/// are not the same number.
			/// </summary>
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
				// Only flagged fields are written, in ascending tag order, 0 then 99. A fresh
				// response with nothing set writes no fields at all.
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
