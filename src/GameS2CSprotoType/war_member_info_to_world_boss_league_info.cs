/*
 * Defines three Sproto message types for a war and world-boss feature: a member record, a team
 * record that embeds a list of members, and a league/value pair. Each type keeps one presence bit
 * per field, and its property setters set that bit. encode writes only fields whose bit is set,
 * under a wire tag one above the bit index. decode reads tags until the stream reports -1 and
 * assigns values through the same setters, so an object built from bytes marks exactly the fields
 * that arrived, and re-encoding it emits the same tags.
 */
using System.Collections.Generic;
using Sproto;
 
namespace GameS2CSprotoType
{	
	public class war_member_info : Sproto.SprotoTypeBase {
		private static int max_field_count = 4;
		public war_member_info() : base(max_field_count) {}
		/// <summary>
		/// The base constructor runs first and prepares the deserializer from buffer, so decode can
		/// start reading tags at once.
		/// </summary>
		public war_member_info(byte[] buffer) : base(max_field_count, buffer) {
			this.decode();
		}
		
		/// <summary>
		/// Backing fields hold the C# default (null) until set, so use the Has properties, not a
		/// null check, to tell whether a field was received or assigned.
		/// </summary>
		private string _player_name;
		private List<long> _v_list;
		private string _role_uid;
		
		public string player_name {
			get { return this._player_name; }
			set { 
				// Bit 0 maps to wire tag 1, and every setter follows this index-plus-one rule; for
				// example, role_uid sets bit 2 and is sent as tag 3.
				this.has_field.set_field( 0 ,true);
				this._player_name = value; 
			}
		}
		public bool HasPlayer_name{
			get { return this.has_field.has_field(0); }
		}
		public List<long> v_list {
			get { return this._v_list; }
			set { 
				this.has_field.set_field( 1 ,true);
				this._v_list = value; 
			}
		}
		public bool HasV_list{
			get { return this.has_field.has_field(1); }
		}
		public string role_uid {
			get { return this._role_uid; }
			set { 
				this.has_field.set_field( 2 ,true);
				this._role_uid = value; 
			}
		}
		public bool HasRole_uid{
			get { return this.has_field.has_field(2); }
		}
		
		protected override void decode() {
			int tag = -1;
			// read_tag returns -1 at the end of the data. Any tag not listed falls to the default
			// branch, which consumes its payload with read_unknow_data so that later fields still
			// line up.
			while(-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 1:
					this.player_name = this.deserialize.read_string();
					break;
				case 2:
					this.v_list = this.deserialize.read_integer_list();
					break;
				case 3:
					this.role_uid = this.deserialize.read_string();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}
  
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open(stream);
			// Unset fields are left out entirely rather than written as defaults, so the receiver
			// sees HasX as false for them.
			if(this.has_field.has_field(0)) {
				this.serialize.write_string(this.player_name, 1);
			}
			if(this.has_field.has_field(1)) {
				// v_list is a List<long> and is sent through the list overload of write_integer.
				this.serialize.write_integer(this.v_list, 2);
			}
			if(this.has_field.has_field(2)) {
				this.serialize.write_string(this.role_uid, 3);
			}
			return this.serialize.close();
		}
	}
	
	public class war_team_info : Sproto.SprotoTypeBase {
		private static int max_field_count = 6;
		public war_team_info() : base(max_field_count) {}
		public war_team_info(byte[] buffer) : base(max_field_count, buffer) {
			this.decode();
		}
		
		private bool _is_pri_war;
		private long _team_id;
		/// <summary>
		/// Unlike war_member_info.v_list, this list holds strings, so it is written and read as a
		/// string list.
		/// </summary>
		private List<string> _v_list;
		private List<war_member_info> _member_list;
		private string _league_name;
		
