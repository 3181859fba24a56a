/*
 * Defines a deal-history query. The request carries two integers, time and is_back, and the
 * response returns a list of stall_deal_info records with errno and err_args. For every field but
 * err_args, the Fields value serves as both the presence bit and the wire tag: time 0, is_back 1,
 * deal_list 0, errno 1. err_args is bit 2 and tag 99. Encode writes only fields whose setter ran,
 * and the buffer constructor decodes immediately, reading tags until read_tag returns -1 and
 * assigning through the setters so HasX matches the received fields.
 */
using System.Collections.Generic;
using Sproto;

namespace GameSprotoType
{
	public class game_c2s_get_stall_deal_list : SprotoTypeBase
	{
		private static int max_field_count = 2;

		private enum Fields
		{
			time = 0,
			/// <summary>
			/// is_back is carried as a long integer, not a boolean, and the code places no range on
			/// it.
			/// </summary>
			is_back = 1,
		}

		public game_c2s_get_stall_deal_list() : base(max_field_count)
		{
		}

		public game_c2s_get_stall_deal_list(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();
		}
			
		//成员定义

		private long _time;
		private long _is_back;

		/// <summary>
		/// Assigning time marks it present even when the value is 0, so a request with time 0 still
		/// sends the field.
		/// </summary>
		public long time{ 
			get { return _time;}
			set { has_field.set_field((int)game_c2s_get_stall_deal_list.Fields.time ,true);
				_time = value;
			}
		}
		public bool HasTime{ get { return has_field.has_field ((int)game_c2s_get_stall_deal_list.Fields.time);}}

		public long is_back{ 
			get { return _is_back;}
			set { has_field.set_field((int)game_c2s_get_stall_deal_list.Fields.is_back ,true);
				_is_back = value;
			}
		}
		public bool HasIs_back{ get { return has_field.has_field ((int)game_c2s_get_stall_deal_list.Fields.is_back);}}


		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
				switch (tag) {
				// Casting the enum gives the tag directly: time is read from tag 0 and is_back
				// from tag 1.
				case (int)game_c2s_get_stall_deal_list.Fields.time:
					this.time = deserialize.read_integer ();
					break;
				case (int)game_c2s_get_stall_deal_list.Fields.is_back:
					this.is_back = deserialize.read_integer ();
					break;
				// Other tags are handed to read_unknow_data. time and is_back stay unset if their
				// tags never arrive.
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode (SprotoStream stream)
		{
			// Both fields are optional here. For example, a request with only time set writes a
			// single entry under tag 0.
			this.serialize.open (stream);
		if (has_field.has_field ((int)game_c2s_get_stall_deal_list.Fields.time)) {
				this.serialize.write_integer (_time, 0);
			}
		if (has_field.has_field ((int)game_c2s_get_stall_deal_list.Fields.is_back)) {
				this.serialize.write_integer (_is_back, 1);
			}
			return this.serialize.close ();
		}

		//request类定义
		public class request : SprotoTypeBase
		{
		private static int max_field_count = 2;

		private enum Fields
		{
			time = 0,
			is_back = 1,
		}

			public request() : base(max_field_count)
			{
			}

			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}
			
			//成员定义

		private long _time;
		private long _is_back;

		public long time{ 
			get { return _time;}
			set { has_field.set_field((int)request.Fields.time ,true);
				_time = value;
			}
		}
		public bool HasTime{ get { return has_field.has_field ((int)request.Fields.time);}}

		public long is_back{ 
			get { return _is_back;}
			set { has_field.set_field((int)request.Fields.is_back ,true);
				_is_back = value;
			}
		}
		public bool HasIs_back{ get { return has_field.has_field ((int)request.Fields.is_back);}}


			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
				case (int)request.Fields.time:
					this.time = deserialize.read_integer ();
					break;
				case (int)request.Fields.is_back:
					this.is_back = deserialize.read_integer ();
					break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (SprotoStream stream)
			{
				this.serialize.open (stream);
			if (has_field.has_field ((int)request.Fields.time)) {
					this.serialize.write_integer (_time, 0);
				}
			if (has_field.has_field ((int)request.Fields.is_back)) {
					this.serialize.write_integer (_is_back, 1);
				}
				return this.serialize.close ();
			}
		}
		
		//response类定义
		public class response : SprotoTypeBase
		{
		private static int max_field_count = 4;

		/// <summary>
		/// deal_list and errno use their enum value as the wire tag. err_args is bit 2 but tag 99.
		/// </summary>
		private enum Fields
		{
			deal_list = 0,
			errno = 1,
			err_args = 2,
		}

			public response() : base(max_field_count)
			{
			}

			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}
			
			//成员定义

	private List<stall_deal_info> _deal_list;
		private long _errno;
		private List<string> _err_args;

		public List<stall_deal_info> deal_list{ 
			get { return _deal_list;}
			set { has_field.set_field((int)response.Fields.deal_list ,true);
				_deal_list = value;
			}
		}
		public bool HasDeal_list{ get { return has_field.has_field ((int)response.Fields.deal_list);}}

		public long errno{ 
			get { return _errno;}
			set { has_field.set_field((int)response.Fields.errno ,true);
				_errno = value;
			}
		}
		public bool HasErrno{ get { return has_field.has_field ((int)response.Fields.errno);}}
	
		public List<string> err_args{ 
			get { return _err_args;}
			set { has_field.set_field((int)response.Fields.err_args ,true);
				_err_args = value;
			}
		}
		public bool HasErr_args{ get { return has_field.has_field ((int)response.Fields.err_args);}}


			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
				case (int)response.Fields.deal_list:
				// Reads a list of stall_deal_info objects and replaces any deal_list set before
				// decoding.
				deal_list = deserialize.read_obj_list<stall_deal_info> ();
					break;
				case (int)response.Fields.errno:
					this.errno = deserialize.read_integer ();
					break;
			case 99:
				err_args = deserialize.read_string_list ();
				break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (SprotoStream stream)
			{
				this.serialize.open (stream);
			if (has_field.has_field ((int)response.Fields.deal_list)) {
				// Writes every stall_deal_info in _deal_list under tag 0.
				this.serialize.write_obj<stall_deal_info> (_deal_list, 0);
				}
			if (has_field.has_field ((int)response.Fields.errno)) {
					this.serialize.write_integer (_errno, 1);
				}
			if (has_field.has_field ((int)response.Fields.err_args)) {
				serialize.write_string (err_args, 99);
			}
				return this.serialize.close ();
			}
		}

	}

}
