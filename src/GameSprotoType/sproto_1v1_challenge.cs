/*
 * Defines the Sproto messages for a 1v1 challenge exchange: game_c2s_1v1_challenge with nested
 * request and response types, and game_c2s_1v1_challenge_list with its own request and response.
 * The outer challenge type and its request each carry one role_uid under tag 1. The challenge
 * response returns errno under tag 0 and err_args under tag 99. The list types declare no fields
 * except the list response, which returns errno, a list of player_1v1_info, self_rank, career_rank
 * and challenge_time under tags 0 to 4, plus err_args under 99. Every type marks presence per
 * field in its setters, and decode fills fields through those same setters.
 */
using System.Collections.Generic;
using Sproto;

namespace GameSprotoType
{
    public class game_c2s_1v1_challenge : SprotoTypeBase
    {
        public game_c2s_1v1_challenge()
            : base(max_field_count) { }

        #region Field

        private string _role_uid;

        public string role_uid
        {
            set
            {
                // Setting role_uid marks bit 0 even when the value is null or empty.
                has_field.set_field(0, true);
                this._role_uid = value;
            }
            get
            {
                return this._role_uid;
            }
        }

        public bool HasRole_uid
        {
            get
            {
                return has_field.has_field(0);
            }
        }

        #endregion

        /// <summary>
        /// Static count passed to both constructors; only bit 0 is used here.
        /// </summary>
        private static int max_field_count = 2;

        #region Method

        public game_c2s_1v1_challenge(byte[] buffer)
            : base(max_field_count, buffer)
        {
            // The buffer is decoded immediately. If tag 1 is absent from it, role_uid stays null
            // and HasRole_uid stays false.
            decode();
        }

        protected override void decode()
        {
            int tagnumber = -1;
            while ((tagnumber = deserialize.read_tag()) != -1)
            {
                switch (tagnumber)
                {
                    case 1: //tag = 0
                        // Tag 1 is the only tag read into a field, and encode writes role_uid
                        // under the same tag.
                        this.role_uid = deserialize.read_string();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                }
            }
        }

        public override int encode(SprotoStream stream)
        {
            // role_uid is written only when bit 0 is set, so an instance built with the empty
            // constructor encodes to an empty object.
            serialize.open(stream);
            if (has_field.has_field(0))
            {
                serialize.write_string(role_uid, 1);
            }

            return serialize.close();
        }

        #endregion

        /// <summary>
        /// request repeats the outer type's layout exactly, with one role_uid at bit 0 and tag 1,
        /// so bytes encoded by either type decode into the other.
        /// </summary>
        public class request : SprotoTypeBase
        {
            public request()
                : base(max_field_count) { }

            #region Field

            private string _role_uid;

            public string role_uid
            {
                set
                {
                    has_field.set_field(0, true);
                    this._role_uid = value;
                }
                get
                {
                    return this._role_uid;
                }
            }

            public bool HasRole_uid
            {
                get
                {
                    return has_field.has_field(0);
                }
            }

            #endregion

            /// <summary>
            /// This is request's own static field. It hides the outer field of the same name, so
            /// each nested class passes its own value to the base.
            /// </summary>
            private static int max_field_count = 2;

            #region Method

            public request(byte[] buffer)
                : base(max_field_count, buffer)
            {
                decode();
            }

