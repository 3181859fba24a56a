/*
 * Message types for two ranking calls: fetching the rows at given ranks, and fetching a ranking
 * page from a starting id. Each call has a carrier class that repeats its request's fields, plus a
 * nested request and response. Each property setter marks a slot in the has_field table inherited
 * from Sproto.SprotoTypeBase, and encode writes only marked slots, under a wire tag that is not
 * always the slot number. decode reads tags until read_tag gives -1 and assigns through the same
 * setters, so after decoding the Has* properties report exactly which fields arrived. Responses
 * carry errno under tag 0, err_args under tag 99 and rows of type rank_row.
 */
namespace GameSprotoType
{
	/// <summary>
	/// c2s的排名数据
	/// </summary>
	public class game_c2s_rank_data : Sproto.SprotoTypeBase
	{
		/// <summary>
		/// Until a setter runs, these stay 0 or null and the matching Has* property is false; that
		/// flag is the only way to tell an unset field from one set to 0.
		/// </summary>
		private long _type;
		private long _sub_type;
		private System.Collections.Generic.List<long> _rank_list;

		/// <summary>
		/// Handed to the base constructor; it covers slot indexes 0 through 2, which the setters
		/// below use.
		/// </summary>
		static int max_field_count = 4;
		public game_c2s_rank_data() : base(max_field_count) {}
		/// <summary>
		/// Decodes the buffer at once, so the object is filled before the constructor returns; the
		/// parameterless constructor leaves every field unset.
		/// </summary>
		public game_c2s_rank_data(byte[] buffer) : base(max_field_count, buffer) { this.decode(); }

		/// <summary>
		/// 排行榜类型
		/// </summary>
		public long type
		{
			get { return this._type; }
			// Slot 0 is marked for any value, 0 included, so assigning type = 0 still makes encode
			// write tag 1.
			set { this.has_field.set_field(0, true); this._type = value; }
		}

		public bool HasType
		{
			get { return has_field.has_field(0); }
		}

		/// <summary>
		/// 排行榜子类型
		/// </summary>
		public long sub_type
		{
			get { return this._sub_type; }
			set { this.has_field.set_field(1, true); this._sub_type = value; }
		}

		public bool HasSub_type
		{
			get { return has_field.has_field(1); }
		}

		/// <summary>
		/// 表示需要返回以下排名的数据
		/// </summary>
		public System.Collections.Generic.List<long> rank_list
		{
			get { return this._rank_list; }
			// The list reference is stored as given, not copied, and slot 2 is marked even for an
			// empty list.
			set { this.has_field.set_field(2, true); this._rank_list = value; }
		}

		public bool HasRank_list
		{
			get { return has_field.has_field(2); }
		}

