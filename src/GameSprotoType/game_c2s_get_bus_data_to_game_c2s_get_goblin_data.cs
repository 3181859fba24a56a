/*
 * Defines Sproto message types for a set of client-to-server game calls. Each outer class, derived
 * from Sproto.SprotoTypeBase, nests a request class and in most cases a response class. Types with
 * fields record which ones were assigned in the base class's has_field slots. A property setter
 * turns a slot on, encode writes only fields whose slot is on, and decode stores each tagged value
 * through the same setter, so a decoded object reports presence the way a hand-built one does.
 * Every response carries an errno under tag 0 and an err_args string list under wire tag 99,
 * whatever presence slot err_args occupies. The byte-array constructors decode at once, while the
 * parameterless ones leave every slot off until a setter runs.
 */
namespace GameSprotoType
{
    /// <summary>
    /// Outer type with no fields of its own. Its nested request is equally empty, and its response
    /// carries errno, a list of bus_info and err_args.
    /// </summary>
    public class game_c2s_get_bus_data : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Zero presence slots are handed to the base constructor because nothing in this class
        /// reads or writes has_field.
        /// </summary>
        private static int max_field_count = 0; 

        /// <summary>
        /// The empty constructor is the path for building an outgoing message; since no fields
        /// exist, it can be encoded straight away.
        /// </summary>
        public game_c2s_get_bus_data() : base(max_field_count)
        {
        }

