/*
 * Defines a price query. The request sends a list of stall ids, and the response returns a list of
 * generral_data records together with errno and err_args. The outer type and the nested request
 * carry stall_id_list under presence bit 0 and wire tag 0. The response writes list, errno and
 * err_args as tags 0, 1 and 99, with err_args kept in presence bit 2. Each buffer constructor
 * decodes immediately, decode loops over tags until -1, and encode emits only fields whose
 * presence bit was set through a setter.
 */
using System.Collections.Generic;
using Sproto;

namespace GameSprotoType
{
	public class game_c2s_get_stall_average_price : SprotoTypeBase
	{
		private static int max_field_count = 1;

		private enum Fields
		{
			stall_id_list = 0,
		}

		public game_c2s_get_stall_average_price() : base(max_field_count)
		{
		}

		public game_c2s_get_stall_average_price(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();
		}
			
		//成员定义
			
	private List<long> _stall_id_list;
	public List<long> stall_id_list{ 
		get { return _stall_id_list;}
		set { has_field.set_field((int)game_c2s_get_stall_average_price.Fields.stall_id_list ,true);
				_stall_id_list = value;
			}
	}
	public bool HasStall_id_list{ get { return has_field.has_field ((int)game_c2s_get_stall_average_price.Fields.stall_id_list);}}
	

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
				switch (tag) {
			case (int)game_c2s_get_stall_average_price.Fields.stall_id_list:
				// The list is read as integers and stored through the setter, so HasStall_id_list
				// becomes true even if the list holds no elements.
				stall_id_list = deserialize.read_integer_list ();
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
		if (has_field.has_field ((int)game_c2s_get_stall_average_price.Fields.stall_id_list)) {
				// Tag 0 for stall_id_list, which matches the decode branch keyed on
				// Fields.stall_id_list, also 0.
				this.serialize.write_integer (_stall_id_list, 0);
			}
			return this.serialize.close ();
		}

		//request类定义
		public class request : SprotoTypeBase
		{
		private static int max_field_count = 1;

		private enum Fields
		{
			stall_id_list = 0,
		}

			public request() : base(max_field_count)
			{
			}

			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}
			
			//成员定义
			
	private List<long> _stall_id_list;
	public List<long> stall_id_list{ 
		get { return _stall_id_list;}
		set { has_field.set_field((int)request.Fields.stall_id_list ,true);
				_stall_id_list = value;
			}
	}
	public bool HasStall_id_list{ get { return has_field.has_field ((int)request.Fields.stall_id_list);}}
	

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
					case (int)request.Fields.stall_id_list:
					stall_id_list = deserialize.read_integer_list ();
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
			if (has_field.has_field ((int)request.Fields.stall_id_list)) {
					this.serialize.write_integer (_stall_id_list, 0);
				}
				return this.serialize.close ();
			}
		}
		
		//response类定义
		public class response : SprotoTypeBase
		{
		private static int max_field_count = 4;

		/// <summary>
		/// list and errno share their bit index and wire tag. err_args has bit 2 but tag 99.
		/// </summary>
		private enum Fields
		{
			list = 0,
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
			
	private List<generral_data> _list;
	public List<generral_data> list{ 
		get { return _list;}
		set { has_field.set_field((int)response.Fields.list ,true);
				_list = value;
			}
	}
	public bool HasList{ get { return has_field.has_field ((int)response.Fields.list);}}
	/// <summary>
	/// errno reads back as 0 when absent, so HasErrno separates a missing code from an explicit 0.
	/// </summary>
	private long _errno;
		private List<string> _err_args;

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
				case (int)response.Fields.list:
				list = deserialize.read_obj_list<generral_data> ();
					break;
				case (int)response.Fields.errno:
					this.errno = deserialize.read_integer ();
					break;
			// err_args uses the fixed tag 99 instead of its enum value 2.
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
			if (has_field.has_field ((int)response.Fields.list)) {
				// list is written first as tag 0, then errno as tag 1 and err_args as tag 99, in
				// ascending tag order.
				this.serialize.write_obj<generral_data> (_list, 0);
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
