/*
 * Encodes and decodes a skill-use message holding an integer skill id, a list of string targets,
 * an integer direction, a list of position objects and a single position, and repeats that layout
 * in a nested request. Fields use presence bits 0 through 4 and wire tags 1 through 5, each tag
 * one above its bit. Setters flag the bits, decode assigns through them while read_tag yields
 * tags, and encode writes flagged fields in ascending tag order. The position values go through
 * the generic read_obj_list, read_obj and write_obj calls typed on position.
 */
namespace GameSprotoType
{
	using System.Collections.Generic;
	
	public class game_c2s_use_skill : Sproto.SprotoTypeBase {
	private static int max_field_count = 6;
		public game_c2s_use_skill() : base(max_field_count) {
		}
		public game_c2s_use_skill(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}
		
		private long _skill_id;
		public long skill_id {
				get { return this._skill_id; }
				set { base.has_field.set_field(0, true); this._skill_id = value; }
				}
				public bool HasSkill_id {
					get {
						return base.has_field.has_field(0);
					}
				}
		private List<string> _dst_list;
		public List<string> dst_list {
				get { return this._dst_list; }
				set { base.has_field.set_field(1, true); this._dst_list = value; }
				}
				public bool HasDst_list {
					get {
						return base.has_field.has_field(1);
					}
				}
		private long _direct;
		public long direct {
				get { return this._direct; }
				set { base.has_field.set_field(2, true); this._direct = value; }
				}
				public bool HasDirect {
					get {
						return base.has_field.has_field(2);
					}
				}
		/// <summary>
		/// dst_pos_list holds position objects rather than strings. Decode uses
		/// read_obj_list&lt;position&gt; and encode uses the generic write_obj&lt;position&gt;.
		/// </summary>
		private List<position> _dst_pos_list;
		public List<position> dst_pos_list {
				get { return this._dst_pos_list; }
				set { base.has_field.set_field(3, true); this._dst_pos_list = value; }
				}
				public bool HasDst_pos_list {
					get {
						return base.has_field.has_field(3);
					}
				}
		/// <summary>
		/// self_pos is one nested position at bit 4 and tag 5, separate from the list at bit 3 and
		/// tag 4.
		/// </summary>
		private position _self_pos;
		public position self_pos {
				get { return this._self_pos; }
				set { base.has_field.set_field(4, true); this._self_pos = value; }
				}
				public bool HasSelf_pos {
					get {
						return base.has_field.has_field(4);
					}
				}
		protected override void decode () {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				case 1:
					this.skill_id = this.deserialize.read_integer ();
					break;
				case 2:
					// The dst_list targets are strings, read as one list for tag 2.
					this.dst_list = this.deserialize.read_string_list ();
					break;
				case 3:
					this.direct = this.deserialize.read_integer ();
					break;
				case 4:
					// The list read for tag 4 replaces whatever dst_pos_list held before.
					this.dst_pos_list = this.deserialize.read_obj_list<position>();
					break;
				case 5:
					// read_obj<position> decodes the nested struct at tag 5. A tag the switch does
					// not know, such as 0 or 6, falls to the default branch and is skipped.
					this.self_pos = this.deserialize.read_obj<position>();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}
		
		public override int encode (Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			// Example: with skill_id = 10 and self_pos set and nothing else, bits 0 and 4 are
			// flagged. Only tags 1 and 5 are written, in that order.
			if (base.has_field.has_field(0)) {
				this.serialize.write_integer (this.skill_id, 1);
			}
			if (base.has_field.has_field(1)) {
				this.serialize.write_string (this.dst_list, 2);
			}
			if (base.has_field.has_field(2)) {
				this.serialize.write_integer (this.direct, 3);
			}
			if (base.has_field.has_field(3)) {
				this.serialize.write_obj<position>(this.dst_pos_list, 4);
			}
			if (base.has_field.has_field(4)) {
				this.serialize.write_obj (this.self_pos, 5);
			}
			return this.serialize.close ();
		}
		
		

		
		/// <summary>
		/// The request mirrors the outer type exactly, bits 0 to 4 on tags 1 to 5. A buffer encoded
		/// by either decodes into the other with the same fields present.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
		private static int max_field_count = 6;
			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode ();
			}
			
			private long _skill_id;
			public long skill_id {
					get { return this._skill_id; }
					set { base.has_field.set_field(0, true); this._skill_id = value; }
					}
					public bool HasSkill_id {
						get {
							return base.has_field.has_field(0);
						}
					}
			private List<string> _dst_list;
			public List<string> dst_list {
					get { return this._dst_list; }
					set { base.has_field.set_field(1, true); this._dst_list = value; }
					}
					public bool HasDst_list {
						get {
							return base.has_field.has_field(1);
						}
					}
			private long _direct;
			public long direct {
					get { return this._direct; }
					set { base.has_field.set_field(2, true); this._direct = value; }
					}
					public bool HasDirect {
						get {
							return base.has_field.has_field(2);
						}
					}
			private List<position> _dst_pos_list;
			public List<position> dst_pos_list {
					get { return this._dst_pos_list; }
					set { base.has_field.set_field(3, true); this._dst_pos_list = value; }
					}
					public bool HasDst_pos_list {
						get {
							return base.has_field.has_field(3);
						}
					}
			private position _self_pos;
			public position self_pos {
					get { return this._self_pos; }
					set { base.has_field.set_field(4, true); this._self_pos = value; }
					}
					public bool HasSelf_pos {
						get {
							return base.has_field.has_field(4);
						}
					}
			protected override void decode () {
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					case 1:
						this.skill_id = this.deserialize.read_integer ();
						break;
					case 2:
						this.dst_list = this.deserialize.read_string_list ();
						break;
					case 3:
						this.direct = this.deserialize.read_integer ();
						break;
					case 4:
						this.dst_pos_list = this.deserialize.read_obj_list<position>();
						break;
					case 5:
						this.self_pos = this.deserialize.read_obj<position>();
						break;
					default:
						this.deserialize.read_unknow_data ();
						break;
					}
				}
			}
			
			public override int encode (Sproto.SprotoStream stream) {
				this.serialize.open (stream);
				// An unset skill_id is left out rather than sent as 0, so the receiver sees
				// HasSkill_id false.
				if (base.has_field.has_field(0)) {
					this.serialize.write_integer (this.skill_id, 1);
				}
				if (base.has_field.has_field(1)) {
					this.serialize.write_string (this.dst_list, 2);
				}
				if (base.has_field.has_field(2)) {
					this.serialize.write_integer (this.direct, 3);
				}
				if (base.has_field.has_field(3)) {
					this.serialize.write_obj<position>(this.dst_pos_list, 4);
				}
				if (base.has_field.has_field(4)) {
					this.serialize.write_obj (this.self_pos, 5);
				}
				return this.serialize.close ();
			}
			
			
		}
	}
}