        /// <summary>
        /// Decoding happens inside the constructor, so the object is fully populated by the time
        /// the caller sees it; with no fields declared, every value in the buffer is passed over.
        /// </summary>
        public game_c2s_get_bus_data(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        protected override void decode()
        {
            // The -1 start value only satisfies definite assignment; the loop condition overwrites
            // it before the switch runs.
            int tag = -1;
            // read_tag returns -1 to end the loop; until then each tag is handed to the switch one
            // at a time, in the order the buffer holds them.
            while (-1 != (tag = this.deserialize.read_tag()))
            {
                switch (tag)
                {
                    default:
                        // With no cases declared, every tag lands here and its value goes to
                        // read_unknow_data, so decoding this type keeps nothing from the buffer.
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Encoding an empty message is only open followed by close; the int returned is whatever
        /// serialize.close reports for this message.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
                
            return this.serialize.close();
        }
   /****************************   分割线   ************************************/
        public class request : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// The request for the bus data call declares no fields, so it reserves zero presence
            /// slots and its encode writes nothing between open and close.
            /// </summary>
            private static int max_field_count = 0;
            public request() : base(max_field_count)
            {
            }

            /// <summary>
            /// As with the outer type, building from bytes runs decode immediately and discards
            /// every tag read.
            /// </summary>
            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            /// <summary>
            /// Same skip-everything loop as the outer decode, because the request has no tag mapped
            /// to a property.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag()))
                {
                     switch (tag)
             		{
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// open must come before close on the serializer; with no fields there is nothing to
            /// write between them.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                
                return this.serialize.close();
            }
        }/****************************   分割线   ************************************/
        /// <summary>
        /// Response layout: errno is slot 0 and tag 0, list of bus_info is slot 1 and tag 1, and
        /// err_args is slot 2 but wire tag 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Four slots are reserved for the base class; the members below only set and test
            /// slots 0, 1 and 2.
            /// </summary>
            private static int max_field_count = 4; 

            public response() : base(max_field_count)
            {
            }

            /// <summary>
            /// A response built from a server buffer decodes in the constructor, after which the
            /// Has* properties say which fields the buffer actually carried.
            /// </summary>
            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            /// <summary>
            /// Backing fields keep the C# defaults (0 and null) until assigned, so reading errno on
            /// a fresh or partly decoded response returns 0 even when no errno was sent.
            /// </summary>
            private long _errno;
            private System.Collections.Generic.List<bus_info> _list;
            private System.Collections.Generic.List<string> _err_args;
            
            /// <summary>
            /// errno is the scalar status of the call; HasErrno is the only way to tell an explicit
            /// 0 from an errno that was never set.
            /// </summary>
            public long errno
            {
                get
                {
                    return _errno;
                }
                
                set
                {
                    // The slot is marked before the value is stored, and any assignment counts,
                    // including 0, so assigning errno = 0 still makes encode write tag 0.
                    base.has_field.set_field((int)0, true);

                    this._errno = value;

                }
            }
            
            /// <summary>
            /// Reads presence slot 0 from the base bitset rather than comparing _errno with 0.
            /// </summary>
            public bool HasErrno
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }
            
            /// <summary>
            /// Holds the decoded bus_info entries; the getter returns the stored list reference
            /// itself, so changes made through it show up in a later encode.
            /// </summary>
            public System.Collections.Generic.List<bus_info> list
            {
                get
                {
                    return _list;
                }
                
                set
                {
                    // Assigning null still sets slot 1, so encode would then pass a null list to
                    // write_obj.
                    base.has_field.set_field((int)1, true);

                    this._list = value;

                }
            }
            
            public bool HasList
            {
                get
                {
                    return base.has_field.has_field((int)1);
                }
            }
            
            /// <summary>
            /// err_args arrives as a list of strings alongside errno; its presence is kept in slot
            /// 2.
            /// </summary>
            public System.Collections.Generic.List<string> err_args
            {
                get
                {
                    return _err_args;
                }
                
                set
                {
                    // Slot 2 is only the position in the presence bitset; the tag used on the wire
                    // in encode and decode is 99, and changing one does not move the other.
                    base.has_field.set_field((int)2, true);

                    this._err_args = value;

                }
            }
            
            /// <summary>
            /// Checks slot 2, the same slot the err_args setter marks.
            /// </summary>
            public bool HasErr_args
            {
                get
                {
                    return base.has_field.has_field((int)2);
                }
            }
			
            /// <summary>
            /// Each recognised tag is stored through its property setter, not the backing field,
            /// which is what turns on the presence slot; if a tag appears twice, the later value
            /// overwrites the earlier one.
            /// </summary>
            protected override void decode()
            {
                int tag;
                while (-1 != (tag = this.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0:
                            // Tag 0 is read as an integer into errno, setting slot 0.
                            this.errno = this.deserialize.read_integer();
                            break;
                        case 1:
                            // Tag 1 is read as a list of bus_info objects, and the whole list
                            // replaces any earlier one.
                            this.list = this.deserialize.read_obj_list<bus_info>();
                            break;
                        case 99:
                            // Tag 99 maps to err_args; tags between 1 and 99 have no case and
                            // would fall to the default branch.
                            this.err_args = this.deserialize.read_string_list();
                            break;
                        default:
                            // Tags this response does not know, for example tag 2, are passed to
                            // read_unknow_data instead of being stored.
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Fields are written in ascending tag order 0, 1, 99, each only when its slot is on.
            /// For example, a response with only errno = 5 assigned writes one integer under tag 0
            /// and nothing else.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);

                if (this.has_field.has_field(0))
                {
                    // The scalar write_integer overload writes errno under tag 0.
                    this.serialize.write_integer(this._errno, 0);
                }                
                
                if (this.has_field.has_field(1))
                {
                    // write_obj receives the whole bus_info list and writes it under tag 1.
                    this.serialize.write_obj(this._list, 1);
                }                
                
                if (this.has_field.has_field(2))
                {
                    // The list overload of write_string writes err_args under tag 99, even though
                    // the presence check above tests slot 2.
                    this.serialize.write_string(this._err_args, 99);
                }                
                               
                
                // close finishes the message, and its int result is what encode returns to the
                // caller.
                return this.serialize.close();
            }
        }    /****************************   分割线   ************************************/
    }
    /// <summary>
    /// Outer type for the cboss info call. It and its request are empty, while the response adds a
    /// list of career ids and a desc integer beside errno and err_args.
    /// </summary>
    public class game_c2s_get_cboss_info : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// No presence slots are reserved because this type has no properties.
        /// </summary>
        private static int max_field_count = 0; 

        public game_c2s_get_cboss_info() : base(max_field_count)
        {
        }

        /// <summary>
        /// Decodes on construction and skips every tag, as the outer type maps none.
        /// </summary>
        public game_c2s_get_cboss_info(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        protected override void decode()
        {
            // Initial -1 is overwritten by the first read_tag call before use.
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag()))
            {
                switch (tag)
                {
                    default:
                        // Every tag goes here, so a buffer holding any fields still leaves this
                        // object empty.
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Writes an empty message: open then close, returning close's result.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
                
            return this.serialize.close();
        }
   /****************************   分割线   ************************************/
        public class request : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// The request carries no arguments; zero slots are passed to the base.
            /// </summary>
            private static int max_field_count = 0;
            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            /// <summary>
            /// Consumes the buffer tag by tag and keeps nothing, mirroring the outer decode.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag()))
                {
                     switch (tag)
             		{
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Request encoding writes no fields.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                
                return this.serialize.close();
            }
        }/****************************   分割线   ************************************/
        /// <summary>
        /// Response layout: errno, career_list and desc sit in slots 0, 1 and 2 with matching tags,
        /// but err_args sits in slot 3 and travels as tag 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Five slots are reserved; slots 0 to 3 are the ones the properties below set and
            /// test.
            /// </summary>
            private static int max_field_count = 5; 

            public response() : base(max_field_count)
            {
            }

            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            private long _errno;
            /// <summary>
            /// career_list holds plain longs, so it uses the integer-list reader and the list
            /// overload of write_integer rather than the object routines.
            /// </summary>
            private System.Collections.Generic.List<long> _career_list;
            /// <summary>
            /// desc is a single long, read and written under tag 2.
            /// </summary>
            private long _desc;
            /// <summary>
            /// err_args is the fourth field here, so its slot shifts to 3 while its tag stays 99.
            /// </summary>
            private System.Collections.Generic.List<string> _err_args;
            
            public long errno
            {
                get
                {
                    return _errno;
                }
                
                set
                {
                    // Any errno assignment, decoded or manual, marks slot 0.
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
            /// The getter hands back the stored list instance; null until assigned or decoded.
            /// </summary>
            public System.Collections.Generic.List<long> career_list
            {
                get
                {
                    return _career_list;
                }
                
                set
                {
                    // Slot 1 is marked even for a null or empty list, so encode would still
                    // attempt tag 1.
                    base.has_field.set_field((int)1, true);

                    this._career_list = value;

                }
            }
            
            public bool HasCareer_list
            {
                get
                {
                    return base.has_field.has_field((int)1);
                }
            }
            
            /// <summary>
            /// desc defaults to 0 when absent; HasDesc separates that from a transmitted 0.
            /// </summary>
            public long desc
            {
                get
                {
                    return _desc;
                }
                
                set
                {
                    // Marks slot 2, which encode later checks before writing tag 2.
                    base.has_field.set_field((int)2, true);

                    this._desc = value;

                }
            }
            
            public bool HasDesc
            {
                get
                {
                    return base.has_field.has_field((int)2);
                }
            }
            
            public System.Collections.Generic.List<string> err_args
            {
                get
                {
                    return _err_args;
                }
                
                set
                {
                    // Slot 3 here, compared with slot 2 in the responses that have one field fewer
                    // before err_args.
                    base.has_field.set_field((int)3, true);

                    this._err_args = value;

                }
            }
            
            public bool HasErr_args
            {
                get
                {
                    // Tests slot 3, matching the setter above, not the wire tag 99.
                    return base.has_field.has_field((int)3);
                }
            }
			
            /// <summary>
            /// Routes tags 0, 1, 2 and 99 through their setters, so after decoding each Has*
            /// property is true exactly when its tag was present in the buffer.
            /// </summary>
            protected override void decode()
            {
                int tag;
                while (-1 != (tag = this.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0:
                            this.errno = this.deserialize.read_integer();
                            break;
                        case 1:
                            // Tag 1 is read as a list of integers into career_list.
                            this.career_list = this.deserialize.read_integer_list();
                            break;
                        case 2:
                            // Tag 2 is read as one integer, so desc can never hold text in this
                            // type.
                            this.desc = this.deserialize.read_integer();
                            break;
                        case 99:
                            // Tag 99 fills err_args; because this case goes through the setter,
                            // slot 3 is marked.
                            this.err_args = this.deserialize.read_string_list();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// For example, with errno = 0 and career_list = {1, 2} assigned, tags 0 and 1 are
            /// written and tags 2 and 99 are skipped because slots 2 and 3 are off.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);

                if (this.has_field.has_field(0))
                {
                    this.serialize.write_integer(this._errno, 0);
                }                
                
                if (this.has_field.has_field(1))
                {
                    // The list overload of write_integer is chosen by the List<long> argument,
                    // while errno and desc use the scalar overload.
                    this.serialize.write_integer(this._career_list, 1);
                }                
                
                if (this.has_field.has_field(2))
                {
                    this.serialize.write_integer(this._desc, 2);
                }                
                
                if (this.has_field.has_field(3))
                {
                    // The slot 3 check guards a write under tag 99; keep the slot and tag pairing
                    // in step if fields are added.
                    this.serialize.write_string(this._err_args, 99);
                }                
                               
                
                return this.serialize.close();
            }
        }    /****************************   分割线   ************************************/
    }
    /// <summary>
    /// Outer type for the chat group uid call. It mirrors its request, with both carrying one
    /// integer type_id in slot 0 under tag 0.
    /// </summary>
    public class game_c2s_get_chat_group_uid : Sproto.SprotoTypeBase
    {
        private long _type_id;
        /// <summary>
        /// One slot is reserved, for type_id.
        /// </summary>
        private static int max_field_count = 1; 

        public game_c2s_get_chat_group_uid() : base(max_field_count)
        {
        }

        /// <summary>
        /// Decodes immediately; only tag 0 is kept, and everything else is skipped.
        /// </summary>
        public game_c2s_get_chat_group_uid(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        /// <summary>
        /// type_id reads 0 until assigned; use HasType_id to tell whether it was ever set.
        /// </summary>
        public long type_id
        {
            get
            {
                return _type_id;
            }
            
            set
            {
                // Marks slot 0 so encode includes type_id.
                base.has_field.set_field((int)0, true);

                this._type_id = value;

            }
        }
        
        public bool HasType_id
        {
            get
            {
                return base.has_field.has_field((int)0);
            }
        }

        /// <summary>
        /// Tag 0 goes to type_id through its setter; if tag 0 appears twice, the last value wins.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 0:
                    	// Integer read for tag 0, stored via the setter so HasType_id becomes
                    	// true.
                    	this.type_id = this.deserialize.read_integer();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// If type_id was never assigned, nothing is written between open and close, giving the
        /// same output as the empty types.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);

            if (this.has_field.has_field(0))
            {
                // Writes type_id as an integer under tag 0.
                this.serialize.write_integer(this._type_id, 0);
            }                
                           
            
            return this.serialize.close();
        }
   /****************************   分割线   ************************************/
        public class request : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// The request's own copy of type_id, separate from the outer class's field of the same
            /// name.
            /// </summary>
            private long _type_id;
            /// <summary>
            /// The single slot here matches the single property.
            /// </summary>
            private static int max_field_count = 1;
            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            /// <summary>
            /// Setting type_id on the request does not affect the outer class's type_id; the two
            /// are independent objects.
            /// </summary>
            public long type_id
            {
                get
                {
                    return _type_id;
                }
                
                set
                {
                    base.has_field.set_field((int)0, true);

                    this._type_id = value;

                }
            }
            
            public bool HasType_id
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }

            /// <summary>
            /// Same single-field decode as the outer type: tag 0 to type_id, everything else
            /// skipped.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag()))
                {
                     switch (tag)
             		{
                        case 0:
                            this.type_id = this.deserialize.read_integer();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Writes tag 0 only when slot 0 was set by the setter or by decode.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);

                if (this.has_field.has_field(0))
                {
                    this.serialize.write_integer(this._type_id, 0);
                }                
                               
                
                return this.serialize.close();
            }
        }/****************************   分割线   ************************************/
        /// <summary>
        /// Response layout: errno is slot 0 and tag 0, group_uid is slot 1 and tag 1, and err_args
        /// is slot 2 and tag 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Four slots are reserved; slots 0 to 2 are the ones used.
            /// </summary>
            private static int max_field_count = 4; 

            public response() : base(max_field_count)
            {
            }

            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            private long _errno;
            /// <summary>
            /// group_uid is a string, so it stays null until assigned or decoded.
            /// </summary>
            private string _group_uid;
            private System.Collections.Generic.List<string> _err_args;
            
            public long errno
            {
                get
                {
                    return _errno;
                }
                
                set
                {
                    // Marks errno present as soon as any value, including 0, is assigned.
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
            
            public string group_uid
            {
                get
                {
                    return _group_uid;
                }
                
                set
                {
                    // A null group_uid still marks slot 1, and encode would then pass null to
                    // write_string.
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
            
            public System.Collections.Generic.List<string> err_args
            {
                get
                {
                    return _err_args;
                }
                
                set
                {
                    // Slot 2, not 99: the presence index follows field order while the tag is
                    // fixed.
                    base.has_field.set_field((int)2, true);

                    this._err_args = value;

                }
            }
            
            public bool HasErr_args
            {
                get
                {
                    return base.has_field.has_field((int)2);
                }
            }
			
            /// <summary>
            /// Decodes errno, group_uid and err_args by tag, skipping anything else.
            /// </summary>
            protected override void decode()
            {
                int tag;
                while (-1 != (tag = this.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0:
                            this.errno = this.deserialize.read_integer();
                            break;
                        case 1:
                            // Tag 1 is read as a single string into group_uid.
                            this.group_uid = this.deserialize.read_string();
                            break;
                        case 99:
                            this.err_args = this.deserialize.read_string_list();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Writes up to three fields in tag order; a successful reply might carry only tags 0
            /// and 1 if err_args was left unset.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);

                if (this.has_field.has_field(0))
                {
                    this.serialize.write_integer(this._errno, 0);
                }                
                
                if (this.has_field.has_field(1))
                {
                    // The scalar write_string overload writes group_uid under tag 1.
                    this.serialize.write_string(this._group_uid, 1);
                }                
                
                if (this.has_field.has_field(2))
                {
                    // The list overload of write_string writes err_args under tag 99.
                    this.serialize.write_string(this._err_args, 99);
                }                
                               
                
                return this.serialize.close();
            }
        }    /****************************   分割线   ************************************/
    }
    /// <summary>
    /// Outer type for the cloud shop data call. Like its request, it carries a shop_zone integer in
    /// slot 0 under tag 0, and its response returns a list of clound_shop_info.
    /// </summary>
    public class game_c2s_get_cloud_shop_data : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// shop_zone backing field; 0 until set.
        /// </summary>
        private long _shop_zone;
        /// <summary>
        /// One slot is reserved, for shop_zone.
        /// </summary>
        private static int max_field_count = 1; 

        public game_c2s_get_cloud_shop_data() : base(max_field_count)
        {
        }

        public game_c2s_get_cloud_shop_data(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        public long shop_zone
        {
            get
            {
                return _shop_zone;
            }
            
            set
            {
                // Marks slot 0 so the value is encoded, even when it is 0.
                base.has_field.set_field((int)0, true);

                this._shop_zone = value;

            }
        }
        
        public bool HasShop_zone
        {
            get
            {
                return base.has_field.has_field((int)0);
            }
        }

        /// <summary>
        /// Tag 0 is stored as shop_zone; every other tag is skipped.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 0:
                    	this.shop_zone = this.deserialize.read_integer();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// shop_zone is encoded only when assigned; an unassigned outer object encodes as an empty
        /// message.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);

            if (this.has_field.has_field(0))
            {
                this.serialize.write_integer(this._shop_zone, 0);
            }                
                           
            
            return this.serialize.close();
        }
   /****************************   分割线   ************************************/
        public class request : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// The request keeps its own shop_zone, independent of the outer class's field.
            /// </summary>
            private long _shop_zone;
            private static int max_field_count = 1;
            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            public long shop_zone
            {
                get
                {
                    return _shop_zone;
                }
                
                set
                {
                    base.has_field.set_field((int)0, true);

                    this._shop_zone = value;

                }
            }
            
            public bool HasShop_zone
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }

            /// <summary>
            /// Same tag-0-only decode as the outer type.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag()))
                {
                     switch (tag)
             		{
                        case 0:
                            this.shop_zone = this.deserialize.read_integer();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Tag 0 is written only when shop_zone was assigned or decoded.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);

                if (this.has_field.has_field(0))
                {
                    this.serialize.write_integer(this._shop_zone, 0);
                }                
                               
                
                return this.serialize.close();
            }
        }/****************************   分割线   ************************************/
        /// <summary>
        /// Response layout: errno is slot 0 and tag 0, list of clound_shop_info is slot 1 and tag
        /// 1, and err_args is slot 2 and tag 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Four slots are reserved; the properties use slots 0 to 2.
            /// </summary>
            private static int max_field_count = 4; 

            public response() : base(max_field_count)
            {
            }

            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            private long _errno;
            /// <summary>
            /// Element type clound_shop_info is read and written as nested objects.
            /// </summary>
            private System.Collections.Generic.List<clound_shop_info> _list;
            private System.Collections.Generic.List<string> _err_args;
            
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
            
            public System.Collections.Generic.List<clound_shop_info> list
            {
                get
                {
                    return _list;
                }
                
                set
                {
                    // Assigning an empty list still marks slot 1, so encode calls write_obj with
                    // it rather than omitting tag 1.
                    base.has_field.set_field((int)1, true);

                    this._list = value;

                }
            }
            
            public bool HasList
            {
                get
                {
                    return base.has_field.has_field((int)1);
                }
            }
            
            public System.Collections.Generic.List<string> err_args
            {
                get
                {
                    return _err_args;
                }
                
                set
                {
                    // err_args presence lives in slot 2 of this response.
                    base.has_field.set_field((int)2, true);

                    this._err_args = value;

                }
            }
            
            public bool HasErr_args
            {
                get
                {
                    return base.has_field.has_field((int)2);
                }
            }
			
            /// <summary>
            /// Each known tag passes through its setter; unknown tags are passed to
            /// read_unknow_data.
            /// </summary>
            protected override void decode()
            {
                int tag;
                while (-1 != (tag = this.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0:
                            this.errno = this.deserialize.read_integer();
                            break;
                        case 1:
                            // Tag 1 is decoded as a list of clound_shop_info objects.
                            this.list = this.deserialize.read_obj_list<clound_shop_info>();
                            break;
                        case 99:
                            this.err_args = this.deserialize.read_string_list();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Fields go out in tag order 0, 1, 99. For example, if errno = 3 and err_args = {"x"}
            /// are assigned and list is not, tags 0 and 99 are written.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);

                if (this.has_field.has_field(0))
                {
                    this.serialize.write_integer(this._errno, 0);
                }                
                
                if (this.has_field.has_field(1))
                {
                    // write_obj takes the clound_shop_info list for tag 1.
                    this.serialize.write_obj(this._list, 1);
                }                
                
                if (this.has_field.has_field(2))
                {
                    this.serialize.write_string(this._err_args, 99);
                }                
                               
                
                return this.serialize.close();
            }
        }    /****************************   分割线   ************************************/
    }
    /// <summary>
    /// Outer type for the drop call. It and its request carry one drop_uid string in slot 0 under
    /// tag 0, and this call nests only a request class.
    /// </summary>
    public class game_c2s_get_drop : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// drop_uid is null until assigned or decoded.
        /// </summary>
        private string _drop_uid;
        private static int max_field_count = 1; 

        public game_c2s_get_drop() : base(max_field_count)
        {
        }

        /// <summary>
        /// Decodes at once, keeping tag 0 as drop_uid.
        /// </summary>
        public game_c2s_get_drop(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        public string drop_uid
        {
            get
            {
                return _drop_uid;
            }
            
            set
            {
                // Any assignment, including null, marks slot 0; encode then passes the value to
                // write_string.
                base.has_field.set_field((int)0, true);

                this._drop_uid = value;

            }
        }
        
        public bool HasDrop_uid
        {
            get
            {
                return base.has_field.has_field((int)0);
            }
        }

        /// <summary>
        /// Only tag 0 is mapped; every other tag is skipped.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 0:
                    	// Tag 0 is read as a string through the setter, marking presence.
                    	this.drop_uid = this.deserialize.read_string();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Writes drop_uid under tag 0 when slot 0 is on; otherwise the message is empty.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);

            if (this.has_field.has_field(0))
            {
                this.serialize.write_string(this._drop_uid, 0);
            }                
                           
            
            return this.serialize.close();
        }
   /****************************   分割线   ************************************/
        public class request : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// The request's own drop_uid, separate from the outer instance's.
            /// </summary>
            private string _drop_uid;
            private static int max_field_count = 1;
            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            public string drop_uid
            {
                get
                {
                    return _drop_uid;
                }
                
                set
                {
                    // Marks slot 0 of the request's bitset, independent of any outer object.
                    base.has_field.set_field((int)0, true);

                    this._drop_uid = value;

                }
            }
            
            public bool HasDrop_uid
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }

            /// <summary>
            /// Mirrors the outer decode: tag 0 to drop_uid, everything else skipped.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag()))
                {
                     switch (tag)
             		{
                        case 0:
                            this.drop_uid = this.deserialize.read_string();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Emits drop_uid only if it was set.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);

                if (this.has_field.has_field(0))
                {
                    this.serialize.write_string(this._drop_uid, 0);
                }                
                               
                
                return this.serialize.close();
            }
        }/****************************   分割线   ************************************/
    }
    /// <summary>
    /// Outer type for the goblin adventure award call. It and its request are empty, and its
    /// response holds only errno and err_args.
    /// </summary>
    public class game_c2s_get_goblin_adventure_award : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Zero slots, as no properties exist.
        /// </summary>
        private static int max_field_count = 0; 

        public game_c2s_get_goblin_adventure_award() : base(max_field_count)
        {
        }

        public game_c2s_get_goblin_adventure_award(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        /// <summary>
        /// Every tag is skipped, so nothing from the buffer is kept.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag()))
            {
                switch (tag)
                {
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Open then close with nothing written.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
                
            return this.serialize.close();
        }
   /****************************   分割线   ************************************/
        public class request : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Empty request; zero slots.
            /// </summary>
            private static int max_field_count = 0;
            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            /// <summary>
            /// Decode keeps nothing, since no tag has a case.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag()))
                {
                     switch (tag)
             		{
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Request encoding writes no fields.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                
                return this.serialize.close();
            }
        }/****************************   分割线   ************************************/
        /// <summary>
        /// Response layout: errno is slot 0 and tag 0, and err_args is slot 1 and tag 99, so status
        /// is the whole payload.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Three slots are reserved; slots 0 and 1 are used.
            /// </summary>
            private static int max_field_count = 3; 

            public response() : base(max_field_count)
            {
            }

            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            /// <summary>
            /// Both backing fields keep defaults (0 and null) until assigned.
            /// </summary>
            private long _errno;
            private System.Collections.Generic.List<string> _err_args;
            
            public long errno
            {
                get
                {
                    return _errno;
                }
                
                set
                {
                    // Marks slot 0 so errno is written, including a value of 0.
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
            
            public System.Collections.Generic.List<string> err_args
            {
                get
                {
                    return _err_args;
                }
                
                set
                {
                    // err_args uses slot 1 here because it directly follows errno in this
                    // response.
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
			
            /// <summary>
            /// Tag 0 fills errno and tag 99 fills err_args; other tags are skipped.
            /// </summary>
            protected override void decode()
            {
                int tag;
                while (-1 != (tag = this.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0:
                            this.errno = this.deserialize.read_integer();
                            break;
                        case 99:
                            this.err_args = this.deserialize.read_string_list();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// For example, if only err_args is assigned, tag 0 is skipped and the list is written
            /// under tag 99, so a decoder of the result sees HasErrno as false.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);

                if (this.has_field.has_field(0))
                {
                    this.serialize.write_integer(this._errno, 0);
                }                
                
                if (this.has_field.has_field(1))
                {
                    // The list overload of write_string writes err_args under tag 99 while the
                    // guard checks slot 1.
                    this.serialize.write_string(this._err_args, 99);
                }                
                               
                
                return this.serialize.close();
            }
        }    /****************************   分割线   ************************************/
    }
    /// <summary>
    /// Outer type for the goblin adventure tip call. It and its request carry an adventure_uid
    /// string in slot 0 under tag 0, and the response has the same errno/err_args shape as the
    /// award response.
    /// </summary>
    public class game_c2s_get_goblin_adventure_tip : Sproto.SprotoTypeBase
    {
        private string _adventure_uid;
        /// <summary>
        /// One slot is reserved, for adventure_uid.
        /// </summary>
        private static int max_field_count = 1; 

        public game_c2s_get_goblin_adventure_tip() : base(max_field_count)
        {
        }

        public game_c2s_get_goblin_adventure_tip(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        public string adventure_uid
        {
            get
            {
                return _adventure_uid;
            }
            
            set
            {
                // Assigning adventure_uid marks slot 0 whether or not the string is null.
                base.has_field.set_field((int)0, true);

                this._adventure_uid = value;

            }
        }
        
        public bool HasAdventure_uid
        {
            get
            {
                return base.has_field.has_field((int)0);
            }
        }

        /// <summary>
        /// Tag 0 is stored as adventure_uid; the rest are skipped.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag()))
            {
                switch (tag)
                {
                    case 0:
                    	this.adventure_uid = this.deserialize.read_string();
                        break;
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Encodes adventure_uid under tag 0 only if set.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);

            if (this.has_field.has_field(0))
            {
                this.serialize.write_string(this._adventure_uid, 0);
            }                
                           
            
            return this.serialize.close();
        }
   /****************************   分割线   ************************************/
        public class request : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// The request has its own adventure_uid, unrelated to the outer one.
            /// </summary>
            private string _adventure_uid;
            private static int max_field_count = 1;
            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            public string adventure_uid
            {
                get
                {
                    return _adventure_uid;
                }
                
                set
                {
                    base.has_field.set_field((int)0, true);

                    this._adventure_uid = value;

                }
            }
            
            public bool HasAdventure_uid
            {
                get
                {
                    return base.has_field.has_field((int)0);
                }
            }

            /// <summary>
            /// Tag 0 is decoded into the request's adventure_uid.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag()))
                {
                     switch (tag)
             		{
                        case 0:
                            this.adventure_uid = this.deserialize.read_string();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Writes tag 0 when slot 0 is on; otherwise the message stays empty.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);

                if (this.has_field.has_field(0))
                {
                    this.serialize.write_string(this._adventure_uid, 0);
                }                
                               
                
                return this.serialize.close();
            }
        }/****************************   分割线   ************************************/
        /// <summary>
        /// Status-only response: errno is slot 0 and tag 0, and err_args is slot 1 and tag 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Three slots are reserved, of which 0 and 1 are used.
            /// </summary>
            private static int max_field_count = 3; 

            public response() : base(max_field_count)
            {
            }

            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            /// <summary>
            /// Defaults are 0 and null until a setter or decode fills them.
            /// </summary>
            private long _errno;
            private System.Collections.Generic.List<string> _err_args;
            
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
            
            public System.Collections.Generic.List<string> err_args
            {
                get
                {
                    return _err_args;
                }
                
                set
                {
                    // Marks slot 1; the matching wire tag in encode and decode is 99.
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
			
            /// <summary>
            /// Maps tags 0 and 99; anything else is passed to read_unknow_data.
            /// </summary>
            protected override void decode()
            {
                int tag;
                while (-1 != (tag = this.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0:
                            this.errno = this.deserialize.read_integer();
                            break;
                        case 99:
                            this.err_args = this.deserialize.read_string_list();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Writes errno then err_args, each only if its slot is on.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);

                if (this.has_field.has_field(0))
                {
                    this.serialize.write_integer(this._errno, 0);
                }                
                
                if (this.has_field.has_field(1))
                {
                    this.serialize.write_string(this._err_args, 99);
                }                
                               
                
                return this.serialize.close();
            }
        }    /****************************   分割线   ************************************/
    }
    /// <summary>
    /// Outer type for the goblin called list call. It and its request are empty, and the response
    /// returns a list of goblin_called_info, a total_count integer, errno and err_args.
    /// </summary>
    public class game_c2s_get_goblin_called_list : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// No fields, so zero slots.
        /// </summary>
        private static int max_field_count = 0; 

        public game_c2s_get_goblin_called_list() : base(max_field_count)
        {
        }

        public game_c2s_get_goblin_called_list(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        /// <summary>
        /// Skips every tag, leaving the object empty.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag()))
            {
                switch (tag)
                {
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Open then close with no fields.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
                
            return this.serialize.close();
        }
   /****************************   分割线   ************************************/
        public class request : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Empty request; zero slots.
            /// </summary>
            private static int max_field_count = 0;
            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            /// <summary>
            /// Nothing is kept from the buffer.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag()))
                {
                     switch (tag)
             		{
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Request encoding writes no fields.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                
                return this.serialize.close();
            }
        }/****************************   分割线   ************************************/
        /// <summary>
        /// Response layout: errno, list and total_count sit in slots 0, 1 and 2 with matching tags,
        /// and err_args sits in slot 3 under tag 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Five slots are reserved; slots 0 to 3 are used.
            /// </summary>
            private static int max_field_count = 5; 

            public response() : base(max_field_count)
            {
            }

            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            private long _errno;
            /// <summary>
            /// List of goblin_called_info entries, decoded as nested objects.
            /// </summary>
            private System.Collections.Generic.List<goblin_called_info> _list;
            /// <summary>
            /// total_count is stored independently of list; nothing here sets it from list.Count,
            /// so a buffer may carry 10 entries and a total_count of 42.
            /// </summary>
            private long _total_count;
            private System.Collections.Generic.List<string> _err_args;
            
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
            
            public System.Collections.Generic.List<goblin_called_info> list
            {
                get
                {
                    return _list;
                }
                
                set
                {
                    // Marks slot 1 for any assignment, including null or an empty list.
                    base.has_field.set_field((int)1, true);

                    this._list = value;

                }
            }
            
            public bool HasList
            {
                get
                {
                    return base.has_field.has_field((int)1);
                }
            }
            
            public long total_count
            {
                get
                {
                    return _total_count;
                }
                
                set
                {
                    // Marks slot 2, so a total_count of 0 is still encoded once assigned.
                    base.has_field.set_field((int)2, true);

                    this._total_count = value;

                }
            }
            
            public bool HasTotal_count
            {
                get
                {
                    return base.has_field.has_field((int)2);
                }
            }
            
            public System.Collections.Generic.List<string> err_args
            {
                get
                {
                    return _err_args;
                }
                
                set
                {
                    // err_args moves to slot 3 because three fields precede it.
                    base.has_field.set_field((int)3, true);

                    this._err_args = value;

                }
            }
            
            public bool HasErr_args
            {
                get
                {
                    return base.has_field.has_field((int)3);
                }
            }
			
            /// <summary>
            /// Routes tags 0, 1, 2 and 99 through setters so presence matches the buffer.
            /// </summary>
            protected override void decode()
            {
                int tag;
                while (-1 != (tag = this.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0:
                            this.errno = this.deserialize.read_integer();
                            break;
                        case 1:
                            // Tag 1 is read as a list of goblin_called_info objects.
                            this.list = this.deserialize.read_obj_list<goblin_called_info>();
                            break;
                        case 2:
                            // Tag 2 is a single integer, read straight into total_count.
                            this.total_count = this.deserialize.read_integer();
                            break;
                        case 99:
                            this.err_args = this.deserialize.read_string_list();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Writes tags 0, 1, 2, 99 in that order, each guarded by slots 0 to 3. For example,
            /// assigning list and total_count only writes tags 1 and 2.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);

                if (this.has_field.has_field(0))
                {
                    this.serialize.write_integer(this._errno, 0);
                }                
                
                if (this.has_field.has_field(1))
                {
                    this.serialize.write_obj(this._list, 1);
                }                
                
                if (this.has_field.has_field(2))
                {
                    // The scalar write_integer overload writes total_count under tag 2.
                    this.serialize.write_integer(this._total_count, 2);
                }                
                
                if (this.has_field.has_field(3))
                {
                    // The slot 3 check guards the tag 99 write.
                    this.serialize.write_string(this._err_args, 99);
                }                
                               
                
                return this.serialize.close();
            }
        }    /****************************   分割线   ************************************/
    }
    /// <summary>
    /// Outer type for the goblin data call. It and its request are empty, and the response returns
    /// one goblin_data object with errno and err_args.
    /// </summary>
    public class game_c2s_get_goblin_data : Sproto.SprotoTypeBase
    {
        /// <summary>
        /// Zero slots, as no properties exist.
        /// </summary>
        private static int max_field_count = 0; 

        public game_c2s_get_goblin_data() : base(max_field_count)
        {
        }

        public game_c2s_get_goblin_data(byte[] buffer) : base(max_field_count, buffer)
        {
            this.decode();
        }

        /// <summary>
        /// Every tag is skipped, so nothing is kept.
        /// </summary>
        protected override void decode()
        {
            int tag = -1;
            while (-1 != (tag = this.deserialize.read_tag()))
            {
                switch (tag)
                {
                    default:
                        this.deserialize.read_unknow_data();
                        break;
                }
            }
        }

        /// <summary>
        /// Open then close with no fields written.
        /// </summary>
        public override int encode(Sproto.SprotoStream stream)
        {
            this.serialize.open(stream);
                
            return this.serialize.close();
        }
   /****************************   分割线   ************************************/
        public class request : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Empty request; zero slots.
            /// </summary>
            private static int max_field_count = 0;
            public request() : base(max_field_count)
            {
            }

            public request(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            /// <summary>
            /// Decode keeps nothing from the buffer.
            /// </summary>
            protected override void decode()
            {
                int tag = -1;
                while (-1 != (tag = this.deserialize.read_tag()))
                {
                     switch (tag)
             		{
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Request encoding writes no fields.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);
                
                return this.serialize.close();
            }
        }/****************************   分割线   ************************************/
        /// <summary>
        /// Response layout: errno is slot 0 and tag 0, goblin is slot 1 and tag 1, and err_args is
        /// slot 2 and tag 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase
        {
            /// <summary>
            /// Four slots are reserved; slots 0 to 2 are used.
            /// </summary>
            private static int max_field_count = 4; 

            public response() : base(max_field_count)
            {
            }

            public response(byte[] buffer) : base(max_field_count, buffer)
            {
                this.decode();
            }

            private long _errno;
            /// <summary>
            /// A single goblin_data object, not a list; it stays null until assigned or decoded.
            /// </summary>
            private goblin_data _goblin;
            private System.Collections.Generic.List<string> _err_args;
            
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
            
            public goblin_data goblin
            {
                get
                {
                    return _goblin;
                }
                
                set
                {
                    // Marks slot 1 even when the assigned object is null.
                    base.has_field.set_field((int)1, true);

                    this._goblin = value;

                }
            }
            
            public bool HasGoblin
            {
                get
                {
                    return base.has_field.has_field((int)1);
                }
            }
            
            public System.Collections.Generic.List<string> err_args
            {
                get
                {
                    return _err_args;
                }
                
                set
                {
                    // err_args presence is slot 2 in this response.
                    base.has_field.set_field((int)2, true);

                    this._err_args = value;

                }
            }
            
            public bool HasErr_args
            {
                get
                {
                    return base.has_field.has_field((int)2);
                }
            }
			
            /// <summary>
            /// Maps tags 0, 1 and 99 through setters and skips the rest.
            /// </summary>
            protected override void decode()
            {
                int tag;
                while (-1 != (tag = this.deserialize.read_tag()))
                {
                    switch (tag)
                    {
                        case 0:
                            this.errno = this.deserialize.read_integer();
                            break;
                        case 1:
                            // read_obj reads tag 1 as one nested goblin_data, unlike the list
                            // readers used for tag 1 in other responses here.
                            this.goblin = this.deserialize.read_obj<goblin_data>();
                            break;
                        case 99:
                            this.err_args = this.deserialize.read_string_list();
                            break;
                        default:
                            this.deserialize.read_unknow_data();
                            break;
                    }
                }
            }

            /// <summary>
            /// Writes errno, goblin and err_args in tag order, each only when its slot is on.
            /// </summary>
            public override int encode(Sproto.SprotoStream stream)
            {
                this.serialize.open(stream);

                if (this.has_field.has_field(0))
                {
                    this.serialize.write_integer(this._errno, 0);
                }                
                
                if (this.has_field.has_field(1))
                {
                    // write_obj serves both a single goblin_data here and the object lists written
                    // by other responses in this namespace.
                    this.serialize.write_obj(this._goblin, 1);
                }                
                
                if (this.has_field.has_field(2))
                {
                    // The list overload of write_string writes err_args under tag 99, guarded by
                    // slot 2.
                    this.serialize.write_string(this._err_args, 99);
                }                
                               
                
                // Returns the int from close to the caller of encode.
                return this.serialize.close();
            }
        }    /****************************   分割线   ************************************/
    }
}
