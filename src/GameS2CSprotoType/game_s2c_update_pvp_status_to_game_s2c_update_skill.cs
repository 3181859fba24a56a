/*
 * Defines message classes for several server-to-client game updates. Each class can be filled
 * field by field and encoded to a stream, or built from a byte buffer and decoded at once. Every
 * class keeps its values in private fields and records which ones were assigned in the inherited
 * has_field set. A setter marks its bit, encode writes only marked fields under their wire tags,
 * and decode reads tags until read_tag returns -1, routing each value through the setter. Each
 * outer class nests a request class with identical fields, tags and logic. Bit indices and wire
 * tags are separate numbers that decode and encode must keep paired.
 */
using System.Collections.Generic;

namespace GameS2CSprotoType {
	/// <summary>
	/// Holds five fields on presence bits 0 to 4. Bits 0 to 3 use wire tags 1 to 4, so each tag is
	/// the bit index plus one. The last field breaks that pattern: bit 4 travels under tag 99.
	/// </summary>
	public class game_s2c_update_pvp_status:Sproto.SprotoTypeBase {
		/// <summary>
		/// Passed to the base constructor to size the presence set; this class only ever sets bits
		/// 0 to 4.
		/// </summary>
		private static int max_field_count = 7;
		public game_s2c_update_pvp_status() : base(max_field_count) {}
		/// <summary>
		/// Decodes the whole buffer before returning, so the caller gets a filled object. A field
		/// whose tag is absent from the bytes keeps its default value, and its Has flag stays
		/// false.
		/// </summary>
		public game_s2c_update_pvp_status(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		
		private long _errno;
		/// <summary>
		/// The getter returns the stored value whether or not it was set, so 0 can mean either an
		/// explicit zero or a field that never arrived.
		/// </summary>
		public long errno {
			get { return _errno;}
			// Any assignment, even 0, marks bit 0, so a zero errno is still encoded. Nothing in
			// this class clears the bit again once it is set.
			set { 
				has_field.set_field(0, true);
				_errno = value;
			}
		}
		
		/// <summary>
		/// Tells an explicit value apart from the default that the getter returns for a field that
		/// was never set or never decoded.
		/// </summary>
		public bool HasErrno {
			get { return has_field.has_field(0); }
		}
		
		private long _battle_type;
		public long battle_type {
			get { return _battle_type;}
			set { 
				has_field.set_field(1, true);
				_battle_type = value;
			}
		}
		
		public bool HasBattle_type {
			get { return has_field.has_field(1); }
		}
		
		private long _battle_status;
		public long battle_status {
			get { return _battle_status;}
			set { 
				has_field.set_field(2, true);
				_battle_status = value;
			}
		}
		
		public bool HasBattle_status {
			get { return has_field.has_field(2); }
		}
		
		private long _sec;
		public long sec {
			get { return _sec;}
			set { 
				has_field.set_field(3, true);
				_sec = value;
			}
		}
		
		public bool HasSec {
			get { return has_field.has_field(3); }
		}
		
		/// <summary>
		/// Assigning null still marks bit 4 as present, because the setter never looks at the
		/// value.
		/// </summary>
		private List<string> _err_args;
		public List<string> err_args {
			get { return _err_args;}
			set { 
				has_field.set_field(4, true);
				_err_args = value;
			}
		}
		
		public bool HasErr_args {
			get { return has_field.has_field(4); }
		}
		
		/// <summary>
		/// Reads tag and value pairs until read_tag returns -1. Each value is assigned through its
		/// property, so the matching presence bit is marked as a side effect. A tag with no case is
		/// consumed by read_unknow_data, so the reader stays positioned at the next tag. If a tag
		/// repeats, the later value overwrites the earlier one.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())) {
				switch(tag) {
				case 1:
					this.errno= deserialize.read_integer();
					break;
				case 2:
					this.battle_type= deserialize.read_integer();
					break;
				case 3:
					this.battle_status= deserialize.read_integer();
					break;
				case 4:
					this.sec= deserialize.read_integer();
					break;
				// Tag 99 is paired with bit 4. For example, bytes that carry tag 99 set err_args,
				// HasErr_args becomes true, and a later encode writes the list back under 99.
				case 99:
					this.err_args = deserialize.read_string_list();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		/// <summary>
		/// Opens the serializer on the stream, writes each marked field in ascending tag order, and
		/// returns whatever serialize.close reports. The open and close calls must bracket the
		/// writes in this order. Unmarked fields are left out entirely, so a freshly constructed
		/// object writes no fields.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			serialize.open(stream);
			if(has_field.has_field(0)) {
				serialize.write_integer(this.errno, 1);
			}		
			if(has_field.has_field(1)) {
				serialize.write_integer(this.battle_type, 2);
			}		
			if(has_field.has_field(2)) {
				serialize.write_integer(this.battle_status, 3);
			}		
			if(has_field.has_field(3)) {
				serialize.write_integer(this.sec, 4);
			}		
			if(has_field.has_field(4)) {
				// Writes the whole string list under tag 99. This matches the read_string_list
				// call that decode uses for the same tag.
				serialize.write_string(this.err_args, 99);
			}		
			return serialize.close();
		}
		
		/// <summary>
		/// Mirrors the outer class field for field and tag for tag, so the same bytes decode to the
		/// same values in either type. A change to a tag or bit here has to be repeated in the
		/// outer class, and the reverse.
		/// </summary>
		public class request: Sproto.SprotoTypeBase {
			private static int max_field_count = 7;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}
			
			private long _errno;
			public long errno {
				get { return _errno;}
				set { 
				// Marks the same bit 0 that the outer class uses for errno, keeping the two types
				// interchangeable on the wire.
				has_field.set_field(0, true);
					_errno = value;
				}
			}
			
			public bool HasErrno {
				get { return has_field.has_field(0); }
			}
			
			private long _battle_type;
			public long battle_type {
				get { return _battle_type;}
				set { 
				has_field.set_field(1, true);
					_battle_type = value;
				}
			}
			
			public bool HasBattle_type {
				get { return has_field.has_field(1); }
			}
			
			private long _battle_status;
			public long battle_status {
				get { return _battle_status;}
				set { 
				has_field.set_field(2, true);
					_battle_status = value;
				}
			}
			
			public bool HasBattle_status {
				get { return has_field.has_field(2); }
			}
			
			private long _sec;
			public long sec {
				get { return _sec;}
				set { 
				has_field.set_field(3, true);
					_sec = value;
				}
			}
			
			public bool HasSec {
				get { return has_field.has_field(3); }
			}
			
			private List<string> _err_args;
			public List<string> err_args {
				get { return _err_args;}
				set { 
				has_field.set_field(4, true);
					_err_args = value;
				}
			}
			
			public bool HasErr_args {
				get { return has_field.has_field(4); }
			}
			
			/// <summary>
			/// Uses the same tag table as the outer decode, including tag 99 for err_args and
			/// skipping unknown tags.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while(-1 != (tag = deserialize.read_tag())) {
					switch(tag) {
					case 1:
						this.errno= deserialize.read_integer();
						break;
					case 2:
						this.battle_type= deserialize.read_integer();
						break;
					case 3:
						this.battle_status= deserialize.read_integer();
						break;
					case 4:
						this.sec= deserialize.read_integer();
						break;
					case 99:
						this.err_args = deserialize.read_string_list();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			/// <summary>
			/// Writes fields in the same order and under the same tags as the outer encode, so both
			/// types produce identical output for identical values.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				if(has_field.has_field(0)) {
					serialize.write_integer(this.errno, 1);
				}		
				if(has_field.has_field(1)) {
					serialize.write_integer(this.battle_type, 2);
				}		
				if(has_field.has_field(2)) {
					serialize.write_integer(this.battle_status, 3);
				}		
				if(has_field.has_field(3)) {
					serialize.write_integer(this.sec, 4);
				}		
				if(has_field.has_field(4)) {
					serialize.write_string(this.err_args, 99);
				}		
				return serialize.close();
			}
		}
	}
}

