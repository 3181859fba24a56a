/*
 * Defines message types for the Sproto protocol; each holds a few optional fields plus a set of
 * presence flags, has_field, inherited from SprotoTypeBase. Assigning a property stores the value
 * and raises that field's flag, and the matching Has property reads the flag back. encode opens
 * the shared serializer on a stream, writes only the flagged fields under their wire tags in
 * ascending order, and returns the int that close gives back. The byte-array constructor runs
 * decode, which reads tags until read_tag returns -1, routes each known tag through the matching
 * property setter and hands unknown tags to read_unknow_data. Each class nests a request type with
 * the same fields, flag indexes, tags and logic.
 */
using Sproto;
using System.Collections.Generic;

namespace GameS2CSprotoType
{
    using system_int32 = System.Int32;
    using system_int64 = System.Int64;

    /// <summary>
    /// Carries three optional fields. Their presence flags are indexes 0, 1 and 2, but their wire
    /// tags are 5, 6 and 7. The two numberings are separate, so adding or moving a field means
    /// keeping the flag index in step across the setter, the Has property and encode, and keeping
    /// the tag in step across decode and encode.
    /// </summary>
    public class game_s2c_update_basic : SprotoTypeBase
    {

        /// <summary>
        /// Passed to the base constructor as the field count for the presence flags; the flag
        /// indexes this class uses are 0 to 2.
        /// </summary>
        static int max_field_count = 4;

        /// <summary>
        /// Backing fields stay at their default until a setter or decode assigns them. Only the
        /// flags, not these values, decide whether encode writes a field.
        /// </summary>
        private GameSprotoType.basicply		_basic;
        private GameSprotoType.extraply		_extra;
        private List<system_int64>		    _score_list;

        /// <summary>
        /// Assigns no property, so when the constructor returns, no setter in this class has raised
        /// a flag.
        /// </summary>
        public game_s2c_update_basic() : base(max_field_count)
        {
        }

        /// <summary>
        /// Decodes at once. decode reads only through deserialize, so it depends on the base
        /// constructor having prepared deserialize from this buffer before this body runs. Every
        /// known field found in the buffer is assigned through its setter and flagged before the
        /// object is returned.
        /// </summary>
        public game_s2c_update_basic(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        /// <summary>
        /// The setter raises flag 0 before storing the value and never checks it. Assigning null
        /// therefore still marks the field present, and encode will then try to write tag 5 for
        /// whatever is stored.
        /// </summary>
        public GameSprotoType.basicply basic
        {
            set
            {
                has_field.set_field(0, true);
                _basic = value;
            }
            get
            {
                return _basic;
            }
        }

        /// <summary>
        /// True once basic has been assigned, either directly or by decode meeting tag 5. Reading
        /// basic alone cannot tell a field that was never set from one that was set to its default.
        /// </summary>
        public bool HasBasic
        {
            get
            {
                return has_field.has_field (0);
            }
        }

        /// <summary>
        /// Raises flag 1, which encode maps to wire tag 6. The flag stays raised for the object's
        /// lifetime, because no member here clears a flag.
        /// </summary>
        public GameSprotoType.extraply extra
        {
            set
            {
                has_field.set_field(1, true);
                _extra = value;
            }
            get
            {
                return _extra;
            }
        }

        public bool HasExtra
        {
            get
            {
                return has_field.has_field (1);
            }
        }

        /// <summary>
        /// The list is stored by reference, so items added to it after assignment are included when
        /// encode later writes tag 7. Assigning an empty list still raises flag 2.
        /// </summary>
        public List<system_int64> score_list
        {
            set
            {
                has_field.set_field(2, true);
                _score_list = value;
            }
            get
            {
                return _score_list;
            }
        }

        public bool HasScore_list
        {
            get
            {
                return has_field.has_field (2);
            }
        }


        /// <summary>
        /// Loops until read_tag returns -1. Each known tag is assigned through its property, so the
        /// flag is raised exactly as a manual assignment would raise it. If a tag appears twice,
        /// the later value overwrites the earlier one. Tags outside 5 to 7 go to read_unknow_data
        /// instead of ending the loop, so a message with extra tags still decodes its known fields.
        /// </summary>
        protected override void decode ()
        {
	        int tag = -1;
	        while (-1 != (tag = deserialize.read_tag ())) {
		        switch (tag) {
                    case 5 /*basic*/:
			        // read_obj builds a nested basicply from this tag's payload, and the setter
			        // then raises flag 0.
			        basic = deserialize.read_obj<GameSprotoType.basicply> ();
			        break;
		            case 6 /*extra*/:
			        extra = deserialize.read_obj<GameSprotoType.extraply> ();
			        break;
		            case 7 /*score_list*/:
			        // read_integer_list returns the whole list of 64-bit values carried under tag
			        // 7, stored as score_list with flag 2 raised.
			        score_list = deserialize.read_integer_list ();
			        break;

		        default:
			        deserialize.read_unknow_data ();
			        break;
		        }
	        }
        }


        /// <summary>
        /// Writes only the flagged fields, always in the order 5, 6, 7. Example: if only extra and
        /// score_list were assigned, flags 1 and 2 are set, so tags 6 and 7 are written and tag 5
        /// is left out. A decoder on the other side then reports HasBasic as false.
        /// </summary>
        public override int encode (SprotoStream stream)
        {
	        // open must come before any write_ call, and close after the last one. The value close
	        // returns is what encode passes back to its caller.
	        this.serialize.open (stream);

            if (has_field.has_field(0))
            {
                this.serialize.write_obj(basic, 5 /*Tag*/);
            }

            if (has_field.has_field(1))
            {
                this.serialize.write_obj(extra, 6 /*Tag*/);
            }

            if (has_field.has_field(2))
            {
                // write_integer has a list form here, and a single-value form is used in other
                // classes below. This list form writes all of score_list under one tag.
                this.serialize.write_integer(score_list, 7 /*Tag*/);
            }

            return this.serialize.close();
        }

        /// <summary>
        /// Mirrors the outer class field for field, with the same flag indexes 0 to 2 and wire tags
        /// 5 to 7. Bytes encoded by either type therefore decode into the other with the same
        /// fields flagged, and any change to one has to be repeated in the other.
        /// </summary>
        public class request : SprotoTypeBase
        {

            /// <summary>
            /// Same field count as the outer class, so the flag set is sized identically for both
            /// types.
            /// </summary>
            static int max_field_count = 4;

            private GameSprotoType.basicply		_basic;
            private GameSprotoType.extraply		_extra;
            private List<system_int64>		    _score_list;

            public request() : base(max_field_count)
            {
            }

            /// <summary>
            /// As in the outer class, decode runs straight after the base constructor has taken the
            /// buffer.
            /// </summary>
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            public GameSprotoType.basicply basic
            {
                set
                {
                    has_field.set_field(0, true);
                    _basic = value;
                }
                get
                {
                    return _basic;
                }
            }

            public bool HasBasic
            {
                get
                {
                    return has_field.has_field (0);
                }
            }

            public GameSprotoType.extraply extra
            {
                set
                {
                    has_field.set_field(1, true);
                    _extra = value;
                }
                get
                {
                    return _extra;
                }
            }

            public bool HasExtra
            {
                get
                {
                    return has_field.has_field (1);
                }
            }

            public List<system_int64> score_list
            {
                set
                {
                    has_field.set_field(2, true);
                    _score_list = value;
                }
                get
                {
                    return _score_list;
                }
            }

            public bool HasScore_list
            {
                get
                {
                    return has_field.has_field (2);
                }
            }


            /// <summary>
            /// Follows the same tag loop as the outer decode. Unknown tags are skipped through
            /// read_unknow_data, and duplicate tags keep the last value read.
            /// </summary>
            protected override void decode ()
            {
	            int tag = -1;
	            while (-1 != (tag = deserialize.read_tag ())) {
		            switch (tag) {
                        case 5 /*basic*/:
			            basic = deserialize.read_obj<GameSprotoType.basicply> ();
			            break;
		                case 6 /*extra*/:
			            extra = deserialize.read_obj<GameSprotoType.extraply> ();
			            break;
		                case 7 /*score_list*/:
			            score_list = deserialize.read_integer_list ();
			            break;

		            default:
			            deserialize.read_unknow_data ();
			            break;
		            }
	            }
            }


            /// <summary>
            /// Emits tags 5, 6 and 7 only for flagged fields, so an instance with no assignments
            /// produces a message with no fields.
            /// </summary>
            public override int encode (SprotoStream stream)
            {
	            this.serialize.open (stream);

                if (has_field.has_field(0))
                {
                    this.serialize.write_obj(basic, 5 /*Tag*/);
                }

                if (has_field.has_field(1))
                {
                    this.serialize.write_obj(extra, 6 /*Tag*/);
                }

                if (has_field.has_field(2))
                {
                    this.serialize.write_integer(score_list, 7 /*Tag*/);
                }

                return this.serialize.close();
            }

        }

    }

