/*
 * Defines the Sproto messages for a query that sends an id and an is_back value and receives a
 * list of league_event_info records. The outer class and nested request carry the same two long
 * fields, on tags 0 and 1, with identical logic. Setters mark presence bits, decode fills fields
 * through those setters and skips unknown tags, and encode writes only the marked fields.
 */
using System.Collections.Generic;

namespace GameSprotoType
{
	public class game_c2s_get_league_event_list : Sproto.SprotoTypeBase {
		private static int max_field_count = 2;

		private long _id; 
		private long _is_back; 

		public game_c2s_get_league_event_list() : base(max_field_count)
		{
		}
		
		public game_c2s_get_league_event_list(byte[] buffer) : base(max_field_count, buffer) 
		{
			this.decode ();
		}
		public long id {
			set {
				this.has_field.set_field(0, true);
				this._id = value;
			}
			get {
				return this._id;
			}
		}
		public bool HasId {
			get {
				return this.has_field.has_field (0);
			}
		}
		/// <summary>
		/// is_back is carried as a long integer, and the code here gives no special meaning to any
		/// value.
		/// </summary>
		public long is_back {
			set {
				this.has_field.set_field(1, true);
				this._is_back = value;
			}
			get {
				return this._is_back;
			}
		}
		public bool HasIs_back {
			get {
				return this.has_field.has_field (1);
			}
		}
		protected override void decode() {
			int tag = -1;
			// The loop ends when read_tag returns -1. Each known tag is assigned through its
			// property so that its presence bit is set.
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				case 0:
					this.id = this.deserialize.read_integer();
					break;
				case 1:
					// Tag 1 fills is_back, and if the tag repeats, the last value read is kept.
					this.is_back = this.deserialize.read_integer();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// An id with no is_back encodes as a single tag-0 field, because the tag-1 write is
		/// skipped while slot 1 is unset.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			if (this.has_field.has_field (0)) {
				this.serialize.write_integer (this.id, 0);
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_integer (this.is_back, 1);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Nested request type with the same fields, slots and tags as the outer class.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 2;

			private long _id; 
			private long _is_back; 

			public request() : base(max_field_count)
			{
			}
			
			public request(byte[] buffer) : base(max_field_count, buffer) 
			{
				this.decode ();
			}
			public long id {
				set {
					this.has_field.set_field(0, true);
					this._id = value;
				}
				get {
					return this._id;
				}
			}
			public bool HasId {
				get {
					return this.has_field.has_field (0);
				}
			}
			public long is_back {
				set {
					this.has_field.set_field(1, true);
					this._is_back = value;
				}
				get {
					return this._is_back;
				}
			}
			public bool HasIs_back {
				get {
					return this.has_field.has_field (1);
				}
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					case 0:
						this.id = this.deserialize.read_integer();
						break;
					case 1:
						this.is_back = this.deserialize.read_integer();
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
					this.serialize.write_integer (this.id, 0);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_integer (this.is_back, 1);
				}
				return this.serialize.close ();
			}
		}
		
		/// <summary>
		/// Reply type with one field: the event list in slot 0, on tag 0.
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			private static int max_field_count = 1;

			private List<league_event_info> _event_list; 

			public response() : base(max_field_count)
			{
			}
			
			public response(byte[] buffer) : base(max_field_count, buffer) 
			{
				this.decode ();
			}
			public List<league_event_info> event_list {
				set {
					this.has_field.set_field(0, true);
					this._event_list = value;
				}
				get {
					return this._event_list;
				}
			}
			public bool HasEvent_list {
				get {
					return this.has_field.has_field (0);
				}
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					case 0:
						// read_obj_list decodes each nested league_event_info record under tag 0
						// into a new list.
						this.event_list = this.deserialize.read_obj_list<league_event_info>();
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
					// The list is written as embedded league_event_info objects under the same tag
					// 0 that decode reads.
					this.serialize.write_obj<league_event_info> (this.event_list, 0);
				}
				return this.serialize.close ();
			}
		}
	}
}
