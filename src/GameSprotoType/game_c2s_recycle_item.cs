/*
 * Message types for recycling one item named by a guid string. The carrier class and the nested
 * request hold that string in slot 0 under wire tag 1. The response carries only errno under tag 0
 * and err_args under tag 99. Setters mark has_field slots, encode writes only marked slots, and
 * decode assigns through the setters until read_tag returns -1.
 */
namespace GameSprotoType
{
	/// <summary>
	/// c2s回收一个道具
	/// </summary>
	public class game_c2s_recycle_item : Sproto.SprotoTypeBase
	{
		/// <summary>
		/// Stays null with HasItemguid false until set.
		/// </summary>
		private string _itemguid;

		/// <summary>
		/// Handed to the base constructor; the setter here uses slot 0.
		/// </summary>
		static int max_field_count = 2;
		public game_c2s_recycle_item() : base(max_field_count) {}
		public game_c2s_recycle_item(byte[] buffer) : base(max_field_count, buffer) { this.decode(); }

		public string itemguid
		{
			get { return this._itemguid; }
			set { this.has_field.set_field(0, true); this._itemguid = value; }
		}

		public bool HasItemguid
		{
			get { return has_field.has_field(0); }
		}

		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
					// itemguid arrives under tag 1, not 0, so a tag 0 falls to the default branch
					// and is skipped.
					case 1:
						this.itemguid = this.deserialize.read_string();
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
				// Written as tag 1 to match decode; slot 0 only records whether the field is
				// present.
				this.serialize.write_string(this.itemguid, 1);
			}

			return this.serialize.close();
		}

		/// <summary>
		/// request
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			/// <summary>
			/// Same field, slot and tag as the carrier class; the two have to stay identical.
			/// </summary>
			private string _itemguid;

			static int max_field_count = 2;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { this.decode(); }

			public string itemguid
			{
				get { return this._itemguid; }
				set { this.has_field.set_field(0, true); this._itemguid = value; }
			}

			public bool HasItemguid
			{
				get { return has_field.has_field(0); }
			}

			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag()))
				{
					switch (tag)
					{
						case 1:
							this.itemguid = this.deserialize.read_string();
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
					this.serialize.write_string(this.itemguid, 1);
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
			/// errno is in slot 0 under tag 0, and err_args is in slot 1 under tag 99. The reply
			/// holds only the result code and the arguments for its message.
			/// </summary>
			private long _errno;
			private System.Collections.Generic.List<string> _err_args;

			static int max_field_count = 3;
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
			/// 错误消息的参数
			/// </summary>
			public System.Collections.Generic.List<string> err_args
			{
				get { return this._err_args; }
				set { this.has_field.set_field(1, true); this._err_args = value; }
			}

			public bool HasErr_args
			{
				get { return has_field.has_field(1); }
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
						// Tag 99 fills err_args as a string list, and the setter marks slot 1.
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
					this.serialize.write_string(this.err_args, 99);
				}

				return this.serialize.close();
			}

		}
	}

}
