/*
 * Defines a sproto message that sends a single string target_uid under tag 0, with a nested
 * request of the same layout. A nested response returns errno, an integer map_id, integer
 * coordinates pos_x, pos_y and pos_z, an integer direct, strings map_uid and target_uid, and an
 * err_args list. Every field is optional: setters set its has_field bit, decode restores fields
 * through those setters, and encode writes only those whose bit is set. The response uses bits 0
 * to 8 and tags 0 to 7 plus 99.
 */
using System.Collections.Generic;

namespace GameSprotoType
{
    public class game_c2s_do_foe:Sproto.SprotoTypeBase 
	{
		static int max_field_count = 1;     
		public game_c2s_do_foe() : base(max_field_count) {}
		public game_c2s_do_foe(byte[] buffer) : base(max_field_count, buffer)
		{			decode();
		}
		private string _target_uid;
		public string target_uid
		{
			get{ return _target_uid;}
			set {
			    // Setting target_uid flags bit 0 whatever the value, so HasTarget_uid reports
			    // assignment, not a non-empty uid.
			    has_field.set_field(0,true);
				_target_uid = value;
			}
		}
		public bool HasTarget_uid
		{
			get{ return has_field.has_field(0); }
		}
		protected override void decode ()
		{
			int tag = -1;
			// Reads until read_tag returns -1; unknown tags go to read_unknow_data, so they are
			// skipped rather than ending decode.
			while(-1 != (tag = deserialize.read_tag()))
			{
				switch(tag)
				{
				case 0 :
					target_uid = deserialize.read_string();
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
			    this.serialize.write_string(this.target_uid,0);
			}
            return this.serialize.close();
			
		}
		
		/// <summary>
		/// request repeats the outer class exactly; any change to its field or tag needs the same
		/// change above.
		/// </summary>
		public class request:Sproto.SprotoTypeBase 
		{
			static int max_field_count = 1;     
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer)
			{			decode();
			}
			private string _target_uid;
			public string target_uid
			{
				get{ return _target_uid;}
				set {
				    has_field.set_field(0,true);
					_target_uid = value;
				}
			}
			public bool HasTarget_uid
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
						target_uid = deserialize.read_string();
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
				    this.serialize.write_string(this.target_uid,0);
				}
		        return this.serialize.close();
				
			}
			
		}
		
		
		/// <summary>
		/// For bits 0 to 7 the bit index equals the tag; only err_args breaks this, sitting in bit
		/// 8 but on tag 99.
		/// </summary>
		public class response:Sproto.SprotoTypeBase 
		{
			static int max_field_count = 10;     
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
			private long _map_id;
			public long map_id
			{
				get{ return _map_id;}
				set {
				    has_field.set_field(1,true);
					_map_id = value;
				}
			}
			public bool HasMap_id
			{
				get{ return has_field.has_field(1); }
			}
			private long _pos_x;
			public long pos_x
			{
				get{ return _pos_x;}
				set {
				    // The coordinates are plain integers with no scaling here; pos_x, pos_y and
				    // pos_z each have their own bit, so any subset can be present.
				    has_field.set_field(2,true);
					_pos_x = value;
				}
			}
			public bool HasPos_x
			{
				get{ return has_field.has_field(2); }
			}
			private long _pos_y;
			public long pos_y
			{
				get{ return _pos_y;}
				set {
				    has_field.set_field(3,true);
					_pos_y = value;
				}
			}
			public bool HasPos_y
			{
				get{ return has_field.has_field(3); }
			}
			private long _pos_z;
			public long pos_z
			{
				get{ return _pos_z;}
				set {
				    has_field.set_field(4,true);
					_pos_z = value;
				}
			}
			public bool HasPos_z
			{
				get{ return has_field.has_field(4); }
			}
			private long _direct;
			public long direct
			{
				get{ return _direct;}
				set {
				    has_field.set_field(5,true);
					_direct = value;
				}
			}
			public bool HasDirect
			{
				get{ return has_field.has_field(5); }
			}
			private string _map_uid;
			public string map_uid
			{
				get{ return _map_uid;}
				set {
				    has_field.set_field(6,true);
					_map_uid = value;
				}
			}
			public bool HasMap_uid
			{
				get{ return has_field.has_field(6); }
			}
			private string _target_uid;
			public string target_uid
			{
				get{ return _target_uid;}
				set {
				    // The response's target_uid is a separate field in bit 7 on tag 7, unrelated
				    // to the request's bit 0.
				    has_field.set_field(7,true);
					_target_uid = value;
				}
			}
			public bool HasTarget_uid
			{
				get{ return has_field.has_field(7); }
			}
			private System.Collections.Generic.List<string> _err_args;
			public System.Collections.Generic.List<string> err_args
			{
				get{ return _err_args;}
				set {
				    has_field.set_field(8,true);
					_err_args = value;
				}
			}
			public bool HasErr_args
			{
				get{ return has_field.has_field(8); }
			}
			protected override void decode ()
			{
				int tag = -1;
				while(-1 != (tag = deserialize.read_tag()))
				{
					switch(tag)
					{
					// Each case calls the setter, so decoding sets the same bits encode later
					// checks; a field absent from the buffer keeps its default and its Has flag
					// stays false.
					case 0 :
						errno = deserialize.read_integer();
						break;            
					case 1 :
						map_id = deserialize.read_integer();
						break;            
					case 2 :
						pos_x = deserialize.read_integer();
						break;            
					case 3 :
						pos_y = deserialize.read_integer();
						break;            
					case 4 :
						pos_z = deserialize.read_integer();
						break;            
					case 5 :
						direct = deserialize.read_integer();
						break;            
					case 6 :
						map_uid = deserialize.read_string();
						break;            
					case 7 :
						target_uid = deserialize.read_string();
						break;            
					// Tag 99 loads the string list into err_args and sets bit 8.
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
				// Example: with errno 0, map_id 3, pos_x 10 and pos_y 20 set, bits 0 to 3 are on,
				// so tags 0, 1, 2 and 3 are written in that order and tags 4 to 7 and 99 are
				// omitted.
				if(this.has_field.has_field(0))
				{
				    this.serialize.write_integer(this.errno,0);
				}
				if(this.has_field.has_field(1))
				{
				    this.serialize.write_integer(this.map_id,1);
				}
				if(this.has_field.has_field(2))
				{
				    this.serialize.write_integer(this.pos_x,2);
				}
				if(this.has_field.has_field(3))
				{
				    this.serialize.write_integer(this.pos_y,3);
				}
				if(this.has_field.has_field(4))
				{
				    this.serialize.write_integer(this.pos_z,4);
				}
				if(this.has_field.has_field(5))
				{
				    this.serialize.write_integer(this.direct,5);
				}
				if(this.has_field.has_field(6))
				{
				    this.serialize.write_string(this.map_uid,6);
				}
				if(this.has_field.has_field(7))
				{
				    this.serialize.write_string(this.target_uid,7);
				}
				// Bit 8 guards err_args, written with the list overload under tag 99 so it decodes
				// back into bit 8.
				if(this.has_field.has_field(8))
				{
				    this.serialize.write_string(this.err_args,99);
				}
		        return this.serialize.close();
				
			}
			
		}
		
		
	}
	
	
}
