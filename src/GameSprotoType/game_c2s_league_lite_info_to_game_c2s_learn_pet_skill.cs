/*
 * Defines the message bodies for a set of client-to-server calls serialized with Sproto. Each
 * outer class has a nested request and a nested response. The outer class matches its request
 * field for field and tag for tag, while each response holds an errno, sometimes a payload, and an
 * err_args string list. Every field pairs a backing value with a presence bit in has_field: the
 * setter raises the bit, the Has getter reads it, and encode writes only fields whose bit is up.
 * The byte[] constructors call decode at once; it reads tags until read_tag returns -1 and sends
 * each one through a setter, so decoded fields are marked present and encode again under the same
 * tags.
 */
using System.Collections.Generic;
using Sproto;
using GameSprotoType;

namespace GameSprotoType {
    /// <summary>
    /// Body for the league lite info call. It holds one optional league_id whose presence bit is
    /// index 0 but whose wire tag is 1. Its decode and encode match the nested request line for
    /// line, so bytes written by either decode into the other.
    /// </summary>
    public class game_c2s_league_lite_info : Sproto.SprotoTypeBase {
		/// <summary>
		/// Handed to the base constructor with or without a buffer; the only presence index this
		/// class reads or sets is 0.
		/// </summary>
		static int max_field_count = 2; 
        /// <summary>
        /// Backing value for league_id. It reads 0 until assigned or decoded, and only HasLeague_id
        /// tells an unset 0 from a 0 that was sent.
        /// </summary>
        long _league_id;

