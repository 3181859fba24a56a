/*
 * Defines the Sproto messages for a call that sends one item_guid string and receives several long
 * values, an error code and a list of error argument strings. The outer class and its nested
 * request carry the same single field and use identical encode and decode logic. Each type records
 * which fields were assigned in the has_field presence set inherited from the Sproto base class.
 * Property setters mark a slot, encode writes only marked slots, and the buffer constructor runs
 * decode so the object is already filled when it is returned.
 */
using System.Collections.Generic;

namespace GameSprotoType
{
	public class game_c2s_get_goblin_item_detail_info : Sproto.SprotoTypeBase {
		/// <summary>
		/// One presence slot, index 0, backs item_guid, and this count is passed to both base
		/// constructors.
		/// </summary>
		private static int max_field_count = 1;

		private string _item_guid; 

		public game_c2s_get_goblin_item_detail_info() : base(max_field_count)
		{
		}
		
		public game_c2s_get_goblin_item_detail_info(byte[] buffer) : base(max_field_count, buffer) 
		{
			// Decoding runs inside the constructor, so an instance built from bytes already holds
			// item_guid, with its presence bit set, whenever the buffer carried tag 0.
			this.decode ();
		}
		public string item_guid {
			set {
				// The slot is marked before the value is stored. Assigning null still flags the
				// field as present, and encode then passes that null to write_string.
				this.has_field.set_field(0, true);
				this._item_guid = value;
			}
			get {
				return this._item_guid;
			}
		}
		/// <summary>
		/// The value alone cannot separate a field that was never set from one set to null, so
		/// callers check this flag instead.
		/// </summary>
		public bool HasItem_guid {
			get {
				return this.has_field.has_field (0);
			}
		}
		protected override void decode() {
			int tag = -1;
			// The loop ends when read_tag returns -1. An empty buffer therefore leaves every field
			// unset.
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				case 0:
					// Assigning through the property rather than the backing field sets presence
					// bit 0, so a decoded message re-encodes with the same field. If tag 0 appears
					// twice, the later string wins.
					this.item_guid = this.deserialize.read_string();
					break;
				default:
					// Data under tags this class does not know is consumed and discarded, so a
					// payload carrying extra fields still decodes.
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) {
			// open binds the serializer to the caller's stream and close finishes the message.
			// Fields are written between the two calls in slot order, and the method returns
			// whatever close reports.
			this.serialize.open (stream);
			if (this.has_field.has_field (0)) {
				this.serialize.write_string (this.item_guid, 0);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Nested request type with the same layout and behaviour as the outer class: one item_guid
		/// string in slot 0, on wire tag 0.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 1;

			private string _item_guid; 

			public request() : base(max_field_count)
			{
			}
			
			public request(byte[] buffer) : base(max_field_count, buffer) 
			{
				this.decode ();
			}
			public string item_guid {
				set {
					this.has_field.set_field(0, true);
					this._item_guid = value;
				}
				get {
					return this._item_guid;
				}
			}
			public bool HasItem_guid {
				get {
					return this.has_field.has_field (0);
				}
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					case 0:
						this.item_guid = this.deserialize.read_string();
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
					this.serialize.write_string (this.item_guid, 0);
				}
				return this.serialize.close ();
			}
		}
		
		/// <summary>
		/// Reply type. Presence slots 0 to 5 map to wire tags 0 to 5, but err_args sits in slot 6
		/// and travels under tag 99, so slot index and tag differ for that field only.
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			/// <summary>
			/// Eight slots are reserved, and the setters use indices 0 through 6.
			/// </summary>
			private static int max_field_count = 8;

			private long _errno; 
			private long _main_charactor_id; 
			private long _main_charactor_val; 
			private long _lot_attr_add_val; 
			private long _lot_rank_1_rate; 
			private long _travel_add_val; 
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
			public long main_charactor_id {
				set {
					this.has_field.set_field(1, true);
					this._main_charactor_id = value;
				}
				get {
					return this._main_charactor_id;
				}
			}
			public bool HasMain_charactor_id {
				get {
					return this.has_field.has_field (1);
				}
			}
			public long main_charactor_val {
				set {
					this.has_field.set_field(2, true);
					this._main_charactor_val = value;
				}
				get {
					return this._main_charactor_val;
				}
			}
			public bool HasMain_charactor_val {
				get {
					return this.has_field.has_field (2);
				}
			}
			public long lot_attr_add_val {
				set {
					this.has_field.set_field(3, true);
					this._lot_attr_add_val = value;
				}
				get {
					return this._lot_attr_add_val;
				}
			}
			public bool HasLot_attr_add_val {
				get {
					return this.has_field.has_field (3);
				}
			}
			public long lot_rank_1_rate {
				set {
					this.has_field.set_field(4, true);
					this._lot_rank_1_rate = value;
				}
				get {
					return this._lot_rank_1_rate;
				}
			}
			public bool HasLot_rank_1_rate {
				get {
					return this.has_field.has_field (4);
				}
			}
			public long travel_add_val {
				set {
					this.has_field.set_field(5, true);
					this._travel_add_val = value;
				}
				get {
					return this._travel_add_val;
				}
			}
			public bool HasTravel_add_val {
				get {
					return this.has_field.has_field (5);
				}
			}
			/// <summary>
			/// err_args uses presence slot 6 but is carried on the wire under tag 99.
			/// </summary>
			public List<string> err_args {
				set {
					this.has_field.set_field(6, true);
					this._err_args = value;
				}
				get {
					return this._err_args;
				}
			}
			public bool HasErr_args {
				get {
					return this.has_field.has_field (6);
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
						this.main_charactor_id = this.deserialize.read_integer();
						break;
					case 2:
						this.main_charactor_val = this.deserialize.read_integer();
						break;
					case 3:
						this.lot_attr_add_val = this.deserialize.read_integer();
						break;
					case 4:
						this.lot_rank_1_rate = this.deserialize.read_integer();
						break;
					case 5:
						this.travel_add_val = this.deserialize.read_integer();
						break;
					// Tag 99 maps to err_args. For example, a buffer carrying only tags 0 and 99
					// leaves slots 0 and 6 set and slots 1 to 5 unset. Getters for those unset
					// slots return 0, while their Has properties return false.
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
			/// Each field is emitted only if its slot is set, so a response with only errno
			/// assigned encodes a single tag-0 field.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);
				if (this.has_field.has_field (0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_integer (this.main_charactor_id, 1);
				}
				if (this.has_field.has_field (2)) {
					this.serialize.write_integer (this.main_charactor_val, 2);
				}
				if (this.has_field.has_field (3)) {
					this.serialize.write_integer (this.lot_attr_add_val, 3);
				}
				if (this.has_field.has_field (4)) {
					this.serialize.write_integer (this.lot_rank_1_rate, 4);
				}
				if (this.has_field.has_field (5)) {
					this.serialize.write_integer (this.travel_add_val, 5);
				}
				if (this.has_field.has_field (6)) {
					// The string list goes to write_string under tag 99 to match the tag that
					// decode expects.
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
}
