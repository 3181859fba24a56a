/*
 * Defines the Sproto message classes for game_c2s_set_ride_mount. The outer class and its nested
 * request carry one long id on slot 0 and tag 0, and the nested response carries errno, an id and
 * a string list err_args. In the response the has_field slots run 0, 1, 2 while the wire tags are
 * 0, 3 and 99. Each property's slot and its tag in decode and encode are therefore separate
 * numbers that must stay matched.
 */
using System;
using System.Collections.Generic;
using Sproto;


namespace GameSprotoType {
    public class game_c2s_set_ride_mount : SprotoTypeBase {
        static int max_field_count = 1;
        long _id;
        public game_c2s_set_ride_mount() : base(max_field_count) {
        }
        public game_c2s_set_ride_mount(byte[] buffer) : base(max_field_count, buffer) {
            this.decode ();
        }
        /// <summary>
        /// Reads 0 until set or decoded, and HasId shows whether that 0 was actually supplied.
        /// </summary>
        public long id {
            get { return _id; }
            set {
                base.has_field.set_field (0, true);
                _id = value;
            }
        }
        public bool HasId {
            get { return base.has_field.has_field (0); }
        }
        /// <summary>
        /// Loops until read_tag returns -1, storing tag 0 into id through the setter and passing
        /// every other tag to read_unknow_data.
        /// </summary>
        protected override void decode() {
            Int32 tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 0 : 
                {
                    id = this.deserialize.read_integer();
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
                this.serialize.write_integer (id, 0);
            }
            return this.serialize.close ();
        }
        #region nest type
        /// <summary>
        /// Shares the outer class's single tag-0 field, so their encodings are the same.
        /// </summary>
        public class request : SprotoTypeBase {
            static int max_field_count = 1;
            long _id;
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode ();
            }
            public long id {
                get { return _id; }
                set {
                    base.has_field.set_field (0, true);
                    _id = value;
                }
            }
            public bool HasId {
                get { return base.has_field.has_field (0); }
            }
            protected override void decode() {
                Int32 tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0 : 
                    {
                        id = this.deserialize.read_integer();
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
                    this.serialize.write_integer (id, 0);
                }
                return this.serialize.close ();
            }
        }
        /// <summary>
        /// For example, a reply holding tags 0, 3 and 99 sets slots 0, 1 and 2, so HasErrno, HasId
        /// and HasErr_args are all true. A reply with only tag 0 leaves the other two false, with
        /// their values at 0 and null.
        /// </summary>
        public class response : SprotoTypeBase {
            static int max_field_count = 5;
            long _errno;
            long _id;
            List<string> _err_args;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                this.decode ();
            }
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
            /// <summary>
            /// Presence slot 1, but carried on wire tag 3.
            /// </summary>
            public long id {
                get { return _id; }
                set {
                    base.has_field.set_field (1, true);
                    _id = value;
                }
            }
            public bool HasId {
                get { return base.has_field.has_field (1); }
            }
            public List<string> err_args {
                get { return _err_args; }
                set {
                    base.has_field.set_field (2, true);
                    _err_args = value;
                }
            }
            public bool HasErr_args {
                get { return base.has_field.has_field (2); }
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
                    // Tag 3, not 1, carries id, and a field sent on tag 1 is skipped by default.
                    case 3 : 
                    {
                        id = this.deserialize.read_integer();
                        break;
                    }
                    case 99 : 
                    {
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
                    // The tag written here, 3, has to equal the case in decode. Writing slot 1's
                    // value under tag 1 would make the receiver drop it.
                    this.serialize.write_integer (id, 3);
                }
                if (base.has_field.has_field (2)) {
                    // err_args goes last, after tags 0 and 3, under tag 99.
                    this.serialize.write_string (err_args, 99);
                }
                return this.serialize.close ();
            }
        }
        #endregion
    }
}
