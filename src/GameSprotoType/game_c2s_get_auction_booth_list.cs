/*
 * Defines the sproto message for get_auction_booth_list. The outer type and its request carry no
 * fields, and the response carries one optional list of auction_info objects at flag and tag 0.
 * Encode writes that list only after it has been assigned, and the byte-array constructor decodes
 * a buffer by skipping every unknown tag until read_tag returns -1.
 */
using System.Collections.Generic;
using Sproto;

// ---- Message Define ----

namespace GameSprotoType
{
public class game_c2s_get_auction_booth_list:SprotoTypeBase
{
    public game_c2s_get_auction_booth_list():base(max_field_count){}
    public game_c2s_get_auction_booth_list(byte[] buffer):base(max_field_count,buffer){decode ();}
    /// <summary>
    /// No tag is recognised, so every field in the buffer is skipped with read_unknow_data.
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
    /// Writes an empty message; the int result is whatever serialize.close returns.
    /// </summary>
    public override int encode(SprotoStream stream){
        serialize.open (stream);
        return serialize.close ();
    }
    private static int max_field_count = 0;

    
    /// <summary>
    /// Empty request; callers send it as built, with nothing to set.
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
    /// Response half, holding only the booth entries.
    /// </summary>
    public class response :SprotoTypeBase
    {
        private List<auction_info> _list ;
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
    		
    		
            		
        /// <summary>
        /// Tag 0 is read with read_obj_list&lt;auction_info&gt;; any other tag is skipped. An empty
        /// buffer leaves list null and HasList false.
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
                    default:
                        deserialize.read_unknow_data ();
                        break;
                }
            }
        }
        		
        /// <summary>
        /// The list goes out under tag 0 only if list was set, so an untouched response encodes to
        /// an empty message.
        /// </summary>
        public override int encode(SprotoStream stream){
            serialize.open (stream);
            				
            if(has_field.has_field(0)){

                serialize.write_obj<auction_info>(list,0);
            }
            			
            return serialize.close ();
        }
        		
        private static int max_field_count = 1;
    }
    	
}
}