    /// <summary>
    /// Four optional fields, three strings and one integer, at flag indexes 0 to 3 and wire tags 1
    /// to 4, so each tag is its flag index plus one. Example: with only role_uid and belong_name
    /// assigned, flags 0 and 2 are raised, and the encoded message carries tags 1 and 3.
    /// </summary>
    public class game_s2c_update_belong : SprotoTypeBase
    {

        /// <summary>
        /// Field count handed to the base constructor; this class uses flag indexes 0 to 3.
        /// </summary>
        static int max_field_count = 5;

        private string		_role_uid;
        private system_int64		_belong_type;
        private string		_belong_name;
        private string		_belong_uid;

        public game_s2c_update_belong() : base(max_field_count)
        {
        }

        /// <summary>
        /// Decodes at construction, so the Has properties already reflect the buffer's contents
        /// when the constructor returns.
        /// </summary>
        public game_s2c_update_belong(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        /// <summary>
        /// Raises flag 0 (wire tag 1) whatever string is assigned, including an empty one.
        /// </summary>
        public string role_uid
        {
            set
            {
                has_field.set_field(0, true);
                _role_uid = value;
            }
            get
            {
                return _role_uid;
            }
        }

        public bool HasRole_uid
        {
            get
            {
                return has_field.has_field (0);
            }
        }

        /// <summary>
        /// Exposed as long; the casts to and from system_int64 are between identical types.
        /// Assigning 0 still raises flag 1, so a zero is sent under tag 2 instead of being left
        /// out; leaving the property unassigned is the only way to omit it.
        /// </summary>
        public long belong_type
        {
            set
            {
                has_field.set_field(1, true);
                _belong_type = (system_int64)value;
            }
            get
            {
                return (long)_belong_type;
            }
        }

        /// <summary>
        /// The only way to tell an explicit 0 from an unset belong_type, since both read back as 0.
        /// </summary>
        public bool HasBelong_type
        {
            get
            {
                return has_field.has_field (1);
            }
        }

        public string belong_name
        {
            set
            {
                has_field.set_field(2, true);
                _belong_name = value;
            }
            get
            {
                return _belong_name;
            }
        }

        public bool HasBelong_name
        {
            get
            {
                return has_field.has_field (2);
            }
        }

        /// <summary>
        /// Raises flag 3, the highest index this class uses, which encode maps to wire tag 4.
        /// </summary>
        public string belong_uid
        {
            set
            {
                has_field.set_field(3, true);
                _belong_uid = value;
            }
            get
            {
                return _belong_uid;
            }
        }

        public bool HasBelong_uid
        {
            get
            {
                return has_field.has_field (3);
            }
        }


        /// <summary>
        /// Tag 2 is the only integer here, and read_integer feeds it through the belong_type
        /// setter. Tags 1, 3 and 4 are read as strings. Any other tag, including 0 or 5, goes to
        /// read_unknow_data.
        /// </summary>
        protected override void decode ()
        {
	        int tag = -1;
	        while (-1 != (tag = deserialize.read_tag ())) {
		        switch (tag) {
                    case 1 /*role_uid*/:
			        role_uid = deserialize.read_string ();
			        break;
		            case 2 /*belong_type*/:
			        belong_type = deserialize.read_integer ();
			        break;
		            case 3 /*belong_name*/:
			        belong_name = deserialize.read_string ();
			        break;
		            case 4 /*belong_uid*/:
			        belong_uid = deserialize.read_string ();
			        break;

		        default:
			        deserialize.read_unknow_data ();
			        break;
		        }
	        }
        }


        /// <summary>
        /// Example: with role_uid assigned and belong_type set to 3, flags 0 and 1 are raised. The
        /// string is written under tag 1, then the integer 3 under tag 2, and belong_name and
        /// belong_uid are skipped.
        /// </summary>
        public override int encode (SprotoStream stream)
        {
	        this.serialize.open (stream);

            if (has_field.has_field(0))
            {
                this.serialize.write_string(role_uid, 1 /*Tag*/);
            }

            if (has_field.has_field(1))
            {
                this.serialize.write_integer(belong_type, 2 /*Tag*/);
            }

            if (has_field.has_field(2))
            {
                this.serialize.write_string(belong_name, 3 /*Tag*/);
            }

            if (has_field.has_field(3))
            {
                this.serialize.write_string(belong_uid, 4 /*Tag*/);
            }

            return this.serialize.close();
        }

        /// <summary>
        /// Mirror of the outer class with the same four fields, flag indexes and wire tags 1 to 4,
        /// so the two decode each other's bytes field for field.
        /// </summary>
        public class request : SprotoTypeBase
        {

            /// <summary>
            /// Matches the outer class's field count.
            /// </summary>
            static int max_field_count = 5;

            private string		_role_uid;
            private system_int64		_belong_type;
            private string		_belong_name;
            private string		_belong_uid;

            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            public string role_uid
            {
                set
                {
                    has_field.set_field(0, true);
                    _role_uid = value;
                }
                get
                {
                    return _role_uid;
                }
            }

            public bool HasRole_uid
            {
                get
                {
                    return has_field.has_field (0);
                }
            }

            /// <summary>
            /// Same as the outer belong_type: the casts do not change the value, and 0 is still
            /// flagged and sent.
            /// </summary>
            public long belong_type
            {
                set
                {
                    has_field.set_field(1, true);
                    _belong_type = (system_int64)value;
                }
                get
                {
                    return (long)_belong_type;
                }
            }

            public bool HasBelong_type
            {
                get
                {
                    return has_field.has_field (1);
                }
            }

            public string belong_name
            {
                set
                {
                    has_field.set_field(2, true);
                    _belong_name = value;
                }
                get
                {
                    return _belong_name;
                }
            }

            public bool HasBelong_name
            {
                get
                {
                    return has_field.has_field (2);
                }
            }

            public string belong_uid
            {
                set
                {
                    has_field.set_field(3, true);
                    _belong_uid = value;
                }
                get
                {
                    return _belong_uid;
                }
            }

            public bool HasBelong_uid
            {
                get
                {
                    return has_field.has_field (3);
                }
            }


            /// <summary>
            /// Same routing as the outer decode: strings on tags 1, 3 and 4, the integer on tag 2,
            /// everything else skipped.
            /// </summary>
            protected override void decode ()
            {
	            int tag = -1;
	            while (-1 != (tag = deserialize.read_tag ())) {
		            switch (tag) {
                        case 1 /*role_uid*/:
			            role_uid = deserialize.read_string ();
			            break;
		                case 2 /*belong_type*/:
			            belong_type = deserialize.read_integer ();
			            break;
		                case 3 /*belong_name*/:
			            belong_name = deserialize.read_string ();
			            break;
		                case 4 /*belong_uid*/:
			            belong_uid = deserialize.read_string ();
			            break;

		            default:
			            deserialize.read_unknow_data ();
			            break;
		            }
	            }
            }


            /// <summary>
            /// Writes flagged fields in tag order 1 to 4 and returns what close reports.
            /// </summary>
            public override int encode (SprotoStream stream)
            {
	            this.serialize.open (stream);

                if (has_field.has_field(0))
                {
                    this.serialize.write_string(role_uid, 1 /*Tag*/);
                }

                if (has_field.has_field(1))
                {
                    this.serialize.write_integer(belong_type, 2 /*Tag*/);
                }

                if (has_field.has_field(2))
                {
                    this.serialize.write_string(belong_name, 3 /*Tag*/);
                }

                if (has_field.has_field(3))
                {
                    this.serialize.write_string(belong_uid, 4 /*Tag*/);
                }

                return this.serialize.close();
            }

        }

    }

