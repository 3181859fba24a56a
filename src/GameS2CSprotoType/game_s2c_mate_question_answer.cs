/*
 * Carries eight optional fields between bytes and objects through the Sproto runtime: a title, a
 * list of option_info objects, five integers and a list of string arguments. Each setter stores a
 * value and raises its presence bit in has_field, which both the Has properties and encode read.
 * The buffer constructor decodes immediately, filling fields and their bits from whatever tags
 * arrive. encode writes the marked fields in tag order 0 to 7 and returns the result of close. The
 * nested request class repeats the same layout as its own type.
 */
namespace GameS2CSprotoType
{
	using System.Collections.Generic;
	using Sproto;
	
	public class game_s2c_mate_question_answer : Sproto.SprotoTypeBase
	{
		/// <summary>
		/// Gives eight presence bits for tags 0 through 7. The tag, the bit index and the case
		/// number are the same for every field in this class.
		/// </summary>
		private static int max_field_count = 8;
		public game_s2c_mate_question_answer() : base(max_field_count) {}	    
		public game_s2c_mate_question_answer(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}

		private string _question_title;
		public string question_title {
			get{ return _question_title;}
			set {
				// Assigning null still raises the bit, so HasQuestion_title then reads true even
				// though no text is held.
				base.has_field.set_field(0, true);
				_question_title = value;
			}
		}
		public bool HasQuestion_title {
			get { return base.has_field.has_field(0);}
		}
		/// <summary>
		/// Unlike a plain string list, each element here is a full option_info message, read with
		/// read_obj_list and written with the generic write_obj.
		/// </summary>
		private List<GameSprotoType.option_info> _question_options;
		public List<GameSprotoType.option_info> question_options {
			get{ return _question_options;}
			set {
				base.has_field.set_field(1, true);
				_question_options = value;
			}
		}
		public bool HasQuestion_options {
			get { return base.has_field.has_field(1);}
		}
		/// <summary>
		/// Stored and sent as a 64-bit integer through read_integer and write_integer, like the
		/// other numeric fields. The code places no range on it.
		/// </summary>
		private long _right_opt;
		public long right_opt {
			get{ return _right_opt;}
			set {
				base.has_field.set_field(2, true);
				_right_opt = value;
			}
		}
		public bool HasRight_opt {
			get { return base.has_field.has_field(2);}
		}
		private long _own_selection;
		public long own_selection {
			get{ return _own_selection;}
			set {
				base.has_field.set_field(3, true);
				_own_selection = value;
			}
		}
		public bool HasOwn_selection {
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
		/// <summary>
		/// A list of strings on the wire, read with read_string_list and written with the list form
		/// of write_string.
		/// </summary>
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
			// Loops until read_tag returns -1. Each known tag is assigned through its setter, so
			// after decoding Has reports true exactly for the tags that were in the buffer. If a
			// tag repeats, the last value read wins.
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.question_title = this.deserialize.read_string();
					break;
				case 1:
					this.question_options = this.deserialize.read_obj_list<GameSprotoType.option_info>();
					break;
				case 2:
					this.right_opt = this.deserialize.read_integer();
					break;
				case 3:
					this.own_selection = this.deserialize.read_integer();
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
					// Unknown tags are consumed and dropped so the loop can reach later fields.
					// They are not kept, and encode never writes them back out.
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream)
		{
			// open binds the serializer to the stream. Every write below depends on it, and close
			// finishes the message and supplies the return value.
			this.serialize.open (stream);
			if (this.has_field.has_field(0)) {
				this.serialize.write_string(this.question_title, 0);
			}
			// Only marked fields are written. A message with only right_opt and own_selection set
			// emits tags 2 and 3, and fields left unset are absent from the output rather than
			// sent as 0 or empty.
			if (this.has_field.has_field(1)) {
				// The generic write_obj takes the whole option_info list under tag 1, pairing with
				// read_obj_list in decode.
				this.serialize.write_obj<GameSprotoType.option_info>(this.question_options, 1);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_integer(this.right_opt, 2);
			}
			if (this.has_field.has_field(3)) {
				this.serialize.write_integer(this.own_selection, 3);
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

		/// <summary>
		/// A nested type with the same eight fields, tags and rules. Because it is separate, any
		/// schema change must be made to both classes.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 8;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}

			private string _question_title;
			public string question_title {
				get{ return _question_title;}
				set {
					base.has_field.set_field(0, true);
					_question_title = value;
				}
			}
			public bool HasQuestion_title {
				get { return base.has_field.has_field(0);}
			}
			private List<GameSprotoType.option_info> _question_options;
			public List<GameSprotoType.option_info> question_options {
				get{ return _question_options;}
				set {
					base.has_field.set_field(1, true);
					_question_options = value;
				}
			}
			public bool HasQuestion_options {
				get { return base.has_field.has_field(1);}
			}
			private long _right_opt;
			public long right_opt {
				get{ return _right_opt;}
				set {
					base.has_field.set_field(2, true);
					_right_opt = value;
				}
			}
			public bool HasRight_opt {
				get { return base.has_field.has_field(2);}
			}
			private long _own_selection;
			public long own_selection {
				get{ return _own_selection;}
				set {
					base.has_field.set_field(3, true);
					_own_selection = value;
				}
			}
			public bool HasOwn_selection {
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
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.question_title = this.deserialize.read_string();
						break;
					case 1:
						this.question_options = this.deserialize.read_obj_list<GameSprotoType.option_info>();
						break;
					case 2:
						this.right_opt = this.deserialize.read_integer();
						break;
					case 3:
						this.own_selection = this.deserialize.read_integer();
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
					this.serialize.write_string(this.question_title, 0);
				}
				if (this.has_field.has_field(1)) {
					this.serialize.write_obj<GameSprotoType.option_info>(this.question_options, 1);
				}
				if (this.has_field.has_field(2)) {
					this.serialize.write_integer(this.right_opt, 2);
				}
				if (this.has_field.has_field(3)) {
					this.serialize.write_integer(this.own_selection, 3);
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
