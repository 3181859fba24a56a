/*
 * Defines a sproto message with a single string role_uid under tag 0, a nested request identical
 * to it, and a nested response returning errno, a role_uid and an err_args list. Every property
 * setter records presence in has_field. decode walks tags until read_tag returns -1 and routes
 * each one into the matching setter, and encode writes back only the fields whose bit is set. A
 * response therefore round-trips exactly the fields that were assigned, whether by code or by
 * decoding.
 */
using System.Collections.Generic;

namespace GameSprotoType
{
    public class game_c2s_del_social_relate:Sproto.SprotoTypeBase 
	{
		static int max_field_count = 1;     
		public game_c2s_del_social_relate() : base(max_field_count) {}
		public game_c2s_del_social_relate(byte[] buffer) : base(max_field_count, buffer)
		{			decode();
		}
		private string _role_uid;
		public string role_uid
		{
			get{ return _role_uid;}
			set {
			    // Presence, not content, is tracked: assigning an empty string or null still sets
			    // bit 0, and encode then passes that value to write_string.
			    has_field.set_field(0,true);
				_role_uid = value;
			}
		}
		public bool HasRole_uid
		{
			get{ return has_field.has_field(0); }
		}
		protected override void decode ()
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				case 0 :
					role_uid = deserialize.read_string();
					break;            
				default :
				    deserialize.read_unknow_data();
				    break;
				}
			}

		}
		
		public override int encode(Sproto.SprotoStream stream)
		{
			this.serialize.open(stream);
			if(this.has_field.has_field(0))
			{
			    this.serialize.write_string(this.role_uid,0);
			}
            return this.serialize.close();
			
		}
		
		public class request:Sproto.SprotoTypeBase 
		{
			static int max_field_count = 1;     
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{			decode();
			}
			private string _role_uid;
			public string role_uid
			{
				get{ return _role_uid;}
				set {
				    has_field.set_field(0,true);
					_role_uid = value;
				}
			}
			public bool HasRole_uid
			{
				get{ return has_field.has_field(0); }
			}
			protected override void decode ()
			{
				int tag = -1;
				while(-1 != (tag = deserialize.read_tag()))
				{
					switch(tag)
					{
					case 0 :
						role_uid = deserialize.read_string();
						break;            
					default :
					    deserialize.read_unknow_data();
					    break;
					}
				}
			}
			
			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open(stream);
				if(this.has_field.has_field(0))
				{
				    this.serialize.write_string(this.role_uid,0);
				}
		        return this.serialize.close();
				
			}
			
		}
		
		
		/// <summary>
		/// response tracks three fields in bits 0 to 2 but puts err_args on tag 99, so this class
		/// never writes tags 2 to 98.
		/// </summary>
		public class response:Sproto.SprotoTypeBase 
		{
			static int max_field_count = 4;     
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer)
			{			decode();
			}
			private long _errno;
			public long errno
			{
				get{ return _errno;}
				set {
				    has_field.set_field(0,true);
					_errno = value;
				}
			}
			public bool HasErrno
			{
				get{ return has_field.has_field(0); }
			}
			private string _role_uid;
			public string role_uid
			{
				get{ return _role_uid;}
				set {
				    // role_uid uses bit 1 here, not bit 0 as in the request, so HasRole_uid on a
				    // response reads a different bit.
				    has_field.set_field(1,true);
					_role_uid = value;
				}
			}
			public bool HasRole_uid
			{
				get{ return has_field.has_field(1); }
			}
			private System.Collections.Generic.List<string> _err_args;
			public System.Collections.Generic.List<string> err_args
			{
				get{ return _err_args;}
				set {
				    has_field.set_field(2,true);
					_err_args = value;
				}
			}
			public bool HasErr_args
			{
				get{ return has_field.has_field(2); }
			}
			protected override void decode ()
			{
				int tag = -1;
				while(-1 != (tag = deserialize.read_tag()))
				{
					switch(tag)
					{
					case 0 :
						errno = deserialize.read_integer();
						break;            
					case 1 :
						role_uid = deserialize.read_string();
						break;            
					// Tag 99 arrives as a list; read_string_list gives the whole list, which
					// replaces any earlier err_args rather than adding to it.
					case 99 :
						err_args = deserialize.read_string_list();
						break;            
					default :
					    deserialize.read_unknow_data();
					    break;
					}
				}
			}
			
			public override int encode(Sproto.SprotoStream stream)
			{
				this.serialize.open(stream);
				if(this.has_field.has_field(0))
				{
				    this.serialize.write_integer(this.errno,0);
				}
				if(this.has_field.has_field(1))
				{
				    this.serialize.write_string(this.role_uid,1);
				}
				// Written with the list overload of write_string, the counterpart of
				// read_string_list in decode.
				if(this.has_field.has_field(2))
				{
				    this.serialize.write_string(this.err_args,99);
				}
		        return this.serialize.close();
				
			}
			
		}
		
		
	}
	
	
}
