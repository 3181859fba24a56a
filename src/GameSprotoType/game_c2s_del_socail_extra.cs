/*
 * Defines a two-field sproto message: an integer extra_type under tag 0 and a boolean is_force
 * under tag 1. It has a nested request of the same shape and a nested response carrying errno and
 * a string list err_args. Each setter marks a has_field bit, and each encode writes only marked
 * fields, in ascending tag order, between serialize.open and serialize.close. Constructing from a
 * byte array runs decode, which feeds every known tag back through the setters so the Has flags
 * reflect what arrived.
 */
using System.Collections.Generic;

namespace GameSprotoType
{
    public class game_c2s_del_socail_extra:Sproto.SprotoTypeBase 
	{
		static int max_field_count = 2;     
		public game_c2s_del_socail_extra() : base(max_field_count) {}
		public game_c2s_del_socail_extra(byte[] buffer) : base(max_field_count, buffer)
		{			decode();
		}
		private long _extra_type;
		public long extra_type
		{
			get{ return _extra_type;}
			set {
			    has_field.set_field(0,true);
				_extra_type = value;
			}
		}
		public bool HasExtra_type
		{
			get{ return has_field.has_field(0); }
		}
		private bool _is_force;
		public bool is_force
		{
			get{ return _is_force;}
			set {
			    // Bit 1 is set even when false is assigned, so an explicit false is still encoded;
			    // only an is_force that was never assigned is left off the wire.
			    has_field.set_field(1,true);
				_is_force = value;
			}
		}
		public bool HasIs_force
		{
			get{ return has_field.has_field(1); }
		}
		protected override void decode ()
		{
			int tag = -1;
			// read_tag yields -1 once the fields run out; if a tag appears twice, the last value
			// stays, since each read reassigns through the setter.
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				case 0 :
					extra_type = deserialize.read_integer();
					break;            
				case 1 :
					is_force = deserialize.read_boolean();
					break;            
				// Tags this class does not know are skipped with read_unknow_data so the remaining
				// fields still decode.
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
			    this.serialize.write_integer(this.extra_type,0);
			}
			if(this.has_field.has_field(1))
			{
			    this.serialize.write_boolean(this.is_force,1);
			}
            return this.serialize.close();
			
		}
		
		/// <summary>
		/// request duplicates the outer class field for field and tag for tag; a change to one
		/// needs the same change in the other.
		/// </summary>
		public class request:Sproto.SprotoTypeBase 
		{
			static int max_field_count = 2;     
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{			decode();
			}
			private long _extra_type;
			public long extra_type
			{
				get{ return _extra_type;}
				set {
				    has_field.set_field(0,true);
					_extra_type = value;
				}
			}
			public bool HasExtra_type
			{
				get{ return has_field.has_field(0); }
			}
			private bool _is_force;
			public bool is_force
			{
				get{ return _is_force;}
				set {
				    has_field.set_field(1,true);
					_is_force = value;
				}
			}
			public bool HasIs_force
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
						extra_type = deserialize.read_integer();
						break;            
					case 1 :
						is_force = deserialize.read_boolean();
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
				    this.serialize.write_integer(this.extra_type,0);
				}
				if(this.has_field.has_field(1))
				{
				    this.serialize.write_boolean(this.is_force,1);
				}
		        return this.serialize.close();
				
			}
			
		}
		
		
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
					// err_args sits in has_field bit 1 but goes on the wire under tag 99; for
					// example, a response with errno 0 and err_args set encodes tags 0 and 99,
					// which decode back into bits 0 and 1.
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