namespace GameS2CSprotoType {
	/// <summary>
	/// Holds eight fields on presence bits 0 to 7 and tags 1 to 8, so each tag is the bit index
	/// plus one. For example, question_title is bit 6 and travels under tag 7.
	/// </summary>
	public class game_s2c_update_question_info:Sproto.SprotoTypeBase {
		/// <summary>
		/// Sizes the presence set passed to the base; this class only uses bits 0 to 7.
		/// </summary>
		private static int max_field_count = 9;
		public game_s2c_update_question_info() : base(max_field_count) {}
		public game_s2c_update_question_info(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		
		private long _order_id;
		public long order_id {
			get { return _order_id;}
			set { 
				has_field.set_field(0, true);
				_order_id = value;
			}
		}
		
		public bool HasOrder_id {
			get { return has_field.has_field(0); }
		}
		
		private long _question_type;
		public long question_type {
			get { return _question_type;}
			set { 
				has_field.set_field(1, true);
				_question_type = value;
			}
		}
		
		public bool HasQuestion_type {
			get { return has_field.has_field(1); }
		}
		
		private long _question_id;
		public long question_id {
			get { return _question_id;}
			set { 
				has_field.set_field(2, true);
				_question_id = value;
			}
		}
		
		public bool HasQuestion_id {
			get { return has_field.has_field(2); }
		}
		
		/// <summary>
		/// Stored as a plain long; this class applies no unit or range to it.
		/// </summary>
		private long _end_time;
		public long end_time {
			get { return _end_time;}
			set { 
				has_field.set_field(3, true);
				_end_time = value;
			}
		}
		
		public bool HasEnd_time {
			get { return has_field.has_field(3); }
		}
		
		/// <summary>
		/// Setting false still marks bit 4. HasIs_answered therefore separates an explicit false
		/// from a field that was never sent, since the getter returns false in both cases.
		/// </summary>
		private bool _is_answered;
		public bool is_answered {
			get { return _is_answered;}
			set { 
				has_field.set_field(4, true);
				_is_answered = value;
			}
		}
		
		public bool HasIs_answered {
			get { return has_field.has_field(4); }
		}
		
		private long _next_question_type;
		public long next_question_type {
			get { return _next_question_type;}
			set { 
				has_field.set_field(5, true);
				_next_question_type = value;
			}
		}
		
		public bool HasNext_question_type {
			get { return has_field.has_field(5); }
		}
		
		private string _question_title;
		public string question_title {
			get { return _question_title;}
			set { 
				has_field.set_field(6, true);
				_question_title = value;
			}
		}
		
		public bool HasQuestion_title {
			get { return has_field.has_field(6); }
		}
		
		/// <summary>
		/// A list of GameSprotoType.option_info objects. Decode builds it with read_obj_list, and
		/// encode writes it with write_obj under tag 8.
		/// </summary>
		private List<GameSprotoType.option_info> _question_options;
		public List<GameSprotoType.option_info> question_options {
			get { return _question_options;}
			set { 
				has_field.set_field(7, true);
				_question_options = value;
			}
		}
		
		public bool HasQuestion_options {
			get { return has_field.has_field(7); }
		}
		
		/// <summary>
		/// Walks the tags in the order the bytes present them. The cases do not depend on tag
		/// order, so a sender may emit fields in any order.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())) {
				switch(tag) {
				case 1:
					this.order_id= deserialize.read_integer();
					break;
				case 2:
					this.question_type= deserialize.read_integer();
					break;
				case 3:
					this.question_id= deserialize.read_integer();
					break;
				case 4:
					this.end_time= deserialize.read_integer();
					break;
				case 5:
					// Tag 5 is read as a boolean, matching write_boolean in encode. The reader
					// chosen for each tag has to agree with the writer chosen for the same field.
					this.is_answered= deserialize.read_boolean();
					break;
				case 6:
					this.next_question_type= deserialize.read_integer();
					break;
				case 7:
					this.question_title= deserialize.read_string();
					break;
				case 8:
					// Decodes every element of tag 8 as a GameSprotoType.option_info and assigns
					// the resulting list, which marks bit 7.
					this.question_options = deserialize.read_obj_list<GameSprotoType.option_info>();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		/// <summary>
		/// Emits the eight fields in tag order 1 to 8, each only if its bit is set. Booleans,
		/// strings and object lists each go through their own writer.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			serialize.open(stream);
			if(has_field.has_field(0)) {
				serialize.write_integer(this.order_id, 1);
			}		
			if(has_field.has_field(1)) {
				serialize.write_integer(this.question_type, 2);
			}		
			if(has_field.has_field(2)) {
				serialize.write_integer(this.question_id, 3);
			}		
			if(has_field.has_field(3)) {
				serialize.write_integer(this.end_time, 4);
			}		
			if(has_field.has_field(4)) {
				serialize.write_boolean(this.is_answered, 5);
			}		
			if(has_field.has_field(5)) {
				serialize.write_integer(this.next_question_type, 6);
			}		
			if(has_field.has_field(6)) {
				serialize.write_string(this.question_title, 7);
			}		
			if(has_field.has_field(7)) {
				// Writes the option list under tag 8, matching the read_obj_list call in decode.
				serialize.write_obj<GameSprotoType.option_info>(this.question_options, 8);
			}		
			return serialize.close();
		}
		
		/// <summary>
		/// Carries the same eight fields, bits and tags as the enclosing class, so either type can
		/// decode the other's output.
		/// </summary>
		public class request: Sproto.SprotoTypeBase {
			private static int max_field_count = 9;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}
			
			private long _order_id;
			public long order_id {
				get { return _order_id;}
				set { 
				has_field.set_field(0, true);
					_order_id = value;
				}
			}
			
			public bool HasOrder_id {
				get { return has_field.has_field(0); }
			}
			
			private long _question_type;
			public long question_type {
				get { return _question_type;}
				set { 
				has_field.set_field(1, true);
					_question_type = value;
				}
			}
			
			public bool HasQuestion_type {
				get { return has_field.has_field(1); }
			}
			
			private long _question_id;
			public long question_id {
				get { return _question_id;}
				set { 
				has_field.set_field(2, true);
					_question_id = value;
				}
			}
			
			public bool HasQuestion_id {
				get { return has_field.has_field(2); }
			}
			
			private long _end_time;
			public long end_time {
				get { return _end_time;}
				set { 
				has_field.set_field(3, true);
					_end_time = value;
				}
			}
			
			public bool HasEnd_time {
				get { return has_field.has_field(3); }
			}
			
			private bool _is_answered;
			public bool is_answered {
				get { return _is_answered;}
				set { 
				has_field.set_field(4, true);
					_is_answered = value;
				}
			}
			
			public bool HasIs_answered {
				get { return has_field.has_field(4); }
			}
			
			private long _next_question_type;
			public long next_question_type {
				get { return _next_question_type;}
				set { 
				has_field.set_field(5, true);
					_next_question_type = value;
				}
			}
			
			public bool HasNext_question_type {
				get { return has_field.has_field(5); }
			}
			
			private string _question_title;
			public string question_title {
				get { return _question_title;}
				set { 
				has_field.set_field(6, true);
					_question_title = value;
				}
			}
			
			public bool HasQuestion_title {
				get { return has_field.has_field(6); }
			}
			
			private List<GameSprotoType.option_info> _question_options;
			public List<GameSprotoType.option_info> question_options {
				get { return _question_options;}
				set { 
				has_field.set_field(7, true);
					_question_options = value;
				}
			}
			
			public bool HasQuestion_options {
				get { return has_field.has_field(7); }
			}
			
			/// <summary>
			/// Mirrors the outer decode: tag 5 is boolean, tag 7 is a string, tag 8 is an
			/// option_info list, and unknown tags are skipped.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while(-1 != (tag = deserialize.read_tag())) {
					switch(tag) {
					case 1:
						this.order_id= deserialize.read_integer();
						break;
					case 2:
						this.question_type= deserialize.read_integer();
						break;
					case 3:
						this.question_id= deserialize.read_integer();
						break;
					case 4:
						this.end_time= deserialize.read_integer();
						break;
					case 5:
						this.is_answered= deserialize.read_boolean();
						break;
					case 6:
						this.next_question_type= deserialize.read_integer();
						break;
					case 7:
						this.question_title= deserialize.read_string();
						break;
					case 8:
						this.question_options = deserialize.read_obj_list<GameSprotoType.option_info>();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			/// <summary>
			/// Produces the same byte layout as the outer encode for equal field values and equal
			/// presence bits.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				if(has_field.has_field(0)) {
					serialize.write_integer(this.order_id, 1);
				}		
				if(has_field.has_field(1)) {
					serialize.write_integer(this.question_type, 2);
				}		
				if(has_field.has_field(2)) {
					serialize.write_integer(this.question_id, 3);
				}		
				if(has_field.has_field(3)) {
					serialize.write_integer(this.end_time, 4);
				}		
				if(has_field.has_field(4)) {
					serialize.write_boolean(this.is_answered, 5);
				}		
				if(has_field.has_field(5)) {
					serialize.write_integer(this.next_question_type, 6);
				}		
				if(has_field.has_field(6)) {
					serialize.write_string(this.question_title, 7);
				}		
				if(has_field.has_field(7)) {
					serialize.write_obj<GameSprotoType.option_info>(this.question_options, 8);
				}		
				return serialize.close();
			}
		}
	}
}

