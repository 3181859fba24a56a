/*
 * Defines Sproto message types for client-to-server equipment operations. Each outer class groups
 * a nested request and response, and all of them derive from SprotoTypeBase. Every property setter
 * raises its field index in has_field. encode then checks those bits in index order and writes
 * only the fields that were set, each under its own wire tag. The byte[] constructors pass the
 * buffer to the base first and then call decode, which reads tags until read_tag returns -1,
 * assigns known tags through the setters so the has bits match what arrived, and hands unknown
 * tags to read_unknow_data. Each outer class repeats its nested request's fields, indices and
 * tags, and every response carries errno at tag 0 and err_args at tag 99.
 */
using System.Collections.Generic;
using Sproto;

namespace GameSprotoType
{
    /// <summary>
    /// Groups the all-strengthen request and response. The outer class also serves as a request on
    /// its own, holding the same single boolean at has index 0 and wire tag 1 as the nested
    /// request, so both produce the same encoding.
    /// </summary>
    public class game_c2s_equip_all_strengthen : SprotoTypeBase
    {

		/// <summary>
		/// The has index (0) and the wire tag (1) are different numbers here. encode writes tag 1
		/// and decode reads tag 1; if a tag 0 reached this decode, it would go to read_unknow_data
		/// and the boolean would stay unset.
		/// </summary>
		public class request : SprotoTypeBase
		{

		    /// <summary>
		    /// Static, so every instance shares it, and it is passed to the base by both
		    /// constructors. This request marks only index 0.
		    /// </summary>
		    private static int max_field_count = 2;

		    /// <summary>
		    /// Reads false until it is assigned or decoded. Only HasIs_use_bak_item can tell an
		    /// explicit false from a field that was never sent.
		    /// </summary>
		    private bool _is_use_bak_item;

		    /// <summary>
		    /// Builds an empty message with no has bits raised, so encode on it writes no fields
		    /// until a property is assigned.
		    /// </summary>
		    public request() : base(max_field_count){}
		    /// <summary>
		    /// The base must receive the buffer before decode runs, because decode pulls tags
		    /// through the base's deserializer. The object is fully filled before the constructor
		    /// returns.
		    /// </summary>
		    public request(byte[] buffer) : base(max_field_count, buffer) { this.decode (); }
		    /// <summary>
		    /// 是否使用备份
		    /// </summary>
		    public bool is_use_bak_item
		    {
		        get { return _is_use_bak_item;}
		        // The bit is raised before the value is stored, and it is raised for false as
		        // well. After any assignment, encode writes the boolean explicitly, and nothing in
		        // these classes clears the bit again.
		        set { this.has_field.set_field(0, true); _is_use_bak_item = value; }
		    }
		    public bool HasIs_use_bak_item
		    {
		        get { return this.has_field.has_field(0);}
		    }

			protected override void decode ()
			{
			    int tag = -1;
				// The loop ends only when read_tag returns -1. For input holding tag 1 and then an
				// unrelated tag 5, the boolean is assigned through the setter, which raises bit 0,
				// and the tag 5 data is passed to read_unknow_data instead.
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					    case 1 :
					        // Assigning through the property rather than the backing field is what
					        // makes HasIs_use_bak_item true after decoding. A repeated tag 1
					        // simply overwrites the earlier value.
					        this.is_use_bak_item = this.deserialize.read_boolean ();
					        break;
					    default:
					        this.deserialize.read_unknow_data ();
					        break;
					}
				}
			}

