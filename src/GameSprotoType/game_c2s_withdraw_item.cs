/*
 * Encodes and decodes a withdrawal message carrying one string item guid, a request with the same
 * single field, and a response with an error code and error arguments. The guid uses presence bit
 * 0 and wire tag 0. In the response, errno is bit 0 on tag 0 and err_args is bit 1 on tag 99.
 * Setters mark presence, decode fills fields through those setters until read_tag returns -1, and
 * encode writes only marked fields.
 */
namespace GameSprotoType
{
	using System.Collections.Generic;
	
	public class game_c2s_withdraw_item : Sproto.SprotoTypeBase {
	private static int max_field_count = 1;
		public game_c2s_withdraw_item() : base(max_field_count) {
		}
		public game_c2s_withdraw_item(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}
		
		private string _itemguid;
		public string itemguid {
				get { return this._itemguid; }
				// Presence is set on any assignment, including null or an empty string.
				// HasItemguid therefore reports that a value was assigned, not that a usable guid
				// exists.
				set { base.has_field.set_field(0, true); this._itemguid = value; }
				}
				public bool HasItemguid {
					get {
						return base.has_field.has_field(0);
					}
				}
		protected override void decode () {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				case 0:
					// A second tag 0 in the same buffer overwrites the first guid, so only the
					// last value read is kept.
					this.itemguid = this.deserialize.read_string ();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}
		
		public override int encode (Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			// If itemguid was never assigned, the message encodes with no fields.
			if (base.has_field.has_field(0)) {
				this.serialize.write_string (this.itemguid, 0);
			}
			return this.serialize.close ();
		}
		
		

		
		public class request : Sproto.SprotoTypeBase {
		private static int max_field_count = 1;
			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			
			private string _itemguid;
			public string itemguid {
					get { return this._itemguid; }
					set { base.has_field.set_field(0, true); this._itemguid = value; }
					}
					public bool HasItemguid {
						get {
							return base.has_field.has_field(0);
						}
					}
			protected override void decode () {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					case 0:
						this.itemguid = this.deserialize.read_string ();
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
					this.serialize.write_string (this.itemguid, 0);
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
						// err_args is decoded as a list of strings. If tag 99 is absent, err_args
						// stays null and HasErr_args stays false.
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
				// errno is written before err_args because tag 0 comes before tag 99.
				if (base.has_field.has_field(1)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
			
			
		}
	}
}
