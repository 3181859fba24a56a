/*
 * Defines the Sproto messages for a call whose request carries no fields and whose reply holds an
 * error code and error argument strings. The outer class and its nested request have no
 * properties. Their decode only skips whatever tags arrive, and their encode opens and closes the
 * stream without writing anything in between. The response tracks presence per field and writes
 * only the fields that were set.
 */
using System.Collections.Generic;

namespace GameSprotoType
{
	public class game_c2s_get_goblin_travel_award : Sproto.SprotoTypeBase {
		private static int max_field_count = 0;


		public game_c2s_get_goblin_travel_award() : base(max_field_count)
		{
		}
		
		public game_c2s_get_goblin_travel_award(byte[] buffer) : base(max_field_count, buffer) 
		{
			this.decode ();
		}
		protected override void decode() {
			int tag = -1;
			// Every tag falls to the default branch and is discarded, so any payload, even one
			// that contains fields, decodes to the same empty object.
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Produces a message with no fields, since nothing is written between open and close.
		/// </summary>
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
			/// <summary>
			/// Three slots are reserved, and only slot 0 (errno) and slot 1 (err_args) are used.
			/// </summary>
			private static int max_field_count = 3;

			private long _errno; 
			private List<string> _err_args; 

			public response() : base(max_field_count)
			{
			}
			
			public response(byte[] buffer) : base(max_field_count, buffer) 
			{
				this.decode ();
			}
			public long errno {
				set {
					this.has_field.set_field(0, true);
					this._errno = value;
				}
				get {
					return this._errno;
				}
			}
			public bool HasErrno {
				get {
					return this.has_field.has_field (0);
				}
			}
			public List<string> err_args {
				set {
					this.has_field.set_field(1, true);
					this._err_args = value;
				}
				get {
					return this._err_args;
				}
			}
			public bool HasErr_args {
				get {
					return this.has_field.has_field (1);
				}
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					case 0:
						this.errno = this.deserialize.read_integer();
						break;
					// Wire tag 99 fills err_args, which occupies presence slot 1, so the tag
					// number and slot number differ here.
					case 99:
						this.err_args = this.deserialize.read_string_list();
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
					this.serialize.write_integer (this.errno, 0);
				}
				// The check reads slot 1, but the field is written under tag 99, mirroring decode
				// so that err_args survives a round trip.
				if (this.has_field.has_field (1)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
}
