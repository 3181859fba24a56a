/*
 * Message classes for client-to-server game calls. Each call is an outer SprotoTypeBase class with
 * nested request and response classes; the request carries the same fields as the outer class. A
 * property setter stores its value and marks the property's has_field index, and the matching Has*
 * getter reads that mark back. Building from a byte array runs decode at once: it reads tags until
 * read_tag returns -1, routes known tags through the setters and skips the rest with
 * read_unknow_data. encode opens the stream, writes only marked fields under their wire tags, and
 * returns what close returns.
 */
namespace GameSprotoType
{
	using System;
	using System.Collections.Generic;
	using Sproto;

	//7001	req,resp	心跳请求
	public class game_c2s_heart_beat:SprotoTypeBase{
		/// <summary>
		/// The heartbeat outer message defines no properties, so no has_field index is ever marked
		/// for it.
		/// </summary>
		private static int max_field_count = 0;
		public game_c2s_heart_beat() : base(max_field_count) {
		}
		/// <summary>
		/// Runs decode inside the constructor, so the object is filled from the buffer before the
		/// caller gets it back.
		/// </summary>
		public game_c2s_heart_beat(byte[] buffer) : base(max_field_count, buffer)  {
			decode();
		}

		protected override void decode() {
			int tag = -1;
			// No case matches, so every tag in the buffer goes through read_unknow_data. The loop
			// stops only when read_tag returns -1, and any payload decodes to an empty message.
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			// Nothing is written between open and close, so the encoded heartbeat holds no fields.
			this.serialize.open(stream);
			return this.serialize.close();
		}
        
		//7001 -- 请求
		public class request : SprotoTypeBase {
			/// <summary>
			/// Like the outer class, the heartbeat request has no fields.
			/// </summary>
			private static int max_field_count = 0;
			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer)  {
				decode();
			}

