/*
 * Carries the login message in the Sproto wire format: a top-level type and a nested request with
 * the same seven fields and wire tags, plus a nested response. Each property setter stores its
 * value and raises a presence bit in has_field. encode walks those bits in order and writes only
 * the raised ones, each under its wire tag. decode reads tags until read_tag returns -1 and routes
 * each known tag back through the setters. Presence bits run 0 to 6 in declaration order, but wire
 * tags skip 2, so from channel onward a field's wire tag is its bit index plus one.
 */
using System.Collections.Generic;
using Sproto;
namespace GameSprotoType
{
    /// <summary>
    /// Top-level form of the login message. Its fields, presence bits, wire tags and code match the
    /// nested request exactly, so either type decodes bytes the other encoded.
    /// </summary>
    public class game_c2s_login : SprotoTypeBase
    {
        /// <summary>
        /// Handed to the base constructor by both constructors. It is 8 here against seven declared
        /// properties, and the highest wire tag used is 7.
        /// </summary>
        static private int max_field_count = 8;
        /// <summary>
        /// Each backing field holds the last value set. When a field was never set or decoded, its
        /// getter returns the C# default (null, 0 or false), so callers check the matching Has
        /// property to tell an absent field from a zero one.
        /// </summary>
        private string _user_uid;
        private string _token;
        private long _channel;
        private string _channel_username;
        private long _pubid;
        private string _device_id;
        private bool _is_gs_token;

        /// <summary>
        /// Starts with no presence bits raised, so encode writes no fields until properties are
        /// assigned.
        /// </summary>
        public game_c2s_login() : base(max_field_count) { }
        /// <summary>
        /// The base constructor receives the buffer before this body runs, and decode then fills
        /// the properties from it at once.
        /// </summary>
        public game_c2s_login(byte[] buffer) : base(max_field_count, buffer) { decode(); }
        public string user_uid
        {
            get { return _user_uid;}
            // Raises bit 0 whatever the value, including null. Nothing in this class clears a bit,
            // so once set, a field stays present for every later encode.
            set { has_field.set_field(0, true); _user_uid = value; }
        }
        /// <summary>
        /// True once the setter has run, whether called directly or through decode.
        /// </summary>
        public bool HasUser_uid { get { return has_field.has_field(0); } }
        public string token
        {
            get { return _token;}
            set { has_field.set_field(1, true); _token = value; }
        }
        public bool HasToken { get { return has_field.has_field(1); } }
        public long channel
        {
            get { return _channel;}
            // Presence bit 2 travels under wire tag 3. encode and decode translate between the
            // two, so the bit index here is not the tag.
            set { has_field.set_field(2, true); _channel = value; }
        }
        public bool HasChannel { get { return has_field.has_field(2); } }
        public string channel_username
        {
            get { return _channel_username;}
            set { has_field.set_field(3, true); _channel_username = value; }
        }
        public bool HasChannel_username { get { return has_field.has_field(3); } }
        public long pubid
        {
            get { return _pubid;}
            set { has_field.set_field(4, true); _pubid = value; }
        }
        public bool HasPubid { get { return has_field.has_field(4); } }
        public string device_id
        {
            get { return _device_id;}
            set { has_field.set_field(5, true); _device_id = value; }
        }
        public bool HasDevice_id { get { return has_field.has_field(5); } }
        public bool is_gs_token
        {
            get { return _is_gs_token;}
            set { has_field.set_field(6, true); _is_gs_token = value; }
        }
        public bool HasIs_gs_token { get { return has_field.has_field(6); } }

