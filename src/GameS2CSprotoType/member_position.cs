/*
 * Gives one member's location as a role uid, a map id with a map uid string, and x, y, z
 * coordinates as integers. Six presence bits, one per field, are raised by the setters. encode
 * writes only the fields whose bits are up, in tag order 0 to 5. decode reads tags until read_tag
 * returns -1 and stores each through its setter.
 */
using Sproto;
using System.Collections.Generic;
namespace GameS2CSprotoType
{
	/// <summary>
	/// Where one group member is: map and position.
	/// </summary>
	public class member_position : SprotoTypeBase
	{
		private static int max_field_count = 6;

		public member_position() : base(max_field_count) {
		}
		/// <summary>
		/// Decodes immediately from the buffer.
		/// </summary>
		public member_position(byte[] buffer) : base(max_field_count, buffer) {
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

		/// <summary>
		/// map_id is an integer and map_uid a string. They travel as separate tags, 1 and 2, and
		/// either may be present without the other.
		/// </summary>
		private long _map_id;
		public long map_id {
			get { return _map_id; }
			set {
				has_field.set_field(1, true);
				_map_id = value;
			}
		}
		public bool HasMap_id {
			get { return has_field.has_field(1); }
		}

		private string _map_uid;
		public string map_uid {
			get { return _map_uid; }
			set {
				has_field.set_field(2, true);
				_map_uid = value;
			}
		}
		public bool HasMap_uid {
			get { return has_field.has_field(2); }
		}

		/// <summary>
		/// Coordinates are whole numbers. A position sent with only pos_x and pos_y leaves pos_z at
		/// 0 with HasPos_z false.
		/// </summary>
		private long _pos_x;
		public long pos_x {
			get { return _pos_x; }
			set {
				has_field.set_field(3, true);
				_pos_x = value;
			}
		}
		public bool HasPos_x {
			get { return has_field.has_field(3); }
		}

		private long _pos_y;
		public long pos_y {
			get { return _pos_y; }
			set {
				has_field.set_field(4, true);
				_pos_y = value;
			}
		}
		public bool HasPos_y {
			get { return has_field.has_field(4); }
		}

		private long _pos_z;
		public long pos_z {
			get { return _pos_z; }
			set {
				has_field.set_field(5, true);
				_pos_z = value;
			}
		}
		public bool HasPos_z {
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
					this.map_id = deserialize.read_integer();
					break;
				case 2:
					this.map_uid = deserialize.read_string();
					break;
				case 3:
					this.pos_x = deserialize.read_integer();
					break;
				case 4:
					this.pos_y = deserialize.read_integer();
					break;
				case 5:
					this.pos_z = deserialize.read_integer();
					break;
				default:
					// Tags past 5 are skipped by read_unknow_data.
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// A member with no fields set still goes through open and close, writing no fields.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_string (this.role_uid, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer (this.map_id, 1);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_string (this.map_uid, 2);
			}
			if (has_field.has_field(3)) {
				this.serialize.write_integer (this.pos_x, 3);
			}
			if (has_field.has_field(4)) {
				this.serialize.write_integer (this.pos_y, 4);
			}
			if (has_field.has_field(5)) {
				this.serialize.write_integer (this.pos_z, 5);
			}
			return this.serialize.close();
		}
	}
}
