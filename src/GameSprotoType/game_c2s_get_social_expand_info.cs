/*
 * Defines a lookup keyed by a single role_uid string whose answer is one social_expand_info object
 * plus an errno. The outer type and the nested request send role_uid as tag 0, the same as its
 * presence bit. The nested response keeps expand_info and errno under bits 0 and 1 but uses wire
 * tags 1 and 2. Encode writes only fields whose has_field bit is set, and the buffer constructors
 * decode straight away, looping over tags until read_tag returns -1.
 */
using Sproto;

namespace GameSprotoType
{
	public class game_c2s_get_social_expand_info : SprotoTypeBase
	{
		private static int max_field_count = 1;

		private enum Fields
		{
			role_uid = 0,
		}

		public game_c2s_get_social_expand_info() : base(max_field_count)
		{
		}

		public game_c2s_get_social_expand_info(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();
		}
			
		//成员定义
			
	private string _role_uid;
	public string role_uid{ 
		get { return _role_uid;}
		set { has_field.set_field((int)game_c2s_get_social_expand_info.Fields.role_uid ,true);
				_role_uid = value;
			}
	}
	public bool HasRole_uid{ get { return has_field.has_field ((int)game_c2s_get_social_expand_info.Fields.role_uid);}}
	

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
				switch (tag) {
			// The enum value is used directly as the wire tag, so role_uid is tag 0 both when
			// reading and when writing.
			case (int)game_c2s_get_social_expand_info.Fields.role_uid:
				role_uid = deserialize.read_string ();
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
			if (has_field.has_field ((int)game_c2s_get_social_expand_info.Fields.role_uid)) {
				// Writes through the property getter, which returns the same stored string as
				// _role_uid.
				serialize.write_string(role_uid, 0);
			}
			return this.serialize.close ();
		}

		//request类定义
		public class request : SprotoTypeBase
		{
		private static int max_field_count = 1;

		private enum Fields
		{
			role_uid = 0,
		}

			public request() : base(max_field_count)
			{
			}

			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}
			
			//成员定义
			
	private string _role_uid;
	public string role_uid{ 
		get { return _role_uid;}
		set { has_field.set_field((int)request.Fields.role_uid ,true);
				_role_uid = value;
			}
	}
	public bool HasRole_uid{ get { return has_field.has_field ((int)request.Fields.role_uid);}}
	

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
					case (int)request.Fields.role_uid:
					role_uid = deserialize.read_string ();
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
			if (has_field.has_field ((int)request.Fields.role_uid)) {
					serialize.write_string(role_uid, 0);
				}
				return this.serialize.close ();
			}
		}
		
		//response类定义
		public class response : SprotoTypeBase
		{
		private static int max_field_count = 3;

		/// <summary>
		/// These are bit indices only. The wire tags are one higher: expand_info is tag 1 and errno
		/// is tag 2.
		/// </summary>
		private enum Fields
		{
			expand_info = 0,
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
			
	private social_expand_info _expand_info;
	public social_expand_info expand_info{ 
		get { return _expand_info;}
		set { has_field.set_field((int)response.Fields.expand_info ,true);
				_expand_info = value;
			}
	}
	public bool HasExpand_info{ get { return has_field.has_field ((int)response.Fields.expand_info);}}
	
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
					// The nested social_expand_info is decoded as a whole object and replaces any
					// earlier value.
					expand_info = deserialize.read_obj<social_expand_info> ();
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
			if (has_field.has_field ((int)response.Fields.expand_info)) {
				// Written under tag 1 to match the decode branch. Changing only one side's tag
				// would send the field to read_unknow_data on the other side.
				this.serialize.write_obj (_expand_info, 1);
				}
			if (has_field.has_field ((int)response.Fields.errno)) {
					this.serialize.write_integer (_errno, 2);
				}
				return this.serialize.close ();
			}
		}

	}

}