    /// <summary>
    /// Three fields: a nested buffply object at tag 2 between two strings at tags 1 and 3. The flag
    /// indexes are 0 to 2, one below each tag.
    /// </summary>
    public class game_s2c_update_buff : SprotoTypeBase
    {

        /// <summary>
        /// Count given to the base for the presence flags; the indexes used here go up to 2.
        /// </summary>
        static int max_field_count = 4;

        private string		_role_uid;
        private GameSprotoType.buffply		_buff;
        private string		_adder_uid;

        public game_s2c_update_buff() : base(max_field_count)
        {
        }

        /// <summary>
        /// The buffer is decoded at construction, as in the other types.
        /// </summary>
        public game_s2c_update_buff(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        public string role_uid
        {
            set
            {
                has_field.set_field(0, true);
                _role_uid = value;
            }
            get
            {
                return _role_uid;
            }
        }

        public bool HasRole_uid
        {
            get
            {
                return has_field.has_field (0);
            }
        }

        /// <summary>
        /// Raises flag 1, and encode writes it with write_obj under tag 2. A null assignment still
        /// raises the flag.
        /// </summary>
        public GameSprotoType.buffply buff
        {
            set
            {
                has_field.set_field(1, true);
                _buff = value;
            }
            get
            {
                return _buff;
            }
        }

        public bool HasBuff
        {
            get
            {
                return has_field.has_field (1);
            }
        }

        /// <summary>
        /// Raises flag 2, which encode maps to tag 3.
        /// </summary>
        public string adder_uid
        {
            set
            {
                has_field.set_field(2, true);
                _adder_uid = value;
            }
            get
            {
                return _adder_uid;
            }
        }

        public bool HasAdder_uid
        {
            get
            {
                return has_field.has_field (2);
            }
        }



        /// <summary>
        /// Tag 2 is read as a nested object with read_obj, and tags 1 and 3 as strings. All three
        /// are assigned through setters, so their flags match what was present in the buffer.
        /// </summary>
        protected override void decode ()
        {
	        int tag = -1;
	        while (-1 != (tag = deserialize.read_tag ())) {
		        switch (tag) {
                    case 1 /*role_uid*/:
			        role_uid = deserialize.read_string ();
			        break;
		            case 2 /*buff*/:
			        buff = deserialize.read_obj<GameSprotoType.buffply> ();
			        break;
		            case 3 /*adder_uid*/:
			        adder_uid = deserialize.read_string ();
			        break;

		        default:
			        deserialize.read_unknow_data ();
			        break;
		        }
	        }
        }


        /// <summary>
        /// Example: with only buff assigned, the message holds just tag 2, and a decoder reports
        /// HasRole_uid and HasAdder_uid as false.
        /// </summary>
        public override int encode (SprotoStream stream)
        {
	        this.serialize.open (stream);

            if (has_field.has_field(0))
            {
                this.serialize.write_string(role_uid, 1 /*Tag*/);
            }

            if (has_field.has_field(1))
            {
                this.serialize.write_obj(buff, 2 /*Tag*/);
            }

            if (has_field.has_field(2))
            {
                this.serialize.write_string(adder_uid, 3 /*Tag*/);
            }

            return this.serialize.close();
        }

        /// <summary>
        /// Duplicate of the outer layout (tags 1 to 3, flags 0 to 2), so messages are
        /// interchangeable between the two types.
        /// </summary>
        public class request : SprotoTypeBase
        {

            static int max_field_count = 4;

            private string		_role_uid;
            private GameSprotoType.buffply		_buff;
            private string		_adder_uid;

            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            public string role_uid
            {
                set
                {
                    has_field.set_field(0, true);
                    _role_uid = value;
                }
                get
                {
                    return _role_uid;
                }
            }

            public bool HasRole_uid
            {
                get
                {
                    return has_field.has_field (0);
                }
            }

            public GameSprotoType.buffply buff
            {
                set
                {
                    has_field.set_field(1, true);
                    _buff = value;
                }
                get
                {
                    return _buff;
                }
            }

            public bool HasBuff
            {
                get
                {
                    return has_field.has_field (1);
                }
            }

            public string adder_uid
            {
                set
                {
                    has_field.set_field(2, true);
                    _adder_uid = value;
                }
                get
                {
                    return _adder_uid;
                }
            }

            public bool HasAdder_uid
            {
                get
                {
                    return has_field.has_field (2);
                }
            }



            /// <summary>
            /// Same tag routing as the outer decode.
            /// </summary>
            protected override void decode ()
            {
	            int tag = -1;
	            while (-1 != (tag = deserialize.read_tag ())) {
		            switch (tag) {
                        case 1 /*role_uid*/:
			            role_uid = deserialize.read_string ();
			            break;
		                case 2 /*buff*/:
			            buff = deserialize.read_obj<GameSprotoType.buffply> ();
			            break;
		                case 3 /*adder_uid*/:
			            adder_uid = deserialize.read_string ();
			            break;

		            default:
			            deserialize.read_unknow_data ();
			            break;
		            }
	            }
            }


            /// <summary>
            /// Same write order and flag checks as the outer encode.
            /// </summary>
            public override int encode (SprotoStream stream)
            {
	            this.serialize.open (stream);

                if (has_field.has_field(0))
                {
                    this.serialize.write_string(role_uid, 1 /*Tag*/);
                }

                if (has_field.has_field(1))
                {
                    this.serialize.write_obj(buff, 2 /*Tag*/);
                }

                if (has_field.has_field(2))
                {
                    this.serialize.write_string(adder_uid, 3 /*Tag*/);
                }

                return this.serialize.close();
            }

        }

    }

