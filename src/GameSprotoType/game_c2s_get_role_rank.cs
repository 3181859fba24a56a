/*
 * Defines the rank query on a role. The outer type and its nested request both carry type,
 * sub_type and role_uid. The nested response carries errno, type, sub_type, rank, score and
 * err_args. Each type records which properties were assigned in the inherited has_field bits, and
 * encode writes only those fields to a SprotoStream between serialize.open and serialize.close.
 * The buffer constructor decodes at once, reading tags until read_tag yields -1; decode assigns
 * through the public setters, so a decoded object reports matching HasX values and re-encodes the
 * same fields.
 */
using System.Collections.Generic;
using Sproto;

namespace GameSprotoType
{
	public class game_c2s_get_role_rank : SprotoTypeBase
	{
		private static int max_field_count = 4;

		/// <summary>
		/// These values index the presence bits only. The wire tags used by decode and encode are
		/// each value plus one, so type travels as tag 1 and role_uid as tag 3.
		/// </summary>
		private enum Fields
		{
			type = 0,
			sub_type = 1,
			role_uid = 2,
		}

		public game_c2s_get_role_rank() : base(max_field_count)
		{
		}

		/// <summary>
		/// Decoding runs inside the constructor, so fields are ready when it returns. Properties
		/// whose tags are absent keep their default value and report HasX as false.
		/// </summary>
		public game_c2s_get_role_rank(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();
		}
			
		//成员定义

		private long _type;
		private long _sub_type;
		private string _role_uid;

		/// <summary>
		/// Setting any value, including 0, marks the field present. The setters only ever set the
		/// bit to true, so once assigned the field stays present for this object.
		/// </summary>
		public long type{ 
			get { return _type;}
			set { has_field.set_field((int)game_c2s_get_role_rank.Fields.type ,true);
				_type = value;
			}
		}
		/// <summary>
		/// Lets callers tell an explicit 0 from an unset field, since both read back as 0 from
		/// type.
		/// </summary>
		public bool HasType{ get { return has_field.has_field ((int)game_c2s_get_role_rank.Fields.type);}}

		public long sub_type{ 
			get { return _sub_type;}
			set { has_field.set_field((int)game_c2s_get_role_rank.Fields.sub_type ,true);
				_sub_type = value;
			}
		}
		public bool HasSub_type{ get { return has_field.has_field ((int)game_c2s_get_role_rank.Fields.sub_type);}}

		public string role_uid{ 
			get { return _role_uid;}
			set { has_field.set_field((int)game_c2s_get_role_rank.Fields.role_uid ,true);
				_role_uid = value;
			}
		}
		public bool HasRole_uid{ get { return has_field.has_field ((int)game_c2s_get_role_rank.Fields.role_uid);}}


