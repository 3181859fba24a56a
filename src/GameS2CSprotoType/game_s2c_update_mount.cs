/*
 * Carries one mountply object and converts it to and from Sproto bytes. Assigning mount sets
 * presence bit 0. decode fills it from wire tag 0 through that setter and skips other tags, and
 * encode writes it only when the bit is set. The nested request class repeats the same field and
 * logic.
 */
using Sproto;
using GameSprotoType;

namespace GameS2CSprotoType
{
    public class game_s2c_update_mount : SprotoTypeBase
    {
        /// <summary>
        /// One field and one presence bit, aligned with wire tag 0.
        /// </summary>
        private static int max_field_count = 1;

        private GameSprotoType.mountply _mount;
        public game_s2c_update_mount() : base(max_field_count) { 
        }
        /// <summary>
        /// Decodes the buffer during construction, leaving mount unset if tag 0 is absent.
        /// </summary>
        public game_s2c_update_mount(byte[] buffer) : base(max_field_count, buffer) { 
            decode ();
        }

        //  mount data
        //  特定作用的组包 content: Notify_UpdateMount
        //  unit: mountply
        public GameSprotoType.mountply mount {
            set {
                // Marks the field present on any assignment, including null.
                has_field.set_field (0, true);
                _mount = value;
            }
            get {
                return _mount;
            }
        }

        /// <summary>
        /// Stays false on a fresh instance, where mount reads null.
        /// </summary>
        public bool HasMount {
            get{
                return has_field.has_field (0);
            }
        }

        protected override void decode ()
        { 
            int tag = -1;
            // Ends when read_tag returns -1. A later tag 0 replaces an earlier one.
            while ((tag = deserialize.read_tag ()) != -1) {
                switch (tag) {

                case 0 :
                    // Reads a nested mountply object for tag 0.
                    mount = deserialize.read_obj<GameSprotoType.mountply> ();
                    break;
                default :
                    // Unknown tags are consumed and ignored.
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }

        public override int encode (SprotoStream stream)
        { 
            serialize.open (stream);
            if (has_field.has_field (0)) {
                // Sent under tag 0 only when the presence bit is set.
                serialize.write_obj (mount, 0);
            }

            return serialize.close ();
        }

        /// <summary>
        /// Mirrors the outer class: one mount field on bit 0 and tag 0.
        /// </summary>
        public class request : SprotoTypeBase
        { 
            private static int max_field_count = 1;

            private GameSprotoType.mountply _mount;
            public request() : base(max_field_count) { 
            }
            public request(byte[] buffer) : base(max_field_count, buffer) { 
                decode ();
            }

            //  mount data
            //  特定作用的组包 content: Notify_UpdateMount
            //  unit: mountply
            public GameSprotoType.mountply mount {
                set {
                    has_field.set_field (0, true);
                    _mount = value;
                }
                get {
                    return _mount;
                }
            }

            public bool HasMount {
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
                        mount = deserialize.read_obj<GameSprotoType.mountply> ();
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
                    serialize.write_obj (mount, 0);
                }

                return serialize.close ();
            }

        }
    }
}
