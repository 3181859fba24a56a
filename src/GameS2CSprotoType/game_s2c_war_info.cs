/*
 * Defines a one-field sproto message holding a list of war_team_info objects under tag 0, both in
 * an outer class and in a nested request with the same code. Setting list marks it present, decode
 * reads it, and encode writes it only when present.
 */
using Sproto;
using System.Collections.Generic;
using GameSprotoType;

namespace GameS2CSprotoType
{
	/// <summary>
	/// Server message under tag 11532. The outer class repeats the fields of request, which is what
	/// the client decodes.
	/// </summary>
	public class game_s2c_war_info : SprotoTypeBase
	{
		/// <summary>
		/// One field, tag 0; the base constructor receives this count.
		/// </summary>
		private static int max_field_count = 1;

		public game_s2c_war_info() : base(max_field_count) {
		}
		public game_s2c_war_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private List<war_team_info> _list;
		public List<war_team_info> list {
			get { return _list; }
			set {
				has_field.set_field(0, true);
				_list = value;
			}
		}
		public bool HasList {
			get { return has_field.has_field(0); }
		}

		/// <summary>
		/// Loops until read_tag returns -1; tag 0 fills list via read_obj_list, anything else is
		/// skipped, so a buffer without tag 0 leaves HasList false and list null.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.list = deserialize.read_obj_list<war_team_info>();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			// An unset list is omitted entirely, while an assigned empty list still sets the bit
			// and is written.
			if (has_field.has_field(0)) {
				this.serialize.write_obj (this.list, 0);
			}
			return this.serialize.close();
		}
		/// <summary>
		/// Mirrors the outer class field for field; keep both in step when changing the message.
		/// </summary>
		public class request : SprotoTypeBase
		{
			private static int max_field_count = 1;

			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			private List<war_team_info> _list;
			public List<war_team_info> list {
				get { return _list; }
				set {
					has_field.set_field(0, true);
					_list = value;
				}
			}
			public bool HasList {
				get { return has_field.has_field(0); }
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.list = deserialize.read_obj_list<war_team_info>();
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
					this.serialize.write_obj (this.list, 0);
				}
				return this.serialize.close();
			}
		}
	}
}
