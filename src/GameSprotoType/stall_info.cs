/*
 * Carries one stall listing: a string uid, an integer stall id, a price, a nested xitem record, a
 * follow flag, an overdue flag and an overdue time. Tags 0 to 6 match the presence slots. Setters
 * mark presence, encode writes the marked fields in tag order, with the nested record written as
 * an object, and decode rebuilds it through read_obj. The buffer constructor decodes immediately.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// One item on sale at a stall, with its price, whether the player follows it and when it is taken
	/// off sale.
	/// </summary>
	public class stall_info : SprotoTypeBase
	{
		/// <summary>
		/// Seven slots, for tags 0 to 6.
		/// </summary>
		private static int max_field_count = 7;

		public stall_info() : base(max_field_count) {
		}
		public stall_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private string _stall_uid;
		public string stall_uid {
			get { return _stall_uid; }
			set {
				has_field.set_field(0, true);
				_stall_uid = value;
			}
		}
		public bool HasStall_uid {
			get { return has_field.has_field(0); }
		}

		private long _stall_id;
		public long stall_id {
			get { return _stall_id; }
			set {
				has_field.set_field(1, true);
				_stall_id = value;
			}
		}
		public bool HasStall_id {
			get { return has_field.has_field(1); }
		}

		private long _price;
		public long price {
			get { return _price; }
			set {
				has_field.set_field(2, true);
				_price = value;
			}
		}
		public bool HasPrice {
			get { return has_field.has_field(2); }
		}

		/// <summary>
		/// The nested record is held by reference, and the setter marks slot 3 even when given
		/// null.
		/// </summary>
		private xitem _xitem;
		public xitem xitem {
			get { return _xitem; }
			set {
				has_field.set_field(3, true);
				_xitem = value;
			}
		}
		public bool HasXitem {
			get { return has_field.has_field(3); }
		}

		private bool _is_follow;
		public bool is_follow {
			get { return _is_follow; }
			set {
				has_field.set_field(4, true);
				_is_follow = value;
			}
		}
		public bool HasIs_follow {
			get { return has_field.has_field(4); }
		}

		/// <summary>
		/// is_overdue and overdue_time are separate fields. Nothing here keeps them consistent, so
		/// each has to be set to be sent.
		/// </summary>
		private bool _is_overdue;
		public bool is_overdue {
			get { return _is_overdue; }
			set {
				has_field.set_field(5, true);
				_is_overdue = value;
			}
		}
		public bool HasIs_overdue {
			get { return has_field.has_field(5); }
		}

		private long _overdue_time;
		public long overdue_time {
			get { return _overdue_time; }
			set {
				has_field.set_field(6, true);
				_overdue_time = value;
			}
		}
		public bool HasOverdue_time {
			get { return has_field.has_field(6); }
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.stall_uid = deserialize.read_string();
					break;
				case 1:
					this.stall_id = deserialize.read_integer();
					break;
				case 2:
					this.price = deserialize.read_integer();
					break;
				case 3:
					// The nested record is decoded as an xitem object by that type's own decode.
					this.xitem = deserialize.read_obj<xitem>();
					break;
				case 4:
					this.is_follow = deserialize.read_boolean();
					break;
				case 5:
					this.is_overdue = deserialize.read_boolean();
					break;
				case 6:
					this.overdue_time = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Only marked fields are written. A listing with stall_uid and price set encodes tags 0
		/// and 2.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_string (this.stall_uid, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer (this.stall_id, 1);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_integer (this.price, 2);
			}
			if (has_field.has_field(3)) {
				// The xitem goes out as an embedded object under tag 3, matching read_obj in
				// decode.
				this.serialize.write_obj (this.xitem, 3);
			}
			if (has_field.has_field(4)) {
				this.serialize.write_boolean (this.is_follow, 4);
			}
			if (has_field.has_field(5)) {
				this.serialize.write_boolean (this.is_overdue, 5);
			}
			if (has_field.has_field(6)) {
				this.serialize.write_integer (this.overdue_time, 6);
			}
			return this.serialize.close();
		}
	}
}
