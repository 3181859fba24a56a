/*
 * Defines the messages for several client requests in the Sproto binary format. Each outer class
 * groups a nested request and, for most, a nested response, and the outer class usually repeats
 * the request's fields. Every class runs the same cycle. A property setter stores a value and sets
 * a presence bit in has_field. encode walks those bits and writes only the marked fields under
 * their wire tags. The byte-array constructor calls decode, which reads tags until -1 and sends
 * each value back through the setters. Presence-bit slots are numbered densely and do not always
 * match wire tags, so a slot and its tag have to be changed together.
 */
namespace GameSprotoType
{
    /// <summary>
    /// The outer type has no fields, just like its nested request. It groups the request/response
    /// pair and can itself be encoded, which yields an empty struct.
    /// </summary>
    public class game_c2s_refresh_1v1_list : Sproto.SprotoTypeBase
    {
        public class request : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Static and shared by every instance, and read only when an instance is constructed.
            /// It is zero here because the request has no properties to track.
            /// </summary>
            private static int max_field_count = 0;
            public request() : base(max_field_count) {}
            /// <summary>
            /// Decodes on construction. The base constructor takes the buffer and this body calls
            /// decode at once, so the object is filled before the caller gets it back.
            /// </summary>
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            /// <summary>
            /// With no known fields, every tag read here goes to the default branch. Any data in
            /// the buffer is therefore consumed and discarded, not stored.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                // read_tag returning -1 ends the loop. An empty struct ends it on the first call
                // and leaves the object untouched.
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        default:
                            // An unknown tag is consumed and dropped instead of stopping the loop,
                            // so a message with extra fields still decodes the fields this class
                            // knows.
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Opens and closes the serializer with nothing written in between, which produces an
            /// empty struct. The int returned is whatever close reports for the stream.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                return this.serialize.close ();
            }
        }

        /// <summary>
        /// Holds the refresh result: an error code and its arguments, a list of player_1v1_info
        /// entries and two rank numbers. Slots 0 to 4 carry wire tags 0, 1, 2, 3 and 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 6;
            public response() : base(max_field_count) {}
            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            /// <summary>
            /// The setter also marks slot 0, so an errno of 0 is still sent. The getter cannot tell
            /// an absent errno from 0, which is why HasErrno exists.
            /// </summary>
            private long _errno;
            public long errno {
                set {
                    has_field.set_field((int)0, true);
                    _errno = value;
                }
                get {
                    return _errno;
                }
            }
            public bool HasErrno {
                get {
                    return has_field.has_field ((int)0);
                }
            }
            /// <summary>
            /// The setter stores the reference as given, not a copy, and marks slot 1 even when the
            /// value is null. Changes made to the list afterwards are seen by a later encode.
            /// </summary>
            private System.Collections.Generic.List<player_1v1_info> _list;
            public System.Collections.Generic.List<player_1v1_info> list {
                set {
                    has_field.set_field((int)1, true);
                    _list = value;
                }
                get {
                    return _list;
                }
            }
            public bool HasList {
                get {
                    return has_field.has_field ((int)1);
                }
            }
            /// <summary>
            /// Slot 2 and wire tag 2 coincide here, as do slot 3 and tag 3 for career_rank. The two
            /// numbers diverge only at err_args.
            /// </summary>
            private long _self_rank;
            public long self_rank {
                set {
                    has_field.set_field((int)2, true);
                    _self_rank = value;
                }
                get {
                    return _self_rank;
                }
            }
            public bool HasSelf_rank {
                get {
                    return has_field.has_field ((int)2);
                }
            }
            private long _career_rank;
            public long career_rank {
                set {
                    has_field.set_field((int)3, true);
                    _career_rank = value;
                }
                get {
                    return _career_rank;
                }
            }
            public bool HasCareer_rank {
                get {
                    return has_field.has_field ((int)3);
                }
            }
            /// <summary>
            /// err_args sits in slot 4 but travels under tag 99. The decode case for 99 and the
            /// encode check on slot 4 must stay paired, or the argument list is lost on one side of
            /// the wire.
            /// </summary>
            private System.Collections.Generic.List<string> _err_args;
            public System.Collections.Generic.List<string> err_args {
                set {
                    has_field.set_field((int)4, true);
                    _err_args = value;
                }
                get {
                    return _err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return has_field.has_field ((int)4);
                }
            }
            /// <summary>
            /// Each recognised tag goes through the public setter, so decoding both stores the
            /// value and sets the matching slot. A repeated tag overwrites the earlier value.
            /// Example: a buffer holding tags 0 and 99 leaves HasErrno and HasErr_args true, and
            /// HasList, HasSelf_rank and HasCareer_rank false.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.errno = this.deserialize.read_integer ();
                            break;
                        case 1:
                            // The decoded list replaces whatever list the object held before.
                            // Entries are not merged.
                            this.list = this.deserialize.read_obj_list<player_1v1_info>();
                            break;
                        case 2:
                            this.self_rank = this.deserialize.read_integer ();
                            break;
                        case 3:
                            this.career_rank = this.deserialize.read_integer ();
                            break;
                        // Tag 99 stores into err_args, whose presence bit is slot 4, not 99.
                        case 99:
                            this.err_args = this.deserialize.read_string_list ();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Walks slots 0 to 4 in order, writes only the marked ones and translates each slot to
            /// its tag, so tags go out ascending as 0, 1, 2, 3, 99. Example: with only errno = 5
            /// and err_args set, slots 0 and 4 are written as tags 0 and 99, and the list and both
            /// ranks are left out.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                if (this.has_field.has_field ((int)0)) {
                    this.serialize.write_integer (this.errno, 0);
                }
                if (this.has_field.has_field ((int)1)) {
                    this.serialize.write_obj (this.list, 1);
                }
                if (this.has_field.has_field ((int)2)) {
                    this.serialize.write_integer (this.self_rank, 2);
                }
                if (this.has_field.has_field ((int)3)) {
                    this.serialize.write_integer (this.career_rank, 3);
                }
                if (this.has_field.has_field ((int)4)) {
                    // The List<string> overload of write_string is used here, and read_string_list
                    // on the decode side reads it back under the same tag 99.
                    this.serialize.write_string (this.err_args, 99);
                }
                return this.serialize.close ();
            }
        }

        /// <summary>
        /// The outer type mirrors the empty request: no properties and a field count of zero.
        /// </summary>
        private static int max_field_count = 0;
        public game_c2s_refresh_1v1_list() : base(max_field_count) {}
        /// <summary>
        /// Same decode-on-construct pattern as the nested types. Every tag met here is skipped.
        /// </summary>
        public game_c2s_refresh_1v1_list(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        protected override void decode()
        {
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
        /// Encodes to an empty struct, byte-for-byte the same as the empty nested request.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open (stream);
            return this.serialize.close ();
        }
    }

    /// <summary>
    /// A single string, apply_uid, appears in both the outer type and its request. The response
    /// carries only the error code and its arguments.
    /// </summary>
    public class game_c2s_refuse_group_apply : Sproto.SprotoTypeBase
    {
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 1;
            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            /// <summary>
            /// Slot 0, tag 0. Presence is tracked apart from the value, so HasApply_uid becomes
            /// true on any assignment, null included.
            /// </summary>
            private string _apply_uid;
            public string apply_uid {
                set {
                    has_field.set_field((int)0, true);
                    _apply_uid = value;
                }
                get {
                    return _apply_uid;
                }
            }
            public bool HasApply_uid {
                get {
                    return has_field.has_field ((int)0);
                }
            }
            /// <summary>
            /// A buffer without tag 0 leaves apply_uid null and HasApply_uid false, so check the
            /// Has property before using the string.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.apply_uid = this.deserialize.read_string ();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// An unset apply_uid produces an empty struct, which decodes back into the same unset
            /// state.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                if (this.has_field.has_field ((int)0)) {
                    this.serialize.write_string (this.apply_uid, 0);
                }
                return this.serialize.close ();
            }
        }

        /// <summary>
        /// Slot 1 holds err_args but its tag is 99. Slot numbers restart in every class and follow
        /// the order of the properties, not the tags.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 3;
            public response() : base(max_field_count) {}
            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            private long _errno;
            public long errno {
                set {
                    has_field.set_field((int)0, true);
                    _errno = value;
                }
                get {
                    return _errno;
                }
            }
            public bool HasErrno {
                get {
                    return has_field.has_field ((int)0);
                }
            }
            /// <summary>
            /// Slot 1 in this class, yet still wire tag 99, the tag every response shown here uses
            /// for err_args.
            /// </summary>
            private System.Collections.Generic.List<string> _err_args;
            public System.Collections.Generic.List<string> err_args {
                set {
                    has_field.set_field((int)1, true);
                    _err_args = value;
                }
                get {
                    return _err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return has_field.has_field ((int)1);
                }
            }
            /// <summary>
            /// A decoded errno of 0 still sets HasErrno, so whether the code is present and what
            /// its value is are separate questions.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.errno = this.deserialize.read_integer ();
                            break;
                        case 99:
                            this.err_args = this.deserialize.read_string_list ();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Writes at most two fields. Example: errno = 0 alone goes out as tag 0 with value 0,
            /// because the presence bit, not the value, decides what is written.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                if (this.has_field.has_field ((int)0)) {
                    this.serialize.write_integer (this.errno, 0);
                }
                if (this.has_field.has_field ((int)1)) {
                    this.serialize.write_string (this.err_args, 99);
                }
                return this.serialize.close ();
            }
        }

        /// <summary>
        /// Matches the request's count because the outer type carries the same single property.
        /// </summary>
        private static int max_field_count = 1;
        public game_c2s_refuse_group_apply() : base(max_field_count) {}
        public game_c2s_refuse_group_apply(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        /// <summary>
        /// Same slot and tag as the request's apply_uid, so bytes encoded from either type decode
        /// into the other with the field intact.
        /// </summary>
        private string _apply_uid;
        public string apply_uid {
            set {
                has_field.set_field((int)0, true);
                _apply_uid = value;
            }
            get {
                return _apply_uid;
            }
        }
        public bool HasApply_uid {
            get {
                return has_field.has_field ((int)0);
            }
        }
        /// <summary>
        /// Like the request's decode: tag 0 fills apply_uid, and anything else is skipped.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                    case 0:
                        this.apply_uid = this.deserialize.read_string ();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Produces the same bytes as the nested request's encode for the same apply_uid.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open (stream);
            if (this.has_field.has_field ((int)0)) {
                this.serialize.write_string (this.apply_uid, 0);
            }
            return this.serialize.close ();
        }
    }

    /// <summary>
    /// The request is empty. The response reports an error code, a map_id and error arguments.
    /// </summary>
    public class game_c2s_req_del_pk_val : Sproto.SprotoTypeBase
    {
        public class request : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Zero fields, so the base constructor gets nothing to track for this request.
            /// </summary>
            private static int max_field_count = 0;
            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            /// <summary>
            /// Every incoming tag takes the default branch and is discarded.
            /// </summary>
            protected override void decode()
            {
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
            /// Always writes an empty struct, since nothing can be marked present.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                return this.serialize.close ();
            }
        }

        /// <summary>
        /// Three properties in slots 0, 1 and 2, carried on tags 0, 1 and 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 4;
            public response() : base(max_field_count) {}
            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            private long _errno;
            public long errno {
                set {
                    has_field.set_field((int)0, true);
                    _errno = value;
                }
                get {
                    return _errno;
                }
            }
            public bool HasErrno {
                get {
                    return has_field.has_field ((int)0);
                }
            }
            /// <summary>
            /// Slot 1, tag 1. If tag 1 is absent from the buffer, map_id stays 0 and HasMap_id
            /// stays false, so a 0 alone does not mean a map was sent.
            /// </summary>
            private long _map_id;
            public long map_id {
                set {
                    has_field.set_field((int)1, true);
                    _map_id = value;
                }
                get {
                    return _map_id;
                }
            }
            public bool HasMap_id {
                get {
                    return has_field.has_field ((int)1);
                }
            }
            /// <summary>
            /// Slot 2 but tag 99. The has_field index used in encode is 2, and decode keys on 99.
            /// </summary>
            private System.Collections.Generic.List<string> _err_args;
            public System.Collections.Generic.List<string> err_args {
                set {
                    has_field.set_field((int)2, true);
                    _err_args = value;
                }
                get {
                    return _err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return has_field.has_field ((int)2);
                }
            }
            /// <summary>
            /// Tags 0, 1 and 99 are recognised. Any other tag, including 2, falls to the default
            /// branch.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.errno = this.deserialize.read_integer ();
                            break;
                        case 1:
                            this.map_id = this.deserialize.read_integer ();
                            break;
                        case 99:
                            this.err_args = this.deserialize.read_string_list ();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Example: errno = 0 and map_id = 12 set slots 0 and 1, which are written as tags 0
            /// and 1. err_args is left out unless it was assigned.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                if (this.has_field.has_field ((int)0)) {
                    this.serialize.write_integer (this.errno, 0);
                }
                if (this.has_field.has_field ((int)1)) {
                    this.serialize.write_integer (this.map_id, 1);
                }
                if (this.has_field.has_field ((int)2)) {
                    this.serialize.write_string (this.err_args, 99);
                }
                return this.serialize.close ();
            }
        }

        /// <summary>
        /// The outer type repeats the empty request.
        /// </summary>
        private static int max_field_count = 0;
        public game_c2s_req_del_pk_val() : base(max_field_count) {}
        public game_c2s_req_del_pk_val(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        /// <summary>
        /// Drops every tag, so decoding never sets any state on the outer type.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open (stream);
            return this.serialize.close ();
        }
    }

    /// <summary>
    /// One integer, relive_type, appears in the request and again in the outer type. No response
    /// class is defined for this exchange.
    /// </summary>
    public class game_c2s_req_relive : Sproto.SprotoTypeBase
    {
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 1;
            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            /// <summary>
            /// Stored as a long. Any integer is accepted and passed through, with no range check on
            /// either side.
            /// </summary>
            private long _relive_type;
            public long relive_type {
                set {
                    has_field.set_field((int)0, true);
                    _relive_type = value;
                }
                get {
                    return _relive_type;
                }
            }
            public bool HasRelive_type {
                get {
                    return has_field.has_field ((int)0);
                }
            }
            /// <summary>
            /// Tag 0 fills relive_type through the setter, so HasRelive_type reports true after
            /// decoding any buffer that carried it.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.relive_type = this.deserialize.read_integer ();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Example: relive_type = 2 marks slot 0 and is written as tag 0 with value 2. Without
            /// an assignment, nothing is written.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                if (this.has_field.has_field ((int)0)) {
                    this.serialize.write_integer (this.relive_type, 0);
                }
                return this.serialize.close ();
            }
        }

        /// <summary>
        /// Same single-field count as the nested request.
        /// </summary>
        private static int max_field_count = 1;
        public game_c2s_req_relive() : base(max_field_count) {}
        public game_c2s_req_relive(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        /// <summary>
        /// Mirrors the request's relive_type with slot 0 and tag 0, so either type's bytes decode
        /// into the other.
        /// </summary>
        private long _relive_type;
        public long relive_type {
            set {
                has_field.set_field((int)0, true);
                _relive_type = value;
            }
            get {
                return _relive_type;
            }
        }
        public bool HasRelive_type {
            get {
                return has_field.has_field ((int)0);
            }
        }
        /// <summary>
        /// Identical tag handling to the request's decode.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                    case 0:
                        this.relive_type = this.deserialize.read_integer ();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Identical output to the request's encode for the same value.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open (stream);
            if (this.has_field.has_field ((int)0)) {
                this.serialize.write_integer (this.relive_type, 0);
            }
            return this.serialize.close ();
        }
    }

    /// <summary>
    /// The request is empty. The response returns an error code, a list of battle_info entries and
    /// error arguments.
    /// </summary>
    public class game_c2s_request_battle_list : Sproto.SprotoTypeBase
    {
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 0;
            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            /// <summary>
            /// Any tag sent with this request is skipped.
            /// </summary>
            protected override void decode()
            {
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
            /// Writes an empty struct.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                return this.serialize.close ();
            }
        }

        public class response : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Passed to the base constructor when a response is built, whether empty or from a
            /// buffer.
            /// </summary>
            private static int max_field_count = 5;
            public response() : base(max_field_count) {}
            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            private long _errno;
            public long errno {
                set {
                    has_field.set_field((int)0, true);
                    _errno = value;
                }
                get {
                    return _errno;
                }
            }
            public bool HasErrno {
                get {
                    return has_field.has_field ((int)0);
                }
            }
            /// <summary>
            /// list occupies slot 1 but travels under wire tag 4. HasList reads slot 1, while
            /// decode and encode both use tag 4.
            /// </summary>
            private System.Collections.Generic.List<battle_info> _list;
            public System.Collections.Generic.List<battle_info> list {
                set {
                    has_field.set_field((int)1, true);
                    _list = value;
                }
                get {
                    return _list;
                }
            }
            public bool HasList {
                get {
                    return has_field.has_field ((int)1);
                }
            }
            private System.Collections.Generic.List<string> _err_args;
            public System.Collections.Generic.List<string> err_args {
                set {
                    has_field.set_field((int)2, true);
                    _err_args = value;
                }
                get {
                    return _err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return has_field.has_field ((int)2);
                }
            }
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.errno = this.deserialize.read_integer ();
                            break;
                        // Tag 4, not 1, fills list. A list written under tag 1 would reach the
                        // default branch and be discarded.
                        case 4:
                            this.list = this.deserialize.read_obj_list<battle_info>();
                            break;
                        case 99:
                            this.err_args = this.deserialize.read_string_list ();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Example: with errno and list set, slots 0 and 1 go out as tags 0 and 4. Tags 1 to 3
            /// are never written, and err_args follows as 99 only if it was set.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                if (this.has_field.has_field ((int)0)) {
                    this.serialize.write_integer (this.errno, 0);
                }
                if (this.has_field.has_field ((int)1)) {
                    this.serialize.write_obj (this.list, 4);
                }
                if (this.has_field.has_field ((int)2)) {
                    this.serialize.write_string (this.err_args, 99);
                }
                return this.serialize.close ();
            }
        }

        /// <summary>
        /// The outer type mirrors the empty request.
        /// </summary>
        private static int max_field_count = 0;
        public game_c2s_request_battle_list() : base(max_field_count) {}
        public game_c2s_request_battle_list(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        /// <summary>
        /// Discards every tag.
        /// </summary>
        protected override void decode()
        {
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
        /// Writes an empty struct.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open (stream);
            return this.serialize.close ();
        }
    }

    /// <summary>
    /// Has no fields and no response type. The outer type and its request both encode to an empty
    /// struct and ignore every tag when decoding.
    /// </summary>
    public class game_c2s_request_enter_ob : Sproto.SprotoTypeBase
    {
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 0;
            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            /// <summary>
            /// With no cases besides default, the loop only consumes and drops whatever fields the
            /// buffer holds.
            /// </summary>
            protected override void decode()
            {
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
            /// Nothing can be marked present, so open followed by close is the whole encoding.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                return this.serialize.close ();
            }
        }

        private static int max_field_count = 0;
        public game_c2s_request_enter_ob() : base(max_field_count) {}
        public game_c2s_request_enter_ob(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        /// <summary>
        /// Same skip-everything loop as the request.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open (stream);
            return this.serialize.close ();
        }
    }

    /// <summary>
    /// The same empty shape as the type above: no fields, no response type, and an empty struct in
    /// both directions.
    /// </summary>
    public class game_c2s_request_leave_ob : Sproto.SprotoTypeBase
    {
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 0;
            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            /// <summary>
            /// Every tag goes to default and is discarded.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                return this.serialize.close ();
            }
        }

        private static int max_field_count = 0;
        public game_c2s_request_leave_ob() : base(max_field_count) {}
        public game_c2s_request_leave_ob(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        /// <summary>
        /// Consumes the buffer without storing anything.
        /// </summary>
        protected override void decode()
        {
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
        /// Writes an empty struct.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open (stream);
            return this.serialize.close ();
        }
    }

    /// <summary>
    /// The request and outer type carry battle_type and match_type. They are the only types here
    /// whose first wire tag is 1 rather than 0.
    /// </summary>
    public class game_c2s_request_sign_in : Sproto.SprotoTypeBase
    {
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 3;
            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            /// <summary>
            /// Slot 0 maps to tag 1 and slot 1 to tag 2, so each slot is one below its tag.
            /// </summary>
            private long _battle_type;
            public long battle_type {
                set {
                    has_field.set_field((int)0, true);
                    _battle_type = value;
                }
                get {
                    return _battle_type;
                }
            }
            public bool HasBattle_type {
                get {
                    return has_field.has_field ((int)0);
                }
            }
            private long _match_type;
            public long match_type {
                set {
                    has_field.set_field((int)1, true);
                    _match_type = value;
                }
                get {
                    return _match_type;
                }
            }
            public bool HasMatch_type {
                get {
                    return has_field.has_field ((int)1);
                }
            }
            /// <summary>
            /// Tag 0 is not handled and falls to the default branch, so a field sent under tag 0 is
            /// skipped and battle_type stays unset.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 1:
                            this.battle_type = this.deserialize.read_integer ();
                            break;
                        case 2:
                            this.match_type = this.deserialize.read_integer ();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Example: battle_type = 3 alone sets slot 0 and writes 3 under tag 1. Decoding those
            /// bytes runs case 1 and sets slot 0 again, so the value survives the round trip.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                if (this.has_field.has_field ((int)0)) {
                    this.serialize.write_integer (this.battle_type, 1);
                }
                if (this.has_field.has_field ((int)1)) {
                    this.serialize.write_integer (this.match_type, 2);
                }
                return this.serialize.close ();
            }
        }

        /// <summary>
        /// Carries only the error code and its arguments, in slots 0 and 1 on tags 0 and 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 3;
            public response() : base(max_field_count) {}
            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            private long _errno;
            public long errno {
                set {
                    has_field.set_field((int)0, true);
                    _errno = value;
                }
                get {
                    return _errno;
                }
            }
            public bool HasErrno {
                get {
                    return has_field.has_field ((int)0);
                }
            }
            private System.Collections.Generic.List<string> _err_args;
            public System.Collections.Generic.List<string> err_args {
                set {
                    has_field.set_field((int)1, true);
                    _err_args = value;
                }
                get {
                    return _err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return has_field.has_field ((int)1);
                }
            }
            /// <summary>
            /// Tags 0 and 99 are kept, and the rest are dropped.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.errno = this.deserialize.read_integer ();
                            break;
                        case 99:
                            this.err_args = this.deserialize.read_string_list ();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Writes whichever of errno and err_args were assigned, as tags 0 and 99.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                if (this.has_field.has_field ((int)0)) {
                    this.serialize.write_integer (this.errno, 0);
                }
                if (this.has_field.has_field ((int)1)) {
                    this.serialize.write_string (this.err_args, 99);
                }
                return this.serialize.close ();
            }
        }

        /// <summary>
        /// Matches the request's count and its two properties.
        /// </summary>
        private static int max_field_count = 3;
        public game_c2s_request_sign_in() : base(max_field_count) {}
        public game_c2s_request_sign_in(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        /// <summary>
        /// Same slot-to-tag shift as the request: slot 0 travels as tag 1.
        /// </summary>
        private long _battle_type;
        public long battle_type {
            set {
                has_field.set_field((int)0, true);
                _battle_type = value;
            }
            get {
                return _battle_type;
            }
        }
        public bool HasBattle_type {
            get {
                return has_field.has_field ((int)0);
            }
        }
        /// <summary>
        /// Slot 1, written and read as tag 2.
        /// </summary>
        private long _match_type;
        public long match_type {
            set {
                has_field.set_field((int)1, true);
                _match_type = value;
            }
            get {
                return _match_type;
            }
        }
        public bool HasMatch_type {
            get {
                return has_field.has_field ((int)1);
            }
        }
        /// <summary>
        /// Mirrors the request's decode, so bytes from the request decode here with both values and
        /// presence bits intact.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                    case 1:
                        this.battle_type = this.deserialize.read_integer ();
                        break;
                    case 2:
                        this.match_type = this.deserialize.read_integer ();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Writes tag 1 for slot 0 and tag 2 for slot 1, matching the request.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open (stream);
            if (this.has_field.has_field ((int)0)) {
                this.serialize.write_integer (this.battle_type, 1);
            }
            if (this.has_field.has_field ((int)1)) {
                this.serialize.write_integer (this.match_type, 2);
            }
            return this.serialize.close ();
        }
    }

    /// <summary>
    /// The request is empty, and the response carries only the error code and its arguments.
    /// </summary>
    public class game_c2s_request_sign_out : Sproto.SprotoTypeBase
    {
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 0;
            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            /// <summary>
            /// Every tag is consumed and discarded.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                return this.serialize.close ();
            }
        }

        /// <summary>
        /// Slots 0 and 1 travel as tags 0 and 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 3;
            public response() : base(max_field_count) {}
            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            private long _errno;
            public long errno {
                set {
                    has_field.set_field((int)0, true);
                    _errno = value;
                }
                get {
                    return _errno;
                }
            }
            public bool HasErrno {
                get {
                    return has_field.has_field ((int)0);
                }
            }
            private System.Collections.Generic.List<string> _err_args;
            public System.Collections.Generic.List<string> err_args {
                set {
                    has_field.set_field((int)1, true);
                    _err_args = value;
                }
                get {
                    return _err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return has_field.has_field ((int)1);
                }
            }
            /// <summary>
            /// Reads errno from tag 0 and err_args from tag 99. Any other tag is skipped.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.errno = this.deserialize.read_integer ();
                            break;
                        case 99:
                            this.err_args = this.deserialize.read_string_list ();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Presence bits alone decide what is written, so an object that was never assigned
            /// encodes as an empty struct.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                if (this.has_field.has_field ((int)0)) {
                    this.serialize.write_integer (this.errno, 0);
                }
                if (this.has_field.has_field ((int)1)) {
                    this.serialize.write_string (this.err_args, 99);
                }
                return this.serialize.close ();
            }
        }

        /// <summary>
        /// The outer type mirrors the empty request.
        /// </summary>
        private static int max_field_count = 0;
        public game_c2s_request_sign_out() : base(max_field_count) {}
        public game_c2s_request_sign_out(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        /// <summary>
        /// Drops every tag.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open (stream);
            return this.serialize.close ();
        }
    }

    /// <summary>
    /// The request is empty. The response returns an error code, a challenge_time value and error
    /// arguments.
    /// </summary>
    public class game_c2s_reset_1v1_challenge_time : Sproto.SprotoTypeBase
    {
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 0;
            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            /// <summary>
            /// No fields are recognised, so the buffer's contents are consumed and ignored.
            /// </summary>
            protected override void decode()
            {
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
            /// Writes an empty struct.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                return this.serialize.close ();
            }
        }

        public class response : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Passed to the base constructor for both the empty and the buffer-built response.
            /// </summary>
            private static int max_field_count = 4;
            public response() : base(max_field_count) {}
            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            private long _errno;
            public long errno {
                set {
                    has_field.set_field((int)0, true);
                    _errno = value;
                }
                get {
                    return _errno;
                }
            }
            public bool HasErrno {
                get {
                    return has_field.has_field ((int)0);
                }
            }
            /// <summary>
            /// Slot 1, tag 1. If the buffer lacks tag 1, challenge_time stays 0 and
            /// HasChallenge_time stays false.
            /// </summary>
            private long _challenge_time;
            public long challenge_time {
                set {
                    has_field.set_field((int)1, true);
                    _challenge_time = value;
                }
                get {
                    return _challenge_time;
                }
            }
            public bool HasChallenge_time {
                get {
                    return has_field.has_field ((int)1);
                }
            }
            /// <summary>
            /// Slot 2 but tag 99, as in the other responses.
            /// </summary>
            private System.Collections.Generic.List<string> _err_args;
            public System.Collections.Generic.List<string> err_args {
                set {
                    has_field.set_field((int)2, true);
                    _err_args = value;
                }
                get {
                    return _err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return has_field.has_field ((int)2);
                }
            }
            /// <summary>
            /// Tags 0, 1 and 99 are recognised, each through its setter. A repeated tag keeps the
            /// last value read.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.errno = this.deserialize.read_integer ();
                            break;
                        case 1:
                            this.challenge_time = this.deserialize.read_integer ();
                            break;
                        case 99:
                            this.err_args = this.deserialize.read_string_list ();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Example: errno = 0 and challenge_time = 4 set slots 0 and 1, which go out as tags 0
            /// and 1. err_args adds tag 99 only if assigned.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                if (this.has_field.has_field ((int)0)) {
                    this.serialize.write_integer (this.errno, 0);
                }
                if (this.has_field.has_field ((int)1)) {
                    this.serialize.write_integer (this.challenge_time, 1);
                }
                if (this.has_field.has_field ((int)2)) {
                    this.serialize.write_string (this.err_args, 99);
                }
                return this.serialize.close ();
            }
        }

        /// <summary>
        /// The outer type mirrors the empty request.
        /// </summary>
        private static int max_field_count = 0;
        public game_c2s_reset_1v1_challenge_time() : base(max_field_count) {}
        public game_c2s_reset_1v1_challenge_time(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        /// <summary>
        /// Discards every tag.
        /// </summary>
        protected override void decode()
        {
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
        /// Writes an empty struct.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open (stream);
            return this.serialize.close ();
        }
    }

    /// <summary>
    /// The request and outer type carry activity_type and is_perfect. The response carries the
    /// error code and its arguments.
    /// </summary>
    public class game_c2s_reward_recover : Sproto.SprotoTypeBase
    {
        public class request : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 2;
            public request() : base(max_field_count) {}
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            /// <summary>
            /// Slot 0, tag 0, and stored as a long with no range check.
            /// </summary>
            private long _activity_type;
            public long activity_type {
                set {
                    has_field.set_field((int)0, true);
                    _activity_type = value;
                }
                get {
                    return _activity_type;
                }
            }
            public bool HasActivity_type {
                get {
                    return has_field.has_field ((int)0);
                }
            }
            /// <summary>
            /// Although the name reads like a flag, this is a long, and both sides move any integer
            /// value. Nothing here limits it to 0 or 1.
            /// </summary>
            private long _is_perfect;
            public long is_perfect {
                set {
                    has_field.set_field((int)1, true);
                    _is_perfect = value;
                }
                get {
                    return _is_perfect;
                }
            }
            public bool HasIs_perfect {
                get {
                    return has_field.has_field ((int)1);
                }
            }
            /// <summary>
            /// Tags 0 and 1 map straight onto slots 0 and 1. Any other tag is skipped.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.activity_type = this.deserialize.read_integer ();
                            break;
                        case 1:
                            this.is_perfect = this.deserialize.read_integer ();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Example: activity_type = 7 and is_perfect = 1 are written as tags 0 and 1. Leaving
            /// is_perfect unassigned omits tag 1 entirely rather than sending 0.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                if (this.has_field.has_field ((int)0)) {
                    this.serialize.write_integer (this.activity_type, 0);
                }
                if (this.has_field.has_field ((int)1)) {
                    this.serialize.write_integer (this.is_perfect, 1);
                }
                return this.serialize.close ();
            }
        }

        /// <summary>
        /// Two properties in slots 0 and 1, carried on tags 0 and 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            private static int max_field_count = 3;
            public response() : base(max_field_count) {}
            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            private long _errno;
            public long errno {
                set {
                    has_field.set_field((int)0, true);
                    _errno = value;
                }
                get {
                    return _errno;
                }
            }
            public bool HasErrno {
                get {
                    return has_field.has_field ((int)0);
                }
            }
            private System.Collections.Generic.List<string> _err_args;
            public System.Collections.Generic.List<string> err_args {
                set {
                    has_field.set_field((int)1, true);
                    _err_args = value;
                }
                get {
                    return _err_args;
                }
            }
            public bool HasErr_args {
                get {
                    return has_field.has_field ((int)1);
                }
            }
            /// <summary>
            /// Tag 0 fills errno and tag 99 fills err_args, each through its setter, so the Has
            /// properties reflect what the buffer carried.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = deserialize.read_tag())) {
                    switch (tag) {
                        case 0:
                            this.errno = this.deserialize.read_integer ();
                            break;
                        case 99:
                            this.err_args = this.deserialize.read_string_list ();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Writes errno and then err_args, each only if marked present.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open (stream);
                if (this.has_field.has_field ((int)0)) {
                    this.serialize.write_integer (this.errno, 0);
                }
                if (this.has_field.has_field ((int)1)) {
                    this.serialize.write_string (this.err_args, 99);
                }
                return this.serialize.close ();
            }
        }

        /// <summary>
        /// Matches the request's two properties.
        /// </summary>
        private static int max_field_count = 2;
        public game_c2s_reward_recover() : base(max_field_count) {}
        public game_c2s_reward_recover(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        /// <summary>
        /// Same slot and tag as the request's activity_type, so the two types' encodings match.
        /// </summary>
        private long _activity_type;
        public long activity_type {
            set {
                has_field.set_field((int)0, true);
                _activity_type = value;
            }
            get {
                return _activity_type;
            }
        }
        public bool HasActivity_type {
            get {
                return has_field.has_field ((int)0);
            }
        }
        /// <summary>
        /// Mirrors the request's is_perfect: slot 1, tag 1, any long value.
        /// </summary>
        private long _is_perfect;
        public long is_perfect {
            set {
                has_field.set_field((int)1, true);
                _is_perfect = value;
            }
            get {
                return _is_perfect;
            }
        }
        public bool HasIs_perfect {
            get {
                return has_field.has_field ((int)1);
            }
        }
        /// <summary>
        /// Same tag handling as the request's decode.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag())) {
                switch (tag) {
                    case 0:
                        this.activity_type = this.deserialize.read_integer ();
                        break;
                    case 1:
                        this.is_perfect = this.deserialize.read_integer ();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// For the same assigned values, this produces the same bytes as the nested request's
        /// encode.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open (stream);
            if (this.has_field.has_field ((int)0)) {
                this.serialize.write_integer (this.activity_type, 0);
            }
            if (this.has_field.has_field ((int)1)) {
                this.serialize.write_integer (this.is_perfect, 1);
            }
            return this.serialize.close ();
        }
    }
}
