/*
 * Defines the Sproto messages for a paged league listing: the request sends a page number, and the
 * reply returns league_lite_info records with a total page count. The outer class and nested
 * request share the single page field on tag 0. In the response both fields use matching slot and
 * tag numbers, 0 and 1, and encode writes only the fields that are marked present.
 */
using System.Collections.Generic;

namespace GameSprotoType
{
	public class game_c2s_get_league_list : Sproto.SprotoTypeBase {
		private static int max_field_count = 1;

		private long _page; 

		public game_c2s_get_league_list() : base(max_field_count)
		{
		}
		
		public game_c2s_get_league_list(byte[] buffer) : base(max_field_count, buffer) 
		{
			this.decode ();
		}
		/// <summary>
		/// Page number in slot 0 on tag 0. It is stored as given, with no bounds check.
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
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				case 0:
					// Tag 0 fills page through its setter, marking it present, and any other tag
					// is skipped.
					this.page = this.deserialize.read_integer();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// If page was never set, the message is written with no fields at all.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			if (this.has_field.has_field (0)) {
				this.serialize.write_integer (this.page, 0);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Nested request type with the same single page field.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 1;

			private long _page; 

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
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					case 0:
						this.page = this.deserialize.read_integer();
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
				return this.serialize.close ();
			}
		}
		
		/// <summary>
		/// Reply type in which the wire tags equal the slot numbers: league_list is on tag 0 and
		/// total_page on tag 1.
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			private static int max_field_count = 2;

			private List<league_lite_info> _league_list; 
			private long _total_page; 

			public response() : base(max_field_count)
			{
			}
			
			public response(byte[] buffer) : base(max_field_count, buffer) 
			{
				this.decode ();
			}
			public List<league_lite_info> league_list {
				set {
					this.has_field.set_field(0, true);
					this._league_list = value;
				}
				get {
					return this._league_list;
				}
			}
			public bool HasLeague_list {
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
					case 0:
						// Tag 0 is decoded as a list of nested league_lite_info objects.
						this.league_list = this.deserialize.read_obj_list<league_lite_info>();
						break;
					case 1:
						this.total_page = this.deserialize.read_integer();
						break;
					default:
						this.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			/// <summary>
			/// A response with only total_page set encodes a single tag-1 field, and league_list is
			/// left out.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);
				if (this.has_field.has_field (0)) {
					this.serialize.write_obj<league_lite_info> (this.league_list, 0);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_integer (this.total_page, 1);
				}
				return this.serialize.close ();
			}
		}
	}
}
