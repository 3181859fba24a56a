/*
 * Reports one item in a package cell. package_type and pos locate it, xitem holds the item as a
 * nested GameSprotoType.xitem object, and is_moved flags a move. Setters raise presence bits 0 to
 * 3, which encode checks, and decode fills them back from the tags it meets.
 */
using Sproto;
using System.Collections.Generic;
namespace GameS2CSprotoType
{
	/// <summary>
	/// An item that changed, with the package and cell (counted from 1) it is now in.
	/// </summary>
	public class item_info : SprotoTypeBase
	{
		private static int max_field_count = 4;

		public item_info() : base(max_field_count) {
		}
		/// <summary>
		/// Decodes the buffer immediately. Fields missing from it keep their defaults and report
		/// false from their Has properties.
		/// </summary>
		public item_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _package_type;
		public long package_type {
			get { return _package_type; }
			set {
				has_field.set_field(0, true);
				_package_type = value;
			}
		}
		public bool HasPackage_type {
			get { return has_field.has_field(0); }
		}

		private long _pos;
		public long pos {
			get { return _pos; }
			set {
				has_field.set_field(1, true);
				_pos = value;
			}
		}
		public bool HasPos {
			get { return has_field.has_field(1); }
		}

		/// <summary>
		/// A nested object: decode builds it with read_obj and encode hands it to write_obj, so its
		/// own fields follow the same presence rules.
		/// </summary>
		private GameSprotoType.xitem _xitem;
		public GameSprotoType.xitem xitem {
			get { return _xitem; }
			set {
				has_field.set_field(2, true);
				_xitem = value;
			}
		}
		public bool HasXitem {
			get { return has_field.has_field(2); }
		}

		/// <summary>
		/// Stays false, with HasIs_moved false, when the sender left tag 3 out.
		/// </summary>
		private bool _is_moved;
		public bool is_moved {
			get { return _is_moved; }
			set {
				has_field.set_field(3, true);
				_is_moved = value;
			}
		}
		public bool HasIs_moved {
			get { return has_field.has_field(3); }
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.package_type = deserialize.read_integer();
					break;
				case 1:
					this.pos = deserialize.read_integer();
					break;
				case 2:
					this.xitem = deserialize.read_obj<GameSprotoType.xitem>();
					break;
				case 3:
					this.is_moved = deserialize.read_boolean();
					break;
				default:
					// Unknown tags are passed over, so older readers keep working on longer
					// messages.
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer (this.package_type, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer (this.pos, 1);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_obj (this.xitem, 2);
			}
			if (has_field.has_field(3)) {
				this.serialize.write_boolean (this.is_moved, 3);
			}
			return this.serialize.close();
		}
	}
}
