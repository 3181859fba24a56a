/*
 * Carries a total score and an attribute list and converts them to and from Sproto bytes. Each
 * setter sets a presence bit, 0 for total_score and 1 for attr_list, but those fields travel on
 * wire tags 1 and 2. decode maps the tags back to the setters, and encode writes only the flagged
 * fields. The nested request class keeps the same bits, tags and logic.
 */
using Sproto;
using System.Collections.Generic;
using GameSprotoType;

namespace GameS2CSprotoType
{
    public class game_s2c_update_mount_data : SprotoTypeBase
    {
        /// <summary>
        /// Three bits are reserved, but only bits 0 and 1 are used. Tag numbers, not bit numbers,
        /// go on the wire.
        /// </summary>
        private static int max_field_count = 3;

        /// <summary>
        /// total_score reads 0 until set, and HasTotal_score separates that default from a sent 0.
        /// </summary>
        private long _total_score;
        private List<GameSprotoType.attribute> _attr_list;
        public game_s2c_update_mount_data() : base(max_field_count) { 
        }
        /// <summary>
        /// Hands the bytes to the base, then decode assigns total_score and attr_list from tags 1
        /// and 2.
        /// </summary>
        public game_s2c_update_mount_data(byte[] buffer) : base(max_field_count, buffer) { 
            decode ();
        }

        //  mount data
        public long total_score {
            set {
                // Bit 0 here stands for wire tag 1.
                has_field.set_field (0, true);
                _total_score = value;
            }
            get {
                return _total_score;
            }
        }

        public bool HasTotal_score {
            get{
                return has_field.has_field (0);
            }
        }

        //  unit: attribute
        public List<GameSprotoType.attribute> attr_list {
            set {
                // Bit 1 here stands for wire tag 2. Assigning null still marks the list present.
                has_field.set_field (1, true);
                _attr_list = value;
            }
            get {
                return _attr_list;
            }
        }

        public bool HasAttr_list {
            get{
                return has_field.has_field (1);
            }
        }

        protected override void decode ()
        { 
            int tag = -1;
            // read_tag returns -1 when no fields remain. A repeated tag overwrites the earlier
            // value.
            while ((tag = deserialize.read_tag ()) != -1) {
                switch (tag) {

                // Tag 1 feeds total_score (bit 0) and tag 2 feeds attr_list (bit 1). Tag 0 falls
                // to the default branch.
                case 1 :
                    total_score = deserialize.read_integer ();
                    break;
                case 2 :
                    attr_list = deserialize.read_obj_list<GameSprotoType.attribute> ();
                    break;

                default :
                    // Unknown tags are read past and dropped.
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }

        public override int encode (SprotoStream stream)
        { 
            serialize.open (stream);
            // Checks bit 0 but writes tag 1, and likewise bit 1 goes out as tag 2, keeping encode
            // and decode symmetric.
            if (has_field.has_field (0)) {
                serialize.write_integer (total_score, 1);
            }

            if (has_field.has_field (1)) {
                serialize.write_obj<GameSprotoType.attribute> (attr_list, 2);
            }

            // Returns whatever serialize.close reports for the finished message.
            return serialize.close ();
        }

        /// <summary>
        /// Same layout as the outer type: bits 0 and 1 carried on tags 1 and 2.
        /// </summary>
        public class request : SprotoTypeBase
        { 
            private static int max_field_count = 3;

            private long _total_score;
            private List<GameSprotoType.attribute> _attr_list;
            public request() : base(max_field_count) { 
            }
            public request(byte[] buffer) : base(max_field_count, buffer) { 
                decode ();
            }

            //  mount data
            public long total_score {
                set {
                    has_field.set_field (0, true);
                    _total_score = value;
                }
                get {
                    return _total_score;
                }
            }

            public bool HasTotal_score {
                get{
                    return has_field.has_field (0);
                }
            }

            //  unit: attribute
            public List<GameSprotoType.attribute> attr_list {
                set {
                    has_field.set_field (1, true);
                    _attr_list = value;
                }
                get {
                    return _attr_list;
                }
            }

            public bool HasAttr_list {
                get{
                    return has_field.has_field (1);
                }
            }

            protected override void decode ()
            { 
                int tag = -1;
                while ((tag = deserialize.read_tag ()) != -1) {
                    switch (tag) {

                    case 1 :
                        total_score = deserialize.read_integer ();
                        break;
                    case 2 :
                        attr_list = deserialize.read_obj_list<GameSprotoType.attribute> ();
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
                    serialize.write_integer (total_score, 1);
                }

                if (has_field.has_field (1)) {
                    serialize.write_obj<GameSprotoType.attribute> (attr_list, 2);
                }

                return serialize.close ();
            }

        }
    }
}
