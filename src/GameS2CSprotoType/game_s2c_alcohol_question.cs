/*
 * Carries one question as a Sproto message: the integers vaild_time and right_opt, the strings
 * question_id, question_title and group_uid, and answer_list as a list of strings. Setters flag
 * presence bits 0 to 5 in declaration order, and encode writes only the flagged fields under wire
 * tags 1 to 6. decode walks the tags in a buffer and sends each value through the matching setter.
 * Numbers, single strings and the string list each use their own read and write calls. The nested
 * request class holds the same layout as a separate type.
 */
namespace GameS2CSprotoType
{
	using Sproto;
	using System.Collections.Generic;
	using GameSprotoType;
	public class game_s2c_alcohol_question : SprotoTypeBase
	{
		/// <summary>
		/// Seven slots go to the base class; the six fields use presence bits 0 to 5.
		/// </summary>
		static int max_field_count = 7;
		public game_s2c_alcohol_question() : base(max_field_count) { }
		/// <summary>
		/// Decodes in the constructor, so the Has* flags reflect the buffer as soon as the object
		/// exists.
		/// </summary>
		public game_s2c_alcohol_question(byte[] buffer) : base(max_field_count, buffer){ decode (); }

		protected override void decode ()
		{
			int tag = -1;
			// The loop ends when read_tag returns -1. A field absent from the buffer keeps its
			// default: 0 for the integers and null for the strings and the list.
			while (-1 != (tag = this.deserialize.read_tag ()))
			{
				switch (tag)
				{
				case 1 : 
					this.vaild_time = this.deserialize.read_integer ();
					break;
				case 2 : 
					this.question_id = this.deserialize.read_string ();
					break;
				// answer_list is read whole with read_string_list, not as separate string tags.
				case 3 : 
					this.answer_list = this.deserialize.read_string_list ();
					break;
				case 4 : 
					this.right_opt = this.deserialize.read_integer ();
					break;
				case 5 : 
					this.question_title = this.deserialize.read_string ();
					break;
				case 6 : 
					this.group_uid = this.deserialize.read_string ();
					break;
				// Tags outside 1 to 6 are consumed and dropped so the rest still decodes.
				default : 
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}
		public override int encode (SprotoStream stream)
		{
			this.serialize.open (stream);
			// Bit n is written as tag n+1: question_id (bit 1) goes out as tag 2 and group_uid
			// (bit 5) as tag 6.
			if (has_field.has_field(0))
			{
				this.serialize.write_integer (this.vaild_time, 1);
			}
			if (has_field.has_field(1))
			{
				this.serialize.write_string (this.question_id, 2);
			}
			// This write_string call takes the whole List<string>, matching read_string_list on
			// the decoding side.
			if (has_field.has_field(2))
			{
				this.serialize.write_string (this.answer_list, 3);
			}
			// Integers and strings alternate in tag order here; each tag uses the write call that
			// matches its decode case.
			if (has_field.has_field(3))
			{
				this.serialize.write_integer (this.right_opt, 4);
			}
			if (has_field.has_field(4))
			{
				this.serialize.write_string (this.question_title, 5);
			}
			if (has_field.has_field(5))
			{
				this.serialize.write_string (this.group_uid, 6);
			}
			return this.serialize.close ();
		}
		private long _vaild_time;
		public long vaild_time
		{
			get
			{
				return this._vaild_time;
			}
			set
			{
				this.has_field.set_field(0, true);
				this._vaild_time = value;
			}
		}
		public bool HasVaild_time
		{
			get
			{
				return this.has_field.has_field (0);
			}
		}

		private string _question_id;
		public string question_id
		{
			get
			{
				return this._question_id;
			}
			// Assigning any string, empty included, flags bit 1.
			set
			{
				this.has_field.set_field(1, true);
				this._question_id = value;
			}
		}
		public bool HasQuestion_id
		{
			get
			{
				return this.has_field.has_field (1);
			}
		}

		private List<string> _answer_list;
		public List<string> answer_list
		{
			get
			{
				return this._answer_list;
			}
			// Keeps the caller's list reference, so strings added to it later are included when
			// encoding.
			set
			{
				this.has_field.set_field(2, true);
				this._answer_list = value;
			}
		}
		public bool HasAnswer_list
		{
			get
			{
				return this.has_field.has_field (2);
			}
		}

		private long _right_opt;
		public long right_opt
		{
			get
			{
				return this._right_opt;
			}
			set
			{
				this.has_field.set_field(3, true);
				this._right_opt = value;
			}
		}
		/// <summary>
		/// Tells a right_opt of 0 that was sent apart from one never set.
		/// </summary>
		public bool HasRight_opt
		{
			get
			{
				return this.has_field.has_field (3);
			}
		}

		private string _question_title;
		public string question_title
		{
			get
			{
				return this._question_title;
			}
			set
			{
				this.has_field.set_field(4, true);
				this._question_title = value;
			}
		}
		public bool HasQuestion_title
		{
			get
			{
				return this.has_field.has_field (4);
			}
		}

		private string _group_uid;
		public string group_uid
		{
			get
			{
				return this._group_uid;
			}
			set
			{
				this.has_field.set_field(5, true);
				this._group_uid = value;
			}
		}
		public bool HasGroup_uid
		{
			get
			{
				return this.has_field.has_field (5);
			}
		}


		/// <summary>
		/// Same six fields, tags and bit mapping as the outer class, kept as a separate type with
		/// its own state.
		/// </summary>
		public class request : SprotoTypeBase	{
			static int max_field_count = 7;
			public request() : base(max_field_count) { }
			public request(byte[] buffer) : base(max_field_count, buffer){ decode (); }

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ()))
				{
					switch (tag)
					{
					case 1 : 
						this.vaild_time = this.deserialize.read_integer ();
						break;
					case 2 : 
						this.question_id = this.deserialize.read_string ();
						break;
					case 3 : 
						this.answer_list = this.deserialize.read_string_list ();
						break;
					case 4 : 
						this.right_opt = this.deserialize.read_integer ();
						break;
					case 5 : 
						this.question_title = this.deserialize.read_string ();
						break;
					case 6 : 
						this.group_uid = this.deserialize.read_string ();
						break;
					default : 
						this.deserialize.read_unknow_data ();
						break;
					}
				}
			}
			public override int encode (SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field(0))
				{
					this.serialize.write_integer (this.vaild_time, 1);
				}
				if (has_field.has_field(1))
				{
					this.serialize.write_string (this.question_id, 2);
				}
				if (has_field.has_field(2))
				{
					this.serialize.write_string (this.answer_list, 3);
				}
				if (has_field.has_field(3))
				{
					this.serialize.write_integer (this.right_opt, 4);
				}
				if (has_field.has_field(4))
				{
					this.serialize.write_string (this.question_title, 5);
				}
				if (has_field.has_field(5))
				{
					this.serialize.write_string (this.group_uid, 6);
				}
					return this.serialize.close ();
			}

