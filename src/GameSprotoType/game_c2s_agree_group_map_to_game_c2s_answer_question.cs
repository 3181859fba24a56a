/*
 * Defines sproto message types for client-to-server game calls. Each type has a nested request
 * class and a nested response class, and its outer fields mirror those of its request. Every field
 * setter marks a presence slot in has_field before it stores the value. decode reads tags from the
 * buffer and routes each one through those setters, and encode writes only the marked slots, so
 * presence, not value, decides what goes on the wire. A message is either built empty and filled
 * through setters before encode, or built from a byte array, which decodes at once. Every response
 * carries errno on tag 0 and err_args on tag 99, and err_args uses a presence slot whose index
 * differs from that tag.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{ 
	/// <summary>
	/// Holds one boolean, is_agree, in presence slot 0 and on wire tag 0. The nested request has
	/// the same layout, and the nested response carries the error fields.
	/// </summary>
	public class game_c2s_agree_group_map:SprotoTypeBase 
	{
		/// <summary>
		/// Builds an empty message with no presence slot set, so encode writes no field until a
		/// setter runs.
		/// </summary>
		public game_c2s_agree_group_map():base(max_field_count){
		}
		/// <summary>
		/// Decodes immediately, so every known field found in the buffer is stored and marked
		/// before the constructor returns. decode reads the buffer that was handed to the base
		/// constructor.
		/// </summary>
		public game_c2s_agree_group_map(byte[] buffer):base(max_field_count, buffer){
			decode();
		}
		 /// <summary>
		 /// Passed to every base constructor call in this class; the setters here use only slot
		 /// index 0.
		 /// </summary>
		 private static int max_field_count = 1;
		 
		 private bool _is_agree;
		 
		 public bool is_agree {  
			get { 
				return _is_agree;
			}
			// Any assigned value, false included, marks slot 0, so encode will write it. Nothing
			// in this class clears the mark once it is set.
			set { 
				has_field.set_field(0,true);
				_is_agree = value;
			}
		}
		 
		 /// <summary>
		 /// Tells whether is_agree was set or decoded. The getter alone returns false both when the
		 /// field is unset and when false was set.
		 /// </summary>
		 public bool HasIs_agree {  
			get {
				 return has_field.has_field(0);
			 }
		}
		 
		 /// <summary>
		 /// Reads tags until read_tag returns -1. Each known tag is read with the matching reader
		 /// and stored through its setter, so its slot gets marked. Any other tag's data is
		 /// consumed by read_unknow_data so that the next tag can be read.
		 /// </summary>
		 protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag=deserialize.read_tag()))
			{
				switch (tag)
				{
				case 0 : 
					is_agree=(deserialize.read_boolean());
				break;
				// Unknown tags are skipped rather than rejected, so a buffer with extra fields
				// still yields the known ones.
				default :
					deserialize.read_unknow_data();
				break;
				}
			}
		}
		/// <summary>
		/// Opens the stream, writes each marked field under its tag, and returns the result of
		/// close; open must come before the writes and close after them. If is_agree was never set,
		/// only the open/close pair runs and no field is written.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_boolean (is_agree, 0);
			}
			return this.serialize.close ();
		}
		/// <summary>
		/// Same layout and coding as the outer class: is_agree in slot 0 on tag 0.
		/// </summary>
		public class request:SprotoTypeBase{
			public request():base(max_field_count){
			}
			public request(byte[] buffer):base(max_field_count, buffer){
				decode();
			}
			 private static int max_field_count = 1;
			 
			 private bool _is_agree;
			 
			 public bool is_agree {  
				get { 
					return _is_agree;
				}
				set { 
					has_field.set_field(0,true);
					_is_agree = value;
				}
			}
			 
			 public bool HasIs_agree {  
				get {
					 return has_field.has_field(0);
				 }
			}
			 
			 /// <summary>
			 /// Same loop as the outer decode; a buffer holding tag 0 = true leaves is_agree true
			 /// and HasIs_agree true.
			 /// </summary>
			 protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag=deserialize.read_tag()))
				{
					switch (tag)
					{
					case 0 : 
						is_agree=(deserialize.read_boolean());
					break;
					default :
						deserialize.read_unknow_data();
					break;
					}
				}
			}
			/// <summary>
			/// Writes is_agree under tag 0 only when slot 0 is marked.
			/// </summary>
			public override int encode (SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_boolean (is_agree, 0);
				}
				return this.serialize.close ();
			}
		}
		/// <summary>
		/// Carries errno in slot 0 on tag 0 and err_args in slot 1 on tag 99. For err_args the slot
		/// index and the wire tag differ, so the setter, the decode case and the encode check must
		/// change together.
		/// </summary>
		public class response:SprotoTypeBase{
			public response():base(max_field_count){
			}
			public response(byte[] buffer):base(max_field_count, buffer){
				decode();
			}
			 /// <summary>
			 /// Passed to the base; the setters here use slots 0 and 1.
			 /// </summary>
			 private static int max_field_count = 3;
			 
			 private long _errno;
			 
			 public long errno {  
				get { 
					return _errno;
				}
				set { 
					has_field.set_field(0,true);
					_errno = value;
				}
			}
			 
			 public bool HasErrno {  
				get {
					 return has_field.has_field(0);
				 }
			}
			 
			 private List<string> _err_args;
			 
			 public List<string> err_args {  
				get { 
					return _err_args;
				}
				// Assigning null still marks slot 1, so encode will hand that null to
				// write_string.
				set { 
					has_field.set_field(1,true);
					_err_args = value;
				}
			}
			 
			 public bool HasErr_args {  
				get {
					 return has_field.has_field(1);
				 }
			}
			 
			 /// <summary>
			 /// Example: a buffer holding tag 0 = 7 and tag 99 = ["a"] sets errno to 7 and err_args
			 /// to a one-item list, marking slots 0 and 1. A buffer holding neither leaves errno 0
			 /// and err_args null, with both slots unmarked.
			 /// </summary>
			 protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag=deserialize.read_tag()))
				{
					switch (tag)
					{
					case 0 : 
						errno=(deserialize.read_integer());
					break;
					// err_args travels on tag 99, not tag 1, although its setter marks slot 1.
					case 99 : 
						err_args=(deserialize.read_string_list());
					break;
					default :
						deserialize.read_unknow_data();
					break;
					}
				}
			}
			public override int encode (SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (errno, 0);
				}
				// The check reads slot 1, but the field is written under tag 99 to match decode's
				// case 99.
				if (has_field.has_field (1)) {
					// Uses the write_string overload that takes a string list, the counterpart of
					// read_string_list in decode.
					this.serialize.write_string (err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Holds one integer, option, in slot 0 on tag 0. The request mirrors it, and the response
	/// carries the error fields.
	/// </summary>
	public class game_c2s_alcohol_anwser:SprotoTypeBase 
	{
		public game_c2s_alcohol_anwser():base(max_field_count){
		}
		public game_c2s_alcohol_anwser(byte[] buffer):base(max_field_count, buffer){
			decode();
		}
		 /// <summary>
		 /// Only slot 0 is used by this class.
		 /// </summary>
		 private static int max_field_count = 1;
		 
		 private long _option;
		 
		 public long option {  
			get { 
				return _option;
			}
			// Any value, zero included, marks slot 0.
			set { 
				has_field.set_field(0,true);
				_option = value;
			}
		}
		 
		 public bool HasOption {  
			get {
				 return has_field.has_field(0);
			 }
		}
		 
		 /// <summary>
		 /// read_integer yields a long that is stored through the setter. For example, tag 0
		 /// carrying 2 leaves option at 2 and HasOption true.
		 /// </summary>
		 protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag=deserialize.read_tag()))
			{
				switch (tag)
				{
				case 0 : 
					option=(deserialize.read_integer());
				break;
				default :
					deserialize.read_unknow_data();
				break;
				}
			}
		}
		/// <summary>
		/// Writes option under tag 0 only when HasOption is true. An option of 0 that was set is
		/// still written, while one never set is left out.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_integer (option, 0);
			}
			return this.serialize.close ();
		}
		/// <summary>
		/// Mirrors the outer class: option in slot 0 on tag 0.
		/// </summary>
		public class request:SprotoTypeBase{
			public request():base(max_field_count){
			}
			public request(byte[] buffer):base(max_field_count, buffer){
				decode();
			}
			 private static int max_field_count = 1;
			 
			 private long _option;
			 
			 public long option {  
				get { 
					return _option;
				}
				set { 
					has_field.set_field(0,true);
					_option = value;
				}
			}
			 
			 public bool HasOption {  
				get {
					 return has_field.has_field(0);
				 }
			}
			 
			 protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag=deserialize.read_tag()))
				{
					switch (tag)
					{
					case 0 : 
						option=(deserialize.read_integer());
					break;
					default :
						deserialize.read_unknow_data();
					break;
					}
				}
			}
			/// <summary>
			/// Same guarded write as the outer encode.
			/// </summary>
			public override int encode (SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (option, 0);
				}
				return this.serialize.close ();
			}
		}
		/// <summary>
		/// Uses the same errno/err_args layout as the other responses: slots 0 and 1 on tags 0 and
		/// 99.
		/// </summary>
		public class response:SprotoTypeBase{
			public response():base(max_field_count){
			}
			public response(byte[] buffer):base(max_field_count, buffer){
				decode();
			}
			 private static int max_field_count = 3;
			 
			 private long _errno;
			 
			 public long errno {  
				get { 
					return _errno;
				}
				set { 
					has_field.set_field(0,true);
					_errno = value;
				}
			}
			 
			 public bool HasErrno {  
				get {
					 return has_field.has_field(0);
				 }
			}
			 
			 private List<string> _err_args;
			 
			 public List<string> err_args {  
				get { 
					return _err_args;
				}
				set { 
					has_field.set_field(1,true);
					_err_args = value;
				}
			}
			 
			 public bool HasErr_args {  
				get {
					 return has_field.has_field(1);
				 }
			}
			 
			 /// <summary>
			 /// Unmatched tags, such as 1 to 98, go to the default case and are skipped.
			 /// </summary>
			 protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag=deserialize.read_tag()))
				{
					switch (tag)
					{
					case 0 : 
						errno=(deserialize.read_integer());
					break;
					case 99 : 
						err_args=(deserialize.read_string_list());
					break;
					default :
						deserialize.read_unknow_data();
					break;
					}
				}
			}
			/// <summary>
			/// Writes errno before err_args, so tags go out in ascending order, 0 then 99, the same
			/// order as decode's cases.
			/// </summary>
			public override int encode (SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (errno, 0);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_string (err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Has no fields. decode only skips whatever tags the buffer holds, and encode writes an empty
	/// message between open and close.
	/// </summary>
	public class game_c2s_alcohol_commit:SprotoTypeBase 
	{
		public game_c2s_alcohol_commit():base(max_field_count){
		}
		public game_c2s_alcohol_commit(byte[] buffer):base(max_field_count, buffer){
			decode();
		}
		 /// <summary>
		 /// Zero is passed to the base because this class uses no presence slot.
		 /// </summary>
		 private static int max_field_count = 0;
		 
		 /// <summary>
		 /// Every tag falls to the default case, so any data in the buffer is consumed and
		 /// discarded.
		 /// </summary>
		 protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag=deserialize.read_tag()))
			{
				switch (tag)
				{
				default :
					deserialize.read_unknow_data();
				break;
				}
			}
		}
		/// <summary>
		/// Only open and close run, so the result always reflects a message with no fields.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			this.serialize.open (stream);
			return this.serialize.close ();
		}
		/// <summary>
		/// Also empty, and coded exactly like the outer class.
		/// </summary>
		public class request:SprotoTypeBase{
			public request():base(max_field_count){
			}
			public request(byte[] buffer):base(max_field_count, buffer){
				decode();
			}
			 private static int max_field_count = 0;
			 
			 protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag=deserialize.read_tag()))
				{
					switch (tag)
					{
					default :
						deserialize.read_unknow_data();
					break;
					}
				}
			}
			public override int encode (SprotoStream stream)
			{
				this.serialize.open (stream);
				return this.serialize.close ();
			}
		}
		/// <summary>
		/// Unlike the empty request, this response does carry errno and err_args.
		/// </summary>
		public class response:SprotoTypeBase{
			public response():base(max_field_count){
			}
			public response(byte[] buffer):base(max_field_count, buffer){
				decode();
			}
			 private static int max_field_count = 3;
			 
			 private long _errno;
			 
			 public long errno {  
				get { 
					return _errno;
				}
				set { 
					has_field.set_field(0,true);
					_errno = value;
				}
			}
			 
			 public bool HasErrno {  
				get {
					 return has_field.has_field(0);
				 }
			}
			 
			 private List<string> _err_args;
			 
			 public List<string> err_args {  
				get { 
					return _err_args;
				}
				set { 
					has_field.set_field(1,true);
					_err_args = value;
				}
			}
			 
			 public bool HasErr_args {  
				get {
					 return has_field.has_field(1);
				 }
			}
			 
			 protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag=deserialize.read_tag()))
				{
					switch (tag)
					{
					case 0 : 
						errno=(deserialize.read_integer());
					break;
					case 99 : 
						err_args=(deserialize.read_string_list());
					break;
					default :
						deserialize.read_unknow_data();
					break;
					}
				}
			}
			/// <summary>
			/// Example: with errno set to 3 and err_args unset, only tag 0 is written, and a
			/// decoder leaves err_args null.
			/// </summary>
			public override int encode (SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (errno, 0);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_string (err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Holds question_id in slot 0 and selection in slot 1, with each wire tag equal to its slot
	/// index. The request mirrors this layout.
	/// </summary>
	public class game_c2s_answer_marry_question:SprotoTypeBase 
	{
		public game_c2s_answer_marry_question():base(max_field_count){
		}
		public game_c2s_answer_marry_question(byte[] buffer):base(max_field_count, buffer){
			decode();
		}
		 /// <summary>
		 /// Slots 0 and 1 are used.
		 /// </summary>
		 private static int max_field_count = 2;
		 
		 private long _question_id;
		 
		 public long question_id {  
			get { 
				return _question_id;
			}
			set { 
				has_field.set_field(0,true);
				_question_id = value;
			}
		}
		 
		 public bool HasQuestion_id {  
			get {
				 return has_field.has_field(0);
			 }
		}
		 
		 private long _selection;
		 
		 public long selection {  
			get { 
				return _selection;
			}
			// Marks slot 1 independently of slot 0, so a message may carry selection without
			// question_id.
			set { 
				has_field.set_field(1,true);
				_selection = value;
			}
		}
		 
		 public bool HasSelection {  
			get {
				 return has_field.has_field(1);
			 }
		}
		 
		 /// <summary>
		 /// Example: tags 0 = 12 and 1 = 3 leave question_id at 12 and selection at 3, both marked.
		 /// If only tag 1 is present, question_id stays 0 and HasQuestion_id stays false.
		 /// </summary>
		 protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag=deserialize.read_tag()))
			{
				switch (tag)
				{
				case 0 : 
					question_id=(deserialize.read_integer());
				break;
				case 1 : 
					selection=(deserialize.read_integer());
				break;
				default :
					deserialize.read_unknow_data();
				break;
				}
			}
		}
		/// <summary>
		/// Each field is guarded by its own slot; with only selection set, just tag 1 is written.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_integer (question_id, 0);
			}
			if (has_field.has_field (1)) {
				this.serialize.write_integer (selection, 1);
			}
			return this.serialize.close ();
		}
		/// <summary>
		/// Same two fields, slots and tags as the outer class.
		/// </summary>
		public class request:SprotoTypeBase{
			public request():base(max_field_count){
			}
			public request(byte[] buffer):base(max_field_count, buffer){
				decode();
			}
			 private static int max_field_count = 2;
			 
			 private long _question_id;
			 
			 public long question_id {  
				get { 
					return _question_id;
				}
				set { 
					has_field.set_field(0,true);
					_question_id = value;
				}
			}
			 
			 public bool HasQuestion_id {  
				get {
					 return has_field.has_field(0);
				 }
			}
			 
			 private long _selection;
			 
			 public long selection {  
				get { 
					return _selection;
				}
				set { 
					has_field.set_field(1,true);
					_selection = value;
				}
			}
			 
			 public bool HasSelection {  
				get {
					 return has_field.has_field(1);
				 }
			}
			 
			 /// <summary>
			 /// Matches case 0 to question_id and case 1 to selection, as the outer decode does.
			 /// </summary>
			 protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag=deserialize.read_tag()))
				{
					switch (tag)
					{
					case 0 : 
						question_id=(deserialize.read_integer());
					break;
					case 1 : 
						selection=(deserialize.read_integer());
					break;
					default :
						deserialize.read_unknow_data();
					break;
					}
				}
			}
			public override int encode (SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (question_id, 0);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_integer (selection, 1);
				}
				return this.serialize.close ();
			}
		}
		/// <summary>
		/// Shares the errno/err_args layout of the other responses.
		/// </summary>
		public class response:SprotoTypeBase{
			public response():base(max_field_count){
			}
			public response(byte[] buffer):base(max_field_count, buffer){
				decode();
			}
			 private static int max_field_count = 3;
			 
			 private long _errno;
			 
			 public long errno {  
				get { 
					return _errno;
				}
				set { 
					has_field.set_field(0,true);
					_errno = value;
				}
			}
			 
			 public bool HasErrno {  
				get {
					 return has_field.has_field(0);
				 }
			}
			 
			 private List<string> _err_args;
			 
			 public List<string> err_args {  
				get { 
					return _err_args;
				}
				set { 
					has_field.set_field(1,true);
					_err_args = value;
				}
			}
			 
			 public bool HasErr_args {  
				get {
					 return has_field.has_field(1);
				 }
			}
			 
			 /// <summary>
			 /// Stores errno from tag 0 and err_args from tag 99, and skips all other tags.
			 /// </summary>
			 protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag=deserialize.read_tag()))
				{
					switch (tag)
					{
					case 0 : 
						errno=(deserialize.read_integer());
					break;
					case 99 : 
						err_args=(deserialize.read_string_list());
					break;
					default :
						deserialize.read_unknow_data();
					break;
					}
				}
			}
			/// <summary>
			/// Writes slot 0 under tag 0, then slot 1 under tag 99.
			/// </summary>
			public override int encode (SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (errno, 0);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_string (err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Adds question_type, in slot 2 on tag 2, to the question_id and selection pair. Its response
	/// holds far more fields than the other responses.
	/// </summary>
	public class game_c2s_answer_primary_question:SprotoTypeBase 
	{
		public game_c2s_answer_primary_question():base(max_field_count){
		}
		public game_c2s_answer_primary_question(byte[] buffer):base(max_field_count, buffer){
			decode();
		}
		 /// <summary>
		 /// Slots 0 to 2 are used.
		 /// </summary>
		 private static int max_field_count = 3;
		 
		 private long _question_id;
		 
		 public long question_id {  
			get { 
				return _question_id;
			}
			set { 
				has_field.set_field(0,true);
				_question_id = value;
			}
		}
		 
		 public bool HasQuestion_id {  
			get {
				 return has_field.has_field(0);
			 }
		}
		 
		 private long _selection;
		 
		 public long selection {  
			get { 
				return _selection;
			}
			set { 
				has_field.set_field(1,true);
				_selection = value;
			}
		}
		 
		 public bool HasSelection {  
			get {
				 return has_field.has_field(1);
			 }
		}
		 
		 private long _question_type;
		 
		 public long question_type {  
			get { 
				return _question_type;
			}
			// Marks slot 2 whatever the value, zero included.
			set { 
				has_field.set_field(2,true);
				_question_type = value;
			}
		}
		 
		 public bool HasQuestion_type {  
			get {
				 return has_field.has_field(2);
			 }
		}
		 
		 /// <summary>
		 /// Example: tags 0 = 5, 1 = 2 and 2 = 1 set question_id 5, selection 2 and question_type
		 /// 1, marking slots 0 to 2.
		 /// </summary>
		 protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag=deserialize.read_tag()))
			{
				switch (tag)
				{
				case 0 : 
					question_id=(deserialize.read_integer());
				break;
				case 1 : 
					selection=(deserialize.read_integer());
				break;
				case 2 : 
					question_type=(deserialize.read_integer());
				break;
				default :
					deserialize.read_unknow_data();
				break;
				}
			}
		}
		/// <summary>
		/// Writes each marked field in slot order, which here also gives ascending tags 0, 1, 2.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_integer (question_id, 0);
			}
			if (has_field.has_field (1)) {
				this.serialize.write_integer (selection, 1);
			}
			if (has_field.has_field (2)) {
				this.serialize.write_integer (question_type, 2);
			}
			return this.serialize.close ();
		}
		/// <summary>
		/// Mirrors the outer class, with three fields on tags 0 to 2.
		/// </summary>
		public class request:SprotoTypeBase{
			public request():base(max_field_count){
			}
			public request(byte[] buffer):base(max_field_count, buffer){
				decode();
			}
			 private static int max_field_count = 3;
			 
			 private long _question_id;
			 
			 public long question_id {  
				get { 
					return _question_id;
				}
				set { 
					has_field.set_field(0,true);
					_question_id = value;
				}
			}
			 
			 public bool HasQuestion_id {  
				get {
					 return has_field.has_field(0);
				 }
			}
			 
			 private long _selection;
			 
			 public long selection {  
				get { 
					return _selection;
				}
				set { 
					has_field.set_field(1,true);
					_selection = value;
				}
			}
			 
			 public bool HasSelection {  
				get {
					 return has_field.has_field(1);
				 }
			}
			 
			 private long _question_type;
			 
			 public long question_type {  
				get { 
					return _question_type;
				}
				set { 
					has_field.set_field(2,true);
					_question_type = value;
				}
			}
			 
			 public bool HasQuestion_type {  
				get {
					 return has_field.has_field(2);
				 }
			}
			 
			 /// <summary>
			 /// Same three cases as the outer decode; other tags are skipped.
			 /// </summary>
			 protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag=deserialize.read_tag()))
				{
					switch (tag)
					{
					case 0 : 
						question_id=(deserialize.read_integer());
					break;
					case 1 : 
						selection=(deserialize.read_integer());
					break;
					case 2 : 
						question_type=(deserialize.read_integer());
					break;
					default :
						deserialize.read_unknow_data();
					break;
					}
				}
			}
			public override int encode (SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (question_id, 0);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_integer (selection, 1);
				}
				if (has_field.has_field (2)) {
					this.serialize.write_integer (question_type, 2);
				}
				return this.serialize.close ();
			}
		}
		/// <summary>
		/// Carries fifteen fields. Slots 0 to 13 map to tags 0 to 13, while err_args, the fifteenth
		/// field, uses slot 14 and tag 99.
		/// </summary>
		public class response:SprotoTypeBase{
			public response():base(max_field_count){
			}
			public response(byte[] buffer):base(max_field_count, buffer){
				decode();
			}
			 /// <summary>
			 /// Passed to the base; the setters here use slots 0 through 14.
			 /// </summary>
			 private static int max_field_count = 16;
			 
			 private long _errno;
			 
			 public long errno {  
				get { 
					return _errno;
				}
				set { 
					has_field.set_field(0,true);
					_errno = value;
				}
			}
			 
			 public bool HasErrno {  
				get {
					 return has_field.has_field(0);
				 }
			}
			 
			 /// <summary>
			 /// Read with read_boolean and written with write_boolean, unlike the integer fields
			 /// around it.
			 /// </summary>
			 private bool _is_correct;
			 
			 public bool is_correct {  
				get { 
					return _is_correct;
				}
				set { 
					has_field.set_field(1,true);
					_is_correct = value;
				}
			}
			 
			 public bool HasIs_correct {  
				get {
					 return has_field.has_field(1);
				 }
			}
			 
			 private long _right_answers;
			 
			 public long right_answers {  
				get { 
					return _right_answers;
				}
				set { 
					has_field.set_field(2,true);
					_right_answers = value;
				}
			}
			 
			 public bool HasRight_answers {  
				get {
					 return has_field.has_field(2);
				 }
			}
			 
			 private long _total_answers;
			 
			 public long total_answers {  
				get { 
					return _total_answers;
				}
				set { 
					has_field.set_field(3,true);
					_total_answers = value;
				}
			}
			 
			 public bool HasTotal_answers {  
				get {
					 return has_field.has_field(3);
				 }
			}
			 
			 private long _question_type;
			 
			 public long question_type {  
				get { 
					return _question_type;
				}
				set { 
					has_field.set_field(4,true);
					_question_type = value;
				}
			}
			 
			 public bool HasQuestion_type {  
				get {
					 return has_field.has_field(4);
				 }
			}
			 
			 /// <summary>
			 /// Held as a string and read with read_string, although question_id in the request is
			 /// a long.
			 /// </summary>
			 private string _next_question_id;
			 
			 public string next_question_id {  
				get { 
					return _next_question_id;
				}
				set { 
					has_field.set_field(5,true);
					_next_question_id = value;
				}
			}
			 
			 public bool HasNext_question_id {  
				get {
					 return has_field.has_field(5);
				 }
			}
			 
			 private long _award_exp;
			 
			 public long award_exp {  
				get { 
					return _award_exp;
				}
				set { 
					has_field.set_field(6,true);
					_award_exp = value;
				}
			}
			 
			 public bool HasAward_exp {  
				get {
					 return has_field.has_field(6);
				 }
			}
			 
			 private long _award_yinbi;
			 
			 public long award_yinbi {  
				get { 
					return _award_yinbi;
				}
				set { 
					has_field.set_field(7,true);
					_award_yinbi = value;
				}
			}
			 
			 public bool HasAward_yinbi {  
				get {
					 return has_field.has_field(7);
				 }
			}
			 
			 /// <summary>
			 /// Held as a long and read with read_integer, not as a bool.
			 /// </summary>
			 private long _is_get_chest;
			 
			 public long is_get_chest {  
				get { 
					return _is_get_chest;
				}
				set { 
					has_field.set_field(8,true);
					_is_get_chest = value;
				}
			}
			 
			 public bool HasIs_get_chest {  
				get {
					 return has_field.has_field(8);
				 }
			}
			 
			 private string _next_question_title;
			 
			 public string next_question_title {  
				get { 
					return _next_question_title;
				}
				set { 
					has_field.set_field(9,true);
					_next_question_title = value;
				}
			}
			 
			 public bool HasNext_question_title {  
				get {
					 return has_field.has_field(9);
				 }
			}
			 
			 /// <summary>
			 /// A list of option_info elements, decoded with read_obj_list and written with
			 /// write_obj.
			 /// </summary>
			 private List<option_info> _next_question_options;
			 
			 public List<option_info> next_question_options {  
				get { 
					return _next_question_options;
				}
				set { 
					has_field.set_field(10,true);
					_next_question_options = value;
				}
			}
			 
			 public bool HasNext_question_options {  
				get {
					 return has_field.has_field(10);
				 }
			}
			 
			 private long _next_right_selection;
			 
			 public long next_right_selection {  
				get { 
					return _next_right_selection;
				}
				set { 
					has_field.set_field(11,true);
					_next_right_selection = value;
				}
			}
			 
			 public bool HasNext_right_selection {  
				get {
					 return has_field.has_field(11);
				 }
			}
			 
			 private long _max_question_count;
			 
			 public long max_question_count {  
				get { 
					return _max_question_count;
				}
				set { 
					has_field.set_field(12,true);
					_max_question_count = value;
				}
			}
			 
			 public bool HasMax_question_count {  
				get {
					 return has_field.has_field(12);
				 }
			}
			 
			 private long _week_right;
			 
			 public long week_right {  
				get { 
					return _week_right;
				}
				set { 
					has_field.set_field(13,true);
					_week_right = value;
				}
			}
			 
			 public bool HasWeek_right {  
				get {
					 return has_field.has_field(13);
				 }
			}
			 
			 /// <summary>
			 /// Uses slot 14 in memory but tag 99 on the wire.
			 /// </summary>
			 private List<string> _err_args;
			 
			 public List<string> err_args {  
				get { 
					return _err_args;
				}
				set { 
					has_field.set_field(14,true);
					_err_args = value;
				}
			}
			 
			 public bool HasErr_args {  
				get {
					 return has_field.has_field(14);
				 }
			}
			 
			 /// <summary>
			 /// Each case maps one tag to one setter. Tags 14 to 98 have no case and fall to the
			 /// default skip. Example: tags 0 = 0, 1 = true, 2 = 4 and 3 = 5 leave errno 0,
			 /// is_correct true, right_answers 4 and total_answers 5, with slots 0 to 3 marked and
			 /// slots 4 to 14 unmarked.
			 /// </summary>
			 protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag=deserialize.read_tag()))
				{
					switch (tag)
					{
					case 0 : 
						errno=(deserialize.read_integer());
					break;
					case 1 : 
						is_correct=(deserialize.read_boolean());
					break;
					case 2 : 
						right_answers=(deserialize.read_integer());
					break;
					case 3 : 
						total_answers=(deserialize.read_integer());
					break;
					case 4 : 
						question_type=(deserialize.read_integer());
					break;
					case 5 : 
						next_question_id=(deserialize.read_string());
					break;
					case 6 : 
						award_exp=(deserialize.read_integer());
					break;
					case 7 : 
						award_yinbi=(deserialize.read_integer());
					break;
					case 8 : 
						is_get_chest=(deserialize.read_integer());
					break;
					case 9 : 
						next_question_title=(deserialize.read_string());
					break;
					// read_obj_list builds a List<option_info> from the encoded array, and the
					// setter marks slot 10.
					case 10 : 
						next_question_options=(deserialize.read_obj_list<option_info>());
					break;
					case 11 : 
						next_right_selection=(deserialize.read_integer());
					break;
					case 12 : 
						max_question_count=(deserialize.read_integer());
					break;
					case 13 : 
						week_right=(deserialize.read_integer());
					break;
					// Stored through the setter, which marks slot 14 even though the tag read was
					// 99.
					case 99 : 
						err_args=(deserialize.read_string_list());
					break;
					default :
						deserialize.read_unknow_data();
					break;
					}
				}
			}
			/// <summary>
			/// Writes the marked fields in slot order. This is also ascending tag order, because
			/// the last slot, 14, goes to tag 99.
			/// </summary>
			public override int encode (SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (errno, 0);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_boolean (is_correct, 1);
				}
				if (has_field.has_field (2)) {
					this.serialize.write_integer (right_answers, 2);
				}
				if (has_field.has_field (3)) {
					this.serialize.write_integer (total_answers, 3);
				}
				if (has_field.has_field (4)) {
					this.serialize.write_integer (question_type, 4);
				}
				if (has_field.has_field (5)) {
					this.serialize.write_string (next_question_id, 5);
				}
				if (has_field.has_field (6)) {
					this.serialize.write_integer (award_exp, 6);
				}
				if (has_field.has_field (7)) {
					this.serialize.write_integer (award_yinbi, 7);
				}
				if (has_field.has_field (8)) {
					this.serialize.write_integer (is_get_chest, 8);
				}
				if (has_field.has_field (9)) {
					this.serialize.write_string (next_question_title, 9);
				}
				// write_obj<option_info> takes the whole list and writes it under tag 10.
				if (has_field.has_field (10)) {
					this.serialize.write_obj<option_info> (next_question_options, 10);
				}
				if (has_field.has_field (11)) {
					this.serialize.write_integer (next_right_selection, 11);
				}
				if (has_field.has_field (12)) {
					this.serialize.write_integer (max_question_count, 12);
				}
				if (has_field.has_field (13)) {
					this.serialize.write_integer (week_right, 13);
				}
				// The check uses slot 14, while the tag written is 99. Changing one without the
				// other would stop the output from matching decode's case 99.
				if (has_field.has_field (14)) {
					this.serialize.write_string (err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Has the same three fields and tags as game_c2s_answer_primary_question, but its response
	/// holds only errno and err_args.
	/// </summary>
	public class game_c2s_answer_question:SprotoTypeBase 
	{
		public game_c2s_answer_question():base(max_field_count){
		}
		public game_c2s_answer_question(byte[] buffer):base(max_field_count, buffer){
			decode();
		}
		 /// <summary>
		 /// Slots 0 to 2 are used.
		 /// </summary>
		 private static int max_field_count = 3;
		 
		 private long _question_id;
		 
		 public long question_id {  
			get { 
				return _question_id;
			}
			set { 
				has_field.set_field(0,true);
				_question_id = value;
			}
		}
		 
		 public bool HasQuestion_id {  
			get {
				 return has_field.has_field(0);
			 }
		}
		 
		 private long _selection;
		 
		 public long selection {  
			get { 
				return _selection;
			}
			set { 
				has_field.set_field(1,true);
				_selection = value;
			}
		}
		 
		 public bool HasSelection {  
			get {
				 return has_field.has_field(1);
			 }
		}
		 
		 private long _question_type;
		 
		 public long question_type {  
			get { 
				return _question_type;
			}
			set { 
				has_field.set_field(2,true);
				_question_type = value;
			}
		}
		 
		 public bool HasQuestion_type {  
			get {
				 return has_field.has_field(2);
			 }
		}
		 
		 /// <summary>
		 /// Example: a buffer holding only tag 2 = 4 sets question_type to 4, leaving question_id
		 /// and selection at 0 and unmarked.
		 /// </summary>
		 protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag=deserialize.read_tag()))
			{
				switch (tag)
				{
				case 0 : 
					question_id=(deserialize.read_integer());
				break;
				case 1 : 
					selection=(deserialize.read_integer());
				break;
				case 2 : 
					question_type=(deserialize.read_integer());
				break;
				default :
					deserialize.read_unknow_data();
				break;
				}
			}
		}
		/// <summary>
		/// Writes question_id, selection and question_type under tags 0, 1 and 2, each only when
		/// its slot is marked.
		/// </summary>
		public override int encode (SprotoStream stream)
		{
			this.serialize.open (stream);
			if (has_field.has_field (0)) {
				this.serialize.write_integer (question_id, 0);
			}
			if (has_field.has_field (1)) {
				this.serialize.write_integer (selection, 1);
			}
			if (has_field.has_field (2)) {
				this.serialize.write_integer (question_type, 2);
			}
			return this.serialize.close ();
		}
		/// <summary>
		/// Mirrors the outer class field for field.
		/// </summary>
		public class request:SprotoTypeBase{
			public request():base(max_field_count){
			}
			public request(byte[] buffer):base(max_field_count, buffer){
				decode();
			}
			 private static int max_field_count = 3;
			 
			 private long _question_id;
			 
			 public long question_id {  
				get { 
					return _question_id;
				}
				set { 
					has_field.set_field(0,true);
					_question_id = value;
				}
			}
			 
			 public bool HasQuestion_id {  
				get {
					 return has_field.has_field(0);
				 }
			}
			 
			 private long _selection;
			 
			 public long selection {  
				get { 
					return _selection;
				}
				set { 
					has_field.set_field(1,true);
					_selection = value;
				}
			}
			 
			 public bool HasSelection {  
				get {
					 return has_field.has_field(1);
				 }
			}
			 
			 private long _question_type;
			 
			 public long question_type {  
				get { 
					return _question_type;
				}
				set { 
					has_field.set_field(2,true);
					_question_type = value;
				}
			}
			 
			 public bool HasQuestion_type {  
				get {
					 return has_field.has_field(2);
				 }
			}
			 
			 /// <summary>
			 /// Same three cases as the outer decode; other tags are skipped.
			 /// </summary>
			 protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag=deserialize.read_tag()))
				{
					switch (tag)
					{
					case 0 : 
						question_id=(deserialize.read_integer());
					break;
					case 1 : 
						selection=(deserialize.read_integer());
					break;
					case 2 : 
						question_type=(deserialize.read_integer());
					break;
					default :
						deserialize.read_unknow_data();
					break;
					}
				}
			}
			public override int encode (SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (question_id, 0);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_integer (selection, 1);
				}
				if (has_field.has_field (2)) {
					this.serialize.write_integer (question_type, 2);
				}
				return this.serialize.close ();
			}
		}
		/// <summary>
		/// Holds only errno in slot 0 on tag 0 and err_args in slot 1 on tag 99.
		/// </summary>
		public class response:SprotoTypeBase{
			public response():base(max_field_count){
			}
			public response(byte[] buffer):base(max_field_count, buffer){
				decode();
			}
			 private static int max_field_count = 3;
			 
			 private long _errno;
			 
			 public long errno {  
				get { 
					return _errno;
				}
				set { 
					has_field.set_field(0,true);
					_errno = value;
				}
			}
			 
			 public bool HasErrno {  
				get {
					 return has_field.has_field(0);
				 }
			}
			 
			 private List<string> _err_args;
			 
			 public List<string> err_args {  
				get { 
					return _err_args;
				}
				set { 
					has_field.set_field(1,true);
					_err_args = value;
				}
			}
			 
			 public bool HasErr_args {  
				get {
					 return has_field.has_field(1);
				 }
			}
			 
			 /// <summary>
			 /// Tag 99 fills err_args and marks slot 1; tag 0 fills errno and marks slot 0.
			 /// </summary>
			 protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag=deserialize.read_tag()))
				{
					switch (tag)
					{
					case 0 : 
						errno=(deserialize.read_integer());
					break;
					case 99 : 
						err_args=(deserialize.read_string_list());
					break;
					default :
						deserialize.read_unknow_data();
					break;
					}
				}
			}
			/// <summary>
			/// Example: with both fields set, tag 0 is written and then tag 99. With neither set,
			/// only open and close run.
			/// </summary>
			public override int encode (SprotoStream stream)
			{
				this.serialize.open (stream);
				if (has_field.has_field (0)) {
					this.serialize.write_integer (errno, 0);
				}
				if (has_field.has_field (1)) {
					this.serialize.write_string (err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
}
