/*
 * Defines the sproto message for get_aution_info. The outer type and its request each carry a
 * single auction_uid string at flag and tag 0. The response carries errno, a single auction_info
 * object and err_args strings. As elsewhere, setters raise presence flags, encode writes only
 * flagged fields, and the byte-array constructors decode through the setters. Response flags are
 * 0, 1 and 2, while its wire tags are 0, 1 and 99.
 */
using System.Collections.Generic;
using Sproto;

// ---- Message Define ----

namespace GameSprotoType
{
public class game_c2s_get_aution_info:SprotoTypeBase
{
    private string _auction_uid ;
    public game_c2s_get_aution_info():base(max_field_count){}
    public game_c2s_get_aution_info(byte[] buffer):base(max_field_count,buffer){decode ();}
    			
    /// <summary>
    /// The uid is a string rather than an integer; setting it, even to null or an empty string,
    /// raises flag 0.
    /// </summary>
    public string auction_uid{
        set{
            has_field.set_field(0,true);
            _auction_uid = value;
        }
        get{
            return _auction_uid;
        }
    }
    			
    			
    public bool HasAuction_uid{
        get{
            return has_field.has_field (0);
        }
    }
    			
    			
    /// <summary>
    /// Tag 0 is read as a string via read_string; other tags are skipped. A buffer without tag 0
    /// leaves auction_uid null.
    /// </summary>
    protected override void decode(){
        int tag = -1;
        while (-1 != (tag = deserialize.read_tag ())) {
            switch (tag) {
                case 0:
                {

                    auction_uid = deserialize.read_string();
                }
                break;
                default:
                    deserialize.read_unknow_data ();
                    break;
            }
        }
    }
    			
    /// <summary>
    /// Writes the uid under tag 0 only after it has been set.
    /// </summary>
    public override int encode(SprotoStream stream){
        serialize.open (stream);

        if(has_field.has_field(0)){

            serialize.write_string(auction_uid,0);
        }
        			
        return serialize.close ();
    }
    			
    private static int max_field_count = 1;

    
    /// <summary>
    /// Request half, identical to the outer type's single string field.
    /// </summary>
    public class request :SprotoTypeBase
    {
        private string _auction_uid ;
        public request():base(max_field_count){}
        public request(byte[] buffer):base(max_field_count,buffer){decode ();}
        			
        public string auction_uid{
            set{
                has_field.set_field(0,true);
                _auction_uid = value;
            }
            get{
                return _auction_uid;
            }
        }
        			
        			
        public bool HasAuction_uid{
            get{
                return has_field.has_field (0);
            }
        }
        			
        			
        protected override void decode(){
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                    case 0:
                    {

                        auction_uid = deserialize.read_string();
                    }
                    break;
                    default:
                        deserialize.read_unknow_data ();
                        break;
                }
            }
        }
        			
        /// <summary>
        /// Emits auction_uid with write_string under tag 0 when flagged; otherwise the message is
        /// empty.
        /// </summary>
        public override int encode(SprotoStream stream){
            serialize.open (stream);

            if(has_field.has_field(0)){

                serialize.write_string(auction_uid,0);
            }
            			
            return serialize.close ();
        }
        			
        private static int max_field_count = 1;
    }
    	
    /// <summary>
    /// Response half: an error number, one auction record and optional error arguments.
    /// </summary>
    public class response :SprotoTypeBase
    {
        private long _errno ;
        private auction_info _auction_info ;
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
    		
    		
        /// <summary>
        /// The property shares its name with its type auction_info. Setting it raises flag 1, which
        /// encode sends under tag 1.
        /// </summary>
        public auction_info auction_info{
            set{
                has_field.set_field(1,true);
                _auction_info = value;
            }
            get{
                return _auction_info;
            }
        }
    		
    		
        public bool HasAuction_info{
            get{
                return has_field.has_field (1);
            }
        }
    		
    		
        /// <summary>
        /// Raises flag 2, while the wire tag for this field is 99.
        /// </summary>
        public List<string> err_args{
            set{
                has_field.set_field(2,true);
                _err_args = value;
            }
            get{
                return _err_args;
            }
        }
    		
    		
        public bool HasErr_args{
            get{
                return has_field.has_field (2);
            }
        }
    		
            		
        /// <summary>
        /// Tag 1 is read as one object with read_obj&lt;auction_info&gt;, unlike the list readers
        /// in the sibling messages. Worked example: tags 0 = 0 and 1 = one record leave errno 0 and
        /// auction_info set, with HasErr_args false.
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
                        		
                    case 1:
                    {

                        auction_info = deserialize.read_obj<auction_info>();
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
        /// Writes errno, auction_info, then err_args, giving tags 0, 1, 99 in rising order;
        /// unflagged fields are left out.
        /// </summary>
        public override int encode(SprotoStream stream){
            serialize.open (stream);
            				
            if(has_field.has_field(0)){

                serialize.write_integer(errno,0);
            }
            			
            if(has_field.has_field(1)){

                // A single object is written here through write_obj with no type argument, whereas
                // list fields elsewhere pass an explicit type.
                serialize.write_obj(auction_info,1);
            }
            			
            if(has_field.has_field(2)){

                serialize.write_string(err_args,99);
            }
            			
            return serialize.close ();
        }
        		
        /// <summary>
        /// Four is handed to the base constructor; this class uses flags 0 to 2.
        /// </summary>
        private static int max_field_count = 4;
    }
    	
}
}