    /// <summary>
    /// Pairs a role_uid string at tag 1 with a list of buffply objects at tag 2; the flag indexes
    /// are 0 and 1.
    /// </summary>
    public class game_s2c_update_buff_box : SprotoTypeBase
    {

        /// <summary>
        /// Base field count; only indexes 0 and 1 are used.
        /// </summary>
        static int max_field_count = 3;

        private string		_role_uid;
        private List<GameSprotoType.buffply>		_buff_box;

        public game_s2c_update_buff_box() : base(max_field_count)
        {
        }

        public game_s2c_update_buff_box(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        public string role_uid
        {
            set
            {
                has_field.set_field(0, true);
                _role_uid = value;
            }
            get
            {
                return _role_uid;
            }
        }

        public bool HasRole_uid
        {
            get
            {
                return has_field.has_field (0);
            }
        }

        /// <summary>
        /// Stores the list by reference and raises flag 1. An empty list is still flagged and
        /// written.
        /// </summary>
        public List<GameSprotoType.buffply> buff_box
        {
            set
            {
                has_field.set_field(1, true);
                _buff_box = value;
            }
            get
            {
                return _buff_box;
            }
        }

        public bool HasBuff_box
        {
            get
            {
                return has_field.has_field (1);
            }
        }


        /// <summary>
        /// Tag 2 uses read_obj_list, which returns the whole list of buffply entries at once, not
        /// one item per tag.
        /// </summary>
        protected override void decode ()
        {
	        int tag = -1;
	        while (-1 != (tag = deserialize.read_tag ())) {
		        switch (tag) {
                    case 1 /*role_uid*/:
			        role_uid = deserialize.read_string ();
			        break;
		            case 2 /*buff_box*/:
			        // Assigned through the setter, so HasBuff_box turns true even if the decoded
			        // list is empty.
			        buff_box = deserialize.read_obj_list<GameSprotoType.buffply> ();
			        break;

		        default:
			        deserialize.read_unknow_data ();
			        break;
		        }
	        }
        }


        /// <summary>
        /// Writes the string under tag 1, then the object list under tag 2, each only if flagged.
        /// </summary>
        public override int encode (SprotoStream stream)
        {
	        this.serialize.open (stream);

            if (has_field.has_field(0))
            {
                this.serialize.write_string(role_uid, 1 /*Tag*/);
            }

            if (has_field.has_field(1))
            {
                // Given an explicit type argument and a list, this is the list form of write_obj;
                // the single-object form used for buff above takes no type argument.
                this.serialize.write_obj<GameSprotoType.buffply>(buff_box, 2 /*Tag*/);
            }

            return this.serialize.close();
        }

        /// <summary>
        /// Same two fields and tags as the outer class.
        /// </summary>
        public class request : SprotoTypeBase
        {

            static int max_field_count = 3;

            private string		_role_uid;
            private List<GameSprotoType.buffply>		_buff_box;

            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            public string role_uid
            {
                set
                {
                    has_field.set_field(0, true);
                    _role_uid = value;
                }
                get
                {
                    return _role_uid;
                }
            }

            public bool HasRole_uid
            {
                get
                {
                    return has_field.has_field (0);
                }
            }

            public List<GameSprotoType.buffply> buff_box
            {
                set
                {
                    has_field.set_field(1, true);
                    _buff_box = value;
                }
                get
                {
                    return _buff_box;
                }
            }

            public bool HasBuff_box
            {
                get
                {
                    return has_field.has_field (1);
                }
            }


            /// <summary>
            /// Same as the outer decode: a string on tag 1, an object list on tag 2, and anything
            /// else skipped.
            /// </summary>
            protected override void decode ()
            {
	            int tag = -1;
	            while (-1 != (tag = deserialize.read_tag ())) {
		            switch (tag) {
                        case 1 /*role_uid*/:
			            role_uid = deserialize.read_string ();
			            break;
		                case 2 /*buff_box*/:
			            buff_box = deserialize.read_obj_list<GameSprotoType.buffply> ();
			            break;

		            default:
			            deserialize.read_unknow_data ();
			            break;
		            }
	            }
            }


            /// <summary>
            /// Mirrors the outer encode, including the explicit type argument for the list write.
            /// </summary>
            public override int encode (SprotoStream stream)
            {
	            this.serialize.open (stream);

                if (has_field.has_field(0))
                {
                    this.serialize.write_string(role_uid, 1 /*Tag*/);
                }

                if (has_field.has_field(1))
                {
                    this.serialize.write_obj<GameSprotoType.buffply>(buff_box, 2 /*Tag*/);
                }

                return this.serialize.close();
            }

        }

    }

