/*
 * Carries one player entry for the 1v1 lists: role uid, name, sex, career, level, head icon, rank
 * and fight value. Tags 0 to 7 match the presence slots one to one. Setters mark presence, encode
 * sends only the marked fields in tag order, and decode restores values and flags while skipping
 * unknown tags. The buffer constructor decodes straight away.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// A player as shown in the 1v1 challenge lists.
	/// </summary>
	public class player_1v1_info : SprotoTypeBase
	{
		/// <summary>
		/// Eight slots, for tags 0 to 7.
		/// </summary>
		private static int max_field_count = 8;

		public player_1v1_info() : base(max_field_count) {
		}
		public player_1v1_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		/// <summary>
		/// The uid is carried as a string, not an integer, and is read and written with the string
		/// calls.
		/// </summary>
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

		private string _player_name;
		public string player_name {
			get { return _player_name; }
			set {
				has_field.set_field(1, true);
				_player_name = value;
			}
		}
		public bool HasPlayer_name {
			get { return has_field.has_field(1); }
		}

		/// <summary>
		/// Sex and career are raw integers, and no range is checked here.
		/// </summary>
		private long _player_sex;
		public long player_sex {
			get { return _player_sex; }
			set {
				has_field.set_field(2, true);
				_player_sex = value;
			}
		}
		public bool HasPlayer_sex {
			get { return has_field.has_field(2); }
		}

		private long _player_career;
		public long player_career {
			get { return _player_career; }
			set {
				has_field.set_field(3, true);
				_player_career = value;
			}
		}
		public bool HasPlayer_career {
			get { return has_field.has_field(3); }
		}

		private long _player_level;
		public long player_level {
			get { return _player_level; }
			set {
				has_field.set_field(4, true);
				_player_level = value;
			}
		}
		public bool HasPlayer_level {
			get { return has_field.has_field(4); }
		}

		private string _head_icon;
		public string head_icon {
			get { return _head_icon; }
			set {
				has_field.set_field(5, true);
				_head_icon = value;
			}
		}
		public bool HasHead_icon {
			get { return has_field.has_field(5); }
		}

		/// <summary>
		/// rank is an integer in slot 6. Setting it to 0 still marks it present, so it is sent.
		/// </summary>
		private long _rank;
		public long rank {
			get { return _rank; }
			set {
				has_field.set_field(6, true);
				_rank = value;
			}
		}
		public bool HasRank {
			get { return has_field.has_field(6); }
		}

		/// <summary>
		/// fight is a long, so values above the int range are carried without loss.
		/// </summary>
		private long _fight;
		public long fight {
			get { return _fight; }
			set {
				has_field.set_field(7, true);
				_fight = value;
			}
		}
		public bool HasFight {
			get { return has_field.has_field(7); }
		}

		/// <summary>
		/// A field the peer left out keeps its default and its Has flag stays false. A field sent
		/// twice keeps the last value read.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.role_uid = deserialize.read_string();
					break;
				case 1:
					this.player_name = deserialize.read_string();
					break;
				case 2:
					this.player_sex = deserialize.read_integer();
					break;
				case 3:
					this.player_career = deserialize.read_integer();
					break;
				case 4:
					this.player_level = deserialize.read_integer();
					break;
				case 5:
					this.head_icon = deserialize.read_string();
					break;
				case 6:
					this.rank = deserialize.read_integer();
					break;
				case 7:
					this.fight = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Each field is written only if its slot is marked. A player with only role_uid and rank
		/// set encodes just tags 0 and 6.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_string (this.role_uid, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_string (this.player_name, 1);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_integer (this.player_sex, 2);
			}
			if (has_field.has_field(3)) {
				this.serialize.write_integer (this.player_career, 3);
			}
			if (has_field.has_field(4)) {
				this.serialize.write_integer (this.player_level, 4);
			}
			if (has_field.has_field(5)) {
				this.serialize.write_string (this.head_icon, 5);
			}
			if (has_field.has_field(6)) {
				this.serialize.write_integer (this.rank, 6);
			}
			if (has_field.has_field(7)) {
				this.serialize.write_integer (this.fight, 7);
			}
			return this.serialize.close();
		}
	}
}