            protected override void decode()
            {
                int tagnumber = -1;
                while ((tagnumber = deserialize.read_tag()) != -1)
                {
                    switch (tagnumber)
                    {
                        case 1: //tag = 0
                            this.role_uid = deserialize.read_string();
                            break;
                        default:
                            deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            public override int encode(SprotoStream stream)
            {
                serialize.open(stream);
                if (has_field.has_field(0))
                {
                    serialize.write_string(role_uid, 1);
                }

                return serialize.close();
            }

            #endregion
        }

        /// <summary>
        /// response uses wire tags 0 and 99 rather than bit+1: bit 0 maps to tag 0 and bit 1 maps
        /// to tag 99.
        /// </summary>
        public class response : SprotoTypeBase
        {
            public response()
                : base(max_field_count) { }

            #region Field

            private long _errno;

            public long errno
            {
                set
                {
                    has_field.set_field(0, true);
                    this._errno = value;
                }
                get
                {
                    return this._errno;
                }
            }

            /// <summary>
            /// Lets the caller tell an errno of 0 that was actually sent from one that was never
            /// set, since both read as 0.
            /// </summary>
            public bool HasErrno
            {
                get
                {
                    return has_field.has_field(0);
                }
            }

            private List<string> _err_args;

            public List<string> err_args
            {
                set
                {
                    has_field.set_field(1, true);
                    // The list is kept by reference, not copied. decode fills it from
                    // read_string_list under tag 99.
                    this._err_args = value;
                }
                get
                {
                    return this._err_args;
                }
            }

            public bool HasErr_args
            {
                get
                {
                    return has_field.has_field(1);
                }
            }

            #endregion

            private static int max_field_count = 3;

            #region Method

            public response(byte[] buffer)
                : base(max_field_count, buffer)
            {
                decode();
            }

            protected override void decode()
            {
                int tagnumber = -1;
                while ((tagnumber = deserialize.read_tag()) != -1)
                {
                    switch (tagnumber)
                    {
                        // These cases mirror the tags encode writes. For example, an err_args list
                        // of two strings is written at tag 99 and read back here as a two-element
                        // list.
                        case 0:
                            this.errno = deserialize.read_integer();
                            break;
                        case 99:
                            this.err_args = deserialize.read_string_list();
                            break;
                        default:
                            deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            public override int encode(SprotoStream stream)
            {
                serialize.open(stream);
                if (has_field.has_field(0))
                {
                    serialize.write_integer(errno, 0);
                }

                if (has_field.has_field(1))
                {
                    // The List<string> goes through the write_string overload that takes a list,
                    // the counterpart of read_string_list.
                    serialize.write_string(err_args, 99);
                }

                return serialize.close();
            }

            #endregion
        }
    }

    /// <summary>
    /// Outer holder for the list exchange. Like its request, it declares no fields and stores
    /// nothing when decoding.
    /// </summary>
    public class game_c2s_1v1_challenge_list : SprotoTypeBase
    {
        public game_c2s_1v1_challenge_list() 
            : base(max_field_count) { }

        private static int max_field_count = 0;

        #region Method

        public game_c2s_1v1_challenge_list(byte[] buffer) 
            : base(max_field_count, buffer)
        {
            // Even with no fields, the constructor decodes the buffer, so every incoming tag is
            // consumed.
            decode();
        }

        protected override void decode()
        {
            int tagnumber = -1;
            while ((tagnumber = deserialize.read_tag()) != -1)
            {
                switch (tagnumber) {
                    default:
                    // With no case besides default, any incoming tag is consumed by
                    // read_unknow_data and nothing is stored.
                    deserialize.read_unknow_data();
                    break;
                }                
            }
        }

        public override int encode(SprotoStream stream)
        {
            serialize.open(stream);
            // Nothing is written between open and close, so the result is the encoding of an empty
            // object.
            return serialize.close();
        }

        #endregion

        /// <summary>
        /// This request also has zero fields, so a list request sent with this type carries no
        /// parameters.
        /// </summary>
        public class request : SprotoTypeBase
        {
            public request()
                : base(max_field_count) { }

            private static int max_field_count = 0;

            #region Method

            public request(byte[] buffer)
                : base(max_field_count, buffer)
            {
                // Decoding here only consumes the buffer; no field can be set.
                decode();
            }

            protected override void decode()
            {
                int tagnumber = -1;
                while ((tagnumber = deserialize.read_tag()) != -1)
                {
                    switch (tagnumber) {
                        default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            public override int encode(SprotoStream stream)
            {
                serialize.open(stream);
                return serialize.close();
            }

            #endregion
        }

        public class response : SprotoTypeBase
        {
            public response()
                : base(max_field_count) { }

            #region Field

            private long _errno;

            /// <summary>
            /// Same errno layout as the challenge response: bit 0 and tag 0.
            /// </summary>
            public long errno
            {
                set
                {
                    has_field.set_field(0, true);
                    this._errno = value;
                }
                get
                {
                    return this._errno;
                }
            }

            public bool HasErrno
            {
                get
                {
                    return has_field.has_field(0);
                }
            }

            /// <summary>
            /// Elements are player_1v1_info objects read with read_obj_list from tag 1. The list is
            /// stored by reference and written back whole by write_obj.
            /// </summary>
            private List<player_1v1_info> _list;

            public List<player_1v1_info> list
            {
                set
                {
                    has_field.set_field(1, true);
                    this._list = value;
                }
                get
                {
                    return this._list;
                }
            }

            public bool HasList
            {
                get
                {
                    return has_field.has_field(1);
                }
            }

            /// <summary>
            /// self_rank, career_rank and challenge_time are independent longs at bits 2 to 4 and
            /// tags 2 to 4. None of them is computed from the list.
            /// </summary>
            private long _self_rank;

            public long self_rank
            {
                set
                {
                    has_field.set_field(2, true);
                    this._self_rank = value;
                }
                get
                {
                    return this._self_rank;
                }
            }

            public bool HasSelf_rank
            {
                get
                {
                    return has_field.has_field(2);
                }
            }

            private long _career_rank;

            public long career_rank
            {
                set
                {
                    has_field.set_field(3, true);
                    this._career_rank = value;
                }
                get
                {
                    return this._career_rank;
                }
            }

            public bool HasCareer_rank
            {
                get
                {
                    return has_field.has_field(3);
                }
            }

            private long _challenge_time;

            public long challenge_time
            {
                set
                {
                    has_field.set_field(4, true);
                    this._challenge_time = value;
                }
                get
                {
                    return this._challenge_time;
                }
            }

            public bool HasChallenge_time
            {
                get
                {
                    return has_field.has_field(4);
                }
            }

            private List<string> _err_args;

            public List<string> err_args
            {
                set
                {
                    has_field.set_field(5, true);
                    this._err_args = value;
                }
                get
                {
                    return this._err_args;
                }
            }

            public bool HasErr_args
            {
                get
                {
                    return has_field.has_field(5);
                }
            }

            #endregion

            /// <summary>
            /// Passed to the base by both constructors. The properties use bits 0 to 5, and bit 5
            /// (err_args) travels as tag 99, not 5.
            /// </summary>
            private static int max_field_count = 7;

            #region Method

            public response(byte[] buffer)
                : base(max_field_count, buffer)
            {
                decode();
            }

            protected override void decode()
            {
                int tagnumber = -1;
                while ((tagnumber = deserialize.read_tag()) != -1)
                {
                    switch (tagnumber)
                    {
                        // Tags 0 to 4 map one-to-one onto bits 0 to 4, and tag 99 maps to bit 5.
                        // Tag 5 has no case and falls to default.
                        case 0:
                            this.errno = deserialize.read_integer();
                            break;
                        case 1:
                            this.list = deserialize.read_obj_list<player_1v1_info>();
                            break;
                        case 2:
                            this.self_rank = deserialize.read_integer();
                            break;
                        case 3:
                            this.career_rank = deserialize.read_integer();
                            break;
                        case 4:
                            this.challenge_time = deserialize.read_integer();
                            break;
                        case 99:
                            this.err_args = deserialize.read_string_list();
                            break;
                        default:
                            deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            public override int encode(SprotoStream stream)
            {
                serialize.open(stream);
                // Fields are written in bit order, so err_args at tag 99 comes last, after tags 0
                // to 4.
                if (has_field.has_field(0))
                {
                    serialize.write_integer(errno, 0);
                }

                if (has_field.has_field(1))
                {
                    // write_obj receives the list itself; its generic argument names the element
                    // type.
                    serialize.write_obj<player_1v1_info>(list, 1);
                }

                if (has_field.has_field(2))
                {
                    serialize.write_integer(self_rank, 2);
                }

                if (has_field.has_field(3))
                {
                    serialize.write_integer(career_rank, 3);
                }

                if (has_field.has_field(4))
                {
                    serialize.write_integer(challenge_time, 4);
                }

                if (has_field.has_field(5))
                {
                    // err_args is written with the list overload of write_string, matching
                    // read_string_list on the decoding side.
                    serialize.write_string(err_args, 99);
                }

                return serialize.close();
            }

            #endregion
        }
    }

}