			protected override void decode() {
				int tag = -1;
				// Every incoming tag is skipped; the request keeps no data from the buffer.
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
						default:
							deserialize.read_unknow_data();
							break;
					}
				}
			}

			public override int encode(SprotoStream stream) {
				// Open and close must still be paired even with no fields, since close produces
				// the returned value.
				this.serialize.open(stream);
				return this.serialize.close();
			}
		}

		//7001 -- 回应
		public class response : SprotoTypeBase {
			/// <summary>
			/// This count is passed to the base constructor; tick is the only property and uses
			/// has_field index 0.
			/// </summary>
			private static int max_field_count = 2;
			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer)  {
				decode();
			}

			/// <summary>
			/// Stays 0 when the reply has no tag 1. HasTick is what separates that default from a
			/// real 0.
			/// </summary>
			private long _tick;
			public long tick {
				set {
					// The mark is set on every assignment, including an assignment of 0, and that
					// mark is what makes encode write tick.
					this.has_field.set_field(0, true);
					this._tick = value;
				}
				get {
					return this._tick;
				}
			}
			public bool HasTick {
				get {
					return this.has_field.has_field(0);
				}
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
						// Wire tag 1 feeds has_field index 0. For example, a reply holding tag 1
						// with 12345 leaves tick at 12345 and HasTick true. A tag 0 in the reply
						// would be skipped.
						case 1:
							this.tick = this.deserialize.read_integer();	
							break;
						default:
							deserialize.read_unknow_data();
							break;
					}
				}
			}

			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);

				// An unset tick is left off the wire entirely rather than sent as 0.
				if (this.has_field.has_field(0)) {
					this.serialize.write_integer(this.tick, 1);
				}

				return this.serialize.close();
			}
		}

	}
	//7059	req, resp	荣誉升级/重置请求
	public class game_c2s_hone_league_skill:SprotoTypeBase{
		/// <summary>
		/// Two properties: skill_id at index 0 and is_onekey at index 1. Here each wire tag equals
		/// its index.
		/// </summary>
		private static int max_field_count = 2;
		public game_c2s_hone_league_skill() : base(max_field_count) {
		}
		public game_c2s_hone_league_skill(byte[] buffer) : base(max_field_count, buffer)  {
			decode();
		}

		/// <summary>
		/// Defaults to 0 until set or decoded; check HasSkill_id before trusting a 0.
		/// </summary>
		private long _skill_id;
		public long skill_id {
			set {
				this.has_field.set_field(0, true);
				this._skill_id = value;
			}
			get {
				return this._skill_id;
			}
		}
		public bool HasSkill_id {
			get {
				return this.has_field.has_field(0);
			}
		}
		/// <summary>
		/// Carried as a long, not a bool; decode stores whatever integer arrives under tag 1.
		/// </summary>
		private long _is_onekey;
		public long is_onekey {
			set {
				this.has_field.set_field(1, true);
				this._is_onekey = value;
			}
			get {
				return this._is_onekey;
			}
		}
		public bool HasIs_onekey {
			get {
				return this.has_field.has_field(1);
			}
		}

		/// <summary>
		/// If a tag appears twice in the buffer, the second read goes through the setter again and
		/// overwrites the first value.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 0:
						this.skill_id = this.deserialize.read_integer();	
						break;
					case 1:
						this.is_onekey = this.deserialize.read_integer();	
						break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}

		/// <summary>
		/// Fields are written in ascending tag order, 0 then 1. A message with only is_onekey set
		/// writes tag 1 alone.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(this.skill_id, 0);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(this.is_onekey, 1);
			}

			return this.serialize.close();
		}
        
		//7059 -- 请求
		public class request : SprotoTypeBase {
			/// <summary>
			/// The nested request has the same two properties, indices and tags as the outer class.
			/// </summary>
			private static int max_field_count = 2;
			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer)  {
				decode();
			}

			private long _skill_id;
			public long skill_id {
				set {
					this.has_field.set_field(0, true);
					this._skill_id = value;
				}
				get {
					return this._skill_id;
				}
			}
			public bool HasSkill_id {
				get {
					return this.has_field.has_field(0);
				}
			}
			private long _is_onekey;
			public long is_onekey {
				set {
					this.has_field.set_field(1, true);
					this._is_onekey = value;
				}
				get {
					return this._is_onekey;
				}
			}
			public bool HasIs_onekey {
				get {
					return this.has_field.has_field(1);
				}
			}

			/// <summary>
			/// Tag 0 fills skill_id and tag 1 fills is_onekey. Any other tag is skipped, so a
			/// buffer with extra fields still decodes these two.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
						case 0:
							this.skill_id = this.deserialize.read_integer();	
							break;
						case 1:
							this.is_onekey = this.deserialize.read_integer();	
							break;
						default:
							deserialize.read_unknow_data();
							break;
					}
				}
			}

			/// <summary>
			/// Each property reaches the stream only if its setter ran, whether by a caller or by
			/// decode.
			/// </summary>
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_integer(this.skill_id, 0);
				}
				if (this.has_field.has_field(1)) {
					this.serialize.write_integer(this.is_onekey, 1);
				}

				return this.serialize.close();
			}
		}

		//7059 -- 回应
		public class response : SprotoTypeBase {
			/// <summary>
			/// This count is passed to the base constructor; the reply uses indices 0 and 1.
			/// </summary>
			private static int max_field_count = 3;
			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer)  {
				decode();
			}

			/// <summary>
			/// Holds the reply's integer code. It stays 0 with HasErrno false when tag 0 is absent.
			/// </summary>
			private long _errno;
			public long errno {
				set {
					this.has_field.set_field(0, true);
					this._errno = value;
				}
				get {
					return this._errno;
				}
			}
			public bool HasErrno {
				get {
					return this.has_field.has_field(0);
				}
			}
			/// <summary>
			/// The setter keeps the list reference it is given, so later changes to that list by
			/// the caller appear when encoding.
			/// </summary>
			private List<String> _err_args;
			public List<String> err_args {
				set {
					this.has_field.set_field(1, true);
					this._err_args = value;
				}
				get {
					return this._err_args;
				}
			}
			public bool HasErr_args {
				get {
					return this.has_field.has_field(1);
				}
			}

			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
						case 0:
							this.errno = this.deserialize.read_integer();	
							break;
						// err_args sits at has_field index 1 but travels under wire tag 99, so
						// tags 1 to 98 in this reply fall to default and are skipped.
						case 99:
							this.err_args = this.deserialize.read_string_list();	
							break;
						default:
							deserialize.read_unknow_data();
							break;
					}
				}
			}

			/// <summary>
			/// errno goes out under tag 0 and err_args under tag 99, each only when marked.
			/// </summary>
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_integer(this.errno, 0);
				}
				if (this.has_field.has_field(1)) {
					this.serialize.write_string(this.err_args, 99);
				}

				return this.serialize.close();
			}
		}

	}
	//7005	req, resp	合成物品请求
	public class game_c2s_item_compose:SprotoTypeBase{
		/// <summary>
		/// Two properties: item_id at index 0 and count at index 1. On the wire they use tags 1 and
		/// 2.
		/// </summary>
		private static int max_field_count = 3;
		public game_c2s_item_compose() : base(max_field_count) {
		}
		public game_c2s_item_compose(byte[] buffer) : base(max_field_count, buffer)  {
			decode();
		}

		/// <summary>
		/// Stored by the setter whether it comes from a caller or from decode tag 1.
		/// </summary>
		private long _item_id;
		public long item_id {
			set {
				this.has_field.set_field(0, true);
				this._item_id = value;
			}
			get {
				return this._item_id;
			}
		}
		public bool HasItem_id {
			get {
				return this.has_field.has_field(0);
			}
		}
		/// <summary>
		/// Stored under has_field index 1 but sent as tag 2.
		/// </summary>
		private long _count;
		public long count {
			set {
				this.has_field.set_field(1, true);
				this._count = value;
			}
			get {
				return this._count;
			}
		}
		public bool HasCount {
			get {
				return this.has_field.has_field(1);
			}
		}

		/// <summary>
		/// Tags start at 1 here: tag 1 is item_id and tag 2 is count. A tag 0 in the buffer is
		/// skipped as unknown.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 1:
						this.item_id = this.deserialize.read_integer();	
						break;
					case 2:
						this.count = this.deserialize.read_integer();	
						break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}

		/// <summary>
		/// Each index is shifted up by one on the wire. For example, item_id 5 and count 3 encode
		/// as tag 1 = 5 and tag 2 = 3, and decode reverses that mapping.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(this.item_id, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(this.count, 2);
			}

			return this.serialize.close();
		}
        
		//7005 -- 请求
		public class request : SprotoTypeBase {
			/// <summary>
			/// The nested request copies the outer layout: index 0 and tag 1 for item_id, index 1
			/// and tag 2 for count.
			/// </summary>
			private static int max_field_count = 3;
			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer)  {
				decode();
			}

			private long _item_id;
			public long item_id {
				set {
					this.has_field.set_field(0, true);
					this._item_id = value;
				}
				get {
					return this._item_id;
				}
			}
			public bool HasItem_id {
				get {
					return this.has_field.has_field(0);
				}
			}
			private long _count;
			public long count {
				set {
					this.has_field.set_field(1, true);
					this._count = value;
				}
				get {
					return this._count;
				}
			}
			public bool HasCount {
				get {
					return this.has_field.has_field(1);
				}
			}

			/// <summary>
			/// Both cases go through the setters, so a decoded request reports HasItem_id and
			/// HasCount exactly for the tags present.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
						case 1:
							this.item_id = this.deserialize.read_integer();	
							break;
						case 2:
							this.count = this.deserialize.read_integer();	
							break;
						default:
							deserialize.read_unknow_data();
							break;
					}
				}
			}

			/// <summary>
			/// Writes nothing for a property that was never set, so a request built with only
			/// item_id carries one field.
			/// </summary>
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_integer(this.item_id, 1);
				}
				if (this.has_field.has_field(1)) {
					this.serialize.write_integer(this.count, 2);
				}

				return this.serialize.close();
			}
		}

		//7005 -- 回应
		public class response : SprotoTypeBase {
			/// <summary>
			/// Same reply layout as the other error-bearing responses: errno at index 0 and tag 0,
			/// err_args at index 1 and tag 99.
			/// </summary>
			private static int max_field_count = 3;
			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer)  {
				decode();
			}

			private long _errno;
			public long errno {
				set {
					this.has_field.set_field(0, true);
					this._errno = value;
				}
				get {
					return this._errno;
				}
			}
			public bool HasErrno {
				get {
					return this.has_field.has_field(0);
				}
			}
			/// <summary>
			/// Null until tag 99 is decoded or a list is assigned.
			/// </summary>
			private List<String> _err_args;
			public List<String> err_args {
				set {
					this.has_field.set_field(1, true);
					this._err_args = value;
				}
				get {
					return this._err_args;
				}
			}
			public bool HasErr_args {
				get {
					return this.has_field.has_field(1);
				}
			}

			/// <summary>
			/// A reply with only tag 0 leaves err_args null and HasErr_args false.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
						case 0:
							this.errno = this.deserialize.read_integer();	
							break;
						case 99:
							this.err_args = this.deserialize.read_string_list();	
							break;
						default:
							deserialize.read_unknow_data();
							break;
					}
				}
			}

			/// <summary>
			/// Tag order on the wire is 0 then 99, following the order of the checks.
			/// </summary>
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_integer(this.errno, 0);
				}
				if (this.has_field.has_field(1)) {
					this.serialize.write_string(this.err_args, 99);
				}

				return this.serialize.close();
			}
		}

	}
	//14003	req, resp	加入宗门申请
	public class game_c2s_join_group:SprotoTypeBase{
		/// <summary>
		/// A single string property at index 0 and tag 0.
		/// </summary>
		private static int max_field_count = 1;
		public game_c2s_join_group() : base(max_field_count) {
		}
		public game_c2s_join_group(byte[] buffer) : base(max_field_count, buffer)  {
			decode();
		}

		/// <summary>
		/// Null until set or decoded; HasGroup_uid is false in that case.
		/// </summary>
		private string _group_uid;
		public string group_uid {
			set {
				this.has_field.set_field(0, true);
				this._group_uid = value;
			}
			get {
				return this._group_uid;
			}
		}
		public bool HasGroup_uid {
			get {
				return this.has_field.has_field(0);
			}
		}

		/// <summary>
		/// Tag 0 is read as a string; every other tag is skipped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 0:
						this.group_uid = this.deserialize.read_string();	
						break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}

		/// <summary>
		/// The string is written only when its mark is set.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_string(this.group_uid, 0);
			}

			return this.serialize.close();
		}
        
		//14003 -- 请求
		public class request : SprotoTypeBase {
			/// <summary>
			/// The nested request repeats the outer single-string layout.
			/// </summary>
			private static int max_field_count = 1;
			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer)  {
				decode();
			}

			private string _group_uid;
			public string group_uid {
				set {
					this.has_field.set_field(0, true);
					this._group_uid = value;
				}
				get {
					return this._group_uid;
				}
			}
			public bool HasGroup_uid {
				get {
					return this.has_field.has_field(0);
				}
			}

			/// <summary>
			/// Same tag rules as the outer class: tag 0 is the string, anything else is skipped.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
						case 0:
							this.group_uid = this.deserialize.read_string();	
							break;
						default:
							deserialize.read_unknow_data();
							break;
					}
				}
			}

			/// <summary>
			/// An empty request, with nothing set, encodes with no fields.
			/// </summary>
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_string(this.group_uid, 0);
				}

				return this.serialize.close();
			}
		}

		//14003 -- 回应
		public class response : SprotoTypeBase {
			/// <summary>
			/// Replies hold errno and err_args at indices 0 and 1.
			/// </summary>
			private static int max_field_count = 3;
			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer)  {
				decode();
			}

			private long _errno;
			public long errno {
				set {
					this.has_field.set_field(0, true);
					this._errno = value;
				}
				get {
					return this._errno;
				}
			}
			public bool HasErrno {
				get {
					return this.has_field.has_field(0);
				}
			}
			private List<String> _err_args;
			public List<String> err_args {
				set {
					this.has_field.set_field(1, true);
					this._err_args = value;
				}
				get {
					return this._err_args;
				}
			}
			public bool HasErr_args {
				get {
					return this.has_field.has_field(1);
				}
			}

			/// <summary>
			/// Reads tag 0 as an integer and tag 99 as a string list.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
						case 0:
							this.errno = this.deserialize.read_integer();	
							break;
						case 99:
							this.err_args = this.deserialize.read_string_list();	
							break;
						default:
							deserialize.read_unknow_data();
							break;
					}
				}
			}

			/// <summary>
			/// Writes errno before err_args.
			/// </summary>
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_integer(this.errno, 0);
				}
				if (this.has_field.has_field(1)) {
					this.serialize.write_string(this.err_args, 99);
				}

				return this.serialize.close();
			}
		}

	}
	//14080	req, resp	请求公会战状态
	public class game_c2s_leage_war_info:SprotoTypeBase{
		/// <summary>
		/// One string property at index 0, sent under wire tag 1.
		/// </summary>
		private static int max_field_count = 2;
		public game_c2s_leage_war_info() : base(max_field_count) {
		}
		public game_c2s_leage_war_info(byte[] buffer) : base(max_field_count, buffer)  {
			decode();
		}

		/// <summary>
		/// Null until tag 1 is decoded or a caller sets it.
		/// </summary>
		private string _league_uid;
		public string league_uid {
			set {
				this.has_field.set_field(0, true);
				this._league_uid = value;
			}
			get {
				return this._league_uid;
			}
		}
		public bool HasLeague_uid {
			get {
				return this.has_field.has_field(0);
			}
		}

		/// <summary>
		/// Only tag 1 is recognised, so a league_uid sent as tag 0 would be skipped and leave
		/// HasLeague_uid false.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 1:
						this.league_uid = this.deserialize.read_string();	
						break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}

		/// <summary>
		/// Index 0 is written out as tag 1, matching what decode expects.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_string(this.league_uid, 1);
			}

			return this.serialize.close();
		}
        
		//14080 -- 请求
		public class request : SprotoTypeBase {
			/// <summary>
			/// The nested request uses the same index 0 to tag 1 mapping.
			/// </summary>
			private static int max_field_count = 2;
			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer)  {
				decode();
			}

			private string _league_uid;
			public string league_uid {
				set {
					this.has_field.set_field(0, true);
					this._league_uid = value;
				}
				get {
					return this._league_uid;
				}
			}
			public bool HasLeague_uid {
				get {
					return this.has_field.has_field(0);
				}
			}

			/// <summary>
			/// A buffer with tag 1 set to some uid leaves league_uid holding that string and
			/// HasLeague_uid true.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
						case 1:
							this.league_uid = this.deserialize.read_string();	
							break;
						default:
							deserialize.read_unknow_data();
							break;
					}
				}
			}

			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_string(this.league_uid, 1);
				}

				return this.serialize.close();
			}
		}

		//14080 -- 回应
		public class response : SprotoTypeBase {
			/// <summary>
			/// This count is passed to the base constructor; the reply uses indices 0, 1 and 2.
			/// </summary>
			private static int max_field_count = 4;
			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer)  {
				decode();
			}

			private long _errno;
			public long errno {
				set {
					this.has_field.set_field(0, true);
					this._errno = value;
				}
				get {
					return this._errno;
				}
			}
			public bool HasErrno {
				get {
					return this.has_field.has_field(0);
				}
			}
			/// <summary>
			/// A string list at index 1 and wire tag 1, alongside err_args.
			/// </summary>
			private List<String> _list;
			public List<String> list {
				set {
					this.has_field.set_field(1, true);
					this._list = value;
				}
				get {
					return this._list;
				}
			}
			public bool HasList {
				get {
					return this.has_field.has_field(1);
				}
			}
			/// <summary>
			/// err_args moves to index 2 here because list holds index 1, but its wire tag stays
			/// 99.
			/// </summary>
			private List<String> _err_args;
			public List<String> err_args {
				set {
					this.has_field.set_field(2, true);
					this._err_args = value;
				}
				get {
					return this._err_args;
				}
			}
			public bool HasErr_args {
				get {
					return this.has_field.has_field(2);
				}
			}

			/// <summary>
			/// Each tag maps to a different index: 0 to errno (index 0), 1 to list (index 1), and
			/// 99 to err_args (index 2).
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
						case 0:
							this.errno = this.deserialize.read_integer();	
							break;
						case 1:
							this.list = this.deserialize.read_string_list();	
							break;
						case 99:
							this.err_args = this.deserialize.read_string_list();	
							break;
						default:
							deserialize.read_unknow_data();
							break;
					}
				}
			}

			/// <summary>
			/// Both list properties use write_string with a list argument; the index checked (1 or
			/// 2) differs from the tag written (1 or 99).
			/// </summary>
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_integer(this.errno, 0);
				}
				if (this.has_field.has_field(1)) {
					this.serialize.write_string(this.list, 1);
				}
				if (this.has_field.has_field(2)) {
					this.serialize.write_string(this.err_args, 99);
				}

				return this.serialize.close();
			}
		}

	}
	//14063	req, resp	召唤瑞兽
	public class game_c2s_league_call_up:SprotoTypeBase{
		/// <summary>
		/// Two integer properties, cfg_id at index 0 and bubble_id at index 1, with tags equal to
		/// their indices.
		/// </summary>
		private static int max_field_count = 2;
		public game_c2s_league_call_up() : base(max_field_count) {
		}
		public game_c2s_league_call_up(byte[] buffer) : base(max_field_count, buffer)  {
			decode();
		}

		/// <summary>
		/// Stays 0 with HasCfg_id false when tag 0 is missing from the buffer.
		/// </summary>
		private long _cfg_id;
		public long cfg_id {
			set {
				this.has_field.set_field(0, true);
				this._cfg_id = value;
			}
			get {
				return this._cfg_id;
			}
		}
		public bool HasCfg_id {
			get {
				return this.has_field.has_field(0);
			}
		}
		private long _bubble_id;
		public long bubble_id {
			set {
				this.has_field.set_field(1, true);
				this._bubble_id = value;
			}
			get {
				return this._bubble_id;
			}
		}
		public bool HasBubble_id {
			get {
				return this.has_field.has_field(1);
			}
		}

		/// <summary>
		/// Tag 0 fills cfg_id and tag 1 fills bubble_id; other tags are skipped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 0:
						this.cfg_id = this.deserialize.read_integer();	
						break;
					case 1:
						this.bubble_id = this.deserialize.read_integer();	
						break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}

		/// <summary>
		/// Sending only cfg_id leaves bubble_id off the wire rather than sending 0.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(this.cfg_id, 0);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_integer(this.bubble_id, 1);
			}

			return this.serialize.close();
		}
        
		//14063 -- 请求
		public class request : SprotoTypeBase {
			/// <summary>
			/// The nested request copies the two-integer layout.
			/// </summary>
			private static int max_field_count = 2;
			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer)  {
				decode();
			}

			private long _cfg_id;
			public long cfg_id {
				set {
					this.has_field.set_field(0, true);
					this._cfg_id = value;
				}
				get {
					return this._cfg_id;
				}
			}
			public bool HasCfg_id {
				get {
					return this.has_field.has_field(0);
				}
			}
			private long _bubble_id;
			public long bubble_id {
				set {
					this.has_field.set_field(1, true);
					this._bubble_id = value;
				}
				get {
					return this._bubble_id;
				}
			}
			public bool HasBubble_id {
				get {
					return this.has_field.has_field(1);
				}
			}

			/// <summary>
			/// Decoding a buffer with tags 0 = 7 and 1 = 2 yields cfg_id 7 and bubble_id 2, with
			/// both Has* getters true.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
						case 0:
							this.cfg_id = this.deserialize.read_integer();	
							break;
						case 1:
							this.bubble_id = this.deserialize.read_integer();	
							break;
						default:
							deserialize.read_unknow_data();
							break;
					}
				}
			}

			/// <summary>
			/// Writes tag 0 before tag 1.
			/// </summary>
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_integer(this.cfg_id, 0);
				}
				if (this.has_field.has_field(1)) {
					this.serialize.write_integer(this.bubble_id, 1);
				}

				return this.serialize.close();
			}
		}

		//14063 -- 回应
		public class response : SprotoTypeBase {
			/// <summary>
			/// This reply carries errno and err_args only.
			/// </summary>
			private static int max_field_count = 3;
			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer)  {
				decode();
			}

			private long _errno;
			public long errno {
				set {
					this.has_field.set_field(0, true);
					this._errno = value;
				}
				get {
					return this._errno;
				}
			}
			public bool HasErrno {
				get {
					return this.has_field.has_field(0);
				}
			}
			private List<String> _err_args;
			public List<String> err_args {
				set {
					this.has_field.set_field(1, true);
					this._err_args = value;
				}
				get {
					return this._err_args;
				}
			}
			public bool HasErr_args {
				get {
					return this.has_field.has_field(1);
				}
			}

			/// <summary>
			/// Tag 99 is the only way err_args gets filled from the wire.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
						case 0:
							this.errno = this.deserialize.read_integer();	
							break;
						case 99:
							this.err_args = this.deserialize.read_string_list();	
							break;
						default:
							deserialize.read_unknow_data();
							break;
					}
				}
			}

			/// <summary>
			/// Only marked fields go out.
			/// </summary>
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_integer(this.errno, 0);
				}
				if (this.has_field.has_field(1)) {
					this.serialize.write_string(this.err_args, 99);
				}

				return this.serialize.close();
			}
		}

	}
	//14083	req,resp	公会邀请其他玩家
	public class game_c2s_league_invite:SprotoTypeBase{
		/// <summary>
		/// One string property at index 0 and tag 0.
		/// </summary>
		private static int max_field_count = 1;
		public game_c2s_league_invite() : base(max_field_count) {
		}
		public game_c2s_league_invite(byte[] buffer) : base(max_field_count, buffer)  {
			decode();
		}

		/// <summary>
		/// Null until set or decoded.
		/// </summary>
		private string _invited_role_uid;
		public string invited_role_uid {
			set {
				this.has_field.set_field(0, true);
				this._invited_role_uid = value;
			}
			get {
				return this._invited_role_uid;
			}
		}
		public bool HasInvited_role_uid {
			get {
				return this.has_field.has_field(0);
			}
		}

		/// <summary>
		/// Tag 0 is read as a string; anything else is skipped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 0:
						this.invited_role_uid = this.deserialize.read_string();	
						break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}

		/// <summary>
		/// Writes the uid under tag 0 when marked.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_string(this.invited_role_uid, 0);
			}

			return this.serialize.close();
		}
        
		//14083 -- 请求
		public class request : SprotoTypeBase {
			/// <summary>
			/// The nested request mirrors the outer single-field layout.
			/// </summary>
			private static int max_field_count = 1;
			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer)  {
				decode();
			}

			private string _invited_role_uid;
			public string invited_role_uid {
				set {
					this.has_field.set_field(0, true);
					this._invited_role_uid = value;
				}
				get {
					return this._invited_role_uid;
				}
			}
			public bool HasInvited_role_uid {
				get {
					return this.has_field.has_field(0);
				}
			}

			/// <summary>
			/// Same rule as the outer decode: only tag 0 is kept.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
						case 0:
							this.invited_role_uid = this.deserialize.read_string();	
							break;
						default:
							deserialize.read_unknow_data();
							break;
					}
				}
			}

			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_string(this.invited_role_uid, 0);
				}

				return this.serialize.close();
			}
		}

		//14083 -- 回应
		public class response : SprotoTypeBase {
			/// <summary>
			/// Reply layout: errno at index 0, err_args at index 1 under tag 99.
			/// </summary>
			private static int max_field_count = 3;
			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer)  {
				decode();
			}

			private long _errno;
			public long errno {
				set {
					this.has_field.set_field(0, true);
					this._errno = value;
				}
				get {
					return this._errno;
				}
			}
			public bool HasErrno {
				get {
					return this.has_field.has_field(0);
				}
			}
			private List<String> _err_args;
			public List<String> err_args {
				set {
					this.has_field.set_field(1, true);
					this._err_args = value;
				}
				get {
					return this._err_args;
				}
			}
			public bool HasErr_args {
				get {
					return this.has_field.has_field(1);
				}
			}

			/// <summary>
			/// An errno with no err_args decodes with HasErr_args false.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
						case 0:
							this.errno = this.deserialize.read_integer();	
							break;
						case 99:
							this.err_args = this.deserialize.read_string_list();	
							break;
						default:
							deserialize.read_unknow_data();
							break;
					}
				}
			}

			/// <summary>
			/// Writes errno before err_args.
			/// </summary>
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_integer(this.errno, 0);
				}
				if (this.has_field.has_field(1)) {
					this.serialize.write_string(this.err_args, 99);
				}

				return this.serialize.close();
			}
		}

	}
	//14081	req, resp	公会踢人
	public class game_c2s_league_kick:SprotoTypeBase{
		/// <summary>
		/// One string property at index 0 and tag 0.
		/// </summary>
		private static int max_field_count = 1;
		public game_c2s_league_kick() : base(max_field_count) {
		}
		public game_c2s_league_kick(byte[] buffer) : base(max_field_count, buffer)  {
			decode();
		}

		/// <summary>
		/// Null until set or decoded; HasKicked_uid tells whether it arrived.
		/// </summary>
		private string _kicked_uid;
		public string kicked_uid {
			set {
				this.has_field.set_field(0, true);
				this._kicked_uid = value;
			}
			get {
				return this._kicked_uid;
			}
		}
		public bool HasKicked_uid {
			get {
				return this.has_field.has_field(0);
			}
		}

		/// <summary>
		/// Only tag 0 is kept; other tags are skipped so extra fields do not stop decoding.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 0:
						this.kicked_uid = this.deserialize.read_string();	
						break;
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}

		/// <summary>
		/// Leaves kicked_uid off the wire when unset.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);

			if (this.has_field.has_field(0)) {
				this.serialize.write_string(this.kicked_uid, 0);
			}

			return this.serialize.close();
		}
        
		//14081 -- 请求
		public class request : SprotoTypeBase {
			/// <summary>
			/// The nested request copies the outer layout.
			/// </summary>
			private static int max_field_count = 1;
			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer)  {
				decode();
			}

			private string _kicked_uid;
			public string kicked_uid {
				set {
					this.has_field.set_field(0, true);
					this._kicked_uid = value;
				}
				get {
					return this._kicked_uid;
				}
			}
			public bool HasKicked_uid {
				get {
					return this.has_field.has_field(0);
				}
			}

			/// <summary>
			/// Tag 0 becomes kicked_uid through the setter, which marks index 0.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
						case 0:
							this.kicked_uid = this.deserialize.read_string();	
							break;
						default:
							deserialize.read_unknow_data();
							break;
					}
				}
			}

			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_string(this.kicked_uid, 0);
				}

				return this.serialize.close();
			}
		}

		//14081 -- 回应
		public class response : SprotoTypeBase {
			/// <summary>
			/// Same errno and err_args reply layout as the other calls above.
			/// </summary>
			private static int max_field_count = 3;
			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer)  {
				decode();
			}

			private long _errno;
			public long errno {
				set {
					this.has_field.set_field(0, true);
					this._errno = value;
				}
				get {
					return this._errno;
				}
			}
			public bool HasErrno {
				get {
					return this.has_field.has_field(0);
				}
			}
			private List<String> _err_args;
			public List<String> err_args {
				set {
					this.has_field.set_field(1, true);
					this._err_args = value;
				}
				get {
					return this._err_args;
				}
			}
			public bool HasErr_args {
				get {
					return this.has_field.has_field(1);
				}
			}

			/// <summary>
			/// Tag 0 is errno, tag 99 is err_args, and anything else is skipped.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag())) {
					switch (tag) {
						case 0:
							this.errno = this.deserialize.read_integer();	
							break;
						case 99:
							this.err_args = this.deserialize.read_string_list();	
							break;
						default:
							deserialize.read_unknow_data();
							break;
					}
				}
			}

			/// <summary>
			/// Writes tag 0 and then tag 99, each only when its index is marked.
			/// </summary>
			public override int encode(SprotoStream stream) {
				this.serialize.open(stream);

				if (this.has_field.has_field(0)) {
					this.serialize.write_integer(this.errno, 0);
				}
				if (this.has_field.has_field(1)) {
					this.serialize.write_string(this.err_args, 99);
				}

				return this.serialize.close();
			}
		}

	}
}