namespace GameS2CSprotoType {
	/// <summary>
	/// Holds four integer fields on bits 0 to 3 and tags 1 to 4, following the plain pattern where
	/// each tag is the bit index plus one.
	/// </summary>
	public class game_s2c_update_question_rank:Sproto.SprotoTypeBase {
		/// <summary>
		/// Sizes the presence set for the base; only bits 0 to 3 are used.
		/// </summary>
		private static int max_field_count = 5;
		public game_s2c_update_question_rank() : base(max_field_count) {}
		public game_s2c_update_question_rank(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		
		private long _question_type;
		public long question_type {
			get { return _question_type;}
			set { 
				has_field.set_field(0, true);
				_question_type = value;
			}
		}
		
		public bool HasQuestion_type {
			get { return has_field.has_field(0); }
		}
		
		private long _self_rank;
		public long self_rank {
			get { return _self_rank;}
			set { 
				has_field.set_field(1, true);
				_self_rank = value;
			}
		}
		
		public bool HasSelf_rank {
			get { return has_field.has_field(1); }
		}
		
		private long _selection;
		public long selection {
			get { return _selection;}
			set { 
				has_field.set_field(2, true);
				_selection = value;
			}
		}
		
		public bool HasSelection {
			get { return has_field.has_field(2); }
		}
		
		private long _score;
		public long score {
			get { return _score;}
			set { 
				has_field.set_field(3, true);
				_score = value;
			}
		}
		
		public bool HasScore {
			get { return has_field.has_field(3); }
		}
		
		/// <summary>
		/// Assigns each of tags 1 to 4 through its setter and skips any other tag. A message
		/// lacking, say, tag 3 leaves selection at 0 with HasSelection false.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())) {
				switch(tag) {
				case 1:
					this.question_type= deserialize.read_integer();
					break;
				case 2:
					this.self_rank= deserialize.read_integer();
					break;
				case 3:
					this.selection= deserialize.read_integer();
					break;
				case 4:
					this.score= deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		/// <summary>
		/// Writes only the rank fields that were set, in tag order. An object with only score
		/// assigned encodes just tag 4.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			serialize.open(stream);
			if(has_field.has_field(0)) {
				serialize.write_integer(this.question_type, 1);
			}		
			if(has_field.has_field(1)) {
				serialize.write_integer(this.self_rank, 2);
			}		
			if(has_field.has_field(2)) {
				serialize.write_integer(this.selection, 3);
			}		
			if(has_field.has_field(3)) {
				serialize.write_integer(this.score, 4);
			}		
			return serialize.close();
		}
		
		/// <summary>
		/// Duplicates the outer rank fields and tags, so the two types decode the same bytes
		/// identically.
		/// </summary>
		public class request: Sproto.SprotoTypeBase {
			private static int max_field_count = 5;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}
			
			private long _question_type;
			public long question_type {
				get { return _question_type;}
				set { 
				has_field.set_field(0, true);
					_question_type = value;
				}
			}
			
			public bool HasQuestion_type {
				get { return has_field.has_field(0); }
			}
			
			private long _self_rank;
			public long self_rank {
				get { return _self_rank;}
				set { 
				has_field.set_field(1, true);
					_self_rank = value;
				}
			}
			
			public bool HasSelf_rank {
				get { return has_field.has_field(1); }
			}
			
			private long _selection;
			public long selection {
				get { return _selection;}
				set { 
				has_field.set_field(2, true);
					_selection = value;
				}
			}
			
			public bool HasSelection {
				get { return has_field.has_field(2); }
			}
			
			private long _score;
			public long score {
				get { return _score;}
				set { 
				has_field.set_field(3, true);
					_score = value;
				}
			}
			
			public bool HasScore {
				get { return has_field.has_field(3); }
			}
			
			/// <summary>
			/// Same four-tag mapping as the outer decode.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while(-1 != (tag = deserialize.read_tag())) {
					switch(tag) {
					case 1:
						this.question_type= deserialize.read_integer();
						break;
					case 2:
						this.self_rank= deserialize.read_integer();
						break;
					case 3:
						this.selection= deserialize.read_integer();
						break;
					case 4:
						this.score= deserialize.read_integer();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			/// <summary>
			/// Same conditional writes as the outer encode, under tags 1 to 4.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				if(has_field.has_field(0)) {
					serialize.write_integer(this.question_type, 1);
				}		
				if(has_field.has_field(1)) {
					serialize.write_integer(this.self_rank, 2);
				}		
				if(has_field.has_field(2)) {
					serialize.write_integer(this.selection, 3);
				}		
				if(has_field.has_field(3)) {
					serialize.write_integer(this.score, 4);
				}		
				return serialize.close();
			}
		}
	}
}

