/*
 * Defines the Sproto message classes for game_c2s_shop_buy_item. The outer class and its nested
 * request carry shopid and count as longs on tags 0 and 1 and is_auto as a bool on tag 2, each in
 * a has_field slot of the same number. The nested response returns errno on tag 0 and a string
 * list err_args on tag 99. Setters mark presence, decode refills fields through those setters, and
 * encode writes the marked fields between open and close in tag order.
 */
using System;
using System.Collections.Generic;
using Sproto;


namespace GameSprotoType {
    public class game_c2s_shop_buy_item : SprotoTypeBase {
        static int max_field_count = 3;
        long _shopid;
        long _count;
        /// <summary>
        /// Defaults to false, so without HasIs_auto a false that was sent cannot be told from one
        /// that never arrived.
        /// </summary>
        bool _is_auto;
        public game_c2s_shop_buy_item() : base(max_field_count) {
        }
        public game_c2s_shop_buy_item(byte[] buffer) : base(max_field_count, buffer) {
            this.decode ();
        }
        public long shopid {
            get { return _shopid; }
            set {
                base.has_field.set_field (0, true);
                _shopid = value;
            }
        }
        public bool HasShopid {
            get { return base.has_field.has_field (0); }
        }
        /// <summary>
        /// For example, setting shopid to 12 and count to 5 but leaving is_auto alone makes encode
        /// emit tags 0 and 1 only. The receiver then sees HasIs_auto false and is_auto false.
        /// </summary>
        public long count {
            get { return _count; }
            set {
                base.has_field.set_field (1, true);
                _count = value;
            }
        }
        public bool HasCount {
            get { return base.has_field.has_field (1); }
        }
        public bool is_auto {
            get { return _is_auto; }
            set {
                base.has_field.set_field (2, true);
                _is_auto = value;
            }
        }
        public bool HasIs_auto {
            get { return base.has_field.has_field (2); }
        }
        protected override void decode() {
            Int32 tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 0 : 
                {
                    shopid = this.deserialize.read_integer();
                    break;
                }
                case 1 : 
                {
                    count = this.deserialize.read_integer();
                    break;
                }
                case 2 : 
                {
                    // Tag 2 is read as a boolean while tags 0 and 1 are read as integers, so each
                    // case must match the value type the encoder used for that tag.
                    is_auto = this.deserialize.read_boolean();
                    break;
                }
                default : 
                    // Tags other than 0, 1 and 2 are passed to read_unknow_data and leave no trace
                    // on the instance.
                    this.deserialize.read_unknow_data ();
                    break;
                }
            }
        }
        /// <summary>
        /// Each write is guarded by its slot, the order 0, 1, 2 follows the tags, and all three
        /// calls pass through the same open/close pair.
        /// </summary>
        public override int encode (SprotoStream stream) {
            this.serialize.open (stream);
            if (base.has_field.has_field (0)) {
                this.serialize.write_integer (shopid, 0);
            }
            if (base.has_field.has_field (1)) {
                this.serialize.write_integer (count, 1);
            }
            if (base.has_field.has_field (2)) {
                // is_auto goes through write_boolean, which pairs with read_boolean on tag 2 in
                // decode.
                this.serialize.write_boolean (is_auto, 2);
            }
            return this.serialize.close ();
        }
        #region nest type
        /// <summary>
        /// Same three fields, slots and tags as the outer class.
        /// </summary>
        public class request : SprotoTypeBase {
            static int max_field_count = 3;
            long _shopid;
            long _count;
            bool _is_auto;
            public request() : base(max_field_count) {
            }
            /// <summary>
            /// Decodes at once, so shopid, count and is_auto hold the buffer's values when the
            /// constructor returns.
            /// </summary>
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode ();
            }
            public long shopid {
                get { return _shopid; }
                set {
                    base.has_field.set_field (0, true);
                    _shopid = value;
                }
            }
            public bool HasShopid {
                get { return base.has_field.has_field (0); }
            }
            public long count {
                get { return _count; }
                set {
                    base.has_field.set_field (1, true);
                    _count = value;
                }
            }
            public bool HasCount {
                get { return base.has_field.has_field (1); }
            }
            public bool is_auto {
                get { return _is_auto; }
                set {
                    base.has_field.set_field (2, true);
                    _is_auto = value;
                }
            }
            public bool HasIs_auto {
                get { return base.has_field.has_field (2); }
            }
            protected override void decode() {
                Int32 tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0 : 
                    {
                        shopid = this.deserialize.read_integer();
                        break;
                    }
                    case 1 : 
                    {
                        count = this.deserialize.read_integer();
                        break;
                    }
                    case 2 : 
                    {
                        is_auto = this.deserialize.read_boolean();
                        break;
                    }
                    default : 
                        this.deserialize.read_unknow_data ();
                        break;
                    }
                }
            }
            public override int encode (SprotoStream stream) {
                this.serialize.open (stream);
                if (base.has_field.has_field (0)) {
                    this.serialize.write_integer (shopid, 0);
                }
                if (base.has_field.has_field (1)) {
                    this.serialize.write_integer (count, 1);
                }
                if (base.has_field.has_field (2)) {
                    this.serialize.write_boolean (is_auto, 2);
                }
                return this.serialize.close ();
            }
        }
        /// <summary>
        /// Error reply: errno in slot 0 on tag 0, and err_args in slot 1 on tag 99.
        /// </summary>
        public class response : SprotoTypeBase {
            static int max_field_count = 3;
            long _errno;
            List<string> _err_args;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                this.decode ();
            }
            /// <summary>
            /// Setting errno to 0 still marks it present, so encode sends it.
            /// </summary>
            public long errno {
                get { return _errno; }
                set {
                    base.has_field.set_field (0, true);
                    _errno = value;
                }
            }
            public bool HasErrno {
                get { return base.has_field.has_field (0); }
            }
            public List<string> err_args {
                get { return _err_args; }
                set {
                    base.has_field.set_field (1, true);
                    _err_args = value;
                }
            }
            public bool HasErr_args {
                get { return base.has_field.has_field (1); }
            }
            protected override void decode() {
                Int32 tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0 : 
                    {
                        errno = this.deserialize.read_integer();
                        break;
                    }
                    case 99 : 
                    {
                        // Tag 99 fills slot 1, so a reply with tags 0 and 99 ends with both Has
                        // properties true.
                        err_args = this.deserialize.read_string_list();
                        break;
                    }
                    default : 
                        this.deserialize.read_unknow_data ();
                        break;
                    }
                }
            }
            public override int encode (SprotoStream stream) {
                this.serialize.open (stream);
                if (base.has_field.has_field (0)) {
                    this.serialize.write_integer (errno, 0);
                }
                if (base.has_field.has_field (1)) {
                    this.serialize.write_string (err_args, 99);
                }
                // Returns the int from close once the present fields are written.
                return this.serialize.close ();
            }
        }
        #endregion
    }
}