    /// <summary>
    /// A single optional nested bus_info at flag index 0 and wire tag 1. If bus is never assigned,
    /// encode writes no field at all, and close still ends the message.
    /// </summary>
    public class game_s2c_update_bus : SprotoTypeBase
    {

        /// <summary>
        /// Base field count; only index 0 is used.
        /// </summary>
        static int max_field_count = 2;

        private GameSprotoType.bus_info		_bus;

        public game_s2c_update_bus() : base(max_field_count)
        {
        }

        public game_s2c_update_bus(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        /// <summary>
        /// Raises flag 0 on any assignment, including null.
        /// </summary>
        public GameSprotoType.bus_info bus
        {
            set
            {
                has_field.set_field(0, true);
                _bus = value;
            }
            get
            {
                return _bus;
            }
        }

        public bool HasBus
        {
            get
            {
                return has_field.has_field (0);
            }
        }


        /// <summary>
        /// Only tag 1 is known. Every other tag is passed to read_unknow_data, so bus stays
        /// unassigned and unflagged when tag 1 is absent.
        /// </summary>
        protected override void decode ()
        {
	        int tag = -1;
	        while (-1 != (tag = deserialize.read_tag ())) {
		        switch (tag) {
		            case 1 /*bus*/:
			        bus = deserialize.read_obj<GameSprotoType.bus_info> ();
			        break;

		        default:
			        deserialize.read_unknow_data ();
			        break;
		        }
	        }
        }


        /// <summary>
        /// Emits at most one field, tag 1.
        /// </summary>
        public override int encode (SprotoStream stream)
        {
	        this.serialize.open (stream);

            if (has_field.has_field(0))
            {
                this.serialize.write_obj(bus, 1 /*Tag*/);
            }

            return this.serialize.close();
        }

        /// <summary>
        /// Same single field and tag as the outer class.
        /// </summary>
        public class request : SprotoTypeBase
        {

            static int max_field_count = 2;

            private GameSprotoType.bus_info		_bus;

            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            public GameSprotoType.bus_info bus
            {
                set
                {
                    has_field.set_field(0, true);
                    _bus = value;
                }
                get
                {
                    return _bus;
                }
            }

            public bool HasBus
            {
                get
                {
                    return has_field.has_field (0);
                }
            }


            /// <summary>
            /// Identical to the outer decode.
            /// </summary>
            protected override void decode ()
            {
	            int tag = -1;
	            while (-1 != (tag = deserialize.read_tag ())) {
		            switch (tag) {
		                case 1 /*bus*/:
			            bus = deserialize.read_obj<GameSprotoType.bus_info> ();
			            break;

		            default:
			            deserialize.read_unknow_data ();
			            break;
		            }
	            }
            }


            /// <summary>
            /// Identical to the outer encode.
            /// </summary>
            public override int encode (SprotoStream stream)
            {
	            this.serialize.open (stream);

                if (has_field.has_field(0))
                {
                    this.serialize.write_obj(bus, 1 /*Tag*/);
                }

                return this.serialize.close();
            }

        }

    }

    /// <summary>
    /// One optional list of 64-bit integers at flag 0 and tag 1.
    /// </summary>
    public class game_s2c_update_business_show : SprotoTypeBase
    {

        /// <summary>
        /// Base field count; only index 0 is used.
        /// </summary>
        static int max_field_count = 2;

        private List<system_int64>		    _list;