		/// <summary>
		/// Reads fields in stream order and maps tags 1, 2 and 3 to type, sub_type and rank_list,
		/// one above each slot index. Going through the setters marks the slots as present. If a
		/// tag appears twice, the later value overwrites the earlier one.
		/// </summary>
		protected override void decode()
		{
			int tag = -1;
			// read_tag returns -1 once no field remains, which ends the loop.
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
					case 1:
						this.type = this.deserialize.read_integer();
						break;
					case 2:
						this.sub_type = this.deserialize.read_integer();
						break;
					case 3:
						this.rank_list = this.deserialize.read_integer_list();
						break;
					default:
						// Any other tag, such as 0 or 99, is skipped so the tags after it are
						// still read.
						this.deserialize.read_unknow_data();
						break;
				}
			}
		}

		/// <summary>
		/// Writes present fields in slot order between open and close. With only type = 5 and
		/// rank_list = {1, 2, 3} set, tag 1 carries 5, tag 2 is left out and tag 3 carries the
		/// list. Decoding that output gives HasSub_type false with sub_type 0.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream)
		{
			this.serialize.open(stream);

			if (this.has_field.has_field(0))
			{
				this.serialize.write_integer(this.type, 1);
			}

			if (this.has_field.has_field(1))
			{
				this.serialize.write_integer(this.sub_type, 2);
			}

			if (this.has_field.has_field(2))
			{
				// A list passed to write_integer picks the list overload, and decode reads it back
				// with read_integer_list under the same tag 3.
				this.serialize.write_integer(this.rank_list, 3);
			}

			// Whatever int close returns is what encode hands back to its caller.
			return this.serialize.close();
		}

		/// <summary>
		/// request
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			/// <summary>
			/// Same three fields, slots and tags as the carrier class above. Any change to one
			/// layout has to be made in both, or the two will encode different bytes.
			/// </summary>
			private long _type;
			private long _sub_type;
			private System.Collections.Generic.List<long> _rank_list;

			static int max_field_count = 4;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { this.decode(); }

			/// <summary>
			/// 排行榜类型
			/// </summary>
			public long type
			{
				get { return this._type; }
				set { this.has_field.set_field(0, true); this._type = value; }
			}

			public bool HasType
			{
				get { return has_field.has_field(0); }
			}

			/// <summary>
			/// 排行榜子类型
			/// </summary>
			public long sub_type
			{
				get { return this._sub_type; }
				set { this.has_field.set_field(1, true); this._sub_type = value; }
			}

			public bool HasSub_type
			{
				get { return has_field.has_field(1); }
			}

			/// <summary>
			/// 表示需要返回以下排名的数据
			/// </summary>
			public System.Collections.Generic.List<long> rank_list
			{
				get { return this._rank_list; }
				set { this.has_field.set_field(2, true); this._rank_list = value; }
			}

			public bool HasRank_list
			{
				get { return has_field.has_field(2); }
			}

			protected override void decode()
			{
				int tag = -1;
				// Same loop as the carrier's decode: it stops when read_tag gives -1 and skips any
				// tag other than 1, 2 or 3.
				while (-1 != (tag = deserialize.read_tag()))
				{
					switch (tag)
					{
						case 1:
							this.type = this.deserialize.read_integer();
							break;
						case 2:
							this.sub_type = this.deserialize.read_integer();
							break;
						case 3:
							this.rank_list = this.deserialize.read_integer_list();
							break;
						default:
							this.deserialize.read_unknow_data();
							break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open(stream);

				if (this.has_field.has_field(0))
				{
					this.serialize.write_integer(this.type, 1);
				}

				if (this.has_field.has_field(1))
				{
					this.serialize.write_integer(this.sub_type, 2);
				}

				if (this.has_field.has_field(2))
				{
					this.serialize.write_integer(this.rank_list, 3);
				}

				return this.serialize.close();
			}

		}

		/// <summary>
		/// response
		/// </summary>
		public class response : Sproto.SprotoTypeBase
		{
			/// <summary>
			/// errno uses slot 0 and tag 0, and type, sub_type and list use slots 1 to 3 with
			/// matching tags. err_args sits in slot 4 but travels under tag 99.
			/// </summary>
			private long _errno;
			private long _type;
			private long _sub_type;
			private System.Collections.Generic.List<rank_row> _list;
			private System.Collections.Generic.List<string> _err_args;

			/// <summary>
			/// Covers slots 0 through 4, which the setters below use.
			/// </summary>
			static int max_field_count = 6;
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer) { this.decode(); }

			/// <summary>
			/// 错误码
			/// </summary>
			public long errno
			{
				get { return this._errno; }
				set { this.has_field.set_field(0, true); this._errno = value; }
			}

			public bool HasErrno
			{
				get { return has_field.has_field(0); }
			}

			/// <summary>
			/// 排行榜类型
			/// </summary>
			public long type
			{
				get { return this._type; }
				set { this.has_field.set_field(1, true); this._type = value; }
			}

			public bool HasType
			{
				get { return has_field.has_field(1); }
			}

			/// <summary>
			/// 排行榜子类型
			/// </summary>
			public long sub_type
			{
				get { return this._sub_type; }
				set { this.has_field.set_field(2, true); this._sub_type = value; }
			}

			public bool HasSub_type
			{
				get { return has_field.has_field(2); }
			}

			/// <summary>
			/// 排行榜
			/// </summary>
			public System.Collections.Generic.List<rank_row> list
			{
				get { return this._list; }
				set { this.has_field.set_field(3, true); this._list = value; }
			}

			public bool HasList
			{
				get { return has_field.has_field(3); }
			}

			/// <summary>
			/// 错误消息的参数
			/// </summary>
			public System.Collections.Generic.List<string> err_args
			{
				get { return this._err_args; }
				set { this.has_field.set_field(4, true); this._err_args = value; }
			}

			public bool HasErr_args
			{
				get { return has_field.has_field(4); }
			}

			/// <summary>
			/// Maps tag 0 to errno, tags 1 to 3 to type, sub_type and list, and tag 99 to err_args.
			/// Each list entry is built as a rank_row object.
			/// </summary>
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag()))
				{
					switch (tag)
					{
						case 0:
							this.errno = this.deserialize.read_integer();
							break;
						case 1:
							this.type = this.deserialize.read_integer();
							break;
						case 2:
							this.sub_type = this.deserialize.read_integer();
							break;
						case 3:
							this.list = this.deserialize.read_obj_list<rank_row>();
							break;
						// err_args is read from tag 99, and encode writes it from slot 4 under the
						// same tag, so the tag and slot numbers must change together.
						case 99:
							this.err_args = this.deserialize.read_string_list();
							break;
						default:
							this.deserialize.read_unknow_data();
							break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open(stream);

				if (this.has_field.has_field(0))
				{
					this.serialize.write_integer(this.errno, 0);
				}

				if (this.has_field.has_field(1))
				{
					this.serialize.write_integer(this.type, 1);
				}

				if (this.has_field.has_field(2))
				{
					this.serialize.write_integer(this.sub_type, 2);
				}

				if (this.has_field.has_field(3))
				{
					// Writes the whole rank_row list under tag 3, which decode reads back with
					// read_obj_list<rank_row>.
					this.serialize.write_obj<rank_row>(this.list, 3);
				}

				if (this.has_field.has_field(4))
				{
					this.serialize.write_string(this.err_args, 99);
				}

				return this.serialize.close();
			}

		}
	}

	/// <summary>
	/// c2s排行榜列表
	/// </summary>
	public class game_c2s_rank_list : Sproto.SprotoTypeBase
	{
		/// <summary>
		/// begin_id takes slot 2 and wire tag 3, one above its slot like type and sub_type.
		/// </summary>
		private long _type;
		private long _sub_type;
		private long _begin_id;

		/// <summary>
		/// Covers slots 0 through 2, which the setters below use.
		/// </summary>
		static int max_field_count = 4;
		public game_c2s_rank_list() : base(max_field_count) {}
		public game_c2s_rank_list(byte[] buffer) : base(max_field_count, buffer) { this.decode(); }

		/// <summary>
		/// 排行榜类型
		/// </summary>
		public long type
		{
			get { return this._type; }
			set { this.has_field.set_field(0, true); this._type = value; }
		}

		public bool HasType
		{
			get { return has_field.has_field(0); }
		}

		/// <summary>
		/// 排行榜子类型
		/// </summary>
		public long sub_type
		{
			get { return this._sub_type; }
			set { this.has_field.set_field(1, true); this._sub_type = value; }
		}

		public bool HasSub_type
		{
			get { return has_field.has_field(1); }
		}

		/// <summary>
		/// 起始ID
		/// </summary>
		public long begin_id
		{
			get { return this._begin_id; }
			set { this.has_field.set_field(2, true); this._begin_id = value; }
		}

		public bool HasBegin_id
		{
			get { return has_field.has_field(2); }
		}

		/// <summary>
		/// Tags 1, 2 and 3 fill type, sub_type and begin_id, all read as integers; any other tag is
		/// skipped.
		/// </summary>
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
					case 1:
						this.type = this.deserialize.read_integer();
						break;
					case 2:
						this.sub_type = this.deserialize.read_integer();
						break;
					case 3:
						this.begin_id = this.deserialize.read_integer();
						break;
					default:
						this.deserialize.read_unknow_data();
						break;
				}
			}
		}

		/// <summary>
		/// With type = 2 and begin_id = 100 set, tags 1 and 3 are written and tag 2 is left out, so
		/// the decoded copy has HasSub_type false.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream)
		{
			this.serialize.open(stream);

			if (this.has_field.has_field(0))
			{
				this.serialize.write_integer(this.type, 1);
			}

			if (this.has_field.has_field(1))
			{
				this.serialize.write_integer(this.sub_type, 2);
			}

			if (this.has_field.has_field(2))
			{
				this.serialize.write_integer(this.begin_id, 3);
			}

			return this.serialize.close();
		}

		/// <summary>
		/// request
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			/// <summary>
			/// Mirrors the carrier class field for field, with the same slots and tags, so the two
			/// have to be kept in step.
			/// </summary>
			private long _type;
			private long _sub_type;
			private long _begin_id;

			static int max_field_count = 4;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { this.decode(); }

			/// <summary>
			/// 排行榜类型
			/// </summary>
			public long type
			{
				get { return this._type; }
				set { this.has_field.set_field(0, true); this._type = value; }
			}

			public bool HasType
			{
				get { return has_field.has_field(0); }
			}

			/// <summary>
			/// 排行榜子类型
			/// </summary>
			public long sub_type
			{
				get { return this._sub_type; }
				set { this.has_field.set_field(1, true); this._sub_type = value; }
			}

			public bool HasSub_type
			{
				get { return has_field.has_field(1); }
			}

			/// <summary>
			/// 起始ID
			/// </summary>
			public long begin_id
			{
				get { return this._begin_id; }
				set { this.has_field.set_field(2, true); this._begin_id = value; }
			}

			public bool HasBegin_id
			{
				get { return has_field.has_field(2); }
			}

			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag()))
				{
					switch (tag)
					{
						case 1:
							this.type = this.deserialize.read_integer();
							break;
						case 2:
							this.sub_type = this.deserialize.read_integer();
							break;
						case 3:
							this.begin_id = this.deserialize.read_integer();
							break;
						default:
							this.deserialize.read_unknow_data();
							break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open(stream);

				if (this.has_field.has_field(0))
				{
					this.serialize.write_integer(this.type, 1);
				}

				if (this.has_field.has_field(1))
				{
					this.serialize.write_integer(this.sub_type, 2);
				}

				if (this.has_field.has_field(2))
				{
					this.serialize.write_integer(this.begin_id, 3);
				}

				return this.serialize.close();
			}

		}

		/// <summary>
		/// response
		/// </summary>
		public class response : Sproto.SprotoTypeBase
		{
			/// <summary>
			/// self_info is a single rank_row in slot 4 under tag 4, separate from the row list in
			/// slot 3. err_args moves to slot 5 here but keeps tag 99.
			/// </summary>
			private long _errno;
			private long _type;
			private long _sub_type;
			private System.Collections.Generic.List<rank_row> _list;
			private rank_row _self_info;
			private System.Collections.Generic.List<string> _err_args;

			/// <summary>
			/// Covers slots 0 through 5, which the setters below use.
			/// </summary>
			static int max_field_count = 7;
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer) { this.decode(); }

			/// <summary>
			/// 错误码
			/// </summary>
			public long errno
			{
				get { return this._errno; }
				set { this.has_field.set_field(0, true); this._errno = value; }
			}

			public bool HasErrno
			{
				get { return has_field.has_field(0); }
			}

			/// <summary>
			/// 排行榜类型
			/// </summary>
			public long type
			{
				get { return this._type; }
				set { this.has_field.set_field(1, true); this._type = value; }
			}

			public bool HasType
			{
				get { return has_field.has_field(1); }
			}

			/// <summary>
			/// 排行榜子类型
			/// </summary>
			public long sub_type
			{
				get { return this._sub_type; }
				set { this.has_field.set_field(2, true); this._sub_type = value; }
			}

			public bool HasSub_type
			{
				get { return has_field.has_field(2); }
			}

			/// <summary>
			/// 排行榜id列表
			/// </summary>
			public System.Collections.Generic.List<rank_row> list
			{
				get { return this._list; }
				set { this.has_field.set_field(3, true); this._list = value; }
			}

			public bool HasList
			{
				get { return has_field.has_field(3); }
			}

			/// <summary>
			/// 玩家自己的信息
			/// </summary>
			public rank_row self_info
			{
				get { return this._self_info; }
				set { this.has_field.set_field(4, true); this._self_info = value; }
			}

			public bool HasSelf_info
			{
				get { return has_field.has_field(4); }
			}

			/// <summary>
			/// 错误消息的参数
			/// </summary>
			public System.Collections.Generic.List<string> err_args
			{
				get { return this._err_args; }
				set { this.has_field.set_field(5, true); this._err_args = value; }
			}

			public bool HasErr_args
			{
				get { return has_field.has_field(5); }
			}

			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag()))
				{
					switch (tag)
					{
						case 0:
							this.errno = this.deserialize.read_integer();
							break;
						case 1:
							this.type = this.deserialize.read_integer();
							break;
						case 2:
							this.sub_type = this.deserialize.read_integer();
							break;
						case 3:
							this.list = this.deserialize.read_obj_list<rank_row>();
							break;
						case 4:
							// Reads one rank_row object, unlike the list read under tag 3.
							this.self_info = this.deserialize.read_obj<rank_row>();
							break;
						case 99:
							this.err_args = this.deserialize.read_string_list();
							break;
						default:
							this.deserialize.read_unknow_data();
							break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open(stream);

				if (this.has_field.has_field(0))
				{
					this.serialize.write_integer(this.errno, 0);
				}

				if (this.has_field.has_field(1))
				{
					this.serialize.write_integer(this.type, 1);
				}

				if (this.has_field.has_field(2))
				{
					this.serialize.write_integer(this.sub_type, 2);
				}

				if (this.has_field.has_field(3))
				{
					this.serialize.write_obj<rank_row>(this.list, 3);
				}

				if (this.has_field.has_field(4))
				{
					// Here write_obj takes a single rank_row rather than a list, matching the
					// read_obj call in decode.
					this.serialize.write_obj(this.self_info, 4);
				}

				if (this.has_field.has_field(5))
				{
					// err_args is written from slot 5 under tag 99, the same tag the other
					// responses use.
					this.serialize.write_string(this.err_args, 99);
				}

				return this.serialize.close();
			}

		}
	}

}