		protected override void decode ()
		{
			int tag = -1;
			// Reads one tag per pass, and -1 ends the loop. Example: a buffer holding tags 1 and 3
			// sets type and role_uid and leaves HasSub_type false.
			while (-1 != (tag = deserialize.read_tag ())) {
				switch (tag) {
				case 1:
					this.type = deserialize.read_integer ();
					break;
				case 2:
					this.sub_type = deserialize.read_integer ();
					break;
				case 3:
					this.role_uid = deserialize.read_string ();
					break;
				// Any tag outside 1 to 3 goes to read_unknow_data, so an unrecognised tag does not
				// end the loop.
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode (SprotoStream stream)
		{
			// Fields are written in ascending tag order, and only those whose presence bit is set.
			// The value returned by close is the method's result.
			this.serialize.open (stream);
		if (has_field.has_field ((int)game_c2s_get_role_rank.Fields.type)) {
				this.serialize.write_integer (_type, 1);
			}
		if (has_field.has_field ((int)game_c2s_get_role_rank.Fields.sub_type)) {
				this.serialize.write_integer (_sub_type, 2);
			}
		if (has_field.has_field ((int)game_c2s_get_role_rank.Fields.role_uid)) {
				this.serialize.write_string (_role_uid, 3);
			}
			return this.serialize.close ();
		}

		//request类定义
		public class request : SprotoTypeBase
		{
		private static int max_field_count = 4;

		/// <summary>
		/// The request mirrors the outer type exactly: the same fields, the same bit indices and
		/// the same wire tags 1 to 3.
		/// </summary>
		private enum Fields
		{
			type = 0,
			sub_type = 1,
			role_uid = 2,
		}

			public request() : base(max_field_count)
			{
			}

			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}
			
			//成员定义

		private long _type;
		private long _sub_type;
		private string _role_uid;

		public long type{ 
			get { return _type;}
			set { has_field.set_field((int)request.Fields.type ,true);
				_type = value;
			}
		}
		public bool HasType{ get { return has_field.has_field ((int)request.Fields.type);}}

		public long sub_type{ 
			get { return _sub_type;}
			set { has_field.set_field((int)request.Fields.sub_type ,true);
				_sub_type = value;
			}
		}
		public bool HasSub_type{ get { return has_field.has_field ((int)request.Fields.sub_type);}}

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
				case 1:
					this.type = deserialize.read_integer ();
					break;
				case 2:
					this.sub_type = deserialize.read_integer ();
					break;
				case 3:
					this.role_uid = deserialize.read_string ();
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
			if (has_field.has_field ((int)request.Fields.type)) {
					this.serialize.write_integer (_type, 1);
				}
			if (has_field.has_field ((int)request.Fields.sub_type)) {
					this.serialize.write_integer (_sub_type, 2);
				}
			if (has_field.has_field ((int)request.Fields.role_uid)) {
					this.serialize.write_string (_role_uid, 3);
				}
				return this.serialize.close ();
			}
		}
		
		//response类定义
		public class response : SprotoTypeBase
		{
		private static int max_field_count = 7;

		/// <summary>
		/// Here the enum value doubles as the wire tag for errno through score (0 to 4). err_args
		/// uses bit 5 for presence but tag 99 on the wire.
		/// </summary>
		private enum Fields
		{
			errno = 0,
			type = 1,
			sub_type = 2,
			rank = 3,
			score = 4,
			err_args = 5,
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
		private long _type;
		private long _sub_type;
		private long _rank;
		private long _score;
		private List<string> _err_args;

		/// <summary>
		/// errno is read and written as tag 0. An unset errno reads back as 0, so check HasErrno
		/// before treating 0 as a received code.
		/// </summary>
		public long errno{ 
			get { return _errno;}
			set { has_field.set_field((int)response.Fields.errno ,true);
				_errno = value;
			}
		}
		public bool HasErrno{ get { return has_field.has_field ((int)response.Fields.errno);}}

		public long type{ 
			get { return _type;}
			set { has_field.set_field((int)response.Fields.type ,true);
				_type = value;
			}
		}
		public bool HasType{ get { return has_field.has_field ((int)response.Fields.type);}}

		public long sub_type{ 
			get { return _sub_type;}
			set { has_field.set_field((int)response.Fields.sub_type ,true);
				_sub_type = value;
			}
		}
		public bool HasSub_type{ get { return has_field.has_field ((int)response.Fields.sub_type);}}

		public long rank{ 
			get { return _rank;}
			set { has_field.set_field((int)response.Fields.rank ,true);
				_rank = value;
			}
		}
		public bool HasRank{ get { return has_field.has_field ((int)response.Fields.rank);}}

		public long score{ 
			get { return _score;}
			set { has_field.set_field((int)response.Fields.score ,true);
				_score = value;
			}
		}
		public bool HasScore{ get { return has_field.has_field ((int)response.Fields.score);}}
	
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
				case (int)response.Fields.type:
					this.type = deserialize.read_integer ();
					break;
				case (int)response.Fields.sub_type:
					this.sub_type = deserialize.read_integer ();
					break;
				case (int)response.Fields.rank:
					this.rank = deserialize.read_integer ();
					break;
				case (int)response.Fields.score:
					this.score = deserialize.read_integer ();
					break;
			// err_args is matched by the literal tag 99 rather than an enum value, outside the 0
			// to 4 range used by the other fields.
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
			if (has_field.has_field ((int)response.Fields.type)) {
					this.serialize.write_integer (_type, 1);
				}
			if (has_field.has_field ((int)response.Fields.sub_type)) {
					this.serialize.write_integer (_sub_type, 2);
				}
			if (has_field.has_field ((int)response.Fields.rank)) {
					this.serialize.write_integer (_rank, 3);
				}
			if (has_field.has_field ((int)response.Fields.score)) {
					this.serialize.write_integer (_score, 4);
				}
			// err_args goes out through the string-list overload of write_string under tag 99,
			// after all the integer fields.
			if (has_field.has_field ((int)response.Fields.err_args)) {
				serialize.write_string (err_args, 99);
			}
				return this.serialize.close ();
			}
		}

	}

}
