/*
 * Records the outcome of one hit on a target: a role uid, a view id, three integer amounts and
 * four flags. Each of the nine properties sets its own bit in has_field. encode consults those
 * bits so that only assigned fields go out, in tag order 0 to 8. decode walks the tags the sender
 * wrote and routes each one through the matching setter. A Has property separates a value that was
 * sent from the default the field holds when absent.
 */
using Sproto;
using System.Collections.Generic;
namespace GameS2CSprotoType
{
	/// <summary>
	/// Damage dealt to one target by one hit: amounts and the kind of hit.
	/// </summary>
	public class hurt_info : SprotoTypeBase
	{
		/// <summary>
		/// Nine fields use tags 0 to 8. A new field needs this count raised, plus a setter bit, a
		/// decode case and an encode branch, all on the same index.
		/// </summary>
		private static int max_field_count = 9;

		public hurt_info() : base(max_field_count) {
		}
		public hurt_info(byte[] buffer) : base(max_field_count, buffer) {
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

		private long _view_id;
		public long view_id {
			get { return _view_id; }
			set {
				has_field.set_field(1, true);
				_view_id = value;
			}
		}
		public bool HasView_id {
			get { return has_field.has_field(1); }
		}

		private long _hurt;
		public long hurt {
			get { return _hurt; }
			set {
				has_field.set_field(2, true);
				_hurt = value;
			}
		}
		public bool HasHurt {
			get { return has_field.has_field(2); }
		}

		private long _back_hurt;
		public long back_hurt {
			get { return _back_hurt; }
			set {
				has_field.set_field(3, true);
				_back_hurt = value;
			}
		}
		public bool HasBack_hurt {
			get { return has_field.has_field(3); }
		}

		private long _suck_hp;
		public long suck_hp {
			get { return _suck_hp; }
			set {
				has_field.set_field(4, true);
				_suck_hp = value;
			}
		}
		public bool HasSuck_hp {
			get { return has_field.has_field(4); }
		}

		/// <summary>
		/// When absent, is_crit reads false and HasIs_crit is false. A sent false also reads false
		/// but with HasIs_crit true, so a check that must know whether the flag arrived uses the
		/// Has property.
		/// </summary>
		private bool _is_crit;
		public bool is_crit {
			get { return _is_crit; }
			set {
				has_field.set_field(5, true);
				_is_crit = value;
			}
		}
		public bool HasIs_crit {
			get { return has_field.has_field(5); }
		}

		private bool _is_miss;
		public bool is_miss {
			get { return _is_miss; }
			set {
				has_field.set_field(6, true);
				_is_miss = value;
			}
		}
		public bool HasIs_miss {
			get { return has_field.has_field(6); }
		}

		private bool _is_fender;
		public bool is_fender {
			get { return _is_fender; }
			set {
				has_field.set_field(7, true);
				_is_fender = value;
			}
		}
		public bool HasIs_fender {
			get { return has_field.has_field(7); }
		}

		private bool _is_add_hp;
		public bool is_add_hp {
			get { return _is_add_hp; }
			set {
				has_field.set_field(8, true);
				_is_add_hp = value;
			}
		}
		public bool HasIs_add_hp {
			get { return has_field.has_field(8); }
		}

		protected override void decode() {
			int tag = -1;
			// Reads tags until read_tag returns -1. If a tag appears twice, the later value wins,
			// since each case simply assigns.
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.role_uid = deserialize.read_string();
					break;
				case 1:
					this.view_id = deserialize.read_integer();
					break;
				case 2:
					this.hurt = deserialize.read_integer();
					break;
				case 3:
					this.back_hurt = deserialize.read_integer();
					break;
				case 4:
					this.suck_hp = deserialize.read_integer();
					break;
				case 5:
					this.is_crit = deserialize.read_boolean();
					break;
				case 6:
					this.is_miss = deserialize.read_boolean();
					break;
				case 7:
					this.is_fender = deserialize.read_boolean();
					break;
				case 8:
					this.is_add_hp = deserialize.read_boolean();
					break;
				default:
					// Tags past 8 are skipped by read_unknow_data rather than failing the decode.
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes the set fields in tag order 0 to 8 and returns the value close gives back once
		/// the stream is finished.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_string (this.role_uid, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer (this.view_id, 1);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_integer (this.hurt, 2);
			}
			if (has_field.has_field(3)) {
				this.serialize.write_integer (this.back_hurt, 3);
			}
			if (has_field.has_field(4)) {
				this.serialize.write_integer (this.suck_hp, 4);
			}
			if (has_field.has_field(5)) {
				this.serialize.write_boolean (this.is_crit, 5);
			}
			if (has_field.has_field(6)) {
				this.serialize.write_boolean (this.is_miss, 6);
			}
			if (has_field.has_field(7)) {
				this.serialize.write_boolean (this.is_fender, 7);
			}
			if (has_field.has_field(8)) {
				this.serialize.write_boolean (this.is_add_hp, 8);
			}
			return this.serialize.close();
		}
	}
}
