/*
 * Defines Sproto message types, each as an outer class with a nested request class that has the
 * same fields. Setting a property stores the value and also sets a presence bit in the inherited
 * has_field, and the Has* properties read those bits back. The byte[] constructor runs decode,
 * which reads tags until read_tag yields -1 and passes each value through the property setters, so
 * decoded fields become present. encode opens the stream, writes only present fields under their
 * wire tags, and returns what serialize.close() returns. The presence bit index and the wire tag
 * are separate numbers that differ in some types, so decode and encode must use the same pairing.
 */
using System.Collections.Generic;
using Sproto;

namespace GameS2CSprotoType {
     /// <summary>
     /// Five presence-tracked fields use bits 0 through 4, and here each wire tag equals its bit
     /// number. Tag 0 carries a list of reward_item objects, and tags 1 to 4 carry integers.
     /// </summary>
     public class game_s2c_travel_over : SprotoTypeBase {

		private System.Collections.Generic.List<GameSprotoType.reward_item> _travel_award_list;
		/// <summary>
		/// Backing fields keep their C# defaults until assigned, so a long reads 0 when unset.
		/// Check the matching Has* property to tell an explicit 0 from an absent value.
		/// </summary>
		private long _travel_mood_id;
		private long _travel_time;
		private long _get_exp;
		private long _get_intimacy;

		/// <summary>
		/// This constructor assigns nothing, so no setter has marked any field present, and encode
		/// writes no fields until properties are assigned.
		/// </summary>
		public game_s2c_travel_over() : base(max_field_count) {
		}

		/// <summary>
		/// Decodes at once. Fields whose tags are not in the buffer never reach their setters, so
		/// they keep default values and no presence bit for them is set here.
		/// </summary>
		public game_s2c_travel_over(byte[] buffer) : base(max_field_count, buffer) 
		{
			decode();
		}

		public System.Collections.Generic.List<GameSprotoType.reward_item> travel_award_list {
			get {
				return _travel_award_list;
			}
			// The bit is set on every assignment, including null or 0. Nothing in this type clears
			// a bit, so once assigned, a field stays present for every later encode.
			set {
				this.has_field.set_field(0, true);
				_travel_award_list = value;
			}
		}
		public bool HasTravel_award_list {
			get {
				return this.has_field.has_field(0);
			}
		}

		public long travel_mood_id {
			get {
				return _travel_mood_id;
			}
			set {
				this.has_field.set_field(1, true);
				_travel_mood_id = value;
			}
		}
		public bool HasTravel_mood_id {
			get {
				return this.has_field.has_field(1);
			}
		}

		public long travel_time {
			get {
				return _travel_time;
			}
			set {
				this.has_field.set_field(2, true);
				_travel_time = value;
			}
		}
		public bool HasTravel_time {
			get {
				return this.has_field.has_field(2);
			}
		}

		public long get_exp {
			get {
				return _get_exp;
			}
			set {
				this.has_field.set_field(3, true);
				_get_exp = value;
			}
		}
		public bool HasGet_exp {
			get {
				return this.has_field.has_field(3);
			}
		}

		public long get_intimacy {
			get {
				return _get_intimacy;
			}
			set {
				this.has_field.set_field(4, true);
				_get_intimacy = value;
			}
		}
		public bool HasGet_intimacy {
			get {
				return this.has_field.has_field(4);
			}
		}