namespace GameS2CSprotoType {
	/// <summary>
	/// Wraps a single nested GameSprotoType.reach_info object on presence bit 0 and wire tag 1.
	/// </summary>
	public class game_s2c_update_reach:Sproto.SprotoTypeBase {
		private static int max_field_count = 2;
		public game_s2c_update_reach() : base(max_field_count) {}
		public game_s2c_update_reach(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		
		/// <summary>
		/// Holds the embedded object by reference, as it was assigned or decoded.
		/// </summary>
		private GameSprotoType.reach_info _reach_obj;
		public GameSprotoType.reach_info reach_obj {
			get { return _reach_obj;}
			set { 
				has_field.set_field(0, true);
				_reach_obj = value;
			}
		}
		
		public bool HasReach_obj {
			get { return has_field.has_field(0); }
		}
		
		/// <summary>
		/// Only tag 1 is recognised. Any other tag is skipped, so extra fields from a sender leave
		/// reach_obj untouched.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())) {
				switch(tag) {
				case 1:
					// read_obj decodes the embedded bytes as a GameSprotoType.reach_info and
					// assigns the result, which marks bit 0.
					this.reach_obj = deserialize.read_obj<GameSprotoType.reach_info>();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		/// <summary>
		/// Writes the nested object under tag 1 only when the setter was called. A null assignment
		/// still counts as set, because the setter does not test the value.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			serialize.open(stream);
			if(has_field.has_field(0)) {
				serialize.write_obj(this.reach_obj, 1);
			}		
			return serialize.close();
		}
		
		/// <summary>
		/// Same single field and tag as the enclosing class.
		/// </summary>
		public class request: Sproto.SprotoTypeBase {
			private static int max_field_count = 2;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}
			
			private GameSprotoType.reach_info _reach_obj;
			public GameSprotoType.reach_info reach_obj {
				get { return _reach_obj;}
				set { 
				has_field.set_field(0, true);
					_reach_obj = value;
				}
			}
			
			public bool HasReach_obj {
				get { return has_field.has_field(0); }
			}
			
			/// <summary>
			/// Mirrors the outer decode, reading tag 1 as a reach_info object.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while(-1 != (tag = deserialize.read_tag())) {
					switch(tag) {
					case 1:
						this.reach_obj = deserialize.read_obj<GameSprotoType.reach_info>();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			/// <summary>
			/// Mirrors the outer encode, writing reach_obj under tag 1 when bit 0 is set.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				if(has_field.has_field(0)) {
					serialize.write_obj(this.reach_obj, 1);
				}		
				return serialize.close();
			}
		}
	}
}

