/*
 * Defines the Sproto message classes for game_c2s_set_second_pet. The outer class and its nested
 * request carry a single string pet_guid in slot 0 on tag 0. The nested response carries errno on
 * tag 0 and err_args, a list of strings, on tag 99. The setters track presence in the base's
 * has_field set, the Has properties and encode read it, and decode refills it when the byte-array
 * constructor runs.
 */
using System;
using System.Collections.Generic;
using Sproto;


namespace GameSprotoType {
    public class game_c2s_set_second_pet : SprotoTypeBase {
        static int max_field_count = 1;
        /// <summary>
        /// Stays null until assigned or decoded, and HasPet_guid reports whether it was supplied.
        /// </summary>
        string _pet_guid;
        public game_c2s_set_second_pet() : base(max_field_count) {
        }
        public game_c2s_set_second_pet(byte[] buffer) : base(max_field_count, buffer) {
            this.decode ();
        }
        public string pet_guid {
            get { return _pet_guid; }
            set {
                // Setting the slot first means any assignment, null included, counts as present
                // for encode.
                base.has_field.set_field (0, true);
                _pet_guid = value;
            }
        }
        public bool HasPet_guid {
            get { return base.has_field.has_field (0); }
        }
        protected override void decode() {
            Int32 tag = -1;
            // read_tag gives -1 at the end of the fields, so with no fields in the buffer the loop
            // body never runs.
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 0 : 
                {
                    pet_guid = this.deserialize.read_string();
                    break;
                }
                default : 
                    // Unrecognised tags are skipped, so a buffer with extra tags still yields
                    // pet_guid.
                    this.deserialize.read_unknow_data ();
                    break;
                }
            }
        }
        public override int encode (SprotoStream stream) {
            this.serialize.open (stream);
            if (base.has_field.has_field (0)) {
                // Only written when slot 0 is set, so an instance built with the empty constructor
                // and never assigned encodes no fields.
                this.serialize.write_string (pet_guid, 0);
            }
            return this.serialize.close ();
        }
        #region nest type
        /// <summary>
        /// Same layout as the outer class: pet_guid on slot 0, tag 0.
        /// </summary>
        public class request : SprotoTypeBase {
            static int max_field_count = 1;
            string _pet_guid;
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                this.decode ();
            }
            public string pet_guid {
                get { return _pet_guid; }
                set {
                    base.has_field.set_field (0, true);
                    _pet_guid = value;
                }
            }
            public bool HasPet_guid {
                get { return base.has_field.has_field (0); }
            }
            protected override void decode() {
                Int32 tag = -1;
                while (-1 != (tag = this.deserialize.read_tag())) {
                    switch (tag) {
                    case 0 : 
                    {
                        pet_guid = this.deserialize.read_string();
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
                    this.serialize.write_string (pet_guid, 0);
                }
                return this.serialize.close ();
            }
        }
        /// <summary>
        /// Error reply whose err_args uses slot 1 on wire tag 99.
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
            /// An unset errno is 0, and HasErrno separates that from an errno that was sent as 0.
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
                        // A later tag 99 replaces the list from an earlier one rather than
                        // extending it.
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
                    // Tag 99 matches case 99 in decode, and any other number would make the
                    // receiver skip err_args.
                    this.serialize.write_string (err_args, 99);
                }
                return this.serialize.close ();
            }
        }
        #endregion
    }
}
