/*
 * Encodes and decodes a message with one integer id, a request with the same layout, and a
 * response carrying an error code plus error arguments. Each setter flags a presence bit in
 * has_field. Decode assigns through the setters as it reads tags until read_tag returns -1, and
 * encode writes only the flagged fields. The outer type and the request map id identically, at bit
 * 0 and tag 1, so bytes produced by one decode into the other.
 */
namespace GameSprotoType
{
	using System.Collections.Generic;
	
	public class game_c2s_unlock_player_head : Sproto.SprotoTypeBase {
	private static int max_field_count = 2;
		public game_c2s_unlock_player_head() : base(max_field_count) {
		}
		public game_c2s_unlock_player_head(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}
		
		private long _id;
		public long id {
				get { return this._id; }
				// id lives at presence bit 0 but travels as wire tag 1. The two numbers are
				// independent, so changing one needs matching edits in both decode and encode.
				set { base.has_field.set_field(0, true); this._id = value; }
				}
				public bool HasId {
					get {
						return base.has_field.has_field(0);
					}
				}
		protected override void decode () {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				case 1:
					this.id = this.deserialize.read_integer ();
					break;
				default:
					// Unknown tags, such as tag 0, are consumed and dropped so the loop can
					// continue with the next field.
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}
		
		public override int encode (Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			if (base.has_field.has_field(0)) {
				this.serialize.write_integer (this.id, 1);
			}
			return this.serialize.close ();
		}
		
		

		
		public class request : Sproto.SprotoTypeBase {
		private static int max_field_count = 2;
			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			
			private long _id;
			public long id {
					get { return this._id; }
					set { base.has_field.set_field(0, true); this._id = value; }
					}
					public bool HasId {
						get {
							return base.has_field.has_field(0);
						}
					}
			protected override void decode () {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					case 1:
						this.id = this.deserialize.read_integer ();
						break;
					default:
						this.deserialize.read_unknow_data ();
						break;
					}
				}
			}
			
			public override int encode (Sproto.SprotoStream stream) {
				this.serialize.open (stream);
				// A request whose id was never assigned encodes no fields. The receiver then sees
				// HasId false rather than an id of 0.
				if (base.has_field.has_field(0)) {
					this.serialize.write_integer (this.id, 1);
				}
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
			/// <summary>
			/// err_args is presence bit 1 but wire tag 99, so its tag does not follow the bit
			/// numbering.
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
				// Fields go out in ascending tag order, errno at tag 0 before err_args at tag 99,
				// each only when its bit is set.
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
