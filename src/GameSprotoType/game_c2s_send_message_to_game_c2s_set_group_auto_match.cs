/*
 * Seven message types built on Sproto.SprotoTypeBase are defined here, each as an outer class plus
 * a nested request with the same fields and a nested response holding errno and err_args. Every
 * field setter sets a bit in the base has_field bitmap, and encode writes only the fields whose
 * bit is set, so a field never assigned is left out of the stream rather than sent as 0, false or
 * null. Building an object from a byte array runs decode straight away: it reads tags from
 * base.deserialize until read_tag returns -1 and stores each known tag through the same setters,
 * so decoded fields count as present. Presence bit and wire tag are equal for most fields, but the
 * formation eye pet fields and every err_args use different tags, so switch cases and encode calls
 * must change together with the bit indices.
 */
namespace GameSprotoType
{
    using System.Collections.Generic;

    /// <summary>
    /// Outer form of this message with six fields, where presence bits 0 to 5 line up one to one
    /// with wire tags 0 to 5. Its state is the six backing fields plus the inherited has_field
    /// bitmap. The nested request and response are separate SprotoTypeBase subclasses that share
    /// none of this state.
    /// </summary>
    public class game_c2s_send_message : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Sizes the presence bitmap handed to the base constructor; every index passed to
        /// set_field or has_field in this class (0 through 5) must stay below this value. It is
        /// static, so all instances of this class read the same count, while the nested request
        /// keeps a copy of its own.
        /// </summary>
        private static int max_field_count = 6;
        /// <summary>
        /// Starts with every presence bit clear, so calling encode before any setter writes no
        /// fields between open and close.
        /// </summary>
        public game_c2s_send_message() : base(max_field_count)
        { }
        /// <summary>
        /// The buffer goes to the base constructor first, and decode runs in the body afterwards,
        /// so it reads through the deserializer the base has already set up. Fields missing from
        /// the buffer keep their C# defaults and leave their bits clear.
        /// </summary>
        public game_c2s_send_message(byte[] buffer) : base(max_field_count, buffer)
        {
            decode();
        }
        /// <summary>
        /// Reads as 0 when never assigned, which is also a legal value, so HasChannel is the only
        /// way to tell "sent as 0" from "not sent".
        /// </summary>
        private long  _channel;
        public long channel
        {
            get 
            {
                return _channel;
            }
            set
            {
                // Every assignment marks the field present, whatever the value. Worked case:
                // channel = 0 sets bit 0, so encode calls write_integer(0, 0); a freshly built
                // object leaves bit 0 clear and encode writes nothing for channel.
                base.has_field.set_field((int)0, true);
                this._channel = value;
            }
        }
        public bool HasChannel
        {
            get
            {
                return base.has_field.has_field((int)0);
            }
        }
        /// <summary>
        /// Stays null until assigned. Assigning null still sets bit 1, so HasGroup_uid reports that
        /// an assignment happened, not that a string is held.
        /// </summary>
        private string  _group_uid;
        public string group_uid
        {
            get 
            {
                return _group_uid;
            }
            set
            {
                base.has_field.set_field((int)1, true);
                this._group_uid = value;
            }
        }
        public bool HasGroup_uid
        {
            get
            {
                return base.has_field.has_field((int)1);
            }
        }
        /// <summary>
        /// Uses bit 2 and wire tag 2; like group_uid it is read with read_string and written with
        /// write_string.
        /// </summary>
        private string  _message;
        public string message
        {
            get 
            {
                return _message;
            }
            set
            {
                base.has_field.set_field((int)2, true);
                this._message = value;
            }
        }
        public bool HasMessage
        {
            get
            {
                return base.has_field.has_field((int)2);
            }
        }
        /// <summary>
        /// Holds whatever long arrives on tag 3; no range is checked anywhere in this class.
        /// </summary>
        private long  _message_type;
        public long message_type
        {
            get 
            {
                return _message_type;
            }
            set
            {
                base.has_field.set_field((int)3, true);
                this._message_type = value;
            }
        }
        public bool HasMessage_type
        {
            get
            {
                return base.has_field.has_field((int)3);
            }
        }
        /// <summary>
        /// Nested Sproto object: decode builds it with read_obj and encode hands it to write_obj.
        /// The setter keeps the reference it is given, so changes made to that object before encode
        /// runs show up in the output.
        /// </summary>
        private client_userdata  _userdata;
        public client_userdata userdata
        {
            get 
            {
                return _userdata;
            }
            set
            {
                base.has_field.set_field((int)4, true);
                this._userdata = value;
            }
        }
        public bool HasUserdata
        {
            get
            {
                return base.has_field.has_field((int)4);
            }
        }
        /// <summary>
        /// Last of the six fields, using bit 5 and tag 5, which is why max_field_count here is 6.
        /// </summary>
        private long  _consume_type;
        public long consume_type
        {
            get 
            {
                return _consume_type;
            }
            set
            {
                base.has_field.set_field((int)5, true);
                this._consume_type = value;
            }
        }
        public bool HasConsume_type
        {
            get
            {
                return base.has_field.has_field((int)5);
            }
        }
        /// <summary>
        /// The loop condition both fetches the next tag and tests it against -1, the end marker, so
        /// the body never sees -1. Fields may arrive in any order because each case assigns
        /// independently; if a tag repeats, the later value replaces the earlier one, since the
        /// setters just overwrite.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = base.deserialize.read_tag()))
            {
                switch (tag)
                {
                    // Case labels are wire tags, not presence-bit indices; here the two happen to
                    // be equal for all six fields.
                    case 0 /*channel*/:
                        this.channel = base.deserialize.read_integer();
                        break;
                    case 1 /*group_uid*/:
                        this.group_uid = base.deserialize.read_string();
                        break;
                    case 2 /*message*/:
                        this.message = base.deserialize.read_string();
                        break;
                    case 3 /*message_type*/:
                        this.message_type = base.deserialize.read_integer();
                        break;
                    case 4 /*userdata*/:
                        // Builds a client_userdata from the embedded data and stores it through
                        // the setter, which sets bit 4.
                        this.userdata = base.deserialize.read_obj<client_userdata>();
                        break;
                    case 5 /*consume_type*/:
                        this.consume_type = base.deserialize.read_integer();
                        break;
                    // Any tag this class has no case for is handed to read_unknow_data instead of
                    // ending the loop, so known tags that follow it are still read.
                    default: /*unknow_data*/
                        base.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        /// <summary>
        /// Opens the serializer on the caller's stream, writes each field whose presence bit is set
        /// in increasing tag order, and returns what serialize.close reports. Absent fields produce
        /// no output at all.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
        // open must come before any write and close after the last one; every branch below writes
        // through the serializer opened here.
        base.serialize.open(stream);

                // The presence bit, not the field value, decides whether a field is written, so a
                // channel explicitly set to 0 is sent and a channel never set is not.
                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_integer(this.channel, 0 /*channel*/);
                }
                if (base.has_field.has_field((int)1))
                {
                    base.serialize.write_string(this.group_uid, 1 /*group_uid*/);
                }
                if (base.has_field.has_field((int)2))
                {
                    base.serialize.write_string(this.message, 2 /*message*/);
                }
                if (base.has_field.has_field((int)3))
                {
                    base.serialize.write_integer(this.message_type, 3 /*message_type*/);
                }
                if (base.has_field.has_field((int)4))
                {
                    // The nested object is encoded inside this message under tag 4, and only when
                    // bit 4 was set through the userdata setter.
                    base.serialize.write_obj(this.userdata, 4 /*userdata*/);
                }
                if (base.has_field.has_field((int)5))
                {
                    base.serialize.write_integer(this.consume_type, 5 /*consume_type*/);
                }
            // this.serialize and base.serialize name the same inherited member, so this closes the
            // serializer opened at the top of encode.
            return this.serialize.close();
        }
        /// <summary>
        /// Same six fields, bits and tags as the outer class, but it has its own bitmap. To copy
        /// from the outer object, assign only the fields whose Has* is true, so absent fields stay
        /// absent in the request.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// The request's own count of presence bits; it must cover indices 0 to 5 used below,
            /// just like the outer class.
            /// </summary>
            private static int max_field_count = 6;
            public request() : base(max_field_count)
            { }
            /// <summary>
            /// As with the outer class, decode runs after the base constructor has taken the
            /// buffer; tags not present leave their bits clear.
            /// </summary>
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode();
            }
            private long  _channel;
            public long channel
            {
                get 
                {
                    return _channel;
                }
                set
                {
                    // Sets bit 0 before storing the value. A request built from a buffer that
                    // lacks tag 0 leaves channel at 0 with HasChannel false.
                    base.has_field.set_field((int)0, true);
                    this._channel = value;
                }
            }
            public bool HasChannel
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }
            private string  _group_uid;
            public string group_uid
            {
                get 
                {
                    return _group_uid;
                }
                set
                {
                    base.has_field.set_field((int)1, true);
                    // Stores the reference as given, null included, and marks bit 1 present either
                    // way.
                    this._group_uid = value;
                }
            }
            public bool HasGroup_uid
            {
                get
                {
                    return base.has_field.has_field((int)1);
                }
            }
            private string  _message;
            public string message
            {
                get 
                {
                    return _message;
                }
                set
                {
                    base.has_field.set_field((int)2, true);
                    this._message = value;
                }
            }
            public bool HasMessage
            {
                get
                {
                    return base.has_field.has_field((int)2);
                }
            }
            /// <summary>
            /// Tag 3 carries this long; nothing in this class limits its range.
            /// </summary>
            private long  _message_type;
            public long message_type
            {
                get 
                {
                    return _message_type;
                }
                set
                {
                    base.has_field.set_field((int)3, true);
                    this._message_type = value;
                }
            }
            public bool HasMessage_type
            {
                get
                {
                    return base.has_field.has_field((int)3);
                }
            }
            private client_userdata  _userdata;
            public client_userdata userdata
            {
                get 
                {
                    return _userdata;
                }
                set
                {
                    base.has_field.set_field((int)4, true);
                    // Keeps the caller's client_userdata reference, so the object passed in is the
                    // one written by write_obj later.
                    this._userdata = value;
                }
            }
            public bool HasUserdata
            {
                get
                {
                    return base.has_field.has_field((int)4);
                }
            }
            private long  _consume_type;
            public long consume_type
            {
                get 
                {
                    return _consume_type;
                }
                set
                {
                    base.has_field.set_field((int)5, true);
                    this._consume_type = value;
                }
            }
            public bool HasConsume_type
            {
                get
                {
                    return base.has_field.has_field((int)5);
                }
            }
            /// <summary>
            /// Same tag walk as the outer decode: read_tag returning -1 ends the loop, tags 0 to 5
            /// go through the setters and mark bits present, and any other tag is passed to
            /// read_unknow_data.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = base.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0 /*channel*/:
                            this.channel = base.deserialize.read_integer();
                            break;
                        case 1 /*group_uid*/:
                            this.group_uid = base.deserialize.read_string();
                            break;
                        case 2 /*message*/:
                            this.message = base.deserialize.read_string();
                            break;
                        case 3 /*message_type*/:
                            this.message_type = base.deserialize.read_integer();
                            break;
                        case 4 /*userdata*/:
                            // read_obj is called with client_userdata as the type to build for tag
                            // 4.
                            this.userdata = base.deserialize.read_obj<client_userdata>();
                            break;
                        case 5 /*consume_type*/:
                            this.consume_type = base.deserialize.read_integer();
                            break;
                        default: /*unknow_data*/
                            base.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            /// <summary>
            /// Writes only fields whose bit is set, in tag order 0 to 5, between open on the given
            /// stream and close. A request with only message and message_type set emits tags 2 and
            /// 3 and nothing else.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
            base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_integer(this.channel, 0 /*channel*/);
                }
                if (base.has_field.has_field((int)1))
                {
                    base.serialize.write_string(this.group_uid, 1 /*group_uid*/);
                }
                if (base.has_field.has_field((int)2))
                {
                    base.serialize.write_string(this.message, 2 /*message*/);
                }
                if (base.has_field.has_field((int)3))
                {
                    base.serialize.write_integer(this.message_type, 3 /*message_type*/);
                }
                if (base.has_field.has_field((int)4))
                {
                    base.serialize.write_obj(this.userdata, 4 /*userdata*/);
                }
                if (base.has_field.has_field((int)5))
                {
                    base.serialize.write_integer(this.consume_type, 5 /*consume_type*/);
                }
                return this.serialize.close();
            }
        }
        /// <summary>
        /// Reply shape for this message: errno uses bit 0 and tag 0, while err_args uses bit 1 but
        /// tag 99. The count passed to the base is 3, and only indices 0 and 1 are used.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Sizes the response's bitmap; the indices used below are 0 and 1.
            /// </summary>
            private static int max_field_count = 3;
            public response() : base(max_field_count)
            { }
            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                decode();
            }
            private long  _errno;
            /// <summary>
            /// Reads as 0 when the reply carried no tag 0, so check HasErrno before treating 0 as a
            /// result sent by the other side.
            /// </summary>
            public long errno
            {
                get 
                {
                    return _errno;
                }
                set
                {
                    base.has_field.set_field((int)0, true);
                    this._errno = value;
                }
            }
            public bool HasErrno
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }
            /// <summary>
            /// Null until assigned or decoded; decode fills it from tag 99 with read_string_list.
            /// </summary>
            private List<string>  _err_args;
            public List<string> err_args
            {
                get 
                {
                    return _err_args;
                }
                set
                {
                    // Marks bit 1 present even when value is null, so HasErr_args follows the
                    // assignment rather than the list contents.
                    base.has_field.set_field((int)1, true);
                    this._err_args = value;
                }
            }
            public bool HasErr_args
            {
                get
                {
                    return base.has_field.has_field((int)1);
                }
            }
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = base.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        // Tag 0 maps to errno and sets presence bit 0.
                        case 0 /*errno*/:
                            this.errno = base.deserialize.read_integer();
                            break;
                        // The switch matches the wire tag 99, but the setter records presence in
                        // bit 1, so the tag and the bit differ for this field.
                        case 99 /*err_args*/:
                            // Reads the whole list for tag 99 in one call and replaces any list
                            // stored earlier.
                            this.err_args = base.deserialize.read_string_list();
                            break;
                        default: /*unknow_data*/
                            base.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            /// <summary>
            /// Emits errno under tag 0 and err_args under tag 99, each only if its presence bit (0
            /// or 1) is set. A reply with only errno assigned writes tag 0 and skips 99.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
            base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_integer(this.errno, 0 /*errno*/);
                }
                if (base.has_field.has_field((int)1))
                {
                    // The bit checked is 1 and the tag written is 99; decode's case 99 must change
                    // together with this call.
                    base.serialize.write_string(this.err_args, 99 /*err_args*/);
                }
                return this.serialize.close();
            }
        }
    }
    /// <summary>
    /// Single boolean message: is_auto uses bit 0 and tag 0, and max_field_count is 1 to cover that
    /// one index. The nested request and response follow the same pattern as the other message
    /// types here.
    /// </summary>
    public class game_c2s_set_auto_fight : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 1;
        public game_c2s_set_auto_fight() : base(max_field_count)
        { }
        public game_c2s_set_auto_fight(byte[] buffer) : base(max_field_count, buffer)
        {
            decode();
        }
        /// <summary>
        /// Defaults to false, the same as an explicit false, so HasIs_auto is the only way to tell
        /// whether the field was sent.
        /// </summary>
        private bool  _is_auto;
        public bool is_auto
        {
            get 
            {
                return _is_auto;
            }
            set
            {
                // Setting false still marks bit 0, so encode writes write_boolean(false, 0);
                // leaving it unset writes nothing.
                base.has_field.set_field((int)0, true);
                this._is_auto = value;
            }
        }
        public bool HasIs_auto
        {
            get
            {
                return base.has_field.has_field((int)0);
            }
        }
        /// <summary>
        /// Walks tags until -1; only tag 0 is read as a boolean, and any other tag goes to
        /// read_unknow_data.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = base.deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 0 /*is_auto*/:
                        this.is_auto = base.deserialize.read_boolean();
                        break;
                    default: /*unknow_data*/
                        base.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        /// <summary>
        /// Writes is_auto under tag 0 only when bit 0 is set, then returns the close result.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
        base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_boolean(this.is_auto, 0 /*is_auto*/);
                }
            return this.serialize.close();
        }
        /// <summary>
        /// Carries the same single boolean as the outer class with its own one-bit map; set is_auto
        /// here directly when building a request.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 1;
            public request() : base(max_field_count)
            { }
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode();
            }
            private bool  _is_auto;
            public bool is_auto
            {
                get 
                {
                    return _is_auto;
                }
                set
                {
                    base.has_field.set_field((int)0, true);
                    this._is_auto = value;
                }
            }
            public bool HasIs_auto
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = base.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0 /*is_auto*/:
                            // read_boolean supplies the value, and the setter marks bit 0, so a
                            // decoded false is reported present.
                            this.is_auto = base.deserialize.read_boolean();
                            break;
                        default: /*unknow_data*/
                            base.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            public override int encode(Sproto.SprotoStream stream)
            {
            base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_boolean(this.is_auto, 0 /*is_auto*/);
                }
                return this.serialize.close();
            }
        }
        /// <summary>
        /// errno under tag 0 and bit 0, err_args under tag 99 and bit 1, as in every response in
        /// this namespace.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 3;
            public response() : base(max_field_count)
            { }
            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                decode();
            }
            private long  _errno;
            public long errno
            {
                get 
                {
                    return _errno;
                }
                set
                {
                    base.has_field.set_field((int)0, true);
                    this._errno = value;
                }
            }
            public bool HasErrno
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }
            private List<string>  _err_args;
            public List<string> err_args
            {
                get 
                {
                    return _err_args;
                }
                set
                {
                    base.has_field.set_field((int)1, true);
                    this._err_args = value;
                }
            }
            public bool HasErr_args
            {
                get
                {
                    return base.has_field.has_field((int)1);
                }
            }
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = base.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0 /*errno*/:
                            this.errno = base.deserialize.read_integer();
                            break;
                        // Wire tag 99 fills err_args, whose presence is recorded in bit 1.
                        case 99 /*err_args*/:
                            this.err_args = base.deserialize.read_string_list();
                            break;
                        default: /*unknow_data*/
                            base.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            /// <summary>
            /// Writes tag 0 then tag 99, each guarded by its presence bit, so an empty reply writes
            /// no fields.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
            base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_integer(this.errno, 0 /*errno*/);
                }
                if (base.has_field.has_field((int)1))
                {
                    base.serialize.write_string(this.err_args, 99 /*err_args*/);
                }
                return this.serialize.close();
            }
        }
    }
    /// <summary>
    /// Two fields whose presence bits are 0 and 1 but whose wire tags are 1 and 2, with
    /// max_field_count 3. Anything that maps bits to tags for this message has to shift by one.
    /// </summary>
    public class game_c2s_set_fomation_eye_pet : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 3;
        public game_c2s_set_fomation_eye_pet() : base(max_field_count)
        { }
        public game_c2s_set_fomation_eye_pet(byte[] buffer) : base(max_field_count, buffer)
        {
            decode();
        }
        /// <summary>
        /// Stored under presence bit 0 but sent and read under wire tag 1.
        /// </summary>
        private long  _formation_eye_id;
        public long formation_eye_id
        {
            get 
            {
                return _formation_eye_id;
            }
            set
            {
                // Sets bit 0 even though the encoder writes this field with tag 1; the bit index
                // and the tag are separate numbers here.
                base.has_field.set_field((int)0, true);
                this._formation_eye_id = value;
            }
        }
        public bool HasFormation_eye_id
        {
            get
            {
                return base.has_field.has_field((int)0);
            }
        }
        /// <summary>
        /// pet_guid uses presence bit 1 and wire tag 2; null is allowed and still counts as
        /// assigned.
        /// </summary>
        private string  _pet_guid;
        public string pet_guid
        {
            get 
            {
                return _pet_guid;
            }
            set
            {
                base.has_field.set_field((int)1, true);
                this._pet_guid = value;
            }
        }
        public bool HasPet_guid
        {
            get
            {
                return base.has_field.has_field((int)1);
            }
        }
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = base.deserialize.read_tag()))
            {
                switch (tag)
                {
                    // Tag 1 fills formation_eye_id, so a tag 0 in the buffer falls to the default
                    // case and is passed to read_unknow_data.
                    case 1 /*formation_eye_id*/:
                        this.formation_eye_id = base.deserialize.read_integer();
                        break;
                    case 2 /*pet_guid*/:
                        this.pet_guid = base.deserialize.read_string();
                        break;
                    default: /*unknow_data*/
                        base.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        public override int encode(Sproto.SprotoStream stream)
        {
        base.serialize.open(stream);

                // Worked case: formation_eye_id = 7 sets bit 0, has_field(0) is true, and
                // write_integer(7, 1) runs, so the value goes out under tag 1.
                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_integer(this.formation_eye_id, 1 /*formation_eye_id*/);
                }
                // Bit 1 guards the write of pet_guid under tag 2.
                if (base.has_field.has_field((int)1))
                {
                    base.serialize.write_string(this.pet_guid, 2 /*pet_guid*/);
                }
            return this.serialize.close();
        }
        /// <summary>
        /// Same two fields with the same off-by-one mapping from bit to tag as the outer class;
        /// count 3 with indices 0 and 1 in use.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 3;
            public request() : base(max_field_count)
            { }
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode();
            }
            private long  _formation_eye_id;
            public long formation_eye_id
            {
                get 
                {
                    return _formation_eye_id;
                }
                set
                {
                    base.has_field.set_field((int)0, true);
                    this._formation_eye_id = value;
                }
            }
            public bool HasFormation_eye_id
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }
            private string  _pet_guid;
            public string pet_guid
            {
                get 
                {
                    return _pet_guid;
                }
                set
                {
                    base.has_field.set_field((int)1, true);
                    this._pet_guid = value;
                }
            }
            public bool HasPet_guid
            {
                get
                {
                    return base.has_field.has_field((int)1);
                }
            }
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = base.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        // Matches on wire tags 1 and 2; the setters record bits 0 and 1.
                        case 1 /*formation_eye_id*/:
                            this.formation_eye_id = base.deserialize.read_integer();
                            break;
                        case 2 /*pet_guid*/:
                            this.pet_guid = base.deserialize.read_string();
                            break;
                        default: /*unknow_data*/
                            base.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            /// <summary>
            /// Writes bit 0's field as tag 1 and bit 1's field as tag 2, keeping the tags
            /// increasing.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
            base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_integer(this.formation_eye_id, 1 /*formation_eye_id*/);
                }
                if (base.has_field.has_field((int)1))
                {
                    base.serialize.write_string(this.pet_guid, 2 /*pet_guid*/);
                }
                return this.serialize.close();
            }
        }
        /// <summary>
        /// Same errno and err_args layout as the other responses: tag 0 and bit 0, then tag 99 and
        /// bit 1.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 3;
            public response() : base(max_field_count)
            { }
            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                decode();
            }
            private long  _errno;
            public long errno
            {
                get 
                {
                    return _errno;
                }
                set
                {
                    base.has_field.set_field((int)0, true);
                    this._errno = value;
                }
            }
            public bool HasErrno
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }
            private List<string>  _err_args;
            public List<string> err_args
            {
                get 
                {
                    return _err_args;
                }
                set
                {
                    base.has_field.set_field((int)1, true);
                    this._err_args = value;
                }
            }
            public bool HasErr_args
            {
                get
                {
                    return base.has_field.has_field((int)1);
                }
            }
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = base.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0 /*errno*/:
                            this.errno = base.deserialize.read_integer();
                            break;
                        // Tag 99 carries err_args, stored under presence bit 1.
                        case 99 /*err_args*/:
                            this.err_args = base.deserialize.read_string_list();
                            break;
                        default: /*unknow_data*/
                            base.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            public override int encode(Sproto.SprotoStream stream)
            {
            base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_integer(this.errno, 0 /*errno*/);
                }
                if (base.has_field.has_field((int)1))
                {
                    base.serialize.write_string(this.err_args, 99 /*err_args*/);
                }
                return this.serialize.close();
            }
        }
    }
    /// <summary>
    /// One long field, hour, on bit 0 and tag 0. Nothing here checks its range, so any long the
    /// sender sets is written and any long received is accepted.
    /// </summary>
    public class game_c2s_set_goblin_travel_begin_time : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 1;
        public game_c2s_set_goblin_travel_begin_time() : base(max_field_count)
        { }
        public game_c2s_set_goblin_travel_begin_time(byte[] buffer) : base(max_field_count, buffer)
        {
            decode();
        }
        /// <summary>
        /// 0 when absent, so HasHour separates an unsent value from an explicit 0.
        /// </summary>
        private long  _hour;
        public long hour
        {
            get 
            {
                return _hour;
            }
            set
            {
                base.has_field.set_field((int)0, true);
                this._hour = value;
            }
        }
        public bool HasHour
        {
            get
            {
                return base.has_field.has_field((int)0);
            }
        }
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = base.deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 0 /*hour*/:
                        // Stores the decoded long through the setter, marking bit 0 present.
                        this.hour = base.deserialize.read_integer();
                        break;
                    default: /*unknow_data*/
                        base.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        /// <summary>
        /// Writes hour under tag 0 only if bit 0 is set; an object built without assigning hour
        /// encodes no fields.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
        base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_integer(this.hour, 0 /*hour*/);
                }
            return this.serialize.close();
        }
        /// <summary>
        /// Own copy of the single hour field and its one-bit map, separate from the outer instance.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 1;
            public request() : base(max_field_count)
            { }
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode();
            }
            private long  _hour;
            public long hour
            {
                get 
                {
                    return _hour;
                }
                set
                {
                    base.has_field.set_field((int)0, true);
                    this._hour = value;
                }
            }
            public bool HasHour
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = base.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0 /*hour*/:
                            this.hour = base.deserialize.read_integer();
                            break;
                        default: /*unknow_data*/
                            base.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            public override int encode(Sproto.SprotoStream stream)
            {
            base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_integer(this.hour, 0 /*hour*/);
                }
                // Returns the result of close on the serializer opened at the start of this
                // encode.
                return this.serialize.close();
            }
        }
        /// <summary>
        /// Reply with errno on bit 0 and tag 0 and err_args on bit 1 and tag 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 3;
            public response() : base(max_field_count)
            { }
            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                decode();
            }
            private long  _errno;
            public long errno
            {
                get 
                {
                    return _errno;
                }
                set
                {
                    base.has_field.set_field((int)0, true);
                    this._errno = value;
                }
            }
            public bool HasErrno
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }
            private List<string>  _err_args;
            public List<string> err_args
            {
                get 
                {
                    return _err_args;
                }
                set
                {
                    base.has_field.set_field((int)1, true);
                    this._err_args = value;
                }
            }
            public bool HasErr_args
            {
                get
                {
                    return base.has_field.has_field((int)1);
                }
            }
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = base.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0 /*errno*/:
                            this.errno = base.deserialize.read_integer();
                            break;
                        case 99 /*err_args*/:
                            this.err_args = base.deserialize.read_string_list();
                            break;
                        default: /*unknow_data*/
                            base.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            public override int encode(Sproto.SprotoStream stream)
            {
            base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_integer(this.errno, 0 /*errno*/);
                }
                if (base.has_field.has_field((int)1))
                {
                    // Bit 1 is checked while tag 99 is written; decode's case 99 must match this
                    // tag.
                    base.serialize.write_string(this.err_args, 99 /*err_args*/);
                }
                return this.serialize.close();
            }
        }
    }
    /// <summary>
    /// Single boolean is_auto_agree on bit 0 and tag 0, plus the nested request and response.
    /// </summary>
    public class game_c2s_set_group_auto_agree : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 1;
        public game_c2s_set_group_auto_agree() : base(max_field_count)
        { }
        public game_c2s_set_group_auto_agree(byte[] buffer) : base(max_field_count, buffer)
        {
            decode();
        }
        private bool  _is_auto_agree;
        public bool is_auto_agree
        {
            get 
            {
                return _is_auto_agree;
            }
            set
            {
                // Marks bit 0 on every assignment, so an explicit false is encoded and
                // HasIs_auto_agree turns true.
                base.has_field.set_field((int)0, true);
                this._is_auto_agree = value;
            }
        }
        public bool HasIs_auto_agree
        {
            get
            {
                return base.has_field.has_field((int)0);
            }
        }
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = base.deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 0 /*is_auto_agree*/:
                        // Reads the boolean for tag 0; every other tag goes to the default case.
                        this.is_auto_agree = base.deserialize.read_boolean();
                        break;
                    default: /*unknow_data*/
                        base.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        public override int encode(Sproto.SprotoStream stream)
        {
        base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_boolean(this.is_auto_agree, 0 /*is_auto_agree*/);
                }
            return this.serialize.close();
        }
        /// <summary>
        /// Request copy of the single boolean, with its own one-bit presence map.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 1;
            public request() : base(max_field_count)
            { }
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode();
            }
            private bool  _is_auto_agree;
            public bool is_auto_agree
            {
                get 
                {
                    return _is_auto_agree;
                }
                set
                {
                    base.has_field.set_field((int)0, true);
                    this._is_auto_agree = value;
                }
            }
            public bool HasIs_auto_agree
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = base.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0 /*is_auto_agree*/:
                            this.is_auto_agree = base.deserialize.read_boolean();
                            break;
                        default: /*unknow_data*/
                            base.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            /// <summary>
            /// Writes is_auto_agree only if bit 0 is set, then closes the serializer and returns
            /// its result.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
            base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_boolean(this.is_auto_agree, 0 /*is_auto_agree*/);
                }
                return this.serialize.close();
            }
        }
        /// <summary>
        /// errno on tag 0 and err_args on tag 99, with presence in bits 0 and 1.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 3;
            public response() : base(max_field_count)
            { }
            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                decode();
            }
            private long  _errno;
            public long errno
            {
                get 
                {
                    return _errno;
                }
                set
                {
                    base.has_field.set_field((int)0, true);
                    this._errno = value;
                }
            }
            public bool HasErrno
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }
            private List<string>  _err_args;
            public List<string> err_args
            {
                get 
                {
                    return _err_args;
                }
                set
                {
                    base.has_field.set_field((int)1, true);
                    this._err_args = value;
                }
            }
            public bool HasErr_args
            {
                get
                {
                    return base.has_field.has_field((int)1);
                }
            }
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = base.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0 /*errno*/:
                            this.errno = base.deserialize.read_integer();
                            break;
                        case 99 /*err_args*/:
                            this.err_args = base.deserialize.read_string_list();
                            break;
                        default: /*unknow_data*/
                            base.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            public override int encode(Sproto.SprotoStream stream)
            {
            base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_integer(this.errno, 0 /*errno*/);
                }
                if (base.has_field.has_field((int)1))
                {
                    base.serialize.write_string(this.err_args, 99 /*err_args*/);
                }
                return this.serialize.close();
            }
        }
    }
    /// <summary>
    /// Single boolean is_auto_map on bit 0 and tag 0, set up the same way as the other one-field
    /// boolean messages here.
    /// </summary>
    public class game_c2s_set_group_auto_map_agree : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 1;
        public game_c2s_set_group_auto_map_agree() : base(max_field_count)
        { }
        public game_c2s_set_group_auto_map_agree(byte[] buffer) : base(max_field_count, buffer)
        {
            decode();
        }
        private bool  _is_auto_map;
        public bool is_auto_map
        {
            get 
            {
                return _is_auto_map;
            }
            set
            {
                // Any assignment, false included, marks bit 0, which is what makes encode include
                // the field.
                base.has_field.set_field((int)0, true);
                this._is_auto_map = value;
            }
        }
        public bool HasIs_auto_map
        {
            get
            {
                return base.has_field.has_field((int)0);
            }
        }
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = base.deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 0 /*is_auto_map*/:
                        // Tag 0 is read with read_boolean and stored through the setter, so the
                        // decoded value counts as present.
                        this.is_auto_map = base.deserialize.read_boolean();
                        break;
                    default: /*unknow_data*/
                        base.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        public override int encode(Sproto.SprotoStream stream)
        {
        base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_boolean(this.is_auto_map, 0 /*is_auto_map*/);
                }
            return this.serialize.close();
        }
        /// <summary>
        /// Request carries the same is_auto_map field, tracked in its own bitmap.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 1;
            public request() : base(max_field_count)
            { }
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode();
            }
            private bool  _is_auto_map;
            public bool is_auto_map
            {
                get 
                {
                    return _is_auto_map;
                }
                set
                {
                    base.has_field.set_field((int)0, true);
                    this._is_auto_map = value;
                }
            }
            public bool HasIs_auto_map
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = base.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0 /*is_auto_map*/:
                            this.is_auto_map = base.deserialize.read_boolean();
                            break;
                        default: /*unknow_data*/
                            base.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            /// <summary>
            /// Writes tag 0 when bit 0 is set and nothing otherwise.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
            base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_boolean(this.is_auto_map, 0 /*is_auto_map*/);
                }
                return this.serialize.close();
            }
        }
        /// <summary>
        /// Reply layout shared with every response in this namespace: errno on tag 0, err_args on
        /// tag 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 3;
            public response() : base(max_field_count)
            { }
            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                decode();
            }
            private long  _errno;
            public long errno
            {
                get 
                {
                    return _errno;
                }
                set
                {
                    base.has_field.set_field((int)0, true);
                    this._errno = value;
                }
            }
            public bool HasErrno
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }
            private List<string>  _err_args;
            public List<string> err_args
            {
                get 
                {
                    return _err_args;
                }
                set
                {
                    base.has_field.set_field((int)1, true);
                    this._err_args = value;
                }
            }
            public bool HasErr_args
            {
                get
                {
                    return base.has_field.has_field((int)1);
                }
            }
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = base.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0 /*errno*/:
                            this.errno = base.deserialize.read_integer();
                            break;
                        // Tag 99 goes to err_args while presence is kept in bit 1.
                        case 99 /*err_args*/:
                            this.err_args = base.deserialize.read_string_list();
                            break;
                        default: /*unknow_data*/
                            base.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            public override int encode(Sproto.SprotoStream stream)
            {
            base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_integer(this.errno, 0 /*errno*/);
                }
                if (base.has_field.has_field((int)1))
                {
                    base.serialize.write_string(this.err_args, 99 /*err_args*/);
                }
                return this.serialize.close();
            }
        }
    }
    /// <summary>
    /// Three long fields on bits 0 to 2 and tags 0 to 2, so max_field_count 3 is fully used. Each
    /// can be present or absent on its own.
    /// </summary>
    public class game_c2s_set_group_auto_match : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 3;
        public game_c2s_set_group_auto_match() : base(max_field_count)
        { }
        public game_c2s_set_group_auto_match(byte[] buffer) : base(max_field_count, buffer)
        {
            decode();
        }
        /// <summary>
        /// Reads as 0 when tag 0 was absent; HasSet_type tells the two apart.
        /// </summary>
        private long  _set_type;
        public long set_type
        {
            get 
            {
                return _set_type;
            }
            set
            {
                base.has_field.set_field((int)0, true);
                this._set_type = value;
            }
        }
        public bool HasSet_type
        {
            get
            {
                return base.has_field.has_field((int)0);
            }
        }
        /// <summary>
        /// operator_type uses bit 1 and tag 1; no range check is applied.
        /// </summary>
        private long  _operator_type;
        public long operator_type
        {
            get 
            {
                return _operator_type;
            }
            set
            {
                base.has_field.set_field((int)1, true);
                this._operator_type = value;
            }
        }
        public bool HasOperator_type
        {
            get
            {
                return base.has_field.has_field((int)1);
            }
        }
        /// <summary>
        /// cfg_id uses bit 2 and tag 2, the last index the three-bit map allows.
        /// </summary>
        private long  _cfg_id;
        public long cfg_id
        {
            get 
            {
                return _cfg_id;
            }
            set
            {
                base.has_field.set_field((int)2, true);
                this._cfg_id = value;
            }
        }
        public bool HasCfg_id
        {
            get
            {
                return base.has_field.has_field((int)2);
            }
        }
        /// <summary>
        /// Each of tags 0, 1 and 2 is read with read_integer; missing tags leave the matching field
        /// at 0 with its bit clear.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = base.deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 0 /*set_type*/:
                        this.set_type = base.deserialize.read_integer();
                        break;
                    case 1 /*operator_type*/:
                        this.operator_type = base.deserialize.read_integer();
                        break;
                    case 2 /*cfg_id*/:
                        this.cfg_id = base.deserialize.read_integer();
                        break;
                    default: /*unknow_data*/
                        base.deserialize.read_unknow_data();
                        break;
                }
            }
        }
        /// <summary>
        /// Worked case: with set_type and cfg_id assigned but operator_type not, bits 0 and 2 are
        /// set, tags 0 and 2 are written, and tag 1 is skipped. Decoding that output leaves
        /// operator_type at 0 and HasOperator_type false.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
        base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_integer(this.set_type, 0 /*set_type*/);
                }
                if (base.has_field.has_field((int)1))
                {
                    base.serialize.write_integer(this.operator_type, 1 /*operator_type*/);
                }
                if (base.has_field.has_field((int)2))
                {
                    base.serialize.write_integer(this.cfg_id, 2 /*cfg_id*/);
                }
            return this.serialize.close();
        }
        /// <summary>
        /// Request copy of the three long fields, with the same bit and tag numbers and its own
        /// bitmap.
        /// </summary>
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 3;
            public request() : base(max_field_count)
            { }
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode();
            }
            private long  _set_type;
            public long set_type
            {
                get 
                {
                    return _set_type;
                }
                set
                {
                    base.has_field.set_field((int)0, true);
                    this._set_type = value;
                }
            }
            public bool HasSet_type
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }
            private long  _operator_type;
            public long operator_type
            {
                get 
                {
                    return _operator_type;
                }
                set
                {
                    base.has_field.set_field((int)1, true);
                    this._operator_type = value;
                }
            }
            public bool HasOperator_type
            {
                get
                {
                    return base.has_field.has_field((int)1);
                }
            }
            private long  _cfg_id;
            public long cfg_id
            {
                get 
                {
                    return _cfg_id;
                }
                set
                {
                    base.has_field.set_field((int)2, true);
                    this._cfg_id = value;
                }
            }
            public bool HasCfg_id
            {
                get
                {
                    return base.has_field.has_field((int)2);
                }
            }
            /// <summary>
            /// Same three integer tags as the outer decode; tags beyond 2 are passed to
            /// read_unknow_data.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = base.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0 /*set_type*/:
                            this.set_type = base.deserialize.read_integer();
                            break;
                        case 1 /*operator_type*/:
                            this.operator_type = base.deserialize.read_integer();
                            break;
                        case 2 /*cfg_id*/:
                            this.cfg_id = base.deserialize.read_integer();
                            break;
                        default: /*unknow_data*/
                            base.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            /// <summary>
            /// Writes only the assigned fields among tags 0 to 2, in increasing tag order, then
            /// returns the close result.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
            base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_integer(this.set_type, 0 /*set_type*/);
                }
                if (base.has_field.has_field((int)1))
                {
                    base.serialize.write_integer(this.operator_type, 1 /*operator_type*/);
                }
                if (base.has_field.has_field((int)2))
                {
                    base.serialize.write_integer(this.cfg_id, 2 /*cfg_id*/);
                }
                return this.serialize.close();
            }
        }
        /// <summary>
        /// Reply with errno on bit 0 and tag 0 and err_args on bit 1 and tag 99; the count of 3
        /// leaves index 2 unused.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 3;
            public response() : base(max_field_count)
            { }
            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                decode();
            }
            private long  _errno;
            public long errno
            {
                get 
                {
                    return _errno;
                }
                set
                {
                    base.has_field.set_field((int)0, true);
                    this._errno = value;
                }
            }
            public bool HasErrno
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }
            private List<string>  _err_args;
            public List<string> err_args
            {
                get 
                {
                    return _err_args;
                }
                set
                {
                    base.has_field.set_field((int)1, true);
                    this._err_args = value;
                }
            }
            public bool HasErr_args
            {
                get
                {
                    return base.has_field.has_field((int)1);
                }
            }
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = base.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0 /*errno*/:
                            this.errno = base.deserialize.read_integer();
                            break;
                        // Tag 99 fills err_args through its setter, so HasErr_args is true after
                        // decoding even if the list read back is empty.
                        case 99 /*err_args*/:
                            this.err_args = base.deserialize.read_string_list();
                            break;
                        default: /*unknow_data*/
                            base.deserialize.read_unknow_data();
                            break;
                    }
                }
            }
            public override int encode(Sproto.SprotoStream stream)
            {
            base.serialize.open(stream);

                if (base.has_field.has_field((int)0))
                {
                    base.serialize.write_integer(this.errno, 0 /*errno*/);
                }
                if (base.has_field.has_field((int)1))
                {
                    // Writes err_args under tag 99 when bit 1 is set; this tag must stay equal to
                    // the case 99 in decode above.
                    base.serialize.write_string(this.err_args, 99 /*err_args*/);
                }
                return this.serialize.close();
            }
        }
    }
}
