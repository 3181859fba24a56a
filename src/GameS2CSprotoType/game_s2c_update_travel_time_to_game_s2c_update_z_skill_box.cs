/*
 * Defines server-to-client message types for the Sproto serializer, each with a nested request
 * class that repeats its fields, tags and logic. Every type keeps private backing fields plus a
 * has_field bitmask held by the base class. Each property setter sets its bit, the Has* getters
 * read it, and encode writes only the fields whose bit is set. Decoding happens in the byte[]
 * constructor, which loops over wire tags until read_tag returns -1. It assigns through the
 * setters so the presence bits match what arrived, and it passes unknown tags to read_unknow_data.
 * A field's has_field index and its wire tag are not always equal, so decode and encode have to be
 * changed together.
 */
namespace GameS2CSprotoType {
	// 更新游历时间
	public class game_s2c_update_travel_time : Sproto.SprotoTypeBase {
		/// <summary>
		/// Capacity passed to the base constructor by both constructors. It is static, so every
		/// instance of this class shares one value. Here it equals the two properties, which use
		/// presence bits 0 and 1.
		/// </summary>
		private static int max_field_count = 2;
		private long _next_adventure_time;
		private long _end_time;
		/// <summary>
		/// Builds an empty message with no presence bits set, so both getters return 0 and encode
		/// writes nothing between open and close until a setter runs.
		/// </summary>
		public game_s2c_update_travel_time() : base(max_field_count) {}
		/// <summary>
		/// C# runs the base constructor first, so the buffer reaches the base type before decode
		/// starts reading tags from deserialize. The object is fully populated by the time
		/// construction returns.
		/// </summary>
		public game_s2c_update_travel_time(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		public long next_adventure_time {
			get{ return _next_adventure_time; }
			set {
				// Any assignment, even of 0, marks the field present. No member shown clears the
				// bit, so once a field has been set it is always encoded.
				has_field.set_field(0, true);
				_next_adventure_time = value;
			}
		}
		/// <summary>
		/// Lets callers tell an absent field from one set to 0, because the getter returns 0 in
		/// both cases.
		/// </summary>
		public bool HasNext_adventure_time {
			get{ return has_field.has_field(0); }
		}
		public long end_time {
			get{ return _end_time; }
			set {
				has_field.set_field(1, true);
				_end_time = value;
			}
		}
		public bool HasEnd_time {
			get{ return has_field.has_field(1); }
		}

		/// <summary>
		/// Reads tag/value pairs until read_tag yields -1. Here each wire tag equals its presence
		/// bit: tag 0 fills next_adventure_time (bit 0) and tag 1 fills end_time (bit 1). If a tag
		/// appears twice, the later value overwrites the earlier one.
		/// </summary>
		protected override void decode () {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.next_adventure_time = this.deserialize.read_integer ();
					break;
				case 1:
					this.end_time = this.deserialize.read_integer ();
					break;
				// An unknown tag has its payload consumed by read_unknow_data instead of stopping
				// the loop, so the later known tags are still read.
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}

		}

		/// <summary>
		/// Writes fields in bit order, each only when its bit is set, then returns the int from
		/// serialize.close. Example: if only end_time = 5 was assigned, bit 0 is clear, so only tag
		/// 1 with value 5 is written, and a decoder of those bytes leaves HasNext_adventure_time
		/// false.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);

			if (this.has_field.has_field (0)) {
				this.serialize.write_integer (this.next_adventure_time, 0);
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_integer (this.end_time, 1);
			}

			return this.serialize.close ();
		}

		/// <summary>
		/// Nested copy of the outer message with the same capacity, fields, tags and presence
		/// logic, so bytes from either decode the same way. Any edit to one has to be mirrored in
		/// the other to keep them compatible.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 2;
			private long _next_adventure_time;
			private long _end_time;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			public long next_adventure_time {
				get{ return _next_adventure_time; }
				set {
					has_field.set_field(0, true);
					_next_adventure_time = value;
				}
			}
			public bool HasNext_adventure_time {
				get{ return has_field.has_field(0); }
			}
			public long end_time {
				get{ return _end_time; }
				set {
					has_field.set_field(1, true);
					_end_time = value;
				}
			}
			public bool HasEnd_time {
				get{ return has_field.has_field(1); }
			}

