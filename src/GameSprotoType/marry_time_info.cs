/*
 * Carries one wedding time slot: an integer id, begin and end times as text, an integer status,
 * and the two partners' names. Each field has its own presence slot, numbered the same as its wire
 * tag, 0 to 5. Setters mark the slot, encode writes only the marked fields in ascending tag order,
 * and decode restores both the values and the marks. Unknown tags are skipped, so extra fields
 * from a peer do not stop decoding.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// One wedding time slot and the couple that booked it.
	/// </summary>
	public class marry_time_info : SprotoTypeBase
	{
		/// <summary>
		/// Six slots, one for each of tags 0 to 5. A new field needs a higher count and a matching
		/// case in both decode and encode.
		/// </summary>
		private static int max_field_count = 6;

		public marry_time_info() : base(max_field_count) {
		}
		public marry_time_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _id;
		public long id {
			get { return _id; }
			set {
				has_field.set_field(0, true);
				_id = value;
			}
		}
		public bool HasId {
			get { return has_field.has_field(0); }
		}

		/// <summary>
		/// The times are kept as text and are never parsed here. The setter accepts any string,
		/// null included, and marks slot 1.
		/// </summary>
		private string _begin_time_str;
		public string begin_time_str {
			get { return _begin_time_str; }
			set {
				has_field.set_field(1, true);
				_begin_time_str = value;
			}
		}
		public bool HasBegin_time_str {
			get { return has_field.has_field(1); }
		}

		private string _end_time_str;
		public string end_time_str {
			get { return _end_time_str; }
			set {
				has_field.set_field(2, true);
				_end_time_str = value;
			}
		}
		public bool HasEnd_time_str {
			get { return has_field.has_field(2); }
		}

		/// <summary>
		/// status is passed on as a plain integer, and nothing here checks which values are
		/// allowed.
		/// </summary>
		private long _status;
		public long status {
			get { return _status; }
			set {
				has_field.set_field(3, true);
				_status = value;
			}
		}
		public bool HasStatus {
			get { return has_field.has_field(3); }
		}

		private string _player_name_male;
		public string player_name_male {
			get { return _player_name_male; }
			set {
				has_field.set_field(4, true);
				_player_name_male = value;
			}
		}
		public bool HasPlayer_name_male {
			get { return has_field.has_field(4); }
		}

		private string _player_name_female;
		public string player_name_female {
			get { return _player_name_female; }
			set {
				has_field.set_field(5, true);
				_player_name_female = value;
			}
		}
		public bool HasPlayer_name_female {
			get { return has_field.has_field(5); }
		}

		protected override void decode() {
			int tag = -1;
			// Each known tag goes through its setter, so the matching Has flag is true after
			// decoding. A field the sender left out keeps its default of 0 or null, with its flag
			// false.
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.id = deserialize.read_integer();
					break;
				case 1:
					this.begin_time_str = deserialize.read_string();
					break;
				case 2:
					this.end_time_str = deserialize.read_string();
					break;
				case 3:
					this.status = deserialize.read_integer();
					break;
				case 4:
					this.player_name_male = deserialize.read_string();
					break;
				case 5:
					this.player_name_female = deserialize.read_string();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Fields are written in ascending tag order, 0 to 5, the same numbering that decode
		/// switches on.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer (this.id, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_string (this.begin_time_str, 1);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_string (this.end_time_str, 2);
			}
			if (has_field.has_field(3)) {
				this.serialize.write_integer (this.status, 3);
			}
			if (has_field.has_field(4)) {
				this.serialize.write_string (this.player_name_male, 4);
			}
			if (has_field.has_field(5)) {
				this.serialize.write_string (this.player_name_female, 5);
			}
			return this.serialize.close();
		}
	}
}
