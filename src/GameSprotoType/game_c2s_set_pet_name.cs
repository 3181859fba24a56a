/*
 * Defines the Sproto message classes for game_c2s_set_pet_name. The outer class and its nested
 * request both carry two strings, pet_guid on tag 0 and pet_name on tag 1, and the nested response
 * carries an integer errno and a string list err_args. Every setter records presence in the base's
 * has_field set before storing the value, and encode writes only the fields marked present. The
 * byte-array constructors call decode at once, so a received message is filled in as soon as it is
 * constructed.
 */
using System;
using System.Collections.Generic;
using Sproto;


namespace GameSprotoType {
    /// <summary>
    /// Its fields, tags and value types match the nested request exactly, so bytes encoded by
    /// either class decode into the other.
    /// </summary>
    public class game_c2s_set_pet_name : SprotoTypeBase {
        static int max_field_count = 2;
        string _pet_guid;
        string _pet_name;
        public game_c2s_set_pet_name() : base(max_field_count) {
        }
        /// <summary>
        /// decode runs inside the constructor, so the caller gets a filled-in instance and never
        /// calls decode itself.
        /// </summary>
        public game_c2s_set_pet_name(byte[] buffer) : base(max_field_count, buffer) {
            this.decode ();
        }
        public string pet_guid {
            get { return _pet_guid; }
            set {
                // Presence is marked whatever the value, so assigning null or an empty string
                // still makes HasPet_guid true and brings the field into encode.
                base.has_field.set_field (0, true);
                _pet_guid = value;
            }
        }
        public bool HasPet_guid {
            get { return base.has_field.has_field (0); }
        }
        public string pet_name {
            get { return _pet_name; }
            set {
                base.has_field.set_field (1, true);
                _pet_name = value;
            }
        }
        public bool HasPet_name {
            get { return base.has_field.has_field (1); }
        }
        protected override void decode() {
            Int32 tag = -1;
            // read_tag yields -1 when no fields remain. Values go through the properties, so each
            // decoded field also gets its presence bit. If a tag appears twice, the later value
            // overwrites the earlier one.
            while (-1 != (tag = this.deserialize.read_tag())) {
                switch (tag) {
                case 0 : 
                {
                    pet_guid = this.deserialize.read_string();
                    break;
                }
                case 1 : 
                {
                    pet_name = this.deserialize.read_string();
                    break;
                }
                default : 
                    // Unknown tags are skipped rather than rejected, so a message with extra
                    // fields still yields the ones this type knows.
                    this.deserialize.read_unknow_data ();
                    break;
                }
            }
        }
        public override int encode (SprotoStream stream) {
            // Writes sit between open and close and follow ascending tag order, 0 then 1. A field
            // that was never set is left out rather than written empty.
            this.serialize.open (stream);
            if (base.has_field.has_field (0)) {
                this.serialize.write_string (pet_guid, 0);
            }
            if (base.has_field.has_field (1)) {
                this.serialize.write_string (pet_name, 1);
            }
            return this.serialize.close ();
        }
        #region nest type
        public class request : SprotoTypeBase {
            static int max_field_count = 2;
            string _pet_guid;
            string _pet_name;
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
            public string pet_name {
                get { return _pet_name; }
                set {
                    base.has_field.set_field (1, true);
                    _pet_name = value;
                }
            }
            public bool HasPet_name {
                get { return base.has_field.has_field (1); }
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
                    case 1 : 
                    {
                        pet_name = this.deserialize.read_string();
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
                if (base.has_field.has_field (1)) {
                    this.serialize.write_string (pet_name, 1);
                }
                return this.serialize.close ();
            }
        }
        /// <summary>
        /// The error reply keeps errno in slot 0 on tag 0 and err_args in slot 1 on wire tag 99.
        /// For err_args the has_field index and the wire tag differ, so change them together.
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
            /// An unset long reads as 0, so HasErrno is what separates an errno sent as 0 from no
            /// errno at all.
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
                return this.serialize.close ();
            }
        }
        #endregion
    }
}
