/*
 * Group member management message types. The top-level type and nested request carry target_uid
 * (bit and tag 0, a string) and manage_type (bit and tag 1, an integer), and the nested response
 * returns errno and err_args. Each setter raises a presence bit that encode checks before writing
 * a field. decode feeds every recognised tag back through the setters until read_tag reports -1
 * and skips the rest. A decoded object therefore re-encodes the same known fields it received.
 */
using System.Collections.Generic;
using Sproto;
namespace GameSprotoType
{
    /// <summary>
    /// Top-level form, with the same fields, bits, tags and logic as the nested request.
    /// </summary>
    public class game_c2s_manage_group_player : SprotoTypeBase
    {
        static private int max_field_count = 2;
        private string _target_uid;
        /// <summary>
        /// Reads 0 when absent, so HasManage_type is what separates a sent 0 from no value.
        /// </summary>
        private long _manage_type;

        public game_c2s_manage_group_player() : base(max_field_count) { }
        public game_c2s_manage_group_player(byte[] buffer) : base(max_field_count, buffer) { decode(); }
        public string target_uid
        {
            get { return _target_uid;}
            // Raises bit 0 even for a null string.
            set { has_field.set_field(0, true); _target_uid = value; }
        }
        public bool HasTarget_uid { get { return has_field.has_field(0); } }
        public long manage_type
        {
            get { return _manage_type;}
            set { has_field.set_field(1, true); _manage_type = value; }
        }
        public bool HasManage_type { get { return has_field.has_field(1); } }

        /// <summary>
        /// Tag 0 is read as a string and tag 1 as an integer. Other tags are skipped, and a
        /// repeated tag keeps its last value.
        /// </summary>
        protected override void decode()
        {
            int tagnumber = -1;
            while ((tagnumber = deserialize.read_tag()) != -1)
            {
                switch (tagnumber)
                {
                    case 0: //target_uid
                        target_uid = deserialize.read_string();
                        break;
                    case 1: //manage_type
                        manage_type = deserialize.read_integer();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Example: with target_uid set and manage_type unset, only tag 0 is written. The
        /// receiver's HasManage_type then stays false and manage_type reads 0.
        /// </summary>
        public override int encode(SprotoStream stream)
        {
            serialize.open(stream);
            if (has_field.has_field(0))
            {
                serialize.write_string(target_uid, 0);
            }
            if (has_field.has_field(1))
            {
                serialize.write_integer(manage_type, 1);
            }
            return serialize.close();
        }
        /// <summary>
        /// Request form, identical in layout and code to the outer type.
        /// </summary>
        public class request : SprotoTypeBase
        {
            static private int max_field_count = 2;
            private string _target_uid;
            private long _manage_type;

            public request() : base(max_field_count) { }
            public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }
            public string target_uid
            {
                get { return _target_uid;}
                set { has_field.set_field(0, true); _target_uid = value; }
            }
            public bool HasTarget_uid { get { return has_field.has_field(0); } }
            public long manage_type
            {
                get { return _manage_type;}
                set { has_field.set_field(1, true); _manage_type = value; }
            }
            public bool HasManage_type { get { return has_field.has_field(1); } }

            /// <summary>
            /// Same tag handling as the outer decode.
            /// </summary>
            protected override void decode()
            {
                int tagnumber = -1;
                while ((tagnumber = deserialize.read_tag()) != -1)
                {
                    switch (tagnumber)
                    {
                        case 0: //target_uid
                            target_uid = deserialize.read_string();
                            break;
                        case 1: //manage_type
                            manage_type = deserialize.read_integer();
                            break;
                        default:
                            deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Writes tags 0 and 1 only for raised bits, in that order.
            /// </summary>
            public override int encode(SprotoStream stream)
            {
                serialize.open(stream);
                if (has_field.has_field(0))
                {
                    serialize.write_string(target_uid, 0);
                }
                if (has_field.has_field(1))
                {
                    serialize.write_integer(manage_type, 1);
                }
                return serialize.close();
            }
        }
        /// <summary>
        /// Reply carrying errno on bit and tag 0 and err_args on bit 1 but tag 99.
        /// </summary>
        public class response : SprotoTypeBase
        {
            static private int max_field_count = 3;
            private long _errno;
            private List<string> _err_args;

            public response() : base(max_field_count) { }
            public response(byte[] buffer) : base(max_field_count, buffer) { decode(); }
            public long errno
            {
                get { return _errno;}
                set { has_field.set_field(0, true); _errno = value; }
            }
            public bool HasErrno { get { return has_field.has_field(0); } }
            public List<string> err_args
            {
                get { return _err_args;}
                set { has_field.set_field(1, true); _err_args = value; }
            }
            public bool HasErr_args { get { return has_field.has_field(1); } }

            /// <summary>
            /// Only tags 0 and 99 are kept, and other tags are skipped.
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
            /// err_args is written under tag 99, so its presence bit (1) and wire tag differ.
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
                    serialize.write_string(err_args, 99);
                }
                return serialize.close();
            }
        }
    }
}
