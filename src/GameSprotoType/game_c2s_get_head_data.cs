/*
 * Defines the Sproto messages for a call with an empty request and a reply carrying an error code,
 * a list of head_info records and error argument strings. The outer class and nested request have
 * no fields, so decode discards every tag and encode writes an empty message. The response sets a
 * presence bit for each assigned or decoded field and writes only those fields.
 */
using System.Collections.Generic;

namespace GameSprotoType
{
	public class game_c2s_get_head_data : Sproto.SprotoTypeBase {
		private static int max_field_count = 0;


		public game_c2s_get_head_data() : base(max_field_count)
		{
		}
		
		public game_c2s_get_head_data(byte[] buffer) : base(max_field_count, buffer) 
		{
			this.decode ();
		}
		protected override void decode() {
			int tag = -1;
			// The loop reads tags until -1, and the default branch discards each one, since no tag
			// is mapped to a field.
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Nothing is written between open and close, so the output holds no fields.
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
			/// Four slots are reserved, and errno, list and err_args use slots 0, 1 and 2.
			/// </summary>
			private static int max_field_count = 4;

			private long _errno; 
			private List<head_info> _list; 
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
			public List<head_info> list {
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
						// Tag 1 is decoded as a list of nested head_info objects and stored
						// through the setter, which marks slot 1.
						this.list = this.deserialize.read_obj_list<head_info>();
						break;
					// Tag 99 fills err_args, which lives in slot 2.
					case 99:
						this.err_args = this.deserialize.read_string_list();
						break;
					default:
						this.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			/// <summary>
			/// Worked case: with errno and err_args set but list left unset, this writes tag 0 and
			/// then tag 99 and skips tag 1.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);
				if (this.has_field.has_field (0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_obj<head_info> (this.list, 1);
				}
				if (this.has_field.has_field (2)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
}