        public game_s2c_update_business_show() : base(max_field_count)
        {
        }

        public game_s2c_update_business_show(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        /// <summary>
        /// Stored by reference, so later edits to the list are seen by encode.
        /// </summary>
        public List<system_int64> list
        {
            set
            {
                has_field.set_field(0, true);
                _list = value;
            }
            get
            {
                return _list;
            }
        }

        public bool HasList
        {
            get
            {
                return has_field.has_field (0);
            }
        }


        /// <summary>
        /// read_integer_list returns the full list carried under tag 1.
        /// </summary>
        protected override void decode ()
        {
	        int tag = -1;
	        while (-1 != (tag = deserialize.read_tag ())) {
		        switch (tag) {
		            case 1 /*list*/:
			        list = deserialize.read_integer_list ();
			        break;

		        default:
			        deserialize.read_unknow_data ();
			        break;
		        }
	        }
        }


        /// <summary>
        /// Writes the list with the list form of write_integer, only when flag 0 is raised.
        /// </summary>
        public override int encode (SprotoStream stream)
        {
	        this.serialize.open (stream);

            if (has_field.has_field(0))
            {
                this.serialize.write_integer(list, 1 /*Tag*/);
            }

            return this.serialize.close();
        }

        /// <summary>
        /// Same single list field and tag as the outer class.
        /// </summary>
        public class request : SprotoTypeBase
        {

            static int max_field_count = 2;

            private List<system_int64>		    _list;

            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            public List<system_int64> list
            {
                set
                {
                    has_field.set_field(0, true);
                    _list = value;
                }
                get
                {
                    return _list;
                }
            }

            public bool HasList
            {
                get
                {
                    return has_field.has_field (0);
                }
            }


            /// <summary>
            /// Identical to the outer decode.
            /// </summary>
            protected override void decode ()
            {
	            int tag = -1;
	            while (-1 != (tag = deserialize.read_tag ())) {
		            switch (tag) {
		                case 1 /*list*/:
			            list = deserialize.read_integer_list ();
			            break;

		            default:
			            deserialize.read_unknow_data ();
			            break;
		            }
	            }
            }


            /// <summary>
            /// Identical to the outer encode.
            /// </summary>
            public override int encode (SprotoStream stream)
            {
	            this.serialize.open (stream);

                if (has_field.has_field(0))
                {
                    this.serialize.write_integer(list, 1 /*Tag*/);
                }

                return this.serialize.close();
            }

        }

    }

    /// <summary>
    /// Unlike the types above, this type's only field uses wire tag 0 together with flag index 0,
    /// so its tags here start at 0, not 1.
    /// </summary>
    public class game_s2c_update_carry_award : SprotoTypeBase
    {



        /// <summary>
        /// Field count of 1, covering the single flag index 0.
        /// </summary>
        static int max_field_count = 1;

        private List<carry_award_info>		_list;

        public game_s2c_update_carry_award() : base(max_field_count)
        {
        }

        public game_s2c_update_carry_award(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        /// <summary>
        /// Raises flag 0, which encode maps to wire tag 0.
        /// </summary>
        public List<carry_award_info> list
        {
            set
            {
                has_field.set_field(0, true);
                _list = value;
            }
            get
            {
                return _list;
            }
        }

        public bool HasList
        {
            get
            {
                return has_field.has_field (0);
            }
        }


        /// <summary>
        /// Case 0 is the list tag. A message that carries the list under any other tag falls to the
        /// default branch, leaving list unassigned.
        /// </summary>
        protected override void decode ()
        {
	        int tag = -1;
	        while (-1 != (tag = deserialize.read_tag ())) {
		        switch (tag) {
		            case 0 /*list*/:
			        list = deserialize.read_obj_list<carry_award_info> ();
			        break;

		        default:
			        deserialize.read_unknow_data ();
			        break;
		        }
	        }
        }


        public override int encode (SprotoStream stream)
        {
	        this.serialize.open (stream);

            if (has_field.has_field(0))
            {
                // List form of write_obj, so all entries go out under tag 0.
                this.serialize.write_obj<carry_award_info>(list, 0 /*Tag*/);
            }

            return this.serialize.close();
        }

        /// <summary>
        /// Mirrors the outer class, including wire tag 0 for the list.
        /// </summary>
        public class request : SprotoTypeBase
        {


            static int max_field_count = 1;

            private List<carry_award_info>		_list;

            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            public List<carry_award_info> list
            {
                set
                {
                    has_field.set_field(0, true);
                    _list = value;
                }
                get
                {
                    return _list;
                }
            }

            public bool HasList
            {
                get
                {
                    return has_field.has_field (0);
                }
            }


            /// <summary>
            /// Same tag-0 routing as the outer decode.
            /// </summary>
            protected override void decode ()
            {
	            int tag = -1;
	            while (-1 != (tag = deserialize.read_tag ())) {
		            switch (tag) {
		                case 0 /*list*/:
			            list = deserialize.read_obj_list<carry_award_info> ();
			            break;

		            default:
			            deserialize.read_unknow_data ();
			            break;
		            }
	            }
            }


            /// <summary>
            /// Same as the outer encode: the list is written under tag 0 only if flagged.
            /// </summary>
            public override int encode (SprotoStream stream)
            {
	            this.serialize.open (stream);

                if (has_field.has_field(0))
                {
                    this.serialize.write_obj<carry_award_info>(list, 0 /*Tag*/);
                }

                return this.serialize.close();
            }

        }

    }

    /// <summary>
    /// Three fields whose wire tags 0, 1 and 2 equal their flag indexes, unlike the first class,
    /// where tags start at 5. A string, an integer position and a nested carry_goods object, in
    /// that order.
    /// </summary>
    public class game_s2c_update_carry_goods : SprotoTypeBase
    {

        /// <summary>
        /// Base field count, equal here to the number of flag indexes used (0 to 2).
        /// </summary>
        static int max_field_count = 3;

        private string		_role_uid;
        private system_int64		_pos;
        private GameSprotoType.carry_goods		_goods;

        public game_s2c_update_carry_goods() : base(max_field_count)
        {
        }