		/// <summary>
		/// Tags may arrive in any order. If a tag appears twice, the later value wins, because each
		/// case simply reassigns the property.
		/// </summary>
		protected override void decode() {				
			int tag = -1;
			// A return of -1 from read_tag stops the loop, and the value itself is never
			// dispatched.
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					travel_award_list = this.deserialize.read_obj_list<GameSprotoType.reward_item>();
					break;
				case 1:
					travel_mood_id = this.deserialize.read_integer();
					break;
				case 2:
					travel_time = this.deserialize.read_integer();
					break;
				case 3:
					get_exp = this.deserialize.read_integer();
					break;
				case 4:
					get_intimacy = this.deserialize.read_integer();
					break;
				// Unrecognised tags are consumed with read_unknow_data so that later known tags
				// are still read in step. For example, a tag 7 here is read past and discarded.
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes fields in ascending tag order, each guarded by its presence bit, so decoding a
		/// buffer and encoding it again carries the same set of known fields.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				// The generic write_obj overload is used for object lists. Single-object fields
				// further down call write_obj without a type argument.
				this.serialize.write_obj<GameSprotoType.reward_item>(travel_award_list, 0);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(travel_mood_id, 1);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_integer(travel_time, 2);
			}
			if (this.has_field.has_field(3)) {
				this.serialize.write_integer(get_exp, 3);
			}
			if (this.has_field.has_field(4)) {
				this.serialize.write_integer(get_intimacy, 4);
			}

			return this.serialize.close();
		}

	    /// <summary>
	    /// Both outer constructors pass this value to the SprotoTypeBase constructor. The nested
	    /// request declares its own copy.
	    /// </summary>
	    private static int max_field_count = 5;

		/// <summary>
		/// Has the same fields, bits and tags as the outer class but is a separate type. A tag
		/// change in one does not carry over to the other, so edit both together.
		/// </summary>
		public class request : SprotoTypeBase {

			private System.Collections.Generic.List<GameSprotoType.reward_item> _travel_award_list;
			private long _travel_mood_id;
			private long _travel_time;
			private long _get_exp;
			private long _get_intimacy;

			public request() : base(max_field_count) {
			}

			public request(byte[] buffer) : base(max_field_count, buffer) 
			{
				decode();
			}

			public System.Collections.Generic.List<GameSprotoType.reward_item> travel_award_list {
				get {
					return _travel_award_list;
				}
				set {
					this.has_field.set_field(0, true);
					_travel_award_list = value;
				}
			}
			public bool HasTravel_award_list {
				get {
					return this.has_field.has_field(0);
				}
			}

			public long travel_mood_id {
				get {
					return _travel_mood_id;
				}
				set {
					this.has_field.set_field(1, true);
					_travel_mood_id = value;
				}
			}
			public bool HasTravel_mood_id {
				get {
					return this.has_field.has_field(1);
				}
			}

			public long travel_time {
				get {
					return _travel_time;
				}
				set {
					this.has_field.set_field(2, true);
					_travel_time = value;
				}
			}
			public bool HasTravel_time {
				get {
					return this.has_field.has_field(2);
				}
			}

			public long get_exp {
				get {
					return _get_exp;
				}
				set {
					this.has_field.set_field(3, true);
					_get_exp = value;
				}
			}
			public bool HasGet_exp {
				get {
					return this.has_field.has_field(3);
				}
			}

			public long get_intimacy {
				get {
					return _get_intimacy;
				}
				set {
					this.has_field.set_field(4, true);
					_get_intimacy = value;
				}
			}
			public bool HasGet_intimacy {
				get {
					return this.has_field.has_field(4);
				}
			}

		/// <summary>
		/// This decode belongs to request despite its indentation, so it fills request's own
		/// backing fields and not those of an outer instance.
		/// </summary>
		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					travel_award_list = this.deserialize.read_obj_list<GameSprotoType.reward_item>();
					break;
				case 1:
					travel_mood_id = this.deserialize.read_integer();
					break;
				case 2:
					travel_time = this.deserialize.read_integer();
					break;
				case 3:
					get_exp = this.deserialize.read_integer();
					break;
				case 4:
					get_intimacy = this.deserialize.read_integer();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Also a member of request, so it reads request's presence bits and ignores whatever has
		/// been set on an outer object.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_obj<GameSprotoType.reward_item>(travel_award_list, 0);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(travel_mood_id, 1);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_integer(travel_time, 2);
			}
			if (this.has_field.has_field(3)) {
				this.serialize.write_integer(get_exp, 3);
			}
			if (this.has_field.has_field(4)) {
				this.serialize.write_integer(get_intimacy, 4);
			}