namespace GameS2CSprotoType {
	/// <summary>
	/// Holds a single list field that uses wire tag 0 for bit 0, unlike the other classes in this
	/// file, whose first tag is 1. Decode and encode both use tag 0.
	/// </summary>
	public class game_s2c_update_recover_list:Sproto.SprotoTypeBase {
		/// <summary>
		/// One slot, matching the one field this class uses.
		/// </summary>
		private static int max_field_count = 1;
		public game_s2c_update_recover_list() : base(max_field_count) {}
		public game_s2c_update_recover_list(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		
		/// <summary>
		/// recover_info is unqualified, unlike the GameSprotoType types used elsewhere, so the
		/// compiler looks it up from GameS2CSprotoType outward.
		/// </summary>
		private List<recover_info> _list;
		public List<recover_info> list {
			get { return _list;}
			set { 
				has_field.set_field(0, true);
				_list = value;
			}
		}
		
		public bool HasList {
			get { return has_field.has_field(0); }
		}
		
		/// <summary>
		/// Reads tags until -1. Only tag 0 fills the list, and every other tag is skipped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())) {
				switch(tag) {
				// Case 0 must match the tag 0 that encode writes. If encode used tag 1 instead,
				// decode would send that tag to the default branch, and the list would be lost
				// when the message was read back.
				case 0:
					this.list = deserialize.read_obj_list<recover_info>();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		public override int encode(Sproto.SprotoStream stream) {
			serialize.open(stream);
			if(has_field.has_field(0)) {
				// Writes the list under tag 0, the same tag that decode expects.
				serialize.write_obj<recover_info>(this.list, 0);
			}		
			return serialize.close();
		}
		
		/// <summary>
		/// Same tag-0 list field as the enclosing class.
		/// </summary>
		public class request: Sproto.SprotoTypeBase {
			private static int max_field_count = 1;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}
			
			private List<recover_info> _list;
			public List<recover_info> list {
				get { return _list;}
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
				while(-1 != (tag = deserialize.read_tag())) {
					switch(tag) {
					// Keeps the tag-0 pairing that the outer decode uses.
					case 0:
						this.list = deserialize.read_obj_list<recover_info>();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				if(has_field.has_field(0)) {
					// Writes under tag 0, as the outer encode does.
					serialize.write_obj<recover_info>(this.list, 0);
				}		
				return serialize.close();
			}
		}
	}
}

namespace GameS2CSprotoType {
	/// <summary>
	/// Holds three fields: a string on bit 0 and tag 1, and two integers on bits 1 and 2 with tags
	/// 2 and 3.
	/// </summary>
	public class game_s2c_update_riding_mount:Sproto.SprotoTypeBase {
		/// <summary>
		/// Sizes the presence set passed to the base; bits 0 to 2 are used.
		/// </summary>
		private static int max_field_count = 4;
		public game_s2c_update_riding_mount() : base(max_field_count) {}
		public game_s2c_update_riding_mount(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		
		/// <summary>
		/// The string field follows the same rule as the others: any assignment, including null,
		/// marks bit 0.
		/// </summary>
		private string _role_uid;
		public string role_uid {
			get { return _role_uid;}
			set { 
				has_field.set_field(0, true);
				_role_uid = value;
			}
		}
		
		public bool HasRole_uid {
			get { return has_field.has_field(0); }
		}
		
		private long _old_mount;
		public long old_mount {
			get { return _old_mount;}
			set { 
				has_field.set_field(1, true);
				_old_mount = value;
			}
		}
		
		public bool HasOld_mount {
			get { return has_field.has_field(1); }
		}
		
		private long _cur_mount;
		public long cur_mount {
			get { return _cur_mount;}
			set { 
				has_field.set_field(2, true);
				_cur_mount = value;
			}
		}
		
		public bool HasCur_mount {
			get { return has_field.has_field(2); }
		}
		
		/// <summary>
		/// Reads tag 1 with read_string and tags 2 and 3 with read_integer, matching the writers in
		/// encode. Unknown tags are skipped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())) {
				switch(tag) {
				case 1:
					this.role_uid= deserialize.read_string();
					break;
				case 2:
					this.old_mount= deserialize.read_integer();
					break;
				case 3:
					this.cur_mount= deserialize.read_integer();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		/// <summary>
		/// Writes role_uid, old_mount and cur_mount under tags 1 to 3, each only when its bit is
		/// set. A message carrying only cur_mount therefore omits the other two.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			serialize.open(stream);
			if(has_field.has_field(0)) {
				serialize.write_string(this.role_uid, 1);
			}		
			if(has_field.has_field(1)) {
				serialize.write_integer(this.old_mount, 2);
			}		
			if(has_field.has_field(2)) {
				serialize.write_integer(this.cur_mount, 3);
			}		
			return serialize.close();
		}
		
		/// <summary>
		/// Repeats the three fields, bits and tags of the outer class.
		/// </summary>
		public class request: Sproto.SprotoTypeBase {
			private static int max_field_count = 4;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}
			
			private string _role_uid;
			public string role_uid {
				get { return _role_uid;}
				set { 
				has_field.set_field(0, true);
					_role_uid = value;
				}
			}
			
			public bool HasRole_uid {
				get { return has_field.has_field(0); }
			}
			
			private long _old_mount;
			public long old_mount {
				get { return _old_mount;}
				set { 
				has_field.set_field(1, true);
					_old_mount = value;
				}
			}
			
			public bool HasOld_mount {
				get { return has_field.has_field(1); }
			}
			
			private long _cur_mount;
			public long cur_mount {
				get { return _cur_mount;}
				set { 
				has_field.set_field(2, true);
					_cur_mount = value;
				}
			}
			
			public bool HasCur_mount {
				get { return has_field.has_field(2); }
			}
			
			/// <summary>
			/// Same mapping as the outer decode: a string on tag 1 and integers on tags 2 and 3.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while(-1 != (tag = deserialize.read_tag())) {
					switch(tag) {
					case 1:
						this.role_uid= deserialize.read_string();
						break;
					case 2:
						this.old_mount= deserialize.read_integer();
						break;
					case 3:
						this.cur_mount= deserialize.read_integer();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			/// <summary>
			/// Same conditional writes as the outer encode.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				if(has_field.has_field(0)) {
					serialize.write_string(this.role_uid, 1);
				}		
				if(has_field.has_field(1)) {
					serialize.write_integer(this.old_mount, 2);
				}		
				if(has_field.has_field(2)) {
					serialize.write_integer(this.cur_mount, 3);
				}		
				return serialize.close();
			}
		}
	}
}

namespace GameS2CSprotoType {
	/// <summary>
	/// Carries one nested GameSprotoType.skillply object on bit 0 and tag 1. It is read with
	/// read_obj and written with write_obj.
	/// </summary>
	public class game_s2c_update_skill:Sproto.SprotoTypeBase {
		/// <summary>
		/// Sizes the presence set for the base; only bit 0 is used.
		/// </summary>
		private static int max_field_count = 2;
		public game_s2c_update_skill() : base(max_field_count) {}
		public game_s2c_update_skill(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		
		private GameSprotoType.skillply _skill;
		public GameSprotoType.skillply skill {
			get { return _skill;}
			set { 
				has_field.set_field(0, true);
				_skill = value;
			}
		}
		
		public bool HasSkill {
			get { return has_field.has_field(0); }
		}
		
		/// <summary>
		/// Only tag 1 is handled, and every other tag is skipped. A message without tag 1 leaves
		/// skill null and HasSkill false.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag())) {
				switch(tag) {
				case 1:
					// Decodes the embedded bytes as a skillply and assigns the result, marking bit
					// 0.
					this.skill = deserialize.read_obj<GameSprotoType.skillply>();
					break;
				default:
					deserialize.read_unknow_data();
					break;
				}
			}
		}
		/// <summary>
		/// If skill was never assigned, nothing is written between open and close.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			serialize.open(stream);
			if(has_field.has_field(0)) {
				serialize.write_obj(this.skill, 1);
			}		
			return serialize.close();
		}
		
		/// <summary>
		/// Repeats the single skill field and tag 1 of the enclosing class.
		/// </summary>
		public class request: Sproto.SprotoTypeBase {
			private static int max_field_count = 2;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				decode();
			}
			
			private GameSprotoType.skillply _skill;
			public GameSprotoType.skillply skill {
				get { return _skill;}
				set { 
				has_field.set_field(0, true);
					_skill = value;
				}
			}
			
			public bool HasSkill {
				get { return has_field.has_field(0); }
			}
			
			/// <summary>
			/// Mirrors the outer decode for tag 1.
			/// </summary>
			protected override void decode() {
				int tag = -1;
				while(-1 != (tag = deserialize.read_tag())) {
					switch(tag) {
					case 1:
						this.skill = deserialize.read_obj<GameSprotoType.skillply>();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}
			/// <summary>
			/// Mirrors the outer encode, writing skill under tag 1 when bit 0 is set.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				if(has_field.has_field(0)) {
					serialize.write_obj(this.skill, 1);
				}		
				return serialize.close();
			}
		}
	}
}
