/*
 * Encodes and decodes a message carrying one integer building_id, a request with the same single
 * field, and a response with an error code and error arguments. building_id uses presence bit 0
 * and wire tag 0 alike, unlike err_args, whose bit 1 maps to tag 99. Setters flag presence, and
 * decode fills fields through those setters while read_tag returns tags other than -1. Encode
 * writes back only the flagged fields.
 */
namespace GameSprotoType
{
	using System.Collections.Generic;
	
	public class game_c2s_upgrade_league_building : Sproto.SprotoTypeBase {
	private static int max_field_count = 1;
		public game_c2s_upgrade_league_building() : base(max_field_count) {
		}
		public game_c2s_upgrade_league_building(byte[] buffer) : base(max_field_count, buffer) {
			// decode runs right after the base receives the buffer, so a constructed object is
			// already populated. Fields absent from the bytes keep their defaults and their Has
			// properties report false.
			decode ();
		}
		
		private long _building_id;
		public long building_id {
				get { return this._building_id; }
				set { base.has_field.set_field(0, true); this._building_id = value; }
				}
				public bool HasBuilding_id {
					get {
						return base.has_field.has_field(0);
					}
				}
		protected override void decode () {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				case 0:
					// An explicit building_id of 0 still arrives as a set field, since the setter
					// flags bit 0 whatever the value.
					this.building_id = this.deserialize.read_integer ();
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
				this.serialize.write_integer (this.building_id, 0);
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
			
			private long _building_id;
			public long building_id {
					get { return this._building_id; }
					set { base.has_field.set_field(0, true); this._building_id = value; }
					}
					public bool HasBuilding_id {
						get {
							return base.has_field.has_field(0);
						}
					}
			protected override void decode () {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					case 0:
						this.building_id = this.deserialize.read_integer ();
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
					// When HasBuilding_id is false nothing is written, so the receiver cannot tell
					// this request apart from one with no fields at all.
					this.serialize.write_integer (this.building_id, 0);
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
					// Tag 99 is read as a list of strings. Once it is assigned through the setter,
					// the list counts as present whatever its length.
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
				// err_args is passed as a List<string> to write_string under tag 99, the list form
				// of that call.
				if (base.has_field.has_field(1)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
			
			
		}
	}
}
