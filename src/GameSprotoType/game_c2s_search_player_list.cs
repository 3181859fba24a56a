/*
 * Describes a message with player_id, player_name and is_auto, copied into a nested request, and a
 * nested response returning a list of social_info and an errno. The has_field bits follow
 * declaration order and decide what encode writes, while decode assigns through the properties so
 * each field it reads also sets its bit. The response puts ret_list at tag 0 and errno at tag 1,
 * so its tags and bit indexes coincide.
 */
using Sproto;
using System.Collections.Generic;


namespace GameSprotoType
{
    public class game_c2s_search_player_list: SprotoTypeBase {
        public game_c2s_search_player_list() : base(max_field_count) {}
        public game_c2s_search_player_list(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        /// <summary>
        /// player_id uses bit 0 and tag 0. is_auto is also declared long and goes through the
        /// integer routines at tag 2, not the boolean ones.
        /// </summary>
        public long player_id {
            set {
                has_field.set_field(0, true);
                this._player_id = value;
            }
            get {
                return this._player_id;
            }
        }

        public bool HasPlayer_id {
            get { return has_field.has_field (0); }
        }
        /// <summary>
        /// player_name stays null until it is set or decoded; HasPlayer_name separates a missing
        /// name from one that was sent.
        /// </summary>
        public string player_name {
            set {
                has_field.set_field(1, true);
                this._player_name = value;
            }
            get {
                return this._player_name;
            }
        }

        public bool HasPlayer_name {
            get { return has_field.has_field (1); }
        }
        public long is_auto {
            set {
                has_field.set_field(2, true);
                this._is_auto = value;
            }
            get {
                return this._is_auto;
            }
        }

        public bool HasIs_auto {
            get { return has_field.has_field (2); }
        }

        private long _player_id;
        private string _player_name;
        private long _is_auto;
        /// <summary>
        /// Tags 0, 1 and 2 match bit indexes 0, 1 and 2. An unrecognized tag is passed to
        /// read_unknow_data, and the loop carries on until read_tag returns -1.
        /// </summary>
        protected override void decode () {
            int tag = -1;
            while(-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                    case 0:
                        this.player_id = this.deserialize.read_integer ();
                    break;
                    case 1:
                        this.player_name = this.deserialize.read_string ();
                    break;
                    case 2:
                        this.is_auto = this.deserialize.read_integer ();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// For example, with player_name assigned and is_auto = 1, but player_id left alone, only
        /// tags 1 and 2 are written.
        /// </summary>
        public override int encode (SprotoStream stream) {
            this.serialize.open (stream);
            if (has_field.has_field(0)) {
                serialize.write_integer(player_id, 0);
            }
            if (has_field.has_field(1)) {
                serialize.write_string(player_name, 1);
            }
            if (has_field.has_field(2)) {
                serialize.write_integer(is_auto, 2);
            }
            return this.serialize.close ();
        }

        /// <summary>
        /// Three fields at consecutive tags 0 to 2 give a count of 3.
        /// </summary>
        private static int max_field_count = 3;

    /// <summary>
    /// request holds the same three properties, tags and code as the outer type; keep the two in
    /// step when editing either.
    /// </summary>
    public class request: SprotoTypeBase {
        public request() : base(max_field_count) {}
        public request(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
            public long player_id {
                set {
                    has_field.set_field(0, true);
                    this._player_id = value;
                }
                get {
                    return this._player_id;
                }
            }

            public bool HasPlayer_id {
                get { return has_field.has_field (0); }
            }
            public string player_name {
                set {
                    has_field.set_field(1, true);
                    this._player_name = value;
                }
                get {
                    return this._player_name;
                }
            }

            public bool HasPlayer_name {
                get { return has_field.has_field (1); }
            }
            public long is_auto {
                set {
                    has_field.set_field(2, true);
                    this._is_auto = value;
                }
                get {
                    return this._is_auto;
                }
            }

            public bool HasIs_auto {
                get { return has_field.has_field (2); }
            }

            private long _player_id;
            private string _player_name;
            private long _is_auto;
            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.player_id = this.deserialize.read_integer ();
                        break;
                        case 1:
                            this.player_name = this.deserialize.read_string ();
                        break;
                        case 2:
                            this.is_auto = this.deserialize.read_integer ();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            public override int encode (SprotoStream stream) {
                this.serialize.open (stream);
                if (has_field.has_field(0)) {
                    serialize.write_integer(player_id, 0);
                }
                if (has_field.has_field(1)) {
                    serialize.write_string(player_name, 1);
                }
                if (has_field.has_field(2)) {
                    serialize.write_integer(is_auto, 2);
                }
                return this.serialize.close ();
            }

            private static int max_field_count = 3;

    }

    /// <summary>
    /// ret_list is read as a list of social_info objects and written back with write_obj, the same
    /// call name used for single objects.
    /// </summary>
    public class response: SprotoTypeBase {
        public response() : base(max_field_count) {}
        public response(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
            /// <summary>
            /// The setter stores the list reference as given, so changes made to that list after
            /// assignment show up in a later encode.
            /// </summary>
            public System.Collections.Generic.List<social_info> ret_list {
                set {
                    has_field.set_field(0, true);
                    this._ret_list = value;
                }
                get {
                    return this._ret_list;
                }
            }

            public bool HasRet_list {
                get { return has_field.has_field (0); }
            }
            public long errno {
                set {
                    has_field.set_field(1, true);
                    this._errno = value;
                }
                get {
                    return this._errno;
                }
            }

            public bool HasErrno {
                get { return has_field.has_field (1); }
            }

            private System.Collections.Generic.List<social_info> _ret_list;
            private long _errno;
            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.ret_list = this.deserialize.read_obj_list<social_info> ();
                        break;
                        case 1:
                            this.errno = this.deserialize.read_integer ();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// ret_list is written first because it has tag 0. With only errno = 5 set, the output
            /// holds tag 1 alone.
            /// </summary>
            public override int encode (SprotoStream stream) {
                this.serialize.open (stream);
                if (has_field.has_field(0)) {
                    serialize.write_obj(ret_list, 0);
                }
                if (has_field.has_field(1)) {
                    serialize.write_integer(errno, 1);
                }
                return this.serialize.close ();
            }

            /// <summary>
            /// 2 fields at tags 0 and 1 with no gaps.
            /// </summary>
            private static int max_field_count = 2;

    }

    }
}
