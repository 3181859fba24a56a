/*
 * Defines server-to-client Sproto message types for several game events, and each type can encode
 * itself to and decode itself from the Sproto wire format. Every type pairs one private backing
 * field per wire tag with a property. The property's setter also sets a presence bit in the
 * inherited has_field, and encode writes only fields whose bit is set. The byte-array constructor
 * runs decode straight away, which reads tags until read_tag returns -1 and passes each known tag
 * through its setter. Each outer type also nests a request class with the same fields, tags and
 * logic.
 */
using Sproto;
using System.Collections.Generic;

namespace GameS2CSprotoType {
	/// <summary>
	/// Carries party_id at tag 0, actor_list at tag 2 and story_time at tag 3; tag 1 is unused.
	/// Presence bits are dense, so bits 0, 1 and 2 map to tags 0, 2 and 3. When adding a field,
	/// keep the bit index and the wire tag apart.
	/// </summary>
	public class game_s2c_story_start : SprotoTypeBase {
		/// <summary>
		/// Set to 4, which is one more than the highest tag (3), not the count of three fields. The
		/// other types here follow the same highest-tag-plus-one pattern; for example, a single
		/// field at tag 1 gives 2.
		/// </summary>
		private static int max_field_count = 4;
		
		
		/// <summary>
		/// Starts with no presence bits set, so encode writes no fields until properties are
		/// assigned.
		/// </summary>
		public game_s2c_story_start() : base(max_field_count) {}
		/// <summary>
		/// Decodes inside the constructor, so the returned object already holds whatever fields the
		/// buffer carried; fields missing from the buffer keep their defaults and report Has... as
		/// false.
		/// </summary>
		public game_s2c_story_start(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		
		private long _party_id;		// tag 0
		/// <summary>
		/// Assigning any value, including 0, sets bit 0. A field that was never assigned keeps its
		/// default and is left out by encode, so HasParty_id, not the value, shows whether the
		/// field was supplied.
		/// </summary>
		public long party_id {
			set {
				has_field.set_field(0, true);
				this._party_id = value;
			}
			get {
				return this._party_id;
			}
		}
		public bool HasParty_id {
			get {
				return has_field.has_field(0);
			}
		}
		
		private List<actor_info> _actor_list;		// tag 2
		/// <summary>
		/// Uses presence bit 1 but wire tag 2. The setter sets the bit even when the assigned list
		/// is null.
		/// </summary>
		public List<actor_info> actor_list {
			set {
				has_field.set_field(1, true);
				this._actor_list = value;
			}
			get {
				return this._actor_list;
			}
		}
		public bool HasActor_list {
			get {
				return has_field.has_field(1);
			}
		}
		
		private long _story_time;		// tag 3
		/// <summary>
		/// Uses presence bit 2 but wire tag 3.
		/// </summary>
		public long story_time {
			set {
				has_field.set_field(2, true);
				this._story_time = value;
			}
			get {
				return this._story_time;
			}
		}
		public bool HasStory_time {
			get {
				return has_field.has_field(2);
			}
		}
		
		/// <summary>
		/// Each known tag goes through its property setter, so the presence bit is set exactly as
		/// if a caller had assigned the value. If a tag appears twice in the buffer, the later
		/// value overwrites the earlier one.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:	// party_id
					party_id = deserialize.read_integer();
					break;
				case 2:	// actor_list
					actor_list = deserialize.read_obj_list<actor_info>();
					break;
				case 3:	// story_time
					story_time = deserialize.read_integer();
					break;
				// Unrecognised tags, including the unused tag 1, are consumed by read_unknow_data
				// so the loop can go on to the next tag.
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		
		/// <summary>
		/// Maps presence bits back to wire tags: bit 0 to tag 0, bit 1 to tag 2, bit 2 to tag 3.
		/// For example, with only story_time assigned, a single integer is written under tag 3.
		/// Returns the int that close gives back.
		/// </summary>
		public override int encode(SprotoStream stream) {
			// Every write below goes through the serializer opened here on the given stream, and
			// close ends that pass. Calls outside the open/close pair are not part of this
			// method's output.
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer(this._party_id, 0);
			}
			if (has_field.has_field(1)) {
				// The list goes out under tag 2 with write_obj<actor_info>, and decode reads it
				// back with read_obj_list<actor_info>.
				this.serialize.write_obj<actor_info>(this._actor_list, 2);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_integer(this._story_time, 3);
			}
			return this.serialize.close();
		}
		
		
		/// <summary>
		/// Has the same fields, tags, presence bits and max_field_count as the enclosing type. It
		/// is a separate SprotoTypeBase subclass, so it cannot stand in for the outer type, and any
		/// change to the outer layout must be repeated here.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 4;
			
			
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }
			
