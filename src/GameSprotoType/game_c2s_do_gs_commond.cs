/*
 * Defines a sproto message pairing a string cmd on tag 0 with a string list args on tag 1, a
 * nested request with the same layout, and a nested response holding errno and an err_args list.
 * Values arrive through the setters or the byte-array constructor, which decodes immediately.
 * has_field keeps presence, and encode emits only present fields, cmd before args. No parsing or
 * checking of cmd or args happens in this code.
 */
using System.Collections.Generic;

namespace GameSprotoType
{
    public class game_c2s_do_gs_commond:Sproto.SprotoTypeBase 
	{
		static int max_field_count = 2;     
		public game_c2s_do_gs_commond() : base(max_field_count) {}
		public game_c2s_do_gs_commond(byte[] buffer) : base(max_field_count, buffer)
		{			decode();
		}
		private string _cmd;
		public string cmd
		{
			get{ return _cmd;}
			set {
			    has_field.set_field(0,true);
				_cmd = value;
			}
		}
		public bool HasCmd
		{
			get{ return has_field.has_field(0); }
		}
		private System.Collections.Generic.List<string> _args;
		public System.Collections.Generic.List<string> args
		{
			get{ return _args;}
			set {
			    // args stores the list reference as given, so later edits to that list show up in
			    // a later encode.
			    has_field.set_field(1,true);
				_args = value;
			}
		}
		public bool HasArgs
		{
			get{ return has_field.has_field(1); }
		}
		protected override void decode ()
		{
			int tag = -1;
			// Looping stops at -1 from read_tag; unknown tags are consumed by read_unknow_data and
			// ignored.
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				case 0 :
					cmd = deserialize.read_string();
					break;            
				case 1 :
					// read_string_list yields the whole list for tag 1; a repeated tag 1 replaces
					// it rather than extending it.
					args = deserialize.read_string_list();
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
			    this.serialize.write_string(this.cmd,0);
			}
			if(this.has_field.has_field(1))
			{
			    // The list overload of write_string pairs with read_string_list; an empty list
			    // still sets bit 1 and so still reaches write_string.
			    this.serialize.write_string(this.args,1);
			}
            return this.serialize.close();
			
		}
		
		/// <summary>
		/// request copies the outer layout exactly, so a buffer from either decodes into the other.
		/// </summary>
		public class request:Sproto.SprotoTypeBase 
		{
			static int max_field_count = 2;     
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{			decode();
			}
			private string _cmd;
			public string cmd
			{
				get{ return _cmd;}
				set {
				    has_field.set_field(0,true);
					_cmd = value;
				}
			}
			public bool HasCmd
			{
				get{ return has_field.has_field(0); }
			}
			private System.Collections.Generic.List<string> _args;
			public System.Collections.Generic.List<string> args
			{
				get{ return _args;}
				set {
				    has_field.set_field(1,true);
					_args = value;
				}
			}
			public bool HasArgs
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
						cmd = deserialize.read_string();
						break;            
					case 1 :
						args = deserialize.read_string_list();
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
				    this.serialize.write_string(this.cmd,0);
				}
				if(this.has_field.has_field(1))
				{
				    this.serialize.write_string(this.args,1);
				}
		        return this.serialize.close();
				
			}
			
		}
		
		
		/// <summary>
		/// response pairs bit 0 with tag 0 for errno and bit 1 with tag 99 for err_args.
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
					// Tag 99 sets bit 1; for example, a buffer holding only tag 99 leaves HasErrno
					// false and HasErr_args true.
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
				    this.serialize.write_string(this.err_args,99);
				}
		        return this.serialize.close();
				
			}
			
		}
		
		
	}
	
	
}
