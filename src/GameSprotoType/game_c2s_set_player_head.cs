/*
 * Defines the Sproto message classes for game_c2s_set_player_head. The outer class and its nested
 * request each hold one long id, kept in has_field slot 0 but sent on wire tag 1. The nested
 * response holds errno on tag 0 and the string list err_args on tag 99. Setters mark presence,
 * encode emits only marked fields between open and close, and decode, called from the byte-array
 * constructor, walks tags until read_tag returns -1.
 */
using System;
using System.Collections.Generic;
using Sproto;


namespace GameSprotoType {
    public class game_c2s_set_player_head : SprotoTypeBase {
        static int max_field_count = 2;
        long _id;
        public game_c2s_set_player_head() : base(max_field_count) {
        }
        public game_c2s_set_player_head(byte[] buffer) : base(max_field_count, buffer) {
            this.decode ();
        }
        /// <summary>
        /// With no id decoded or assigned this returns 0, so read HasId first when 0 could be a
        /// real value.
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
        protected override void decode() {
            Int32 tag = -1;
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                // Only tag 1 fills id. A value sent on tag 0 lands in default and is skipped,
                // which leaves HasId false and id at 0.
                case 1 : 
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
                // Writes to tag 1, the same tag decode reads, so encoding an id of 7 and decoding
                // the bytes gives back HasId true and id 7.
                this.serialize.write_integer (id, 1);
            }
            return this.serialize.close ();
        }
        #region nest type
        /// <summary>
        /// Same slot 0 / tag 1 layout as the outer class, so the two are interchangeable on the
        /// wire.
        /// </summary>
        public class request : SprotoTypeBase {
            static int max_field_count = 2;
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
                    case 1 : 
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
                    this.serialize.write_integer (id, 1);
                }
                return this.serialize.close ();
            }
        }
        /// <summary>
        /// Error reply: errno uses slot 0 and tag 0, and err_args uses slot 1 and tag 99.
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
                        // The list replaces any earlier err_args and sets slot 1 through the
                        // setter, so HasErr_args turns true even if the decoded list has no
                        // elements.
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
                    // Tag 99 here must match case 99 in decode, or the receiving side would skip
                    // err_args as unknown.
                    this.serialize.write_string (err_args, 99);
                }
                return this.serialize.close ();
            }
        }
        #endregion
    }
}
