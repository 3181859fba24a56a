/*
 * Defines the sproto message for get_auction_recently_list. The outer type and its request each
 * carry a page integer at flag and tag 0. The response carries errno, total_page, a list of
 * auction_info objects and err_args strings. Setters raise presence flags, and encode writes only
 * flagged fields, in rising tag order. The buffer constructors decode through the same setters. In
 * the response, err_args is kept at flag 3 but written and read under wire tag 99.
 */
using System.Collections.Generic;
using Sproto;

// ---- Message Define ----

namespace GameSprotoType
{
public class game_c2s_get_auction_recently_list:SprotoTypeBase
{
    private long _page ;
    public game_c2s_get_auction_recently_list():base(max_field_count){}
    public game_c2s_get_auction_recently_list(byte[] buffer):base(max_field_count,buffer){decode ();}
    			
    /// <summary>
    /// Any assignment raises flag 0, so page 0 is still sent once set.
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
    			
    			
    public bool HasPage{
        get{
            return has_field.has_field (0);
        }
    }
    			
    			
    /// <summary>
    /// Only tag 0 is recognised; a missing page leaves the property at 0 with HasPage false.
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
    /// An unset page produces an empty message.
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
    /// Request half, identical in shape to the outer type.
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
        /// Worked example: a buffer with tag 0 = 2 yields page 2 and HasPage true; any other tag is
        /// skipped.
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
    /// Response half. Its flags run 0 to 3, while its wire tags are 0, 1, 2 and 99.
    /// </summary>
    public class response :SprotoTypeBase
    {
        private long _errno ;
        private long _total_page ;
        private List<auction_info> _list ;
        private List<string> _err_args ;
        public response():base(max_field_count){}
        public response(byte[] buffer):base(max_field_count,buffer){decode ();}
    		
        /// <summary>
        /// Returns 0 when absent; check HasErrno before treating 0 as a reported value.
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
        /// Flag 2 and tag 2 hold the auction_info list; assigning null still raises the flag.
        /// </summary>
        public List<auction_info> list{
            set{
                has_field.set_field(2,true);
                _list = value;
            }
            get{
                return _list;
            }
        }
    		
    		
        public bool HasList{
            get{
                return has_field.has_field (2);
            }
        }
    		
    		
        /// <summary>
        /// Raises flag 3, but encode and decode move this field under tag 99; the two numbers must
        /// be edited together.
        /// </summary>
        public List<string> err_args{
            set{
                has_field.set_field(3,true);
                _err_args = value;
            }
            get{
                return _err_args;
            }
        }
    		
    		
        public bool HasErr_args{
            get{
                return has_field.has_field (3);
            }
        }
    		
            		
        /// <summary>
        /// Worked example: tags 0 = 0, 1 = 4 and 2 = three records yield errno 0, total_page 4 and
        /// a three-entry list. err_args stays null and HasErr_args stays false.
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

                        total_page = deserialize.read_integer();
                    }
                    break;
                        		
                    case 2:
                    {

                        list = deserialize.read_obj_list<auction_info>();
                    }
                    break;
                        		
                    case 99:
                    {

                        err_args = deserialize.read_string_list();
                    }
                    break;
                    // Tags outside 0, 1, 2 and 99 are stepped over, so decoding continues past
                    // them.
                    default:
                        deserialize.read_unknow_data ();
                        break;
                }
            }
        }
        		
        /// <summary>
        /// The flag checks run 0 to 3, so the emitted tags rise 0, 1, 2, 99; only raised fields are
        /// written.
        /// </summary>
        public override int encode(SprotoStream stream){
            serialize.open (stream);
            				
            if(has_field.has_field(0)){

                serialize.write_integer(errno,0);
            }
            			
            if(has_field.has_field(1)){

                serialize.write_integer(total_page,1);
            }
            			
            if(has_field.has_field(2)){

                serialize.write_obj<auction_info>(list,2);
            }
            			
            if(has_field.has_field(3)){

                // Flag 3 maps to wire tag 99 here, matching decode case 99.
                serialize.write_string(err_args,99);
            }
            			
            return serialize.close ();
        }
        		
        /// <summary>
        /// Five is handed to the base constructor; the flags used are indices 0 to 3.
        /// </summary>
        private static int max_field_count = 5;
    }
    	
}
}
