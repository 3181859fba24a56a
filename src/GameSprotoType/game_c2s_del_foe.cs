/*
 * Holds one optional string, role_uid, and converts it to and from the sproto wire format under
 * tag 1, with its presence tracked in has_field bit 0. The byte-array constructor decodes at once.
 * The parameterless constructor starts with nothing set, so encode then writes no field between
 * open and close. The nested request class repeats the same field, tag and logic, so the two must
 * change together.
 */
namespace GameSprotoType
{
    public class game_c2s_del_foe:Sproto.SprotoTypeBase 
	{
		static int max_field_count = 2;     
		public game_c2s_del_foe() : base(max_field_count) {}
		public game_c2s_del_foe(byte[] buffer) : base(max_field_count, buffer)
		{			decode();
		}
		private string _role_uid;
		public string role_uid
		{
			get{ return _role_uid;}
			set {
			    // Assigning sets bit 0 whatever the value, even null, so HasRole_uid reports that
			    // a value was assigned, not that it is non-empty.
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
				// Tag 1 fills has_field bit 0; the wire tag and the bit index are separate
				// numbers.
				case 1 :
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
			    this.serialize.write_string(this.role_uid,1);
			}
            return this.serialize.close();
			
		}
		
		public class request:Sproto.SprotoTypeBase 
		{
			static int max_field_count = 2;     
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
					case 1 :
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
				    this.serialize.write_string(this.role_uid,1);
				}
		        return this.serialize.close();
				
			}
			
		}
		
		
	}
	
	
}
