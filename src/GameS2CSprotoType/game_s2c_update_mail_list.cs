/*
 * Carries a list of mail objects and converts it to and from Sproto bytes. Assigning mail_list
 * sets presence bit 0. decode fills the list from wire tag 0 through that setter and skips other
 * tags, and encode writes the list only when the bit is set. The nested request class repeats the
 * same field and logic.
 */
using Sproto;
using System.Collections.Generic;

namespace GameS2CSprotoType
{
    public class game_s2c_update_mail_list : SprotoTypeBase
    {
        /// <summary>
        /// One field, so one presence bit, which lines up with wire tag 0.
        /// </summary>
        private static int max_field_count = 1;


        private List<GameSprotoType.mail> _mail_list;
        public game_s2c_update_mail_list() : base(max_field_count) { 
        }
        public game_s2c_update_mail_list(byte[] buffer) : base(max_field_count, buffer) { 
            decode ();
        }

        //  mail list
        //  特定作用的组包 cmd : Notify_UpdateMailList
        //  unit: mail
        public List<GameSprotoType.mail> mail_list {
            set {
                // Marks the list present on any assignment, including null or an empty list.
                has_field.set_field (0, true);
                _mail_list = value;
            }
            get {
                return _mail_list;
            }
        }

        /// <summary>
        /// While unset, mail_list reads null and this reads false, which separates a missing list
        /// from an empty one.
        /// </summary>
        public bool HasMail_list {
            get{
                return has_field.has_field (0);
            }
        }

        protected override void decode ()
        { 
            int tag = -1;
            // Loops until read_tag returns -1. A repeated tag 0 replaces the list decoded before
            // it.
            while ((tag = deserialize.read_tag ()) != -1) {
                switch (tag) {

                case 0 :
                    // Reads the whole mail array at once as GameSprotoType.mail objects.
                    mail_list = deserialize.read_obj_list<GameSprotoType.mail> ();
                    break;
                default :
                    // Data under any other tag is read past and dropped.
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }

        public override int encode (SprotoStream stream)
        { 
            serialize.open (stream);
            if (has_field.has_field (0)) {
                // Writes the list under tag 0, the tag decode expects.
                serialize.write_obj<GameSprotoType.mail> (mail_list, 0);
            }

            return serialize.close ();
        }

        /// <summary>
        /// Mirrors the outer class: one mail list on bit 0 and tag 0.
        /// </summary>
        public class request : SprotoTypeBase
        { 
            private static int max_field_count = 1;


            private List<GameSprotoType.mail> _mail_list;
            public request() : base(max_field_count) { 
            }
            public request(byte[] buffer) : base(max_field_count, buffer) { 
                decode ();
            }

            //  mail list
            //  特定作用的组包 cmd : Notify_UpdateMailList
            //  unit: mail
            public List<GameSprotoType.mail> mail_list {
                set {
                    has_field.set_field (0, true);
                    _mail_list = value;
                }
                get {
                    return _mail_list;
                }
            }

            public bool HasMail_list {
                get{
                    return has_field.has_field (0);
                }
            }

            protected override void decode ()
            { 
                int tag = -1;
                while ((tag = deserialize.read_tag ()) != -1) {
                    switch (tag) {

                    case 0 :
                        mail_list = deserialize.read_obj_list<GameSprotoType.mail> ();
                        break;
                    default :
                        deserialize.read_unknow_data ();
                        break;
                    }
                }
            }

            public override int encode (SprotoStream stream)
            { 
                serialize.open (stream);
                if (has_field.has_field (0)) {
                    serialize.write_obj<GameSprotoType.mail> (mail_list, 0);
                }

                return serialize.close ();
            }

        }
    }
}
