/*
 * Carries a list of level_gift entries and converts it to and from Sproto bytes. Setting list sets
 * presence bit 0. decode fills the list from wire tag 0 through that setter and skips every other
 * tag, and encode writes the list only when the bit is set. The nested request class repeats the
 * same single field and logic.
 */
using Sproto;
using System.Collections.Generic;

namespace GameS2CSprotoType
{
    public class game_s2c_update_level_gift_list : SprotoTypeBase
    {
        /// <summary>
        /// One field, so one presence bit; in this type bit 0 and wire tag 0 coincide.
        /// </summary>
        private static int max_field_count = 1;


        private List<level_gift> _list;
        public game_s2c_update_level_gift_list() : base(max_field_count) { 
        }
        public game_s2c_update_level_gift_list(byte[] buffer) : base(max_field_count, buffer) { 
            decode ();
        }

        //  player level gifts
        //  特定作用的组包 cmd : Notify_UpdateLevelGiftList
        //  unit: level_gift
        public List<level_gift> list {
            set {
                // Stores the list reference as given and marks it present, even when it is null or
                // empty.
                has_field.set_field (0, true);
                _list = value;
            }
            get {
                return _list;
            }
        }

        /// <summary>
        /// While unset, list reads null and this reads false. An empty list that was assigned reads
        /// true.
        /// </summary>
        public bool HasList {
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
                    // The whole array decodes in one call and replaces any list assigned earlier.
                    list = deserialize.read_obj_list<level_gift> ();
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
                // Written under tag 0, the same tag decode reads, with level_gift as the element
                // type.
                serialize.write_obj<level_gift> (list, 0);
            }

            return serialize.close ();
        }

        /// <summary>
        /// Mirrors the outer class: one list field on bit 0 and tag 0.
        /// </summary>
        public class request : SprotoTypeBase
        { 
            private static int max_field_count = 1;


            private List<level_gift> _list;
            public request() : base(max_field_count) { 
            }
            /// <summary>
            /// Decodes the buffer right away, so the list is ready as soon as the constructor
            /// returns.
            /// </summary>
            public request(byte[] buffer) : base(max_field_count, buffer) { 
                decode ();
            }

            //  player level gifts
            //  特定作用的组包 cmd : Notify_UpdateLevelGiftList
            //  unit: level_gift
            public List<level_gift> list {
                set {
                    has_field.set_field (0, true);
                    _list = value;
                }
                get {
                    return _list;
                }
            }

            public bool HasList {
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
                        list = deserialize.read_obj_list<level_gift> ();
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
                    serialize.write_obj<level_gift> (list, 0);
                }

                return serialize.close ();
            }

        }
    }
}