			protected override void decode () {
				int tag = -1;
				// Same tag loop as the outer decode; tags 0 and 1 map to bits 0 and 1.
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.next_adventure_time = this.deserialize.read_integer ();
						break;
					case 1:
						this.end_time = this.deserialize.read_integer ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}

			}

			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);

				if (this.has_field.has_field (0)) {
					this.serialize.write_integer (this.next_adventure_time, 0);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_integer (this.end_time, 1);
				}

				return this.serialize.close ();
			}
		}
	}

	// 更新外观装备
	public class game_s2c_update_visual_equipment : Sproto.SprotoTypeBase {
		/// <summary>
		/// Capacity 4 is passed to the base, while the two properties only use presence bits 0 and
		/// 1.
		/// </summary>
		private static int max_field_count = 4;
		private string _role_uid;
		private GameSprotoType.equipment_visual _equipment;
		public game_s2c_update_visual_equipment() : base(max_field_count) {}
		public game_s2c_update_visual_equipment(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		public string role_uid {
			get{ return _role_uid; }
			set {
				has_field.set_field(0, true);
				_role_uid = value;
			}
		}
		public bool HasRole_uid {
			get{ return has_field.has_field(0); }
		}
		/// <summary>
		/// Returns null until the field is assigned or decoded, so check HasEquipment before
		/// dereferencing.
		/// </summary>
		public GameSprotoType.equipment_visual equipment {
			get{ return _equipment; }
			set {
				has_field.set_field(1, true);
				_equipment = value;
			}
		}
		public bool HasEquipment {
			get{ return has_field.has_field(1); }
		}

		/// <summary>
		/// Wire tags differ from presence bits here. Tag 1 fills role_uid (bit 0) and tag 17 fills
		/// equipment (bit 1). A buffer that carries only tag 17 therefore leaves HasRole_uid false
		/// and HasEquipment true.
		/// </summary>
		protected override void decode () {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1:
					this.role_uid = this.deserialize.read_string ();
					break;
				case 17:
					// read_obj builds a nested equipment_visual object from the payload of tag 17.
					this.equipment = this.deserialize.read_obj<GameSprotoType.equipment_visual> ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}

		}

		/// <summary>
		/// encode uses the tags that decode reads, 1 and 17, not the bit indices 0 and 1. With the
		/// bit indices, a round trip would send both fields to read_unknow_data instead of
		/// restoring them.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);

			if (this.has_field.has_field (0)) {
				this.serialize.write_string (this.role_uid, 1);
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_obj (this.equipment, 17);
			}

			return this.serialize.close ();
		}

		/// <summary>
		/// Mirror of the outer visual equipment message: capacity 4, role_uid on bit 0 and tag 1,
		/// equipment on bit 1 and tag 17.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 4;
			private string _role_uid;
			private GameSprotoType.equipment_visual _equipment;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			public string role_uid {
				get{ return _role_uid; }
				set {
					has_field.set_field(0, true);
					_role_uid = value;
				}
			}
			public bool HasRole_uid {
				get{ return has_field.has_field(0); }
			}
			public GameSprotoType.equipment_visual equipment {
				get{ return _equipment; }
				set {
					has_field.set_field(1, true);
					_equipment = value;
				}
			}
			public bool HasEquipment {
				get{ return has_field.has_field(1); }
			}

			protected override void decode () {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 1:
						this.role_uid = this.deserialize.read_string ();
						break;
					case 17:
						this.equipment = this.deserialize.read_obj<GameSprotoType.equipment_visual> ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}

			}

			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);

				if (this.has_field.has_field (0)) {
					this.serialize.write_string (this.role_uid, 1);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_obj (this.equipment, 17);
				}

				return this.serialize.close ();
			}
		}
	}

	// 更新外观玩家头像ID
	public class game_s2c_update_visual_head_icon : Sproto.SprotoTypeBase {
		/// <summary>
		/// Capacity 3 is passed to the base; the two properties use bits 0 and 1.
		/// </summary>
		private static int max_field_count = 3;
		private string _role_uid;
		private string _head_icon;
		public game_s2c_update_visual_head_icon() : base(max_field_count) {}
		public game_s2c_update_visual_head_icon(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		/// <summary>
		/// The setter marks bit 0 even when given null, so a null role_uid still counts as present
		/// and is passed to write_string by encode.
		/// </summary>
		public string role_uid {
			get{ return _role_uid; }
			set {
				has_field.set_field(0, true);
				_role_uid = value;
			}
		}
		public bool HasRole_uid {
			get{ return has_field.has_field(0); }
		}
		public string head_icon {
			get{ return _head_icon; }
			set {
				has_field.set_field(1, true);
				_head_icon = value;
			}
		}
		public bool HasHead_icon {
			get{ return has_field.has_field(1); }
		}

		/// <summary>
		/// Each tag is one above its bit: tag 1 is role_uid (bit 0) and tag 2 is head_icon (bit 1).
		/// Tag 0 is not handled and falls to read_unknow_data.
		/// </summary>
		protected override void decode () {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1:
					this.role_uid = this.deserialize.read_string ();
					break;
				case 2:
					this.head_icon = this.deserialize.read_string ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}

		}

		/// <summary>
		/// Writes role_uid as tag 1 and head_icon as tag 2, the same tags decode reads. A message
		/// with only head_icon set encodes tag 2 alone.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);

			if (this.has_field.has_field (0)) {
				this.serialize.write_string (this.role_uid, 1);
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_string (this.head_icon, 2);
			}

			return this.serialize.close ();
		}

		/// <summary>
		/// Mirror of the outer head icon message with the same tags (1 and 2) and bits (0 and 1).
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 3;
			private string _role_uid;
			private string _head_icon;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			public string role_uid {
				get{ return _role_uid; }
				set {
					has_field.set_field(0, true);
					_role_uid = value;
				}
			}
			public bool HasRole_uid {
				get{ return has_field.has_field(0); }
			}
			public string head_icon {
				get{ return _head_icon; }
				set {
					has_field.set_field(1, true);
					_head_icon = value;
				}
			}
			public bool HasHead_icon {
				get{ return has_field.has_field(1); }
			}

			protected override void decode () {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 1:
						this.role_uid = this.deserialize.read_string ();
						break;
					case 2:
						this.head_icon = this.deserialize.read_string ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}

			}

			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);

				if (this.has_field.has_field (0)) {
					this.serialize.write_string (this.role_uid, 1);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_string (this.head_icon, 2);
				}

				return this.serialize.close ();
			}
		}
	}

	// 更新外观玩家名字
	public class game_s2c_update_visual_name : Sproto.SprotoTypeBase {
		/// <summary>
		/// Capacity 3 with two string properties on bits 0 and 1.
		/// </summary>
		private static int max_field_count = 3;
		private string _role_uid;
		private string _player_name;
		public game_s2c_update_visual_name() : base(max_field_count) {}
		public game_s2c_update_visual_name(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		public string role_uid {
			get{ return _role_uid; }
			set {
				has_field.set_field(0, true);
				_role_uid = value;
			}
		}
		public bool HasRole_uid {
			get{ return has_field.has_field(0); }
		}
		/// <summary>
		/// The getter returns null when no name was assigned or decoded; HasPlayer_name separates
		/// that case from a decoded value.
		/// </summary>
		public string player_name {
			get{ return _player_name; }
			set {
				has_field.set_field(1, true);
				_player_name = value;
			}
		}
		public bool HasPlayer_name {
			get{ return has_field.has_field(1); }
		}

		/// <summary>
		/// Tags 1 and 2 fill role_uid and player_name through their setters, which sets bits 0 and
		/// 1.
		/// </summary>
		protected override void decode () {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1:
					this.role_uid = this.deserialize.read_string ();
					break;
				case 2:
					this.player_name = this.deserialize.read_string ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}

		}

		/// <summary>
		/// Only fields whose bits are set are written. Setting only role_uid = "x" produces tag 1
		/// and no tag 2, so a decoder keeps player_name null.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);

			if (this.has_field.has_field (0)) {
				this.serialize.write_string (this.role_uid, 1);
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_string (this.player_name, 2);
			}

			return this.serialize.close ();
		}

		/// <summary>
		/// Mirror of the outer name message; its tags 1 and 2 must stay aligned with the outer
		/// class.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 3;
			private string _role_uid;
			private string _player_name;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			public string role_uid {
				get{ return _role_uid; }
				set {
					has_field.set_field(0, true);
					_role_uid = value;
				}
			}
			public bool HasRole_uid {
				get{ return has_field.has_field(0); }
			}
			public string player_name {
				get{ return _player_name; }
				set {
					has_field.set_field(1, true);
					_player_name = value;
				}
			}
			public bool HasPlayer_name {
				get{ return has_field.has_field(1); }
			}

			protected override void decode () {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 1:
						this.role_uid = this.deserialize.read_string ();
						break;
					case 2:
						this.player_name = this.deserialize.read_string ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}

			}

			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);

				if (this.has_field.has_field (0)) {
					this.serialize.write_string (this.role_uid, 1);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_string (this.player_name, 2);
				}

				return this.serialize.close ();
			}
		}
	}

	// 更新 Boss 信息
	public class game_s2c_update_war_boss_info : Sproto.SprotoTypeBase {
		private static int max_field_count = 3;
		/// <summary>
		/// The list element types are written without a namespace, unlike the GameSprotoType types
		/// used elsewhere in this file.
		/// </summary>
		private System.Collections.Generic.List<war_boss_info> _boss_list;
		private System.Collections.Generic.List<stone_info> _stone_list;
		public game_s2c_update_war_boss_info() : base(max_field_count) {}
		public game_s2c_update_war_boss_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		/// <summary>
		/// The setter stores the caller's list reference, so changes the caller makes to that list
		/// after assignment show up in what encode writes.
		/// </summary>
		public System.Collections.Generic.List<war_boss_info> boss_list {
			get{ return _boss_list; }
			set {
				has_field.set_field(0, true);
				_boss_list = value;
			}
		}
		public bool HasBoss_list {
			get{ return has_field.has_field(0); }
		}
		public System.Collections.Generic.List<stone_info> stone_list {
			get{ return _stone_list; }
			set {
				has_field.set_field(1, true);
				_stone_list = value;
			}
		}
		public bool HasStone_list {
			get{ return has_field.has_field(1); }
		}

		/// <summary>
		/// Tag 1 fills boss_list (bit 0) and tag 2 fills stone_list (bit 1). read_obj_list returns
		/// a whole list per tag, so a repeated tag replaces the earlier list rather than adding to
		/// it.
		/// </summary>
		protected override void decode () {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1:
					this.boss_list = this.deserialize.read_obj_list<war_boss_info> ();
					break;
				case 2:
					this.stone_list = this.deserialize.read_obj_list<stone_info> ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}

		}

		/// <summary>
		/// Each list is written with write_obj&lt;T&gt; under the tag decode reads it from: bit 0
		/// goes to tag 1 and bit 1 goes to tag 2.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);

			if (this.has_field.has_field (0)) {
				this.serialize.write_obj<war_boss_info> (this.boss_list, 1);
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_obj<stone_info> (this.stone_list, 2);
			}

			return this.serialize.close ();
		}

		/// <summary>
		/// Mirror of the outer boss info message, with the same element types and tags 1 and 2.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 3;
			private System.Collections.Generic.List<war_boss_info> _boss_list;
			private System.Collections.Generic.List<stone_info> _stone_list;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			public System.Collections.Generic.List<war_boss_info> boss_list {
				get{ return _boss_list; }
				set {
					has_field.set_field(0, true);
					_boss_list = value;
				}
			}
			public bool HasBoss_list {
				get{ return has_field.has_field(0); }
			}
			public System.Collections.Generic.List<stone_info> stone_list {
				get{ return _stone_list; }
				set {
					has_field.set_field(1, true);
					_stone_list = value;
				}
			}
			public bool HasStone_list {
				get{ return has_field.has_field(1); }
			}

			protected override void decode () {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 1:
						this.boss_list = this.deserialize.read_obj_list<war_boss_info> ();
						break;
					case 2:
						this.stone_list = this.deserialize.read_obj_list<stone_info> ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}

			}

			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);

				if (this.has_field.has_field (0)) {
					this.serialize.write_obj<war_boss_info> (this.boss_list, 1);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_obj<stone_info> (this.stone_list, 2);
				}

				return this.serialize.close ();
			}
		}
	}

	// 更新主线任务信息
	public class game_s2c_update_war_mission_info : Sproto.SprotoTypeBase {
		/// <summary>
		/// Capacity 3 with three properties, so bits 0, 1 and 2 are all used.
		/// </summary>
		private static int max_field_count = 3;
		private long _mission_title_id;
		private long _valid_tick;
		private System.Collections.Generic.List<string> _list;
		public game_s2c_update_war_mission_info() : base(max_field_count) {}
		public game_s2c_update_war_mission_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		public long mission_title_id {
			get{ return _mission_title_id; }
			set {
				has_field.set_field(0, true);
				_mission_title_id = value;
			}
		}
		public bool HasMission_title_id {
			get{ return has_field.has_field(0); }
		}
		public long valid_tick {
			get{ return _valid_tick; }
			set {
				has_field.set_field(1, true);
				_valid_tick = value;
			}
		}
		public bool HasValid_tick {
			get{ return has_field.has_field(1); }
		}
		/// <summary>
		/// Holds the caller's list reference, like the other list properties. It is null unless
		/// assigned or filled from tag 2.
		/// </summary>
		public System.Collections.Generic.List<string> list {
			get{ return _list; }
			set {
				has_field.set_field(2, true);
				_list = value;
			}
		}
		public bool HasList {
			get{ return has_field.has_field(2); }
		}

		/// <summary>
		/// Tags equal bits here: tag 0 is mission_title_id, tag 1 is valid_tick and tag 2 is the
		/// string list read by read_string_list.
		/// </summary>
		protected override void decode () {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.mission_title_id = this.deserialize.read_integer ();
					break;
				case 1:
					this.valid_tick = this.deserialize.read_integer ();
					break;
				case 2:
					this.list = this.deserialize.read_string_list ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}

		}

		/// <summary>
		/// The two integers are written with write_integer under tags 0 and 1.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);

			if (this.has_field.has_field (0)) {
				this.serialize.write_integer (this.mission_title_id, 0);
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_integer (this.valid_tick, 1);
			}
			// The string list is passed to write_string under tag 2, the tag that read_string_list
			// reads back in decode.
			if (this.has_field.has_field (2)) {
				this.serialize.write_string (this.list, 2);
			}

			return this.serialize.close ();
		}

		/// <summary>
		/// Mirror of the outer mission message: tags 0, 1 and 2 on bits 0, 1 and 2.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 3;
			private long _mission_title_id;
			private long _valid_tick;
			private System.Collections.Generic.List<string> _list;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			public long mission_title_id {
				get{ return _mission_title_id; }
				set {
					has_field.set_field(0, true);
					_mission_title_id = value;
				}
			}
			public bool HasMission_title_id {
				get{ return has_field.has_field(0); }
			}
			public long valid_tick {
				get{ return _valid_tick; }
				set {
					has_field.set_field(1, true);
					_valid_tick = value;
				}
			}
			public bool HasValid_tick {
				get{ return has_field.has_field(1); }
			}
			public System.Collections.Generic.List<string> list {
				get{ return _list; }
				set {
					has_field.set_field(2, true);
					_list = value;
				}
			}
			public bool HasList {
				get{ return has_field.has_field(2); }
			}

			protected override void decode () {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.mission_title_id = this.deserialize.read_integer ();
						break;
					case 1:
						this.valid_tick = this.deserialize.read_integer ();
						break;
					case 2:
						this.list = this.deserialize.read_string_list ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}

			}

			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);

				if (this.has_field.has_field (0)) {
					this.serialize.write_integer (this.mission_title_id, 0);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_integer (this.valid_tick, 1);
				}
				if (this.has_field.has_field (2)) {
					this.serialize.write_string (this.list, 2);
				}

				return this.serialize.close ();
			}
		}
	}

	// 更新三日在线奖励
	public class game_s2c_update_welfare_3day_online : Sproto.SprotoTypeBase {
		/// <summary>
		/// Capacity 2 matches the two properties on bits 0 and 1.
		/// </summary>
		private static int max_field_count = 2;
		private System.Collections.Generic.List<online_reward_info> _list;
		private long _create_time;
		public game_s2c_update_welfare_3day_online() : base(max_field_count) {}
		public game_s2c_update_welfare_3day_online(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		public System.Collections.Generic.List<online_reward_info> list {
			get{ return _list; }
			set {
				has_field.set_field(0, true);
				_list = value;
			}
		}
		public bool HasList {
			get{ return has_field.has_field(0); }
		}
		public long create_time {
			get{ return _create_time; }
			set {
				has_field.set_field(1, true);
				_create_time = value;
			}
		}
		public bool HasCreate_time {
			get{ return has_field.has_field(1); }
		}

		/// <summary>
		/// Tags equal bits: tag 0 is the online_reward_info list and tag 1 is create_time.
		/// </summary>
		protected override void decode () {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.list = this.deserialize.read_obj_list<online_reward_info> ();
					break;
				case 1:
					this.create_time = this.deserialize.read_integer ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}

		}

		/// <summary>
		/// Example: with only create_time = 100 set, bit 0 is clear, so only tag 1 is written and a
		/// decoder of those bytes leaves list null with HasList false.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);

			if (this.has_field.has_field (0)) {
				this.serialize.write_obj<online_reward_info> (this.list, 0);
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_integer (this.create_time, 1);
			}

			return this.serialize.close ();
		}

		/// <summary>
		/// Mirror of the outer online reward message with tags 0 and 1.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 2;
			private System.Collections.Generic.List<online_reward_info> _list;
			private long _create_time;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			public System.Collections.Generic.List<online_reward_info> list {
				get{ return _list; }
				set {
					has_field.set_field(0, true);
					_list = value;
				}
			}
			public bool HasList {
				get{ return has_field.has_field(0); }
			}
			public long create_time {
				get{ return _create_time; }
				set {
					has_field.set_field(1, true);
					_create_time = value;
				}
			}
			public bool HasCreate_time {
				get{ return has_field.has_field(1); }
			}

			protected override void decode () {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.list = this.deserialize.read_obj_list<online_reward_info> ();
						break;
					case 1:
						this.create_time = this.deserialize.read_integer ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}

			}

			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);

				if (this.has_field.has_field (0)) {
					this.serialize.write_obj<online_reward_info> (this.list, 0);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_integer (this.create_time, 1);
				}

				return this.serialize.close ();
			}
		}
	}

	// 更新福利列表
	public class game_s2c_update_welfare_list : Sproto.SprotoTypeBase {
		/// <summary>
		/// Capacity 2 while only one property exists, using bit 0.
		/// </summary>
		private static int max_field_count = 2;
		private System.Collections.Generic.List<long> _list;
		public game_s2c_update_welfare_list() : base(max_field_count) {}
		public game_s2c_update_welfare_list(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		public System.Collections.Generic.List<long> list {
			get{ return _list; }
			set {
				has_field.set_field(0, true);
				_list = value;
			}
		}
		public bool HasList {
			get{ return has_field.has_field(0); }
		}

		/// <summary>
		/// The single field arrives under tag 1 even though its presence bit is 0. Tag 0 or any
		/// other tag is consumed by read_unknow_data.
		/// </summary>
		protected override void decode () {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1:
					this.list = this.deserialize.read_integer_list ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}

		}

		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);

			// Writes the list of longs under tag 1 through write_integer, matching
			// read_integer_list in decode.
			if (this.has_field.has_field (0)) {
				this.serialize.write_integer (this.list, 1);
			}

			return this.serialize.close ();
		}

		/// <summary>
		/// Mirror of the outer welfare list message, with its field on bit 0 and tag 1.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 2;
			private System.Collections.Generic.List<long> _list;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			public System.Collections.Generic.List<long> list {
				get{ return _list; }
				set {
					has_field.set_field(0, true);
					_list = value;
				}
			}
			public bool HasList {
				get{ return has_field.has_field(0); }
			}

			protected override void decode () {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 1:
						this.list = this.deserialize.read_integer_list ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}

			}

			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);

				if (this.has_field.has_field (0)) {
					this.serialize.write_integer (this.list, 1);
				}

				return this.serialize.close ();
			}
		}
	}

	// 抽奖福利
	public class game_s2c_update_welfare_lottery : Sproto.SprotoTypeBase {
		/// <summary>
		/// Capacity 4 is passed to the base while the three properties use bits 0, 1 and 2.
		/// </summary>
		private static int max_field_count = 4;
		private long _lottery_sigh_flag;
		private System.Collections.Generic.List<GameSprotoType.lottery_award> _lottery_award_list;
		private System.Collections.Generic.List<long> _calendar_list;
		public game_s2c_update_welfare_lottery() : base(max_field_count) {}
		public game_s2c_update_welfare_lottery(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		/// <summary>
		/// A plain integer field. Like the others, assigning 0 still marks it present, so
		/// HasLottery_sigh_flag, not the value, shows whether it was sent.
		/// </summary>
		public long lottery_sigh_flag {
			get{ return _lottery_sigh_flag; }
			set {
				has_field.set_field(0, true);
				_lottery_sigh_flag = value;
			}
		}
		public bool HasLottery_sigh_flag {
			get{ return has_field.has_field(0); }
		}
		public System.Collections.Generic.List<GameSprotoType.lottery_award> lottery_award_list {
			get{ return _lottery_award_list; }
			set {
				has_field.set_field(1, true);
				_lottery_award_list = value;
			}
		}
		public bool HasLottery_award_list {
			get{ return has_field.has_field(1); }
		}
		public System.Collections.Generic.List<long> calendar_list {
			get{ return _calendar_list; }
			set {
				has_field.set_field(2, true);
				_calendar_list = value;
			}
		}
		public bool HasCalendar_list {
			get{ return has_field.has_field(2); }
		}

		/// <summary>
		/// Each tag is one above its bit: tag 1 fills lottery_sigh_flag (bit 0), tag 2 fills
		/// lottery_award_list (bit 1) and tag 3 fills calendar_list (bit 2).
		/// </summary>
		protected override void decode () {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1:
					this.lottery_sigh_flag = this.deserialize.read_integer ();
					break;
				case 2:
					this.lottery_award_list = this.deserialize.read_obj_list<GameSprotoType.lottery_award> ();
					break;
				case 3:
					this.calendar_list = this.deserialize.read_integer_list ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}

		}

		/// <summary>
		/// Writes in bit order with the same one-above tags, so a message with all three fields set
		/// produces tags 1, 2 and 3 in that order.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);

			if (this.has_field.has_field (0)) {
				this.serialize.write_integer (this.lottery_sigh_flag, 1);
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_obj<GameSprotoType.lottery_award> (this.lottery_award_list, 2);
			}
			if (this.has_field.has_field (2)) {
				// calendar_list is a list of longs passed to write_integer under tag 3, which
				// decode reads with read_integer_list.
				this.serialize.write_integer (this.calendar_list, 3);
			}

			return this.serialize.close ();
		}

		/// <summary>
		/// Mirror of the outer lottery message with tags 1 to 3 on bits 0 to 2.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 4;
			private long _lottery_sigh_flag;
			private System.Collections.Generic.List<GameSprotoType.lottery_award> _lottery_award_list;
			private System.Collections.Generic.List<long> _calendar_list;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			public long lottery_sigh_flag {
				get{ return _lottery_sigh_flag; }
				set {
					has_field.set_field(0, true);
					_lottery_sigh_flag = value;
				}
			}
			public bool HasLottery_sigh_flag {
				get{ return has_field.has_field(0); }
			}
			public System.Collections.Generic.List<GameSprotoType.lottery_award> lottery_award_list {
				get{ return _lottery_award_list; }
				set {
					has_field.set_field(1, true);
					_lottery_award_list = value;
				}
			}
			public bool HasLottery_award_list {
				get{ return has_field.has_field(1); }
			}
			public System.Collections.Generic.List<long> calendar_list {
				get{ return _calendar_list; }
				set {
					has_field.set_field(2, true);
					_calendar_list = value;
				}
			}
			public bool HasCalendar_list {
				get{ return has_field.has_field(2); }
			}

			protected override void decode () {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 1:
						this.lottery_sigh_flag = this.deserialize.read_integer ();
						break;
					case 2:
						this.lottery_award_list = this.deserialize.read_obj_list<GameSprotoType.lottery_award> ();
						break;
					case 3:
						this.calendar_list = this.deserialize.read_integer_list ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}

			}

			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);

				if (this.has_field.has_field (0)) {
					this.serialize.write_integer (this.lottery_sigh_flag, 1);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_obj<GameSprotoType.lottery_award> (this.lottery_award_list, 2);
				}
				if (this.has_field.has_field (2)) {
					this.serialize.write_integer (this.calendar_list, 3);
				}

				return this.serialize.close ();
			}
		}
	}

	// 更新技能宝箱
	public class game_s2c_update_z_skill_box : Sproto.SprotoTypeBase {
		/// <summary>
		/// Capacity 3 is passed to the base; the two properties use bits 0 and 1.
		/// </summary>
		private static int max_field_count = 3;
		private string _role_uid;
		private System.Collections.Generic.List<GameSprotoType.skillply> _skill_box;
		public game_s2c_update_z_skill_box() : base(max_field_count) {}
		public game_s2c_update_z_skill_box(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		public string role_uid {
			get{ return _role_uid; }
			set {
				has_field.set_field(0, true);
				_role_uid = value;
			}
		}
		public bool HasRole_uid {
			get{ return has_field.has_field(0); }
		}
		/// <summary>
		/// Holds the caller's list of skillply objects by reference. It is null until assigned or
		/// decoded from tag 2.
		/// </summary>
		public System.Collections.Generic.List<GameSprotoType.skillply> skill_box {
			get{ return _skill_box; }
			set {
				has_field.set_field(1, true);
				_skill_box = value;
			}
		}
		public bool HasSkill_box {
			get{ return has_field.has_field(1); }
		}

		/// <summary>
		/// Tag 1 fills role_uid (bit 0) and tag 2 fills skill_box (bit 1) through
		/// read_obj_list&lt;skillply&gt;. Any other tag is skipped.
		/// </summary>
		protected override void decode () {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1:
					this.role_uid = this.deserialize.read_string ();
					break;
				case 2:
					this.skill_box = this.deserialize.read_obj_list<GameSprotoType.skillply> ();
					break;
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}

		}

		/// <summary>
		/// Writes tag 1 and tag 2 to match decode. Both sides use GameSprotoType.skillply as the
		/// element type.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open (stream);

			if (this.has_field.has_field (0)) {
				this.serialize.write_string (this.role_uid, 1);
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_obj<GameSprotoType.skillply> (this.skill_box, 2);
			}

			return this.serialize.close ();
		}

		/// <summary>
		/// Mirror of the outer skill box message: role_uid on tag 1 and skill_box on tag 2, with
		/// bits 0 and 1.
		/// </summary>
		public class request : Sproto.SprotoTypeBase {
			private static int max_field_count = 3;
			private string _role_uid;
			private System.Collections.Generic.List<GameSprotoType.skillply> _skill_box;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}

			public string role_uid {
				get{ return _role_uid; }
				set {
					has_field.set_field(0, true);
					_role_uid = value;
				}
			}
			public bool HasRole_uid {
				get{ return has_field.has_field(0); }
			}
			public System.Collections.Generic.List<GameSprotoType.skillply> skill_box {
				get{ return _skill_box; }
				set {
					has_field.set_field(1, true);
					_skill_box = value;
				}
			}
			public bool HasSkill_box {
				get{ return has_field.has_field(1); }
			}

			protected override void decode () {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 1:
						this.role_uid = this.deserialize.read_string ();
						break;
					case 2:
						this.skill_box = this.deserialize.read_obj_list<GameSprotoType.skillply> ();
						break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}

			}

			public override int encode(Sproto.SprotoStream stream) {
				this.serialize.open (stream);

				if (this.has_field.has_field (0)) {
					this.serialize.write_string (this.role_uid, 1);
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_obj<GameSprotoType.skillply> (this.skill_box, 2);
				}

				return this.serialize.close ();
			}
		}
	}

}
