/*
 * Defines the Sproto messages for a call with an empty request and a reply carrying an error code,
 * a list of league_supply_info records and error argument strings. The outer class and nested
 * request hold no fields: decode discards any incoming tag, and encode writes an empty message.
 * The response keeps a presence bit per field, and both decode and encode map err_args between
 * slot 2 and wire tag 99.
 */
using System.Collections.Generic;

namespace GameSprotoType
{
	public class game_c2s_get_league_supply_list : Sproto.SprotoTypeBase {
		private static int max_field_count = 0;


		public game_c2s_get_league_supply_list() : base(max_field_count)
		{
		}
		
		public game_c2s_get_league_supply_list(byte[] buffer) : base(max_field_count, buffer) 
		{
			this.decode ();
		}
		protected override void decode() {
			int tag = -1;
			// Every tag is skipped through the default branch, so the result is the same empty
			// object whatever the payload holds.
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Opens and immediately closes the stream, producing a message with no fields.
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
		
		/// <summary>
		/// Reply type: errno in slot 0 on tag 0, list in slot 1 on tag 1, and err_args in slot 2 on
		/// tag 99.
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			private static int max_field_count = 4;

			private long _errno; 
			private List<league_supply_info> _list; 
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
			public List<league_supply_info> list {
				set {
					this.has_field.set_field(1, true);
					this._list = value;
				}
				get {
					return this._list;
				}
			}
			public bool HasList {
				get {
					return this.has_field.has_field (1);
				}
			}
			public List<string> err_args {
				set {
					this.has_field.set_field(2, true);
					this._err_args = value;
				}
				get {
					return this._err_args;
				}
			}
			public bool HasErr_args {
				get {
					return this.has_field.has_field (2);
				}
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					case 0:
						this.errno = this.deserialize.read_integer();
						break;
					case 1:
						// Tag 1 is decoded as a list of nested league_supply_info objects, and the
						// setter marks slot 1.
						this.list = this.deserialize.read_obj_list<league_supply_info>();
						break;
					case 99:
						// Tag 99 fills err_args, which lives in slot 2.
						this.err_args = this.deserialize.read_string_list();
						break;
					default:
						this.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			/// <summary>
			/// Fields are written in slot order, each only if it is present. Setting only errno,
			/// for example, yields one tag-0 field.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);
				if (this.has_field.has_field (0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_obj<league_supply_info> (this.list, 1);
				}
				if (this.has_field.has_field (2)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
}
