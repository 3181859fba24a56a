/*
 * Defines four server-to-client Sproto message classes, each with a nested request class carrying
 * the same fields, that turn typed properties into a tagged byte stream and back. Each property
 * setter stores its value and raises a presence bit in the inherited has_field set, and the
 * matching Has property reads that bit. Building from a byte array runs the base constructor and
 * then decode, which reads tags until read_tag returns -1 and routes each known tag to its
 * property setter, so every decoded field ends up marked present. encode opens the stream, writes
 * only fields whose bit is set under their wire tag, and returns whatever close reports. For a
 * message to round-trip, a field's presence index, its decode case and its encode tag must all
 * agree.
 */
namespace GameS2CSprotoType
{
	/// <summary>
	/// Relive message with eleven integer fields and two string fields; each sits at presence index
	/// n and wire tag n + 1, so auto_relive_type is index 0 and tag 1, and lose_count is index 12
	/// and tag 13.
	/// </summary>
	public class game_s2c_relive_info : global::Sproto.SprotoTypeBase {
		/// <summary>
		/// Backing fields hold values only; whether a value was supplied lives in has_field, so a 0
		/// here can mean either never set or set to 0.
		/// </summary>
		private  long _auto_relive_type  ;
		private  long _auto_relive_time  ;
		private  long _back_city_map_id  ;
		private  long _is_local_relive  ;
		private  long _local_relive_left_count  ;
		private  long _local_relive_countdown  ;
		private  long _is_fixed_relive  ;
		private  string _killer_name  ;
		private  string _killer_uid  ;
		private  long _local_relive_item_id  ;
		private  long _local_relive_money_id  ;
		private  long _local_relive_money_count  ;
		private  long _lose_count  ;
		
		/// <summary>
		/// Passed to the base constructor; it equals the highest wire tag plus one (13 + 1), not
		/// the number of properties (13).
		/// </summary>
		private static int max_field_count = 14;
		
		/// <summary>
		/// Starts empty: every Has property reports false until its setter runs.
		/// </summary>
		public game_s2c_relive_info() : base(max_field_count) {}
		/// <summary>
		/// Decodes at once, so properties and Has flags are filled before the constructor returns;
		/// tags missing from the buffer leave a long at 0 or a string at null.
		/// </summary>
		public game_s2c_relive_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		
		public long auto_relive_type
		{
			get{ return this._auto_relive_type; }
			// The bit is raised on any assignment, including 0, so assigning the default value
			// still makes encode write this field.
			set{ 
			    has_field.set_field(0, true);
				this._auto_relive_type = value; 
			}
		}
		/// <summary>
		/// Reads presence bit 0, which only the setter above raises; nothing in this class clears
		/// it again.
		/// </summary>
		public bool HasAuto_relive_type
		{
			get{ return has_field.has_field(0); }
		}
		public long auto_relive_time
		{
			get{ return this._auto_relive_time; }
			set{ 
			    has_field.set_field(1, true);
				this._auto_relive_time = value; 
			}
		}
		public bool HasAuto_relive_time
		{
			get{ return has_field.has_field(1); }
		}
		public long back_city_map_id
		{
			get{ return this._back_city_map_id; }
			set{ 
			    has_field.set_field(2, true);
				this._back_city_map_id = value; 
			}
		}
		public bool HasBack_city_map_id
		{
			get{ return has_field.has_field(2); }
		}
		public long is_local_relive
		{
			get{ return this._is_local_relive; }
			set{ 
			    has_field.set_field(3, true);
				this._is_local_relive = value; 
			}
		}
		public bool HasIs_local_relive
		{
			get{ return has_field.has_field(3); }
		}
		public long local_relive_left_count
		{
			get{ return this._local_relive_left_count; }
			set{ 
			    has_field.set_field(4, true);
				this._local_relive_left_count = value; 
			}
		}
		public bool HasLocal_relive_left_count
		{
			get{ return has_field.has_field(4); }
		}
		public long local_relive_countdown
		{
			get{ return this._local_relive_countdown; }
			set{ 
			    has_field.set_field(5, true);
				this._local_relive_countdown = value; 
			}
		}
		public bool HasLocal_relive_countdown
		{
			get{ return has_field.has_field(5); }
		}
		public long is_fixed_relive
		{
			get{ return this._is_fixed_relive; }
			set{ 
			    has_field.set_field(6, true);
				this._is_fixed_relive = value; 
			}
		}
		public bool HasIs_fixed_relive
		{
			get{ return has_field.has_field(6); }
		}
		public string killer_name
		{
			get{ return this._killer_name; }
			set{ 
			    has_field.set_field(7, true);
				this._killer_name = value; 
			}
		}
		public bool HasKiller_name
		{
			get{ return has_field.has_field(7); }
		}
		public string killer_uid
		{
			get{ return this._killer_uid; }
			set{ 
			    has_field.set_field(8, true);
				this._killer_uid = value; 
			}
		}
		public bool HasKiller_uid
		{
			get{ return has_field.has_field(8); }
		}
		public long local_relive_item_id
		{
			get{ return this._local_relive_item_id; }
			set{ 
			    has_field.set_field(9, true);
				this._local_relive_item_id = value; 
			}
		}
		public bool HasLocal_relive_item_id
		{
			get{ return has_field.has_field(9); }
		}
		public long local_relive_money_id
		{
			get{ return this._local_relive_money_id; }
			set{ 
			    has_field.set_field(10, true);
				this._local_relive_money_id = value; 
			}
		}
		public bool HasLocal_relive_money_id
		{
			get{ return has_field.has_field(10); }
		}
		public long local_relive_money_count
		{
			get{ return this._local_relive_money_count; }
			set{ 
			    has_field.set_field(11, true);
				this._local_relive_money_count = value; 
			}
		}
		public bool HasLocal_relive_money_count
		{
			get{ return has_field.has_field(11); }
		}
		public long lose_count
		{
			get{ return this._lose_count; }
			set{ 
			    has_field.set_field(12, true);
				this._lose_count = value; 
			}
		}
		public bool HasLose_count
		{
			get{ return has_field.has_field(12); }
		}
		