        public game_s2c_update_carry_goods(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        public string role_uid
        {
            set
            {
                has_field.set_field(0, true);
                _role_uid = value;
            }
            get
            {
                return _role_uid;
            }
        }

        public bool HasRole_uid
        {
            get
            {
                return has_field.has_field (0);
            }
        }

        /// <summary>
        /// The casts leave the value unchanged, and setting pos to 0 still raises flag 1, so a zero
        /// position is sent under tag 1 rather than left out.
        /// </summary>
        public long pos
        {
            set
            {
                has_field.set_field(1, true);
                _pos = (system_int64)value;
            }
            get
            {
                return (long)_pos;
            }
        }

        /// <summary>
        /// Distinguishes an explicit 0 from a pos that was never set.
        /// </summary>
        public bool HasPos
        {
            get
            {
                return has_field.has_field (1);
            }
        }

        /// <summary>
        /// Raises flag 2 and is written with the single-object write_obj under tag 2.
        /// </summary>
        public GameSprotoType.carry_goods goods
        {
            set
            {
                has_field.set_field(2, true);
                _goods = value;
            }
            get
            {
                return _goods;
            }
        }

        public bool HasGoods
        {
            get
            {
                return has_field.has_field (2);
            }
        }


        /// <summary>
        /// Tag 0 is read as a string, tag 1 as an integer and tag 2 as a nested object; other tags
        /// are skipped.
        /// </summary>
        protected override void decode ()
        {
	        int tag = -1;
	        while (-1 != (tag = deserialize.read_tag ())) {
		        switch (tag) {
		            case 0 /*role_uid*/:
			        role_uid = deserialize.read_string ();
			        break;
		            case 1 /*pos*/:
			        pos = deserialize.read_integer ();
			        break;
		            case 2 /*goods*/:
			        goods = deserialize.read_obj<GameSprotoType.carry_goods> ();
			        break;

		        default:
			        deserialize.read_unknow_data ();
			        break;
		        }
	        }
        }


        /// <summary>
        /// Example: with pos set to 4 and goods assigned, flags 1 and 2 are raised, so tag 1
        /// carries 4, tag 2 carries the object, and tag 0 is left out.
        /// </summary>
        public override int encode (SprotoStream stream)
        {
	        this.serialize.open (stream);

            if (has_field.has_field(0))
            {
                this.serialize.write_string(role_uid, 0 /*Tag*/);
            }

            if (has_field.has_field(1))
            {
                this.serialize.write_integer(pos, 1 /*Tag*/);
            }

            if (has_field.has_field(2))
            {
                this.serialize.write_obj(goods, 2 /*Tag*/);
            }

            return this.serialize.close();
        }

        /// <summary>
        /// Same layout as the outer class, with tags and flags 0 to 2.
        /// </summary>
        public class request : SprotoTypeBase
        {

            static int max_field_count = 3;

            private string		_role_uid;
            private system_int64		_pos;
            private GameSprotoType.carry_goods		_goods;

            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            public string role_uid
            {
                set
                {
                    has_field.set_field(0, true);
                    _role_uid = value;
                }
                get
                {
                    return _role_uid;
                }
            }

            public bool HasRole_uid
            {
                get
                {
                    return has_field.has_field (0);
                }
            }

            public long pos
            {
                set
                {
                    has_field.set_field(1, true);
                    _pos = (system_int64)value;
                }
                get
                {
                    return (long)_pos;
                }
            }

            public bool HasPos
            {
                get
                {
                    return has_field.has_field (1);
                }
            }

            public GameSprotoType.carry_goods goods
            {
                set
                {
                    has_field.set_field(2, true);
                    _goods = value;
                }
                get
                {
                    return _goods;
                }
            }

            public bool HasGoods
            {
                get
                {
                    return has_field.has_field (2);
                }
            }


            /// <summary>
            /// Identical to the outer decode.
            /// </summary>
            protected override void decode ()
            {
	            int tag = -1;
	            while (-1 != (tag = deserialize.read_tag ())) {
		            switch (tag) {
		                case 0 /*role_uid*/:
			            role_uid = deserialize.read_string ();
			            break;
		                case 1 /*pos*/:
			            pos = deserialize.read_integer ();
			            break;
		                case 2 /*goods*/:
			            goods = deserialize.read_obj<GameSprotoType.carry_goods> ();
			            break;

		            default:
			            deserialize.read_unknow_data ();
			            break;
		            }
	            }
            }


            /// <summary>
            /// Identical to the outer encode.
            /// </summary>
            public override int encode (SprotoStream stream)
            {
	            this.serialize.open (stream);

                if (has_field.has_field(0))
                {
                    this.serialize.write_string(role_uid, 0 /*Tag*/);
                }

                if (has_field.has_field(1))
                {
                    this.serialize.write_integer(pos, 1 /*Tag*/);
                }

                if (has_field.has_field(2))
                {
                    this.serialize.write_obj(goods, 2 /*Tag*/);
                }

                return this.serialize.close();
            }

        }

    }

    /// <summary>
    /// A table_name string at tag 0 and a list of strings at tag 1, with flag indexes equal to the
    /// tags.
    /// </summary>
    public class game_s2c_update_cfg : SprotoTypeBase
    {

        /// <summary>
        /// Base field count, matching the two flag indexes used.
        /// </summary>
        static int max_field_count = 2;

        private string		_table_name;
        private List<string>		_list;

        public game_s2c_update_cfg() : base(max_field_count)
        {
        }

