/*
 * Defines a six-field sproto message: role_uid, skill_id, usr_pos, direct, a list of strings in
 * dst_list and a list of positions in dst_pos_list. Each property setter flips a presence bit in
 * has_field before storing the value. decode fills the properties from a buffer tag by tag, and
 * encode writes back only the fields whose bit is set, so unset fields never reach the stream.
 */
using Sproto;
using System.Collections.Generic;
using GameSprotoType;

namespace GameS2CSprotoType
{
	/// <summary>
	/// Server message under tag 11010. The outer class repeats the fields of request, which is what
	/// the client decodes.
	/// </summary>
	public class game_s2c_use_skill : SprotoTypeBase
	{
		/// <summary>
		/// Counts the field tags 0 to 5 and is passed to the base constructor, which the has_field
		/// indices rely on; a new field needs both a new tag and a larger count.
		/// </summary>
		private static int max_field_count = 6;

		public game_s2c_use_skill() : base(max_field_count) {
		}
		/// <summary>
		/// Decodes at once, so after this constructor the properties and Has flags reflect the
		/// buffer; fields absent from it keep default values and false flags.
		/// </summary>
		public game_s2c_use_skill(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private string _role_uid;
		public string role_uid {
			get { return _role_uid; }
			// Any assignment, even of null, marks field 0 as present, so encode will write it;
			// every other setter below follows the same rule with its own index.
			set {
				has_field.set_field(0, true);
				_role_uid = value;
			}
		}
		/// <summary>
		/// True once the setter has run, from caller code or from decode; it says nothing about
		/// whether the stored value is empty or zero.
		/// </summary>
		public bool HasRole_uid {
			get { return has_field.has_field(0); }
		}

		private long _skill_id;
		public long skill_id {
			get { return _skill_id; }
			set {
				has_field.set_field(1, true);
				_skill_id = value;
			}
		}
		public bool HasSkill_id {
			get { return has_field.has_field(1); }
		}

		private position _usr_pos;
		public position usr_pos {
			get { return _usr_pos; }
			set {
				has_field.set_field(2, true);
				_usr_pos = value;
			}
		}
		public bool HasUsr_pos {
			get { return has_field.has_field(2); }
		}

		private long _direct;
		public long direct {
			get { return _direct; }
			set {
				has_field.set_field(3, true);
				_direct = value;
			}
		}
		public bool HasDirect {
			get { return has_field.has_field(3); }
		}

		private List<string> _dst_list;
		public List<string> dst_list {
			get { return _dst_list; }
			set {
				has_field.set_field(4, true);
				_dst_list = value;
			}
		}
		public bool HasDst_list {
			get { return has_field.has_field(4); }
		}

		private List<position> _dst_pos_list;
		public List<position> dst_pos_list {
			get { return _dst_pos_list; }
			set {
				has_field.set_field(5, true);
				_dst_pos_list = value;
			}
		}
		public bool HasDst_pos_list {
			get { return has_field.has_field(5); }
		}

		/// <summary>
		/// Reads tags until read_tag returns -1. Each known tag is assigned through its property so
		/// its presence bit is set, and a tag seen twice keeps the last value. Unknown tags are
		/// skipped by read_unknow_data, so a message with extra fields still decodes.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.role_uid = deserialize.read_string();
					break;
				case 1:
					this.skill_id = deserialize.read_integer();
					break;
				case 2:
					this.usr_pos = deserialize.read_obj<position>();
					break;
				case 3:
					this.direct = deserialize.read_integer();
					break;
				case 4:
					this.dst_list = deserialize.read_string_list();
					break;
				case 5:
					this.dst_pos_list = deserialize.read_obj_list<position>();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes fields in tag order, each only if its bit is set, and returns what close reports.
		/// Example: with only role_uid and skill_id assigned, tags 0 and 1 are written and 2 to 5
		/// omitted, so a decoder leaves HasUsr_pos through HasDst_pos_list false.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_string (this.role_uid, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer (this.skill_id, 1);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_obj (this.usr_pos, 2);
			}
			if (has_field.has_field(3)) {
				this.serialize.write_integer (this.direct, 3);
			}
			if (has_field.has_field(4)) {
				// The list goes to the write_string overload that accepts a list, pairing with
				// read_string_list in decode.
				this.serialize.write_string (this.dst_list, 4);
			}
			if (has_field.has_field(5)) {
				// Likewise a list of position objects, pairing with read_obj_list<position>.
				this.serialize.write_obj (this.dst_pos_list, 5);
			}
			return this.serialize.close();
		}
		/// <summary>
		/// Same tags, types and code as the outer class; a field change made to one must be made to
		/// the other, or the two will encode and decode differently.
		/// </summary>
		public class request : SprotoTypeBase
		{
			private static int max_field_count = 6;

			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			private string _role_uid;
			public string role_uid {
				get { return _role_uid; }
				set {
					has_field.set_field(0, true);
					_role_uid = value;
				}
			}
			public bool HasRole_uid {
				get { return has_field.has_field(0); }
			}

			private long _skill_id;
			public long skill_id {
				get { return _skill_id; }
				set {
					has_field.set_field(1, true);
					_skill_id = value;
				}
			}
			public bool HasSkill_id {
				get { return has_field.has_field(1); }
			}

			private position _usr_pos;
			public position usr_pos {
				get { return _usr_pos; }
				set {
					has_field.set_field(2, true);
					_usr_pos = value;
				}
			}
			public bool HasUsr_pos {
				get { return has_field.has_field(2); }
			}

			private long _direct;
			public long direct {
				get { return _direct; }
				set {
					has_field.set_field(3, true);
					_direct = value;
				}
			}
			public bool HasDirect {
				get { return has_field.has_field(3); }
			}

			private List<string> _dst_list;
			public List<string> dst_list {
				get { return _dst_list; }
				set {
					has_field.set_field(4, true);
					_dst_list = value;
				}
			}
			public bool HasDst_list {
				get { return has_field.has_field(4); }
			}

			private List<position> _dst_pos_list;
			public List<position> dst_pos_list {
				get { return _dst_pos_list; }
				set {
					has_field.set_field(5, true);
					_dst_pos_list = value;
				}
			}
			public bool HasDst_pos_list {
				get { return has_field.has_field(5); }
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.role_uid = deserialize.read_string();
						break;
					case 1:
						this.skill_id = deserialize.read_integer();
						break;
					case 2:
						this.usr_pos = deserialize.read_obj<position>();
						break;
					case 3:
						this.direct = deserialize.read_integer();
						break;
					case 4:
						this.dst_list = deserialize.read_string_list();
						break;
					case 5:
						this.dst_pos_list = deserialize.read_obj_list<position>();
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
					this.serialize.write_string (this.role_uid, 0);
				}
				if (has_field.has_field(1)) {
					this.serialize.write_integer (this.skill_id, 1);
				}
				if (has_field.has_field(2)) {
					this.serialize.write_obj (this.usr_pos, 2);
				}
				if (has_field.has_field(3)) {
					this.serialize.write_integer (this.direct, 3);
				}
				if (has_field.has_field(4)) {
					this.serialize.write_string (this.dst_list, 4);
				}
				if (has_field.has_field(5)) {
					this.serialize.write_obj (this.dst_pos_list, 5);
				}
				return this.serialize.close();
			}
		}
	}
}
