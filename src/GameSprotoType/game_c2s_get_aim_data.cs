/*
 * Defines the sproto message for get_aim_data. The outer type and its request carry no fields,
 * while the response carries aim_box, aim_finish_list, errno and err_args. Each type runs the same
 * cycle. A setter stores the value and raises a presence flag in has_field. encode writes only
 * flagged fields to the stream, in ascending tag order. The byte-array constructor runs decode,
 * which reads tags until read_tag returns -1 and routes each value back through the setters. Flag
 * indices and wire tags differ for err_args, which sits at flag 3 but travels under tag 99.
 */
using System.Collections.Generic;
using Sproto;

// ---- Message Define ----

namespace GameSprotoType
{
public class game_c2s_get_aim_data:SprotoTypeBase
{
    public game_c2s_get_aim_data():base(max_field_count){}
    public game_c2s_get_aim_data(byte[] buffer):base(max_field_count,buffer){decode ();}
    /// <summary>
    /// With no known fields, every tag falls to the default branch. read_unknow_data steps over
    /// each value, so the whole buffer is consumed without storing anything.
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
    /// Encodes an empty message: the stream is opened and closed with nothing written in between,
    /// and the int returned comes straight from serialize.close.
    /// </summary>
    public override int encode(SprotoStream stream){
        serialize.open (stream);
        return serialize.close ();
    }
    /// <summary>
    /// Zero is handed to the base constructor, matching the absence of any fields on this type.
    /// </summary>
    private static int max_field_count = 0;

    
    /// <summary>
    /// Field-less request half of the call; it encodes and decodes exactly like the empty outer
    /// type.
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
    /// Response half of the call. Every property is optional on the wire, and a field counts as
    /// present only when its has_field flag is raised.
    /// </summary>
    public class response :SprotoTypeBase
    {
        private List<aim> _aim_box ;
        private List<long> _aim_finish_list ;
        private long _errno ;
        private List<string> _err_args ;
        public response():base(max_field_count){}
        public response(byte[] buffer):base(max_field_count,buffer){decode ();}
    		
        /// <summary>
        /// Any assignment, null included, raises flag 0; nothing in this class lowers a flag again,
        /// so a field once set stays present for encode.
        /// </summary>
        public List<aim> aim_box{
            set{
                has_field.set_field(0,true);
                _aim_box = value;
            }
            get{
                return _aim_box;
            }
        }
    		
    		
        /// <summary>
        /// Tells an unset field from one holding its default: a decoded response without tag 0
        /// leaves aim_box null and HasAim_box false.
        /// </summary>
        public bool HasAim_box{
            get{
                return has_field.has_field (0);
            }
        }
    		
    		
        /// <summary>
        /// Flag index 1 and wire tag 1 coincide here, so the setter, HasAim_finish_list, decode
        /// case 1 and the encode call all use the same number.
        /// </summary>
        public List<long> aim_finish_list{
            set{
                has_field.set_field(1,true);
                _aim_finish_list = value;
            }
            get{
                return _aim_finish_list;
            }
        }
    		
    		
        public bool HasAim_finish_list{
            get{
                return has_field.has_field (1);
            }
        }
    		
    		
        /// <summary>
        /// The getter returns 0 both when errno was never set and when it was set to 0; HasErrno is
        /// the only way to tell these apart.
        /// </summary>
        public long errno{
            set{
                has_field.set_field(2,true);
                _errno = value;
            }
            get{
                return _errno;
            }
        }
    		
    		
        public bool HasErrno{
            get{
                return has_field.has_field (2);
            }
        }
    		
    		
        /// <summary>
        /// Kept at presence flag 3 but written and read under wire tag 99, so changing either
        /// number means editing the setter, HasErr_args, encode and the decode case together.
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
        /// Worked example: a buffer holding tag 2 = 7 and tag 99 = ["a"] ends with errno 7 and a
        /// one-item err_args. HasErrno and HasErr_args are true, while HasAim_box and
        /// HasAim_finish_list stay false.
        /// </summary>
        protected override void decode(){
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                    case 0:
                    {

                        aim_box = deserialize.read_obj_list<aim>();
                    }
                    break;
                        		
                    case 1:
                    {

                        aim_finish_list = deserialize.read_integer_list();
                    }
                    break;
                        		
                    case 2:
                    {

                        errno = deserialize.read_integer();
                    }
                    break;
                        		
                    // Wire tag 99, not 3, selects err_args; its setter then raises flag 3.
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
        /// Each check reads a presence flag and writes the value under its wire tag, so the emitted
        /// tags run 0, 1, 2, 99 in rising order. A response built by the default constructor with
        /// nothing set encodes to an empty message.
        /// </summary>
        public override int encode(SprotoStream stream){
            serialize.open (stream);
            				
            if(has_field.has_field(0)){

                serialize.write_obj<aim>(aim_box,0);
            }
            			
            if(has_field.has_field(1)){

                serialize.write_integer(aim_finish_list,1);
            }
            			
            if(has_field.has_field(2)){

                serialize.write_integer(errno,2);
            }
            			
            if(has_field.has_field(3)){

                // The flag checked is 3, but the tag written is 99, mirroring decode.
                serialize.write_string(err_args,99);
            }
            			
            return serialize.close ();
        }
        		
        /// <summary>
        /// Five is handed to the base constructor; the presence flags this class touches are
        /// indices 0 to 3.
        /// </summary>
        private static int max_field_count = 5;
    }
    	
}
}