        /// <summary>
        /// Reads tag after tag until read_tag returns -1. Each known tag's value goes through the
        /// property setter, and that setter is what raises the presence bit. A tag repeated in one
        /// buffer leaves the last value read. Tag 2 and any tag above 7 fall to the default branch.
        /// </summary>
        protected override void decode()
        {
            int tagnumber = -1;
            while ((tagnumber = deserialize.read_tag()) != -1)
            {
                switch (tagnumber)
                {
                    case 0: //user_uid
                        user_uid = deserialize.read_string();
                        break;
                    case 1: //token
                        token = deserialize.read_string();
                        break;
                    // Tag 3 lands in channel, whose presence bit is 2. The same one-off shift
                    // holds for tags 4 to 7, which map to bits 3 to 6.
                    case 3: //channel
                        channel = deserialize.read_integer();
                        break;
                    case 4: //channel_username
                        channel_username = deserialize.read_string();
                        break;
                    case 5: //pubid
                        pubid = deserialize.read_integer();
                        break;
                    case 6: //device_id
                        device_id = deserialize.read_string();
                        break;
                    case 7: //is_gs_token
                        is_gs_token = deserialize.read_boolean();
                        break;
                    // Unlisted tags go to read_unknow_data and their values are not kept, so
                    // re-encoding this object omits them.
                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the serializer on the caller's stream, writes each present field in ascending tag
        /// order, and returns what serialize.close() reports. Example: with only user_uid and pubid
        /// set, bits 0 and 4 are raised and the output carries tags 0 and 5.
        /// </summary>
        public override int encode(SprotoStream stream)
        {
            serialize.open(stream);
            if (has_field.has_field(0))
            {
                serialize.write_string(user_uid, 0);
            }
            if (has_field.has_field(1))
            {
                serialize.write_string(token, 1);
            }
            // Bit 2 is written under tag 3, matching decode's case 3. Changing either side alone
            // would put channel under a different tag than the reader expects.
            if (has_field.has_field(2))
            {
                serialize.write_integer(channel, 3);
            }
            if (has_field.has_field(3))
            {
                serialize.write_string(channel_username, 4);
            }
            if (has_field.has_field(4))
            {
                serialize.write_integer(pubid, 5);
            }
            if (has_field.has_field(5))
            {
                serialize.write_string(device_id, 6);
            }
            if (has_field.has_field(6))
            {
                serialize.write_boolean(is_gs_token, 7);
            }
            return serialize.close();
        }
        /// <summary>
        /// Request form of login. It has the same fields, bits, tags and logic as the outer type,
        /// so an edit to one needs the same edit to the other.
        /// </summary>
        public class request : SprotoTypeBase
        {
            static private int max_field_count = 8;
            private string _user_uid;
            private string _token;
            private long _channel;
            private string _channel_username;
            private long _pubid;
            private string _device_id;
            private bool _is_gs_token;

            public request() : base(max_field_count) { }
            public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }
            public string user_uid
            {
                get { return _user_uid;}
                set { has_field.set_field(0, true); _user_uid = value; }
            }
            public bool HasUser_uid { get { return has_field.has_field(0); } }
            public string token
            {
                get { return _token;}
                set { has_field.set_field(1, true); _token = value; }
            }
            public bool HasToken { get { return has_field.has_field(1); } }
            public long channel
            {
                get { return _channel;}
                set { has_field.set_field(2, true); _channel = value; }
            }
            public bool HasChannel { get { return has_field.has_field(2); } }
            public string channel_username
            {
                get { return _channel_username;}
                set { has_field.set_field(3, true); _channel_username = value; }
            }
            public bool HasChannel_username { get { return has_field.has_field(3); } }
            public long pubid
            {
                get { return _pubid;}
                set { has_field.set_field(4, true); _pubid = value; }
            }
            public bool HasPubid { get { return has_field.has_field(4); } }
            public string device_id
            {
                get { return _device_id;}
                set { has_field.set_field(5, true); _device_id = value; }
            }
            public bool HasDevice_id { get { return has_field.has_field(5); } }
            public bool is_gs_token
            {
                get { return _is_gs_token;}
                set { has_field.set_field(6, true); _is_gs_token = value; }
            }
            public bool HasIs_gs_token { get { return has_field.has_field(6); } }

            /// <summary>
            /// Same tag loop as the outer decode: tags 0, 1 and 3 to 7 fill the seven properties,
            /// and tag 2 and unlisted tags are skipped.
            /// </summary>
            protected override void decode()
            {
                int tagnumber = -1;
                while ((tagnumber = deserialize.read_tag()) != -1)
                {
                    switch (tagnumber)
                    {
                        case 0: //user_uid
                            user_uid = deserialize.read_string();
                            break;
                        case 1: //token
                            token = deserialize.read_string();
                            break;
                        case 3: //channel
                            channel = deserialize.read_integer();
                            break;
                        case 4: //channel_username
                            channel_username = deserialize.read_string();
                            break;
                        case 5: //pubid
                            pubid = deserialize.read_integer();
                            break;
                        case 6: //device_id
                            device_id = deserialize.read_string();
                            break;
                        case 7: //is_gs_token
                            is_gs_token = deserialize.read_boolean();
                            break;
                        default:
                            deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Writes present fields in bit order under tags 0, 1, 3, 4, 5, 6, 7, mirroring this
            /// class's decode.
            /// </summary>
            public override int encode(SprotoStream stream)
            {
                serialize.open(stream);
                if (has_field.has_field(0))
                {
                    serialize.write_string(user_uid, 0);
                }
                if (has_field.has_field(1))
                {
                    serialize.write_string(token, 1);
                }
                if (has_field.has_field(2))
                {
                    serialize.write_integer(channel, 3);
                }
                if (has_field.has_field(3))
                {
                    serialize.write_string(channel_username, 4);
                }
                if (has_field.has_field(4))
                {
                    serialize.write_integer(pubid, 5);
                }
                if (has_field.has_field(5))
                {
                    serialize.write_string(device_id, 6);
                }
                if (has_field.has_field(6))
                {
                    serialize.write_boolean(is_gs_token, 7);
                }
                return serialize.close();
            }
        }
        /// <summary>
        /// Reply to login. It has five fields on presence bits 0 to 4. Wire tags 0 to 3 equal their
        /// bits, while err_args travels under tag 99.
        /// </summary>
        public class response : SprotoTypeBase
        {
            /// <summary>
            /// 6 here against five declared properties.
            /// </summary>
            static private int max_field_count = 6;
            private long _errno;
            private long _time;
            private long _hour_diff;
            private bool _is_enter_rank;
            /// <summary>
            /// The setter stores the caller's list reference itself, so later changes to that list
            /// show up in the next encode.
            /// </summary>
            private List<string> _err_args;

            public response() : base(max_field_count) { }
            public response(byte[] buffer) : base(max_field_count, buffer) { decode(); }
            public long errno
            {
                get { return _errno;}
                set { has_field.set_field(0, true); _errno = value; }
            }
            public bool HasErrno { get { return has_field.has_field(0); } }
            public long time
            {
                get { return _time;}
                set { has_field.set_field(1, true); _time = value; }
            }
            public bool HasTime { get { return has_field.has_field(1); } }
            public long hour_diff
            {
                get { return _hour_diff;}
                set { has_field.set_field(2, true); _hour_diff = value; }
            }
            public bool HasHour_diff { get { return has_field.has_field(2); } }
            public bool is_enter_rank
            {
                get { return _is_enter_rank;}
                set { has_field.set_field(3, true); _is_enter_rank = value; }
            }
            public bool HasIs_enter_rank { get { return has_field.has_field(3); } }
            public List<string> err_args
            {
                get { return _err_args;}
                set { has_field.set_field(4, true); _err_args = value; }
            }
            public bool HasErr_args { get { return has_field.has_field(4); } }

            /// <summary>
            /// Tags 0 to 3 fill errno, time, hour_diff and is_enter_rank. Tag 99 fills err_args
            /// through read_string_list. Tags 4 to 98 and any tag above 99 are skipped.
            /// </summary>
            protected override void decode()
            {
                int tagnumber = -1;
                while ((tagnumber = deserialize.read_tag()) != -1)
                {
                    switch (tagnumber)
                    {
                        case 0: //errno
                            errno = deserialize.read_integer();
                            break;
                        case 1: //time
                            time = deserialize.read_integer();
                            break;
                        case 2: //hour_diff
                            hour_diff = deserialize.read_integer();
                            break;
                        case 3: //is_enter_rank
                            is_enter_rank = deserialize.read_boolean();
                            break;
                        case 99: //err_args
                            err_args = deserialize.read_string_list();
                            break;
                        default:
                            deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Writes the five fields in bit order. The first four use tags equal to their bits and
            /// the last uses tag 99. With only errno set, the output holds one field, tag 0.
            /// </summary>
            public override int encode(SprotoStream stream)
            {
                serialize.open(stream);
                if (has_field.has_field(0))
                {
                    serialize.write_integer(errno, 0);
                }
                if (has_field.has_field(1))
                {
                    serialize.write_integer(time, 1);
                }
                if (has_field.has_field(2))
                {
                    serialize.write_integer(hour_diff, 2);
                }
                if (has_field.has_field(3))
                {
                    serialize.write_boolean(is_enter_rank, 3);
                }
                if (has_field.has_field(4))
                {
                    // Bit 4 goes out as tag 99 through write_string given the list, and decode
                    // reads tag 99 back with read_string_list into the same property.
                    serialize.write_string(err_args, 99);
                }
                return serialize.close();
            }
        }
    }
}
