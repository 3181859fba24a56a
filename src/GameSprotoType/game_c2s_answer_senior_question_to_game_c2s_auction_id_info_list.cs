/*
 * Defines sproto message types for several client-to-game-server calls. Each outer class carries
 * the same fields as its nested request, and the nested response holds the reply, often an errno
 * plus err_args. Every property setter sets a presence bit in the base has_field set before
 * storing the value. encode writes only the fields whose bit is set. decode reads tags until
 * read_tag returns -1 and routes known tags back through the setters, so decoded fields are marked
 * present again. A field's presence slot usually equals its wire tag, but err_args and a few
 * others use a different tag, so each encode must stay paired with its decode.
 */
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// Holds question_id, question_type and selection as presence-tracked integers in slots and
	/// tags 0 to 2. The nested request has the same layout, so equal values set on either produce
	/// the same sequence of write_integer calls.
	/// </summary>
	public class game_c2s_answer_senior_question : Sproto.SprotoTypeBase {
		/// <summary>
		/// Sizes the presence set handed to the base constructor; the properties below use slots 0,
		/// 1 and 2.
		/// </summary>
		private static int max_field_count = 3;
		public game_c2s_answer_senior_question () : base(max_field_count){}
		/// <summary>
		/// Passes the buffer to the base and decodes at once, so construction returns a populated
		/// instance. Any field missing from the buffer keeps its default value and its Has property
		/// stays false.
		/// </summary>
		public game_c2s_answer_senior_question (byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}

		private long  _question_id;
		public long question_id {
			get { return _question_id; }
			set { 
				// The slot is marked on every assignment, even of 0, so question_id = 0 is written
				// by encode rather than left out.
				base.has_field.set_field(0, true);
				_question_id = value; 
			}
		}
		/// <summary>
		/// Lets a caller tell an absent question_id from a present 0, since the getter returns 0 in
		/// both cases.
		/// </summary>
		public bool HasQuestion_id {
			get { return base.has_field.has_field (0); }
		}
		private long  _question_type;
		public long question_type {
			get { return _question_type; }
			set { 
				base.has_field.set_field(1, true);
				_question_type = value; 
			}
		}
		public bool HasQuestion_type {
			get { return base.has_field.has_field (1); }
		}
		private long  _selection;
		public long selection {
			get { return _selection; }
			set { 
				base.has_field.set_field(2, true);
				_selection = value; 
			}
		}
		public bool HasSelection {
			get { return base.has_field.has_field (2); }
		}
		


		/// <summary>
		/// Loops until read_tag returns -1 and sends each tag to its setter. A tag not listed, such
		/// as 7, goes to read_unknow_data instead of a setter, so no property changes for it and
		/// the loop moves on to the next tag.
		/// </summary>
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = base.deserialize.read_tag())) {
				switch (tag) {
				
				case 0:
					this.question_id = base.deserialize.read_integer ();
					break;
				
				case 1:
					this.question_type = base.deserialize.read_integer ();
					break;
				
				case 2:
					this.selection = base.deserialize.read_integer ();
					break;
				
				default:
					base.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Opens the serializer on the stream and writes each present field under its tag, in the
		/// order 0, 1, 2. It returns the int that close reports. A fresh instance with nothing
		/// assigned writes no fields.
		/// </summary>
		public override int encode (Sproto.SprotoStream stream)
		{
			base.serialize.open (stream);
			if (base.has_field.has_field (0)) {
				 base.serialize.write_integer (question_id, 0);
			}

			if (base.has_field.has_field (1)) {
				 base.serialize.write_integer (question_type, 1);
			}

			if (base.has_field.has_field (2)) {
				 base.serialize.write_integer (selection, 2);
			}

			return base.serialize.close();
		}
		

		/// <summary>
		/// Same three fields, slots and tags as the outer class, so bytes encoded by either decode
		/// into the other with the same presence bits set.
		/// </summary>
		public class request: Sproto.SprotoTypeBase{
			private static int max_field_count = 3;
			public request () : base(max_field_count){}
			public request (byte[] buffer) : base(max_field_count, buffer){ 
				this.decode ();
			}


			private long  _question_id;
			public long question_id {
				get { return _question_id; }
				set { 
					base.has_field.set_field(0, true);
					_question_id = value; 
				}
			}
			public bool HasQuestion_id {
				get { return base.has_field.has_field (0); }
			}
			private long  _question_type;
			public long question_type {
				get { return _question_type; }
				set { 
					base.has_field.set_field(1, true);
					_question_type = value; 
				}
			}
			public bool HasQuestion_type {
				get { return base.has_field.has_field (1); }
			}
			private long  _selection;
			public long selection {
				get { return _selection; }
				set { 
					base.has_field.set_field(2, true);
					_selection = value; 
				}
			}
			public bool HasSelection {
				get { return base.has_field.has_field (2); }
			}
			

			/// <summary>
			/// Same tag loop as the outer decode: tags 0 to 2 go through the setters, and every
			/// other tag is handed to read_unknow_data.
			/// </summary>
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					
					case 0:
						this.question_id = base.deserialize.read_integer ();
						break;
					
					case 1:
						this.question_type = base.deserialize.read_integer ();
						break;
					
					case 2:
						this.selection = base.deserialize.read_integer ();
						break;
					
					default:
						base.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			/// <summary>
			/// Writes only fields whose slots are set. If selection is never assigned, the request
			/// carries just question_id and question_type, and the receiver's HasSelection is
			/// false.
			/// </summary>
			public override int encode (Sproto.SprotoStream stream)
			{
				base.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					 base.serialize.write_integer (question_id, 0);
				}
	
				if (base.has_field.has_field (1)) {
					 base.serialize.write_integer (question_type, 1);
				}
	
				if (base.has_field.has_field (2)) {
					 base.serialize.write_integer (selection, 2);
				}
	
				return base.serialize.close();
			}
			
		}

		/// <summary>
		/// Reply to an answer. Presence slots 0 to 6 cover errno through err_args. err_args travels
		/// on wire tag 99 instead of its slot number, so the slot and the tag are two different
		/// numbers for that one field.
		/// </summary>
		public class response: Sproto.SprotoTypeBase{
			private static int max_field_count = 8;
			public response () : base(max_field_count){}
			public response (byte[] buffer) : base(max_field_count, buffer){ 
				this.decode ();
			}


			private long  _errno;
			/// <summary>
			/// errno is in slot 0 and tag 0. A reply that omits it leaves errno at 0 and HasErrno
			/// false, so HasErrno, not the value, shows whether an error code was sent.
			/// </summary>
			public long errno {
				get { return _errno; }
				set { 
					base.has_field.set_field(0, true);
					_errno = value; 
				}
			}
			public bool HasErrno {
				get { return base.has_field.has_field (0); }
			}
			private bool  _is_correct;
			/// <summary>
			/// Read with read_boolean and written with write_boolean. Assigning false still marks
			/// slot 1, so an explicit false is sent, not dropped.
			/// </summary>
			public bool is_correct {
				get { return _is_correct; }
				set { 
					base.has_field.set_field(1, true);
					_is_correct = value; 
				}
			}
			public bool HasIs_correct {
				get { return base.has_field.has_field (1); }
			}
			private long  _start_time;
			public long start_time {
				get { return _start_time; }
				set { 
					base.has_field.set_field(2, true);
					_start_time = value; 
				}
			}
			public bool HasStart_time {
				get { return base.has_field.has_field (2); }
			}
			private List<question_rank> _top_ten_list;
			/// <summary>
			/// Stores the list reference it is given. encode reads the property only when it runs,
			/// so items added to that list after assignment are still written.
			/// </summary>
			public List<question_rank> top_ten_list {
				get { return _top_ten_list; }
				set { 
					base.has_field.set_field(3, true);
					_top_ten_list = value; 
				}
			}
			public bool HasTop_ten_list {
				get { return base.has_field.has_field (3); }
			}
			private bool  _is_can_answer;
			public bool is_can_answer {
				get { return _is_can_answer; }
				set { 
					base.has_field.set_field(4, true);
					_is_can_answer = value; 
				}
			}
			public bool HasIs_can_answer {
				get { return base.has_field.has_field (4); }
			}
			private string  _group_uid;
			/// <summary>
			/// A string in slot and tag 5, read with read_string and written with write_string when
			/// slot 5 is set.
			/// </summary>
			public string group_uid {
				get { return _group_uid; }
				set { 
					base.has_field.set_field(5, true);
					_group_uid = value; 
				}
			}
			public bool HasGroup_uid {
				get { return base.has_field.has_field (5); }
			}
			private List<string> _err_args;
			/// <summary>
			/// Uses presence slot 6 but wire tag 99. encode checks slot 6 and writes tag 99, and
			/// decode's case 99 calls this setter, which sets slot 6 again, so the two numbers must
			/// be changed together.
			/// </summary>
			public List<string> err_args {
				get { return _err_args; }
				set { 
					base.has_field.set_field(6, true);
					_err_args = value; 
				}
			}
			public bool HasErr_args {
				get { return base.has_field.has_field (6); }
			}
			


			/// <summary>
			/// Cases 0 to 5 use tags equal to their slots; case 99 is the one whose tag differs
			/// from its slot. Any tag from 6 to 98 falls to the default branch.
			/// </summary>
			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					
					case 0:
						this.errno = base.deserialize.read_integer ();
						break;
					
					case 1:
						this.is_correct = base.deserialize.read_boolean ();
						break;
					
					case 2:
						this.start_time = base.deserialize.read_integer ();
						break;
					
					case 3:
						this.top_ten_list = base.deserialize.read_obj_list<question_rank> ();
						break;
					
					case 4:
						this.is_can_answer = base.deserialize.read_boolean ();
						break;
					
					case 5:
						this.group_uid = base.deserialize.read_string ();
						break;
					
					// Tag 99 reaches err_args through its setter, which marks slot 6, so
					// HasErr_args is true after decoding.
					case 99:
						this.err_args = base.deserialize.read_string_list ();
						break;
					
					default:
						base.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			/// <summary>
			/// Writes fields in tag order 0 through 5 and then 99, each only if its slot is set. A
			/// reply with only errno = 3 assigned encodes tag 0 alone.
			/// </summary>
			public override int encode (Sproto.SprotoStream stream)
			{
				base.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					 base.serialize.write_integer (errno, 0);
				}
	
				if (base.has_field.has_field (1)) {
					 base.serialize.write_boolean (is_correct, 1);
				}
	
				if (base.has_field.has_field (2)) {
					 base.serialize.write_integer (start_time, 2);
				}
	
				if (base.has_field.has_field (3)) {
					 // The whole question_rank list goes out under tag 3. decode reads it back
					 // with read_obj_list<question_rank> into a new list.
					 base.serialize.write_obj<question_rank>(top_ten_list, 3);
				}
	
				if (base.has_field.has_field (4)) {
					 base.serialize.write_boolean (is_can_answer, 4);
				}
	
				if (base.has_field.has_field (5)) {
					 base.serialize.write_string (group_uid, 5);
				}
	
				if (base.has_field.has_field (6)) {
					 // Checks slot 6 but writes tag 99, the reverse of decode's case 99.
					 base.serialize.write_string(err_args, 99);
				}
	
				return base.serialize.close();
			}
			
		}

	}

	/// <summary>
	/// Single-field message: target_uid is a string in slot and tag 0, and the nested request has
	/// the same layout.
	/// </summary>
	public class game_c2s_apply_foe : Sproto.SprotoTypeBase {
		private static int max_field_count = 1;
		public game_c2s_apply_foe () : base(max_field_count){}
		public game_c2s_apply_foe (byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}

		private string  _target_uid;
		public string target_uid {
			get { return _target_uid; }
			set { 
				// Marks slot 0 on any assignment, so once target_uid is set, encode includes it.
				base.has_field.set_field(0, true);
				_target_uid = value; 
			}
		}
		public bool HasTarget_uid {
			get { return base.has_field.has_field (0); }
		}
		


		/// <summary>
		/// Only tag 0 is stored; every other tag is handed to read_unknow_data and leaves
		/// target_uid unchanged.
		/// </summary>
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = base.deserialize.read_tag())) {
				switch (tag) {
				
				case 0:
					this.target_uid = base.deserialize.read_string ();
					break;
				
				default:
					base.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode (Sproto.SprotoStream stream)
		{
			// If target_uid was never assigned or decoded, nothing is written between open and
			// close.
			base.serialize.open (stream);
			if (base.has_field.has_field (0)) {
				 base.serialize.write_string (target_uid, 0);
			}

			return base.serialize.close();
		}
		

		/// <summary>
		/// Matches the outer class: target_uid in slot 0, written and read under tag 0.
		/// </summary>
		public class request: Sproto.SprotoTypeBase{
			private static int max_field_count = 1;
			public request () : base(max_field_count){}
			public request (byte[] buffer) : base(max_field_count, buffer){ 
				this.decode ();
			}


			private string  _target_uid;
			public string target_uid {
				get { return _target_uid; }
				set { 
					base.has_field.set_field(0, true);
					_target_uid = value; 
				}
			}
			public bool HasTarget_uid {
				get { return base.has_field.has_field (0); }
			}
			

			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					
					case 0:
						this.target_uid = base.deserialize.read_string ();
						break;
					
					default:
						base.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (Sproto.SprotoStream stream)
			{
				base.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					 base.serialize.write_string (target_uid, 0);
				}
	
				return base.serialize.close();
			}
			
		}

		/// <summary>
		/// Carries errno in slot 0 on tag 0 and err_args in slot 1 on tag 99.
		/// </summary>
		public class response: Sproto.SprotoTypeBase{
			private static int max_field_count = 3;
			public response () : base(max_field_count){}
			public response (byte[] buffer) : base(max_field_count, buffer){ 
				this.decode ();
			}


			private long  _errno;
			public long errno {
				get { return _errno; }
				set { 
					base.has_field.set_field(0, true);
					_errno = value; 
				}
			}
			public bool HasErrno {
				get { return base.has_field.has_field (0); }
			}
			private List<string> _err_args;
			public List<string> err_args {
				get { return _err_args; }
				set { 
					base.has_field.set_field(1, true);
					_err_args = value; 
				}
			}
			public bool HasErr_args {
				get { return base.has_field.has_field (1); }
			}
			


			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					
					case 0:
						this.errno = base.deserialize.read_integer ();
						break;
					
					// Tag 99 fills err_args through its setter, which sets slot 1, so HasErr_args
					// becomes true.
					case 99:
						this.err_args = base.deserialize.read_string_list ();
						break;
					
					default:
						base.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (Sproto.SprotoStream stream)
			{
				base.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					 base.serialize.write_integer (errno, 0);
				}
	
				// Checks slot 1 but writes tag 99, the pairing that decode's case 99 expects.
				if (base.has_field.has_field (1)) {
					 base.serialize.write_string(err_args, 99);
				}
	
				return base.serialize.close();
			}
			
		}

	}

	/// <summary>
	/// Carries group_uid_list, a list of strings in slot and tag 0, duplicated in the nested
	/// request.
	/// </summary>
	public class game_c2s_apply_group : Sproto.SprotoTypeBase {
		private static int max_field_count = 1;
		public game_c2s_apply_group () : base(max_field_count){}
		public game_c2s_apply_group (byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}

		private List<string> _group_uid_list;
		public List<string> group_uid_list {
			get { return _group_uid_list; }
			set { 
				// Stores the given list itself. Later changes to that list show up in the next
				// encode, because encode reads the property when it runs.
				base.has_field.set_field(0, true);
				_group_uid_list = value; 
			}
		}
		public bool HasGroup_uid_list {
			get { return base.has_field.has_field (0); }
		}
		


		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = base.deserialize.read_tag())) {
				switch (tag) {
				
				case 0:
					// read_string_list turns tag 0 back into a List<string>, and the setter marks
					// slot 0.
					this.group_uid_list = base.deserialize.read_string_list ();
					break;
				
				default:
					base.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode (Sproto.SprotoStream stream)
		{
			base.serialize.open (stream);
			if (base.has_field.has_field (0)) {
				 // The List<string> overload of write_string writes the whole list under tag 0.
				 base.serialize.write_string(group_uid_list, 0);
			}

			return base.serialize.close();
		}
		

		/// <summary>
		/// Same single list field and tag as the outer class.
		/// </summary>
		public class request: Sproto.SprotoTypeBase{
			private static int max_field_count = 1;
			public request () : base(max_field_count){}
			public request (byte[] buffer) : base(max_field_count, buffer){ 
				this.decode ();
			}


			private List<string> _group_uid_list;
			public List<string> group_uid_list {
				get { return _group_uid_list; }
				set { 
					base.has_field.set_field(0, true);
					_group_uid_list = value; 
				}
			}
			public bool HasGroup_uid_list {
				get { return base.has_field.has_field (0); }
			}
			

			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					
					case 0:
						this.group_uid_list = base.deserialize.read_string_list ();
						break;
					
					default:
						base.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (Sproto.SprotoStream stream)
			{
				base.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					 base.serialize.write_string(group_uid_list, 0);
				}
	
				return base.serialize.close();
			}
			
		}

		/// <summary>
		/// Uses three slots with differing tags: errno in slot 0 on tag 0, success_list in slot 1
		/// on tag 2, and err_args in slot 2 on tag 99.
		/// </summary>
		public class response: Sproto.SprotoTypeBase{
			private static int max_field_count = 5;
			public response () : base(max_field_count){}
			public response (byte[] buffer) : base(max_field_count, buffer){ 
				this.decode ();
			}


			private long  _errno;
			public long errno {
				get { return _errno; }
				set { 
					base.has_field.set_field(0, true);
					_errno = value; 
				}
			}
			public bool HasErrno {
				get { return base.has_field.has_field (0); }
			}
			private List<string> _success_list;
			/// <summary>
			/// Sits in slot 1 but travels on tag 2. A field arriving under tag 1 does not reach
			/// this property; decode hands it to read_unknow_data.
			/// </summary>
			public List<string> success_list {
				get { return _success_list; }
				set { 
					base.has_field.set_field(1, true);
					_success_list = value; 
				}
			}
			public bool HasSuccess_list {
				get { return base.has_field.has_field (1); }
			}
			private List<string> _err_args;
			public List<string> err_args {
				get { return _err_args; }
				set { 
					base.has_field.set_field(2, true);
					_err_args = value; 
				}
			}
			public bool HasErr_args {
				get { return base.has_field.has_field (2); }
			}
			


			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					
					case 0:
						this.errno = base.deserialize.read_integer ();
						break;
					
					// Tag 2, not 1, fills success_list; the setter then marks slot 1.
					case 2:
						this.success_list = base.deserialize.read_string_list ();
						break;
					
					case 99:
						this.err_args = base.deserialize.read_string_list ();
						break;
					
					default:
						base.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (Sproto.SprotoStream stream)
			{
				base.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					 base.serialize.write_integer (errno, 0);
				}
	
				if (base.has_field.has_field (1)) {
					 // Checks slot 1 and writes tag 2, keeping the pairing with decode's case 2.
					 base.serialize.write_string(success_list, 2);
				}
	
				if (base.has_field.has_field (2)) {
					 // Checks slot 2 and writes tag 99 for err_args.
					 base.serialize.write_string(err_args, 99);
				}
	
				return base.serialize.close();
			}
			
		}

	}

	/// <summary>
	/// Carries no fields. encode opens and closes the serializer without writing anything, and
	/// decode passes every tag it meets to read_unknow_data.
	/// </summary>
	public class game_c2s_apply_group_leader : Sproto.SprotoTypeBase {
		/// <summary>
		/// Zero presence slots, since no properties are declared.
		/// </summary>
		private static int max_field_count = 0;
		public game_c2s_apply_group_leader () : base(max_field_count){}
		public game_c2s_apply_group_leader (byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}

		


		/// <summary>
		/// With only a default branch, each incoming tag is consumed by read_unknow_data and
		/// ignored, so extra fields in the buffer set nothing.
		/// </summary>
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = base.deserialize.read_tag())) {
				switch (tag) {
				
				default:
					base.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Writes an empty field set and returns the int close reports for it.
		/// </summary>
		public override int encode (Sproto.SprotoStream stream)
		{
			base.serialize.open (stream);
			return base.serialize.close();
		}
		

		/// <summary>
		/// Field-less like the outer class; its encode and decode behave the same way.
		/// </summary>
		public class request: Sproto.SprotoTypeBase{
			private static int max_field_count = 0;
			public request () : base(max_field_count){}
			public request (byte[] buffer) : base(max_field_count, buffer){ 
				this.decode ();
			}


			

			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					
					default:
						base.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (Sproto.SprotoStream stream)
			{
				base.serialize.open (stream);
				return base.serialize.close();
			}
			
		}

		/// <summary>
		/// Carries only errno (slot 0, tag 0) and err_args (slot 1, tag 99).
		/// </summary>
		public class response: Sproto.SprotoTypeBase{
			private static int max_field_count = 3;
			public response () : base(max_field_count){}
			public response (byte[] buffer) : base(max_field_count, buffer){ 
				this.decode ();
			}


			private long  _errno;
			public long errno {
				get { return _errno; }
				set { 
					base.has_field.set_field(0, true);
					_errno = value; 
				}
			}
			public bool HasErrno {
				get { return base.has_field.has_field (0); }
			}
			private List<string> _err_args;
			public List<string> err_args {
				get { return _err_args; }
				set { 
					base.has_field.set_field(1, true);
					_err_args = value; 
				}
			}
			public bool HasErr_args {
				get { return base.has_field.has_field (1); }
			}
			


			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					
					case 0:
						this.errno = base.deserialize.read_integer ();
						break;
					
					// Tag 99 fills err_args through its setter, which marks slot 1.
					case 99:
						this.err_args = base.deserialize.read_string_list ();
						break;
					
					default:
						base.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (Sproto.SprotoStream stream)
			{
				base.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					 base.serialize.write_integer (errno, 0);
				}
	
				if (base.has_field.has_field (1)) {
					 base.serialize.write_string(err_args, 99);
				}
	
				return base.serialize.close();
			}
			
		}

	}

	/// <summary>
	/// Carries league_uid_list, a string list in slot and tag 0, with the same layout as the nested
	/// request.
	/// </summary>
	public class game_c2s_apply_league : Sproto.SprotoTypeBase {
		private static int max_field_count = 1;
		public game_c2s_apply_league () : base(max_field_count){}
		public game_c2s_apply_league (byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}

		private List<string> _league_uid_list;
		public List<string> league_uid_list {
			get { return _league_uid_list; }
			set { 
				base.has_field.set_field(0, true);
				_league_uid_list = value; 
			}
		}
		public bool HasLeague_uid_list {
			get { return base.has_field.has_field (0); }
		}
		


		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = base.deserialize.read_tag())) {
				switch (tag) {
				
				case 0:
					// Decoding tag 0 replaces any previously set list with the new one from
					// read_string_list.
					this.league_uid_list = base.deserialize.read_string_list ();
					break;
				
				default:
					base.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode (Sproto.SprotoStream stream)
		{
			base.serialize.open (stream);
			if (base.has_field.has_field (0)) {
				 base.serialize.write_string(league_uid_list, 0);
			}

			return base.serialize.close();
		}
		

		/// <summary>
		/// Same single field, slot and tag as the outer class.
		/// </summary>
		public class request: Sproto.SprotoTypeBase{
			private static int max_field_count = 1;
			public request () : base(max_field_count){}
			public request (byte[] buffer) : base(max_field_count, buffer){ 
				this.decode ();
			}


			private List<string> _league_uid_list;
			public List<string> league_uid_list {
				get { return _league_uid_list; }
				set { 
					base.has_field.set_field(0, true);
					_league_uid_list = value; 
				}
			}
			public bool HasLeague_uid_list {
				get { return base.has_field.has_field (0); }
			}
			

			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					
					case 0:
						this.league_uid_list = base.deserialize.read_string_list ();
						break;
					
					default:
						base.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (Sproto.SprotoStream stream)
			{
				base.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					 base.serialize.write_string(league_uid_list, 0);
				}
	
				return base.serialize.close();
			}
			
		}

		/// <summary>
		/// A reply can carry errno, league_name_list (slot 1, tag 1) and err_args (slot 2, tag 99)
		/// together.
		/// </summary>
		public class response: Sproto.SprotoTypeBase{
			private static int max_field_count = 4;
			public response () : base(max_field_count){}
			public response (byte[] buffer) : base(max_field_count, buffer){ 
				this.decode ();
			}


			private long  _errno;
			public long errno {
				get { return _errno; }
				set { 
					base.has_field.set_field(0, true);
					_errno = value; 
				}
			}
			public bool HasErrno {
				get { return base.has_field.has_field (0); }
			}
			private List<string> _league_name_list;
			/// <summary>
			/// A string list in slot 1, written and read under tag 1, matched by decode's case 1.
			/// </summary>
			public List<string> league_name_list {
				get { return _league_name_list; }
				set { 
					base.has_field.set_field(1, true);
					_league_name_list = value; 
				}
			}
			public bool HasLeague_name_list {
				get { return base.has_field.has_field (1); }
			}
			private List<string> _err_args;
			public List<string> err_args {
				get { return _err_args; }
				set { 
					base.has_field.set_field(2, true);
					_err_args = value; 
				}
			}
			public bool HasErr_args {
				get { return base.has_field.has_field (2); }
			}
			


			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					
					case 0:
						this.errno = base.deserialize.read_integer ();
						break;
					
					case 1:
						this.league_name_list = base.deserialize.read_string_list ();
						break;
					
					// Tag 99 fills err_args, whose setter marks slot 2.
					case 99:
						this.err_args = base.deserialize.read_string_list ();
						break;
					
					default:
						base.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			/// <summary>
			/// Writes the present fields in the order 0, 1 and then 99. A reply with only
			/// league_name_list set writes tag 1 alone.
			/// </summary>
			public override int encode (Sproto.SprotoStream stream)
			{
				base.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					 base.serialize.write_integer (errno, 0);
				}
	
				if (base.has_field.has_field (1)) {
					 base.serialize.write_string(league_name_list, 1);
				}
	
				if (base.has_field.has_field (2)) {
					 base.serialize.write_string(err_args, 99);
				}
	
				return base.serialize.close();
			}
			
		}

	}

	/// <summary>
	/// The request side has no fields; only the nested response carries data.
	/// </summary>
	public class game_c2s_ask_leave_map : Sproto.SprotoTypeBase {
		private static int max_field_count = 0;
		public game_c2s_ask_leave_map () : base(max_field_count){}
		public game_c2s_ask_leave_map (byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}

		


		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = base.deserialize.read_tag())) {
				switch (tag) {
				
				default:
					base.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode (Sproto.SprotoStream stream)
		{
			base.serialize.open (stream);
			return base.serialize.close();
		}
		

		/// <summary>
		/// Field-less: encode writes nothing between open and close, and decode discards every tag.
		/// </summary>
		public class request: Sproto.SprotoTypeBase{
			private static int max_field_count = 0;
			public request () : base(max_field_count){}
			public request (byte[] buffer) : base(max_field_count, buffer){ 
				this.decode ();
			}


			

			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					
					default:
						base.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (Sproto.SprotoStream stream)
			{
				base.serialize.open (stream);
				return base.serialize.close();
			}
			
		}

		/// <summary>
		/// Declares only errno, which sits in slot 0 but travels on wire tag 1.
		/// </summary>
		public class response: Sproto.SprotoTypeBase{
			/// <summary>
			/// Sizes the presence set at 2, though the only property here uses slot 0.
			/// </summary>
			private static int max_field_count = 2;
			public response () : base(max_field_count){}
			public response (byte[] buffer) : base(max_field_count, buffer){ 
				this.decode ();
			}


			private long  _errno;
			public long errno {
				get { return _errno; }
				set { 
					base.has_field.set_field(0, true);
					_errno = value; 
				}
			}
			public bool HasErrno {
				get { return base.has_field.has_field (0); }
			}
			

			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					
					// Tag 1 fills errno. A tag 0 on the wire falls to the default branch, so
					// HasErrno stays false for it.
					case 1:
						this.errno = base.deserialize.read_integer ();
						break;
					
					default:
						base.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (Sproto.SprotoStream stream)
			{
				base.serialize.open (stream);
				// Checks slot 0 and writes tag 1, matching decode's case 1. errno = 5 encodes as
				// tag 1 with value 5.
				if (base.has_field.has_field (0)) {
					 base.serialize.write_integer (errno, 1);
				}
	
				return base.serialize.close();
			}
			
		}

	}

	/// <summary>
	/// Carries auction_uid (string, slot and tag 0) and price (integer, slot and tag 1), the same
	/// as the nested request.
	/// </summary>
	public class game_c2s_auction_bidder : Sproto.SprotoTypeBase {
		private static int max_field_count = 2;
		public game_c2s_auction_bidder () : base(max_field_count){}
		public game_c2s_auction_bidder (byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}

		private string  _auction_uid;
		public string auction_uid {
			get { return _auction_uid; }
			set { 
				base.has_field.set_field(0, true);
				_auction_uid = value; 
			}
		}
		public bool HasAuction_uid {
			get { return base.has_field.has_field (0); }
		}
		private long  _price;
		public long price {
			get { return _price; }
			set { 
				// price = 0 still marks slot 1 and is sent, so HasPrice, not the value, tells
				// whether a price was given.
				base.has_field.set_field(1, true);
				_price = value; 
			}
		}
		public bool HasPrice {
			get { return base.has_field.has_field (1); }
		}
		


		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = base.deserialize.read_tag())) {
				switch (tag) {
				
				case 0:
					this.auction_uid = base.deserialize.read_string ();
					break;
				
				case 1:
					this.price = base.deserialize.read_integer ();
					break;
				
				default:
					base.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// If only auction_uid is assigned, tag 0 alone is written and the receiver's HasPrice
		/// stays false.
		/// </summary>
		public override int encode (Sproto.SprotoStream stream)
		{
			base.serialize.open (stream);
			if (base.has_field.has_field (0)) {
				 base.serialize.write_string (auction_uid, 0);
			}

			if (base.has_field.has_field (1)) {
				 base.serialize.write_integer (price, 1);
			}

			return base.serialize.close();
		}
		

		/// <summary>
		/// Mirrors the outer class: auction_uid under tag 0 and price under tag 1, each written
		/// only when its slot is set.
		/// </summary>
		public class request: Sproto.SprotoTypeBase{
			private static int max_field_count = 2;
			public request () : base(max_field_count){}
			public request (byte[] buffer) : base(max_field_count, buffer){ 
				this.decode ();
			}


			private string  _auction_uid;
			public string auction_uid {
				get { return _auction_uid; }
				set { 
					base.has_field.set_field(0, true);
					_auction_uid = value; 
				}
			}
			public bool HasAuction_uid {
				get { return base.has_field.has_field (0); }
			}
			private long  _price;
			public long price {
				get { return _price; }
				set { 
					base.has_field.set_field(1, true);
					_price = value; 
				}
			}
			public bool HasPrice {
				get { return base.has_field.has_field (1); }
			}
			

			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					
					case 0:
						this.auction_uid = base.deserialize.read_string ();
						break;
					
					case 1:
						this.price = base.deserialize.read_integer ();
						break;
					
					default:
						base.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (Sproto.SprotoStream stream)
			{
				base.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					 base.serialize.write_string (auction_uid, 0);
				}
	
				if (base.has_field.has_field (1)) {
					 base.serialize.write_integer (price, 1);
				}
	
				return base.serialize.close();
			}
			
		}

		/// <summary>
		/// Carries errno in slot 0 on tag 0 and err_args in slot 1 on tag 99.
		/// </summary>
		public class response: Sproto.SprotoTypeBase{
			private static int max_field_count = 3;
			public response () : base(max_field_count){}
			public response (byte[] buffer) : base(max_field_count, buffer){ 
				this.decode ();
			}


			private long  _errno;
			public long errno {
				get { return _errno; }
				set { 
					base.has_field.set_field(0, true);
					_errno = value; 
				}
			}
			public bool HasErrno {
				get { return base.has_field.has_field (0); }
			}
			private List<string> _err_args;
			public List<string> err_args {
				get { return _err_args; }
				set { 
					base.has_field.set_field(1, true);
					_err_args = value; 
				}
			}
			public bool HasErr_args {
				get { return base.has_field.has_field (1); }
			}
			


			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					
					case 0:
						this.errno = base.deserialize.read_integer ();
						break;
					
					// Tag 99 reaches err_args through the setter for slot 1.
					case 99:
						this.err_args = base.deserialize.read_string_list ();
						break;
					
					default:
						base.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (Sproto.SprotoStream stream)
			{
				base.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					 base.serialize.write_integer (errno, 0);
				}
	
				// Checks slot 1 and writes tag 99, paired with decode's case 99.
				if (base.has_field.has_field (1)) {
					 base.serialize.write_string(err_args, 99);
				}
	
				return base.serialize.close();
			}
			
		}

	}

	/// <summary>
	/// Carries auction_id_list, a List&lt;long&gt; in slot and tag 0. It is read with
	/// read_integer_list and written with the list overload of write_integer.
	/// </summary>
	public class game_c2s_auction_id_info_list : Sproto.SprotoTypeBase {
		private static int max_field_count = 1;
		public game_c2s_auction_id_info_list () : base(max_field_count){}
		public game_c2s_auction_id_info_list (byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}

		private List<long> _auction_id_list;
		/// <summary>
		/// Keeps the caller's list reference, so entries appended after assignment are included in
		/// the next encode.
		/// </summary>
		public List<long> auction_id_list {
			get { return _auction_id_list; }
			set { 
				base.has_field.set_field(0, true);
				_auction_id_list = value; 
			}
		}
		public bool HasAuction_id_list {
			get { return base.has_field.has_field (0); }
		}
		


		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = base.deserialize.read_tag())) {
				switch (tag) {
				
				case 0:
					// read_integer_list builds the list from tag 0, and the setter marks slot 0.
					this.auction_id_list = base.deserialize.read_integer_list ();
					break;
				
				default:
					base.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode (Sproto.SprotoStream stream)
		{
			base.serialize.open (stream);
			if (base.has_field.has_field (0)) {
				 // The List<long> overload of write_integer sends every id under tag 0.
				 base.serialize.write_integer(auction_id_list, 0);
			}

			return base.serialize.close();
		}
		

		/// <summary>
		/// Same field, slot and tag as the outer class.
		/// </summary>
		public class request: Sproto.SprotoTypeBase{
			private static int max_field_count = 1;
			public request () : base(max_field_count){}
			public request (byte[] buffer) : base(max_field_count, buffer){ 
				this.decode ();
			}


			private List<long> _auction_id_list;
			public List<long> auction_id_list {
				get { return _auction_id_list; }
				set { 
					base.has_field.set_field(0, true);
					_auction_id_list = value; 
				}
			}
			public bool HasAuction_id_list {
				get { return base.has_field.has_field (0); }
			}
			

			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					
					case 0:
						this.auction_id_list = base.deserialize.read_integer_list ();
						break;
					
					default:
						base.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (Sproto.SprotoStream stream)
			{
				base.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					 base.serialize.write_integer(auction_id_list, 0);
				}
	
				return base.serialize.close();
			}
			
		}

		/// <summary>
		/// The reply has one field, list, holding generral_data items in slot and tag 0.
		/// </summary>
		public class response: Sproto.SprotoTypeBase{
			private static int max_field_count = 1;
			public response () : base(max_field_count){}
			public response (byte[] buffer) : base(max_field_count, buffer){ 
				this.decode ();
			}


			private List<generral_data> _list;
			/// <summary>
			/// Stores the reference given. If a reply carries no tag 0, this stays null and HasList
			/// is false.
			/// </summary>
			public List<generral_data> list {
				get { return _list; }
				set { 
					base.has_field.set_field(0, true);
					_list = value; 
				}
			}
			public bool HasList {
				get { return base.has_field.has_field (0); }
			}
			


			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = base.deserialize.read_tag())) {
					switch (tag) {
					
					case 0:
						// read_obj_list<generral_data> decodes the item list from tag 0, and the
						// setter marks slot 0.
						this.list = base.deserialize.read_obj_list<generral_data> ();
						break;
					
					default:
						base.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (Sproto.SprotoStream stream)
			{
				base.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					 // write_obj<generral_data> writes the whole list under tag 0, the tag
					 // decode's case 0 reads back.
					 base.serialize.write_obj<generral_data>(list, 0);
				}
	
				return base.serialize.close();
			}
			
		}

	}


}
