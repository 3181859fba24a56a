/*
 * Defines message classes in the GameS2CSprotoType namespace, each a Sproto.SprotoTypeBase
 * subclass with one or two fields and a nested request class that repeats the same fields, tags
 * and logic. Every field has a private backing store, a property whose setter also marks the
 * field's slot in has_field, and a Has property that reads that mark back. The byte[] constructors
 * call decode at once: it reads tags until read_tag returns -1 and routes each known tag through
 * its setter, so decoded fields count as present. encode opens the stream through serialize,
 * writes only the marked fields in ascending tag order, then returns whatever serialize.close
 * yields. Presence slots always start at 0, while wire tags start at 1 in several classes, so a
 * field's slot and tag can differ by one.
 */
using System.Collections.Generic;
namespace GameS2CSprotoType {
	/// <summary>
	/// Carries one list of charge_shop_item objects under wire tag 1, with its presence kept in
	/// slot 0. An instance made with the empty constructor encodes no field until list is assigned.
	/// </summary>
	public class game_s2c_update_charge_shop_list : Sproto.SprotoTypeBase {
		/// <summary>
		/// Shared by all instances and passed to every base constructor call; the value, 2, stays
		/// above the highest wire tag used here, which is 1.
		/// </summary>
		private static int max_field_count = 2;
		private System.Collections.Generic.List<charge_shop_item> _list;
		public game_s2c_update_charge_shop_list() : base(max_field_count) {}
		/// <summary>
		/// The base constructor runs before this body, so the buffer is already handed to the base
		/// when decode is called, and the new object comes back filled from it.
		/// </summary>
		public game_s2c_update_charge_shop_list(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		public System.Collections.Generic.List<charge_shop_item> list {
			get { return _list; }
			// Assigning any value, null included, marks slot 0, and nothing in this class clears
			// that mark again. The list reference is stored as given, so later changes to that
			// same list show up in the next encode.
			set {
				this.has_field.set_field (0, true);
				_list = value;
			}
		}
		/// <summary>
		/// Reports presence, not content: true after any assignment or after tag 1 was decoded,
		/// even when the list holds no items.
		/// </summary>
		public bool HasList {
			get { return this.has_field.has_field (0); }
		}
		/// <summary>
		/// Reads tags one at a time until read_tag gives -1. Tag 1 is read as an object list and
		/// assigned through the setter, so HasList turns true; any other tag goes to
		/// read_unknow_data instead of ending the loop. If tag 1 appeared twice, the later list
		/// would replace the earlier.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch(tag) {
				case 1 /*list */:
					this.list = this.deserialize.read_obj_list<charge_shop_item>();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Opens the stream, writes the list under tag 1 only when slot 0 is marked, and returns
		/// what close returns. With list never assigned, nothing is written between open and close.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			if (this.has_field.has_field (0)) {
				this.serialize.write_obj<charge_shop_item>(this.list, 1 /*list */);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Same field, slot, tag and code as the enclosing class, but a separate type with its own
		/// has_field, so setting list on one never marks it on the other.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 2;
			private System.Collections.Generic.List<charge_shop_item> _list;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			public System.Collections.Generic.List<charge_shop_item> list {
				get { return _list; }
				set {
					this.has_field.set_field (0, true);
					_list = value;
				}
			}
			public bool HasList {
				get { return this.has_field.has_field (0); }
			}
			/// <summary>
			/// Same tag routing as the outer decode: tag 1 becomes the list, other tags are passed
			/// to read_unknow_data.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch(tag) {
					case 1 /*list */:
						this.list = this.deserialize.read_obj_list<charge_shop_item>();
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
					this.serialize.write_obj<charge_shop_item>(this.list, 1 /*list */);
				}
				return this.serialize.close ();
			}
		}

	}

	/// <summary>
	/// Carries two booleans: is_mail with slot 0 and tag 1, and is_firend with slot 1 and tag 2.
	/// Either may be present without the other.
	/// </summary>
	public class game_s2c_update_data_flag : Sproto.SprotoTypeBase {
		/// <summary>
		/// 3, one above the largest wire tag used here, 2.
		/// </summary>
		private static int max_field_count = 3;
		private bool _is_mail;
		private bool _is_firend;
		public game_s2c_update_data_flag() : base(max_field_count) {}
		public game_s2c_update_data_flag(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		public bool is_mail {
			get { return _is_mail; }
			// Setting false still marks slot 0, so encode writes an explicit false, while a field
			// never set is left out. The getter returns false in both cases, so only HasIs_mail
			// tells them apart.
			set {
				this.has_field.set_field (0, true);
				_is_mail = value;
			}
		}
		public bool HasIs_mail {
			get { return this.has_field.has_field (0); }
		}
		public bool is_firend {
			get { return _is_firend; }
			// Slot 1 holds this field's mark while its wire tag is 2; the slot must stay in step
			// with HasIs_firend and encode, and the tag with decode.
			set {
				this.has_field.set_field (1, true);
				_is_firend = value;
			}
		}
		public bool HasIs_firend {
			get { return this.has_field.has_field (1); }
		}
		/// <summary>
		/// Tag 1 fills is_mail and tag 2 fills is_firend. Each tag is matched on its own, so their
		/// order in the buffer does not matter, and a tag that never arrives leaves its Has
		/// property false.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch(tag) {
				case 1 /*is_mail */:
					this.is_mail = this.deserialize.read_boolean();
					break;
				case 2 /*is_firend */:
					this.is_firend = this.deserialize.read_boolean();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Writes is_mail, then is_firend, each only if marked. Example: after setting only
		/// is_firend = true, slot 0 is clear and slot 1 is set, so only tag 2 with true is written
		/// before close.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			if (this.has_field.has_field (0)) {
				this.serialize.write_boolean(this.is_mail, 1 /*is_mail */);
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_boolean(this.is_firend, 2 /*is_firend */);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Mirror of the enclosing class, with its own presence marks and the same slot-to-tag
		/// pairs, 0 to 1 and 1 to 2.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 3;
			private bool _is_mail;
			private bool _is_firend;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			public bool is_mail {
				get { return _is_mail; }
				set {
					this.has_field.set_field (0, true);
					_is_mail = value;
				}
			}
			public bool HasIs_mail {
				get { return this.has_field.has_field (0); }
			}
			public bool is_firend {
				get { return _is_firend; }
				set {
					this.has_field.set_field (1, true);
					_is_firend = value;
				}
			}
			public bool HasIs_firend {
				get { return this.has_field.has_field (1); }
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch(tag) {
					case 1 /*is_mail */:
						this.is_mail = this.deserialize.read_boolean();
						break;
					case 2 /*is_firend */:
						this.is_firend = this.deserialize.read_boolean();
						break;
					default:
						this.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			/// <summary>
			/// Same conditional writes as the outer encode; an instance with neither field set
			/// writes only what open and close produce.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);
				if (this.has_field.has_field (0)) {
					this.serialize.write_boolean(this.is_mail, 1 /*is_mail */);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_boolean(this.is_firend, 2 /*is_firend */);
				}
				return this.serialize.close ();
			}
		}

	}

	/// <summary>
	/// Carries one list of long values; here the slot and the wire tag are both 0.
	/// </summary>
	public class game_s2c_update_defense_skill_fit : Sproto.SprotoTypeBase {
		/// <summary>
		/// 1, matching the single field, whose tag 0 is below it.
		/// </summary>
		private static int max_field_count = 1;
		private System.Collections.Generic.List<long> _defense_skill_fit;
		public game_s2c_update_defense_skill_fit() : base(max_field_count) {}
		public game_s2c_update_defense_skill_fit(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		public System.Collections.Generic.List<long> defense_skill_fit {
			get { return _defense_skill_fit; }
			// Any assignment marks slot 0, so assigning null still makes HasDefense_skill_fit
			// true, and encode then hands the stored value to write_integer as it is.
			set {
				this.has_field.set_field (0, true);
				_defense_skill_fit = value;
			}
		}
		public bool HasDefense_skill_fit {
			get { return this.has_field.has_field (0); }
		}
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch(tag) {
				case 0 /*defense_skill_fit */:
					// read_integer_list returns the whole list in one call, unlike read_integer,
					// which the single long fields in this namespace use.
					this.defense_skill_fit = this.deserialize.read_integer_list();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			// The whole List<long> goes to write_integer under tag 0, the same call name that
			// writes single long fields such as equip_pos.
			if (this.has_field.has_field (0)) {
				this.serialize.write_integer(this.defense_skill_fit, 0 /*defense_skill_fit */);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Nested copy with the same tag 0 list, kept apart from the enclosing instance.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 1;
			private System.Collections.Generic.List<long> _defense_skill_fit;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			public System.Collections.Generic.List<long> defense_skill_fit {
				get { return _defense_skill_fit; }
				set {
					this.has_field.set_field (0, true);
					_defense_skill_fit = value;
				}
			}
			public bool HasDefense_skill_fit {
				get { return this.has_field.has_field (0); }
			}
			/// <summary>
			/// Tag 0 is the only tag read into a field; everything else is handed to
			/// read_unknow_data.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch(tag) {
					case 0 /*defense_skill_fit */:
						this.defense_skill_fit = this.deserialize.read_integer_list();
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
					this.serialize.write_integer(this.defense_skill_fit, 0 /*defense_skill_fit */);
				}
				return this.serialize.close ();
			}
		}

	}

	/// <summary>
	/// Wraps one GameSprotoType.equip_data_e object, with slot 0 and wire tag 0.
	/// </summary>
	public class game_s2c_update_equip : Sproto.SprotoTypeBase {
		private static int max_field_count = 1;
		private GameSprotoType.equip_data_e _equip_data;
		public game_s2c_update_equip() : base(max_field_count) {}
		public game_s2c_update_equip(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		public GameSprotoType.equip_data_e equip_data {
			get { return _equip_data; }
			set {
				this.has_field.set_field (0, true);
				_equip_data = value;
			}
		}
		public bool HasEquip_data {
			get { return this.has_field.has_field (0); }
		}
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch(tag) {
				case 0 /*equip_data */:
					// The type argument tells read_obj which class to build from the nested data;
					// it must be the same type encode writes under tag 0.
					this.equip_data  = this.deserialize.read_obj<GameSprotoType.equip_data_e>();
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
				// Unlike the list case in game_s2c_update_charge_shop_list, the single object goes
				// to write_obj with no type argument.
				this.serialize.write_obj(this.equip_data, 0 /*equip_data */);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Nested copy of the equip_data_e message with its own presence marks.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 1;
			private GameSprotoType.equip_data_e _equip_data;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			public GameSprotoType.equip_data_e equip_data {
				get { return _equip_data; }
				set {
					this.has_field.set_field (0, true);
					_equip_data = value;
				}
			}
			public bool HasEquip_data {
				get { return this.has_field.has_field (0); }
			}
			/// <summary>
			/// Tag 0 becomes the nested equip_data_e; other tags go to read_unknow_data.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch(tag) {
					case 0 /*equip_data */:
						this.equip_data  = this.deserialize.read_obj<GameSprotoType.equip_data_e>();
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
					this.serialize.write_obj(this.equip_data, 0 /*equip_data */);
				}
				return this.serialize.close ();
			}
		}

	}

	/// <summary>
	/// Pairs an integer equip_pos (slot 0, tag 1) with a GameSprotoType.cur_fashion object (slot 1,
	/// tag 2); either can be sent without the other.
	/// </summary>
	public class game_s2c_update_equip_cur_fashion : Sproto.SprotoTypeBase {
		private static int max_field_count = 3;
		private long _equip_pos;
		private GameSprotoType.cur_fashion _cur_fashion;
		public game_s2c_update_equip_cur_fashion() : base(max_field_count) {}
		public game_s2c_update_equip_cur_fashion(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		public long equip_pos {
			get { return _equip_pos; }
			set {
				// Assigning 0 still marks the field, and the getter also returns 0 when it was
				// never set, so HasEquip_pos is the only way to tell the two apart.
				this.has_field.set_field (0, true);
				_equip_pos = value;
			}
		}
		public bool HasEquip_pos {
			get { return this.has_field.has_field (0); }
		}
		public GameSprotoType.cur_fashion cur_fashion {
			get { return _cur_fashion; }
			set {
				this.has_field.set_field (1, true);
				_cur_fashion = value;
			}
		}
		public bool HasCur_fashion {
			get { return this.has_field.has_field (1); }
		}
		/// <summary>
		/// Tag 1 is read as one integer and tag 2 as a nested cur_fashion object, each assigned
		/// through its setter so that its Has property becomes true.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch(tag) {
				case 1 /*equip_pos */:
					this.equip_pos = this.deserialize.read_integer();
					break;
				case 2 /*cur_fashion */:
					this.cur_fashion  = this.deserialize.read_obj<GameSprotoType.cur_fashion>();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Example: with equip_pos = 3 assigned and cur_fashion untouched, slot 0 is marked and
		/// slot 1 is not, so only tag 1 carrying 3 is written before close.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			if (this.has_field.has_field (0)) {
				this.serialize.write_integer(this.equip_pos, 1 /*equip_pos */);
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_obj(this.cur_fashion, 2 /*cur_fashion */);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Nested copy with the same two fields, slots and tags.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 3;
			private long _equip_pos;
			private GameSprotoType.cur_fashion _cur_fashion;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			public long equip_pos {
				get { return _equip_pos; }
				set {
					this.has_field.set_field (0, true);
					_equip_pos = value;
				}
			}
			public bool HasEquip_pos {
				get { return this.has_field.has_field (0); }
			}
			public GameSprotoType.cur_fashion cur_fashion {
				get { return _cur_fashion; }
				set {
					this.has_field.set_field (1, true);
					_cur_fashion = value;
				}
			}
			public bool HasCur_fashion {
				get { return this.has_field.has_field (1); }
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch(tag) {
					case 1 /*equip_pos */:
						this.equip_pos = this.deserialize.read_integer();
						break;
					case 2 /*cur_fashion */:
						this.cur_fashion  = this.deserialize.read_obj<GameSprotoType.cur_fashion>();
						break;
					default:
						this.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			/// <summary>
			/// Writes equip_pos, then cur_fashion, each only when its own slot is marked.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);
				if (this.has_field.has_field (0)) {
					this.serialize.write_integer(this.equip_pos, 1 /*equip_pos */);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_obj(this.cur_fashion, 2 /*cur_fashion */);
				}
				return this.serialize.close ();
			}
		}

	}

	/// <summary>
	/// Same layout as game_s2c_update_equip_cur_fashion, except that the object in slot 1 and tag 2
	/// is a GameSprotoType.equipt_part.
	/// </summary>
	public class game_s2c_update_equip_part : Sproto.SprotoTypeBase {
		private static int max_field_count = 3;
		private long _equip_pos;
		private GameSprotoType.equipt_part _equip_part;
		public game_s2c_update_equip_part() : base(max_field_count) {}
		public game_s2c_update_equip_part(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		public long equip_pos {
			get { return _equip_pos; }
			set {
				this.has_field.set_field (0, true);
				_equip_pos = value;
			}
		}
		public bool HasEquip_pos {
			get { return this.has_field.has_field (0); }
		}
		public GameSprotoType.equipt_part equip_part {
			get { return _equip_part; }
			set {
				// Marks slot 1, the slot that encode checks before writing tag 2.
				this.has_field.set_field (1, true);
				_equip_part = value;
			}
		}
		public bool HasEquip_part {
			get { return this.has_field.has_field (1); }
		}
		/// <summary>
		/// Tag 1 becomes equip_pos and tag 2 a nested equipt_part; a buffer that holds only tag 2
		/// leaves equip_pos at 0 with HasEquip_pos false.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch(tag) {
				case 1 /*equip_pos */:
					this.equip_pos = this.deserialize.read_integer();
					break;
				case 2 /*equip_part */:
					this.equip_part  = this.deserialize.read_obj<GameSprotoType.equipt_part>();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Writes tag 1 before tag 2, in the same ascending order the tags are matched in decode.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			if (this.has_field.has_field (0)) {
				this.serialize.write_integer(this.equip_pos, 1 /*equip_pos */);
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_obj(this.equip_part, 2 /*equip_part */);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Nested copy with the same equip_pos and equip_part mapping.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 3;
			private long _equip_pos;
			private GameSprotoType.equipt_part _equip_part;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			public long equip_pos {
				get { return _equip_pos; }
				set {
					this.has_field.set_field (0, true);
					_equip_pos = value;
				}
			}
			public bool HasEquip_pos {
				get { return this.has_field.has_field (0); }
			}
			public GameSprotoType.equipt_part equip_part {
				get { return _equip_part; }
				set {
					this.has_field.set_field (1, true);
					_equip_part = value;
				}
			}
			public bool HasEquip_part {
				get { return this.has_field.has_field (1); }
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch(tag) {
					case 1 /*equip_pos */:
						this.equip_pos = this.deserialize.read_integer();
						break;
					case 2 /*equip_part */:
						this.equip_part  = this.deserialize.read_obj<GameSprotoType.equipt_part>();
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
					this.serialize.write_integer(this.equip_pos, 1 /*equip_pos */);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_obj(this.equip_part, 2 /*equip_part */);
				}
				return this.serialize.close ();
			}
		}

	}

	/// <summary>
	/// Carries one league_uid string, marked in slot 0 and sent under wire tag 1.
	/// </summary>
	public class game_s2c_update_extra_league : Sproto.SprotoTypeBase {
		private static int max_field_count = 2;
		private string _league_uid;
		public game_s2c_update_extra_league() : base(max_field_count) {}
		public game_s2c_update_extra_league(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		public string league_uid {
			get { return _league_uid; }
			set {
				// Setting null also marks slot 0; presence comes from the setter call, not from
				// the value assigned.
				this.has_field.set_field (0, true);
				_league_uid = value;
			}
		}
		public bool HasLeague_uid {
			get { return this.has_field.has_field (0); }
		}
		/// <summary>
		/// read_string supplies the value for tag 1; unknown tags before or after it do not stop
		/// the loop.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch(tag) {
				case 1 /*league_uid */:
					this.league_uid = this.deserialize.read_string();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Writes league_uid under tag 1 only when slot 0 is marked, otherwise nothing between open
		/// and close.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			if (this.has_field.has_field (0)) {
				this.serialize.write_string(this.league_uid, 1 /*league_uid */);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Nested copy of the league_uid message, with its own presence mark.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 2;
			private string _league_uid;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			public string league_uid {
				get { return _league_uid; }
				set {
					this.has_field.set_field (0, true);
					_league_uid = value;
				}
			}
			public bool HasLeague_uid {
				get { return this.has_field.has_field (0); }
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch(tag) {
					case 1 /*league_uid */:
						this.league_uid = this.deserialize.read_string();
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
					this.serialize.write_string(this.league_uid, 1 /*league_uid */);
				}
				return this.serialize.close ();
			}
		}

	}

	/// <summary>
	/// Pairs a role_uid string (slot 0, tag 1) with a GameSprotoType.fight_data_info object (slot
	/// 1, tag 2).
	/// </summary>
	public class game_s2c_update_fighting_data : Sproto.SprotoTypeBase {
		private static int max_field_count = 3;
		private string _role_uid;
		private GameSprotoType.fight_data_info _fight_data;
		public game_s2c_update_fighting_data() : base(max_field_count) {}
		public game_s2c_update_fighting_data(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		public string role_uid {
			get { return _role_uid; }
			set {
				this.has_field.set_field (0, true);
				_role_uid = value;
			}
		}
		public bool HasRole_uid {
			get { return this.has_field.has_field (0); }
		}
		public GameSprotoType.fight_data_info fight_data {
			get { return _fight_data; }
			set {
				this.has_field.set_field (1, true);
				_fight_data = value;
			}
		}
		public bool HasFight_data {
			get { return this.has_field.has_field (1); }
		}
		/// <summary>
		/// Fields are filled as their tags arrive; a buffer holding only tag 2 leaves role_uid null
		/// and HasRole_uid false, while fight_data is set.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch(tag) {
				case 1 /*role_uid */:
					this.role_uid = this.deserialize.read_string();
					break;
				case 2 /*fight_data */:
					this.fight_data  = this.deserialize.read_obj<GameSprotoType.fight_data_info>();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Writes role_uid under tag 1 and fight_data under tag 2, each only when marked; the value
		/// returned is whatever close returns.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			if (this.has_field.has_field (0)) {
				this.serialize.write_string(this.role_uid, 1 /*role_uid */);
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_obj(this.fight_data, 2 /*fight_data */);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Nested copy with the same role_uid and fight_data mapping.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 3;
			private string _role_uid;
			private GameSprotoType.fight_data_info _fight_data;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			public string role_uid {
				get { return _role_uid; }
				set {
					this.has_field.set_field (0, true);
					_role_uid = value;
				}
			}
			public bool HasRole_uid {
				get { return this.has_field.has_field (0); }
			}
			public GameSprotoType.fight_data_info fight_data {
				get { return _fight_data; }
				set {
					this.has_field.set_field (1, true);
					_fight_data = value;
				}
			}
			public bool HasFight_data {
				get { return this.has_field.has_field (1); }
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch(tag) {
					case 1 /*role_uid */:
						this.role_uid = this.deserialize.read_string();
						break;
					case 2 /*fight_data */:
						this.fight_data  = this.deserialize.read_obj<GameSprotoType.fight_data_info>();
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
					this.serialize.write_string(this.role_uid, 1 /*role_uid */);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_obj(this.fight_data, 2 /*fight_data */);
				}
				return this.serialize.close ();
			}
		}

	}

	/// <summary>
	/// A list of long values like game_s2c_update_defense_skill_fit, but sent under tag 1 rather
	/// than tag 0, with presence still in slot 0.
	/// </summary>
	public class game_s2c_update_flex_data : Sproto.SprotoTypeBase {
		private static int max_field_count = 2;
		private System.Collections.Generic.List<long> _list;
		public game_s2c_update_flex_data() : base(max_field_count) {}
		public game_s2c_update_flex_data(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		public System.Collections.Generic.List<long> list {
			get { return _list; }
			set {
				// The list reference is stored as given, so adding to that list after assignment
				// changes what encode writes.
				this.has_field.set_field (0, true);
				_list = value;
			}
		}
		public bool HasList {
			get { return this.has_field.has_field (0); }
		}
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch(tag) {
				case 1 /*list */:
					// read_integer_list reads the list stored under tag 1.
					this.list = this.deserialize.read_integer_list();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Example: list = {5, 7} marks slot 0, so tag 1 is written with both values; with list
		/// never assigned, only open and close run.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			if (this.has_field.has_field (0)) {
				this.serialize.write_integer(this.list, 1 /*list */);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Nested copy of the long list message under the same tag 1.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 2;
			private System.Collections.Generic.List<long> _list;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			public System.Collections.Generic.List<long> list {
				get { return _list; }
				set {
					this.has_field.set_field (0, true);
					_list = value;
				}
			}
			public bool HasList {
				get { return this.has_field.has_field (0); }
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch(tag) {
					case 1 /*list */:
						this.list = this.deserialize.read_integer_list();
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
					this.serialize.write_integer(this.list, 1 /*list */);
				}
				return this.serialize.close ();
			}
		}

	}

	/// <summary>
	/// Wraps one GameSprotoType.formation_eye object, marked in slot 0 and sent under wire tag 1.
	/// </summary>
	public class game_s2c_update_formation_eye : Sproto.SprotoTypeBase {
		private static int max_field_count = 2;
		private GameSprotoType.formation_eye _formation_eye;
		public game_s2c_update_formation_eye() : base(max_field_count) {}
		public game_s2c_update_formation_eye(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		public GameSprotoType.formation_eye formation_eye {
			get { return _formation_eye; }
			set {
				this.has_field.set_field (0, true);
				_formation_eye = value;
			}
		}
		public bool HasFormation_eye {
			get { return this.has_field.has_field (0); }
		}
		/// <summary>
		/// Tag 1 is read as a nested formation_eye object; any other tag goes to read_unknow_data.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch(tag) {
				case 1 /*formation_eye */:
					this.formation_eye  = this.deserialize.read_obj<GameSprotoType.formation_eye>();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Writes the nested object under tag 1 only when slot 0 is marked.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			if (this.has_field.has_field (0)) {
				this.serialize.write_obj(this.formation_eye, 1 /*formation_eye */);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Nested copy of the formation_eye message, with its own presence mark.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 2;
			private GameSprotoType.formation_eye _formation_eye;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			public GameSprotoType.formation_eye formation_eye {
				get { return _formation_eye; }
				set {
					this.has_field.set_field (0, true);
					_formation_eye = value;
				}
			}
			public bool HasFormation_eye {
				get { return this.has_field.has_field (0); }
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch(tag) {
					case 1 /*formation_eye */:
						this.formation_eye  = this.deserialize.read_obj<GameSprotoType.formation_eye>();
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
					this.serialize.write_obj(this.formation_eye, 1 /*formation_eye */);
				}
				return this.serialize.close ();
			}
		}

	}

	/// <summary>
	/// Pairs a friend_uid string with a long degree; slot and tag match here, 0 for friend_uid and
	/// 1 for degree.
	/// </summary>
	public class game_s2c_update_friend_degree : Sproto.SprotoTypeBase {
		/// <summary>
		/// 2, one per field, since the tags run 0 and 1.
		/// </summary>
		private static int max_field_count = 2;
		private string _friend_uid;
		private long _degree;
		public game_s2c_update_friend_degree() : base(max_field_count) {}
		public game_s2c_update_friend_degree(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		public string friend_uid {
			get { return _friend_uid; }
			set {
				this.has_field.set_field (0, true);
				_friend_uid = value;
			}
		}
		public bool HasFriend_uid {
			get { return this.has_field.has_field (0); }
		}
		public long degree {
			get { return _degree; }
			// Marks slot 1; assigning 0 still counts as present and is written by encode.
			set {
				this.has_field.set_field (1, true);
				_degree = value;
			}
		}
		public bool HasDegree {
			get { return this.has_field.has_field (1); }
		}
		/// <summary>
		/// Tag 0 is read as a string and tag 1 as an integer; either may be missing, leaving its
		/// Has property false and its getter at null or 0.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch(tag) {
				case 0 /*friend_uid */:
					this.friend_uid = this.deserialize.read_string();
					break;
				case 1 /*degree */:
					this.degree = this.deserialize.read_integer();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Example: friend_uid set and degree never set gives slot 0 marked and slot 1 clear, so
		/// only tag 0 is written.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			if (this.has_field.has_field (0)) {
				this.serialize.write_string(this.friend_uid, 0 /*friend_uid */);
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_integer(this.degree, 1 /*degree */);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Nested copy with the same friend_uid and degree mapping.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 2;
			private string _friend_uid;
			private long _degree;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			public string friend_uid {
				get { return _friend_uid; }
				set {
					this.has_field.set_field (0, true);
					_friend_uid = value;
				}
			}
			public bool HasFriend_uid {
				get { return this.has_field.has_field (0); }
			}
			public long degree {
				get { return _degree; }
				set {
					this.has_field.set_field (1, true);
					_degree = value;
				}
			}
			public bool HasDegree {
				get { return this.has_field.has_field (1); }
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch(tag) {
					case 0 /*friend_uid */:
						this.friend_uid = this.deserialize.read_string();
						break;
					case 1 /*degree */:
						this.degree = this.deserialize.read_integer();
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
					this.serialize.write_string(this.friend_uid, 0 /*friend_uid */);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_integer(this.degree, 1 /*degree */);
				}
				return this.serialize.close ();
			}
		}

	}

	/// <summary>
	/// Carries a GameSprotoType.goblin_item (slot and tag 0) and a del_item_guid string (slot and
	/// tag 1); the code needs neither, so a message can hold one, both or none.
	/// </summary>
	public class game_s2c_update_goblin : Sproto.SprotoTypeBase {
		private static int max_field_count = 2;
		private GameSprotoType.goblin_item _goblin_item;
		private string _del_item_guid;
		public game_s2c_update_goblin() : base(max_field_count) {}
		public game_s2c_update_goblin(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		public GameSprotoType.goblin_item goblin_item {
			get { return _goblin_item; }
			set {
				this.has_field.set_field (0, true);
				_goblin_item = value;
			}
		}
		public bool HasGoblin_item {
			get { return this.has_field.has_field (0); }
		}
		public string del_item_guid {
			get { return _del_item_guid; }
			set {
				// Marks slot 1 no matter what is assigned, null included, independent of whether
				// goblin_item is set.
				this.has_field.set_field (1, true);
				_del_item_guid = value;
			}
		}
		public bool HasDel_item_guid {
			get { return this.has_field.has_field (1); }
		}
		/// <summary>
		/// Tag 0 is read as a nested goblin_item and tag 1 as a string, each through its setter;
		/// other tags are passed to read_unknow_data.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch(tag) {
				case 0 /*goblin_item */:
					this.goblin_item  = this.deserialize.read_obj<GameSprotoType.goblin_item>();
					break;
				case 1 /*del_item_guid */:
					this.del_item_guid = this.deserialize.read_string();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Example: setting only del_item_guid marks slot 1 alone, so encode skips tag 0 and writes
		/// just tag 1 with that string before close.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			if (this.has_field.has_field (0)) {
				this.serialize.write_obj(this.goblin_item, 0 /*goblin_item */);
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_string(this.del_item_guid, 1 /*del_item_guid */);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Nested copy with the same goblin_item and del_item_guid mapping and its own presence
		/// marks.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 2;
			private GameSprotoType.goblin_item _goblin_item;
			private string _del_item_guid;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			public GameSprotoType.goblin_item goblin_item {
				get { return _goblin_item; }
				set {
					this.has_field.set_field (0, true);
					_goblin_item = value;
				}
			}
			public bool HasGoblin_item {
				get { return this.has_field.has_field (0); }
			}
			public string del_item_guid {
				get { return _del_item_guid; }
				set {
					this.has_field.set_field (1, true);
					_del_item_guid = value;
				}
			}
			public bool HasDel_item_guid {
				get { return this.has_field.has_field (1); }
			}
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch(tag) {
					case 0 /*goblin_item */:
						this.goblin_item  = this.deserialize.read_obj<GameSprotoType.goblin_item>();
						break;
					case 1 /*del_item_guid */:
						this.del_item_guid = this.deserialize.read_string();
						break;
					default:
						this.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			/// <summary>
			/// Same order as the outer encode: tag 0 first, then tag 1, each only when its slot is
			/// marked.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);
				if (this.has_field.has_field (0)) {
					this.serialize.write_obj(this.goblin_item, 0 /*goblin_item */);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_string(this.del_item_guid, 1 /*del_item_guid */);
				}
				return this.serialize.close ();
			}
		}

	}

}
