/*
 * Message types for reading a mail by its guid and optionally claiming its items. The carrier
 * class repeats the request's two fields, and a nested response returns errno, the mail object and
 * err_args. Setters mark has_field slots, encode writes only marked slots, and decode refills
 * fields through the setters until read_tag returns -1. In the request, slots and wire tags are
 * the same numbers (0 and 1); the response stores mail in slot 1 but under tag 2.
 */
namespace GameSprotoType
{
	/// <summary>
	/// c2s的邮件
	/// </summary>
	public class game_c2s_read_mail : Sproto.SprotoTypeBase
	{
		/// <summary>
		/// Unset fields stay null or 0 with the matching Has* property false, and encode then
		/// leaves them out.
		/// </summary>
		private string _mail_guid;
		private long _is_get_item;

		/// <summary>
		/// Covers slots 0 and 1, the two used by the setters.
		/// </summary>
		static int max_field_count = 2;
		public game_c2s_read_mail() : base(max_field_count) {}
		public game_c2s_read_mail(byte[] buffer) : base(max_field_count, buffer) { this.decode(); }

		/// <summary>
		/// 邮件id
		/// </summary>
		public string mail_guid
		{
			get { return this._mail_guid; }
			set { this.has_field.set_field(0, true); this._mail_guid = value; }
		}

		public bool HasMail_guid
		{
			get { return has_field.has_field(0); }
		}

		/// <summary>
		/// 1:领取奖励
		/// </summary>
		public long is_get_item
		{
			get { return this._is_get_item; }
			// Any value marks slot 1, so is_get_item = 0 is still sent as tag 1 rather than
			// omitted.
			set { this.has_field.set_field(1, true); this._is_get_item = value; }
		}

		public bool HasIs_get_item
		{
			get { return has_field.has_field(1); }
		}

		/// <summary>
		/// Tag 0 is read as a string into mail_guid and tag 1 as an integer into is_get_item; any
		/// other tag is skipped.
		/// </summary>
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag()))
			{
				switch (tag)
				{
					case 0:
						this.mail_guid = this.deserialize.read_string();
						break;
					case 1:
						this.is_get_item = this.deserialize.read_integer();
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

			// If only is_get_item = 1 is set, the message holds tag 1 alone, and the decoded copy
			// has mail_guid null and HasMail_guid false.
			if (this.has_field.has_field(0))
			{
				this.serialize.write_string(this.mail_guid, 0);
			}

			if (this.has_field.has_field(1))
			{
				this.serialize.write_integer(this.is_get_item, 1);
			}

			return this.serialize.close();
		}

		/// <summary>
		/// request
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			/// <summary>
			/// Same layout as the carrier class, with the same slots and tags; keep the two in
			/// step.
			/// </summary>
			private string _mail_guid;
			private long _is_get_item;

			static int max_field_count = 2;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { this.decode(); }

			/// <summary>
			/// 邮件id
			/// </summary>
			public string mail_guid
			{
				get { return this._mail_guid; }
				set { this.has_field.set_field(0, true); this._mail_guid = value; }
			}

			public bool HasMail_guid
			{
				get { return has_field.has_field(0); }
			}

			/// <summary>
			/// 1:领取奖励
			/// </summary>
			public long is_get_item
			{
				get { return this._is_get_item; }
				set { this.has_field.set_field(1, true); this._is_get_item = value; }
			}

			public bool HasIs_get_item
			{
				get { return has_field.has_field(1); }
			}

			/// <summary>
			/// Matches the carrier's decode: tag 0 becomes mail_guid and tag 1 becomes is_get_item,
			/// and the loop ends when read_tag returns -1.
			/// </summary>
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag()))
				{
					switch (tag)
					{
						case 0:
							this.mail_guid = this.deserialize.read_string();
							break;
						case 1:
							this.is_get_item = this.deserialize.read_integer();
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
					this.serialize.write_string(this.mail_guid, 0);
				}

				if (this.has_field.has_field(1))
				{
					this.serialize.write_integer(this.is_get_item, 1);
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
			/// mail uses presence slot 1 but wire tag 2; decode and encode both use 2, so both must
			/// change together.
			/// </summary>
			private mail _mail;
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
			/// 邮件信息
			/// </summary>
			public mail mail
			{
				get { return this._mail; }
				set { this.has_field.set_field(1, true); this._mail = value; }
			}

			public bool HasMail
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
							// Reads a nested mail object, and the setter marks slot 1 even though
							// the tag read was 2.
							this.mail = this.deserialize.read_obj<mail>();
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
					this.serialize.write_obj(this.mail, 2);
				}

				if (this.has_field.has_field(2))
				{
					// err_args is written from slot 2 under tag 99.
					this.serialize.write_string(this.err_args, 99);
				}

				return this.serialize.close();
			}

		}
	}

}
