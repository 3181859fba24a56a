/*
 * Carries the changing fields of a friend entry: role uid, name, level, league name, online flag
 * and map id, under tags 0 to 5 that match the presence slots. Setters mark presence, encode sends
 * only what was set, and decode fills the values and flags back in. Unknown tags are skipped, so a
 * peer that sends extra fields can still be read.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// The changing part of a friend entry: level, league, online state and map.
	/// </summary>
	public class social_vary_info : SprotoTypeBase
	{
		/// <summary>
		/// Six slots, for tags 0 to 5.
		/// </summary>
		private static int max_field_count = 6;

		public social_vary_info() : base(max_field_count) {
		}
		public social_vary_info(byte[] buffer) : base(max_field_count, buffer) {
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

		private long _level;
		public long level {
			get { return _level; }
			set {
				has_field.set_field(2, true);
				_level = value;
			}
		}
		public bool HasLevel {
			get { return has_field.has_field(2); }
		}

		private string _league_name;
		public string league_name {
			get { return _league_name; }
			set {
				has_field.set_field(3, true);
				_league_name = value;
			}
		}
		public bool HasLeague_name {
			get { return has_field.has_field(3); }
		}

		/// <summary>
		/// The default false cannot be told apart from an explicit false except through
		/// HasIs_online.
		/// </summary>
		private bool _is_online;
		public bool is_online {
			get { return _is_online; }
			set {
				has_field.set_field(4, true);
				_is_online = value;
			}
		}
		public bool HasIs_online {
			get { return has_field.has_field(4); }
		}

		private long _map_id;
		public long map_id {
			get { return _map_id; }
			set {
				has_field.set_field(5, true);
				_map_id = value;
			}
		}
		public bool HasMap_id {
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
					this.player_name = deserialize.read_string();
					break;
				case 2:
					this.level = deserialize.read_integer();
					break;
				case 3:
					this.league_name = deserialize.read_string();
					break;
				case 4:
					// Uses the boolean read to match the write_boolean in encode. Reading it as an
					// integer would not match.
					this.is_online = deserialize.read_boolean();
					break;
				case 5:
					this.map_id = deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Only the fields set on this instance are written. A peer that sends just level and
		/// is_online leaves the name and map fields unset on the receiver.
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
				this.serialize.write_integer (this.level, 2);
			}
			if (has_field.has_field(3)) {
				this.serialize.write_string (this.league_name, 3);
			}
			if (has_field.has_field(4)) {
				this.serialize.write_boolean (this.is_online, 4);
			}
			if (has_field.has_field(5)) {
				this.serialize.write_integer (this.map_id, 5);
			}
			return this.serialize.close();
		}
	}
}