			return this.serialize.close();
		}

	    /// <summary>
	    /// Inside request this static hides the outer max_field_count, so request's constructors
	    /// pass this copy to the base.
	    /// </summary>
	    private static int max_field_count = 5;

		}
	}

     /// <summary>
     /// Holds one field, a list of login_reward_info objects at bit 0 and wire tag 0.
     /// </summary>
     public class game_s2c_update_7day_login_reward : SprotoTypeBase {

		private System.Collections.Generic.List<login_reward_info> _list;

		public game_s2c_update_7day_login_reward() : base(max_field_count) {
		}

		public game_s2c_update_7day_login_reward(byte[] buffer) : base(max_field_count, buffer) 
		{
			decode();
		}

		/// <summary>
		/// Replacing the list sets the bit. Changing the returned list in place leaves has_field
		/// untouched, but encode still writes the list's current contents if the bit was set
		/// earlier.
		/// </summary>
		public System.Collections.Generic.List<login_reward_info> list {
			get {
				return _list;
			}
			set {
				this.has_field.set_field(0, true);
				_list = value;
			}
		}
		public bool HasList {
			get {
				return this.has_field.has_field(0);
			}
		}

		/// <summary>
		/// If tag 0 never arrives before read_tag yields -1, list stays null and HasList stays
		/// false.
		/// </summary>
		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					list = this.deserialize.read_obj_list<login_reward_info>();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// With bit 0 clear, only open and close run, so the encoded message carries no fields.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_obj<login_reward_info>(list, 0);
			}

			return this.serialize.close();
		}

	    private static int max_field_count = 1;

		/// <summary>
		/// Mirrors the outer login-reward message field for field, with its own presence bits.
		/// </summary>
		public class request : SprotoTypeBase {

			private System.Collections.Generic.List<login_reward_info> _list;

			public request() : base(max_field_count) {
			}

			public request(byte[] buffer) : base(max_field_count, buffer) 
			{
				decode();
			}

			public System.Collections.Generic.List<login_reward_info> list {
				get {
					return _list;
				}
				set {
					this.has_field.set_field(0, true);
					_list = value;
				}
			}
			public bool HasList {
				get {
					return this.has_field.has_field(0);
				}
			}

		/// <summary>
		/// Reads into the request's list. A tag other than 0 is skipped, not rejected.
		/// </summary>
		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					list = this.deserialize.read_obj_list<login_reward_info>();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_obj<login_reward_info>(list, 0);
			}

			return this.serialize.close();
		}

	    private static int max_field_count = 1;

		}
	}


     /// <summary>
     /// Three fields use bits 0, 1 and 2 but travel on wire tags 1, 2 and 4, so bit index and tag
     /// are not the same number in this type.
     /// </summary>
     public class game_s2c_update_HP : SprotoTypeBase {

		private string _role_uid;
		private long _hp;
		private long _max_hp;

		public game_s2c_update_HP() : base(max_field_count) {
		}

		public game_s2c_update_HP(byte[] buffer) : base(max_field_count, buffer) 
		{
			decode();
		}

		/// <summary>
		/// The string is stored under presence bit 0, while on the wire it uses tag 1.
		/// </summary>
		public string role_uid {
			get {
				return _role_uid;
			}
			set {
				this.has_field.set_field(0, true);
				_role_uid = value;
			}
		}
		public bool HasRole_uid {
			get {
				return this.has_field.has_field(0);
			}
		}

		public long hp {
			get {
				return _hp;
			}
			set {
				this.has_field.set_field(1, true);
				_hp = value;
			}
		}
		public bool HasHp {
			get {
				return this.has_field.has_field(1);
			}
		}

		public long max_hp {
			get {
				return _max_hp;
			}
			set {
				this.has_field.set_field(2, true);
				_max_hp = value;
			}
		}
		public bool HasMax_hp {
			get {
				return this.has_field.has_field(2);
			}
		}

		/// <summary>
		/// Worked example: a buffer with tags 2 and 4 assigns hp and max_hp, which sets bits 1 and
		/// 2. role_uid keeps its default because tag 1 never arrived, and a tag 0 or 3 would go to
		/// the default branch.
		/// </summary>
		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 1:
					role_uid = this.deserialize.read_string();
					break;
				case 2:
					hp = this.deserialize.read_integer();
					break;
				case 4:
					max_hp = this.deserialize.read_integer();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Each write pairs a bit with the tag that decode expects: bit 0 with tag 1, bit 1 with
		/// tag 2, and bit 2 with tag 4. Changing one side without the other breaks the round trip.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_string(role_uid, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(hp, 2);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_integer(max_hp, 4);
			}

			return this.serialize.close();
		}

	    /// <summary>
	    /// The value 5 is passed to the base constructors, although this type stores three values
	    /// whose highest tag is 4.
	    /// </summary>
	    private static int max_field_count = 5;

		/// <summary>
		/// Copies the outer HP layout, including the split between bits 0 to 2 and tags 1, 2 and 4.
		/// </summary>
		public class request : SprotoTypeBase {

			private string _role_uid;
			private long _hp;
			private long _max_hp;

			public request() : base(max_field_count) {
			}

			public request(byte[] buffer) : base(max_field_count, buffer) 
			{
				decode();
			}

			public string role_uid {
				get {
					return _role_uid;
				}
				set {
					this.has_field.set_field(0, true);
					_role_uid = value;
				}
			}
			public bool HasRole_uid {
				get {
					return this.has_field.has_field(0);
				}
			}

			public long hp {
				get {
					return _hp;
				}
				set {
					this.has_field.set_field(1, true);
					_hp = value;
				}
			}
			public bool HasHp {
				get {
					return this.has_field.has_field(1);
				}
			}

			public long max_hp {
				get {
					return _max_hp;
				}
				set {
					this.has_field.set_field(2, true);
					_max_hp = value;
				}
			}
			public bool HasMax_hp {
				get {
					return this.has_field.has_field(2);
				}
			}

		/// <summary>
		/// Uses the same tag-to-property table as the outer decode. Tag 4, not 3, fills max_hp.
		/// </summary>
		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 1:
					role_uid = this.deserialize.read_string();
					break;
				case 2:
					hp = this.deserialize.read_integer();
					break;
				case 4:
					max_hp = this.deserialize.read_integer();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes under tags 1, 2 and 4 while reading bits 0, 1 and 2, matching the request's
		/// decode.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_string(role_uid, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(hp, 2);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_integer(max_hp, 4);
			}

			return this.serialize.close();
		}

	    private static int max_field_count = 5;

		}
	}

     /// <summary>
     /// Holds one list of achieve objects at bit 0 and wire tag 0.
     /// </summary>
     public class game_s2c_update_achieve : SprotoTypeBase {

		private System.Collections.Generic.List<GameSprotoType.achieve> _achieve_list;

		public game_s2c_update_achieve() : base(max_field_count) {
		}

		public game_s2c_update_achieve(byte[] buffer) : base(max_field_count, buffer) 
		{
			decode();
		}

		public System.Collections.Generic.List<GameSprotoType.achieve> achieve_list {
			get {
				return _achieve_list;
			}
			set {
				this.has_field.set_field(0, true);
				_achieve_list = value;
			}
		}
		public bool HasAchieve_list {
			get {
				return this.has_field.has_field(0);
			}
		}

		/// <summary>
		/// read_obj_list builds the achieve list, and assigning it through the setter marks bit 0.
		/// </summary>
		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					achieve_list = this.deserialize.read_obj_list<GameSprotoType.achieve>();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes the achieve list with the generic overload under tag 0, the same tag decode
		/// reads.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_obj<GameSprotoType.achieve>(achieve_list, 0);
			}

			return this.serialize.close();
		}

	    private static int max_field_count = 1;

		/// <summary>
		/// Has the same single-list layout as the outer achieve message, in its own type.
		/// </summary>
		public class request : SprotoTypeBase {

			private System.Collections.Generic.List<GameSprotoType.achieve> _achieve_list;

			public request() : base(max_field_count) {
			}

			public request(byte[] buffer) : base(max_field_count, buffer) 
			{
				decode();
			}

			public System.Collections.Generic.List<GameSprotoType.achieve> achieve_list {
				get {
					return _achieve_list;
				}
				set {
					this.has_field.set_field(0, true);
					_achieve_list = value;
				}
			}
			public bool HasAchieve_list {
				get {
					return this.has_field.has_field(0);
				}
			}

		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					achieve_list = this.deserialize.read_obj_list<GameSprotoType.achieve>();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_obj<GameSprotoType.achieve>(achieve_list, 0);
			}

			return this.serialize.close();
		}

	    private static int max_field_count = 1;

		}
	}

     /// <summary>
     /// Holds one list of long values, kept at presence bit 0 but sent on wire tag 1. An incoming
     /// tag 0 goes to the default branch and is skipped.
     /// </summary>
     public class game_s2c_update_active_info : SprotoTypeBase {

		private System.Collections.Generic.List<long> _active_reward;

		public game_s2c_update_active_info() : base(max_field_count) {
		}

		public game_s2c_update_active_info(byte[] buffer) : base(max_field_count, buffer) 
		{
			decode();
		}

		public System.Collections.Generic.List<long> active_reward {
			get {
				return _active_reward;
			}
			set {
				this.has_field.set_field(0, true);
				_active_reward = value;
			}
		}
		public bool HasActive_reward {
			get {
				return this.has_field.has_field(0);
			}
		}

		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 1:
					// read_integer_list returns a List<long>, and assigning it through the setter
					// marks bit 0.
					active_reward = this.deserialize.read_integer_list();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				// The overload of write_integer called here takes the whole list. Tag 1 must stay
				// equal to decode's case 1.
				this.serialize.write_integer(active_reward, 1);
			}

			return this.serialize.close();
		}

	    /// <summary>
	    /// The value 2 goes to the base constructors, while the single field uses wire tag 1.
	    /// </summary>
	    private static int max_field_count = 2;

		/// <summary>
		/// Repeats the outer layout: bit 0 on the wire as tag 1.
		/// </summary>
		public class request : SprotoTypeBase {

			private System.Collections.Generic.List<long> _active_reward;

			public request() : base(max_field_count) {
			}

			public request(byte[] buffer) : base(max_field_count, buffer) 
			{
				decode();
			}

			public System.Collections.Generic.List<long> active_reward {
				get {
					return _active_reward;
				}
				set {
					this.has_field.set_field(0, true);
					_active_reward = value;
				}
			}
			public bool HasActive_reward {
				get {
					return this.has_field.has_field(0);
				}
			}

		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 1:
					active_reward = this.deserialize.read_integer_list();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(active_reward, 1);
			}

			return this.serialize.close();
		}

	    private static int max_field_count = 2;

		}
	}

     /// <summary>
     /// Holds a single activity_info object at bit 0 and tag 0, not a list.
     /// </summary>
     public class game_s2c_update_activity : SprotoTypeBase {

		private GameSprotoType.activity_info _activity;

		public game_s2c_update_activity() : base(max_field_count) {
		}

		public game_s2c_update_activity(byte[] buffer) : base(max_field_count, buffer) 
		{
			decode();
		}

		public GameSprotoType.activity_info activity {
			get {
				return _activity;
			}
			set {
				this.has_field.set_field(0, true);
				_activity = value;
			}
		}
		public bool HasActivity {
			get {
				return this.has_field.has_field(0);
			}
		}

		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					// read_obj yields one object, while the list-valued types elsewhere call
					// read_obj_list.
					activity = this.deserialize.read_obj<GameSprotoType.activity_info>();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				// Uses the non-generic write_obj, which matches the single-object field.
				this.serialize.write_obj(activity, 0);
			}

			return this.serialize.close();
		}

	    private static int max_field_count = 1;

		/// <summary>
		/// Has the same single-object layout as the outer activity message.
		/// </summary>
		public class request : SprotoTypeBase {

			private GameSprotoType.activity_info _activity;

			public request() : base(max_field_count) {
			}

			public request(byte[] buffer) : base(max_field_count, buffer) 
			{
				decode();
			}

			public GameSprotoType.activity_info activity {
				get {
					return _activity;
				}
				set {
					this.has_field.set_field(0, true);
					_activity = value;
				}
			}
			public bool HasActivity {
				get {
					return this.has_field.has_field(0);
				}
			}

		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					activity = this.deserialize.read_obj<GameSprotoType.activity_info>();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_obj(activity, 0);
			}

			return this.serialize.close();
		}

	    private static int max_field_count = 1;

		}
	}

     /// <summary>
     /// Holds two independent fields: an adventure object at tag 0 and a list of strings at tag 1.
     /// Either can be present without the other.
     /// </summary>
     public class game_s2c_update_adventure : SprotoTypeBase {

		private GameSprotoType.adventure _adventure;
		private System.Collections.Generic.List<string> _del_guid_list;

		public game_s2c_update_adventure() : base(max_field_count) {
		}

		public game_s2c_update_adventure(byte[] buffer) : base(max_field_count, buffer) 
		{
			decode();
		}

		public GameSprotoType.adventure adventure {
			get {
				return _adventure;
			}
			set {
				this.has_field.set_field(0, true);
				_adventure = value;
			}
		}
		public bool HasAdventure {
			get {
				return this.has_field.has_field(0);
			}
		}

		/// <summary>
		/// This list of strings uses bit 1, and its wire tag is also 1.
		/// </summary>
		public System.Collections.Generic.List<string> del_guid_list {
			get {
				return _del_guid_list;
			}
			set {
				this.has_field.set_field(1, true);
				_del_guid_list = value;
			}
		}
		public bool HasDel_guid_list {
			get {
				return this.has_field.has_field(1);
			}
		}

		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					adventure = this.deserialize.read_obj<GameSprotoType.adventure>();
					break;
				case 1:
					// read_string_list returns the list of strings, and the setter marks bit 1.
					del_guid_list = this.deserialize.read_string_list();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_obj(adventure, 0);
			}
			if (this.has_field.has_field(1)) {
				// write_string is given the list of strings under tag 1, the same tag that decode
				// reads with read_string_list.
				this.serialize.write_string(del_guid_list, 1);
			}

			return this.serialize.close();
		}

	    private static int max_field_count = 2;

		/// <summary>
		/// Has the same two-field layout as the outer adventure message.
		/// </summary>
		public class request : SprotoTypeBase {

			private GameSprotoType.adventure _adventure;
			private System.Collections.Generic.List<string> _del_guid_list;

			public request() : base(max_field_count) {
			}

			public request(byte[] buffer) : base(max_field_count, buffer) 
			{
				decode();
			}

			public GameSprotoType.adventure adventure {
				get {
					return _adventure;
				}
				set {
					this.has_field.set_field(0, true);
					_adventure = value;
				}
			}
			public bool HasAdventure {
				get {
					return this.has_field.has_field(0);
				}
			}

			public System.Collections.Generic.List<string> del_guid_list {
				get {
					return _del_guid_list;
				}
				set {
					this.has_field.set_field(1, true);
					_del_guid_list = value;
				}
			}
			public bool HasDel_guid_list {
				get {
					return this.has_field.has_field(1);
				}
			}

		/// <summary>
		/// Fills request's adventure and del_guid_list. A buffer with only tag 1 leaves
		/// HasAdventure false.
		/// </summary>
		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					adventure = this.deserialize.read_obj<GameSprotoType.adventure>();
					break;
				case 1:
					del_guid_list = this.deserialize.read_string_list();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_obj(adventure, 0);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_string(del_guid_list, 1);
			}

			return this.serialize.close();
		}

	    private static int max_field_count = 2;

		}
	}

     /// <summary>
     /// Holds one list of aim objects at bit 0 and tag 0.
     /// </summary>
     public class game_s2c_update_aim : SprotoTypeBase {

		private System.Collections.Generic.List<GameSprotoType.aim> _aim_list;

		public game_s2c_update_aim() : base(max_field_count) {
		}

		public game_s2c_update_aim(byte[] buffer) : base(max_field_count, buffer) 
		{
			decode();
		}

		public System.Collections.Generic.List<GameSprotoType.aim> aim_list {
			get {
				return _aim_list;
			}
			set {
				this.has_field.set_field(0, true);
				_aim_list = value;
			}
		}
		public bool HasAim_list {
			get {
				return this.has_field.has_field(0);
			}
		}

		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					// read_obj_list builds the aim list, and the setter marks bit 0 as present.
					aim_list = this.deserialize.read_obj_list<GameSprotoType.aim>();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				// Uses the generic write_obj overload because the field is a list.
				this.serialize.write_obj<GameSprotoType.aim>(aim_list, 0);
			}

			return this.serialize.close();
		}

	    private static int max_field_count = 1;

		/// <summary>
		/// Has the same single-list layout as the outer aim message.
		/// </summary>
		public class request : SprotoTypeBase {

			private System.Collections.Generic.List<GameSprotoType.aim> _aim_list;

			public request() : base(max_field_count) {
			}

			public request(byte[] buffer) : base(max_field_count, buffer) 
			{
				decode();
			}

			public System.Collections.Generic.List<GameSprotoType.aim> aim_list {
				get {
					return _aim_list;
				}
				set {
					this.has_field.set_field(0, true);
					_aim_list = value;
				}
			}
			public bool HasAim_list {
				get {
					return this.has_field.has_field(0);
				}
			}

		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					aim_list = this.deserialize.read_obj_list<GameSprotoType.aim>();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_obj<GameSprotoType.aim>(aim_list, 0);
			}

			return this.serialize.close();
		}

	    private static int max_field_count = 1;

		}
	}

     /// <summary>
     /// Holds one list of long values at presence bit 0, sent on wire tag 11. The constant passed
     /// to the base is 2.
     /// </summary>
     public class game_s2c_update_attr : SprotoTypeBase {

		private System.Collections.Generic.List<long> _show_attr;

		public game_s2c_update_attr() : base(max_field_count) {
		}

		public game_s2c_update_attr(byte[] buffer) : base(max_field_count, buffer) 
		{
			decode();
		}

		public System.Collections.Generic.List<long> show_attr {
			get {
				return _show_attr;
			}
			set {
				this.has_field.set_field(0, true);
				_show_attr = value;
			}
		}
		public bool HasShow_attr {
			get {
				return this.has_field.has_field(0);
			}
		}

		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				// Only tag 11 is read. For example, a buffer with tags 0 and 11 skips tag 0
				// through read_unknow_data and fills show_attr, which sets bit 0.
				case 11:
					show_attr = this.deserialize.read_integer_list();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				// Tag 11 here must stay equal to decode's case 11, or an encoded message would not
				// decode back into show_attr.
				this.serialize.write_integer(show_attr, 11);
			}

			return this.serialize.close();
		}

	    private static int max_field_count = 2;

		/// <summary>
		/// Repeats the split between bit 0 and tag 11 from the outer attr message.
		/// </summary>
		public class request : SprotoTypeBase {

			private System.Collections.Generic.List<long> _show_attr;

			public request() : base(max_field_count) {
			}

			public request(byte[] buffer) : base(max_field_count, buffer) 
			{
				decode();
			}

			public System.Collections.Generic.List<long> show_attr {
				get {
					return _show_attr;
				}
				set {
					this.has_field.set_field(0, true);
					_show_attr = value;
				}
			}
			public bool HasShow_attr {
				get {
					return this.has_field.has_field(0);
				}
			}

		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 11:
					show_attr = this.deserialize.read_integer_list();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(show_attr, 11);
			}

			return this.serialize.close();
		}

	    private static int max_field_count = 2;

		}
	}

     /// <summary>
     /// Holds a single long status at bit 0 and tag 0.
     /// </summary>
     public class game_s2c_update_auto_match_status : SprotoTypeBase {

		private long _status;

		public game_s2c_update_auto_match_status() : base(max_field_count) {
		}

		public game_s2c_update_auto_match_status(byte[] buffer) : base(max_field_count, buffer) 
		{
			decode();
		}

		/// <summary>
		/// Reads 0 when absent, so HasStatus is the way to tell an explicit 0 from no value.
		/// </summary>
		public long status {
			get {
				return _status;
			}
			set {
				this.has_field.set_field(0, true);
				_status = value;
			}
		}
		public bool HasStatus {
			get {
				return this.has_field.has_field(0);
			}
		}

		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					status = this.deserialize.read_integer();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				// Writes status under tag 0 only when bit 0 is set, so an unset status is left off
				// the wire instead of being sent as 0.
				this.serialize.write_integer(status, 0);
			}

			return this.serialize.close();
		}

	    private static int max_field_count = 1;

		/// <summary>
		/// Has the same single-integer layout as the outer status message.
		/// </summary>
		public class request : SprotoTypeBase {

			private long _status;

			public request() : base(max_field_count) {
			}

			public request(byte[] buffer) : base(max_field_count, buffer) 
			{
				decode();
			}

			public long status {
				get {
					return _status;
				}
				set {
					this.has_field.set_field(0, true);
					_status = value;
				}
			}
			public bool HasStatus {
				get {
					return this.has_field.has_field(0);
				}
			}

		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					status = this.deserialize.read_integer();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(status, 0);
			}

			return this.serialize.close();
		}

	    private static int max_field_count = 1;

		}
	}

     /// <summary>
     /// Holds a single ban_info object at bit 0 and tag 0.
     /// </summary>
     public class game_s2c_update_ban : SprotoTypeBase {

		private GameSprotoType.ban_info _bandata;

		public game_s2c_update_ban() : base(max_field_count) {
		}

		public game_s2c_update_ban(byte[] buffer) : base(max_field_count, buffer) 
		{
			decode();
		}

		public GameSprotoType.ban_info bandata {
			get {
				return _bandata;
			}
			set {
				this.has_field.set_field(0, true);
				_bandata = value;
			}
		}
		public bool HasBandata {
			get {
				return this.has_field.has_field(0);
			}
		}

		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					// read_obj decodes one ban_info, and the setter marks bit 0.
					bandata = this.deserialize.read_obj<GameSprotoType.ban_info>();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				// Uses the non-generic write_obj for this single object under tag 0.
				this.serialize.write_obj(bandata, 0);
			}

			return this.serialize.close();
		}

	    private static int max_field_count = 1;

		/// <summary>
		/// Has the same single-object layout as the outer ban message, with its own bits and
		/// backing field.
		/// </summary>
		public class request : SprotoTypeBase {

			private GameSprotoType.ban_info _bandata;

			public request() : base(max_field_count) {
			}

			public request(byte[] buffer) : base(max_field_count, buffer) 
			{
				decode();
			}

			public GameSprotoType.ban_info bandata {
				get {
					return _bandata;
				}
				set {
					this.has_field.set_field(0, true);
					_bandata = value;
				}
			}
			public bool HasBandata {
				get {
					return this.has_field.has_field(0);
				}
			}

		/// <summary>
		/// Fills request's bandata from tag 0, and any other tag is read past.
		/// </summary>
		protected override void decode() {				
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					bandata = this.deserialize.read_obj<GameSprotoType.ban_info>();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_obj(bandata, 0);
			}

			return this.serialize.close();
		}

	    /// <summary>
	    /// Request's own copy of the constant, which its two constructors pass to the base.
	    /// </summary>
	    private static int max_field_count = 1;

		}
	}
}
