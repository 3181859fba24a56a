/*
 * Holds two longs, sell_cfg_id and count, in both the outer type and a nested request with
 * identical tags and code, and a nested response carrying errno, a list of award_info and error
 * strings. Setters flag has_field bits, and encode writes only the flagged properties in ascending
 * tag order. The byte[] constructors decode a buffer through the same setters, so the Has checks
 * reflect what arrived.
 */
using Sproto;
using System.Collections.Generic;


namespace GameSprotoType
{
    public class game_c2s_sell_item_to_system: SprotoTypeBase {
        public game_c2s_sell_item_to_system() : base(max_field_count) {}
        public game_c2s_sell_item_to_system(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        public long sell_cfg_id {
            set {
                has_field.set_field(0, true);
                this._sell_cfg_id = value;
            }
            get {
                return this._sell_cfg_id;
            }
        }

        public bool HasSell_cfg_id {
            get { return has_field.has_field (0); }
        }
        /// <summary>
        /// count is stored as received; nothing here bounds it, so zero or negative values pass
        /// through encode and decode unchanged.
        /// </summary>
        public long count {
            set {
                has_field.set_field(1, true);
                this._count = value;
            }
            get {
                return this._count;
            }
        }

        public bool HasCount {
            get { return has_field.has_field (1); }
        }

        private long _sell_cfg_id;
        private long _count;
        /// <summary>
        /// Tags 0 and 1 are both read as integers; other tags go to read_unknow_data.
        /// </summary>
        protected override void decode () {
            int tag = -1;
            while(-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                    case 0:
                        this.sell_cfg_id = this.deserialize.read_integer ();
                    break;
                    case 1:
                        this.count = this.deserialize.read_integer ();
                    break;
                default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// For example, sell_cfg_id = 12 and count = 3 write tag 0 then tag 1. Leaving count unset
        /// omits tag 1, and decoding that output through this class leaves HasCount false.
        /// </summary>
        public override int encode (SprotoStream stream) {
            this.serialize.open (stream);
            if (has_field.has_field(0)) {
                serialize.write_integer(sell_cfg_id, 0);
            }
            if (has_field.has_field(1)) {
                serialize.write_integer(count, 1);
            }
            return this.serialize.close ();
        }

        /// <summary>
        /// Two consecutive tags give 2.
        /// </summary>
        private static int max_field_count = 2;

    /// <summary>
    /// request mirrors the outer type but is a separate class, so an outer instance cannot be
    /// passed where a request is expected.
    /// </summary>
    public class request: SprotoTypeBase {
        public request() : base(max_field_count) {}
        public request(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
            public long sell_cfg_id {
                set {
                    has_field.set_field(0, true);
                    this._sell_cfg_id = value;
                }
                get {
                    return this._sell_cfg_id;
                }
            }

            public bool HasSell_cfg_id {
                get { return has_field.has_field (0); }
            }
            public long count {
                set {
                    has_field.set_field(1, true);
                    this._count = value;
                }
                get {
                    return this._count;
                }
            }

            public bool HasCount {
                get { return has_field.has_field (1); }
            }

            private long _sell_cfg_id;
            private long _count;
            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.sell_cfg_id = this.deserialize.read_integer ();
                        break;
                        case 1:
                            this.count = this.deserialize.read_integer ();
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
                    serialize.write_integer(sell_cfg_id, 0);
                }
                if (has_field.has_field(1)) {
                    serialize.write_integer(count, 1);
                }
                return this.serialize.close ();
            }

            private static int max_field_count = 2;

    }

    public class response: SprotoTypeBase {
        public response() : base(max_field_count) {}
        public response(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }

            public long errno {
                set {
                    has_field.set_field(0, true);
                    this._errno = value;
                }
                get {
                    return this._errno;
                }
            }

            public bool HasErrno {
                get { return has_field.has_field (0); }
            }
            /// <summary>
            /// award_list keeps the list reference it is given; it sits at bit 1 and tag 1.
            /// </summary>
            public System.Collections.Generic.List<award_info> award_list {
                set {
                    has_field.set_field(1, true);
                    this._award_list = value;
                }
                get {
                    return this._award_list;
                }
            }

            public bool HasAward_list {
                get { return has_field.has_field (1); }
            }
            public System.Collections.Generic.List<string> err_args {
                set {
                    has_field.set_field(2, true);
                    this._err_args = value;
                }
                get {
                    return this._err_args;
                }
            }

            public bool HasErr_args {
                get { return has_field.has_field (2); }
            }

            private long _errno;
            private System.Collections.Generic.List<award_info> _award_list;
            private System.Collections.Generic.List<string> _err_args;
            /// <summary>
            /// Tags 0, 1 and 99 feed errno, award_list and err_args, in that order.
            /// </summary>
            protected override void decode () {
                int tag = -1;
                while(-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.errno = this.deserialize.read_integer ();
                        break;
                        case 1:
                            this.award_list = this.deserialize.read_obj_list<award_info> ();
                        break;
                        case 99:
                            this.err_args = this.deserialize.read_string_list ();
                        break;
                    default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// For example, errno = 2 and err_args assigned, with award_list left unset, write tags
            /// 0 and 99.
            /// </summary>
            public override int encode (SprotoStream stream) {
                this.serialize.open (stream);
                if (has_field.has_field(0)) {
                    serialize.write_integer(errno, 0);
                }
                if (has_field.has_field(1)) {
                    serialize.write_obj(award_list, 1);
                }
                if (has_field.has_field(2)) {
                    serialize.write_string(err_args, 99);
                }
                return this.serialize.close ();
            }

            /// <summary>
            /// 4 counts the three fields plus one gap between tags 1 and 99.
            /// </summary>
            private static int max_field_count = 4;

    }

    }
}