			private long _party_id;		// tag 0
			public long party_id {
				set {
					has_field.set_field(0, true);
					this._party_id = value;
				}
				get {
					return this._party_id;
				}
			}
			public bool HasParty_id {
				get {
					return has_field.has_field(0);
				}
			}
			
			private List<actor_info> _actor_list;		// tag 2
			public List<actor_info> actor_list {
				set {
					has_field.set_field(1, true);
					this._actor_list = value;
				}
				get {
					return this._actor_list;
				}
			}
			public bool HasActor_list {
				get {
					return has_field.has_field(1);
				}
			}
			
			private long _story_time;		// tag 3
			public long story_time {
				set {
					has_field.set_field(2, true);
					this._story_time = value;
				}
				get {
					return this._story_time;
				}
			}
			public bool HasStory_time {
				get {
					return has_field.has_field(2);
				}
			}
			
			/// <summary>
			/// Uses the same tag-to-setter routing as the outer decode: tag 0 fills bit 0, tag 2
			/// fills bit 1, tag 3 fills bit 2.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:	// party_id
						party_id = deserialize.read_integer();
						break;
					case 2:	// actor_list
						actor_list = deserialize.read_obj_list<actor_info>();
						break;
					case 3:	// story_time
						story_time = deserialize.read_integer();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			
			/// <summary>
			/// Writes fields in ascending tag order 0, 2, 3, matching the outer encode.
			/// </summary>
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);
				if (has_field.has_field(0)) {
					this.serialize.write_integer(this._party_id, 0);
				}
				if (has_field.has_field(1)) {
					this.serialize.write_obj<actor_info>(this._actor_list, 2);
				}
				if (has_field.has_field(2)) {
					this.serialize.write_integer(this._story_time, 3);
				}
				return this.serialize.close();
			}
			
		}
	}
	
	/// <summary>
	/// A single-field message: party_id sits at tag 0 with presence bit 0, hence max_field_count 1.
	/// </summary>
	public class game_s2c_stroy_end : SprotoTypeBase {
		private static int max_field_count = 1;
		
		
		public game_s2c_stroy_end() : base(max_field_count) {}
		public game_s2c_stroy_end(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		
		private long _party_id;		// tag 0
		/// <summary>
		/// Assigning 0 still sets bit 0, so an explicit zero is written, while an unassigned
		/// party_id is left out.
		/// </summary>
		public long party_id {
			set {
				has_field.set_field(0, true);
				this._party_id = value;
			}
			get {
				return this._party_id;
			}
		}
		public bool HasParty_id {
			get {
				return has_field.has_field(0);
			}
		}
		
		/// <summary>
		/// Only tag 0 is recognised here; any other tag is skipped, so a buffer carrying extra
		/// fields still decodes party_id.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:	// party_id
					party_id = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		
		/// <summary>
		/// If party_id was never assigned, encode writes no fields between open and close.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer(this._party_id, 0);
			}
			return this.serialize.close();
		}
		
		
		/// <summary>
		/// Mirrors the outer type: one integer at tag 0 with presence bit 0.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 1;
			
			
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }
			
			private long _party_id;		// tag 0
			public long party_id {
				set {
					has_field.set_field(0, true);
					this._party_id = value;
				}
				get {
					return this._party_id;
				}
			}
			public bool HasParty_id {
				get {
					return has_field.has_field(0);
				}
			}
			
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:	// party_id
						party_id = deserialize.read_integer();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);
				if (has_field.has_field(0)) {
					this.serialize.write_integer(this._party_id, 0);
				}
				return this.serialize.close();
			}
			
		}
	}
	
	/// <summary>
	/// Holds one boolean, on, at tag 1 with presence bit 0. Tag 0 is unused, hence max_field_count
	/// 2.
	/// </summary>
	public class game_s2c_switch_log : SprotoTypeBase {
		private static int max_field_count = 2;
		
		
		public game_s2c_switch_log() : base(max_field_count) {}
		public game_s2c_switch_log(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		
		private bool _on;		// tag 1
		/// <summary>
		/// Assigning false still sets bit 0, so encode writes an explicit false. If on is never
		/// assigned, the field is omitted, and a decoded copy shows HasOn false with on defaulting
		/// to false; only HasOn tells the two cases apart.
		/// </summary>
		public bool on {
			set {
				has_field.set_field(0, true);
				this._on = value;
			}
			get {
				return this._on;
			}
		}
		public bool HasOn {
			get {
				return has_field.has_field(0);
			}
		}
		
		/// <summary>
		/// The boolean arrives through read_boolean under tag 1. Anything under tag 0 falls to the
		/// default branch and is skipped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1:	// on
					on = deserialize.read_boolean();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		
		/// <summary>
		/// Presence bit 0 is written under wire tag 1 by write_boolean, the counterpart of
		/// read_boolean in decode.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_boolean(this._on, 1);
			}
			return this.serialize.close();
		}
		
		
		/// <summary>
		/// Has the same single boolean at tag 1 with presence bit 0 as the enclosing type.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 2;
			
			
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }
			
			private bool _on;		// tag 1
			public bool on {
				set {
					has_field.set_field(0, true);
					this._on = value;
				}
				get {
					return this._on;
				}
			}
			public bool HasOn {
				get {
					return has_field.has_field(0);
				}
			}
			
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 1:	// on
						on = deserialize.read_boolean();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);
				if (has_field.has_field(0)) {
					this.serialize.write_boolean(this._on, 1);
				}
				return this.serialize.close();
			}
			
		}
	}
	
	/// <summary>
	/// Carries sworn_uid as a string at tag 0 and operate_type as an integer at tag 1; here the
	/// presence bits and tags coincide.
	/// </summary>
	public class game_s2c_sworn_invite : SprotoTypeBase {
		private static int max_field_count = 2;
		
		
		public game_s2c_sworn_invite() : base(max_field_count) {}
		public game_s2c_sworn_invite(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		
		private string _sworn_uid;		// tag 0
		/// <summary>
		/// A null string assigned here still sets bit 0.
		/// </summary>
		public string sworn_uid {
			set {
				has_field.set_field(0, true);
				this._sworn_uid = value;
			}
			get {
				return this._sworn_uid;
			}
		}
		public bool HasSworn_uid {
			get {
				return has_field.has_field(0);
			}
		}
		
		private long _operate_type;		// tag 1
		public long operate_type {
			set {
				has_field.set_field(1, true);
				this._operate_type = value;
			}
			get {
				return this._operate_type;
			}
		}
		public bool HasOperate_type {
			get {
				return has_field.has_field(1);
			}
		}
		
		/// <summary>
		/// The reader for each tag must match the writer in encode: read_string pairs with
		/// write_string for tag 0, and read_integer pairs with write_integer for tag 1.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:	// sworn_uid
					sworn_uid = deserialize.read_string();
					break;
				case 1:	// operate_type
					operate_type = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		
		/// <summary>
		/// Either field may be sent alone. For example, with only operate_type assigned, just one
		/// integer goes out under tag 1.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_string(this._sworn_uid, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer(this._operate_type, 1);
			}
			return this.serialize.close();
		}
		
		
		/// <summary>
		/// Has the same two fields, tags and readers as the enclosing type.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 2;
			
			
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }
			
			private string _sworn_uid;		// tag 0
			public string sworn_uid {
				set {
					has_field.set_field(0, true);
					this._sworn_uid = value;
				}
				get {
					return this._sworn_uid;
				}
			}
			public bool HasSworn_uid {
				get {
					return has_field.has_field(0);
				}
			}
			
			private long _operate_type;		// tag 1
			public long operate_type {
				set {
					has_field.set_field(1, true);
					this._operate_type = value;
				}
				get {
					return this._operate_type;
				}
			}
			public bool HasOperate_type {
				get {
					return has_field.has_field(1);
				}
			}
			
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:	// sworn_uid
						sworn_uid = deserialize.read_string();
						break;
					case 1:	// operate_type
						operate_type = deserialize.read_integer();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);
				if (has_field.has_field(0)) {
					this.serialize.write_string(this._sworn_uid, 0);
				}
				if (has_field.has_field(1)) {
					this.serialize.write_integer(this._operate_type, 1);
				}
				return this.serialize.close();
			}
			
		}
	}
	
	/// <summary>
	/// A message with no fields: max_field_count is 0, decode throws away every tag it meets, and
	/// encode writes only what open and close produce, so the message carries meaning through its
	/// type alone.
	/// </summary>
	public class game_s2c_sworn_rite_invite : SprotoTypeBase {
		private static int max_field_count = 0;
		
		
		public game_s2c_sworn_rite_invite() : base(max_field_count) {}
		public game_s2c_sworn_rite_invite(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		
		
		/// <summary>
		/// The switch has only a default branch, so every tag found in the buffer is consumed by
		/// read_unknow_data and nothing is stored.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		
		/// <summary>
		/// Nothing is written between open and close; the returned size comes entirely from close.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			return this.serialize.close();
		}
		
		
		/// <summary>
		/// Same empty layout as the enclosing type.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 0;
			
			
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }
			
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);
				return this.serialize.close();
			}
			
		}
	}
	
	/// <summary>
	/// Holds one list of integers at tag 0 with presence bit 0.
	/// </summary>
	public class game_s2c_system_menu_list : SprotoTypeBase {
		private static int max_field_count = 1;
		
		
		public game_s2c_system_menu_list() : base(max_field_count) {}
		public game_s2c_system_menu_list(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		
		private List<long> _list;		// tag 0
		public List<long> list {
			set {
				has_field.set_field(0, true);
				this._list = value;
			}
			get {
				return this._list;
			}
		}
		public bool HasList {
			get {
				return has_field.has_field(0);
			}
		}
		
		/// <summary>
		/// read_integer_list reads the whole integer array under tag 0 as a List&lt;long&gt;.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:	// list
					list = deserialize.read_integer_list();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		
		/// <summary>
		/// Uses the write_integer overload that takes the List&lt;long&gt;, which is the
		/// counterpart of read_integer_list.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer(this._list, 0);
			}
			return this.serialize.close();
		}
		
		
		/// <summary>
		/// Same single integer list at tag 0 as the enclosing type.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 1;
			
			
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }
			
			private List<long> _list;		// tag 0
			public List<long> list {
				set {
					has_field.set_field(0, true);
					this._list = value;
				}
				get {
					return this._list;
				}
			}
			public bool HasList {
				get {
					return has_field.has_field(0);
				}
			}
			
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:	// list
						list = deserialize.read_integer_list();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);
				if (has_field.has_field(0)) {
					this.serialize.write_integer(this._list, 0);
				}
				return this.serialize.close();
			}
			
		}
	}
	
	/// <summary>
	/// Holds one list of terrorist_info records at tag 1 with presence bit 0. Tag 0 is unused,
	/// hence max_field_count 2.
	/// </summary>
	public class game_s2c_terrorist_info : SprotoTypeBase {
		private static int max_field_count = 2;
		
		
		public game_s2c_terrorist_info() : base(max_field_count) {}
		public game_s2c_terrorist_info(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		
		private List<terrorist_info> _list;		// tag 1
		public List<terrorist_info> list {
			set {
				has_field.set_field(0, true);
				this._list = value;
			}
			get {
				return this._list;
			}
		}
		public bool HasList {
			get {
				return has_field.has_field(0);
			}
		}
		
		/// <summary>
		/// The list arrives under tag 1 through read_obj_list&lt;terrorist_info&gt;, and anything
		/// under tag 0 is skipped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1:	// list
					list = deserialize.read_obj_list<terrorist_info>();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		
		/// <summary>
		/// Presence bit 0 is written under wire tag 1 with write_obj&lt;terrorist_info&gt;,
		/// matching the reader in decode.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_obj<terrorist_info>(this._list, 1);
			}
			return this.serialize.close();
		}
		
		
		/// <summary>
		/// Same single object list at tag 1 as the enclosing type.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 2;
			
			
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }
			
			private List<terrorist_info> _list;		// tag 1
			public List<terrorist_info> list {
				set {
					has_field.set_field(0, true);
					this._list = value;
				}
				get {
					return this._list;
				}
			}
			public bool HasList {
				get {
					return has_field.has_field(0);
				}
			}
			
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 1:	// list
						list = deserialize.read_obj_list<terrorist_info>();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);
				if (has_field.has_field(0)) {
					this.serialize.write_obj<terrorist_info>(this._list, 1);
				}
				return this.serialize.close();
			}
			
		}
	}
	
	/// <summary>
	/// Holds one integer, title_id, at tag 0 with presence bit 0.
	/// </summary>
	public class game_s2c_tile_expire : SprotoTypeBase {
		private static int max_field_count = 1;
		
		
		public game_s2c_tile_expire() : base(max_field_count) {}
		public game_s2c_tile_expire(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		
		private long _title_id;		// tag 0
		public long title_id {
			set {
				has_field.set_field(0, true);
				this._title_id = value;
			}
			get {
				return this._title_id;
			}
		}
		public bool HasTitle_id {
			get {
				return has_field.has_field(0);
			}
		}
		
		/// <summary>
		/// An integer under tag 0 fills title_id through its setter; other tags are skipped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:	// title_id
					title_id = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer(this._title_id, 0);
			}
			return this.serialize.close();
		}
		
		
		/// <summary>
		/// Same single integer at tag 0 as the enclosing type.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 1;
			
			
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }
			
			private long _title_id;		// tag 0
			public long title_id {
				set {
					has_field.set_field(0, true);
					this._title_id = value;
				}
				get {
					return this._title_id;
				}
			}
			public bool HasTitle_id {
				get {
					return has_field.has_field(0);
				}
			}
			
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:	// title_id
						title_id = deserialize.read_integer();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);
				if (has_field.has_field(0)) {
					this.serialize.write_integer(this._title_id, 0);
				}
				return this.serialize.close();
			}
			
		}
	}
	
	/// <summary>
	/// Wraps one title_finish_info object from GameSprotoType at tag 0 with presence bit 0.
	/// </summary>
	public class game_s2c_tile_finish : SprotoTypeBase {
		private static int max_field_count = 1;
		
		
		public game_s2c_tile_finish() : base(max_field_count) {}
		public game_s2c_tile_finish(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		
		private GameSprotoType.title_finish_info _info;		// tag 0
		public GameSprotoType.title_finish_info info {
			set {
				has_field.set_field(0, true);
				this._info = value;
			}
			get {
				return this._info;
			}
		}
		public bool HasInfo {
			get {
				return has_field.has_field(0);
			}
		}
		
		/// <summary>
		/// read_obj&lt;T&gt; decodes a single nested object under tag 0, unlike the read_obj_list
		/// calls used for list fields in this file.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:	// info
					info = deserialize.read_obj<GameSprotoType.title_finish_info>();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				// The cast makes the call bind to the write_obj overload that takes a single
				// SprotoTypeBase, unlike the generic list form used for actor_list and the
				// terrorist_info list.
				this.serialize.write_obj((SprotoTypeBase)this._info, 0);
			}
			return this.serialize.close();
		}
		
		
		/// <summary>
		/// Same single nested object at tag 0 as the enclosing type.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 1;
			
			
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }
			
			private GameSprotoType.title_finish_info _info;		// tag 0
			public GameSprotoType.title_finish_info info {
				set {
					has_field.set_field(0, true);
					this._info = value;
				}
				get {
					return this._info;
				}
			}
			public bool HasInfo {
				get {
					return has_field.has_field(0);
				}
			}
			
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:	// info
						info = deserialize.read_obj<GameSprotoType.title_finish_info>();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);
				if (has_field.has_field(0)) {
					this.serialize.write_obj((SprotoTypeBase)this._info, 0);
				}
				return this.serialize.close();
			}
			
		}
	}
	
	/// <summary>
	/// Four fields at tags 0 to 3 with matching presence bits: the boolean is_win and the integers
	/// history_max_rate, cur_rate and cur_layer.
	/// </summary>
	public class game_s2c_tower_challenge_result : SprotoTypeBase {
		private static int max_field_count = 4;
		
		
		public game_s2c_tower_challenge_result() : base(max_field_count) {}
		public game_s2c_tower_challenge_result(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		
		private bool _is_win;		// tag 0
		public bool is_win {
			set {
				has_field.set_field(0, true);
				this._is_win = value;
			}
			get {
				return this._is_win;
			}
		}
		public bool HasIs_win {
			get {
				return has_field.has_field(0);
			}
		}
		
		/// <summary>
		/// All three integer fields follow the same rule: assigning 0 still sets the bit and causes
		/// an explicit zero to be written.
		/// </summary>
		private long _history_max_rate;		// tag 1
		public long history_max_rate {
			set {
				has_field.set_field(1, true);
				this._history_max_rate = value;
			}
			get {
				return this._history_max_rate;
			}
		}
		public bool HasHistory_max_rate {
			get {
				return has_field.has_field(1);
			}
		}
		
		private long _cur_rate;		// tag 2
		public long cur_rate {
			set {
				has_field.set_field(2, true);
				this._cur_rate = value;
			}
			get {
				return this._cur_rate;
			}
		}
		public bool HasCur_rate {
			get {
				return has_field.has_field(2);
			}
		}
		
		private long _cur_layer;		// tag 3
		public long cur_layer {
			set {
				has_field.set_field(3, true);
				this._cur_layer = value;
			}
			get {
				return this._cur_layer;
			}
		}
		public bool HasCur_layer {
			get {
				return has_field.has_field(3);
			}
		}
		
		/// <summary>
		/// Tags 0 to 3 each go to their own setter; is_win alone is read with read_boolean, and the
		/// others with read_integer.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:	// is_win
					is_win = deserialize.read_boolean();
					break;
				case 1:	// history_max_rate
					history_max_rate = deserialize.read_integer();
					break;
				case 2:	// cur_rate
					cur_rate = deserialize.read_integer();
					break;
				case 3:	// cur_layer
					cur_layer = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		
		/// <summary>
		/// Each of the four fields is checked on its own. For example, with only cur_layer
		/// assigned, a single integer is written under tag 3 and a decoded copy reports the other
		/// three Has... properties as false.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_boolean(this._is_win, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer(this._history_max_rate, 1);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_integer(this._cur_rate, 2);
			}
			if (has_field.has_field(3)) {
				this.serialize.write_integer(this._cur_layer, 3);
			}
			return this.serialize.close();
		}
		
		
		/// <summary>
		/// Same four fields, tags and presence bits as the enclosing type.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 4;
			
			
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }
			
			private bool _is_win;		// tag 0
			public bool is_win {
				set {
					has_field.set_field(0, true);
					this._is_win = value;
				}
				get {
					return this._is_win;
				}
			}
			public bool HasIs_win {
				get {
					return has_field.has_field(0);
				}
			}
			
			private long _history_max_rate;		// tag 1
			public long history_max_rate {
				set {
					has_field.set_field(1, true);
					this._history_max_rate = value;
				}
				get {
					return this._history_max_rate;
				}
			}
			public bool HasHistory_max_rate {
				get {
					return has_field.has_field(1);
				}
			}
			
			private long _cur_rate;		// tag 2
			public long cur_rate {
				set {
					has_field.set_field(2, true);
					this._cur_rate = value;
				}
				get {
					return this._cur_rate;
				}
			}
			public bool HasCur_rate {
				get {
					return has_field.has_field(2);
				}
			}
			
			private long _cur_layer;		// tag 3
			public long cur_layer {
				set {
					has_field.set_field(3, true);
					this._cur_layer = value;
				}
				get {
					return this._cur_layer;
				}
			}
			public bool HasCur_layer {
				get {
					return has_field.has_field(3);
				}
			}
			
			/// <summary>
			/// Routes tags 0 to 3 the same way as the outer decode.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:	// is_win
						is_win = deserialize.read_boolean();
						break;
					case 1:	// history_max_rate
						history_max_rate = deserialize.read_integer();
						break;
					case 2:	// cur_rate
						cur_rate = deserialize.read_integer();
						break;
					case 3:	// cur_layer
						cur_layer = deserialize.read_integer();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);
				if (has_field.has_field(0)) {
					this.serialize.write_boolean(this._is_win, 0);
				}
				if (has_field.has_field(1)) {
					this.serialize.write_integer(this._history_max_rate, 1);
				}
				if (has_field.has_field(2)) {
					this.serialize.write_integer(this._cur_rate, 2);
				}
				if (has_field.has_field(3)) {
					this.serialize.write_integer(this._cur_layer, 3);
				}
				return this.serialize.close();
			}
			
		}
	}
	
	/// <summary>
	/// Holds one GameSprotoType.tower_data object at tag 1 with presence bit 0. Tag 0 is unused,
	/// hence max_field_count 2.
	/// </summary>
	public class game_s2c_tower_update : SprotoTypeBase {
		private static int max_field_count = 2;
		
		
		public game_s2c_tower_update() : base(max_field_count) {}
		public game_s2c_tower_update(byte[] buffer) : base(max_field_count, buffer) { decode(); }
		
		private GameSprotoType.tower_data _tower;		// tag 1
		public GameSprotoType.tower_data tower {
			set {
				has_field.set_field(0, true);
				this._tower = value;
			}
			get {
				return this._tower;
			}
		}
		public bool HasTower {
			get {
				return has_field.has_field(0);
			}
		}
		
		/// <summary>
		/// tower_data is read as a single nested object under tag 1; tag 0 and any other tag are
		/// skipped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1:	// tower
					tower = deserialize.read_obj<GameSprotoType.tower_data>();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		
		/// <summary>
		/// Presence bit 0 is written under wire tag 1 through the single-object write_obj overload
		/// selected by the cast.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_obj((SprotoTypeBase)this._tower, 1);
			}
			return this.serialize.close();
		}
		
		
		/// <summary>
		/// Same single nested object at tag 1 as the enclosing type.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 2;
			
			
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }
			
			private GameSprotoType.tower_data _tower;		// tag 1
			public GameSprotoType.tower_data tower {
				set {
					has_field.set_field(0, true);
					this._tower = value;
				}
				get {
					return this._tower;
				}
			}
			public bool HasTower {
				get {
					return has_field.has_field(0);
				}
			}
			
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 1:	// tower
						tower = deserialize.read_obj<GameSprotoType.tower_data>();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			
			/// <summary>
			/// Writes bit 0 under tag 1, the same as the outer encode.
			/// </summary>
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);
				if (has_field.has_field(0)) {
					this.serialize.write_obj((SprotoTypeBase)this._tower, 1);
				}
				return this.serialize.close();
			}
			
		}
	}
	
}
