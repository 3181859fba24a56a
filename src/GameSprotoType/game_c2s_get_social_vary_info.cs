/*
 * Defines a batch lookup. The request carries a list of role id strings, and the response returns
 * a list of social_vary_info records with an errno. The outer type and the nested request hold
 * role_list under presence bit 0 and wire tag 0. The response holds ret_list and errno under bits
 * 0 and 1 but wire tags 1 and 2. Encode writes only assigned fields, and decode runs from the
 * buffer constructor, stops when read_tag returns -1, and stores values through the setters so
 * their presence bits are set.
 */
using System.Collections.Generic;
using Sproto;

namespace GameSprotoType
{
	public class game_c2s_get_social_vary_info : SprotoTypeBase
	{
		private static int max_field_count = 1;

		private enum Fields
		{
			role_list = 0,
		}

		public game_c2s_get_social_vary_info() : base(max_field_count)
		{
		}

		public game_c2s_get_social_vary_info(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();
		}
			
		//成员定义
			
	private List<string> _role_list;
	public List<string> role_list{ 
		get { return _role_list;}
		set { has_field.set_field((int)game_c2s_get_social_vary_info.Fields.role_list ,true);
				_role_list = value;
			}
	}
	/// <summary>
	/// Stays false until role_list is assigned, whether by a caller or by decode. An assigned list
	/// with no elements still reports true.
	/// </summary>
	public bool HasRole_list{ get { return has_field.has_field ((int)game_c2s_get_social_vary_info.Fields.role_list);}}
	

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
				switch (tag) {
			case (int)game_c2s_get_social_vary_info.Fields.role_list:
				role_list = deserialize.read_string_list ();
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
			if (has_field.has_field ((int)game_c2s_get_social_vary_info.Fields.role_list)) {
				// role_list goes out through the string-list overload of write_string as tag 0.
				serialize.write_string(role_list, 0);
			}
			return this.serialize.close ();
		}

		//request类定义
		public class request : SprotoTypeBase
		{
		private static int max_field_count = 1;

		private enum Fields
		{
			role_list = 0,
		}

			public request() : base(max_field_count)
			{
			}

			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}
			
			//成员定义
			
	private List<string> _role_list;
	public List<string> role_list{ 
		get { return _role_list;}
		set { has_field.set_field((int)request.Fields.role_list ,true);
				_role_list = value;
			}
	}
	public bool HasRole_list{ get { return has_field.has_field ((int)request.Fields.role_list);}}
	

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
					case (int)request.Fields.role_list:
					role_list = deserialize.read_string_list ();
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
			if (has_field.has_field ((int)request.Fields.role_list)) {
					serialize.write_string(role_list, 0);
				}
				return this.serialize.close ();
			}
		}
		
		//response类定义
		public class response : SprotoTypeBase
		{
		private static int max_field_count = 3;

		/// <summary>
		/// The wire tags are these values plus one.
		/// </summary>
		private enum Fields
		{
			ret_list = 0,
			errno = 1,
		}

			public response() : base(max_field_count)
			{
			}

			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}
			
			//成员定义
			
	private List<social_vary_info> _ret_list;
	public List<social_vary_info> ret_list{ 
		get { return _ret_list;}
		set { has_field.set_field((int)response.Fields.ret_list ,true);
				_ret_list = value;
			}
	}
	public bool HasRet_list{ get { return has_field.has_field ((int)response.Fields.ret_list);}}
	
	private long _errno;
		

		public long errno{ 
			get { return _errno;}
			set { has_field.set_field((int)response.Fields.errno ,true);
				_errno = value;
			}
		}
		public bool HasErrno{ get { return has_field.has_field ((int)response.Fields.errno);}}
	

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
				case 1:
				// ret_list is rebuilt as a new list of social_vary_info objects read from tag 1.
				ret_list = deserialize.read_obj_list<social_vary_info> ();
					break;
				case 2:
					this.errno = deserialize.read_integer ();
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
			if (has_field.has_field ((int)response.Fields.ret_list)) {
				this.serialize.write_obj<social_vary_info> (_ret_list, 1);
				}
			// errno is written after ret_list, so the tags go out in ascending order: 1, then 2.
			if (has_field.has_field ((int)response.Fields.errno)) {
					this.serialize.write_integer (_errno, 2);
				}
				return this.serialize.close ();
			}
		}

	}

}