		public bool is_pri_war {
			get { return this._is_pri_war; }
			set { 
				this.has_field.set_field( 0 ,true);
				this._is_pri_war = value; 
			}
		}
		public bool HasIs_pri_war{
			get { return this.has_field.has_field(0); }
		}
		public long team_id {
			get { return this._team_id; }
			set { 
				this.has_field.set_field( 1 ,true);
				this._team_id = value; 
			}
		}
		public bool HasTeam_id{
			get { return this.has_field.has_field(1); }
		}
		public List<string> v_list {
			get { return this._v_list; }
			set { 
				this.has_field.set_field( 2 ,true);
				this._v_list = value; 
			}
		}
		public bool HasV_list{
			get { return this.has_field.has_field(2); }
		}
		public List<war_member_info> member_list {
			get { return this._member_list; }
			set { 
				this.has_field.set_field( 3 ,true);
				this._member_list = value; 
			}
		}
		public bool HasMember_list{
			get { return this.has_field.has_field(3); }
		}
		public string league_name {
			get { return this._league_name; }
			set { 
				this.has_field.set_field( 4 ,true);
				this._league_name = value; 
			}
		}
		public bool HasLeague_name{
			get { return this.has_field.has_field(4); }
		}
		
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 1:
					this.is_pri_war = this.deserialize.read_boolean();
					break;
				case 2:
					this.team_id = this.deserialize.read_integer();
					break;
				case 3:
					this.v_list = this.deserialize.read_string_list();
					break;
				case 4:
					// Each element under tag 4 is decoded as a nested war_member_info by that
					// type's own decode.
					this.member_list = this.deserialize.read_obj_list<war_member_info>();
					break;
				case 5:
					this.league_name = this.deserialize.read_string();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}
  
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open(stream);
			// Presence is checked rather than value, so an assigned false or a team_id of 0 is
			// still sent.
			if(this.has_field.has_field(0)) {
				this.serialize.write_boolean(this.is_pri_war, 1);
			}
			if(this.has_field.has_field(1)) {
				this.serialize.write_integer(this.team_id, 2);
			}
			if(this.has_field.has_field(2)) {
				this.serialize.write_string(this.v_list, 3);
			}
			if(this.has_field.has_field(3)) {
				// Nested members are written with write_obj, which pairs with read_obj_list in
				// decode.
				this.serialize.write_obj<war_member_info> (this.member_list, 4);
			}
			if(this.has_field.has_field(4)) {
				this.serialize.write_string(this.league_name, 5);
			}
			return this.serialize.close();
		}
	}
	
	public class world_boss_league_info : Sproto.SprotoTypeBase {
		private static int max_field_count = 3;
		public world_boss_league_info() : base(max_field_count) {}
		public world_boss_league_info(byte[] buffer) : base(max_field_count, buffer) {
			this.decode();
		}
		
		private string _league_name;
		/// <summary>
		/// value is a 64-bit integer paired with league_name, and both fields are optional on the
		/// wire.
		/// </summary>
		private long _value;
		
		public string league_name {
			get { return this._league_name; }
			set { 
				this.has_field.set_field( 0 ,true);
				this._league_name = value; 
			}
		}
		public bool HasLeague_name{
			get { return this.has_field.has_field(0); }
		}
		public long value {
			get { return this._value; }
			set { 
				this.has_field.set_field( 1 ,true);
				this._value = value; 
			}
		}
		public bool HasValue{
			get { return this.has_field.has_field(1); }
		}
		
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 1:
					this.league_name = this.deserialize.read_string();
					break;
				case 2:
					// An unassigned value reads back as 0 with HasValue false, so 0 alone cannot
					// show whether tag 2 arrived.
					this.value = this.deserialize.read_integer();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}
  
		public override int encode(Sproto.SprotoStream stream) {
			this.serialize.open(stream);
			if(this.has_field.has_field(0)) {
				this.serialize.write_string(this.league_name, 1);
			}
			if(this.has_field.has_field(1)) {
				this.serialize.write_integer(this.value, 2);
			}
			return this.serialize.close();
		}
	}
 
}