			/// <summary>
			/// Opens the serializer on the caller's stream, writes what is present, and returns the
			/// value close reports. A fresh request with nothing assigned opens and closes without
			/// writing any field.
			/// </summary>
			public override int encode (SprotoStream stream) {
				this.serialize.open (stream);
				if(this.has_field.has_field(0))
				{
                    // Tag 1 here must match case 1 in decode, or a round trip loses the value.
                    this.serialize.write_boolean(this.is_use_bak_item, 1);
				}
			    return this.serialize.close ();
			}

		}

        /// <summary>
        /// Result of the all-strengthen call. errno uses index 0 and tag 0, and err_args uses index
        /// 1 and tag 99. The jump to 99 exists only in the wire tags; the has bits stay contiguous.
        /// </summary>
        public class response : SprotoTypeBase
		{

		    /// <summary>
		    /// Passed to the base by both constructors. This response marks only indices 0 and 1.
		    /// </summary>
		    private static int max_field_count = 3;

		    /// <summary>
		    /// Reads 0 when no errno was set or received. Use HasErrno to tell a missing code from
		    /// an explicit 0.
		    /// </summary>
		    private long _errno;
		    /// <summary>
		    /// Stays null until it is assigned. decode assigns it only when tag 99 appears in the
		    /// input.
		    /// </summary>
		    private List<string> _err_args;

		    public response() : base(max_field_count){}
		    public response(byte[] buffer) : base(max_field_count, buffer) { this.decode (); }
		    /// <summary>
		    /// 错误码
		    /// </summary>
		    public long errno
		    {
		        get { return _errno;}
		        set { this.has_field.set_field(0, true); _errno = value; }
		    }
		    public bool HasErrno
		    {
		        get { return this.has_field.has_field(0);}
		    }
		    /// <summary>
		    /// 参数
		    /// </summary>
		    public List<string> err_args
		    {
		        get { return _err_args;}
		        // Raises bit 1 even when the value assigned is null. encode then passes that value
		        // to write_string under tag 99.
		        set { this.has_field.set_field(1, true); _err_args = value; }
		    }
		    public bool HasErr_args
		    {
		        get { return this.has_field.has_field(1);}
		    }

			protected override void decode ()
			{
			    int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					    case 0 :
					        this.errno = this.deserialize.read_integer ();
					        break;
					    // Tag 99 is read as a string list, which pairs with encode sending
					    // err_args through write_string under the same tag.
					    case 99 :
					        this.err_args = this.deserialize.read_string_list ();
					        break;
					    default:
					        this.deserialize.read_unknow_data ();
					        break;
					}
				}
			}

			public override int encode (SprotoStream stream) {
				this.serialize.open (stream);
				// Fields go out in has-bit order, errno before err_args, and each only if set. A
				// response where only err_args was assigned encodes tag 99 alone, and on decode
				// errno reads 0 with HasErrno false.
				if(this.has_field.has_field(0))
				{
                    this.serialize.write_integer(this.errno, 0);
				}
				if(this.has_field.has_field(1))
				{
                    this.serialize.write_string(this.err_args, 99);
				}
			    return this.serialize.close ();
			}

		}

        /// <summary>
        /// Equal to the nested request's count. The outer members below repeat that request's index
        /// 0, tag 1 and encode/decode logic, so changing one copy without the other makes the two
        /// types encode differently.
        /// </summary>
        private static int max_field_count = 2;

        private bool _is_use_bak_item;

        public game_c2s_equip_all_strengthen () : base(max_field_count) {}

        /// <summary>
        /// Like the nested request, it decodes immediately after the base takes the buffer.
        /// </summary>
        public game_c2s_equip_all_strengthen (byte[] buffer) : base(max_field_count, buffer) { this.decode (); }

	    /// <summary>
	    /// 是否使用备份
	    /// </summary>
	    public bool is_use_bak_item
	    {
	        get { return _is_use_bak_item;}
	        set { this.has_field.set_field(0, true); _is_use_bak_item = value; }
	    }
	    public bool HasIs_use_bak_item
	    {
	        get { return this.has_field.has_field(0);}
	    }

		protected override void decode ()
		{
		    int tag = -1;
			// Same tag handling as the nested request. Tag 1 sets the boolean, and any other tag
			// is passed to read_unknow_data.
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				    case 1 :
				        this.is_use_bak_item = this.deserialize.read_boolean ();
				        break;
				    default:
				        this.deserialize.read_unknow_data ();
				        break;
				}
			}
		}

		/// <summary>
		/// Writes the boolean under tag 1 only if bit 0 is set, matching the nested request's
		/// encode byte for byte in intent.
		/// </summary>
		public override int encode (SprotoStream stream) {
			this.serialize.open (stream);
			if(this.has_field.has_field(0))
			{
                this.serialize.write_boolean(this.is_use_bak_item, 1);
			}
		    return this.serialize.close ();
		}

    }

    /// <summary>
    /// Groups the appraisal request and response. Here the request's only string uses index 0 and
    /// wire tag 0, so index and tag coincide, unlike the all-strengthen type.
    /// </summary>
    public class game_c2s_equip_appraisal : SprotoTypeBase
    {

		public class request : SprotoTypeBase
		{

		    private static int max_field_count = 1;

		    /// <summary>
		    /// Null until it is assigned or decoded from tag 0.
		    /// </summary>
		    private string _itemguid;

		    public request() : base(max_field_count){}
		    public request(byte[] buffer) : base(max_field_count, buffer) { this.decode (); }
		    public string itemguid
		    {
		        get { return _itemguid;}
		        // Assigning null still raises bit 0, and encode then calls write_string with that
		        // null under tag 0.
		        set { this.has_field.set_field(0, true); _itemguid = value; }
		    }
		    public bool HasItemguid
		    {
		        get { return this.has_field.has_field(0);}
		    }

			protected override void decode ()
			{
			    int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					    case 0 :
					        // Tag 0 is read as a single string, paired with write_string of one
					        // string in encode.
					        this.itemguid = this.deserialize.read_string ();
					        break;
					    default:
					        this.deserialize.read_unknow_data ();
					        break;
					}
				}
			}

			public override int encode (SprotoStream stream) {
				this.serialize.open (stream);
				if(this.has_field.has_field(0))
				{
                    this.serialize.write_string(this.itemguid, 0);
				}
			    return this.serialize.close ();
			}

		}

        /// <summary>
        /// Same two-field shape as the all-strengthen response: errno at index 0 and tag 0, and
        /// err_args at index 1 and tag 99.
        /// </summary>
        public class response : SprotoTypeBase
		{

		    private static int max_field_count = 3;

		    private long _errno;
		    private List<string> _err_args;

		    public response() : base(max_field_count){}
		    public response(byte[] buffer) : base(max_field_count, buffer) { this.decode (); }
		    /// <summary>
		    /// 错误码
		    /// </summary>
		    public long errno
		    {
		        get { return _errno;}
		        set { this.has_field.set_field(0, true); _errno = value; }
		    }
		    public bool HasErrno
		    {
		        get { return this.has_field.has_field(0);}
		    }
		    /// <summary>
		    /// 参数
		    /// </summary>
		    public List<string> err_args
		    {
		        get { return _err_args;}
		        set { this.has_field.set_field(1, true); _err_args = value; }
		    }
		    public bool HasErr_args
		    {
		        get { return this.has_field.has_field(1);}
		    }

			protected override void decode ()
			{
			    int tag = -1;
				// read_integer feeds errno, read_string_list feeds err_args, and every other tag
				// is skipped.
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					    case 0 :
					        this.errno = this.deserialize.read_integer ();
					        break;
					    case 99 :
					        this.err_args = this.deserialize.read_string_list ();
					        break;
					    default:
					        this.deserialize.read_unknow_data ();
					        break;
					}
				}
			}

			public override int encode (SprotoStream stream) {
				this.serialize.open (stream);
				// Writes errno first and err_args second, and only the fields whose bits are set.
				if(this.has_field.has_field(0))
				{
                    this.serialize.write_integer(this.errno, 0);
				}
				if(this.has_field.has_field(1))
				{
                    this.serialize.write_string(this.err_args, 99);
				}
			    return this.serialize.close ();
			}

		}

        /// <summary>
        /// Mirrors the nested request: one field, itemguid at index 0 and tag 0.
        /// </summary>
        private static int max_field_count = 1;

        private string _itemguid;

        public game_c2s_equip_appraisal () : base(max_field_count) {}

        /// <summary>
        /// Decodes at once from the buffer. itemguid stays null and HasItemguid false if tag 0 is
        /// absent.
        /// </summary>
        public game_c2s_equip_appraisal (byte[] buffer) : base(max_field_count, buffer) { this.decode (); }

	    public string itemguid
	    {
	        get { return _itemguid;}
	        set { this.has_field.set_field(0, true); _itemguid = value; }
	    }
	    public bool HasItemguid
	    {
	        get { return this.has_field.has_field(0);}
	    }

		protected override void decode ()
		{
		    int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				    case 0 :
				        this.itemguid = this.deserialize.read_string ();
				        break;
				    default:
				        this.deserialize.read_unknow_data ();
				        break;
				}
			}
		}

		public override int encode (SprotoStream stream) {
			this.serialize.open (stream);
			if(this.has_field.has_field(0))
			{
                // Same tag 0 as the nested request's encode, so the outer and nested forms write
                // the same field.
                this.serialize.write_string(this.itemguid, 0);
			}
		    return this.serialize.close ();
		}

    }

    /// <summary>
    /// Groups the breach request and response. The request sends equip_pos as a long at index 0 and
    /// wire tag 1, in both the nested request and the outer class.
    /// </summary>
    public class game_c2s_equip_breach : SprotoTypeBase
    {

		public class request : SprotoTypeBase
		{

		    /// <summary>
		    /// Passed to the base by both constructors. Only index 0 is used by this request.
		    /// </summary>
		    private static int max_field_count = 2;

		    private long _equip_pos;

		    public request() : base(max_field_count){}
		    public request(byte[] buffer) : base(max_field_count, buffer) { this.decode (); }
		    /// <summary>
		    /// 部位
		    /// </summary>
		    public long equip_pos
		    {
		        get { return _equip_pos;}
		        // Any long, including 0 or a negative value, raises bit 0 and is written by
		        // encode.
		        set { this.has_field.set_field(0, true); _equip_pos = value; }
		    }
		    public bool HasEquip_pos
		    {
		        get { return this.has_field.has_field(0);}
		    }

			protected override void decode ()
			{
			    int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					    case 1 :
					        // read_integer's result is stored as a long through the setter. Tag 0
					        // is not recognised here and goes to read_unknow_data.
					        this.equip_pos = this.deserialize.read_integer ();
					        break;
					    default:
					        this.deserialize.read_unknow_data ();
					        break;
					}
				}
			}

			public override int encode (SprotoStream stream) {
				this.serialize.open (stream);
				if(this.has_field.has_field(0))
				{
                    // Tag 1 must stay in step with case 1 in decode.
                    this.serialize.write_integer(this.equip_pos, 1);
				}
			    return this.serialize.close ();
			}

		}

        /// <summary>
        /// Three fields over indices 0 to 2, carried on wire tags 0, 3 and 99. Adding a field means
        /// choosing both a new has index and a tag not already used.
        /// </summary>
        public class response : SprotoTypeBase
		{

		    private static int max_field_count = 5;

		    private long _errno;
		    /// <summary>
		    /// False until it is set. Because an explicit false and a missing field read the same,
		    /// HasIs_success is the only way to tell them apart.
		    /// </summary>
		    private bool _is_success;
		    private List<string> _err_args;

		    public response() : base(max_field_count){}
		    public response(byte[] buffer) : base(max_field_count, buffer) { this.decode (); }
		    public long errno
		    {
		        get { return _errno;}
		        set { this.has_field.set_field(0, true); _errno = value; }
		    }
		    public bool HasErrno
		    {
		        get { return this.has_field.has_field(0);}
		    }
		    public bool is_success
		    {
		        get { return _is_success;}
		        // Uses has index 1, although its wire tag is 3.
		        set { this.has_field.set_field(1, true); _is_success = value; }
		    }
		    public bool HasIs_success
		    {
		        get { return this.has_field.has_field(1);}
		    }
		    /// <summary>
		    /// 参数
		    /// </summary>
		    public List<string> err_args
		    {
		        get { return _err_args;}
		        set { this.has_field.set_field(2, true); _err_args = value; }
		    }
		    public bool HasErr_args
		    {
		        get { return this.has_field.has_field(2);}
		    }

			protected override void decode ()
			{
			    int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					    case 0 :
					        this.errno = this.deserialize.read_integer ();
					        break;
					    // Example: errno 0 and is_success true are both assigned. encode writes
					    // tag 0 and then tag 3 and skips 99. On decode, tag 3 arrives here and
					    // raises bit 1 through the setter, so HasErrno and HasIs_success are both
					    // true.
					    case 3 :
					        this.is_success = this.deserialize.read_boolean ();
					        break;
					    case 99 :
					        this.err_args = this.deserialize.read_string_list ();
					        break;
					    default:
					        this.deserialize.read_unknow_data ();
					        break;
					}
				}
			}

			public override int encode (SprotoStream stream) {
				this.serialize.open (stream);
				// Three independent checks in index order: errno, is_success, then err_args. Any
				// subset can be written.
				if(this.has_field.has_field(0))
				{
                    this.serialize.write_integer(this.errno, 0);
				}
				if(this.has_field.has_field(1))
				{
                    this.serialize.write_boolean(this.is_success, 3);
				}
				if(this.has_field.has_field(2))
				{
                    this.serialize.write_string(this.err_args, 99);
				}
			    return this.serialize.close ();
			}

		}

        /// <summary>
        /// Mirrors the nested breach request, with equip_pos at index 0 and tag 1.
        /// </summary>
        private static int max_field_count = 2;

        private long _equip_pos;

        public game_c2s_equip_breach () : base(max_field_count) {}

        public game_c2s_equip_breach (byte[] buffer) : base(max_field_count, buffer) { this.decode (); }

	    /// <summary>
	    /// 部位
	    /// </summary>
	    public long equip_pos
	    {
	        get { return _equip_pos;}
	        set { this.has_field.set_field(0, true); _equip_pos = value; }
	    }
	    public bool HasEquip_pos
	    {
	        get { return this.has_field.has_field(0);}
	    }

		protected override void decode ()
		{
		    int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				    case 1 :
				        // The same tag 1 mapping as the nested request.
				        this.equip_pos = this.deserialize.read_integer ();
				        break;
				    default:
				        this.deserialize.read_unknow_data ();
				        break;
				}
			}
		}

		public override int encode (SprotoStream stream) {
			this.serialize.open (stream);
			if(this.has_field.has_field(0))
			{
                // Writes under tag 1 only when equip_pos was assigned or decoded.
                this.serialize.write_integer(this.equip_pos, 1);
			}
		    return this.serialize.close ();
		}

    }

    /// <summary>
    /// Groups the decompose request and response. The request carries a list of item guid strings
    /// rather than a single guid.
    /// </summary>
    public class game_c2s_equip_decompose : SprotoTypeBase
    {

		public class request : SprotoTypeBase
		{

		    private static int max_field_count = 1;

		    /// <summary>
		    /// Null until it is assigned. An empty list assigned here still raises bit 0 and is
		    /// passed to write_string.
		    /// </summary>
		    private List<string> _itemguids;

		    public request() : base(max_field_count){}
		    public request(byte[] buffer) : base(max_field_count, buffer) { this.decode (); }
		    /// <summary>
		    /// 装备全局id列表
		    /// </summary>
		    public List<string> itemguids
		    {
		        get { return _itemguids;}
		        set { this.has_field.set_field(0, true); _itemguids = value; }
		    }
		    public bool HasItemguids
		    {
		        get { return this.has_field.has_field(0);}
		    }

			protected override void decode ()
			{
			    int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					    case 0 :
					        // Tag 0 is read as a string list, paired with the list overload of
					        // write_string in encode.
					        this.itemguids = this.deserialize.read_string_list ();
					        break;
					    default:
					        this.deserialize.read_unknow_data ();
					        break;
					}
				}
			}

			public override int encode (SprotoStream stream) {
				this.serialize.open (stream);
				if(this.has_field.has_field(0))
				{
                    // Passes the whole list under tag 0, whatever its length.
                    this.serialize.write_string(this.itemguids, 0);
				}
			    return this.serialize.close ();
			}

		}

        /// <summary>
        /// Response with errno, item_list and err_args at has indices 0 to 2, carried on wire tags
        /// 0, 2 and 99.
        /// </summary>
        public class response : SprotoTypeBase
		{

		    private static int max_field_count = 5;

		    private long _errno;
		    /// <summary>
		    /// List of get_item objects. It is null unless it was assigned or tag 2 was decoded.
		    /// </summary>
		    private List<get_item> _item_list;
		    private List<string> _err_args;

		    public response() : base(max_field_count){}
		    public response(byte[] buffer) : base(max_field_count, buffer) { this.decode (); }
		    public long errno
		    {
		        get { return _errno;}
		        set { this.has_field.set_field(0, true); _errno = value; }
		    }
		    public bool HasErrno
		    {
		        get { return this.has_field.has_field(0);}
		    }
		    /// <summary>
		    /// 装备列表
		    /// </summary>
		    public List<get_item> item_list
		    {
		        get { return _item_list;}
		        set { this.has_field.set_field(1, true); _item_list = value; }
		    }
		    public bool HasItem_list
		    {
		        get { return this.has_field.has_field(1);}
		    }
		    /// <summary>
		    /// 参数
		    /// </summary>
		    public List<string> err_args
		    {
		        get { return _err_args;}
		        set { this.has_field.set_field(2, true); _err_args = value; }
		    }
		    public bool HasErr_args
		    {
		        get { return this.has_field.has_field(2);}
		    }

			protected override void decode ()
			{
			    int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					    case 0 :
					        this.errno = this.deserialize.read_integer ();
					        break;
					    // Index 1 maps to tag 2 here, so a tag 1 in the input is not recognised
					    // and falls to read_unknow_data. The list is built by
					    // read_obj_list<get_item>.
					    case 2 :
					        this.item_list = this.deserialize.read_obj_list<get_item> ();
					        break;
					    case 99 :
					        this.err_args = this.deserialize.read_string_list ();
					        break;
					    default:
					        this.deserialize.read_unknow_data ();
					        break;
					}
				}
			}

			public override int encode (SprotoStream stream) {
				this.serialize.open (stream);
				if(this.has_field.has_field(0))
				{
                    this.serialize.write_integer(this.errno, 0);
				}
				if(this.has_field.has_field(1))
				{
                    // Uses the generic list form of write_obj under tag 2, matching
                    // read_obj_list<get_item> in decode.
                    this.serialize.write_obj<get_item>(this.item_list, 2);
				}
				if(this.has_field.has_field(2))
				{
                    this.serialize.write_string(this.err_args, 99);
				}
			    return this.serialize.close ();
			}

		}

        /// <summary>
        /// Mirrors the nested decompose request, with itemguids at index 0 and tag 0.
        /// </summary>
        private static int max_field_count = 1;

        private List<string> _itemguids;

        public game_c2s_equip_decompose () : base(max_field_count) {}

        public game_c2s_equip_decompose (byte[] buffer) : base(max_field_count, buffer) { this.decode (); }

	    /// <summary>
	    /// 装备全局id列表
	    /// </summary>
	    public List<string> itemguids
	    {
	        get { return _itemguids;}
	        set { this.has_field.set_field(0, true); _itemguids = value; }
	    }
	    public bool HasItemguids
	    {
	        get { return this.has_field.has_field(0);}
	    }

		protected override void decode ()
		{
		    int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				    case 0 :
				        // Same list read as the nested request.
				        this.itemguids = this.deserialize.read_string_list ();
				        break;
				    default:
				        this.deserialize.read_unknow_data ();
				        break;
				}
			}
		}

		public override int encode (SprotoStream stream) {
			this.serialize.open (stream);
			if(this.has_field.has_field(0))
			{
                // Writes the list under tag 0 only if bit 0 was raised.
                this.serialize.write_string(this.itemguids, 0);
			}
		    return this.serialize.close ();
		}

    }

    /// <summary>
    /// Groups the drop request and response. This request puts equip_pos under tag 0, whereas the
    /// breach request sends its equip_pos under tag 1. Each type's decode accepts only its own tag.
    /// </summary>
    public class game_c2s_equip_drop : SprotoTypeBase
    {

		public class request : SprotoTypeBase
		{

		    private static int max_field_count = 1;

		    /// <summary>
		    /// Reads 0 until it is set. HasEquip_pos distinguishes a sent position of 0 from none.
		    /// </summary>
		    private long _equip_pos;

		    public request() : base(max_field_count){}
		    public request(byte[] buffer) : base(max_field_count, buffer) { this.decode (); }
		    /// <summary>
		    /// 装备位置
		    /// </summary>
		    public long equip_pos
		    {
		        get { return _equip_pos;}
		        set { this.has_field.set_field(0, true); _equip_pos = value; }
		    }
		    public bool HasEquip_pos
		    {
		        get { return this.has_field.has_field(0);}
		    }

			protected override void decode ()
			{
			    int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					    case 0 :
					        // Tag 0 maps to equip_pos here. A tag 1 would be skipped, so
					        // breach-shaped input would leave this field unset.
					        this.equip_pos = this.deserialize.read_integer ();
					        break;
					    default:
					        this.deserialize.read_unknow_data ();
					        break;
					}
				}
			}

			public override int encode (SprotoStream stream) {
				this.serialize.open (stream);
				if(this.has_field.has_field(0))
				{
                    // Tag 0 here must agree with case 0 in decode.
                    this.serialize.write_integer(this.equip_pos, 0);
				}
			    return this.serialize.close ();
			}

		}

        /// <summary>
        /// Same two-field response shape used by all-strengthen and appraisal.
        /// </summary>
        public class response : SprotoTypeBase
		{

		    private static int max_field_count = 3;

		    private long _errno;
		    private List<string> _err_args;

		    public response() : base(max_field_count){}
		    public response(byte[] buffer) : base(max_field_count, buffer) { this.decode (); }
		    public long errno
		    {
		        get { return _errno;}
		        set { this.has_field.set_field(0, true); _errno = value; }
		    }
		    public bool HasErrno
		    {
		        get { return this.has_field.has_field(0);}
		    }
		    /// <summary>
		    /// 参数
		    /// </summary>
		    public List<string> err_args
		    {
		        get { return _err_args;}
		        set { this.has_field.set_field(1, true); _err_args = value; }
		    }
		    public bool HasErr_args
		    {
		        get { return this.has_field.has_field(1);}
		    }

			protected override void decode ()
			{
			    int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					    case 0 :
					        // errno is taken from tag 0. Unknown tags in between are skipped
					        // without disturbing the fields already read.
					        this.errno = this.deserialize.read_integer ();
					        break;
					    case 99 :
					        this.err_args = this.deserialize.read_string_list ();
					        break;
					    default:
					        this.deserialize.read_unknow_data ();
					        break;
					}
				}
			}

			public override int encode (SprotoStream stream) {
				this.serialize.open (stream);
				if(this.has_field.has_field(0))
				{
                    this.serialize.write_integer(this.errno, 0);
				}
				if(this.has_field.has_field(1))
				{
                    this.serialize.write_string(this.err_args, 99);
				}
			    return this.serialize.close ();
			}

		}

        /// <summary>
        /// Mirrors the nested drop request, with equip_pos at index 0 and tag 0.
        /// </summary>
        private static int max_field_count = 1;

        private long _equip_pos;

        public game_c2s_equip_drop () : base(max_field_count) {}

        public game_c2s_equip_drop (byte[] buffer) : base(max_field_count, buffer) { this.decode (); }

	    /// <summary>
	    /// 装备位置
	    /// </summary>
	    public long equip_pos
	    {
	        get { return _equip_pos;}
	        set { this.has_field.set_field(0, true); _equip_pos = value; }
	    }
	    public bool HasEquip_pos
	    {
	        get { return this.has_field.has_field(0);}
	    }

		protected override void decode ()
		{
		    int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				    case 0 :
				        // Same tag 0 mapping as the nested drop request.
				        this.equip_pos = this.deserialize.read_integer ();
				        break;
				    default:
				        this.deserialize.read_unknow_data ();
				        break;
				}
			}
		}

		public override int encode (SprotoStream stream) {
			this.serialize.open (stream);
			if(this.has_field.has_field(0))
			{
                // Writes equip_pos under tag 0 only when bit 0 is set.
                this.serialize.write_integer(this.equip_pos, 0);
			}
		    return this.serialize.close ();
		}

    }

    /// <summary>
    /// Groups the recast request and response. The request names one item by guid at tag 0, and the
    /// response returns a single updated equipt_item.
    /// </summary>
    public class game_c2s_equip_recast : SprotoTypeBase
    {

		public class request : SprotoTypeBase
		{

		    /// <summary>
		    /// Passed to the base by both constructors. Only index 0 is used.
		    /// </summary>
		    private static int max_field_count = 1;

		    private string _itemguid;

		    public request() : base(max_field_count){}
		    public request(byte[] buffer) : base(max_field_count, buffer) { this.decode (); }
		    /// <summary>
		    /// 装备全局id
		    /// </summary>
		    public string itemguid
		    {
		        get { return _itemguid;}
		        set { this.has_field.set_field(0, true); _itemguid = value; }
		    }
		    public bool HasItemguid
		    {
		        get { return this.has_field.has_field(0);}
		    }

			protected override void decode ()
			{
			    int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					    case 0 :
					        // A single string at tag 0, matching write_string of itemguid in
					        // encode.
					        this.itemguid = this.deserialize.read_string ();
					        break;
					    default:
					        this.deserialize.read_unknow_data ();
					        break;
					}
				}
			}

			public override int encode (SprotoStream stream) {
				this.serialize.open (stream);
				if(this.has_field.has_field(0))
				{
                    this.serialize.write_string(this.itemguid, 0);
				}
			    return this.serialize.close ();
			}

		}

        public class response : SprotoTypeBase
		{

		    /// <summary>
		    /// Passed to the base by both constructors. This response marks indices 0 to 2 for
		    /// errno, equip_item and err_args.
		    /// </summary>
		    private static int max_field_count = 4;

		    private long _errno;
		    /// <summary>
		    /// A single equipt_item, not a list. It is null unless it was assigned or decoded from
		    /// tag 1.
		    /// </summary>
		    private equipt_item _equip_item;
		    private List<string> _err_args;

		    public response() : base(max_field_count){}
		    public response(byte[] buffer) : base(max_field_count, buffer) { this.decode (); }
		    public long errno
		    {
		        get { return _errno;}
		        set { this.has_field.set_field(0, true); _errno = value; }
		    }
		    public bool HasErrno
		    {
		        get { return this.has_field.has_field(0);}
		    }
		    /// <summary>
		    /// 更新的装备数据
		    /// </summary>
		    public equipt_item equip_item
		    {
		        get { return _equip_item;}
		        set { this.has_field.set_field(1, true); _equip_item = value; }
		    }
		    public bool HasEquip_item
		    {
		        get { return this.has_field.has_field(1);}
		    }
		    /// <summary>
		    /// 参数
		    /// </summary>
		    public List<string> err_args
		    {
		        get { return _err_args;}
		        set { this.has_field.set_field(2, true); _err_args = value; }
		    }
		    public bool HasErr_args
		    {
		        get { return this.has_field.has_field(2);}
		    }

			protected override void decode ()
			{
			    int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					    case 0 :
					        this.errno = this.deserialize.read_integer ();
					        break;
					    case 1 :
					        // read_obj<equipt_item> reads one nested object. The has index and the
					        // tag are both 1 for this field.
					        this.equip_item = this.deserialize.read_obj<equipt_item> ();
					        break;
					    case 99 :
					        this.err_args = this.deserialize.read_string_list ();
					        break;
					    default:
					        this.deserialize.read_unknow_data ();
					        break;
					}
				}
			}

			public override int encode (SprotoStream stream) {
				this.serialize.open (stream);
				if(this.has_field.has_field(0))
				{
                    this.serialize.write_integer(this.errno, 0);
				}
				if(this.has_field.has_field(1))
				{
                    // Uses the single-object write_obj under tag 1, while decompose writes a list
                    // through write_obj<get_item>.
                    this.serialize.write_obj(this.equip_item, 1);
				}
				if(this.has_field.has_field(2))
				{
                    this.serialize.write_string(this.err_args, 99);
				}
			    return this.serialize.close ();
			}

		}

        /// <summary>
        /// Mirrors the nested recast request, with itemguid at index 0 and tag 0.
        /// </summary>
        private static int max_field_count = 1;

        private string _itemguid;

        public game_c2s_equip_recast () : base(max_field_count) {}

        public game_c2s_equip_recast (byte[] buffer) : base(max_field_count, buffer) { this.decode (); }

	    /// <summary>
	    /// 装备全局id
	    /// </summary>
	    public string itemguid
	    {
	        get { return _itemguid;}
	        set { this.has_field.set_field(0, true); _itemguid = value; }
	    }
	    public bool HasItemguid
	    {
	        get { return this.has_field.has_field(0);}
	    }

		protected override void decode ()
		{
		    int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				    case 0 :
				        // Same string read at tag 0 as the nested recast request.
				        this.itemguid = this.deserialize.read_string ();
				        break;
				    default:
				        this.deserialize.read_unknow_data ();
				        break;
				}
			}
		}

		public override int encode (SprotoStream stream) {
			this.serialize.open (stream);
			if(this.has_field.has_field(0))
			{
                // Writes itemguid under tag 0 only when bit 0 is set.
                this.serialize.write_string(this.itemguid, 0);
			}
		    return this.serialize.close ();
		}

    }

    /// <summary>
    /// Groups the recast-replace request and response. The layout matches recast: itemguid at tag 0
    /// in the request, and errno, equip_item and err_args at tags 0, 1 and 99 in the response. It
    /// is still a separate type with its own copy of every member.
    /// </summary>
    public class game_c2s_equip_recast_replace : SprotoTypeBase
    {

		public class request : SprotoTypeBase
		{

		    private static int max_field_count = 1;

		    /// <summary>
		    /// Null until it is assigned or decoded from tag 0.
		    /// </summary>
		    private string _itemguid;

		    public request() : base(max_field_count){}
		    public request(byte[] buffer) : base(max_field_count, buffer) { this.decode (); }
		    /// <summary>
		    /// 装备全局id
		    /// </summary>
		    public string itemguid
		    {
		        get { return _itemguid;}
		        set { this.has_field.set_field(0, true); _itemguid = value; }
		    }
		    public bool HasItemguid
		    {
		        get { return this.has_field.has_field(0);}
		    }

			protected override void decode ()
			{
			    int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					    case 0 :
					        // Reads tag 0 as one string. Any other tag is passed to
					        // read_unknow_data.
					        this.itemguid = this.deserialize.read_string ();
					        break;
					    default:
					        this.deserialize.read_unknow_data ();
					        break;
					}
				}
			}

			public override int encode (SprotoStream stream) {
				this.serialize.open (stream);
				if(this.has_field.has_field(0))
				{
                    this.serialize.write_string(this.itemguid, 0);
				}
			    return this.serialize.close ();
			}

		}

        public class response : SprotoTypeBase
		{

		    private static int max_field_count = 4;

		    private long _errno;
		    /// <summary>
		    /// Holds the equipt_item returned for the replace. HasEquip_item is false when tag 1
		    /// did not arrive.
		    /// </summary>
		    private equipt_item _equip_item;
		    private List<string> _err_args;

		    public response() : base(max_field_count){}
		    public response(byte[] buffer) : base(max_field_count, buffer) { this.decode (); }
		    public long errno
		    {
		        get { return _errno;}
		        set { this.has_field.set_field(0, true); _errno = value; }
		    }
		    public bool HasErrno
		    {
		        get { return this.has_field.has_field(0);}
		    }
		    /// <summary>
		    /// 更新的装备数据
		    /// </summary>
		    public equipt_item equip_item
		    {
		        get { return _equip_item;}
		        set { this.has_field.set_field(1, true); _equip_item = value; }
		    }
		    public bool HasEquip_item
		    {
		        get { return this.has_field.has_field(1);}
		    }
		    /// <summary>
		    /// 参数
		    /// </summary>
		    public List<string> err_args
		    {
		        get { return _err_args;}
		        set { this.has_field.set_field(2, true); _err_args = value; }
		    }
		    public bool HasErr_args
		    {
		        get { return this.has_field.has_field(2);}
		    }

			protected override void decode ()
			{
			    int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					    case 0 :
					        this.errno = this.deserialize.read_integer ();
					        break;
					    case 1 :
					        // Tag 1 maps to has index 1 and is read as one nested equipt_item
					        // object.
					        this.equip_item = this.deserialize.read_obj<equipt_item> ();
					        break;
					    case 99 :
					        this.err_args = this.deserialize.read_string_list ();
					        break;
					    default:
					        this.deserialize.read_unknow_data ();
					        break;
					}
				}
			}

			public override int encode (SprotoStream stream) {
				this.serialize.open (stream);
				// Writes errno, equip_item and err_args in that order, each only when its bit is
				// set.
				if(this.has_field.has_field(0))
				{
                    this.serialize.write_integer(this.errno, 0);
				}
				if(this.has_field.has_field(1))
				{
                    this.serialize.write_obj(this.equip_item, 1);
				}
				if(this.has_field.has_field(2))
				{
                    this.serialize.write_string(this.err_args, 99);
				}
			    return this.serialize.close ();
			}

		}

        /// <summary>
        /// Mirrors the nested recast-replace request, with itemguid at index 0 and tag 0.
        /// </summary>
        private static int max_field_count = 1;

        private string _itemguid;

        public game_c2s_equip_recast_replace () : base(max_field_count) {}

        public game_c2s_equip_recast_replace (byte[] buffer) : base(max_field_count, buffer) { this.decode (); }

	    /// <summary>
	    /// 装备全局id
	    /// </summary>
	    public string itemguid
	    {
	        get { return _itemguid;}
	        set { this.has_field.set_field(0, true); _itemguid = value; }
	    }
	    public bool HasItemguid
	    {
	        get { return this.has_field.has_field(0);}
	    }

		protected override void decode ()
		{
		    int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				    case 0 :
				        // Same tag 0 string read as the nested request.
				        this.itemguid = this.deserialize.read_string ();
				        break;
				    default:
				        this.deserialize.read_unknow_data ();
				        break;
				}
			}
		}

		public override int encode (SprotoStream stream) {
			this.serialize.open (stream);
			if(this.has_field.has_field(0))
			{
                // Writes itemguid under tag 0 only if bit 0 is set.
                this.serialize.write_string(this.itemguid, 0);
			}
		    return this.serialize.close ();
		}

    }

    /// <summary>
    /// Groups the repair request and response. The request names one item by guid, and the response
    /// adds repair_dury and consume_list between errno and err_args.
    /// </summary>
    public class game_c2s_equip_repair : SprotoTypeBase
    {

		public class request : SprotoTypeBase
		{

		    private static int max_field_count = 1;

		    /// <summary>
		    /// Null until it is set. Assigning null still raises bit 0.
		    /// </summary>
		    private string _itemguid;

		    public request() : base(max_field_count){}
		    public request(byte[] buffer) : base(max_field_count, buffer) { this.decode (); }
		    /// <summary>
		    /// 请求当时发的全局id
		    /// </summary>
		    public string itemguid
		    {
		        get { return _itemguid;}
		        set { this.has_field.set_field(0, true); _itemguid = value; }
		    }
		    public bool HasItemguid
		    {
		        get { return this.has_field.has_field(0);}
		    }

			protected override void decode ()
			{
			    int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					    case 0 :
					        // Tag 0 is read as a single string and stored through the setter.
					        this.itemguid = this.deserialize.read_string ();
					        break;
					    default:
					        this.deserialize.read_unknow_data ();
					        break;
					}
				}
			}

			public override int encode (SprotoStream stream) {
				this.serialize.open (stream);
				if(this.has_field.has_field(0))
				{
                    this.serialize.write_string(this.itemguid, 0);
				}
			    return this.serialize.close ();
			}

		}

        public class response : SprotoTypeBase
		{

		    /// <summary>
		    /// Passed to the base by both constructors. This response uses has indices 0 to 3 for
		    /// its four fields.
		    /// </summary>
		    private static int max_field_count = 5;

		    private long _errno;
		    /// <summary>
		    /// Reads 0 until tag 1 is decoded or a value is assigned. HasRepair_dury tells an
		    /// explicit 0 apart from an absent field.
		    /// </summary>
		    private long _repair_dury;
		    /// <summary>
		    /// A list of award_info objects, null unless assigned or decoded from tag 2.
		    /// </summary>
		    private List<award_info> _consume_list;
		    private List<string> _err_args;

		    public response() : base(max_field_count){}
		    public response(byte[] buffer) : base(max_field_count, buffer) { this.decode (); }
		    public long errno
		    {
		        get { return _errno;}
		        set { this.has_field.set_field(0, true); _errno = value; }
		    }
		    public bool HasErrno
		    {
		        get { return this.has_field.has_field(0);}
		    }
		    /// <summary>
		    /// 维修后耐久度
		    /// </summary>
		    public long repair_dury
		    {
		        get { return _repair_dury;}
		        set { this.has_field.set_field(1, true); _repair_dury = value; }
		    }
		    public bool HasRepair_dury
		    {
		        get { return this.has_field.has_field(1);}
		    }
		    /// <summary>
		    /// 消耗的道具ID(old)
		    /// </summary>
		    public List<award_info> consume_list
		    {
		        get { return _consume_list;}
		        set { this.has_field.set_field(2, true); _consume_list = value; }
		    }
		    public bool HasConsume_list
		    {
		        get { return this.has_field.has_field(2);}
		    }
		    /// <summary>
		    /// 参数
		    /// </summary>
		    public List<string> err_args
		    {
		        get { return _err_args;}
		        set { this.has_field.set_field(3, true); _err_args = value; }
		    }
		    public bool HasErr_args
		    {
		        get { return this.has_field.has_field(3);}
		    }

			/// <summary>
			/// Example: input holding tags 0, 1, 2 and 99 raises all four has bits in turn, with
			/// index 0 to 3 mapping to tags 0, 1, 2 and 99. An input holding only tag 99 leaves
			/// repair_dury at 0 and consume_list null.
			/// </summary>
			protected override void decode ()
			{
			    int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag ())) {
					switch (tag) {
					    case 0 :
					        this.errno = this.deserialize.read_integer ();
					        break;
					    case 1 :
					        this.repair_dury = this.deserialize.read_integer ();
					        break;
					    case 2 :
					        // read_obj_list<award_info> builds the list, paired with
					        // write_obj<award_info> in encode.
					        this.consume_list = this.deserialize.read_obj_list<award_info> ();
					        break;
					    case 99 :
					        this.err_args = this.deserialize.read_string_list ();
					        break;
					    default:
					        this.deserialize.read_unknow_data ();
					        break;
					}
				}
			}

			/// <summary>
			/// Four independent checks in has-index order. The list goes out through the generic
			/// write_obj, and err_args through write_string under tag 99.
			/// </summary>
			public override int encode (SprotoStream stream) {
				this.serialize.open (stream);
				if(this.has_field.has_field(0))
				{
                    this.serialize.write_integer(this.errno, 0);
				}
				if(this.has_field.has_field(1))
				{
                    this.serialize.write_integer(this.repair_dury, 1);
				}
				if(this.has_field.has_field(2))
				{
                    this.serialize.write_obj<award_info>(this.consume_list, 2);
				}
				if(this.has_field.has_field(3))
				{
                    this.serialize.write_string(this.err_args, 99);
				}
			    return this.serialize.close ();
			}

		}

        /// <summary>
        /// Mirrors the nested repair request, with itemguid at index 0 and tag 0.
        /// </summary>
        private static int max_field_count = 1;

        private string _itemguid;

        public game_c2s_equip_repair () : base(max_field_count) {}

        public game_c2s_equip_repair (byte[] buffer) : base(max_field_count, buffer) { this.decode (); }

	    /// <summary>
	    /// 请求当时发的全局id
	    /// </summary>
	    public string itemguid
	    {
	        get { return _itemguid;}
	        set { this.has_field.set_field(0, true); _itemguid = value; }
	    }
	    public bool HasItemguid
	    {
	        get { return this.has_field.has_field(0);}
	    }

		protected override void decode ()
		{
		    int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				    case 0 :
				        // Same single-string read at tag 0 as the nested repair request.
				        this.itemguid = this.deserialize.read_string ();
				        break;
				    default:
				        this.deserialize.read_unknow_data ();
				        break;
				}
			}
		}

		/// <summary>
		/// Writes itemguid under tag 0 only when bit 0 was raised, and returns the value close
		/// reports.
		/// </summary>
		public override int encode (SprotoStream stream) {
			this.serialize.open (stream);
			if(this.has_field.has_field(0))
			{
                this.serialize.write_string(this.itemguid, 0);
			}
		    return this.serialize.close ();
		}

    }
}
