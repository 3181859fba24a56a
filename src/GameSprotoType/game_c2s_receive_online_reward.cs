/*
 * Message types for claiming an online reward by id. A carrier class and a nested request each
 * hold one integer field in slot 0 under tag 0, and a response returns errno, a list of integers
 * and err_args. Each setter marks its has_field slot, encode writes only marked slots, and decode
 * assigns through the setters until read_tag returns -1.
 */
namespace GameSprotoType
{
	/// <summary>
	/// c2s领取在线奖励
	/// </summary>
	public class game_c2s_receive_online_reward : Sproto.SprotoTypeBase
	{
		/// <summary>
		/// Stays 0 with HasId false until set; if it is never set, encode writes no fields at all.
		/// </summary>
		private long _id;

		static int max_field_count = 1;
		public game_c2s_receive_online_reward() : base(max_field_count) {}
		public game_c2s_receive_online_reward(byte[] buffer) : base(max_field_count, buffer) { this.decode(); }

		public long id
		{
			get { return this._id; }
			// Assigning id = 0 still marks slot 0, so encode writes tag 0 with value 0, and the
			// decoded copy reports HasId true.
			set { this.has_field.set_field(0, true); this._id = value; }
		}

		public bool HasId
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
					case 0:
						this.id = this.deserialize.read_integer();
						break;
					default:
						// Any tag other than 0 is skipped, so the loop keeps reading the tags
						// after it.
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
				this.serialize.write_integer(this.id, 0);
			}

			return this.serialize.close();
		}

		/// <summary>
		/// request
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			/// <summary>
			/// Same single field, slot and tag as the carrier class; the two layouts have to match.
			/// </summary>
			private long _id;

			static int max_field_count = 1;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { this.decode(); }

			public long id
			{
				get { return this._id; }
				set { this.has_field.set_field(0, true); this._id = value; }
			}

			public bool HasId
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
						case 0:
							this.id = this.deserialize.read_integer();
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
					this.serialize.write_integer(this.id, 0);
				}

				return this.serialize.close();
			}

		}

		/// <summary>
		/// response
		/// </summary>
		public class response : Sproto.SprotoTypeBase
		{
			private long _errno;
			/// <summary>
			/// reward_list sits in slot 1 but travels under tag 2, and err_args in slot 2 travels
			/// under tag 99.
			/// </summary>
			private System.Collections.Generic.List<long> _reward_list;
			private System.Collections.Generic.List<string> _err_args;

			/// <summary>
			/// Covers slots 0 through 2, which the setters below use.
			/// </summary>
			static int max_field_count = 5;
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

			public System.Collections.Generic.List<long> reward_list
			{
				get { return this._reward_list; }
				set { this.has_field.set_field(1, true); this._reward_list = value; }
			}

			public bool HasReward_list
			{
				get { return has_field.has_field(1); }
			}

			/// <summary>
			/// 错误消息的参数
			/// </summary>
			public System.Collections.Generic.List<string> err_args
			{
				get { return this._err_args; }
				set { this.has_field.set_field(2, true); this._err_args = value; }
			}

			public bool HasErr_args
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
						case 0:
							this.errno = this.deserialize.read_integer();
							break;
						case 2:
							// Tag 2 is read as an integer list and stored through the setter,
							// which marks slot 1.
							this.reward_list = this.deserialize.read_integer_list();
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
					// Written under tag 2 to match decode, even though the presence check uses
					// slot 1.
					this.serialize.write_integer(this.reward_list, 2);
				}

				if (this.has_field.has_field(2))
				{
					this.serialize.write_string(this.err_args, 99);
				}

				return this.serialize.close();
			}

		}
	}

}
