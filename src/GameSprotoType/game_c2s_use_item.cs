/*
 * Encodes and decodes an item-use message with a string item guid, an integer mode and a list of
 * string arguments, plus the same layout in nested request form. The response carries an error
 * code, a boolean flag and error arguments. Every setter flags its own presence bit. Decode
 * assigns through the setters while read_tag keeps returning tags, and encode writes flagged
 * fields in ascending tag order. In the message and request, bits 0, 1 and 2 map to tags 1, 2 and
 * 3; in the response they map to tags 0, 1 and 99.
 */
namespace GameSprotoType
{
	using System.Collections.Generic;
	
	public class game_c2s_use_item : Sproto.SprotoTypeBase {
	private static int max_field_count = 4;
		public game_c2s_use_item() : base(max_field_count) {
		}
		public game_c2s_use_item(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}
		
		private string _itemguid;
		public string itemguid {
				get { return this._itemguid; }
				// Assigning null still marks bit 0, so HasItemguid being true does not imply a
				// non-null guid.
				set { base.has_field.set_field(0, true); this._itemguid = value; }
				}
				public bool HasItemguid {
					get {
						return base.has_field.has_field(0);
					}
				}
		private long _mode;
		public long mode {
				get { return this._mode; }
				set { base.has_field.set_field(1, true); this._mode = value; }
				}
				public bool HasMode {
					get {
						return base.has_field.has_field(1);
					}
				}
		private List<string> _args;
		public List<string> args {
				get { return this._args; }
				// args is stored by reference, so later changes to the caller's list show up in
				// what encode writes.
				set { base.has_field.set_field(2, true); this._args = value; }
				}
				public bool HasArgs {
					get {
						return base.has_field.has_field(2);
					}
				}
		protected override void decode () {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				case 1:
					this.itemguid = this.deserialize.read_string ();
					break;
				case 2:
					this.mode = this.deserialize.read_integer ();
					break;
				case 3:
					// A decoded args list replaces any earlier one. If tag 3 repeats, only the
					// last list read is kept.
					this.args = this.deserialize.read_string_list ();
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
				this.serialize.write_string (this.itemguid, 1);
			}
			if (base.has_field.has_field(1)) {
				this.serialize.write_integer (this.mode, 2);
			}
			if (base.has_field.has_field(2)) {
				// Written last, at tag 3, after itemguid at 1 and mode at 2. The List<string> goes
				// through the list form of write_string.
				this.serialize.write_string (this.args, 3);
			}
			return this.serialize.close ();
		}
		
		

		
		public class request : Sproto.SprotoTypeBase {
		private static int max_field_count = 4;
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
			private long _mode;
			public long mode {
					get { return this._mode; }
					set { base.has_field.set_field(1, true); this._mode = value; }
					}
					public bool HasMode {
						get {
							return base.has_field.has_field(1);
						}
					}
			private List<string> _args;
			public List<string> args {
					get { return this._args; }
					set { base.has_field.set_field(2, true); this._args = value; }
					}
					public bool HasArgs {
						get {
							return base.has_field.has_field(2);
						}
					}
			protected override void decode () {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					case 1:
						this.itemguid = this.deserialize.read_string ();
						break;
					case 2:
						// mode is a plain long, so unset and explicitly zero both read back as 0.
						// Only HasMode tells them apart.
						this.mode = this.deserialize.read_integer ();
						break;
					case 3:
						this.args = this.deserialize.read_string_list ();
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
					this.serialize.write_string (this.itemguid, 1);
				}
				if (base.has_field.has_field(1)) {
					this.serialize.write_integer (this.mode, 2);
				}
				if (base.has_field.has_field(2)) {
					this.serialize.write_string (this.args, 3);
				}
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
			/// Boolean flag at presence bit 1 and wire tag 1, read with read_boolean. A false that
			/// was assigned is still encoded, because presence rather than value drives encode.
			/// </summary>
			private bool _is_skip_cmd;
			public bool is_skip_cmd {
					get { return this._is_skip_cmd; }
					set { base.has_field.set_field(1, true); this._is_skip_cmd = value; }
					}
					public bool HasIs_skip_cmd {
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
						this.is_skip_cmd = this.deserialize.read_boolean ();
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
					// Example: a response with errno = 5 and is_skip_cmd = false assigned, and
					// err_args untouched, has bits 0 and 1 flagged. Tags 0 and 1 are written and
					// tag 99 is left out.
					this.serialize.write_boolean (this.is_skip_cmd, 1);
				}
				if (base.has_field.has_field(2)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
			
			
		}
	}
}
