/*
 * Carries a package page: a list of item2 records under tag 0 and an integer count under tag 1.
 * The setters mark presence in has_field, encode writes only the marked fields, and the buffer
 * constructor decodes at once.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// A package page: the items with their cell positions and the number of open cells.
	/// </summary>
	public class package_data2 : SprotoTypeBase
	{
		private static int max_field_count = 2;

		public package_data2() : base(max_field_count) {
		}
		public package_data2(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		/// <summary>
		/// The list is held by reference; the setter does not copy it, so later changes to the
		/// caller's list show up here.
		/// </summary>
		private List<item2> _item_list;
		public List<item2> item_list {
			get { return _item_list; }
			set {
				has_field.set_field(0, true);
				_item_list = value;
			}
		}
		public bool HasItem_list {
			get { return has_field.has_field(0); }
		}

		private long _count;
		public long count {
			get { return _count; }
			set {
				has_field.set_field(1, true);
				_count = value;
			}
		}
		public bool HasCount {
			get { return has_field.has_field(1); }
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					// The list comes back as item2 objects, each decoded by item2's own code.
					this.item_list = deserialize.read_obj_list<item2>();
					break;
				case 1:
					this.count = deserialize.read_integer();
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
				// The whole list is written as one field under tag 0. Because encode checks only
				// presence, an empty list that was assigned is still sent.
				this.serialize.write_obj (this.item_list, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer (this.count, 1);
			}
			return this.serialize.close();
		}
	}
}