			private long _vaild_time;
			public long vaild_time
			{
				get
				{
					return this._vaild_time;
				}
				set
				{
					this.has_field.set_field(0, true);
					this._vaild_time = value;
				}
			}
			public bool HasVaild_time
			{
				get
				{
					return this.has_field.has_field (0);
				}
			}

			private string _question_id;
			public string question_id
			{
				get
				{
					return this._question_id;
				}
				set
				{
					this.has_field.set_field(1, true);
					this._question_id = value;
				}
			}
			public bool HasQuestion_id
			{
				get
				{
					return this.has_field.has_field (1);
				}
			}

			private List<string> _answer_list;
			public List<string> answer_list
			{
				get
				{
					return this._answer_list;
				}
				set
				{
					this.has_field.set_field(2, true);
					this._answer_list = value;
				}
			}
			public bool HasAnswer_list
			{
				get
				{
					return this.has_field.has_field (2);
				}
			}

			private long _right_opt;
			public long right_opt
			{
				get
				{
					return this._right_opt;
				}
				set
				{
					this.has_field.set_field(3, true);
					this._right_opt = value;
				}
			}
			public bool HasRight_opt
			{
				get
				{
					return this.has_field.has_field (3);
				}
			}

			private string _question_title;
			public string question_title
			{
				get
				{
					return this._question_title;
				}
				set
				{
					this.has_field.set_field(4, true);
					this._question_title = value;
				}
			}
			public bool HasQuestion_title
			{
				get
				{
					return this.has_field.has_field (4);
				}
			}

			private string _group_uid;
			public string group_uid
			{
				get
				{
					return this._group_uid;
				}
				set
				{
					this.has_field.set_field(5, true);
					this._group_uid = value;
				}
			}
			public bool HasGroup_uid
			{
				get
				{
					return this.has_field.has_field (5);
				}
			}

		}
	}
}
