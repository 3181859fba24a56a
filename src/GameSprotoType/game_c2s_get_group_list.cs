/*
 * Defines the Sproto messages for a paged list query that sends a page number and a cfg_id, and
 * receives a list of group_info records plus a total page count. The outer class and nested
 * request have the same two long fields, on tags 0 and 1. In the response, the list and total_page
 * occupy presence slots 0 and 1, but they travel on wire tags 2 and 3. Its decode and encode both
 * map between these numbers so that the two stay consistent.
 */
using System.Collections.Generic;

namespace GameSprotoType
{
	public class game_c2s_get_group_list : Sproto.SprotoTypeBase {
		private static int max_field_count = 2;

		private long _page; 
		private long _cfg_id; 

		public game_c2s_get_group_list() : base(max_field_count)
		{
		}
		
		public game_c2s_get_group_list(byte[] buffer) : base(max_field_count, buffer) 
		{
			this.decode ();
		}
		/// <summary>
		/// Requested page, in slot 0 on tag 0. No range check is made here, so any long value,
		/// including zero or a negative number, is stored and sent as given.
		/// </summary>
		public long page {
			set {
				this.has_field.set_field(0, true);
				this._page = value;
			}
			get {
				return this._page;
			}
		}
		public bool HasPage {
			get {
				return this.has_field.has_field (0);
			}
		}
		/// <summary>
		/// cfg_id uses slot 1 and tag 1, and its setter marks presence just as page does.
		/// </summary>
		public long cfg_id {
			set {
				this.has_field.set_field(1, true);
				this._cfg_id = value;
			}
			get {
				return this._cfg_id;
			}
		}
		public bool HasCfg_id {
			get {
				return this.has_field.has_field (1);
			}
		}
		/// <summary>
		/// The loop reads tags until -1. Tags 0 and 1 fill the two fields through their setters,
		/// and any other tag is skipped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				case 0:
					this.page = this.deserialize.read_integer();
					break;
				case 1:
					this.cfg_id = this.deserialize.read_integer();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			// Only assigned fields are written. Leaving cfg_id unset leaves tag 1 out of the
			// message entirely rather than sending 0.
			if (this.has_field.has_field (0)) {
				this.serialize.write_integer (this.page, 0);
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_integer (this.cfg_id, 1);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Nested request type with the same two fields, slots and tags as the outer class.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 2;

			private long _page; 
			private long _cfg_id; 

			public request() : base(max_field_count)
			{
			}
			
			public request(byte[] buffer) : base(max_field_count, buffer) 
			{
				this.decode ();
			}
			public long page {
				set {
					this.has_field.set_field(0, true);
					this._page = value;
				}
				get {
					return this._page;
				}
			}
			public bool HasPage {
				get {
					return this.has_field.has_field (0);
				}
			}
			public long cfg_id {
				set {
					this.has_field.set_field(1, true);
					this._cfg_id = value;
				}
				get {
					return this._cfg_id;
				}
			}
			public bool HasCfg_id {
				get {
					return this.has_field.has_field (1);
				}
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					case 0:
						this.page = this.deserialize.read_integer();
						break;
					case 1:
						this.cfg_id = this.deserialize.read_integer();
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
					this.serialize.write_integer (this.page, 0);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_integer (this.cfg_id, 1);
				}
				return this.serialize.close ();
			}
		}
		
		/// <summary>
		/// Reply type in which slot numbers and wire tags differ: slot 0 (list) is tag 2 and slot 1
		/// (total_page) is tag 3.
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			/// <summary>
			/// Three slots are reserved, and the setters use slots 0 and 1.
			/// </summary>
			private static int max_field_count = 3;

			private List<group_info> _list; 
			private long _total_page; 

			public response() : base(max_field_count)
			{
			}
			
			public response(byte[] buffer) : base(max_field_count, buffer) 
			{
				this.decode ();
			}
			public List<group_info> list {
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
			public long total_page {
				set {
					this.has_field.set_field(1, true);
					this._total_page = value;
				}
				get {
					return this._total_page;
				}
			}
			public bool HasTotal_page {
				get {
					return this.has_field.has_field (1);
				}
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					// Tag 2 fills list through its setter, which marks slot 0. Data arriving under
					// tag 0 or 1 falls to the default branch and is discarded.
					case 2:
						this.list = this.deserialize.read_obj_list<group_info>();
						break;
					case 3:
						this.total_page = this.deserialize.read_integer();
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
					// Slot 0 is written under tag 2 and slot 1 under tag 3, matching decode so an
					// encoded response reads back unchanged.
					this.serialize.write_obj<group_info> (this.list, 2);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_integer (this.total_page, 3);
				}
				return this.serialize.close ();
			}
		}
	}
}
