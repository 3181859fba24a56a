/*
 * Defines a query that sends a list of shop ids and receives a list of generral_data records. The
 * outer type and the nested request both carry shopid_list, kept under presence bit 0 but sent and
 * read as wire tag 1. The nested response carries errno (tag 0), list (tag 1) and err_args (tag
 * 99). Each encode writes only assigned fields, and each buffer constructor decodes at once,
 * reading tags until -1 and assigning through the setters so HasX reflects what arrived.
 */
using System.Collections.Generic;
using Sproto;

namespace GameSprotoType
{
	public class game_c2s_get_shop_server_bandata : SprotoTypeBase
	{
		private static int max_field_count = 2;

		/// <summary>
		/// This value indexes the presence bits only; the wire tag for shopid_list is 1, not 0.
		/// </summary>
		private enum Fields
		{
			shopid_list = 0,
		}

		public game_c2s_get_shop_server_bandata() : base(max_field_count)
		{
		}

		public game_c2s_get_shop_server_bandata(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();
		}
			
		//成员定义
			
	private List<long> _shopid_list;
	public List<long> shopid_list{ 
		get { return _shopid_list;}
		// Assigning marks the field present even when the list is empty or null.
		set { has_field.set_field((int)game_c2s_get_shop_server_bandata.Fields.shopid_list ,true);
				_shopid_list = value;
			}
	}
	public bool HasShopid_list{ get { return has_field.has_field ((int)game_c2s_get_shop_server_bandata.Fields.shopid_list);}}
	

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
				switch (tag) {
			// Only tag 1 is recognised, so a list arriving under any other tag goes to
			// read_unknow_data.
			case 1:
				shopid_list = deserialize.read_integer_list ();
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
		if (has_field.has_field ((int)game_c2s_get_shop_server_bandata.Fields.shopid_list)) {
				this.serialize.write_integer (_shopid_list, 1);
			}
			return this.serialize.close ();
		}

		//request类定义
		public class request : SprotoTypeBase
		{
		private static int max_field_count = 2;

		private enum Fields
		{
			shopid_list = 0,
		}

			public request() : base(max_field_count)
			{
			}

			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}
			
			//成员定义
				
	private List<long> _shopid_list;
	public List<long> shopid_list{ 
		get { return _shopid_list;}
		set { has_field.set_field((int)request.Fields.shopid_list ,true);
				_shopid_list = value;
			}
	}
	public bool HasShopid_list{ get { return has_field.has_field ((int)request.Fields.shopid_list);}}
	

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
					case 1:
					shopid_list = deserialize.read_integer_list ();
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
			if (has_field.has_field ((int)request.Fields.shopid_list)) {
					this.serialize.write_integer (_shopid_list, 1);
				}
				return this.serialize.close ();
			}
		}
		
		//response类定义
		public class response : SprotoTypeBase
		{
		private static int max_field_count = 4;

		/// <summary>
		/// In the response, bit index and wire tag are the same for errno and list. err_args uses
		/// bit 2 but tag 99.
		/// </summary>
		private enum Fields
		{
			errno = 0,
			list = 1,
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
			
	private long _errno;
	
	private List<generral_data> _list;
		private List<string> _err_args;

		public long errno{ 
			get { return _errno;}
			set { has_field.set_field((int)response.Fields.errno ,true);
				_errno = value;
			}
		}
		public bool HasErrno{ get { return has_field.has_field ((int)response.Fields.errno);}}
	
	public List<generral_data> list{ 
		get { return _list;}
		set { has_field.set_field((int)response.Fields.list ,true);
				_list = value;
			}
	}
	public bool HasList{ get { return has_field.has_field ((int)response.Fields.list);}}
	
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
				case (int)response.Fields.errno:
					this.errno = deserialize.read_integer ();
					break;
				case (int)response.Fields.list:
				// Each element of list is decoded as a generral_data object by the generic reader.
				list = deserialize.read_obj_list<generral_data> ();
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
			if (has_field.has_field ((int)response.Fields.errno)) {
					this.serialize.write_integer (_errno, 0);
				}
			if (has_field.has_field ((int)response.Fields.list)) {
				// Writes every element of _list as generral_data under tag 1.
				this.serialize.write_obj<generral_data> (_list, 1);
				}
			if (has_field.has_field ((int)response.Fields.err_args)) {
				serialize.write_string (err_args, 99);
			}
				return this.serialize.close ();
			}
		}

	}

}
