/*
 * Defines the sproto message for get_bus_award. The outer type and its request each carry bus_id,
 * stored at presence flag 0 but written and read under wire tag 1. The response reports errno at
 * tag 0 and err_args at tag 99. Setters raise flags, encode maps each raised flag to its wire tag,
 * and the byte-array constructors decode through the setters.
 */
using System.Collections.Generic;
using Sproto;

// ---- Message Define ----

namespace GameSprotoType
{
public class game_c2s_get_bus_award:SprotoTypeBase
{
    private long _bus_id ;
    public game_c2s_get_bus_award():base(max_field_count){}
    public game_c2s_get_bus_award(byte[] buffer):base(max_field_count,buffer){decode ();}
    			
    /// <summary>
    /// Assigning bus_id raises flag 0, though the field travels under tag 1.
    /// </summary>
    public long bus_id{
        set{
            has_field.set_field(0,true);
            _bus_id = value;
        }
        get{
            return _bus_id;
        }
    }
    			
    			
    /// <summary>
    /// Reports flag 0, which decode raises only when tag 1 is found.
    /// </summary>
    public bool HasBus_id{
        get{
            return has_field.has_field (0);
        }
    }
    			
    			
    /// <summary>
    /// Only tag 1 fills bus_id, and a tag 0 in the buffer is skipped as unknown. Worked example:
    /// tag 1 = 42 yields bus_id 42 with HasBus_id true.
    /// </summary>
    protected override void decode(){
        int tag = -1;
        while (-1 != (tag = deserialize.read_tag ())) {
            switch (tag) {
                case 1:
                {

                    bus_id = deserialize.read_integer();
                }
                break;
                default:
                    deserialize.read_unknow_data ();
                    break;
            }
        }
    }
    			
    /// <summary>
    /// Flag 0 is checked, but the value is written under tag 1, matching decode; the two numbers
    /// must change together.
    /// </summary>
    public override int encode(SprotoStream stream){
        serialize.open (stream);

        if(has_field.has_field(0)){

            serialize.write_integer(bus_id,1);
        }
        			
        return serialize.close ();
    }
    			
    /// <summary>
    /// Two is handed to the base constructor while only flag 0 is used.
    /// </summary>
    private static int max_field_count = 2;

    
    /// <summary>
    /// Request half, with the same flag-0 and tag-1 pairing as the outer type.
    /// </summary>
    public class request :SprotoTypeBase
    {
        private long _bus_id ;
        public request():base(max_field_count){}
        public request(byte[] buffer):base(max_field_count,buffer){decode ();}
        			
        public long bus_id{
            set{
                has_field.set_field(0,true);
                _bus_id = value;
            }
            get{
                return _bus_id;
            }
        }
        			
        			
        public bool HasBus_id{
            get{
                return has_field.has_field (0);
            }
        }
        			
        			
        /// <summary>
        /// Recognises tag 1 only; a buffer holding bus_id under tag 0 would leave bus_id at 0 and
        /// HasBus_id false.
        /// </summary>
        protected override void decode(){
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                    case 1:
                    {

                        bus_id = deserialize.read_integer();
                    }
                    break;
                    default:
                        deserialize.read_unknow_data ();
                        break;
                }
            }
        }
        			
        /// <summary>
        /// An unset bus_id produces an empty message; a set one is written under tag 1.
        /// </summary>
        public override int encode(SprotoStream stream){
            serialize.open (stream);

            if(has_field.has_field(0)){

                serialize.write_integer(bus_id,1);
            }
            			
            return serialize.close ();
        }
        			
        private static int max_field_count = 2;
    }
    	
    /// <summary>
    /// Response half: errno and optional error arguments.
    /// </summary>
    public class response :SprotoTypeBase
    {
        private long _errno ;
        private List<string> _err_args ;
        public response():base(max_field_count){}
        public response(byte[] buffer):base(max_field_count,buffer){decode ();}
    		
        public long errno{
            set{
                has_field.set_field(0,true);
                _errno = value;
            }
            get{
                return _errno;
            }
        }
    		
    		
        public bool HasErrno{
            get{
                return has_field.has_field (0);
            }
        }
    		
    		
        public List<string> err_args{
            set{
                has_field.set_field(1,true);
                _err_args = value;
            }
            get{
                return _err_args;
            }
        }
    		
    		
        public bool HasErr_args{
            get{
                return has_field.has_field (1);
            }
        }
    		
            		
        /// <summary>
        /// Worked example: tags 0 = 2 and 99 = ["a"] yield errno 2 and a one-item err_args, with
        /// both Has flags true; other tags are skipped.
        /// </summary>
        protected override void decode(){
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                    case 0:
                    {

                        errno = deserialize.read_integer();
                    }
                    break;
                        		
                    case 99:
                    {

                        err_args = deserialize.read_string_list();
                    }
                    break;
                    default:
                        deserialize.read_unknow_data ();
                        break;
                }
            }
        }
        		
        /// <summary>
        /// Writes tag 0 then tag 99, each only if flagged; err_args uses flag 1.
        /// </summary>
        public override int encode(SprotoStream stream){
            serialize.open (stream);
            				
            if(has_field.has_field(0)){

                serialize.write_integer(errno,0);
            }
            			
            if(has_field.has_field(1)){

                serialize.write_string(err_args,99);
            }
            			
            return serialize.close ();
        }
        		
        /// <summary>
        /// Three is handed to the base constructor; this class uses flags 0 and 1.
        /// </summary>
        private static int max_field_count = 3;
    }
    	
}
}
