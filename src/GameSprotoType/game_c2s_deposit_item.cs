/*
 * Defines a sproto message with one string field, itemguid, on tag 0, plus a nested request of the
 * same layout and a nested response carrying errno and an err_args list. Setters flag presence in
 * has_field, and encode writes flagged fields only. decode, run by the byte-array constructor,
 * rebuilds the fields through the same setters.
 */
using System.Collections.Generic;

namespace GameSprotoType
{
    public class game_c2s_deposit_item:Sproto.SprotoTypeBase 
	{
		static int max_field_count = 1;     
		public game_c2s_deposit_item() : base(max_field_count) {}
		public game_c2s_deposit_item(byte[] buffer) : base(max_field_count, buffer)
		{			decode();
		}
		private string _itemguid;
		public string itemguid
		{
			get{ return _itemguid;}
			set {
			    // Flagging on assignment lets encode tell never-set from set-to-empty: the first
			    // writes nothing for tag 0, the second writes the empty string.
			    has_field.set_field(0,true);
				_itemguid = value;
			}
		}
		public bool HasItemguid
		{
			get{ return has_field.has_field(0); }
		}
		protected override void decode ()
		{
			int tag = -1;
			// Decoding stops on -1 from read_tag; unknown tags are skipped so they do not end the
			// loop.
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				case 0 :
					itemguid = deserialize.read_string();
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
			    this.serialize.write_string(this.itemguid,0);
			}
            return this.serialize.close();
			
		}
		
		/// <summary>
		/// Same field, tag and bit as the outer class, so a buffer encoded by one decodes into the
		/// other.
		/// </summary>
		public class request:Sproto.SprotoTypeBase 
		{
			static int max_field_count = 1;     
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
			protected override void decode ()
			{
				int tag = -1;
				while(-1 != (tag = deserialize.read_tag()))
				{
					switch(tag)
					{
					case 0 :
						itemguid = deserialize.read_string();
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
				    this.serialize.write_string(this.itemguid,0);
				}
		        return this.serialize.close();
				
			}
			
		}
		
		
		/// <summary>
		/// response keeps two fields in bits 0 and 1 but writes err_args under tag 99, so tag and
		/// bit numbers differ for that field.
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
					// Tag 99 carries a string list; the read replaces err_args and sets bit 1.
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
				// Bit 1, not 99, guards err_args; a response with only errno set encodes just tag
				// 0.
				if(this.has_field.has_field(1))
				{
				    this.serialize.write_string(this.err_args,99);
				}
		        return this.serialize.close();
				
			}
			
		}
		
		
	}
	
	
}
