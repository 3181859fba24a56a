/*
 * Defines the sproto message for get_aim_total_award. The outer type and its request are empty,
 * and the response reports errno and a list of err_args strings. Setters raise presence flags,
 * encode writes only flagged fields, and the buffer constructor decodes through those same
 * setters. As a result, a decoded response reports exactly the fields its buffer held, and
 * re-encoding it writes the same tags.
 */
using System.Collections.Generic;
using Sproto;

// ---- Message Define ----

namespace GameSprotoType
{
public class game_c2s_get_aim_total_award:SprotoTypeBase
{
    public game_c2s_get_aim_total_award():base(max_field_count){}
    public game_c2s_get_aim_total_award(byte[] buffer):base(max_field_count,buffer){decode ();}
    /// <summary>
    /// Every incoming tag is unknown to this type, so each value is skipped with read_unknow_data
    /// until read_tag returns -1.
    /// </summary>
    protected override void decode(){
        int tag = -1;
        while (-1 != (tag = deserialize.read_tag ())) {
            switch (tag) {
        default:
            deserialize.read_unknow_data ();
            break;
            }
        }
    }
    /// <summary>
    /// Writes an empty message and returns whatever serialize.close reports.
    /// </summary>
    public override int encode(SprotoStream stream){
        serialize.open (stream);
        return serialize.close ();
    }
    private static int max_field_count = 0;

    
    /// <summary>
    /// Empty request; building it with the default constructor and encoding it yields a message
    /// with no fields.
    /// </summary>
    public class request :SprotoTypeBase
    {
        public request():base(max_field_count){}
        public request(byte[] buffer):base(max_field_count,buffer){decode ();}
    		
        protected override void decode(){
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
            default:
                deserialize.read_unknow_data ();
                break;
                }
            }
        }
    		
        public override int encode(SprotoStream stream){
            serialize.open (stream);
            return serialize.close ();
        }
    		
        private static int max_field_count = 0;
    }
    	
    /// <summary>
    /// Response half: errno at flag 0 and tag 0, and err_args at flag 1 but tag 99.
    /// </summary>
    public class response :SprotoTypeBase
    {
        private long _errno ;
        private List<string> _err_args ;
        public response():base(max_field_count){}
        public response(byte[] buffer):base(max_field_count,buffer){decode ();}
    		
        /// <summary>
        /// The getter gives 0 when the field is absent, so check HasErrno before reading meaning
        /// into 0.
        /// </summary>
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
    		
    		
        /// <summary>
        /// Assigning raises flag 1, while encode and decode use wire tag 99 for this field; the two
        /// numbers must move together.
        /// </summary>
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
        /// Worked example: a buffer holding tag 0 = 5 and tag 99 = ["x","y"] yields errno 5 and a
        /// two-item err_args, with both Has flags true. A stray tag 1 would be skipped by the
        /// default branch.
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
        /// Fields are emitted as tag 0 then tag 99, and each only if its flag is up.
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
        /// Three is handed to the base constructor; this class uses flag indices 0 and 1.
        /// </summary>
        private static int max_field_count = 3;
    }
    	
}
}
