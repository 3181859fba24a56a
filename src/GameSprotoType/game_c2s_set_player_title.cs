/*
 * Defines the Sproto message classes for game_c2s_set_player_title. The outer class and its nested
 * request each carry a single long title_id in slot 0 on tag 0, and the nested response returns
 * errno on tag 0 and a string list err_args on tag 99. Every setter marks its slot, so properties
 * and has_field stay in step. Values from caller assignments and values read by decode are both
 * counted by encode and reported by the Has properties.
 */
using System;
using System.Collections.Generic;
using Sproto;


namespace GameSprotoType {
    public class game_c2s_set_player_title : SprotoTypeBase {
        static int max_field_count = 1;
        long _title_id;
        public game_c2s_set_player_title() : base(max_field_count) {
        }
        public game_c2s_set_player_title(byte[] buffer) : base(max_field_count, buffer) {
            this.decode ();
        }
        /// <summary>
        /// title_id is 0 when never set, and HasTitle_id tells a 0 that was sent apart from a
        /// missing field.
        /// </summary>
        public long title_id {
            get { return _title_id; }
            set {
                base.has_field.set_field (0, true);
                _title_id = value;
            }
        }
        public bool HasTitle_id {
            get { return base.has_field.has_field (0); }
        }
        protected override void decode() {
            Int32 tag = -1;
            // The loop stops at the -1 from read_tag, so a buffer with no fields leaves
            // HasTitle_id false.
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 0 : 
                {
                    title_id = this.deserialize.read_integer();
                    break;
                }
                default : 
                    // Any tag other than 0 is handed to read_unknow_data and not stored.
                    this.deserialize.read_unknow_data ();
                    break;
                }
            }
        }
        public override int encode (SprotoStream stream) {
            this.serialize.open (stream);
            // Nothing is written when title_id was never set, so an untouched instance encodes to
            // a message with no fields.
            if (base.has_field.has_field (0)) {
                this.serialize.write_integer (title_id, 0);
            }
            return this.serialize.close ();
        }
        #region nest type
        /// <summary>
        /// Same tag-0 layout as the outer class, so values encoded by one decode into the other.
        /// </summary>
        public class request : SprotoTypeBase {
            static int max_field_count = 1;
            long _title_id;
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode ();
            }
            public long title_id {
                get { return _title_id; }
                set {
                    base.has_field.set_field (0, true);
                    _title_id = value;
                }
            }
            public bool HasTitle_id {
                get { return base.has_field.has_field (0); }
            }
            protected override void decode() {
                Int32 tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0 : 
                    {
                        title_id = this.deserialize.read_integer();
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
                    this.serialize.write_integer (title_id, 0);
                }
                return this.serialize.close ();
            }
        }
        /// <summary>
        /// Error reply with errno on slot 0 / tag 0 and err_args on slot 1 / tag 99.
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
            /// Setting errno, even to 0, marks slot 0, so encode then includes it.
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
                        // Tag 99 feeds slot 1, so a reply carrying tags 0 and 99 ends with
                        // HasErrno and HasErr_args both true.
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
                // Fields go out in tag order 0 then 99, the order in which decode's cases list
                // them.
                if (base.has_field.has_field (0)) {
                    this.serialize.write_integer (errno, 0);
                }
                if (base.has_field.has_field (1)) {
                    this.serialize.write_string (err_args, 99);
                }
                return this.serialize.close ();
            }
        }
        #endregion
    }
}
