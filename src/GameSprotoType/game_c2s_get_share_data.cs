/*
 * Defines an exchange whose outer type and nested request carry no fields. Their encode writes an
 * empty message, and their decode passes every tag it finds to read_unknow_data. The nested
 * response carries errno, a list of integers and err_args, records which of them were assigned in
 * has_field, and writes them as tags 0, 1 and 99. The buffer constructors decode immediately, and
 * decode assigns through the setters so the presence flags match what was received.
 */
using System.Collections.Generic;
using Sproto;

namespace GameSprotoType
{
	public class game_c2s_get_share_data : SprotoTypeBase
	{
		private static int max_field_count = 0;

		public game_c2s_get_share_data() : base(max_field_count)
		{
		}

		public game_c2s_get_share_data(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();
		}
				

		/// <summary>
		/// With no known fields, every tag read takes the default branch until read_tag returns -1.
		/// </summary>
		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
				switch (tag) {
				default:
					deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode (SprotoStream stream)
		{
			// Nothing is written between open and close, and close's return value is passed back.
			this.serialize.open (stream);
			return this.serialize.close ();
		}

		//request类定义
		public class request : SprotoTypeBase
		{
		private static int max_field_count = 0;

			public request() : base(max_field_count)
			{
			}

			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}
					

			protected override void decode ()
			{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
					default:
						deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (SprotoStream stream)
			{
				this.serialize.open (stream);
				return this.serialize.close ();
			}
		}
		
		//response类定义
		public class response : SprotoTypeBase
		{
		private static int max_field_count = 4;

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
	private List<long> _list;
		private List<string> _err_args;

		public long errno{ 
			get { return _errno;}
			set { has_field.set_field((int)response.Fields.errno ,true);
				_errno = value;
			}
		}
		public bool HasErrno{ get { return has_field.has_field ((int)response.Fields.errno);}}
	
		public List<long> list{ 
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
				// list is read whole as integers. A received list replaces any list set earlier
				// rather than being merged into it.
				case (int)response.Fields.list:
				list = deserialize.read_integer_list ();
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
			// The List<long> overload of write_integer writes the whole list under tag 1.
			if (has_field.has_field ((int)response.Fields.list)) {
					this.serialize.write_integer (_list, 1);
				}
			if (has_field.has_field ((int)response.Fields.err_args)) {
				serialize.write_string (err_args, 99);
			}
				return this.serialize.close ();
			}
		}

	}

}
