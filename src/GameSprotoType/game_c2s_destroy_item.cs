/*
 * Defines a sproto message carrying a string itemguid and an integer package_type, a nested
 * request with the identical layout, and a nested response with errno and an err_args list. The
 * outer message and request number their fields from tag 1, so tag 0 is unused on the wire and
 * has_field bit n pairs with tag n+1. Setters flag presence, decode reads tags until -1 and
 * assigns through those setters, and encode writes flagged fields in ascending tag order.
 */
using System.Collections.Generic;

namespace GameSprotoType
{
    public class game_c2s_destroy_item:Sproto.SprotoTypeBase 
	{
		static int max_field_count = 3;     
		public game_c2s_destroy_item() : base(max_field_count) {}
		public game_c2s_destroy_item(byte[] buffer) : base(max_field_count, buffer)
		{			decode();
		}
		private string _itemguid;
		public string itemguid
		{
			get{ return _itemguid;}
			set {
			    has_field.set_field(0,true);
				_itemguid = value;
			}
		}
		public bool HasItemguid
		{
			get{ return has_field.has_field(0); }
		}
		private long _package_type;
		public long package_type
		{
			get{ return _package_type;}
			set {
			    has_field.set_field(1,true);
				_package_type = value;
			}
		}
		public bool HasPackage_type
		{
			get{ return has_field.has_field(1); }
		}
		protected override void decode ()
		{
			int tag = -1;
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				// Tag 1 lands in bit 0 and tag 2 in bit 1; a tag 0 in the buffer falls to the
				// default branch and is skipped.
				case 1 :
					itemguid = deserialize.read_string();
					break;            
				case 2 :
					package_type = deserialize.read_integer();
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
			// Example: with only package_type set to 5, bit 0 is clear and bit 1 is set, so only
			// tag 2 with value 5 is written.
			if(this.has_field.has_field(0))
			{
			    this.serialize.write_string(this.itemguid,1);
			}
			if(this.has_field.has_field(1))
			{
			    this.serialize.write_integer(this.package_type,2);
			}
            return this.serialize.close();
			
		}
		
		/// <summary>
		/// request mirrors the outer class, including the one-place offset between bit index and
		/// tag, so the two must be edited together.
		/// </summary>
		public class request:Sproto.SprotoTypeBase 
		{
			static int max_field_count = 3;     
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{			decode();
			}
			private string _itemguid;
			public string itemguid
			{
				get{ return _itemguid;}
				set {
				    has_field.set_field(0,true);
					_itemguid = value;
				}
			}
			public bool HasItemguid
			{
				get{ return has_field.has_field(0); }
			}
			private long _package_type;
			public long package_type
			{
				get{ return _package_type;}
				set {
				    has_field.set_field(1,true);
					_package_type = value;
				}
			}
			public bool HasPackage_type
			{
				get{ return has_field.has_field(1); }
			}
			protected override void decode ()
			{
				int tag = -1;
				while(-1 != (tag = deserialize.read_tag()))
				{
					switch(tag)
					{
					case 1 :
						itemguid = deserialize.read_string();
						break;            
					case 2 :
						package_type = deserialize.read_integer();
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
				    this.serialize.write_string(this.itemguid,1);
				}
				if(this.has_field.has_field(1))
				{
				    this.serialize.write_integer(this.package_type,2);
				}
		        return this.serialize.close();
				
			}
			
		}
		
		
		/// <summary>
		/// response numbers from tag 0 again: errno is bit 0 on tag 0, and err_args is bit 1 on tag
		/// 99.
		/// </summary>
		public class response:Sproto.SprotoTypeBase 
		{
			static int max_field_count = 3;     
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
			private System.Collections.Generic.List<string> _err_args;
			public System.Collections.Generic.List<string> err_args
			{
				get{ return _err_args;}
				set {
				    has_field.set_field(1,true);
					_err_args = value;
				}
			}
			public bool HasErr_args
			{
				get{ return has_field.has_field(1); }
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
					// The string list under tag 99 replaces err_args whole; if tag 99 repeats,
					// only the last list remains.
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
				// Written through the list overload of write_string, matching read_string_list in
				// decode.
				if(this.has_field.has_field(1))
				{
				    this.serialize.write_string(this.err_args,99);
				}
		        return this.serialize.close();
				
			}
			
		}
		
		
	}
	
	
}
