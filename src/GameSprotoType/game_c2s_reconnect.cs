/*
 * Message types for a client reconnect. The request carries an account id and a login token as
 * strings, and the carrier class repeats those fields. A nested response returns errno, a role id
 * string and err_args. Setters mark has_field slots, encode writes only marked slots, and decode
 * assigns tags through the setters until read_tag gives -1. Request slots 0 and 1 travel under
 * tags 1 and 2, and the response's role_uid in slot 1 travels under tag 3.
 */
namespace GameSprotoType
{
	/// <summary>
	/// c2s客户端重连
	/// </summary>
	public class game_c2s_reconnect : Sproto.SprotoTypeBase
	{
		/// <summary>
		/// Both strings start null, with HasUser_uid and HasToken false.
		/// </summary>
		private string _user_uid;
		private string _token;

		/// <summary>
		/// Covers slots 0 and 1, which the setters below use.
		/// </summary>
		static int max_field_count = 3;
		public game_c2s_reconnect() : base(max_field_count) {}
		public game_c2s_reconnect(byte[] buffer) : base(max_field_count, buffer) { this.decode(); }

		/// <summary>
		/// 账号id
		/// </summary>
		public string user_uid
		{
			get { return this._user_uid; }
			set { this.has_field.set_field(0, true); this._user_uid = value; }
		}

		public bool HasUser_uid
		{
			get { return has_field.has_field(0); }
		}

		/// <summary>
		/// 登录token
		/// </summary>
		public string token
		{
			get { return this._token; }
			set { this.has_field.set_field(1, true); this._token = value; }
		}

		public bool HasToken
		{
			get { return has_field.has_field(1); }
		}

		/// <summary>
		/// Tag 1 fills user_uid and tag 2 fills token. A tag 0 is not mapped here, so it falls to
		/// the default branch and is skipped.
		/// </summary>
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
					case 1:
						this.user_uid = this.deserialize.read_string();
						break;
					case 2:
						this.token = this.deserialize.read_string();
						break;
					default:
						this.deserialize.read_unknow_data();
						break;
				}
			}
		}

		/// <summary>
		/// If only token is set, encode writes tag 2 alone, and the receiver sees HasUser_uid false
		/// with user_uid null.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream)
		{
			this.serialize.open(stream);

			if (this.has_field.has_field(0))
			{
				this.serialize.write_string(this.user_uid, 1);
			}

			if (this.has_field.has_field(1))
			{
				this.serialize.write_string(this.token, 2);
			}

			return this.serialize.close();
		}

		/// <summary>
		/// request
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			/// <summary>
			/// Same fields, slots and tags as the carrier class; changing one means changing the
			/// other.
			/// </summary>
			private string _user_uid;
			private string _token;

			static int max_field_count = 3;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { this.decode(); }

			/// <summary>
			/// 账号id
			/// </summary>
			public string user_uid
			{
				get { return this._user_uid; }
				set { this.has_field.set_field(0, true); this._user_uid = value; }
			}

			public bool HasUser_uid
			{
				get { return has_field.has_field(0); }
			}

			/// <summary>
			/// 登录token
			/// </summary>
			public string token
			{
				get { return this._token; }
				set { this.has_field.set_field(1, true); this._token = value; }
			}

			public bool HasToken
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
						case 1:
							this.user_uid = this.deserialize.read_string();
							break;
						case 2:
							this.token = this.deserialize.read_string();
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
					this.serialize.write_string(this.user_uid, 1);
				}

				if (this.has_field.has_field(1))
				{
					this.serialize.write_string(this.token, 2);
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
			/// role_uid uses slot 1 and tag 3, and err_args uses slot 2 and tag 99.
			/// </summary>
			private string _role_uid;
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

			/// <summary>
			/// 正在重连的角色id
			/// </summary>
			public string role_uid
			{
				get { return this._role_uid; }
				set { this.has_field.set_field(1, true); this._role_uid = value; }
			}

			public bool HasRole_uid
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
						// Tag 3 maps to role_uid, and encode writes the same tag from slot 1.
						case 3:
							this.role_uid = this.deserialize.read_string();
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
					this.serialize.write_string(this.role_uid, 3);
				}

				if (this.has_field.has_field(2))
				{
					// err_args is written from slot 2 under tag 99, the tag decode reads it from.
					this.serialize.write_string(this.err_args, 99);
				}

				return this.serialize.close();
			}

		}
	}

}
