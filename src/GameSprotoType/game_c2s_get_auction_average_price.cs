/*
 * Defines the sproto message for get_auction_average_price. Both the outer type and its nested
 * request carry a single auction_id_list of longs at flag and tag 0, with identical encode and
 * decode code. The response carries a list of generral_data objects at flag and tag 0. Each type
 * follows the same cycle: a setter raises the presence flag, encode writes the field only if
 * flagged, and the buffer constructor decodes through the setter.
 */
using System.Collections.Generic;
using Sproto;

// ---- Message Define ----

namespace GameSprotoType
{
public class game_c2s_get_auction_average_price:SprotoTypeBase
{
    private List<long> _auction_id_list ;
    public game_c2s_get_auction_average_price():base(max_field_count){}
    public game_c2s_get_auction_average_price(byte[] buffer):base(max_field_count,buffer){decode ();}
    			
    /// <summary>
    /// Setting the list, even to null or an empty list, raises flag 0 and makes encode write the
    /// field.
    /// </summary>
    public List<long> auction_id_list{
        set{
            has_field.set_field(0,true);
            _auction_id_list = value;
        }
        get{
            return _auction_id_list;
        }
    }
    			
    			
    public bool HasAuction_id_list{
        get{
            return has_field.has_field (0);
        }
    }
    			
    			
    /// <summary>
    /// Only tag 0 is recognised; any other tag is stepped over. A buffer without tag 0 leaves
    /// auction_id_list null and HasAuction_id_list false.
    /// </summary>
    protected override void decode(){
        int tag = -1;
        while (-1 != (tag = deserialize.read_tag ())) {
            switch (tag) {
                case 0:
                {

                    auction_id_list = deserialize.read_integer_list();
                }
                break;
                default:
                    deserialize.read_unknow_data ();
                    break;
            }
        }
    }
    			
    /// <summary>
    /// Writes the id list under tag 0 through the integer writer when present; otherwise the
    /// message is empty.
    /// </summary>
    public override int encode(SprotoStream stream){
        serialize.open (stream);

        if(has_field.has_field(0)){

            serialize.write_integer(auction_id_list,0);
        }
        			
        return serialize.close ();
    }
    			
    /// <summary>
    /// One is handed to the base constructor, matching the single field.
    /// </summary>
    private static int max_field_count = 1;

    
    /// <summary>
    /// Request half of the call, with the same single field and the same flag and tag as the outer
    /// type.
    /// </summary>
    public class request :SprotoTypeBase
    {
        private List<long> _auction_id_list ;
        public request():base(max_field_count){}
        public request(byte[] buffer):base(max_field_count,buffer){decode ();}
        			
        public List<long> auction_id_list{
            set{
                has_field.set_field(0,true);
                _auction_id_list = value;
            }
            get{
                return _auction_id_list;
            }
        }
        			
        			
        public bool HasAuction_id_list{
            get{
                return has_field.has_field (0);
            }
        }
        			
        			
        /// <summary>
        /// Worked example: a buffer carrying tag 0 = [10, 20] decodes to a two-element
        /// auction_id_list with HasAuction_id_list true.
        /// </summary>
        protected override void decode(){
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                    case 0:
                    {

                        auction_id_list = deserialize.read_integer_list();
                    }
                    break;
                    default:
                        deserialize.read_unknow_data ();
                        break;
                }
            }
        }
        			
        /// <summary>
        /// Encodes the list through write_integer with tag 0, mirroring read_integer_list in
        /// decode.
        /// </summary>
        public override int encode(SprotoStream stream){
            serialize.open (stream);

            if(has_field.has_field(0)){

                serialize.write_integer(auction_id_list,0);
            }
            			
            return serialize.close ();
        }
        			
        private static int max_field_count = 1;
    }
    	
    /// <summary>
    /// Response half: one optional list of generral_data objects.
    /// </summary>
    public class response :SprotoTypeBase
    {
        private List<generral_data> _list ;
        public response():base(max_field_count){}
        public response(byte[] buffer):base(max_field_count,buffer){decode ();}
    		
        public List<generral_data> list{
            set{
                has_field.set_field(0,true);
                _list = value;
            }
            get{
                return _list;
            }
        }
    		
    		
        public bool HasList{
            get{
                return has_field.has_field (0);
            }
        }
    		
    		
            		
        /// <summary>
        /// Tag 0 is read as a list of structured objects via read_obj_list&lt;generral_data&gt;;
        /// anything else is skipped.
        /// </summary>
        protected override void decode(){
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                    case 0:
                    {

                        list = deserialize.read_obj_list<generral_data>();
                    }
                    break;
                    default:
                        deserialize.read_unknow_data ();
                        break;
                }
            }
        }
        		
        /// <summary>
        /// Emits the object list under tag 0 only when list has been assigned or decoded.
        /// </summary>
        public override int encode(SprotoStream stream){
            serialize.open (stream);
            				
            if(has_field.has_field(0)){

                serialize.write_obj<generral_data>(list,0);
            }
            			
            return serialize.close ();
        }
        		
        private static int max_field_count = 1;
    }
    	
}
}