		protected override void decode()
		{
			int tag = -1;
			// Reads tags until read_tag returns -1. The order of tags in the buffer does not
			// matter, and if a tag repeats, the last value read stays in its property.
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				// Each case number is the field's presence index plus one, so tag 1 goes to bit 0
				// here and tag 13 goes to bit 12 below.
				case 1:
					this.auto_relive_type = base.deserialize.read_integer();
					break;
				case 2:
					this.auto_relive_time = base.deserialize.read_integer();
					break;
				case 3:
					this.back_city_map_id = base.deserialize.read_integer();
					break;
				case 4:
					this.is_local_relive = base.deserialize.read_integer();
					break;
				case 5:
					this.local_relive_left_count = base.deserialize.read_integer();
					break;
				case 6:
					this.local_relive_countdown = base.deserialize.read_integer();
					break;
				case 7:
					this.is_fixed_relive = base.deserialize.read_integer();
					break;
				case 8:
					// Tags 8 and 9 are read with read_string, mirroring write_string for the same
					// tags in encode; the other tags use the integer pair.
					this.killer_name = base.deserialize.read_string();
					break;
				case 9:
					this.killer_uid = base.deserialize.read_string();
					break;
				case 10:
					this.local_relive_item_id = base.deserialize.read_integer();
					break;
				case 11:
					this.local_relive_money_id = base.deserialize.read_integer();
					break;
				case 12:
					this.local_relive_money_count = base.deserialize.read_integer();
					break;
				case 13:
					this.lose_count = base.deserialize.read_integer();
					break;
				// Any tag not listed, such as 0 or 14 and above, is handed to read_unknow_data and
				// the loop moves to the next tag, so the known fields are still decoded.
				default:
					base.deserialize.read_unknow_data();
					break;
				}
			}
		}
		
		/// <summary>
		/// Writes fields in ascending tag order and skips any whose presence bit is clear, so a
		/// message with no setters called writes only what open and close produce.
		/// </summary>
		public override int encode (global::Sproto.SprotoStream stream)
		{
			// open has to come before any write call and close after the last one; the int that
			// close returns becomes this method's result.
			base.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer(this.auto_relive_type, 1);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer(this.auto_relive_time, 2);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_integer(this.back_city_map_id, 3);
			}
			if (has_field.has_field(3)) {
				this.serialize.write_integer(this.is_local_relive, 4);
			}
			if (has_field.has_field(4)) {
				this.serialize.write_integer(this.local_relive_left_count, 5);
			}
			if (has_field.has_field(5)) {
				this.serialize.write_integer(this.local_relive_countdown, 6);
			}
			if (has_field.has_field(6)) {
				this.serialize.write_integer(this.is_fixed_relive, 7);
			}
			// killer_name uses presence bit 7 but wire tag 8; the bit must match the setter's
			// index and the tag must match decode's case 8.
			if (has_field.has_field(7)) {
				this.serialize.write_string(this.killer_name, 8);
			}
			if (has_field.has_field(8)) {
				this.serialize.write_string(this.killer_uid, 9);
			}
			if (has_field.has_field(9)) {
				this.serialize.write_integer(this.local_relive_item_id, 10);
			}
			if (has_field.has_field(10)) {
				this.serialize.write_integer(this.local_relive_money_id, 11);
			}
			if (has_field.has_field(11)) {
				this.serialize.write_integer(this.local_relive_money_count, 12);
			}
			// lose_count is bit 12 and tag 13, the highest tag, which is why max_field_count is
			// 14.
			if (has_field.has_field(12)) {
				this.serialize.write_integer(this.lose_count, 13);
			}
			return base.serialize.close ();
		}
		/// <summary>
		/// A nested request type with the same thirteen fields, indices and tags as the outer
		/// class. It is a separate class, so a change to one does not carry into the other, and
		/// both must keep the same tags for either to read what the other writes.
		/// </summary>
		public class request : global::Sproto.SprotoTypeBase {
			private  long _auto_relive_type  ;
			private  long _auto_relive_time  ;
			private  long _back_city_map_id  ;
			private  long _is_local_relive  ;
			private  long _local_relive_left_count  ;
			private  long _local_relive_countdown  ;
			private  long _is_fixed_relive  ;
			private  string _killer_name  ;
			private  string _killer_uid  ;
			private  long _local_relive_item_id  ;
			private  long _local_relive_money_id  ;
			private  long _local_relive_money_count  ;
			private  long _lose_count  ;
			
			/// <summary>
			/// Follows the same rule as the outer class: highest tag 13 plus one.
			/// </summary>
			private static int max_field_count = 14;
			
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}
			
			public long auto_relive_type
			{
				get{ return this._auto_relive_type; }
				set{ 
				    has_field.set_field(0, true);
					this._auto_relive_type = value; 
				}
			}
			public bool HasAuto_relive_type
			{
				get{ return has_field.has_field(0); }
			}
			public long auto_relive_time
			{
				get{ return this._auto_relive_time; }
				set{ 
				    has_field.set_field(1, true);
					this._auto_relive_time = value; 
				}
			}
			public bool HasAuto_relive_time
			{
				get{ return has_field.has_field(1); }
			}
			public long back_city_map_id
			{
				get{ return this._back_city_map_id; }
				set{ 
				    has_field.set_field(2, true);
					this._back_city_map_id = value; 
				}
			}
			public bool HasBack_city_map_id
			{
				get{ return has_field.has_field(2); }
			}
			public long is_local_relive
			{
				get{ return this._is_local_relive; }
				set{ 
				    has_field.set_field(3, true);
					this._is_local_relive = value; 
				}
			}
			public bool HasIs_local_relive
			{
				get{ return has_field.has_field(3); }
			}
			public long local_relive_left_count
			{
				get{ return this._local_relive_left_count; }
				set{ 
				    has_field.set_field(4, true);
					this._local_relive_left_count = value; 
				}
			}
			public bool HasLocal_relive_left_count
			{
				get{ return has_field.has_field(4); }
			}
			public long local_relive_countdown
			{
				get{ return this._local_relive_countdown; }
				set{ 
				    has_field.set_field(5, true);
					this._local_relive_countdown = value; 
				}
			}
			public bool HasLocal_relive_countdown
			{
				get{ return has_field.has_field(5); }
			}
			public long is_fixed_relive
			{
				get{ return this._is_fixed_relive; }
				set{ 
				    has_field.set_field(6, true);
					this._is_fixed_relive = value; 
				}
			}
			public bool HasIs_fixed_relive
			{
				get{ return has_field.has_field(6); }
			}
			public string killer_name
			{
				get{ return this._killer_name; }
				set{ 
				    has_field.set_field(7, true);
					this._killer_name = value; 
				}
			}
			public bool HasKiller_name
			{
				get{ return has_field.has_field(7); }
			}
			public string killer_uid
			{
				get{ return this._killer_uid; }
				set{ 
				    has_field.set_field(8, true);
					this._killer_uid = value; 
				}
			}
			public bool HasKiller_uid
			{
				get{ return has_field.has_field(8); }
			}
			public long local_relive_item_id
			{
				get{ return this._local_relive_item_id; }
				set{ 
				    has_field.set_field(9, true);
					this._local_relive_item_id = value; 
				}
			}
			public bool HasLocal_relive_item_id
			{
				get{ return has_field.has_field(9); }
			}
			public long local_relive_money_id
			{
				get{ return this._local_relive_money_id; }
				set{ 
				    has_field.set_field(10, true);
					this._local_relive_money_id = value; 
				}
			}
			public bool HasLocal_relive_money_id
			{
				get{ return has_field.has_field(10); }
			}
			public long local_relive_money_count
			{
				get{ return this._local_relive_money_count; }
				set{ 
				    has_field.set_field(11, true);
					this._local_relive_money_count = value; 
				}
			}
			public bool HasLocal_relive_money_count
			{
				get{ return has_field.has_field(11); }
			}
			public long lose_count
			{
				get{ return this._lose_count; }
				set{ 
				    has_field.set_field(12, true);
					this._lose_count = value; 
				}
			}
			public bool HasLose_count
			{
				get{ return has_field.has_field(12); }
			}
			
			/// <summary>
			/// Routes tags to properties the same way as the outer decode, from tag 1 into bit 0
			/// through tag 13 into bit 12.
			/// </summary>
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 1:
						this.auto_relive_type = base.deserialize.read_integer();
						break;
					case 2:
						this.auto_relive_time = base.deserialize.read_integer();
						break;
					case 3:
						this.back_city_map_id = base.deserialize.read_integer();
						break;
					case 4:
						this.is_local_relive = base.deserialize.read_integer();
						break;
					case 5:
						this.local_relive_left_count = base.deserialize.read_integer();
						break;
					case 6:
						this.local_relive_countdown = base.deserialize.read_integer();
						break;
					case 7:
						this.is_fixed_relive = base.deserialize.read_integer();
						break;
					case 8:
						// Tags 8 and 9 are strings here as well.
						this.killer_name = base.deserialize.read_string();
						break;
					case 9:
						this.killer_uid = base.deserialize.read_string();
						break;
					case 10:
						this.local_relive_item_id = base.deserialize.read_integer();
						break;
					case 11:
						this.local_relive_money_id = base.deserialize.read_integer();
						break;
					case 12:
						this.local_relive_money_count = base.deserialize.read_integer();
						break;
					case 13:
						this.lose_count = base.deserialize.read_integer();
						break;
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			
			/// <summary>
			/// Writes present fields in ascending tag order, like the outer encode, so an outer
			/// message's bytes decode into this class with the same fields set.
			/// </summary>
			public override int encode (global::Sproto.SprotoStream stream)
			{
				base.serialize.open(stream);
				if (has_field.has_field(0)) {
					this.serialize.write_integer(this.auto_relive_type, 1);
				}
				if (has_field.has_field(1)) {
					this.serialize.write_integer(this.auto_relive_time, 2);
				}
				if (has_field.has_field(2)) {
					this.serialize.write_integer(this.back_city_map_id, 3);
				}
				if (has_field.has_field(3)) {
					this.serialize.write_integer(this.is_local_relive, 4);
				}
				if (has_field.has_field(4)) {
					this.serialize.write_integer(this.local_relive_left_count, 5);
				}
				if (has_field.has_field(5)) {
					this.serialize.write_integer(this.local_relive_countdown, 6);
				}
				if (has_field.has_field(6)) {
					this.serialize.write_integer(this.is_fixed_relive, 7);
				}
				if (has_field.has_field(7)) {
					this.serialize.write_string(this.killer_name, 8);
				}
				if (has_field.has_field(8)) {
					this.serialize.write_string(this.killer_uid, 9);
				}
				if (has_field.has_field(9)) {
					this.serialize.write_integer(this.local_relive_item_id, 10);
				}
				if (has_field.has_field(10)) {
					this.serialize.write_integer(this.local_relive_money_id, 11);
				}
				if (has_field.has_field(11)) {
					this.serialize.write_integer(this.local_relive_money_count, 12);
				}
				if (has_field.has_field(12)) {
					this.serialize.write_integer(this.lose_count, 13);
				}
				return base.serialize.close ();
			}
		}
	}
	/// <summary>
	/// A single-field message carrying a light effect id at presence bit 0 and wire tag 1.
	/// </summary>
	public class game_s2c_remove_light_effect : global::Sproto.SprotoTypeBase {
		private  long _light_effect_id  ;
		
		/// <summary>
		/// The highest tag, 1, plus one gives 2.
		/// </summary>
		private static int max_field_count = 2;
		
		public game_s2c_remove_light_effect() : base(max_field_count) {}
		/// <summary>
		/// A buffer without tag 1 leaves light_effect_id at 0 with HasLight_effect_id false, which
		/// tells an absent id apart from an id sent as 0.
		/// </summary>
		public game_s2c_remove_light_effect(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		
		public long light_effect_id
		{
			get{ return this._light_effect_id; }
			set{ 
			    has_field.set_field(0, true);
				this._light_effect_id = value; 
			}
		}
		public bool HasLight_effect_id
		{
			get{ return has_field.has_field(0); }
		}
		
		protected override void decode()
		{
			int tag = -1;
			// Only tag 1 is recognised; every other tag goes to read_unknow_data.
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1:
					this.light_effect_id = base.deserialize.read_integer();
					break;
				default:
					base.deserialize.read_unknow_data();
					break;
				}
			}
		}
		
		/// <summary>
		/// The output holds tag 1 only if light_effect_id was assigned at some point.
		/// </summary>
		public override int encode (global::Sproto.SprotoStream stream)
		{
			base.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer(this.light_effect_id, 1);
			}
			return base.serialize.close ();
		}
		/// <summary>
		/// A request class with the same single field, index and tag as the outer class.
		/// </summary>
		public class request : global::Sproto.SprotoTypeBase {
			private  long _light_effect_id  ;
			
			private static int max_field_count = 2;
			
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}
			
			public long light_effect_id
			{
				get{ return this._light_effect_id; }
				set{ 
				    has_field.set_field(0, true);
					this._light_effect_id = value; 
				}
			}
			public bool HasLight_effect_id
			{
				get{ return has_field.has_field(0); }
			}
			
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 1:
						this.light_effect_id = base.deserialize.read_integer();
						break;
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			
			public override int encode (global::Sproto.SprotoStream stream)
			{
				base.serialize.open(stream);
				if (has_field.has_field(0)) {
					this.serialize.write_integer(this.light_effect_id, 1);
				}
				return base.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Carries a single integer, errno. Unlike the other classes here, it uses wire tag 0 for
	/// presence bit 0, so the index and the tag are equal.
	/// </summary>
	public class game_s2c_req_relive : global::Sproto.SprotoTypeBase {
		private  long _errno  ;
		
		/// <summary>
		/// The highest tag, 0, plus one gives 1, which fits the tag-plus-one pattern of the other
		/// classes.
		/// </summary>
		private static int max_field_count = 1;
		
		public game_s2c_req_relive() : base(max_field_count) {}
		public game_s2c_req_relive(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		
		public long errno
		{
			get{ return this._errno; }
			set{ 
			    has_field.set_field(0, true);
				this._errno = value; 
			}
		}
		public bool HasErrno
		{
			get{ return has_field.has_field(0); }
		}
		
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				// Case 0 pairs with the tag 0 written in encode; a value sent under tag 1 would go
				// to read_unknow_data and leave errno unset.
				case 0:
					this.errno = base.deserialize.read_integer();
					break;
				default:
					base.deserialize.read_unknow_data();
					break;
				}
			}
		}
		
		public override int encode (global::Sproto.SprotoStream stream)
		{
			base.serialize.open(stream);
			if (has_field.has_field(0)) {
				// Tag 0 here must match case 0 in decode so that errno reads back after a round
				// trip.
				this.serialize.write_integer(this.errno, 0);
			}
			return base.serialize.close ();
		}
		/// <summary>
		/// A request class that also uses tag 0 for errno.
		/// </summary>
		public class request : global::Sproto.SprotoTypeBase {
			private  long _errno  ;
			
			private static int max_field_count = 1;
			
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}
			
			public long errno
			{
				get{ return this._errno; }
				set{ 
				    has_field.set_field(0, true);
					this._errno = value; 
				}
			}
			public bool HasErrno
			{
				get{ return has_field.has_field(0); }
			}
			
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					// Uses the same tag 0 routing as the outer decode.
					case 0:
						this.errno = base.deserialize.read_integer();
						break;
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			
			public override int encode (global::Sproto.SprotoStream stream)
			{
				base.serialize.open(stream);
				if (has_field.has_field(0)) {
					this.serialize.write_integer(this.errno, 0);
				}
				return base.serialize.close ();
			}
		}
	}
	/// <summary>
	/// A message with two string ids: acter_uid at bit 0 and tag 1, and select_uid at bit 1 and tag
	/// 2.
	/// </summary>
	public class game_s2c_select_object : global::Sproto.SprotoTypeBase {
		private  string _acter_uid  ;
		private  string _select_uid  ;
		
		/// <summary>
		/// The highest tag, 2, plus one gives 3.
		/// </summary>
		private static int max_field_count = 3;
		
		public game_s2c_select_object() : base(max_field_count) {}
		public game_s2c_select_object(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		
		public string acter_uid
		{
			get{ return this._acter_uid; }
			// Any assignment, including null, raises bit 0, so HasActer_uid reports that the
			// property was assigned, not that the id is non-empty.
			set{ 
			    has_field.set_field(0, true);
				this._acter_uid = value; 
			}
		}
		public bool HasActer_uid
		{
			get{ return has_field.has_field(0); }
		}
		public string select_uid
		{
			get{ return this._select_uid; }
			set{ 
			    has_field.set_field(1, true);
				this._select_uid = value; 
			}
		}
		public bool HasSelect_uid
		{
			get{ return has_field.has_field(1); }
		}
		
		protected override void decode()
		{
			int tag = -1;
			// Both tags are read with read_string; either one can be missing, in which case its
			// property stays null and its Has flag stays false.
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 1:
					this.acter_uid = base.deserialize.read_string();
					break;
				case 2:
					this.select_uid = base.deserialize.read_string();
					break;
				default:
					base.deserialize.read_unknow_data();
					break;
				}
			}
		}
		
		/// <summary>
		/// Writes acter_uid before select_uid when both are present; if only select_uid was set,
		/// the output holds just tag 2.
		/// </summary>
		public override int encode (global::Sproto.SprotoStream stream)
		{
			base.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_string(this.acter_uid, 1);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_string(this.select_uid, 2);
			}
			return base.serialize.close ();
		}
		/// <summary>
		/// A request class with the same two string fields and tags as the outer class.
		/// </summary>
		public class request : global::Sproto.SprotoTypeBase {
			private  string _acter_uid  ;
			private  string _select_uid  ;
			
			private static int max_field_count = 3;
			
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}
			
			public string acter_uid
			{
				get{ return this._acter_uid; }
				set{ 
				    has_field.set_field(0, true);
					this._acter_uid = value; 
				}
			}
			public bool HasActer_uid
			{
				get{ return has_field.has_field(0); }
			}
			public string select_uid
			{
				get{ return this._select_uid; }
				set{ 
				    has_field.set_field(1, true);
					this._select_uid = value; 
				}
			}
			public bool HasSelect_uid
			{
				get{ return has_field.has_field(1); }
			}
			
			/// <summary>
			/// Routes tags the same way as the outer decode: tag 1 to acter_uid, tag 2 to
			/// select_uid, and any other tag to read_unknow_data.
			/// </summary>
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
					case 1:
						this.acter_uid = base.deserialize.read_string();
						break;
					case 2:
						this.select_uid = base.deserialize.read_string();
						break;
					default:
						base.deserialize.read_unknow_data();
						break;
					}
				}
			}
			
			/// <summary>
			/// Mirrors the outer encode, so bytes written by either class decode in the other.
			/// </summary>
			public override int encode (global::Sproto.SprotoStream stream)
			{
				base.serialize.open(stream);
				if (has_field.has_field(0)) {
					this.serialize.write_string(this.acter_uid, 1);
				}
				if (has_field.has_field(1)) {
					this.serialize.write_string(this.select_uid, 2);
				}
				return base.serialize.close ();
			}
		}
	}
}
