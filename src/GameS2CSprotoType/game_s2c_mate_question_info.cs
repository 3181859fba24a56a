/*
 * Maps an eight-field message to and from bytes via the Sproto runtime: an id, a title, a list of
 * option_info objects, an end time, three more integers and a list of string arguments. Each
 * setter records a presence bit in has_field alongside the value, and those bits alone drive what
 * encode writes and what the Has properties report. Constructing from a byte array decodes on the
 * spot, while the parameterless constructor starts with every bit clear. The nested request class
 * is an independent type with the same fields and tags.
 */
namespace GameS2CSprotoType
{
	using System.Collections.Generic;
	using Sproto;
	
	public class game_s2c_mate_question_info : Sproto.SprotoTypeBase
	{
		/// <summary>
		/// Presence bits and wire tags both span 0 to 7 here. Adding a field means raising this
		/// count and adding matching decode and encode cases.
		/// </summary>
		private static int max_field_count = 8;
		/// <summary>
		/// Fresh instances have no bits set, so encoding one right away writes no fields.
		/// </summary>
		public game_s2c_mate_question_info() : base(max_field_count) {}	    
		public game_s2c_mate_question_info(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}

		private long _question_id;
		public long question_id {
			get{ return _question_id;}
			set {
				// In this class, tag and bit 0 belong to question_id. Field positions differ from
				// the answer message, where tag 0 is the title.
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
		/// Each element is an option_info message. decode fills the list with read_obj_list and
		/// encode passes it to the generic write_obj under tag 2.
		/// </summary>
		private List<GameSprotoType.option_info> _question_options;
		public List<GameSprotoType.option_info> question_options {
			get{ return _question_options;}
			set {
				base.has_field.set_field(2, true);
				_question_options = value;
			}
		}
		public bool HasQuestion_options {
			get { return base.has_field.has_field(2);}
		}
		/// <summary>
		/// A 64-bit integer carried as-is; no unit or range is checked here.
		/// </summary>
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
		private long _cur_right;
		public long cur_right {
			get{ return _cur_right;}
			set {
				base.has_field.set_field(4, true);
				_cur_right = value;
			}
		}
		public bool HasCur_right {
			get { return base.has_field.has_field(4);}
		}
		private long _cur_index;
		public long cur_index {
			get{ return _cur_index;}
			set {
				base.has_field.set_field(5, true);
				_cur_index = value;
			}
		}
		public bool HasCur_index {
			get { return base.has_field.has_field(5);}
		}
		private long _total_index;
		public long total_index {
			get{ return _total_index;}
			set {
				base.has_field.set_field(6, true);
				_total_index = value;
			}
		}
		public bool HasTotal_index {
			get { return base.has_field.has_field(6);}
		}
		private List<string> _title_args;
		public List<string> title_args {
			get{ return _title_args;}
			set {
				base.has_field.set_field(7, true);
				_title_args = value;
			}
		}
		public bool HasTitle_args {
			get { return base.has_field.has_field(7);}
		}
		
		protected override void decode()
		{
			// Once read_tag yields -1 the loop ends. Any field whose tag never appeared keeps its
			// default of 0 or null, with its bit clear.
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
					// Assigning through the property rather than the backing field is what marks
					// tag 2 present after decoding.
					this.question_options = this.deserialize.read_obj_list<GameSprotoType.option_info>();
					break;
				case 3:
					this.question_end_time = this.deserialize.read_integer();
					break;
				case 4:
					this.cur_right = this.deserialize.read_integer();
					break;
				case 5:
					this.cur_index = this.deserialize.read_integer();
					break;
				case 6:
					this.total_index = this.deserialize.read_integer();
					break;
				case 7:
					this.title_args = this.deserialize.read_string_list();
					break;
				default:
					// Unrecognised tags are read past and discarded, so decoding continues with
					// the next tag.
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream)
		{
			// Must precede the writes. close at the end completes the message, and its result is
			// returned to the caller.
			this.serialize.open (stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(this.question_id, 0);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_string(this.question_title, 1);
			}
			// A list marked present is written whole under tag 2. An unset list contributes
			// nothing to the output.
			if (this.has_field.has_field(2)) {
				this.serialize.write_obj<GameSprotoType.option_info>(this.question_options, 2);
			}
			if (this.has_field.has_field(3)) {
				this.serialize.write_integer(this.question_end_time, 3);
			}
			if (this.has_field.has_field(4)) {
				this.serialize.write_integer(this.cur_right, 4);
			}
			if (this.has_field.has_field(5)) {
				this.serialize.write_integer(this.cur_index, 5);
			}
			if (this.has_field.has_field(6)) {
				this.serialize.write_integer(this.total_index, 6);
			}
			// With question_id, cur_index and title_args set, only tags 0, 5 and 7 are written, in
			// that order.
			if (this.has_field.has_field(7)) {
				this.serialize.write_string(this.title_args, 7);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// A separate nested class with identical fields and tags. Schema edits must be applied to
		/// it and to the outer type alike.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 8;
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
			private List<GameSprotoType.option_info> _question_options;
			public List<GameSprotoType.option_info> question_options {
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
			private long _cur_right;
			public long cur_right {
				get{ return _cur_right;}
				set {
					base.has_field.set_field(4, true);
					_cur_right = value;
				}
			}
			public bool HasCur_right {
				get { return base.has_field.has_field(4);}
			}
			private long _cur_index;
			public long cur_index {
				get{ return _cur_index;}
				set {
					base.has_field.set_field(5, true);
					_cur_index = value;
				}
			}
			public bool HasCur_index {
				get { return base.has_field.has_field(5);}
			}
			private long _total_index;
			public long total_index {
				get{ return _total_index;}
				set {
					base.has_field.set_field(6, true);
					_total_index = value;
				}
			}
			public bool HasTotal_index {
				get { return base.has_field.has_field(6);}
			}
			private List<string> _title_args;
			public List<string> title_args {
				get{ return _title_args;}
				set {
					base.has_field.set_field(7, true);
					_title_args = value;
				}
			}
			public bool HasTitle_args {
				get { return base.has_field.has_field(7);}
			}

			protected override void decode()
			{
				int tag = -1;
				// Same termination and dispatch as the outer decode: -1 ends the loop, and each
				// case sets both the field and its bit.
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.question_id = this.deserialize.read_integer();
						break;
					case 1:
						this.question_title = this.deserialize.read_string();
						break;
					case 2:
						this.question_options = this.deserialize.read_obj_list<GameSprotoType.option_info>();
						break;
					case 3:
						this.question_end_time = this.deserialize.read_integer();
						break;
					case 4:
						this.cur_right = this.deserialize.read_integer();
						break;
					case 5:
						this.cur_index = this.deserialize.read_integer();
						break;
					case 6:
						this.total_index = this.deserialize.read_integer();
						break;
					case 7:
						this.title_args = this.deserialize.read_string_list();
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
					this.serialize.write_obj<GameSprotoType.option_info>(this.question_options, 2);
				}
				if (this.has_field.has_field(3)) {
					this.serialize.write_integer(this.question_end_time, 3);
				}
				if (this.has_field.has_field(4)) {
					this.serialize.write_integer(this.cur_right, 4);
				}
				if (this.has_field.has_field(5)) {
					this.serialize.write_integer(this.cur_index, 5);
				}
				if (this.has_field.has_field(6)) {
					this.serialize.write_integer(this.total_index, 6);
				}
				if (this.has_field.has_field(7)) {
					this.serialize.write_string(this.title_args, 7);
				}
				return this.serialize.close ();
			}
		}
	}
}
