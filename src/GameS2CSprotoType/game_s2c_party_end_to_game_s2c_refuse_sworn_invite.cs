/*
 * Defines server-to-client message classes on Sproto.SprotoTypeBase that turn typed fields into
 * Sproto bytes and back. Every property setter sets a presence bit in has_field before storing the
 * value. encode writes only the fields whose bit is set. The buffer constructor runs decode, which
 * reads tags until read_tag returns -1 and assigns each known tag through the setter, so decoded
 * fields also count as present. Bit indices start at 0 in declaration order, while wire tags are
 * picked per class and can differ from the bit. Each outer class nests a request class with the
 * same fields, tags and logic.
 */
using System.Collections.Generic;

namespace GameS2CSprotoType{
	/// <summary>
	/// Carries one integer, and its presence bit index and wire tag are both 0.
	/// </summary>
	public class game_s2c_party_end : Sproto.SprotoTypeBase{
		/// <summary>
		/// Handed to both base constructors as the field count; this class only uses has_field
		/// index 0.
		/// </summary>
		private static int max_field_count = 1;
		/// <summary>
		/// Builds a message for sending: fields become present only when their setters run, and
		/// encode skips every other field.
		/// </summary>
		public game_s2c_party_end() : base(max_field_count) {}
		/// <summary>
		/// The base constructor receives the bytes, then decode reads them tag by tag, so an
		/// instance built this way is already filled in when the constructor returns.
		/// </summary>
		public game_s2c_party_end(byte[] buffer) : base(max_field_count, buffer) { 
			decode ();
		}
		

		/// <summary>
		/// Stays 0 when tag 0 never arrived, so compare HasParty_id rather than the value against
		/// 0.
		/// </summary>
		private long _party_id;
		public long party_id {
			get {
				return _party_id;
			}
			// Marks bit 0 before storing, so even assigning 0 makes encode emit the field.
			set {
				has_field.set_field (0, true);
				_party_id = value;
			}
		}
		/// <summary>
		/// True once the setter ran, whether a caller or decode called it; reading party_id alone
		/// cannot tell an unset field from a zero.
		/// </summary>
		public bool HasParty_id {
			get {
				return has_field.has_field (0);
			}
		}

