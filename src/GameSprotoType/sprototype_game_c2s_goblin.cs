/*
 * Defines five message families, each made of an outer type, a nested request with the same fields
 * and tags, and a nested response. Property setters raise a presence bit in has_field by field
 * index; encode writes only flagged fields, each under its wire tag, between serialize.open and
 * serialize.close; the byte-array constructor calls decode, which reads tags until read_tag
 * returns -1 and routes each one through a setter. Four of the responses hold only errno and
 * err_args, while the goblin_lot response adds lot and fortune fields, including a list of
 * attribute objects. Field indexes and wire tags differ in several places.
 */
using System.Collections.Generic;
namespace GameSprotoType
{
    /// <summary>
    /// adventure_uid and selection use indexes 0 and 1 and the same numbers as tags, so presence
    /// bit and wire tag line up in this family.
    /// </summary>
    public class game_c2s_goblin_adventure_commit : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 2;
        public game_c2s_goblin_adventure_commit() : base(max_field_count) {}
        /// <summary>
        /// decode runs after base(max_field_count, buffer) has received the bytes; the
        /// parameterless constructor leaves adventure_uid null, selection 0 and both Has flags
        /// false.
        /// </summary>
        public game_c2s_goblin_adventure_commit(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }

        private string _adventure_uid;
        public string adventure_uid {
            get{ return _adventure_uid; }
            set{ 
                has_field.set_field(0, true);
                _adventure_uid = value; 
            }
        }
        public bool HasAdventure_uid {
            get{ return has_field.has_field (0); }
        }
        /// <summary>
        /// selection is a long; with HasSelection false it still reads 0, so the flag is the only
        /// way to tell an unset selection from a chosen 0.
        /// </summary>
        private long _selection;
        public long selection {
            get{ return _selection; }
            set{ 
                has_field.set_field(1, true);
                _selection = value; 
            }
        }
        public bool HasSelection {
            get{ return has_field.has_field (1); }
        }
        protected override void decode ()
        {
            int tag = -1;
            // Each case assigns on its own, so the switch does not depend on tag order: tag 1
            // before tag 0 fills both fields the same way.
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
			    case 0 :
				    adventure_uid = deserialize.read_string ();
				    break;
			    case 1 :
				    selection = deserialize.read_integer ();
				    break;
				    // Tags other than 0 and 1 are handed to read_unknow_data rather than ending
				    // the loop, so any tags after them are still read.
				    default:
					    deserialize.read_unknow_data ();
					    break;
				}
			}
        }
        
        public override int encode (Sproto.SprotoStream stream)
				{
            serialize.open (stream);
            // Both fields are checked separately; with only selection set, encode writes just tag
            // 1 and the receiver sees HasAdventure_uid false.
            if (has_field.has_field (0)) {
                serialize.write_string (adventure_uid, 0);
            }
            if (has_field.has_field (1)) {
                serialize.write_integer (selection, 1);
            }
            return serialize.close ();
        }

        /// <summary>
        /// request repeats the outer layout exactly, with the same indexes, tags and value kinds,
        /// so bytes written by one decode into the other with the same fields set.
        /// </summary>
        public class request : Sproto.SprotoTypeBase {

		private static int max_field_count = 2;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

        private string _adventure_uid;
        public string adventure_uid {
            get{ return _adventure_uid; }
            set{ 
                has_field.set_field(0, true);
                _adventure_uid = value; 
            }
        }
        public bool HasAdventure_uid {
            get{ return has_field.has_field (0); }
        }
        private long _selection;
        public long selection {
            get{ return _selection; }
            set{ 
                has_field.set_field(1, true);
                _selection = value; 
            }
        }
        public bool HasSelection {
            get{ return has_field.has_field (1); }
        }
		protected override void decode ()
		{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
			case 0 :
				adventure_uid = deserialize.read_string ();
				break;
			case 1 :
				selection = deserialize.read_integer ();
				break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
			}
		}
	
		public override int encode (Sproto.SprotoStream stream)
		{
				serialize.open (stream);
            if (has_field.has_field (0)) {
                serialize.write_string (adventure_uid, 0);
            }
            if (has_field.has_field (1)) {
                serialize.write_integer (selection, 1);
            }
				return serialize.close ();
		}
    }

        /// <summary>
        /// The response uses tag 0 for errno and tag 99 for err_args; a tag such as 50 has no case
        /// and goes to read_unknow_data.
        /// </summary>
        public class response : Sproto.SprotoTypeBase {

		private static int max_field_count = 3;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

        /// <summary>
        /// errno stays 0 when tag 0 is absent, and HasErrno stays false in that case.
        /// </summary>
        private long _errno;
        public long errno {
            get{ return _errno; }
            set{ 
                has_field.set_field(0, true);
                _errno = value; 
            }
        }
        public bool HasErrno {
            get{ return has_field.has_field (0); }
        }
        private List<string> _err_args;
        public List<string> err_args {
            get{ return _err_args; }
            set{ 
                has_field.set_field(1, true);
                _err_args = value; 
            }
        }
        public bool HasErr_args {
            get{ return has_field.has_field (1); }
        }
		protected override void decode ()
		{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
			case 0 :
				errno = deserialize.read_integer ();
				break;
			// Tag 99 carries err_args as a string list read in one call; its setter marks index 1,
			// not 99.
			case 99 :
				err_args = deserialize.read_string_list ();
				break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
			}
		}
	
		public override int encode (Sproto.SprotoStream stream)
		{
				serialize.open (stream);
            if (has_field.has_field (0)) {
                serialize.write_integer (errno, 0);
            }
            if (has_field.has_field (1)) {
                // The List<string> overload of write_string sends the whole err_args list as one
                // field under tag 99.
                serialize.write_string (err_args, 99);
            }
				return serialize.close ();
		}
    }
    }

    /// <summary>
    /// Sends one string, item_guid, at index 0 and tag 0, with a response of the same errno and
    /// err_args shape as the previous family.
    /// </summary>
    public class game_c2s_goblin_call : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 1;
        public game_c2s_goblin_call() : base(max_field_count) {}
        /// <summary>
        /// The buffer constructor is the only path into decode; after it, HasItem_guid reports
        /// whether tag 0 was present.
        /// </summary>
        public game_c2s_goblin_call(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }

        private string _item_guid;
        public string item_guid {
            get{ return _item_guid; }
            set{ 
                // Assigning null still sets bit 0, so encode will pass the null on to
                // write_string.
                has_field.set_field(0, true);
                _item_guid = value; 
            }
        }
        public bool HasItem_guid {
            get{ return has_field.has_field (0); }
        }
        protected override void decode ()
        {
            int tag = -1;
            // Every tag other than 0 reaches read_unknow_data; the loop ends when read_tag returns
            // -1.
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
			    case 0 :
				    item_guid = deserialize.read_string ();
				    break;
				    default:
					    deserialize.read_unknow_data ();
					    break;
				}
			}
        }
        
        public override int encode (Sproto.SprotoStream stream)
				{
            serialize.open (stream);
            // With item_guid unset, encode calls open and close with nothing written between them.
            if (has_field.has_field (0)) {
                serialize.write_string (item_guid, 0);
            }
            return serialize.close ();
        }

        /// <summary>
        /// request matches the outer type field for field, so both carry item_guid at index 0 on
        /// tag 0.
        /// </summary>
        public class request : Sproto.SprotoTypeBase {

		private static int max_field_count = 1;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

        private string _item_guid;
        public string item_guid {
            get{ return _item_guid; }
            set{ 
                has_field.set_field(0, true);
                _item_guid = value; 
            }
        }
        public bool HasItem_guid {
            get{ return has_field.has_field (0); }
        }
		protected override void decode ()
		{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
			case 0 :
				item_guid = deserialize.read_string ();
				break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
			}
		}
	
		public override int encode (Sproto.SprotoStream stream)
		{
				serialize.open (stream);
            if (has_field.has_field (0)) {
                serialize.write_string (item_guid, 0);
            }
				return serialize.close ();
		}
    }

        /// <summary>
        /// The goblin_call response mirrors the commit response, with errno on tag 0 and err_args
        /// on tag 99.
        /// </summary>
        public class response : Sproto.SprotoTypeBase {

		private static int max_field_count = 3;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

        private long _errno;
        public long errno {
            get{ return _errno; }
            set{ 
                has_field.set_field(0, true);
                _errno = value; 
            }
        }
        public bool HasErrno {
            get{ return has_field.has_field (0); }
        }
        private List<string> _err_args;
        public List<string> err_args {
            get{ return _err_args; }
            set{ 
                has_field.set_field(1, true);
                _err_args = value; 
            }
        }
        public bool HasErr_args {
            get{ return has_field.has_field (1); }
        }
		protected override void decode ()
		{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
			case 0 :
				errno = deserialize.read_integer ();
				break;
			case 99 :
				err_args = deserialize.read_string_list ();
				break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
			}
		}
	
		public override int encode (Sproto.SprotoStream stream)
		{
				serialize.open (stream);
            // errno is written before err_args, following index order, and each is written only
            // when its bit is set.
            if (has_field.has_field (0)) {
                serialize.write_integer (errno, 0);
            }
            if (has_field.has_field (1)) {
                serialize.write_string (err_args, 99);
            }
				return serialize.close ();
		}
    }
    }

    /// <summary>
    /// Has the same fields, tags and response shape as game_c2s_goblin_call; only the class names
    /// differ, so an edit to one layout does not carry over to the other.
    /// </summary>
    public class game_c2s_goblin_decompose : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 1;
        public game_c2s_goblin_decompose() : base(max_field_count) {}
        public game_c2s_goblin_decompose(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }

        private string _item_guid;
        public string item_guid {
            get{ return _item_guid; }
            set{ 
                has_field.set_field(0, true);
                _item_guid = value; 
            }
        }
        public bool HasItem_guid {
            get{ return has_field.has_field (0); }
        }
        protected override void decode ()
        {
            int tag = -1;
            // A buffer with tag 0 sets item_guid and HasItem_guid; one with no tags leaves both
            // unset after the loop exits on -1.
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
			    case 0 :
				    item_guid = deserialize.read_string ();
				    break;
				    default:
					    deserialize.read_unknow_data ();
					    break;
				}
			}
        }
        
        public override int encode (Sproto.SprotoStream stream)
				{
            serialize.open (stream);
            // The presence check keeps an unassigned item_guid off the wire instead of sending a
            // null.
            if (has_field.has_field (0)) {
                serialize.write_string (item_guid, 0);
            }
            return serialize.close ();
        }

        public class request : Sproto.SprotoTypeBase {

		private static int max_field_count = 1;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

        private string _item_guid;
        public string item_guid {
            get{ return _item_guid; }
            set{ 
                has_field.set_field(0, true);
                _item_guid = value; 
            }
        }
        public bool HasItem_guid {
            get{ return has_field.has_field (0); }
        }
		protected override void decode ()
		{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
			case 0 :
				item_guid = deserialize.read_string ();
				break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
			}
		}
	
		public override int encode (Sproto.SprotoStream stream)
		{
				serialize.open (stream);
            if (has_field.has_field (0)) {
                serialize.write_string (item_guid, 0);
            }
				return serialize.close ();
		}
    }

        /// <summary>
        /// Same response layout as the other families: errno on tag 0 at index 0, and err_args on
        /// tag 99 at index 1.
        /// </summary>
        public class response : Sproto.SprotoTypeBase {

		private static int max_field_count = 3;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

        private long _errno;
        public long errno {
            get{ return _errno; }
            set{ 
                has_field.set_field(0, true);
                _errno = value; 
            }
        }
        public bool HasErrno {
            get{ return has_field.has_field (0); }
        }
        private List<string> _err_args;
        public List<string> err_args {
            get{ return _err_args; }
            set{ 
                has_field.set_field(1, true);
                _err_args = value; 
            }
        }
        public bool HasErr_args {
            get{ return has_field.has_field (1); }
        }
		protected override void decode ()
		{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
			case 0 :
				errno = deserialize.read_integer ();
				break;
			case 99 :
				err_args = deserialize.read_string_list ();
				break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
			}
		}
	
		public override int encode (Sproto.SprotoStream stream)
		{
				serialize.open (stream);
            if (has_field.has_field (0)) {
                serialize.write_integer (errno, 0);
            }
            if (has_field.has_field (1)) {
                serialize.write_string (err_args, 99);
            }
				return serialize.close ();
		}
    }
    }

    /// <summary>
    /// Index and tag are offset by one in this family: upgrade_type is index 0 on tag 1 and
    /// exp_item_id is index 1 on tag 2, and no field uses tag 0.
    /// </summary>
    public class game_c2s_goblin_level_up : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 3;
        public game_c2s_goblin_level_up() : base(max_field_count) {}
        public game_c2s_goblin_level_up(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }

        private long _upgrade_type;
        public long upgrade_type {
            get{ return _upgrade_type; }
            set{ 
                has_field.set_field(0, true);
                _upgrade_type = value; 
            }
        }
        public bool HasUpgrade_type {
            get{ return has_field.has_field (0); }
        }
        /// <summary>
        /// exp_item_id is a long like upgrade_type; both default to 0 and rely on their Has flags
        /// to mark presence.
        /// </summary>
        private long _exp_item_id;
        public long exp_item_id {
            get{ return _exp_item_id; }
            set{ 
                has_field.set_field(1, true);
                _exp_item_id = value; 
            }
        }
        public bool HasExp_item_id {
            get{ return has_field.has_field (1); }
        }
        protected override void decode ()
        {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
			    // Worked case: tag 1 = 3 and tag 2 = 7 set upgrade_type to 3 and exp_item_id to 7,
			    // flagging indexes 0 and 1.
			    case 1 :
				    upgrade_type = deserialize.read_integer ();
				    break;
			    case 2 :
				    exp_item_id = deserialize.read_integer ();
				    break;
				    // A tag 0 lands here, because upgrade_type starts at tag 1, and
				    // read_unknow_data skips it.
				    default:
					    deserialize.read_unknow_data ();
					    break;
				}
			}
        }
        
        public override int encode (Sproto.SprotoStream stream)
				{
            serialize.open (stream);
            // has_field is checked at index 0 while write_integer receives tag 1; changing only
            // one of the two breaks the match with decode.
            if (has_field.has_field (0)) {
                serialize.write_integer (upgrade_type, 1);
            }
            if (has_field.has_field (1)) {
                serialize.write_integer (exp_item_id, 2);
            }
            return serialize.close ();
        }

        /// <summary>
        /// request repeats the tag 1 and tag 2 layout of the outer type, including the shift
        /// between index and tag.
        /// </summary>
        public class request : Sproto.SprotoTypeBase {

		private static int max_field_count = 3;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

        private long _upgrade_type;
        public long upgrade_type {
            get{ return _upgrade_type; }
            set{ 
                has_field.set_field(0, true);
                _upgrade_type = value; 
            }
        }
        public bool HasUpgrade_type {
            get{ return has_field.has_field (0); }
        }
        private long _exp_item_id;
        public long exp_item_id {
            get{ return _exp_item_id; }
            set{ 
                has_field.set_field(1, true);
                _exp_item_id = value; 
            }
        }
        public bool HasExp_item_id {
            get{ return has_field.has_field (1); }
        }
		protected override void decode ()
		{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
			// Tag 1 fills index 0 and tag 2 fills index 1, mirroring encode below.
			case 1 :
				upgrade_type = deserialize.read_integer ();
				break;
			case 2 :
				exp_item_id = deserialize.read_integer ();
				break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
			}
		}
	
		public override int encode (Sproto.SprotoStream stream)
		{
				serialize.open (stream);
            if (has_field.has_field (0)) {
                serialize.write_integer (upgrade_type, 1);
            }
            if (has_field.has_field (1)) {
                serialize.write_integer (exp_item_id, 2);
            }
				return serialize.close ();
		}
    }

        /// <summary>
        /// Unlike the request, the response starts at tag 0 with errno and jumps to 99 for
        /// err_args.
        /// </summary>
        public class response : Sproto.SprotoTypeBase {

		private static int max_field_count = 3;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

        private long _errno;
        public long errno {
            get{ return _errno; }
            set{ 
                has_field.set_field(0, true);
                _errno = value; 
            }
        }
        public bool HasErrno {
            get{ return has_field.has_field (0); }
        }
        private List<string> _err_args;
        public List<string> err_args {
            get{ return _err_args; }
            set{ 
                has_field.set_field(1, true);
                _err_args = value; 
            }
        }
        public bool HasErr_args {
            get{ return has_field.has_field (1); }
        }
		protected override void decode ()
		{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
			case 0 :
				errno = deserialize.read_integer ();
				break;
			case 99 :
				err_args = deserialize.read_string_list ();
				break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
			}
		}
	
		public override int encode (Sproto.SprotoStream stream)
		{
				serialize.open (stream);
            // errno and err_args are each guarded by their own bit, so a response with only errno
            // set writes just tag 0.
            if (has_field.has_field (0)) {
                serialize.write_integer (errno, 0);
            }
            if (has_field.has_field (1)) {
                serialize.write_string (err_args, 99);
            }
				return serialize.close ();
		}
    }
    }

    /// <summary>
    /// Carries no fields: decode only skips whatever tags arrive, and encode writes nothing between
    /// open and close.
    /// </summary>
    public class game_c2s_goblin_lot : Sproto.SprotoTypeBase
    {
        private static int max_field_count = 0;
        public game_c2s_goblin_lot() : base(max_field_count) {}
        public game_c2s_goblin_lot(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }

        protected override void decode ()
        {
            int tag = -1;
            // With no cases, every tag read goes to read_unknow_data, so a non-empty buffer is
            // consumed without setting anything.
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
				    default:
					    deserialize.read_unknow_data ();
					    break;
				}
			}
        }
        
        public override int encode (Sproto.SprotoStream stream)
				{
            // open and close are still paired with nothing between them, giving the encoded form
            // of an empty message.
            serialize.open (stream);
            return serialize.close ();
        }

        /// <summary>
        /// request is just as empty, with the same skip-only decode and empty encode.
        /// </summary>
        public class request : Sproto.SprotoTypeBase {

		private static int max_field_count = 0;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

		protected override void decode ()
		{
				int tag = -1;
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
					default:
						deserialize.read_unknow_data ();
						break;
					}
			}
		}
	
		public override int encode (Sproto.SprotoStream stream)
		{
				serialize.open (stream);
				return serialize.close ();
		}
    }

        /// <summary>
        /// Nine fields sit at indexes 0 to 8 but travel on tags 0, 8, 9, 10, 13, 14, 15, 16 and 99;
        /// tags in the gaps have no case.
        /// </summary>
        public class response : Sproto.SprotoTypeBase {

		private static int max_field_count = 12;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}

        /// <summary>
        /// errno keeps index 0 and tag 0, as in the other responses.
        /// </summary>
        private long _errno;
        public long errno {
            get{ return _errno; }
            set{ 
                has_field.set_field(0, true);
                _errno = value; 
            }
        }
        public bool HasErrno {
            get{ return has_field.has_field (0); }
        }
        /// <summary>
        /// lot_id is index 1 but tag 8, so the index alone does not give the tag.
        /// </summary>
        private long _lot_id;
        public long lot_id {
            get{ return _lot_id; }
            set{ 
                has_field.set_field(1, true);
                _lot_id = value; 
            }
        }
        public bool HasLot_id {
            get{ return has_field.has_field (1); }
        }
        /// <summary>
        /// lot_attr_list holds attribute objects; decode fills it with
        /// read_obj_list&lt;attribute&gt; from tag 9, and encode writes it back with write_obj.
        /// </summary>
        private List<attribute> _lot_attr_list;
        public List<attribute> lot_attr_list {
            get{ return _lot_attr_list; }
            set{ 
                has_field.set_field(2, true);
                _lot_attr_list = value; 
            }
        }
        public bool HasLot_attr_list {
            get{ return has_field.has_field (2); }
        }
        /// <summary>
        /// fortune_show_args is a string list at index 3 on tag 10, handled like err_args.
        /// </summary>
        private List<string> _fortune_show_args;
        public List<string> fortune_show_args {
            get{ return _fortune_show_args; }
            set{ 
                has_field.set_field(3, true);
                _fortune_show_args = value; 
            }
        }
        public bool HasFortune_show_args {
            get{ return has_field.has_field (3); }
        }
        /// <summary>
        /// fortune_valid_time is index 4 on tag 13; tags 11 and 12 have no case in decode.
        /// </summary>
        private long _fortune_valid_time;
        public long fortune_valid_time {
            get{ return _fortune_valid_time; }
            set{ 
                has_field.set_field(4, true);
                _fortune_valid_time = value; 
            }
        }
        public bool HasFortune_valid_time {
            get{ return has_field.has_field (4); }
        }
        /// <summary>
        /// fortune_status is an integer at index 5 on tag 14.
        /// </summary>
        private long _fortune_status;
        public long fortune_status {
            get{ return _fortune_status; }
            set{ 
                has_field.set_field(5, true);
                _fortune_status = value; 
            }
        }
        public bool HasFortune_status {
            get{ return has_field.has_field (5); }
        }
        /// <summary>
        /// fortune_args is a list of longs, read with read_integer_list and written with the list
        /// overload of write_integer under tag 15.
        /// </summary>
        private List<long> _fortune_args;
        public List<long> fortune_args {
            get{ return _fortune_args; }
            set{ 
                has_field.set_field(6, true);
                _fortune_args = value; 
            }
        }
        public bool HasFortune_args {
            get{ return has_field.has_field (6); }
        }
        /// <summary>
        /// lot_status is index 7 on tag 16, the last field before err_args.
        /// </summary>
        private long _lot_status;
        public long lot_status {
            get{ return _lot_status; }
            set{ 
                has_field.set_field(7, true);
                _lot_status = value; 
            }
        }
        public bool HasLot_status {
            get{ return has_field.has_field (7); }
        }
        /// <summary>
        /// err_args is index 8 here, not index 1 as in the other responses, but it keeps tag 99, so
        /// its wire form matches theirs.
        /// </summary>
        private List<string> _err_args;
        public List<string> err_args {
            get{ return _err_args; }
            set{ 
                has_field.set_field(8, true);
                _err_args = value; 
            }
        }
        public bool HasErr_args {
            get{ return has_field.has_field (8); }
        }
		protected override void decode ()
		{
				int tag = -1;
				// Worked case: tag 0 = 0 and tag 8 = 5 set errno to 0 and lot_id to 5, flag
				// indexes 0 and 1, and leave the other seven fields at their defaults with their
				// Has flags false.
				while (-1 != (tag = deserialize.read_tag ())) {
					switch (tag) {
			case 0 :
				errno = deserialize.read_integer ();
				break;
			case 8 :
				lot_id = deserialize.read_integer ();
				break;
			case 9 :
				// The generic argument fixes the element type, so the list comes back as
				// List<attribute>, matching the property.
				lot_attr_list = deserialize.read_obj_list<attribute>();
				break;
			case 10 :
				fortune_show_args = deserialize.read_string_list ();
				break;
			case 13 :
				fortune_valid_time = deserialize.read_integer ();
				break;
			case 14 :
				fortune_status = deserialize.read_integer ();
				break;
			case 15 :
				// read_integer_list returns the whole list of longs from tag 15 in one call.
				fortune_args = deserialize.read_integer_list ();
				break;
			case 16 :
				lot_status = deserialize.read_integer ();
				break;
			case 99 :
				err_args = deserialize.read_string_list ();
				break;
					default:
						deserialize.read_unknow_data ();
						break;
					}
			}
		}
	
		public override int encode (Sproto.SprotoStream stream)
		{
				serialize.open (stream);
            // Fields are written in index order, which here also yields the ascending tags 0, 8,
            // 9, 10, 13, 14, 15, 16 and 99.
            if (has_field.has_field (0)) {
                serialize.write_integer (errno, 0);
            }
            if (has_field.has_field (1)) {
                serialize.write_integer (lot_id, 8);
            }
            if (has_field.has_field (2)) {
                // write_obj receives the whole attribute list with tag 9, the counterpart of
                // read_obj_list in decode.
                serialize.write_obj (lot_attr_list, 9);
            }
            if (has_field.has_field (3)) {
                serialize.write_string (fortune_show_args, 10);
            }
            if (has_field.has_field (4)) {
                serialize.write_integer (fortune_valid_time, 13);
            }
            if (has_field.has_field (5)) {
                serialize.write_integer (fortune_status, 14);
            }
            if (has_field.has_field (6)) {
                serialize.write_integer (fortune_args, 15);
            }
            if (has_field.has_field (7)) {
                serialize.write_integer (lot_status, 16);
            }
            if (has_field.has_field (8)) {
                // err_args goes out last under tag 99, the highest tag decode recognizes.
                serialize.write_string (err_args, 99);
            }
				return serialize.close ();
		}
    }
    }
}