        /// <summary>
        /// Builds an empty message with no presence bits raised, so encoding it before any
        /// assignment writes no fields at all.
        /// </summary>
        public game_c2s_league_lite_info() : base(max_field_count) {
        }
        /// <summary>
        /// Parses the buffer inside the constructor, so the object is filled when construction
        /// returns; any field whose tag was absent keeps its default and its bit stays down.
        /// </summary>
        public game_c2s_league_lite_info(byte[] buffer) : base(max_field_count, buffer) {
            decode();
        }
        public long league_id {
            // The presence bit is raised before the value is stored. Any assignment, even of 0,
            // therefore makes encode write tag 1, and no member of this class lowers the bit
            // again.
            set {
                this.has_field.set_field(0, true);
                _league_id = value;
            }
            get {
                return this._league_id;
            }
        }
        /// <summary>
        /// Answers from presence bit 0 alone. For example, after decoding a buffer without tag 1
        /// this is false and league_id still reads 0.
        /// </summary>
        public bool HasLeague_id {
            get {
                return this.has_field.has_field(0);
            }
        }
        /// <summary>
        /// Loops until read_tag gives -1. Tag 1 is the only mapped tag, and it goes through the
        /// league_id setter, so bit 0 ends up raised exactly as if a caller had assigned the value.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                case 1 /* integer league_id */:
                    this.league_id = this.deserialize.read_integer();
                    break;
                // Any other tag, such as 0 or 2, is passed to read_unknow_data so the loop can
                // carry on to the next tag instead of stopping on fields this type does not
                // define.
                default:
				    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Brackets the writes with open and close on the given stream and returns what close
        /// reports. league_id goes out under tag 1 only when bit 0 is set, so a fresh instance
        /// encodes with no fields.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_integer(_league_id, 1 /*league_id*/);
            }
            return this.serialize.close();
        }

        /// <summary>
        /// Request form of the call. It has the same single league_id, the same presence index 0
        /// and the same wire tag 1 as the outer class.
        /// </summary>
        public class request : Sproto.SprotoTypeBase {
		    static int max_field_count = 2; 
            long _league_id;

            public request() : base(max_field_count) {
            }
            /// <summary>
            /// Decoding starts here at construction, just as in the outer class, so callers that
            /// receive bytes get a filled request in one step.
            /// </summary>
            public request(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            public long league_id {
                // Raising bit 0 on every assignment is what lets encode include league_id; a
                // request built with the parameterless constructor and never assigned sends
                // nothing.
                set {
                    this.has_field.set_field(0, true);
                    _league_id = value;
                }
                get {
                    return this._league_id;
                }
            }
            public bool HasLeague_id {
                get {
                    return this.has_field.has_field(0);
                }
            }
            /// <summary>
            /// Same tag loop as the outer class. Tag 1 lands in league_id through its setter, and
            /// every other tag is handed to read_unknow_data.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    case 1 /* integer league_id */:
                        this.league_id = this.deserialize.read_integer();
                        break;
                    default:
				        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Mirrors decode: bit 0 set means tag 1 is written. Decoding a buffer and encoding the
            /// result therefore writes back the league_id the buffer carried.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_integer(_league_id, 1 /*league_id*/);
                }
                return this.serialize.close();
            }

        }

        /// <summary>
        /// Reply for the call with three optional parts: errno, a league_lite_info object and
        /// err_args. Their presence bits are 0, 1 and 2, but err_args travels under wire tag 99
        /// rather than 2.
        /// </summary>
        public class response : Sproto.SprotoTypeBase {
		    static int max_field_count = 4; 
            /// <summary>
            /// Reads 0 when the reply carried no tag 0; check HasErrno to tell a missing errno from
            /// an explicit 0.
            /// </summary>
            long _errno;
            /// <summary>
            /// Holds the nested object from tag 1; it stays null until it is assigned or decoded.
            /// </summary>
            league_lite_info _league_info;
            /// <summary>
            /// String list sent under tag 99; it stays null when the reply carries none.
            /// </summary>
            System.Collections.Generic.List<string> _err_args;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            public long errno {
                set {
                    this.has_field.set_field(0, true);
                    _errno = value;
                }
                get {
                    return this._errno;
                }
            }
            public bool HasErrno {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public league_lite_info league_info {
                // Stores the object reference as given and raises bit 1. Changes made later to
                // that same object are what encode serializes.
                set {
                    this.has_field.set_field(1, true);
                    _league_info = value;
                }
                get {
                    return this._league_info;
                }
            }
            public bool HasLeague_info {
                get {
                    return this.has_field.has_field(1);
                }
            }
            public System.Collections.Generic.List<string> err_args {
                // Keeps the caller's list reference rather than a copy, so items added to that
                // list after assignment are still written by encode.
                set {
                    this.has_field.set_field(2, true);
                    _err_args = value;
                }
                get {
                    return this._err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return this.has_field.has_field(2);
                }
            }
            /// <summary>
            /// Maps wire tags to setters: tag 0 goes to errno (bit 0), tag 1 to league_info (bit 1)
            /// and tag 99 to err_args (bit 2). For example, a buffer with tags 0 and 99 leaves
            /// HasLeague_info false and league_info null.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    case 0 /* integer errno */:
                        this.errno = this.deserialize.read_integer();
                        break;
                    case 1 /* league_lite_info league_info */:
                        // read_obj<league_lite_info> builds the nested object from the tag 1 value
                        // in one call, replacing any object held before.
                        this.league_info = this.deserialize.read_obj<league_lite_info>();
                        break;
                    // Every response in this file uses tag 99 for err_args, whatever presence
                    // index that list has locally.
                    case 99 /* *string err_args */:
                        this.err_args = this.deserialize.read_string_list();
                        break;
                    default:
				        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Writes errno, league_info and err_args in that order under tags 0, 1 and 99,
            /// skipping any whose bit is clear. A reply with only errno = 5 assigned writes a
            /// single integer field.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_integer(_errno, 0 /*errno*/);
                }
                if (this.has_field.has_field(1)) {
                    // write_obj passes the whole nested league_lite_info to the serializer under
                    // tag 1.
                    this.serialize.write_obj(this._league_info, 1 /*league_lite_info league_info*/);
                }
                if (this.has_field.has_field(2)) {
                    // The whole list goes in one write_string call under tag 99; the order of its
                    // strings is the list's own order.
                    this.serialize.write_string(_err_args, 99 /**string err_args*/);
                }
                return this.serialize.close();
            }

        }

    }

    /// <summary>
    /// Body for the member list call. It has no fields, so both the outer type and its request
    /// carry nothing beyond the message itself.
    /// </summary>
    public class game_c2s_league_member_list : Sproto.SprotoTypeBase {
		/// <summary>
		/// Zero is passed to the base because no presence index is ever used by this type.
		/// </summary>
		static int max_field_count = 0; 
        public game_c2s_league_member_list() : base(max_field_count) {
        }
        public game_c2s_league_member_list(byte[] buffer) : base(max_field_count, buffer) {
            decode();
        }
        /// <summary>
        /// With no cases of its own, every tag found in the buffer goes to read_unknow_data and
        /// nothing is stored.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                default:
				    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Opens and closes the serializer with no writes in between, so the encoded body holds no
        /// fields.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            return this.serialize.close();
        }

        /// <summary>
        /// Request form of the call, also without fields. Building it from a buffer still runs
        /// decode, which walks past whatever tags the buffer holds.
        /// </summary>
        public class request : Sproto.SprotoTypeBase {
		    static int max_field_count = 0; 
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            /// <summary>
            /// Identical to the outer decode: the only path is the default branch, so any fields a
            /// peer adds are passed over.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    default:
				        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            public override int encode(Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                return this.serialize.close();
            }

        }

        /// <summary>
        /// Reply carrying errno, a list of league_member objects and err_args, with presence bits
        /// 0, 1 and 2 and wire tags 0, 1 and 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase {
		    static int max_field_count = 4; 
            long _errno;
            /// <summary>
            /// Null until set or decoded. An empty list assigned by a caller still raises bit 1, so
            /// encode writes it.
            /// </summary>
            System.Collections.Generic.List<league_member> _member_list;
            System.Collections.Generic.List<string> _err_args;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            public long errno {
                set {
                    this.has_field.set_field(0, true);
                    _errno = value;
                }
                get {
                    return this._errno;
                }
            }
            public bool HasErrno {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public System.Collections.Generic.List<league_member> member_list {
                set {
                    // The reference is kept as given, so members appended to the assigned list
                    // after this point are still serialized by encode.
                    this.has_field.set_field(1, true);
                    _member_list = value;
                }
                get {
                    return this._member_list;
                }
            }
            public bool HasMember_list {
                get {
                    return this.has_field.has_field(1);
                }
            }
            public System.Collections.Generic.List<string> err_args {
                set {
                    this.has_field.set_field(2, true);
                    _err_args = value;
                }
                get {
                    return this._err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return this.has_field.has_field(2);
                }
            }
            /// <summary>
            /// Reads errno from tag 0, member_list from tag 1 and err_args from tag 99; any of the
            /// three may be missing and then keeps its default with its bit down.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    case 0 /* integer errno */:
                        this.errno = this.deserialize.read_integer();
                        break;
                    case 1 /* *league_member member_list */:
                        // read_obj_list<league_member> returns the whole list from tag 1 at once,
                        // and the setter replaces any list held before instead of appending to it.
                        this.member_list = this.deserialize.read_obj_list<league_member>();
                        break;
                    case 99 /* *string err_args */:
                        this.err_args = this.deserialize.read_string_list();
                        break;
                    default:
				        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Writes in ascending tag order 0, 1, 99, each only when its presence bit is set;
            /// member_list goes to write_obj as a single list under tag 1.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_integer(_errno, 0 /*errno*/);
                }
                if (this.has_field.has_field(1)) {
                    this.serialize.write_obj(this._member_list, 1 /*league_member member_list*/);
                }
                if (this.has_field.has_field(2)) {
                    this.serialize.write_string(_err_args, 99 /**string err_args*/);
                }
                return this.serialize.close();
            }

        }

    }

    /// <summary>
    /// Body for the league seven get task call. It has no fields, so it and its request encode with
    /// nothing between open and close.
    /// </summary>
    public class game_c2s_league_seven_get_task : Sproto.SprotoTypeBase {
		static int max_field_count = 0; 
        public game_c2s_league_seven_get_task() : base(max_field_count) {
        }
        public game_c2s_league_seven_get_task(byte[] buffer) : base(max_field_count, buffer) {
            decode();
        }
        /// <summary>
        /// All tags fall to read_unknow_data, so a populated buffer leaves this object unchanged
        /// apart from having been read.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                default:
				    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// No presence bits exist here, so the encoded body holds no fields.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            return this.serialize.close();
        }

        /// <summary>
        /// Request form without arguments; the call is identified by the message, not by any field
        /// in it.
        /// </summary>
        public class request : Sproto.SprotoTypeBase {
		    static int max_field_count = 0; 
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            /// <summary>
            /// Same single default branch as the outer type: every tag is passed over.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    default:
				        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            public override int encode(Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                return this.serialize.close();
            }

        }

        /// <summary>
        /// Reply with only errno and err_args. With no payload, err_args takes presence bit 1 here
        /// instead of 2, while its wire tag stays 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase {
		    /// <summary>
		    /// Passed to the base as in the other replies; the presence indices actually used are 0
		    /// and 1.
		    /// </summary>
		    static int max_field_count = 3; 
            long _errno;
            System.Collections.Generic.List<string> _err_args;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            public long errno {
                set {
                    this.has_field.set_field(0, true);
                    _errno = value;
                }
                get {
                    return this._errno;
                }
            }
            public bool HasErrno {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public System.Collections.Generic.List<string> err_args {
                set {
                    // Bit 1 here marks err_args, unlike the payload-carrying replies where bit 1
                    // marks the payload and err_args sits at bit 2.
                    this.has_field.set_field(1, true);
                    _err_args = value;
                }
                get {
                    return this._err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return this.has_field.has_field(1);
                }
            }
            /// <summary>
            /// Tag 0 fills errno and tag 99 fills err_args. A tag 1 sent by a peer would go to
            /// read_unknow_data, because this reply defines no field for it.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    case 0 /* integer errno */:
                        this.errno = this.deserialize.read_integer();
                        break;
                    case 99 /* *string err_args */:
                        this.err_args = this.deserialize.read_string_list();
                        break;
                    default:
				        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Writes tag 0 and then tag 99 when bits 0 and 1 are set; with neither assigned, only
            /// open and close run.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_integer(_errno, 0 /*errno*/);
                }
                if (this.has_field.has_field(1)) {
                    this.serialize.write_string(_err_args, 99 /**string err_args*/);
                }
                return this.serialize.close();
            }

        }

    }

    /// <summary>
    /// Body for the league seven hate list call. It has no fields, so its decode passes over every
    /// tag and its encode writes none.
    /// </summary>
    public class game_c2s_league_seven_hate_list : Sproto.SprotoTypeBase {
		static int max_field_count = 0; 
        public game_c2s_league_seven_hate_list() : base(max_field_count) {
        }
        public game_c2s_league_seven_hate_list(byte[] buffer) : base(max_field_count, buffer) {
            decode();
        }
        /// <summary>
        /// Every tag takes the default path, which keeps decoding going without storing anything.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                default:
				    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        public override int encode(Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            return this.serialize.close();
        }

        /// <summary>
        /// Request form without arguments. As in the other field-less requests, its buffer
        /// constructor still runs decode to read through the input.
        /// </summary>
        public class request : Sproto.SprotoTypeBase {
		    static int max_field_count = 0; 
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    default:
				        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            public override int encode(Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                return this.serialize.close();
            }

        }

        /// <summary>
        /// Reply carrying errno, a list of hate_league objects and err_args, with presence bits 0,
        /// 1 and 2 and wire tags 0, 1 and 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase {
		    static int max_field_count = 4; 
            long _errno;
            /// <summary>
            /// Null until set or decoded from tag 1. Reading it without checking HasList can
            /// therefore yield null.
            /// </summary>
            System.Collections.Generic.List<hate_league> _list;
            System.Collections.Generic.List<string> _err_args;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            public long errno {
                set {
                    this.has_field.set_field(0, true);
                    _errno = value;
                }
                get {
                    return this._errno;
                }
            }
            public bool HasErrno {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public System.Collections.Generic.List<hate_league> list {
                // Raises bit 1 even when the value is an empty list, so an empty list is still
                // sent rather than left out.
                set {
                    this.has_field.set_field(1, true);
                    _list = value;
                }
                get {
                    return this._list;
                }
            }
            public bool HasList {
                get {
                    return this.has_field.has_field(1);
                }
            }
            public System.Collections.Generic.List<string> err_args {
                set {
                    this.has_field.set_field(2, true);
                    _err_args = value;
                }
                get {
                    return this._err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return this.has_field.has_field(2);
                }
            }
            /// <summary>
            /// Tag 0 goes to errno, tag 1 to the hate_league list and tag 99 to err_args. For
            /// example, a reply holding only tags 1 and 99 leaves errno at 0 with HasErrno false.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    case 0 /* integer errno */:
                        this.errno = this.deserialize.read_integer();
                        break;
                    case 1 /* *hate_league list */:
                        // The whole hate_league list is rebuilt from tag 1 in one read, replacing
                        // any list held before.
                        this.list = this.deserialize.read_obj_list<hate_league>();
                        break;
                    case 99 /* *string err_args */:
                        this.err_args = this.deserialize.read_string_list();
                        break;
                    default:
				        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Emits fields in tag order 0, 1, 99, each guarded by its presence bit, so fields the
            /// caller never assigned are left out of the bytes.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_integer(_errno, 0 /*errno*/);
                }
                if (this.has_field.has_field(1)) {
                    this.serialize.write_obj(this._list, 1 /**hate_league list*/);
                }
                if (this.has_field.has_field(2)) {
                    this.serialize.write_string(_err_args, 99 /**string err_args*/);
                }
                return this.serialize.close();
            }

        }

    }

    /// <summary>
    /// Body for the league seven result call. It has no fields, so the request is the call alone
    /// and only the reply holds data.
    /// </summary>
    public class game_c2s_league_seven_result : Sproto.SprotoTypeBase {
		static int max_field_count = 0; 
        public game_c2s_league_seven_result() : base(max_field_count) {
        }
        public game_c2s_league_seven_result(byte[] buffer) : base(max_field_count, buffer) {
            decode();
        }
        /// <summary>
        /// No tag is mapped, so every tag in the buffer goes to read_unknow_data.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                default:
				    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        public override int encode(Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            return this.serialize.close();
        }

        /// <summary>
        /// Request form without arguments; its encode writes nothing between open and close.
        /// </summary>
        public class request : Sproto.SprotoTypeBase {
		    static int max_field_count = 0; 
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    default:
				        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            public override int encode(Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                return this.serialize.close();
            }

        }

        /// <summary>
        /// Reply carrying errno, a list of seven_item objects and err_args, with presence bits 0, 1
        /// and 2 and wire tags 0, 1 and 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase {
		    static int max_field_count = 4; 
            long _errno;
            /// <summary>
            /// Holds the seven_item list from tag 1 and is null until set or decoded.
            /// </summary>
            System.Collections.Generic.List<seven_item> _list;
            System.Collections.Generic.List<string> _err_args;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            public long errno {
                set {
                    this.has_field.set_field(0, true);
                    _errno = value;
                }
                get {
                    return this._errno;
                }
            }
            public bool HasErrno {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public System.Collections.Generic.List<seven_item> list {
                set {
                    this.has_field.set_field(1, true);
                    _list = value;
                }
                get {
                    return this._list;
                }
            }
            public bool HasList {
                get {
                    return this.has_field.has_field(1);
                }
            }
            public System.Collections.Generic.List<string> err_args {
                set {
                    this.has_field.set_field(2, true);
                    _err_args = value;
                }
                get {
                    return this._err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return this.has_field.has_field(2);
                }
            }
            /// <summary>
            /// Maps tag 0 to errno, tag 1 to the seven_item list and tag 99 to err_args. Decoding
            /// sets only the bits of tags actually present in the buffer.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    case 0 /* integer errno */:
                        this.errno = this.deserialize.read_integer();
                        break;
                    case 1 /* *seven_item list */:
                        // read_obj_list<seven_item> yields the full list in one step, and the
                        // setter replaces any earlier list instead of merging into it.
                        this.list = this.deserialize.read_obj_list<seven_item>();
                        break;
                    case 99 /* *string err_args */:
                        this.err_args = this.deserialize.read_string_list();
                        break;
                    default:
				        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Writes errno, list and err_args under tags 0, 1 and 99, each only if its bit is up;
            /// with all three assigned, the reply carries three fields in that order.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_integer(_errno, 0 /*errno*/);
                }
                if (this.has_field.has_field(1)) {
                    this.serialize.write_obj(this._list, 1 /**seven_item list*/);
                }
                if (this.has_field.has_field(2)) {
                    this.serialize.write_string(_err_args, 99 /**string err_args*/);
                }
                return this.serialize.close();
            }

        }

    }

    /// <summary>
    /// Body for the league seven set hate call. It holds one string list at presence bit 0 and wire
    /// tag 1, the same layout its nested request uses.
    /// </summary>
    public class game_c2s_league_seven_set_hate : Sproto.SprotoTypeBase {
		static int max_field_count = 2; 
        /// <summary>
        /// Caller-supplied strings for the call; the field is null until assigned or decoded.
        /// </summary>
        System.Collections.Generic.List<string> _league_list;

        public game_c2s_league_seven_set_hate() : base(max_field_count) {
        }
        public game_c2s_league_seven_set_hate(byte[] buffer) : base(max_field_count, buffer) {
            decode();
        }
        public System.Collections.Generic.List<string> league_list {
            set {
                // Raises bit 0 and keeps the list reference as given, so later edits to that list
                // are what encode sends.
                this.has_field.set_field(0, true);
                _league_list = value;
            }
            get {
                return this._league_list;
            }
        }
        public bool HasLeague_list {
            get {
                return this.has_field.has_field(0);
            }
        }
        /// <summary>
        /// Only tag 1 is read, through read_string_list. A buffer that carried the list under tag 0
        /// would have it passed over, leaving HasLeague_list false.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                case 1 /* *string league_list */:
                    this.league_list = this.deserialize.read_string_list();
                    break;
                default:
				    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Passes the whole list to write_string under tag 1 when bit 0 is set; if the list was
        /// never assigned, the body holds no fields.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_string(_league_list, 1 /*string league_list*/);
            }
            return this.serialize.close();
        }

        /// <summary>
        /// Request form with the same league_list at presence bit 0 and wire tag 1, so its bytes
        /// match the outer type's.
        /// </summary>
        public class request : Sproto.SprotoTypeBase {
		    static int max_field_count = 2; 
            System.Collections.Generic.List<string> _league_list;

            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            public System.Collections.Generic.List<string> league_list {
                set {
                    this.has_field.set_field(0, true);
                    _league_list = value;
                }
                get {
                    return this._league_list;
                }
            }
            public bool HasLeague_list {
                get {
                    return this.has_field.has_field(0);
                }
            }
            /// <summary>
            /// Same mapping as the outer decode: tag 1 fills league_list, and every other tag is
            /// handed to read_unknow_data.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    case 1 /* *string league_list */:
                        this.league_list = this.deserialize.read_string_list();
                        break;
                    default:
				        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Mirrors decode, so a decoded request encodes its list back under tag 1.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_string(_league_list, 1 /*string league_list*/);
                }
                return this.serialize.close();
            }

        }

        /// <summary>
        /// Reply with errno and err_args only; err_args uses presence bit 1 and wire tag 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase {
		    static int max_field_count = 3; 
            long _errno;
            System.Collections.Generic.List<string> _err_args;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            public long errno {
                set {
                    this.has_field.set_field(0, true);
                    _errno = value;
                }
                get {
                    return this._errno;
                }
            }
            public bool HasErrno {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public System.Collections.Generic.List<string> err_args {
                set {
                    this.has_field.set_field(1, true);
                    _err_args = value;
                }
                get {
                    return this._err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return this.has_field.has_field(1);
                }
            }
            /// <summary>
            /// Tag 0 sets errno and tag 99 sets err_args; any other tag is read past without
            /// storing a value.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    case 0 /* integer errno */:
                        this.errno = this.deserialize.read_integer();
                        break;
                    case 99 /* *string err_args */:
                        this.err_args = this.deserialize.read_string_list();
                        break;
                    default:
				        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Writes tag 0 and then tag 99 when their bits (0 and 1) are up.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_integer(_errno, 0 /*errno*/);
                }
                if (this.has_field.has_field(1)) {
                    this.serialize.write_string(_err_args, 99 /**string err_args*/);
                }
                return this.serialize.close();
            }

        }

    }

    /// <summary>
    /// Body for the league vote call, holding one integer vote_opt at presence bit 0 and wire tag
    /// 0.
    /// </summary>
    public class game_c2s_league_vote : Sproto.SprotoTypeBase {
		/// <summary>
		/// Matches the single presence index 0 used by vote_opt.
		/// </summary>
		static int max_field_count = 1; 
        long _vote_opt;

        public game_c2s_league_vote() : base(max_field_count) {
        }
        public game_c2s_league_vote(byte[] buffer) : base(max_field_count, buffer) {
            decode();
        }
        public long vote_opt {
            set {
                // Raising bit 0 on assignment means a vote_opt of 0 is still sent once set, and
                // not confused with an unset option.
                this.has_field.set_field(0, true);
                _vote_opt = value;
            }
            get {
                return this._vote_opt;
            }
        }
        public bool HasVote_opt {
            get {
                return this.has_field.has_field(0);
            }
        }
        /// <summary>
        /// Tag 0 is the only mapped tag and fills vote_opt through its setter; every other tag is
        /// handed to read_unknow_data.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                case 0 /* integer vote_opt */:
                    this.vote_opt = this.deserialize.read_integer();
                    break;
                default:
				    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Writes vote_opt under tag 0 only when bit 0 is set; otherwise the body is empty.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_integer(_vote_opt, 0 /*vote_opt*/);
            }
            return this.serialize.close();
        }

        /// <summary>
        /// Request form with the same vote_opt field, presence index and tag as the outer type.
        /// </summary>
        public class request : Sproto.SprotoTypeBase {
		    static int max_field_count = 1; 
            long _vote_opt;

            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            public long vote_opt {
                set {
                    this.has_field.set_field(0, true);
                    _vote_opt = value;
                }
                get {
                    return this._vote_opt;
                }
            }
            public bool HasVote_opt {
                get {
                    return this.has_field.has_field(0);
                }
            }
            /// <summary>
            /// Reads vote_opt from tag 0 and passes over anything else, matching the outer type's
            /// decode.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    case 0 /* integer vote_opt */:
                        this.vote_opt = this.deserialize.read_integer();
                        break;
                    default:
				        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// For example, after vote_opt = 2 has been assigned, this writes one integer field
            /// with tag 0 and value 2.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_integer(_vote_opt, 0 /*vote_opt*/);
                }
                return this.serialize.close();
            }

        }

        /// <summary>
        /// Reply with errno and err_args only, at presence bits 0 and 1 and wire tags 0 and 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase {
		    static int max_field_count = 3; 
            long _errno;
            System.Collections.Generic.List<string> _err_args;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            public long errno {
                set {
                    this.has_field.set_field(0, true);
                    _errno = value;
                }
                get {
                    return this._errno;
                }
            }
            public bool HasErrno {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public System.Collections.Generic.List<string> err_args {
                set {
                    this.has_field.set_field(1, true);
                    _err_args = value;
                }
                get {
                    return this._err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return this.has_field.has_field(1);
                }
            }
            /// <summary>
            /// Tag 0 fills errno and tag 99 fills err_args. A reply carrying neither leaves both
            /// Has getters false, errno at 0 and err_args null.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    case 0 /* integer errno */:
                        this.errno = this.deserialize.read_integer();
                        break;
                    case 99 /* *string err_args */:
                        this.err_args = this.deserialize.read_string_list();
                        break;
                    default:
				        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Writes errno and then err_args, each only when its presence bit is set.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_integer(_errno, 0 /*errno*/);
                }
                if (this.has_field.has_field(1)) {
                    this.serialize.write_string(_err_args, 99 /**string err_args*/);
                }
                return this.serialize.close();
            }

        }

    }

    /// <summary>
    /// Body for the league war team call. It has no fields, so its decode only walks past tags and
    /// its encode writes nothing.
    /// </summary>
    public class game_c2s_league_war_team : Sproto.SprotoTypeBase {
		static int max_field_count = 0; 
        public game_c2s_league_war_team() : base(max_field_count) {
        }
        public game_c2s_league_war_team(byte[] buffer) : base(max_field_count, buffer) {
            decode();
        }
        /// <summary>
        /// Every tag goes to the default branch; this type has no field for any of them.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                default:
				    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        public override int encode(Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            return this.serialize.close();
        }

        /// <summary>
        /// Request form without arguments, built the same way as the other field-less requests.
        /// </summary>
        public class request : Sproto.SprotoTypeBase {
		    static int max_field_count = 0; 
            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    default:
				        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            public override int encode(Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                return this.serialize.close();
            }

        }

        /// <summary>
        /// Reply carrying errno, a list of league_war_team objects and err_args, with presence bits
        /// 0, 1 and 2 and wire tags 0, 1 and 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase {
		    static int max_field_count = 4; 
            long _errno;
            /// <summary>
            /// Null until set or decoded from tag 1.
            /// </summary>
            System.Collections.Generic.List<league_war_team> _list;
            System.Collections.Generic.List<string> _err_args;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            public long errno {
                set {
                    this.has_field.set_field(0, true);
                    _errno = value;
                }
                get {
                    return this._errno;
                }
            }
            public bool HasErrno {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public System.Collections.Generic.List<league_war_team> list {
                set {
                    this.has_field.set_field(1, true);
                    _list = value;
                }
                get {
                    return this._list;
                }
            }
            public bool HasList {
                get {
                    return this.has_field.has_field(1);
                }
            }
            public System.Collections.Generic.List<string> err_args {
                set {
                    this.has_field.set_field(2, true);
                    _err_args = value;
                }
                get {
                    return this._err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return this.has_field.has_field(2);
                }
            }
            /// <summary>
            /// Reads errno from tag 0, the league_war_team list from tag 1 and err_args from tag
            /// 99, raising each field's bit only when its tag appears.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    case 0 /* integer errno */:
                        this.errno = this.deserialize.read_integer();
                        break;
                    case 1 /* *league_war_team list */:
                        // The list is read in full from tag 1 and replaces any list held before.
                        this.list = this.deserialize.read_obj_list<league_war_team>();
                        break;
                    case 99 /* *string err_args */:
                        this.err_args = this.deserialize.read_string_list();
                        break;
                    default:
				        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Writes the three fields under tags 0, 1 and 99 in that order, leaving out any whose
            /// bit was never raised.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_integer(_errno, 0 /*errno*/);
                }
                if (this.has_field.has_field(1)) {
                    this.serialize.write_obj(this._list, 1 /**league_war_team list*/);
                }
                if (this.has_field.has_field(2)) {
                    this.serialize.write_string(_err_args, 99 /**string err_args*/);
                }
                return this.serialize.close();
            }

        }

    }

    /// <summary>
    /// Body for the learn pet skill call with two independent optional fields: pet_guid, a string
    /// at bit 0 and tag 0, and skill_id, an integer at bit 1 and tag 1.
    /// </summary>
    public class game_c2s_learn_pet_skill : Sproto.SprotoTypeBase {
		static int max_field_count = 2; 
        /// <summary>
        /// Null until set or decoded from tag 0; HasPet_guid tells whether it was supplied.
        /// </summary>
        string _pet_guid;
        /// <summary>
        /// Reads 0 when unset; only HasSkill_id separates that from an explicit 0.
        /// </summary>
        long _skill_id;

        public game_c2s_learn_pet_skill() : base(max_field_count) {
        }
        public game_c2s_learn_pet_skill(byte[] buffer) : base(max_field_count, buffer) {
            decode();
        }
        public string pet_guid {
            set {
                // Raises bit 0 even when the assigned string is empty, so encode writes it.
                this.has_field.set_field(0, true);
                _pet_guid = value;
            }
            get {
                return this._pet_guid;
            }
        }
        public bool HasPet_guid {
            get {
                return this.has_field.has_field(0);
            }
        }
        public long skill_id {
            set {
                this.has_field.set_field(1, true);
                _skill_id = value;
            }
            get {
                return this._skill_id;
            }
        }
        public bool HasSkill_id {
            get {
                return this.has_field.has_field(1);
            }
        }
        /// <summary>
        /// Tags 0 and 1 fill the two fields independently. A buffer with only tag 1 gives
        /// HasSkill_id true, HasPet_guid false and a null pet_guid.
        /// </summary>
        protected override void decode() {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                case 0 /* string pet_guid */:
                    // read_string takes the tag 0 value as text and stores it through the setter,
                    // which raises bit 0.
                    this.pet_guid = this.deserialize.read_string();
                    break;
                case 1 /* integer skill_id */:
                    this.skill_id = this.deserialize.read_integer();
                    break;
                default:
				    this.deserialize.read_unknow_data();
                    break;
                }
            }
        }

        /// <summary>
        /// Writes pet_guid before skill_id, in tag order 0 then 1, skipping either one whose bit is
        /// clear. A caller setting only skill_id = 42 sends just that integer.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream) {
            this.serialize.open(stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_string(_pet_guid, 0 /*pet_guid*/);
            }
            if (this.has_field.has_field(1)) {
                this.serialize.write_integer(_skill_id, 1 /*skill_id*/);
            }
            return this.serialize.close();
        }

        /// <summary>
        /// Request form with the same two fields, presence indices and tags as the outer type, so
        /// the two decode each other's bytes.
        /// </summary>
        public class request : Sproto.SprotoTypeBase {
		    static int max_field_count = 2; 
            string _pet_guid;
            long _skill_id;

            public request() : base(max_field_count) {
            }
            public request(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            public string pet_guid {
                set {
                    this.has_field.set_field(0, true);
                    _pet_guid = value;
                }
                get {
                    return this._pet_guid;
                }
            }
            public bool HasPet_guid {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public long skill_id {
                set {
                    this.has_field.set_field(1, true);
                    _skill_id = value;
                }
                get {
                    return this._skill_id;
                }
            }
            public bool HasSkill_id {
                get {
                    return this.has_field.has_field(1);
                }
            }
            /// <summary>
            /// Same mapping as the outer decode: tag 0 goes to pet_guid, tag 1 to skill_id, and
            /// anything else goes to read_unknow_data.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    case 0 /* string pet_guid */:
                        this.pet_guid = this.deserialize.read_string();
                        break;
                    case 1 /* integer skill_id */:
                        this.skill_id = this.deserialize.read_integer();
                        break;
                    default:
				        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Mirrors decode: each field is written under its own tag only when its bit is set, so
            /// a decoded request encodes back the fields it arrived with.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_string(_pet_guid, 0 /*pet_guid*/);
                }
                if (this.has_field.has_field(1)) {
                    this.serialize.write_integer(_skill_id, 1 /*skill_id*/);
                }
                return this.serialize.close();
            }

        }

        /// <summary>
        /// Reply with errno and err_args only, at presence bits 0 and 1 and wire tags 0 and 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase {
		    static int max_field_count = 3; 
            long _errno;
            System.Collections.Generic.List<string> _err_args;
            public response() : base(max_field_count) {
            }
            public response(byte[] buffer) : base(max_field_count, buffer) {
                decode();
            }
            public long errno {
                set {
                    this.has_field.set_field(0, true);
                    _errno = value;
                }
                get {
                    return this._errno;
                }
            }
            public bool HasErrno {
                get {
                    return this.has_field.has_field(0);
                }
            }
            public System.Collections.Generic.List<string> err_args {
                set {
                    this.has_field.set_field(1, true);
                    _err_args = value;
                }
                get {
                    return this._err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return this.has_field.has_field(1);
                }
            }
            /// <summary>
            /// Tag 0 fills errno and tag 99 fills err_args; a tag 1 here would be passed over,
            /// since this reply defines no payload.
            /// </summary>
            protected override void decode() {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                    case 0 /* integer errno */:
                        this.errno = this.deserialize.read_integer();
                        break;
                    case 99 /* *string err_args */:
                        this.err_args = this.deserialize.read_string_list();
                        break;
                    default:
				        this.deserialize.read_unknow_data();
                        break;
                    }
                }
            }

            /// <summary>
            /// Writes errno under tag 0 and then err_args under tag 99, each guarded by its
            /// presence bit, and returns what close reports.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream) {
                this.serialize.open(stream);
                if (this.has_field.has_field(0)) {
                    this.serialize.write_integer(_errno, 0 /*errno*/);
                }
                if (this.has_field.has_field(1)) {
                    this.serialize.write_string(_err_args, 99 /**string err_args*/);
                }
                return this.serialize.close();
            }

        }

    }
}