		/// <summary>
		/// Loops until read_tag returns -1. Tag 0 goes through the setter, which sets bit 0. Any
		/// other tag is consumed by read_unknow_data, so extra fields in the buffer are passed over
		/// instead of stopping the read.
		/// </summary>
		protected override void decode() {

			// This starting value is replaced by read_tag before the switch ever sees it.
			int tag = 1;
			while((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
				case 0 :
					party_id = deserialize.read_integer();
					break;
				default :
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Opens the serializer on stream and writes party_id under tag 0 only when bit 0 is set,
		/// then returns the value from close. On a fresh instance nothing is written between open
		/// and close.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream){
			serialize.open(stream);
			if (has_field.has_field (0)) {
				serialize.write_integer (party_id, 0);
			}
			return serialize.close();
		}

		/// <summary>
		/// Nested twin of the outer class with the same count, bit and tag, so bytes from either
		/// decode into the other. It keeps its own presence bits, separate from any outer instance.
		/// </summary>
		public class request : Sproto.SprotoTypeBase{
			private static int max_field_count = 1;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { 
				decode ();
			}

			private long _party_id;
			public long party_id {
				get {
					return _party_id;
				}
				set {
					has_field.set_field (0, true);
					_party_id = value;
				}
			}
			public bool HasParty_id {
				get {
					return has_field.has_field (0);
				}
			}

			protected override void decode() {

				int tag = 1;
				while((tag = deserialize.read_tag()) != -1) {
					switch(tag) {
					case 0 :
						party_id = deserialize.read_integer();
						break;
					default :
						deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream){
				serialize.open(stream);
				if (has_field.has_field (0)) {
					serialize.write_integer (party_id, 0);
				}
				return serialize.close();
			}
		}
	}
	/// <summary>
	/// Same layout as game_s2c_party_end, with one integer at bit 0 and tag 0, so for equal values
	/// the two classes produce the same field data.
	/// </summary>
	public class game_s2c_party_start : Sproto.SprotoTypeBase{
		private static int max_field_count = 1;
		public game_s2c_party_start() : base(max_field_count) {}
		public game_s2c_party_start(byte[] buffer) : base(max_field_count, buffer) { 
			decode ();
		}
		

		private long _party_id;
		public long party_id {
			get {
				return _party_id;
			}
			set {
				has_field.set_field (0, true);
				_party_id = value;
			}
		}
		public bool HasParty_id {
			get {
				return has_field.has_field (0);
			}
		}

		/// <summary>
		/// Only tag 0 fills party_id. A buffer holding just tag 1 is skipped through the default
		/// branch and leaves HasParty_id false and party_id 0.
		/// </summary>
		protected override void decode() {

			int tag = 1;
			while((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
				case 0 :
					party_id = deserialize.read_integer();
					break;
				default :
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes party_id under tag 0 when its bit is set; example: party_id = 5 sets bit 0, so
		/// one integer field with tag 0 and value 5 is written.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream){
			serialize.open(stream);
			if (has_field.has_field (0)) {
				serialize.write_integer (party_id, 0);
			}
			return serialize.close();
		}

		/// <summary>
		/// Request twin of the outer class with identical field, bit, tag and decode/encode logic.
		/// </summary>
		public class request : Sproto.SprotoTypeBase{
			private static int max_field_count = 1;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { 
				decode ();
			}

			private long _party_id;
			public long party_id {
				get {
					return _party_id;
				}
				set {
					has_field.set_field (0, true);
					_party_id = value;
				}
			}
			public bool HasParty_id {
				get {
					return has_field.has_field (0);
				}
			}

			protected override void decode() {

				int tag = 1;
				while((tag = deserialize.read_tag()) != -1) {
					switch(tag) {
					case 0 :
						party_id = deserialize.read_integer();
						break;
					default :
						deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream){
				serialize.open(stream);
				if (has_field.has_field (0)) {
					serialize.write_integer (party_id, 0);
				}
				return serialize.close();
			}
		}
	}
	/// <summary>
	/// Two independent fields, a string at bit 0 and tag 0 and an integer at bit 1 and tag 1;
	/// either can be present without the other.
	/// </summary>
	public class game_s2c_pet_dead : Sproto.SprotoTypeBase{
		private static int max_field_count = 2;
		public game_s2c_pet_dead() : base(max_field_count) {}
		public game_s2c_pet_dead(byte[] buffer) : base(max_field_count, buffer) { 
			decode ();
		}
		

		/// <summary>
		/// Null until set or decoded. Assigning null through the setter still marks bit 0 as
		/// present.
		/// </summary>
		private string _pet_guid;
		public string pet_guid {
			get {
				return _pet_guid;
			}
			set {
				has_field.set_field (0, true);
				_pet_guid = value;
			}
		}
		public bool HasPet_guid {
			get {
				return has_field.has_field (0);
			}
		}

		/// <summary>
		/// Holds 0 when tag 1 was not received; HasRelive_sec separates that from a real 0.
		/// </summary>
		private long _relive_sec;
		public long relive_sec {
			get {
				return _relive_sec;
			}
			set {
				has_field.set_field (1, true);
				_relive_sec = value;
			}
		}
		public bool HasRelive_sec {
			get {
				return has_field.has_field (1);
			}
		}

		/// <summary>
		/// Each case sets only its own bit. A buffer with only tag 1 leaves HasPet_guid false and
		/// pet_guid null. Tags after 1 are skipped.
		/// </summary>
		protected override void decode() {

			int tag = 1;
			while((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
				case 0 :
					pet_guid = deserialize.read_string();
					break;
				case 1 :
					relive_sec = deserialize.read_integer();
					break;
				default :
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes in bit order, string first, then integer. Example: setting only relive_sec = 30
		/// sets bit 1, so only tag 1 with 30 is written, and decoding those bytes reports
		/// HasPet_guid false.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream){
			serialize.open(stream);
			if (has_field.has_field (0)) {
				serialize.write_string (pet_guid, 0);
			}
			if (has_field.has_field (1)) {
				serialize.write_integer (relive_sec, 1);
			}
			return serialize.close();
		}

		/// <summary>
		/// Request twin with the same two fields, bits and tags as the outer class.
		/// </summary>
		public class request : Sproto.SprotoTypeBase{
			private static int max_field_count = 2;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { 
				decode ();
			}

			private string _pet_guid;
			public string pet_guid {
				get {
					return _pet_guid;
				}
				set {
					has_field.set_field (0, true);
					_pet_guid = value;
				}
			}
			public bool HasPet_guid {
				get {
					return has_field.has_field (0);
				}
			}

			private long _relive_sec;
			public long relive_sec {
				get {
					return _relive_sec;
				}
				set {
					has_field.set_field (1, true);
					_relive_sec = value;
				}
			}
			public bool HasRelive_sec {
				get {
					return has_field.has_field (1);
				}
			}

			protected override void decode() {

				int tag = 1;
				while((tag = deserialize.read_tag()) != -1) {
					switch(tag) {
					case 0 :
						pet_guid = deserialize.read_string();
						break;
					case 1 :
						relive_sec = deserialize.read_integer();
						break;
					default :
						deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream){
				serialize.open(stream);
				if (has_field.has_field (0)) {
					serialize.write_string (pet_guid, 0);
				}
				if (has_field.has_field (1)) {
					serialize.write_integer (relive_sec, 1);
				}
				return serialize.close();
			}
		}
	}
	/// <summary>
	/// One string at bit 0 and tag 0, the same shape as the pet_guid part of game_s2c_pet_dead.
	/// </summary>
	public class game_s2c_pet_relive : Sproto.SprotoTypeBase{
		private static int max_field_count = 1;
		public game_s2c_pet_relive() : base(max_field_count) {}
		public game_s2c_pet_relive(byte[] buffer) : base(max_field_count, buffer) { 
			decode ();
		}
		

		private string _pet_guid;
		public string pet_guid {
			get {
				return _pet_guid;
			}
			set {
				has_field.set_field (0, true);
				_pet_guid = value;
			}
		}
		public bool HasPet_guid {
			get {
				return has_field.has_field (0);
			}
		}

		/// <summary>
		/// Tag 0 is read with read_string and stored through the setter. Every other tag is
		/// skipped.
		/// </summary>
		protected override void decode() {

			int tag = 1;
			while((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
				case 0 :
					pet_guid = deserialize.read_string();
					break;
				default :
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// When pet_guid was never assigned, nothing is written before close.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream){
			serialize.open(stream);
			if (has_field.has_field (0)) {
				serialize.write_string (pet_guid, 0);
			}
			return serialize.close();
		}

		/// <summary>
		/// Request twin of the outer class with the same single string field.
		/// </summary>
		public class request : Sproto.SprotoTypeBase{
			private static int max_field_count = 1;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { 
				decode ();
			}

			private string _pet_guid;
			public string pet_guid {
				get {
					return _pet_guid;
				}
				set {
					has_field.set_field (0, true);
					_pet_guid = value;
				}
			}
			public bool HasPet_guid {
				get {
					return has_field.has_field (0);
				}
			}

			protected override void decode() {

				int tag = 1;
				while((tag = deserialize.read_tag()) != -1) {
					switch(tag) {
					case 0 :
						pet_guid = deserialize.read_string();
						break;
					default :
						deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream){
				serialize.open(stream);
				if (has_field.has_field (0)) {
					serialize.write_string (pet_guid, 0);
				}
				return serialize.close();
			}
		}
	}
	/// <summary>
	/// One nested object field whose presence bit is 0 but whose wire tag is 99. decode and encode
	/// must both keep the 99, because the bit index plays no part on the wire.
	/// </summary>
	public class game_s2c_ping_zone : Sproto.SprotoTypeBase{
		/// <summary>
		/// The count is 2 while only has_field index 0 is used.
		/// </summary>
		private static int max_field_count = 2;
		public game_s2c_ping_zone() : base(max_field_count) {}
		public game_s2c_ping_zone(byte[] buffer) : base(max_field_count, buffer) { 
			decode ();
		}
		

		/// <summary>
		/// Stores the reference as assigned, so changes made to that client_userdata object later
		/// still appear in the next encode.
		/// </summary>
		private GameSprotoType.client_userdata _userdata;
		public GameSprotoType.client_userdata userdata {
			get {
				return _userdata;
			}
			set {
				has_field.set_field (0, true);
				_userdata = value;
			}
		}
		public bool HasUserdata {
			get {
				return has_field.has_field (0);
			}
		}

		/// <summary>
		/// Tag 99 is decoded as a nested client_userdata through read_obj. A tag 0 in the buffer is
		/// not recognised here and is skipped.
		/// </summary>
		protected override void decode() {

			int tag = 1;
			while((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
				case 99 :
					userdata = deserialize.read_obj<GameSprotoType.client_userdata>();
					break;
				default :
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Example: with userdata assigned, bit 0 is set and one field with tag 99 is written;
		/// decoding those bytes runs the setter and sets bit 0 again.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream){
			serialize.open(stream);
			if (has_field.has_field (0)) {
				serialize.write_obj (userdata, 99);
			}
			return serialize.close();
		}

		/// <summary>
		/// Request twin using the same bit 0 to tag 99 mapping as the outer class.
		/// </summary>
		public class request : Sproto.SprotoTypeBase{
			private static int max_field_count = 2;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { 
				decode ();
			}

			private GameSprotoType.client_userdata _userdata;
			public GameSprotoType.client_userdata userdata {
				get {
					return _userdata;
				}
				set {
					has_field.set_field (0, true);
					_userdata = value;
				}
			}
			public bool HasUserdata {
				get {
					return has_field.has_field (0);
				}
			}

			protected override void decode() {

				int tag = 1;
				while((tag = deserialize.read_tag()) != -1) {
					switch(tag) {
					case 99 :
						userdata = deserialize.read_obj<GameSprotoType.client_userdata>();
						break;
					default :
						deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream){
				serialize.open(stream);
				if (has_field.has_field (0)) {
					serialize.write_obj (userdata, 99);
				}
				return serialize.close();
			}
		}
	}
	/// <summary>
	/// A rank list and three integers at bits 0 to 3, carried on wire tags 1 to 4, so each tag is
	/// its bit plus one.
	/// </summary>
	public class game_s2c_publish_question_answer : Sproto.SprotoTypeBase{
		/// <summary>
		/// The count is 5 while bits 0 to 3 are used.
		/// </summary>
		private static int max_field_count = 5;
		public game_s2c_publish_question_answer() : base(max_field_count) {}
		public game_s2c_publish_question_answer(byte[] buffer) : base(max_field_count, buffer) { 
			decode ();
		}
		

		/// <summary>
		/// The list reference is kept as assigned. Assigning an empty list or null through the
		/// property still marks bit 0.
		/// </summary>
		private List<GameSprotoType.question_rank> _top_ten_list;
		public List<GameSprotoType.question_rank> top_ten_list {
			get {
				return _top_ten_list;
			}
			set {
				has_field.set_field (0, true);
				_top_ten_list = value;
			}
		}
		public bool HasTop_ten_list {
			get {
				return has_field.has_field (0);
			}
		}

		/// <summary>
		/// Bit 1, wire tag 2.
		/// </summary>
		private long _question_id;
		public long question_id {
			get {
				return _question_id;
			}
			set {
				has_field.set_field (1, true);
				_question_id = value;
			}
		}
		public bool HasQuestion_id {
			get {
				return has_field.has_field (1);
			}
		}

		/// <summary>
		/// Bit 2, wire tag 3; reads 0 when absent, so check HasRight_selection first.
		/// </summary>
		private long _right_selection;
		public long right_selection {
			get {
				return _right_selection;
			}
			set {
				has_field.set_field (2, true);
				_right_selection = value;
			}
		}
		public bool HasRight_selection {
			get {
				return has_field.has_field (2);
			}
		}

		/// <summary>
		/// Bit 3, wire tag 4.
		/// </summary>
		private long _self_rank;
		public long self_rank {
			get {
				return _self_rank;
			}
			set {
				has_field.set_field (3, true);
				_self_rank = value;
			}
		}
		public bool HasSelf_rank {
			get {
				return has_field.has_field (3);
			}
		}

		/// <summary>
		/// Maps tag n to bit n-1. Tag 1 is read as a list of question_rank, and tags 2 to 4 are
		/// read as integers. Example: tag 3 with value 2 sets right_selection to 2 and bit 2. Tag 0
		/// falls to the default branch and is skipped.
		/// </summary>
		protected override void decode() {

			int tag = 1;
			while((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
				case 1 :
					top_ten_list = deserialize.read_obj_list<GameSprotoType.question_rank>();
					break;
				case 2 :
					question_id = deserialize.read_integer();
					break;
				case 3 :
					right_selection = deserialize.read_integer();
					break;
				case 4 :
					self_rank = deserialize.read_integer();
					break;
				default :
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes bits 0 to 3 in order with tags 1 to 4. Setting only question_id and self_rank
		/// emits tags 2 and 4, and the receiver then sees HasTop_ten_list and HasRight_selection
		/// false.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream){
			serialize.open(stream);
			if (has_field.has_field (0)) {
				// The generic write_obj overload takes the whole list and writes it under the
				// single tag 1.
				serialize.write_obj<GameSprotoType.question_rank> (top_ten_list, 1);
			}
			if (has_field.has_field (1)) {
				serialize.write_integer (question_id, 2);
			}
			if (has_field.has_field (2)) {
				serialize.write_integer (right_selection, 3);
			}
			if (has_field.has_field (3)) {
				serialize.write_integer (self_rank, 4);
			}
			return serialize.close();
		}

		/// <summary>
		/// Request twin with the same four fields and the same tag-equals-bit-plus-one mapping.
		/// </summary>
		public class request : Sproto.SprotoTypeBase{
			private static int max_field_count = 5;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { 
				decode ();
			}

			private List<GameSprotoType.question_rank> _top_ten_list;
			public List<GameSprotoType.question_rank> top_ten_list {
				get {
					return _top_ten_list;
				}
				set {
					has_field.set_field (0, true);
					_top_ten_list = value;
				}
			}
			public bool HasTop_ten_list {
				get {
					return has_field.has_field (0);
				}
			}

			private long _question_id;
			public long question_id {
				get {
					return _question_id;
				}
				set {
					has_field.set_field (1, true);
					_question_id = value;
				}
			}
			public bool HasQuestion_id {
				get {
					return has_field.has_field (1);
				}
			}

			private long _right_selection;
			public long right_selection {
				get {
					return _right_selection;
				}
				set {
					has_field.set_field (2, true);
					_right_selection = value;
				}
			}
			public bool HasRight_selection {
				get {
					return has_field.has_field (2);
				}
			}

			private long _self_rank;
			public long self_rank {
				get {
					return _self_rank;
				}
				set {
					has_field.set_field (3, true);
					_self_rank = value;
				}
			}
			public bool HasSelf_rank {
				get {
					return has_field.has_field (3);
				}
			}

			protected override void decode() {

				int tag = 1;
				while((tag = deserialize.read_tag()) != -1) {
					switch(tag) {
					case 1 :
						top_ten_list = deserialize.read_obj_list<GameSprotoType.question_rank>();
						break;
					case 2 :
						question_id = deserialize.read_integer();
						break;
					case 3 :
						right_selection = deserialize.read_integer();
						break;
					case 4 :
						self_rank = deserialize.read_integer();
						break;
					default :
						deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream){
				serialize.open(stream);
				if (has_field.has_field (0)) {
					serialize.write_obj<GameSprotoType.question_rank> (top_ten_list, 1);
				}
				if (has_field.has_field (1)) {
					serialize.write_integer (question_id, 2);
				}
				if (has_field.has_field (2)) {
					serialize.write_integer (right_selection, 3);
				}
				if (has_field.has_field (3)) {
					serialize.write_integer (self_rank, 4);
				}
				return serialize.close();
			}
		}
	}
	/// <summary>
	/// Holds only the rank list, at bit 0 and tag 1, which is the same placement the list has in
	/// game_s2c_publish_question_answer.
	/// </summary>
	public class game_s2c_publish_question_rank_list : Sproto.SprotoTypeBase{
		private static int max_field_count = 2;
		public game_s2c_publish_question_rank_list() : base(max_field_count) {}
		public game_s2c_publish_question_rank_list(byte[] buffer) : base(max_field_count, buffer) { 
			decode ();
		}
		

		private List<GameSprotoType.question_rank> _top_ten_list;
		public List<GameSprotoType.question_rank> top_ten_list {
			get {
				return _top_ten_list;
			}
			set {
				has_field.set_field (0, true);
				_top_ten_list = value;
			}
		}
		public bool HasTop_ten_list {
			get {
				return has_field.has_field (0);
			}
		}

		/// <summary>
		/// Tag 1 becomes top_ten_list through read_obj_list. Any other tag, including 2, is
		/// skipped.
		/// </summary>
		protected override void decode() {

			int tag = 1;
			while((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
				case 1 :
					top_ten_list = deserialize.read_obj_list<GameSprotoType.question_rank>();
					break;
				default :
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Only the list is written, under tag 1, and only when bit 0 is set.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream){
			serialize.open(stream);
			if (has_field.has_field (0)) {
				serialize.write_obj<GameSprotoType.question_rank> (top_ten_list, 1);
			}
			return serialize.close();
		}

		/// <summary>
		/// Request twin using the same bit 0 to tag 1 mapping.
		/// </summary>
		public class request : Sproto.SprotoTypeBase{
			private static int max_field_count = 2;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { 
				decode ();
			}

			private List<GameSprotoType.question_rank> _top_ten_list;
			public List<GameSprotoType.question_rank> top_ten_list {
				get {
					return _top_ten_list;
				}
				set {
					has_field.set_field (0, true);
					_top_ten_list = value;
				}
			}
			public bool HasTop_ten_list {
				get {
					return has_field.has_field (0);
				}
			}

			protected override void decode() {

				int tag = 1;
				while((tag = deserialize.read_tag()) != -1) {
					switch(tag) {
					case 1 :
						top_ten_list = deserialize.read_obj_list<GameSprotoType.question_rank>();
						break;
					default :
						deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream){
				serialize.open(stream);
				if (has_field.has_field (0)) {
					serialize.write_obj<GameSprotoType.question_rank> (top_ten_list, 1);
				}
				return serialize.close();
			}
		}
	}
	/// <summary>
	/// Two lists: per-player results at bit 0 and tag 1, and awards at bit 1 and tag 2.
	/// </summary>
	public class game_s2c_pvp_result : Sproto.SprotoTypeBase{
		private static int max_field_count = 3;
		public game_s2c_pvp_result() : base(max_field_count) {}
		public game_s2c_pvp_result(byte[] buffer) : base(max_field_count, buffer) { 
			decode ();
		}
		

		/// <summary>
		/// Its element type is named without the GameSprotoType prefix that the award list's
		/// element type carries.
		/// </summary>
		private List<pvp_player_result> _list;
		public List<pvp_player_result> list {
			get {
				return _list;
			}
			set {
				has_field.set_field (0, true);
				_list = value;
			}
		}
		public bool HasList {
			get {
				return has_field.has_field (0);
			}
		}

		private List<GameSprotoType.award_info> _award_list;
		public List<GameSprotoType.award_info> award_list {
			get {
				return _award_list;
			}
			set {
				has_field.set_field (1, true);
				_award_list = value;
			}
		}
		public bool HasAward_list {
			get {
				return has_field.has_field (1);
			}
		}

		/// <summary>
		/// Each list is read whole by read_obj_list with its own element type. Swapping the tags
		/// would decode each list with the other's type.
		/// </summary>
		protected override void decode() {

			int tag = 1;
			while((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
				case 1 :
					list = deserialize.read_obj_list<pvp_player_result>();
					break;
				case 2 :
					award_list = deserialize.read_obj_list<GameSprotoType.award_info>();
					break;
				default :
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Only the presence bit is checked, so an empty list that was assigned through the setter
		/// is still passed to write_obj.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream){
			serialize.open(stream);
			if (has_field.has_field (0)) {
				serialize.write_obj<pvp_player_result> (list, 1);
			}
			if (has_field.has_field (1)) {
				serialize.write_obj<GameSprotoType.award_info> (award_list, 2);
			}
			return serialize.close();
		}

		/// <summary>
		/// Request twin with the same two list fields and tags 1 and 2.
		/// </summary>
		public class request : Sproto.SprotoTypeBase{
			private static int max_field_count = 3;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { 
				decode ();
			}

			private List<pvp_player_result> _list;
			public List<pvp_player_result> list {
				get {
					return _list;
				}
				set {
					has_field.set_field (0, true);
					_list = value;
				}
			}
			public bool HasList {
				get {
					return has_field.has_field (0);
				}
			}

			private List<GameSprotoType.award_info> _award_list;
			public List<GameSprotoType.award_info> award_list {
				get {
					return _award_list;
				}
				set {
					has_field.set_field (1, true);
					_award_list = value;
				}
			}
			public bool HasAward_list {
				get {
					return has_field.has_field (1);
				}
			}

			protected override void decode() {

				int tag = 1;
				while((tag = deserialize.read_tag()) != -1) {
					switch(tag) {
					case 1 :
						list = deserialize.read_obj_list<pvp_player_result>();
						break;
					case 2 :
						award_list = deserialize.read_obj_list<GameSprotoType.award_info>();
						break;
					default :
						deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream){
				serialize.open(stream);
				if (has_field.has_field (0)) {
					serialize.write_obj<pvp_player_result> (list, 1);
				}
				if (has_field.has_field (1)) {
					serialize.write_obj<GameSprotoType.award_info> (award_list, 2);
				}
				return serialize.close();
			}
		}
	}
	/// <summary>
	/// One boolean at bit 0, carried on wire tag 1.
	/// </summary>
	public class game_s2c_question_result : Sproto.SprotoTypeBase{
		private static int max_field_count = 2;
		public game_s2c_question_result() : base(max_field_count) {}
		public game_s2c_question_result(byte[] buffer) : base(max_field_count, buffer) { 
			decode ();
		}
		

		/// <summary>
		/// False both when unset and when false was received; HasIs_correct tells these apart.
		/// </summary>
		private bool _is_correct;
		public bool is_correct {
			get {
				return _is_correct;
			}
			set {
				has_field.set_field (0, true);
				_is_correct = value;
			}
		}
		public bool HasIs_correct {
			get {
				return has_field.has_field (0);
			}
		}

		/// <summary>
		/// Tag 1 is read with read_boolean. Tag 0 is not recognised and is skipped.
		/// </summary>
		protected override void decode() {

			int tag = 1;
			while((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
				case 1 :
					is_correct = deserialize.read_boolean();
					break;
				default :
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes is_correct under tag 1 when bit 0 is set, even if the value is false.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream){
			serialize.open(stream);
			if (has_field.has_field (0)) {
				serialize.write_boolean (is_correct, 1);
			}
			return serialize.close();
		}

		/// <summary>
		/// Request twin that keeps the bit 0 to tag 1 mapping.
		/// </summary>
		public class request : Sproto.SprotoTypeBase{
			private static int max_field_count = 2;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { 
				decode ();
			}

			private bool _is_correct;
			public bool is_correct {
				get {
					return _is_correct;
				}
				set {
					has_field.set_field (0, true);
					_is_correct = value;
				}
			}
			public bool HasIs_correct {
				get {
					return has_field.has_field (0);
				}
			}

			protected override void decode() {

				int tag = 1;
				while((tag = deserialize.read_tag()) != -1) {
					switch(tag) {
					case 1 :
						is_correct = deserialize.read_boolean();
						break;
					default :
						deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream){
				serialize.open(stream);
				if (has_field.has_field (0)) {
					serialize.write_boolean (is_correct, 1);
				}
				return serialize.close();
			}
		}
	}
	/// <summary>
	/// One integer at bit 0 carried on wire tag 1.
	/// </summary>
	public class game_s2c_queue_result : Sproto.SprotoTypeBase{
		private static int max_field_count = 2;
		public game_s2c_queue_result() : base(max_field_count) {}
		public game_s2c_queue_result(byte[] buffer) : base(max_field_count, buffer) { 
			decode ();
		}
		

		/// <summary>
		/// Reads 0 when the field was absent; HasErrno separates that from a received 0.
		/// </summary>
		private long _errno;
		public long errno {
			get {
				return _errno;
			}
			set {
				has_field.set_field (0, true);
				_errno = value;
			}
		}
		public bool HasErrno {
			get {
				return has_field.has_field (0);
			}
		}

		/// <summary>
		/// Only tag 1 fills errno, and the setter marks bit 0.
		/// </summary>
		protected override void decode() {

			int tag = 1;
			while((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
				case 1 :
					errno = deserialize.read_integer();
					break;
				default :
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Example: errno = 3 sets bit 0, and encode writes 3 under tag 1.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream){
			serialize.open(stream);
			if (has_field.has_field (0)) {
				serialize.write_integer (errno, 1);
			}
			return serialize.close();
		}

		/// <summary>
		/// Request twin using the same bit 0 to tag 1 mapping.
		/// </summary>
		public class request : Sproto.SprotoTypeBase{
			private static int max_field_count = 2;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { 
				decode ();
			}

			private long _errno;
			public long errno {
				get {
					return _errno;
				}
				set {
					has_field.set_field (0, true);
					_errno = value;
				}
			}
			public bool HasErrno {
				get {
					return has_field.has_field (0);
				}
			}

			protected override void decode() {

				int tag = 1;
				while((tag = deserialize.read_tag()) != -1) {
					switch(tag) {
					case 1 :
						errno = deserialize.read_integer();
						break;
					default :
						deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream){
				serialize.open(stream);
				if (has_field.has_field (0)) {
					serialize.write_integer (errno, 1);
				}
				return serialize.close();
			}
		}
	}
	/// <summary>
	/// One integer at bit 0 sent on wire tag 2. Tags 0 and 1 are not read by this class.
	/// </summary>
	public class game_s2c_reach_finish : Sproto.SprotoTypeBase{
		private static int max_field_count = 2;
		public game_s2c_reach_finish() : base(max_field_count) {}
		public game_s2c_reach_finish(byte[] buffer) : base(max_field_count, buffer) { 
			decode ();
		}
		

		private long _reach_id;
		public long reach_id {
			get {
				return _reach_id;
			}
			set {
				has_field.set_field (0, true);
				_reach_id = value;
			}
		}
		public bool HasReach_id {
			get {
				return has_field.has_field (0);
			}
		}

		/// <summary>
		/// Example: a buffer holding tag 1 and then tag 2 skips the first through read_unknow_data
		/// and sets reach_id and bit 0 from the second.
		/// </summary>
		protected override void decode() {

			int tag = 1;
			while((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
				case 2 :
					reach_id = deserialize.read_integer();
					break;
				default :
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes reach_id under tag 2, not under its bit index 0.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream){
			serialize.open(stream);
			if (has_field.has_field (0)) {
				serialize.write_integer (reach_id, 2);
			}
			return serialize.close();
		}

		/// <summary>
		/// Request twin that keeps the bit 0 to tag 2 mapping.
		/// </summary>
		public class request : Sproto.SprotoTypeBase{
			private static int max_field_count = 2;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { 
				decode ();
			}

			private long _reach_id;
			public long reach_id {
				get {
					return _reach_id;
				}
				set {
					has_field.set_field (0, true);
					_reach_id = value;
				}
			}
			public bool HasReach_id {
				get {
					return has_field.has_field (0);
				}
			}

			protected override void decode() {

				int tag = 1;
				while((tag = deserialize.read_tag()) != -1) {
					switch(tag) {
					case 2 :
						reach_id = deserialize.read_integer();
						break;
					default :
						deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream){
				serialize.open(stream);
				if (has_field.has_field (0)) {
					serialize.write_integer (reach_id, 2);
				}
				return serialize.close();
			}
		}
	}
	/// <summary>
	/// One string at bit 0 and tag 0.
	/// </summary>
	public class game_s2c_refuse_sworn_invite : Sproto.SprotoTypeBase{
		private static int max_field_count = 1;
		public game_s2c_refuse_sworn_invite() : base(max_field_count) {}
		public game_s2c_refuse_sworn_invite(byte[] buffer) : base(max_field_count, buffer) { 
			decode ();
		}
		

		/// <summary>
		/// Null until set or decoded; HasPlayer_name reports whether it arrived.
		/// </summary>
		private string _player_name;
		public string player_name {
			get {
				return _player_name;
			}
			set {
				has_field.set_field (0, true);
				_player_name = value;
			}
		}
		public bool HasPlayer_name {
			get {
				return has_field.has_field (0);
			}
		}

		/// <summary>
		/// Tag 0 is read with read_string and assigned through the setter. Other tags are skipped.
		/// </summary>
		protected override void decode() {

			int tag = 1;
			while((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
				case 0 :
					player_name = deserialize.read_string();
					break;
				default :
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		/// <summary>
		/// Writes player_name under tag 0 only when bit 0 is set.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream){
			serialize.open(stream);
			if (has_field.has_field (0)) {
				serialize.write_string (player_name, 0);
			}
			return serialize.close();
		}

		/// <summary>
		/// Request twin with the same single string field, bit and tag.
		/// </summary>
		public class request : Sproto.SprotoTypeBase{
			private static int max_field_count = 1;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { 
				decode ();
			}

			private string _player_name;
			public string player_name {
				get {
					return _player_name;
				}
				set {
					has_field.set_field (0, true);
					_player_name = value;
				}
			}
			public bool HasPlayer_name {
				get {
					return has_field.has_field (0);
				}
			}

			protected override void decode() {

				int tag = 1;
				while((tag = deserialize.read_tag()) != -1) {
					switch(tag) {
					case 0 :
						player_name = deserialize.read_string();
						break;
					default :
						deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(Sproto.SprotoStream stream){
				serialize.open(stream);
				if (has_field.has_field (0)) {
					serialize.write_string (player_name, 0);
				}
				return serialize.close();
			}
		}
	}
}
