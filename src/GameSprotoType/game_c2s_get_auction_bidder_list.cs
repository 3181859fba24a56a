/*
 * Defines the sproto message for get_auction_bidder_list. The outer type and its request each
 * carry a single page integer at flag and tag 0. The response carries a list of auction_info
 * objects at tag 0 and total_page at tag 1. Setters raise presence flags, encode writes flagged
 * fields in tag order, and the byte-array constructors fill objects by decoding through the same
 * setters.
 */
using System.Collections.Generic;
using Sproto;

// ---- Message Define ----

namespace GameSprotoType
{
public class game_c2s_get_auction_bidder_list:SprotoTypeBase
{
    private long _page ;
    public game_c2s_get_auction_bidder_list():base(max_field_count){}
    public game_c2s_get_auction_bidder_list(byte[] buffer):base(max_field_count,buffer){decode ();}
    			
    /// <summary>
    /// Assigning page raises flag 0, so even page 0 is written once set; an unset page is left off
    /// the wire entirely.
    /// </summary>
    public long page{
        set{
            has_field.set_field(0,true);
            _page = value;
        }
        get{
            return _page;
        }
    }
    			
    			
    /// <summary>
    /// False until page is assigned or decoded, which separates an unset page from page 0.
    /// </summary>
    public bool HasPage{
        get{
            return has_field.has_field (0);
        }
    }
    			
    			
    /// <summary>
    /// Reads tag 0 as page and skips any other tag; decoding stops when read_tag returns -1.
    /// </summary>
    protected override void decode(){
        int tag = -1;
        while (-1 != (tag = deserialize.read_tag ())) {
            switch (tag) {
                case 0:
                {

                    page = deserialize.read_integer();
                }
                break;
                default:
                    deserialize.read_unknow_data ();
                    break;
            }
        }
    }
    			
    /// <summary>
    /// Writes page under tag 0 only when its flag is raised, so a default-constructed object
    /// encodes to an empty message.
    /// </summary>
    public override int encode(SprotoStream stream){
        serialize.open (stream);

        if(has_field.has_field(0)){

            serialize.write_integer(page,0);
        }
        			
        return serialize.close ();
    }
    			
    private static int max_field_count = 1;

    
    /// <summary>
    /// Request half of the call, field-for-field the same as the outer type.
    /// </summary>
    public class request :SprotoTypeBase
    {
        private long _page ;
        public request():base(max_field_count){}
        public request(byte[] buffer):base(max_field_count,buffer){decode ();}
        			
        public long page{
            set{
                has_field.set_field(0,true);
                _page = value;
            }
            get{
                return _page;
            }
        }
        			
        			
        public bool HasPage{
            get{
                return has_field.has_field (0);
            }
        }
        			
        			
        /// <summary>
        /// Worked example: a buffer with tag 0 = 3 gives page 3 and HasPage true. A buffer without
        /// it leaves page 0 and HasPage false.
        /// </summary>
        protected override void decode(){
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                    case 0:
                    {

                        page = deserialize.read_integer();
                    }
                    break;
                    default:
                        deserialize.read_unknow_data ();
                        break;
                }
            }
        }
        			
        public override int encode(SprotoStream stream){
            serialize.open (stream);

            if(has_field.has_field(0)){

                serialize.write_integer(page,0);
            }
            			
            return serialize.close ();
        }
        			
        private static int max_field_count = 1;
    }
    	
    /// <summary>
    /// Response half: a page's worth of auction_info entries plus a total_page count, each
    /// optional.
    /// </summary>
    public class response :SprotoTypeBase
    {
        private List<auction_info> _list ;
        private long _total_page ;
        public response():base(max_field_count){}
        public response(byte[] buffer):base(max_field_count,buffer){decode ();}
    		
        public List<auction_info> list{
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
    		
    		
        public long total_page{
            set{
                has_field.set_field(1,true);
                _total_page = value;
            }
            get{
                return _total_page;
            }
        }
    		
    		
        public bool HasTotal_page{
            get{
                return has_field.has_field (1);
            }
        }
    		
            		
        /// <summary>
        /// Tag 0 is read as an auction_info object list and tag 1 as an integer. A response missing
        /// tag 1 keeps total_page at 0 with HasTotal_page false.
        /// </summary>
        protected override void decode(){
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                    case 0:
                    {

                        list = deserialize.read_obj_list<auction_info>();
                    }
                    break;
                        		
                    case 1:
                    {

                        total_page = deserialize.read_integer();
                    }
                    break;
                    default:
                        deserialize.read_unknow_data ();
                        break;
                }
            }
        }
        		
        /// <summary>
        /// Writes list then total_page, keeping the tag order 0 then 1; either may be omitted
        /// independently.
        /// </summary>
        public override int encode(SprotoStream stream){
            serialize.open (stream);
            				
            if(has_field.has_field(0)){

                serialize.write_obj<auction_info>(list,0);
            }
            			
            if(has_field.has_field(1)){

                serialize.write_integer(total_page,1);
            }
            			
            return serialize.close ();
        }
        		
        /// <summary>
        /// Two is handed to the base constructor, matching flags 0 and 1.
        /// </summary>
        private static int max_field_count = 2;
    }
    	
}
}