        public game_s2c_update_cfg(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        public string table_name
        {
            set
            {
                has_field.set_field(0, true);
                _table_name = value;
            }
            get
            {
                return _table_name;
            }
        }

        public bool HasTable_name
        {
            get
            {
                return has_field.has_field (0);
            }
        }

        /// <summary>
        /// Stored by reference; an empty list is still flagged and written under tag 1.
        /// </summary>
        public List<string> list
        {
            set
            {
                has_field.set_field(1, true);
                _list = value;
            }
            get
            {
                return _list;
            }
        }

        public bool HasList
        {
            get
            {
                return has_field.has_field (1);
            }
        }


        /// <summary>
        /// Tag 0 is read with read_string, and tag 1 with read_string_list, which returns the
        /// entire list.
        /// </summary>
        protected override void decode ()
        {
	        int tag = -1;
	        while (-1 != (tag = deserialize.read_tag ())) {
		        switch (tag) {
		            case 0 /*table_name*/:
			        table_name = deserialize.read_string ();
			        break;
		            case 1 /*list*/:
			        list = deserialize.read_string_list ();
			        break;

		        default:
			        deserialize.read_unknow_data ();
			        break;
		        }
	        }
        }


        /// <summary>
        /// Writes table_name, then the string list, each only when flagged.
        /// </summary>
        public override int encode (SprotoStream stream)
        {
	        this.serialize.open (stream);

            if (has_field.has_field(0))
            {
                this.serialize.write_string(table_name, 0 /*Tag*/);
            }

            if (has_field.has_field(1))
            {
                // write_string takes the list here, writing every entry under tag 1; the
                // single-string form is used for tag 0 just above.
                this.serialize.write_string(list, 1 /*Tag*/);
            }

            return this.serialize.close();
        }

        /// <summary>
        /// Mirrors the outer class with the same tags 0 and 1.
        /// </summary>
        public class request : SprotoTypeBase
        {

            static int max_field_count = 2;

            private string		_table_name;
            private List<string>		_list;

            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            public string table_name
            {
                set
                {
                    has_field.set_field(0, true);
                    _table_name = value;
                }
                get
                {
                    return _table_name;
                }
            }

            public bool HasTable_name
            {
                get
                {
                    return has_field.has_field (0);
                }
            }

            public List<string> list
            {
                set
                {
                    has_field.set_field(1, true);
                    _list = value;
                }
                get
                {
                    return _list;
                }
            }

            public bool HasList
            {
                get
                {
                    return has_field.has_field (1);
                }
            }


            /// <summary>
            /// Identical to the outer decode.
            /// </summary>
            protected override void decode ()
            {
	            int tag = -1;
	            while (-1 != (tag = deserialize.read_tag ())) {
		            switch (tag) {
		                case 0 /*table_name*/:
			            table_name = deserialize.read_string ();
			            break;
		                case 1 /*list*/:
			            list = deserialize.read_string_list ();
			            break;

		            default:
			            deserialize.read_unknow_data ();
			            break;
		            }
	            }
            }


            /// <summary>
            /// Identical to the outer encode.
            /// </summary>
            public override int encode (SprotoStream stream)
            {
	            this.serialize.open (stream);

                if (has_field.has_field(0))
                {
                    this.serialize.write_string(table_name, 0 /*Tag*/);
                }

                if (has_field.has_field(1))
                {
                    this.serialize.write_string(list, 1 /*Tag*/);
                }

                return this.serialize.close();
            }

        }

    }

    /// <summary>
    /// One optional list of charge_item objects at flag index 0 and wire tag 1.
    /// </summary>
    public class game_s2c_update_charge_list : SprotoTypeBase
    {

        /// <summary>
        /// Base field count; only index 0 is used.
        /// </summary>
        static int max_field_count = 2;

        private List<charge_item>		_list;

        public game_s2c_update_charge_list() : base(max_field_count)
        {
        }

        public game_s2c_update_charge_list(byte[] buffer) : base(max_field_count, buffer)
        {
            decode ();
        }

        /// <summary>
        /// Raises flag 0 on any assignment, so an empty or null list is still marked present.
        /// </summary>
        public List<charge_item> list
        {
            set
            {
                has_field.set_field(0, true);
                _list = value;
            }
            get
            {
                return _list;
            }
        }

        public bool HasList
        {
            get
            {
                return has_field.has_field (0);
            }
        }


        /// <summary>
        /// Only tag 1 is recognised; read_obj_list returns the whole charge_item list at once.
        /// </summary>
        protected override void decode ()
        {
	        int tag = -1;
	        while (-1 != (tag = deserialize.read_tag ())) {
		        switch (tag) {
		            case 1 /*list*/:
			        list = deserialize.read_obj_list<charge_item> ();
			        break;

		        default:
			        deserialize.read_unknow_data ();
			        break;
		        }
	        }
        }

        /// <summary>
        /// Writes the list under tag 1 only when flag 0 is raised; otherwise the message closes
        /// with no fields.
        /// </summary>
        public override int encode (SprotoStream stream)
        {
	        this.serialize.open (stream);

            if (has_field.has_field(0))
            {
                this.serialize.write_obj<charge_item>(list, 1 /*Tag*/);
            }

            return this.serialize.close();
        }

        /// <summary>
        /// Same single list field, flag index and tag as the outer class, so either type decodes
        /// the other's bytes.
        /// </summary>
        public class request : SprotoTypeBase
        {

            static int max_field_count = 2;

            private List<charge_item>		_list;

            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                decode ();
            }

            public List<charge_item> list
            {
                set
                {
                    has_field.set_field(0, true);
                    _list = value;
                }
                get
                {
                    return _list;
                }
            }

            public bool HasList
            {
                get
                {
                    return has_field.has_field (0);
                }
            }


            /// <summary>
            /// Identical to the outer decode: tag 1 is read as a charge_item list, and other tags
            /// are skipped.
            /// </summary>
            protected override void decode ()
            {
	            int tag = -1;
	            while (-1 != (tag = deserialize.read_tag ())) {
		            switch (tag) {
		                case 1 /*list*/:
			            list = deserialize.read_obj_list<charge_item> ();
			            break;

		            default:
			            deserialize.read_unknow_data ();
			            break;
		            }
	            }
            }


            /// <summary>
            /// Identical to the outer encode: the list form of write_obj under tag 1, then close.
            /// </summary>
            public override int encode (SprotoStream stream)
            {
	            this.serialize.open (stream);

                if (has_field.has_field(0))
                {
                    this.serialize.write_obj<charge_item>(list, 1 /*Tag*/);
                }

                return this.serialize.close();
            }

        }

    }


}
