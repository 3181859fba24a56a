/*
 * Defines the wire messages for a quick item purchase. The outer type and the nested request both
 * carry an item id and a count, at presence bits 0 and 1 and wire tags 1 and 2, so they encode
 * alike for the same values. The nested response carries an error code at tag 0 and a list of
 * error strings at tag 99. Setters raise has_field bits, encode writes only raised fields, and the
 * buffer constructor decodes immediately through those setters.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType {
    public class game_c2s_quick_buy_item : SprotoTypeBase {
        private static int max_field_count = 3;
        private long _item_id;
        private long _count;
        public game_c2s_quick_buy_item() : base(max_field_count) {}
        public game_c2s_quick_buy_item(byte[] buffer) : base(max_field_count, buffer) {decode();}
        /// <summary>
        /// Any assignment, even 0, raises bit 0. HasItem_id therefore tells an id of 0 that was set
        /// or received apart from one that never was.
        /// </summary>
        public long item_id {
            set {
                has_field.set_field(0, true);
                this._item_id = value;
            }
            get {
                return this._item_id;
            }
        }
        public bool HasItem_id {
            get {
                return has_field.has_field(0);

            }
        }
        /// <summary>
        /// Bit 1 on the object, tag 2 on the wire. The setter checks no range, so a count of 0 or
        /// below is stored and sent as given.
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
            get {
                return has_field.has_field(1);

            }
        }
        /// <summary>
        /// Tags are one above bits: tag 1 sets item_id, and tag 2 sets count. A record holding tag
        /// 2 alone leaves HasItem_id false and item_id 0.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                    case 1:
                    item_id = deserialize.read_integer();
                    break;
                    case 2:
                    count = deserialize.read_integer();
                    break;
                    default:
                    deserialize.read_unknow_data();
                    break;
                }
            }
        }
        /// <summary>
        /// Writes bit n under tag n + 1. With item_id 7 and count 3 set, the record holds tag 1 = 7
        /// and tag 2 = 3.
        /// </summary>
        public override int encode(SprotoStream stream) {
            this.serialize.open(stream);
            if (has_field.has_field(0)) {
                this.serialize.write_integer(item_id, 1);
            }
            if (has_field.has_field(1)) {
                this.serialize.write_integer(count, 2);
            }
            return this.serialize.close();
        }
        /// <summary>
        /// Has the same fields, bits and tags as the outer type.
        /// </summary>
        public class request : SprotoTypeBase {
            private static int max_field_count = 3;
            private long _item_id;
            private long _count;
            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer) {decode();}
            public long item_id {
                set {
                    has_field.set_field(0, true);
                    this._item_id = value;
                }
                get {
                    return this._item_id;
                }
            }
            public bool HasItem_id {
                get {
                    return has_field.has_field(0);

                }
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
                get {
                    return has_field.has_field(1);

                }
            }
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 1:
                        item_id = deserialize.read_integer();
                        break;
                        case 2:
                        count = deserialize.read_integer();
                        break;
                        default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if (has_field.has_field(0)) {
                    this.serialize.write_integer(item_id, 1);
                }
                if (has_field.has_field(1)) {
                    this.serialize.write_integer(count, 2);
                }
                return this.serialize.close();
            }
        }
        /// <summary>
        /// Bit 0 is errno at tag 0, and bit 1 is err_args at tag 99.
        /// </summary>
        public class response : SprotoTypeBase {
            private static int max_field_count = 3;
            private long _errno;
            private System.Collections.Generic.List<string> _err_args;
            public response() : base(max_field_count) {}
            public response(byte[] buffer) : base(max_field_count, buffer) {decode();}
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
                get {
                    return has_field.has_field(0);

                }
            }
            public System.Collections.Generic.List<string> err_args {
                set {
                    has_field.set_field(1, true);
                    this._err_args = value;
                }
                get {
                    return this._err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return has_field.has_field(1);

                }
            }
            /// <summary>
            /// Only tags 0 and 99 are known; anything else is skipped with read_unknow_data.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                        errno = deserialize.read_integer();
                        break;
                        case 99:
                        err_args = deserialize.read_string_list();
                        break;
                        default:
                        deserialize.read_unknow_data();
                        break;
                    }
                }
            }
            /// <summary>
            /// A reply with only errno set encodes as the single tag 0; err_args is added only once
            /// assigned.
            /// </summary>
            public override int encode(SprotoStream stream) {
                this.serialize.open(stream);
                if (has_field.has_field(0)) {
                    this.serialize.write_integer(errno, 0);
                }
                if (has_field.has_field(1)) {
                    this.serialize.write_string(err_args, 99);
                }
                return this.serialize.close();
            }
        }
    }
}
