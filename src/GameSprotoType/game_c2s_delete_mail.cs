/*
 * Defines a sproto message whose only field is the string mail_guid under tag 0. It has a nested
 * request of identical layout and a nested response holding errno, a boolean is_reget and an
 * err_args string list. Values enter through the setters or through the byte-array constructor,
 * which decodes straight away. Either way, has_field records which fields are present, and encode
 * consults it so only those fields reach the stream.
 */
using System.Collections.Generic;

namespace GameSprotoType
{
    public class game_c2s_delete_mail:Sproto.SprotoTypeBase 
	{
		static int max_field_count = 1;     
		public game_c2s_delete_mail() : base(max_field_count) {}
		public game_c2s_delete_mail(byte[] buffer) : base(max_field_count, buffer)
		{			decode();
		}
		private string _mail_guid;
		public string mail_guid
		{
			get{ return _mail_guid;}
			set {
			    // The setter only ever sets bit 0 to true, so once mail_guid is assigned,
			    // HasMail_guid stays true on the same instance.
			    has_field.set_field(0,true);
				_mail_guid = value;
			}
		}
		public bool HasMail_guid
		{
			get{ return has_field.has_field(0); }
		}
		protected override void decode ()
		{
			int tag = -1;
			// The loop ends only when read_tag returns -1; each known tag reassigns its property,
			// so a duplicated tag keeps its last value.
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				case 0 :
					mail_guid = deserialize.read_string();
					break;            
				// Unknown tags are consumed by read_unknow_data instead of stopping decode, so
				// extra fields in the buffer are passed over.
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
			    this.serialize.write_string(this.mail_guid,0);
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
			private string _mail_guid;
			public string mail_guid
			{
				get{ return _mail_guid;}
				set {
				    has_field.set_field(0,true);
					_mail_guid = value;
				}
			}
			public bool HasMail_guid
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
						mail_guid = deserialize.read_string();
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
				    this.serialize.write_string(this.mail_guid,0);
				}
		        return this.serialize.close();
				
			}
			
		}
		
		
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
			private bool _is_reget;
			public bool is_reget
			{
				get{ return _is_reget;}
				set {
				    // is_reget uses bit 1 and tag 1; an assigned false is still encoded because
				    // encode checks the bit, not the value.
				    has_field.set_field(1,true);
					_is_reget = value;
				}
			}
			public bool HasIs_reget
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
						is_reget = deserialize.read_boolean();
						break;            
					// Tag 99 fills bit 2, so for a buffer with tags 0 and 99, HasErrno and
					// HasErr_args become true and HasIs_reget stays false.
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
				    this.serialize.write_boolean(this.is_reget,1);
				}
				if(this.has_field.has_field(2))
				{
				    this.serialize.write_string(this.err_args,99);
				}
		        return this.serialize.close();
				
			}
			
		}
		
		
	}
	
	
}
