/*
 * Holds one message of six optional fields that the Sproto runtime can turn into bytes and back.
 * Each property setter stores its value and raises the matching presence bit in the base class's
 * has_field set, and the Has properties read those bits. The byte-array constructor runs decode at
 * once, so a message built from a buffer comes back with exactly the fields the buffer carried
 * marked present. encode walks the bits in tag order and writes only the marked fields. The nested
 * request class keeps the same six fields, tags and logic as a separate type.
 */
namespace GameS2CSprotoType
{
	using System.Collections.Generic;
	using Sproto;
	
	public class game_s2c_marry_question_info : Sproto.SprotoTypeBase
	{
		/// <summary>
		/// Sizes the base class's presence set. Tags and presence bits here both run from 0 to 5,
		/// so adding a field means raising this count and adding new cases in decode and encode.
		/// </summary>
		private static int max_field_count = 6;
		public game_s2c_marry_question_info() : base(max_field_count) {}	    
		/// <summary>
		/// decode runs inside the constructor, after the base has taken the buffer, so every field
		/// is filled before the caller sees the object.
		/// </summary>
		public game_s2c_marry_question_info(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}

		private long _question_id;
		public long question_id {
			get{ return _question_id;}
			set {
				// The bit is set even when the value assigned is 0, so presence decides whether
				// encode writes question_id, not the value itself.
				base.has_field.set_field(0, true);
				_question_id = value;
			}
		}
		public bool HasQuestion_id {
			get { return base.has_field.has_field(0);}
		}
		private string _question_title;
		public string question_title {
			get{ return _question_title;}
			set {
				base.has_field.set_field(1, true);
				_question_title = value;
			}
		}
		public bool HasQuestion_title {
			get { return base.has_field.has_field(1);}
		}
		/// <summary>
		/// Sent as a list of strings. decode reads it with read_string_list and encode hands it to
		/// the list form of write_string.
		/// </summary>
		private List<string> _question_options;
		public List<string> question_options {
			get{ return _question_options;}
			set {
				base.has_field.set_field(2, true);
				_question_options = value;
			}
		}
		public bool HasQuestion_options {
			get { return base.has_field.has_field(2);}
		}
		private long _question_end_time;
		public long question_end_time {
			get{ return _question_end_time;}
			set {
				base.has_field.set_field(3, true);
				_question_end_time = value;
			}
		}
		public bool HasQuestion_end_time {
			get { return base.has_field.has_field(3);}
		}
		private long _question_owner;
		public long question_owner {
			get{ return _question_owner;}
			set {
				base.has_field.set_field(4, true);
				_question_owner = value;
			}
		}
		public bool HasQuestion_owner {
			get { return base.has_field.has_field(4);}
		}
		private string _group_uid;
		public string group_uid {
			get{ return _group_uid;}
			set {
				base.has_field.set_field(5, true);
				_group_uid = value;
			}
		}
		public bool HasGroup_uid {
			get { return base.has_field.has_field(5);}
		}
		
		protected override void decode()
		{
			// Reads tags until read_tag reports -1 for end of data. Each case assigns through the
			// setter, so decoding also marks the field present. For example, a buffer carrying
			// only tags 0 and 3 leaves HasQuestion_title, HasQuestion_options, HasQuestion_owner
			// and HasGroup_uid false, with those fields at 0 or null.
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.question_id = this.deserialize.read_integer();
					break;
				case 1:
					this.question_title = this.deserialize.read_string();
					break;
				case 2:
					this.question_options = this.deserialize.read_string_list();
					break;
				case 3:
					this.question_end_time = this.deserialize.read_integer();
					break;
				case 4:
					this.question_owner = this.deserialize.read_integer();
					break;
				case 5:
					this.group_uid = this.deserialize.read_string();
					break;
				default:
					// Tags outside 0 to 5 are skipped rather than rejected, so data with extra
					// tags still decodes into the known fields.
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream)
		{
			// open must come before any write and close after the last one. The int returned is
			// whatever close reports for the stream.
			this.serialize.open (stream);
			// Writes happen in ascending tag order and only for marked fields. With just
			// question_id and group_uid set, only tags 0 and 5 go out.
			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(this.question_id, 0);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_string(this.question_title, 1);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_string(this.question_options, 2);
			}
			if (this.has_field.has_field(3)) {
				this.serialize.write_integer(this.question_end_time, 3);
			}
			if (this.has_field.has_field(4)) {
				this.serialize.write_integer(this.question_owner, 4);
			}
			if (this.has_field.has_field(5)) {
				this.serialize.write_string(this.group_uid, 5);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// Has the same fields, tags and encode/decode rules as the outer type but is a distinct
		/// class, so any schema change has to be made in both.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 6;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}

			private long _question_id;
			public long question_id {
				get{ return _question_id;}
				set {
					base.has_field.set_field(0, true);
					_question_id = value;
				}
			}
			public bool HasQuestion_id {
				get { return base.has_field.has_field(0);}
			}
			private string _question_title;
			public string question_title {
				get{ return _question_title;}
				set {
					base.has_field.set_field(1, true);
					_question_title = value;
				}
			}
			public bool HasQuestion_title {
				get { return base.has_field.has_field(1);}
			}
			private List<string> _question_options;
			public List<string> question_options {
				get{ return _question_options;}
				set {
					base.has_field.set_field(2, true);
					_question_options = value;
				}
			}
			public bool HasQuestion_options {
				get { return base.has_field.has_field(2);}
			}
			private long _question_end_time;
			public long question_end_time {
				get{ return _question_end_time;}
				set {
					base.has_field.set_field(3, true);
					_question_end_time = value;
				}
			}
			public bool HasQuestion_end_time {
				get { return base.has_field.has_field(3);}
			}
			private long _question_owner;
			public long question_owner {
				get{ return _question_owner;}
				set {
					base.has_field.set_field(4, true);
					_question_owner = value;
				}
			}
			public bool HasQuestion_owner {
				get { return base.has_field.has_field(4);}
			}
			private string _group_uid;
			public string group_uid {
				get{ return _group_uid;}
				set {
					base.has_field.set_field(5, true);
					_group_uid = value;
				}
			}
			public bool HasGroup_uid {
				get { return base.has_field.has_field(5);}
			}

			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.question_id = this.deserialize.read_integer();
						break;
					case 1:
						this.question_title = this.deserialize.read_string();
						break;
					case 2:
						this.question_options = this.deserialize.read_string_list();
						break;
					case 3:
						this.question_end_time = this.deserialize.read_integer();
						break;
					case 4:
						this.question_owner = this.deserialize.read_integer();
						break;
					case 5:
						this.group_uid = this.deserialize.read_string();
						break;
					default:
						this.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode(SprotoStream stream)
			{
				this.serialize.open (stream);
				if (this.has_field.has_field(0)) {
					this.serialize.write_integer(this.question_id, 0);
				}
				if (this.has_field.has_field(1)) {
					this.serialize.write_string(this.question_title, 1);
				}
				if (this.has_field.has_field(2)) {
					this.serialize.write_string(this.question_options, 2);
				}
				if (this.has_field.has_field(3)) {
					this.serialize.write_integer(this.question_end_time, 3);
				}
				if (this.has_field.has_field(4)) {
					this.serialize.write_integer(this.question_owner, 4);
				}
				if (this.has_field.has_field(5)) {
					this.serialize.write_string(this.group_uid, 5);
				}
				return this.serialize.close ();
			}
		}
	}
}
