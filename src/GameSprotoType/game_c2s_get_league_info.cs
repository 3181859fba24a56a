/*
 * Defines the Sproto messages for a lookup by league_id string that returns a list of league_info
 * records, an error code and error argument strings. The outer class and nested request each hold
 * only league_id, on tag 0. Field presence is tracked through has_field: setters mark a slot,
 * decode assigns through the setters, and encode writes only marked slots.
 */
using System.Collections.Generic;

namespace GameSprotoType
{
	public class game_c2s_get_league_info : Sproto.SprotoTypeBase {
		private static int max_field_count = 1;

		private string _league_id; 

		public game_c2s_get_league_info() : base(max_field_count)
		{
		}
		
		public game_c2s_get_league_info(byte[] buffer) : base(max_field_count, buffer) 
		{
			this.decode ();
		}
		/// <summary>
		/// The setter marks slot 0 even for a null or empty string, so encode will still write the
		/// field.
		/// </summary>
		public string league_id {
			set {
				this.has_field.set_field(0, true);
				this._league_id = value;
			}
			get {
				return this._league_id;
			}
		}
		public bool HasLeague_id {
			get {
				return this.has_field.has_field (0);
			}
		}
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				case 0:
					// Tag 0 is read as a string and stored through the setter, and every other tag
					// is discarded.
					this.league_id = this.deserialize.read_string();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// The league_id is written only if it was assigned; otherwise the message carries no
		/// fields.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			if (this.has_field.has_field (0)) {
				this.serialize.write_string (this.league_id, 0);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Nested request type with the same single league_id field on slot 0 and tag 0.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 1;

			private string _league_id; 

			public request() : base(max_field_count)
			{
			}
			
			public request(byte[] buffer) : base(max_field_count, buffer) 
			{
				this.decode ();
			}
			public string league_id {
				set {
					this.has_field.set_field(0, true);
					this._league_id = value;
				}
				get {
					return this._league_id;
				}
			}
			public bool HasLeague_id {
				get {
					return this.has_field.has_field (0);
				}
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					case 0:
						this.league_id = this.deserialize.read_string();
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
					this.serialize.write_string (this.league_id, 0);
				}
				return this.serialize.close ();
			}
		}
		
		/// <summary>
		/// In this reply the list comes first, on tag 0, and errno follows on tag 1, while err_args
		/// uses slot 2 and tag 99.
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			/// <summary>
			/// Four slots are reserved, and three are used.
			/// </summary>
			private static int max_field_count = 4;

			private List<league_info> _list; 
			private long _errno; 
			private List<string> _err_args; 

			public response() : base(max_field_count)
			{
			}
			
			public response(byte[] buffer) : base(max_field_count, buffer) 
			{
				this.decode ();
			}
			public List<league_info> list {
				set {
					this.has_field.set_field(0, true);
					this._list = value;
				}
				get {
					return this._list;
				}
			}
			public bool HasList {
				get {
					return this.has_field.has_field (0);
				}
			}
			public long errno {
				set {
					this.has_field.set_field(1, true);
					this._errno = value;
				}
				get {
					return this._errno;
				}
			}
			public bool HasErrno {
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
						this.list = this.deserialize.read_obj_list<league_info>();
						break;
					case 1:
						// Tag 1 here carries errno, which the setter records in slot 1.
						this.errno = this.deserialize.read_integer();
						break;
					case 99:
						// Tag 99 fills err_args in slot 2, so slot and tag differ only for this
						// field.
						this.err_args = this.deserialize.read_string_list();
						break;
					default:
						this.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			/// <summary>
			/// Fields are written in slot order, list, errno and then err_args, and each is written
			/// only if its presence bit is set.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);
				if (this.has_field.has_field (0)) {
					this.serialize.write_obj<league_info> (this.list, 0);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_integer (this.errno, 1);
				}
				if (this.has_field.has_field (2)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
}
