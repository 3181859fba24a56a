/*
 * Reports a fashion change for one role: the role's uid string plus the old and current fashion
 * ids, converted to and from Sproto bytes. Setters set presence bits 0, 1 and 2, while the fields
 * travel on wire tags 1, 2 and 3. decode maps each tag back to its setter, and encode writes only
 * the flagged fields in that order. The nested request class keeps the same bits, tags and logic.
 */
using Sproto;

namespace GameS2CSprotoType
{
    public class game_s2c_update_object_fashion : SprotoTypeBase
    {
        /// <summary>
        /// Four bits are reserved, and three are used (0, 1 and 2) for tags 1, 2 and 3.
        /// </summary>
        private static int max_field_count = 4;

        /// <summary>
        /// role_uid is a string rather than a number and reads null until set.
        /// </summary>
        private string _role_uid;
        private long _old_fashion;
        private long _cur_fashion;
        /// <summary>
        /// Starts with no presence bits set, so encode writes nothing until fields are assigned.
        /// </summary>
        public game_s2c_update_object_fashion() : base(max_field_count) { 
        }
        /// <summary>
        /// Hands the bytes to the base, then decode assigns each field it finds.
        /// </summary>
        public game_s2c_update_object_fashion(byte[] buffer) : base(max_field_count, buffer) { 
            decode ();
        }

        //  player uid
        //  role uid
        //  unit: string
        public string role_uid {
            set {
                // Bit 0 here stands for wire tag 1. Assigning null still marks the uid present.
                has_field.set_field (0, true);
                _role_uid = value;
            }
            get {
                return _role_uid;
            }
        }

        public bool HasRole_uid {
            get{
                return has_field.has_field (0);
            }
        }

        //  old fashion id
        //  旧id
        public long old_fashion {
            set {
                // Bit 1 here stands for wire tag 2.
                has_field.set_field (1, true);
                _old_fashion = value;
            }
            get {
                return _old_fashion;
            }
        }

        public bool HasOld_fashion {
            get{
                return has_field.has_field (1);
            }
        }

        //  fashion id
        //  现在的新id 解除时返回0
        public long cur_fashion {
            // A sent 0 and an unset value both read 0 here. Only HasCur_fashion tells them apart:
            // true with 0 means the value was present, false means the field never arrived.
            set {
                // Bit 2 here stands for wire tag 3.
                has_field.set_field (2, true);
                _cur_fashion = value;
            }
            get {
                return _cur_fashion;
            }
        }

        public bool HasCur_fashion {
            get{
                return has_field.has_field (2);
            }
        }

        protected override void decode ()
        { 
            int tag = -1;
            // read_tag returns -1 at the end of the buffer. A repeated tag overwrites the earlier
            // value.
            while ((tag = deserialize.read_tag ()) != -1) {
                switch (tag) {

                // Tag 1 is read as a string, and tags 2 and 3 as integers. Tag 0 and higher tags
                // fall to the default branch.
                case 1 :
                    role_uid = deserialize.read_string ();
                    break;
                case 2 :
                    old_fashion = deserialize.read_integer ();
                    break;
                case 3 :
                    cur_fashion = deserialize.read_integer ();
                    break;

                default :
                    // Unknown tags are consumed and dropped so the next field is read correctly.
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }

        public override int encode (SprotoStream stream)
        { 
            serialize.open (stream);
            // Checks bits 0 through 2 and writes them as tags 1 through 3. For example, with only
            // cur_fashion set, the message holds just tag 3.
            if (has_field.has_field (0)) {
                serialize.write_string (role_uid, 1);
            }

            if (has_field.has_field (1)) {
                serialize.write_integer (old_fashion, 2);
            }

            if (has_field.has_field (2)) {
                serialize.write_integer (cur_fashion, 3);
            }

            // Returns whatever serialize.close reports for the finished message.
            return serialize.close ();
        }

        /// <summary>
        /// Same fields as the outer class, with bits 0 to 2 carried on tags 1 to 3.
        /// </summary>
        public class request : SprotoTypeBase
        { 
            private static int max_field_count = 4;

            private string _role_uid;
            private long _old_fashion;
            private long _cur_fashion;
            public request() : base(max_field_count) { 
            }
            public request(byte[] buffer) : base(max_field_count, buffer) { 
                decode ();
            }

            //  player uid
            //  role uid
            //  unit: string
            public string role_uid {
                set {
                    has_field.set_field (0, true);
                    _role_uid = value;
                }
                get {
                    return _role_uid;
                }
            }

            public bool HasRole_uid {
                get{
                    return has_field.has_field (0);
                }
            }

            //  old fashion id
            //  旧id
            public long old_fashion {
                set {
                    has_field.set_field (1, true);
                    _old_fashion = value;
                }
                get {
                    return _old_fashion;
                }
            }

            public bool HasOld_fashion {
                get{
                    return has_field.has_field (1);
                }
            }

            //  fashion id
            //  现在的新id 解除时返回0
            public long cur_fashion {
                set {
                    has_field.set_field (2, true);
                    _cur_fashion = value;
                }
                get {
                    return _cur_fashion;
                }
            }

            public bool HasCur_fashion {
                get{
                    return has_field.has_field (2);
                }
            }

            protected override void decode ()
            { 
                int tag = -1;
                // Same tag handling as the outer decode: tags 1 to 3 map to bits 0 to 2, and
                // everything else is skipped.
                while ((tag = deserialize.read_tag ()) != -1) {
                    switch (tag) {

                    case 1 :
                        role_uid = deserialize.read_string ();
                        break;
                    case 2 :
                        old_fashion = deserialize.read_integer ();
                        break;
                    case 3 :
                        cur_fashion = deserialize.read_integer ();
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
                // Like the outer encode, writes only the flagged fields, in tag order 1, 2, 3.
                if (has_field.has_field (0)) {
                    serialize.write_string (role_uid, 1);
                }

                if (has_field.has_field (1)) {
                    serialize.write_integer (old_fashion, 2);
                }

                if (has_field.has_field (2)) {
                    serialize.write_integer (cur_fashion, 3);
                }

                return serialize.close ();
            }

        }
    }
}
