/*
 * Carries one bioticor_visual object and converts it to and from Sproto bytes. Assigning bioticor
 * sets presence bit 0, but the field travels on wire tag 2. decode maps tag 2 back to the setter
 * and skips every other tag, and encode writes the object under tag 2 only when the bit is set.
 * The nested request class keeps the same mapping and logic.
 */
using Sproto;
using GameSprotoType;

namespace GameS2CSprotoType
{
    public class game_s2c_update_object : SprotoTypeBase
    {
        /// <summary>
        /// Presence is tracked on bit 0 only; the number on the wire for that field is 2.
        /// </summary>
        private static int max_field_count = 2;

        private GameSprotoType.bioticor_visual _bioticor;
        public game_s2c_update_object() : base(max_field_count) { 
        }
        /// <summary>
        /// Decodes during construction, so bioticor is filled when the bytes carry tag 2.
        /// </summary>
        public game_s2c_update_object(byte[] buffer) : base(max_field_count, buffer) { 
            decode ();
        }

        //  特定作用的组包,属性变化事件
        //  content: game_s2c_update_object
        //  unit: bioticor_visual
        public GameSprotoType.bioticor_visual bioticor {
            set {
                // Marks the field present on any assignment, including null.
                has_field.set_field (0, true);
                _bioticor = value;
            }
            get {
                return _bioticor;
            }
        }

        /// <summary>
        /// False until bioticor is assigned directly or by decode.
        /// </summary>
        public bool HasBioticor {
            get{
                return has_field.has_field (0);
            }
        }

        protected override void decode ()
        { 
            int tag = -1;
            // Loops until read_tag returns -1, overwriting bioticor if tag 2 appears more than
            // once.
            while ((tag = deserialize.read_tag ()) != -1) {
                switch (tag) {

                // Only tag 2 is recognised. Tags 0 and 1 reach the default branch like any unknown
                // tag.
                case 2 :
                    bioticor = deserialize.read_obj<GameSprotoType.bioticor_visual> ();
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
                // Checks bit 0 but writes under tag 2, the tag decode looks for.
                serialize.write_obj (bioticor, 2);
            }

            return serialize.close ();
        }

        /// <summary>
        /// Mirrors the outer class: bit 0 carried on wire tag 2.
        /// </summary>
        public class request : SprotoTypeBase
        { 
            private static int max_field_count = 2;

            private GameSprotoType.bioticor_visual _bioticor;
            public request() : base(max_field_count) { 
            }
            public request(byte[] buffer) : base(max_field_count, buffer) { 
                decode ();
            }

            //  特定作用的组包,属性变化事件
            //  content: game_s2c_update_object
            //  unit: bioticor_visual
            public GameSprotoType.bioticor_visual bioticor {
                set {
                    has_field.set_field (0, true);
                    _bioticor = value;
                }
                get {
                    return _bioticor;
                }
            }

            public bool HasBioticor {
                get{
                    return has_field.has_field (0);
                }
            }

            protected override void decode ()
            { 
                int tag = -1;
                while ((tag = deserialize.read_tag ()) != -1) {
                    switch (tag) {

                    case 2 :
                        bioticor = deserialize.read_obj<GameSprotoType.bioticor_visual> ();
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
                    serialize.write_obj (bioticor, 2);
                }

                return serialize.close ();
            }

        }
    }
}
