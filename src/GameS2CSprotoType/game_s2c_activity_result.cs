/*
 * Carries an activity result as a Sproto message: four integers (activity_type, cur_rank,
 * result_score, last_score) and a list of award_info objects. Each setter flags one presence bit,
 * 0 to 4 in declaration order, and encode writes only the flagged fields under wire tags 1 to 5.
 * decode walks the tags in a buffer and sends each value through the matching setter. After
 * decoding, the Has* properties tell which fields the sender included. The nested request class
 * has the same layout as a separate type.
 */
namespace GameS2CSprotoType
{
	using Sproto;
	using System.Collections.Generic;
	using GameSprotoType;
	public class game_s2c_activity_result : SprotoTypeBase
	{
		/// <summary>
		/// Six slots go to the base class; the fields use presence bits 0 to 4.
		/// </summary>
		static int max_field_count = 6;
		public game_s2c_activity_result() : base(max_field_count) { }
		/// <summary>
		/// Runs decode in the constructor, so bytes turn into a filled object in one step.
		/// </summary>
		public game_s2c_activity_result(byte[] buffer) : base(max_field_count, buffer){ decode (); }

		protected override void decode ()
		{
			int tag = -1;
			// Stops when read_tag gives -1. Each known tag calls a setter, so only fields present
			// in the buffer get their presence bit.
			while (-1 != (tag = this.deserialize.read_tag ()))
			{
				switch (tag)
				{
				case 1 : 
					this.activity_type = this.deserialize.read_integer ();
					break;
				case 2 : 
					this.cur_rank = this.deserialize.read_integer ();
					break;
				case 3 : 
					this.result_score = this.deserialize.read_integer ();
					break;
				case 4 : 
					this.last_score = this.deserialize.read_integer ();
					break;
				// Tag 5 holds the object list; read_obj_list builds award_info entries from the
				// nested data.
				case 5 : 
					this.reward_list = this.deserialize.read_obj_list<global::GameSprotoType.award_info >();
					break;
				// Unrecognised tags, including 0 and anything above 5, are read past and ignored.
				default : 
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}
		public override int encode (SprotoStream stream)
		{
			this.serialize.open (stream);
			// Bit n is written as tag n+1. Setting cur_rank = 2 and result_score = 150 flags bits
			// 1 and 2, so encode writes 2 under tag 2 and 150 under tag 3 and nothing else.
			if (has_field.has_field(0))
			{
				this.serialize.write_integer (this.activity_type, 1);
			}
			if (has_field.has_field(1))
			{
				this.serialize.write_integer (this.cur_rank, 2);
			}
			if (has_field.has_field(2))
			{
				this.serialize.write_integer (this.result_score, 3);
			}
			if (has_field.has_field(3))
			{
				this.serialize.write_integer (this.last_score, 4);
			}
			// The award list is written as an object under tag 5 only when reward_list was
			// assigned.
			if (has_field.has_field(4))
			{
				this.serialize.write_obj (this.reward_list, 5);
			}
			return this.serialize.close ();
		}
		private long _activity_type;
		public long activity_type
		{
			get
			{
				return this._activity_type;
			}
			set
			{
				this.has_field.set_field(0, true);
				this._activity_type = value;
			}
		}
		public bool HasActivity_type
		{
			get
			{
				return this.has_field.has_field (0);
			}
		}

		private long _cur_rank;
		public long cur_rank
		{
			get
			{
				return this._cur_rank;
			}
			set
			{
				this.has_field.set_field(1, true);
				this._cur_rank = value;
			}
		}
		public bool HasCur_rank
		{
			get
			{
				return this.has_field.has_field (1);
			}
		}

		private long _result_score;
		public long result_score
		{
			get
			{
				return this._result_score;
			}
			set
			{
				this.has_field.set_field(2, true);
				this._result_score = value;
			}
		}
		public bool HasResult_score
		{
			get
			{
				return this.has_field.has_field (2);
			}
		}

		private long _last_score;
		public long last_score
		{
			get
			{
				return this._last_score;
			}
			set
			{
				this.has_field.set_field(3, true);
				this._last_score = value;
			}
		}
		/// <summary>
		/// Separates a last_score of 0 that was sent from one never set, since both read 0.
		/// </summary>
		public bool HasLast_score
		{
			get
			{
				return this.has_field.has_field (3);
			}
		}

		private List<award_info> _reward_list;
		public List<award_info> reward_list
		{
			get
			{
				return this._reward_list;
			}
			// Stores the list reference as given and flags bit 4 even when the assigned list is
			// empty.
			set
			{
				this.has_field.set_field(4, true);
				this._reward_list = value;
			}
		}
		public bool HasReward_list
		{
			get
			{
				return this.has_field.has_field (4);
			}
		}


		/// <summary>
		/// Same fields, tags and bit mapping as the outer class. The two only encode alike while
		/// their layouts match.
		/// </summary>
		public class request : SprotoTypeBase	{
			static int max_field_count = 6;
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
						this.activity_type = this.deserialize.read_integer ();
						break;
					case 2 : 
						this.cur_rank = this.deserialize.read_integer ();
						break;
					case 3 : 
						this.result_score = this.deserialize.read_integer ();
						break;
					case 4 : 
						this.last_score = this.deserialize.read_integer ();
						break;
					case 5 : 
						this.reward_list = this.deserialize.read_obj_list<global::GameSprotoType.award_info >();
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
					this.serialize.write_integer (this.activity_type, 1);
				}
				if (has_field.has_field(1))
				{
					this.serialize.write_integer (this.cur_rank, 2);
				}
				if (has_field.has_field(2))
				{
					this.serialize.write_integer (this.result_score, 3);
				}
				if (has_field.has_field(3))
				{
					this.serialize.write_integer (this.last_score, 4);
				}
				if (has_field.has_field(4))
				{
					this.serialize.write_obj (this.reward_list, 5);
				}
					return this.serialize.close ();
			}

			private long _activity_type;
			public long activity_type
			{
				get
				{
					return this._activity_type;
				}
				set
				{
					this.has_field.set_field(0, true);
					this._activity_type = value;
				}
			}
			public bool HasActivity_type
			{
				get
				{
					return this.has_field.has_field (0);
				}
			}

			private long _cur_rank;
			public long cur_rank
			{
				get
				{
					return this._cur_rank;
				}
				set
				{
					this.has_field.set_field(1, true);
					this._cur_rank = value;
				}
			}
			public bool HasCur_rank
			{
				get
				{
					return this.has_field.has_field (1);
				}
			}

			private long _result_score;
			public long result_score
			{
				get
				{
					return this._result_score;
				}
				set
				{
					this.has_field.set_field(2, true);
					this._result_score = value;
				}
			}
			public bool HasResult_score
			{
				get
				{
					return this.has_field.has_field (2);
				}
			}

			private long _last_score;
			public long last_score
			{
				get
				{
					return this._last_score;
				}
				set
				{
					this.has_field.set_field(3, true);
					this._last_score = value;
				}
			}
			public bool HasLast_score
			{
				get
				{
					return this.has_field.has_field (3);
				}
			}

			private List<award_info> _reward_list;
			public List<award_info> reward_list
			{
				get
				{
					return this._reward_list;
				}
				set
				{
					this.has_field.set_field(4, true);
					this._reward_list = value;
				}
			}
			public bool HasReward_list
			{
				get
				{
					return this.has_field.has_field (4);
				}
			}

		}
	}
}
