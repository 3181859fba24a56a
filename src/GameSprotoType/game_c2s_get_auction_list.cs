/*
 * Defines the sproto message for get_auction_list. The outer type and its request each carry
 * is_league, auction_id and page as integers, using flags 0, 1 and 2 and the same numbers as wire
 * tags. The response returns a list of auction_info objects and a total_page count. Every type
 * follows one cycle: a setter stores the value and raises its flag, and encode walks the flags in
 * tag order, writing only raised ones. The byte-array constructor decodes each recognised tag back
 * through the matching setter, so presence survives a round trip.
 */
using System.Collections.Generic;
using Sproto;

// ---- Message Define ----

namespace GameSprotoType
{
public class game_c2s_get_auction_list:SprotoTypeBase
{
    private long _is_league ;
    private long _auction_id ;
    private long _page ;
    public game_c2s_get_auction_list():base(max_field_count){}
    public game_c2s_get_auction_list(byte[] buffer):base(max_field_count,buffer){decode ();}
    			
    /// <summary>
    /// is_league is carried as a long rather than a bool, so any integer value is accepted; raising
    /// flag 0 is the only side effect.
    /// </summary>
    public long is_league{
        set{
            has_field.set_field(0,true);
            _is_league = value;
        }
        get{
            return _is_league;
        }
    }
    			
    			
    /// <summary>
    /// Lets a receiver tell an is_league that was never sent from one sent as 0.
    /// </summary>
    public bool HasIs_league{
        get{
            return has_field.has_field (0);
        }
    }
    			
    			
    /// <summary>
    /// Flag 1 and tag 1 belong to auction_id; keep the setter, HasAuction_id, decode case 1 and the
    /// encode call in step if either number changes.
    /// </summary>
    public long auction_id{
        set{
            has_field.set_field(1,true);
            _auction_id = value;
        }
        get{
            return _auction_id;
        }
    }
    			
    			
    public bool HasAuction_id{
        get{
            return has_field.has_field (1);
        }
    }
    			
    			
    /// <summary>
    /// Page travels under flag and tag 2.
    /// </summary>
    public long page{
        set{
            has_field.set_field(2,true);
            _page = value;
        }
        get{
            return _page;
        }
    }
    			
    			
    public bool HasPage{
        get{
            return has_field.has_field (2);
        }
    }
    			
    			
    /// <summary>
    /// Each recognised tag lands in its setter, and unknown tags are skipped. Worked example: tags
    /// 1 = 4001 and 2 = 2 set auction_id and page, while is_league stays 0 with HasIs_league false.
    /// </summary>
    protected override void decode(){
        int tag = -1;
        while (-1 != (tag = deserialize.read_tag ())) {
            switch (tag) {
                case 0:
                {

                    is_league = deserialize.read_integer();
                }
                break;
                    			
                case 1:
                {

                    auction_id = deserialize.read_integer();
                }
                break;
                    			
                case 2:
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
    /// Fields are written in the order 0, 1, 2, and each is skipped when its flag is down. Setting
    /// only page produces a message with a single tag 2 entry.
    /// </summary>
    public override int encode(SprotoStream stream){
        serialize.open (stream);

        if(has_field.has_field(0)){

            serialize.write_integer(is_league,0);
        }
        			
        if(has_field.has_field(1)){

            serialize.write_integer(auction_id,1);
        }
        			
        if(has_field.has_field(2)){

            serialize.write_integer(page,2);
        }
        			
        return serialize.close ();
    }
    			
    /// <summary>
    /// Three is handed to the base constructor, one per field.
    /// </summary>
    private static int max_field_count = 3;

    
    /// <summary>
    /// Request half of the call, mirroring the outer type's three fields, flags and tags exactly.
    /// </summary>
    public class request :SprotoTypeBase
    {
        private long _is_league ;
        private long _auction_id ;
        private long _page ;
        public request():base(max_field_count){}
        public request(byte[] buffer):base(max_field_count,buffer){decode ();}
        			
        /// <summary>
        /// Setting is_league raises flag 0 even for 0, so an explicit 0 is still sent.
        /// </summary>
        public long is_league{
            set{
                has_field.set_field(0,true);
                _is_league = value;
            }
            get{
                return _is_league;
            }
        }
        			
        			
        public bool HasIs_league{
            get{
                return has_field.has_field (0);
            }
        }
        			
        			
        public long auction_id{
            set{
                has_field.set_field(1,true);
                _auction_id = value;
            }
            get{
                return _auction_id;
            }
        }
        			
        			
        public bool HasAuction_id{
            get{
                return has_field.has_field (1);
            }
        }
        			
        			
        public long page{
            set{
                has_field.set_field(2,true);
                _page = value;
            }
            get{
                return _page;
            }
        }
        			
        			
        public bool HasPage{
            get{
                return has_field.has_field (2);
            }
        }
        			
        			
        /// <summary>
        /// Same dispatch as the outer decode: tags 0, 1 and 2 fill is_league, auction_id and page,
        /// and anything else is stepped over.
        /// </summary>
        protected override void decode(){
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                    case 0:
                    {

                        is_league = deserialize.read_integer();
                    }
                    break;
                        			
                    case 1:
                    {

                        auction_id = deserialize.read_integer();
                    }
                    break;
                        			
                    case 2:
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
        /// Emits only the raised fields, in rising tag order.
        /// </summary>
        public override int encode(SprotoStream stream){
            serialize.open (stream);

            if(has_field.has_field(0)){

                serialize.write_integer(is_league,0);
            }
            			
            if(has_field.has_field(1)){

                serialize.write_integer(auction_id,1);
            }
            			
            if(has_field.has_field(2)){

                serialize.write_integer(page,2);
            }
            			
            return serialize.close ();
        }
        			
        private static int max_field_count = 3;
    }
    	
    /// <summary>
    /// Response half: a list of auction_info entries and the total page count.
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
        /// Worked example: a buffer with tag 0 holding two auction_info records and tag 1 = 5
        /// yields a two-entry list and total_page 5, with both Has flags true.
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
        /// Writes list before total_page so tags rise 0 then 1; an unset field is left out.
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
        		
        private static int max_field_count = 2;
    }
    	
}
}
