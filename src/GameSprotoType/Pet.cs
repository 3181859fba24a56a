/*
 * Defines the pet-related message bodies exchanged between client and game server, each as a class
 * built on the Sproto base type, with a nested request type and a nested response type. Every type
 * follows the same cycle: property setters store a value and set a presence bit in has_field,
 * encode writes only the fields whose bit is set, and the buffer constructor runs decode, which
 * fills the properties by wire tag and so sets the same bits. Each class keeps two numbering
 * schemes: the has_field slot used by the properties, and the wire tag used by encode and decode.
 * Adding or moving a field means changing all three places together.
 */
using System.Collections.Generic;
using Sproto;

namespace GameSprotoType {
	/// <summary>
	/// The outer class has the same single field as its nested request: same has_field slot 0 and
	/// same wire tag 1. Encoding either one gives the same body, and either can decode it.
	/// </summary>
	public class game_c2s_pet_fomation_eye_restruct : SprotoTypeBase {
		/// <summary>
		/// This value is passed to the base constructor along with the buffer; the only has_field
		/// slot this class uses is 0.
		/// </summary>
		private static int max_field_count = 2;
		public game_c2s_pet_fomation_eye_restruct() : base(max_field_count) {
		}
		/// <summary>
		/// Decoding runs inside the constructor, so the object is ready when it is returned. A
		/// field missing from the buffer keeps its default of 0, and its Has flag stays false.
		/// </summary>
		public game_c2s_pet_fomation_eye_restruct(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		private long _formation_eye_id;
		public long formation_eye_id {
			// Any assignment sets the presence bit, including 0. A field set to 0 is still written
			// by encode, while a field never assigned is left out.
			set {
				_formation_eye_id = value;
				has_field.set_field (0, true);
			}
			get {
				return _formation_eye_id;
			}
		}
		/// <summary>
		/// This flag separates "never set or not received" from a real value of 0, which the getter
		/// alone cannot do.
		/// </summary>
		public bool HasFormation_eye_id {
			get {
				return has_field.has_field (0);
			}
		}

		protected override void decode() {
			int tag;
			// read_tag returns -1 once no fields are left, which ends the loop. Tags can arrive in
			// any order because each one is dispatched on its own.
			while ((tag = this.deserialize.read_tag ()) != -1) {
				switch (tag) {
				case 1 :
					// Wire tag 1 maps to has_field slot 0. The two numbers are independent, and
					// encode must use the same tag, 1, for this slot.
					this.formation_eye_id = this.deserialize.read_integer();
					break;
				default :
					// Tags this class does not know are read and thrown away. A body from a peer
					// with extra fields still decodes, and those fields are lost if the object is
					// encoded again.
					this.deserialize.read_unknow_data ();
					break;
				}
			}
			return;
		}

		public override int encode(SprotoStream stream) {
			// open binds the serializer to the stream, and every path must end with close.
			// Whatever close returns becomes the result of encode.
			this.serialize.open (stream);
			// Only present fields are written, so a newly built instance with nothing assigned
			// encodes as a body with no fields.
			if(has_field.has_field(0)) {
				this.serialize.write_integer (this.formation_eye_id, 1);
			}
			return this.serialize.close ();
		}
		/// <summary>
		/// The nested request has the same layout as its outer class: formation_eye_id in slot 0,
		/// sent under tag 1.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 2;
			public request() : base(max_field_count) {
			}
			/// <summary>
			/// Like the outer type, this constructor decodes at once, so a request received off the
			/// wire can be read straight from its properties.
			/// </summary>
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			private long _formation_eye_id;
			public long formation_eye_id {
				set {
					_formation_eye_id = value;
					has_field.set_field (0, true);
				}
				get {
					return _formation_eye_id;
				}
			}
			public bool HasFormation_eye_id {
				get {
					return has_field.has_field (0);
				}
			}

			protected override void decode() {
				int tag;
				while ((tag = this.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 1 :
						this.formation_eye_id = this.deserialize.read_integer();
						break;
					default :
						this.deserialize.read_unknow_data ();
						break;
					}
				}
				return;
			}

			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if(has_field.has_field(0)) {
					this.serialize.write_integer (this.formation_eye_id, 1);
				}
				return this.serialize.close ();
			}
		}

		/// <summary>
		/// The response has six properties in has_field slots 0 to 5. On the wire they use tags 0,
		/// 1, 5, 6, 7 and 99, so slot and tag only match for the first two.
		/// </summary>
		public class response : SprotoTypeBase {
			/// <summary>
			/// The count given to the base here is 8, while the properties below use slots 0
			/// through 5.
			/// </summary>
			private static int max_field_count = 8;
			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			/// <summary>
			/// The backing fields start at 0 or null. The Has properties, not these values, tell
			/// whether the server sent the field.
			/// </summary>
			private long _errno;
			private long _formation_eye_id;
			private long _rank_id_r;
			private long _rank_val_r;
			private long _exclusive_id_r;
			private List<string> _err_args;
			public long errno {
				set {
					_errno = value;
					has_field.set_field (0, true);
				}
				get {
					return _errno;
				}
			}
			public bool HasErrno {
				get {
					return has_field.has_field (0);
				}
			}
			public long formation_eye_id {
				set {
					_formation_eye_id = value;
					has_field.set_field (1, true);
				}
				get {
					return _formation_eye_id;
				}
			}
			public bool HasFormation_eye_id {
				get {
					return has_field.has_field (1);
				}
			}
			/// <summary>
			/// Example of the slot/tag split: rank_id_r sets has_field slot 2, but encode and
			/// decode carry it under wire tag 5.
			/// </summary>
			public long rank_id_r {
				set {
					_rank_id_r = value;
					has_field.set_field (2, true);
				}
				get {
					return _rank_id_r;
				}
			}
			public bool HasRank_id_r {
				get {
					return has_field.has_field (2);
				}
			}
			public long rank_val_r {
				set {
					_rank_val_r = value;
					has_field.set_field (3, true);
				}
				get {
					return _rank_val_r;
				}
			}
			public bool HasRank_val_r {
				get {
					return has_field.has_field (3);
				}
			}
			/// <summary>
			/// exclusive_id_r is slot 4 in has_field and tag 7 on the wire, the last integer before
			/// err_args at tag 99.
			/// </summary>
			public long exclusive_id_r {
				set {
					_exclusive_id_r = value;
					has_field.set_field (4, true);
				}
				get {
					return _exclusive_id_r;
				}
			}
			public bool HasExclusive_id_r {
				get {
					return has_field.has_field (4);
				}
			}
			/// <summary>
			/// The setter keeps the list reference it is given and does not copy it, so changes
			/// made to that list after assignment are seen by a later encode.
			/// </summary>
			public List<string> err_args {
				set {
					_err_args = value;
					has_field.set_field (5, true);
				}
				get {
					return _err_args;
				}
			}
			public bool HasErr_args {
				get {
					return has_field.has_field (5);
				}
			}

			protected override void decode() {
				int tag;
				// Each case sets its value through the property setter, so a decoded response has
				// exactly the Has flags of the tags it contained. For example, a body with tags 0
				// and 1 gives HasErrno and HasFormation_eye_id true, and the rest false with
				// values 0 or null.
				while ((tag = this.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0 :
						this.errno = this.deserialize.read_integer();
						break;
					case 1 :
						this.formation_eye_id = this.deserialize.read_integer();
						break;
					case 5 :
						this.rank_id_r = this.deserialize.read_integer();
						break;
					case 6 :
						this.rank_val_r = this.deserialize.read_integer();
						break;
					case 7 :
						this.exclusive_id_r = this.deserialize.read_integer();
						break;
					case 99 :
						// Tag 99 holds a list of strings and is read in one call. The list is then
						// stored through the setter, which marks slot 5.
						this.err_args = this.deserialize.read_string_list();
						break;
					default :
						this.deserialize.read_unknow_data ();
						break;
					}
				}
				return;
			}

			/// <summary>
			/// Writes run in ascending tag order. With errno 0 and formation_eye_id 12 set, only
			/// tags 0 and 1 are written, and tags 5, 6, 7 and 99 are skipped because slots 2 to 5
			/// are unset.
			/// </summary>
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if(has_field.has_field(0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if(has_field.has_field(1)) {
					this.serialize.write_integer (this.formation_eye_id, 1);
				}
				if(has_field.has_field(2)) {
					this.serialize.write_integer (this.rank_id_r, 5);
				}
				if(has_field.has_field(3)) {
					this.serialize.write_integer (this.rank_val_r, 6);
				}
				if(has_field.has_field(4)) {
					this.serialize.write_integer (this.exclusive_id_r, 7);
				}
				if(has_field.has_field(5)) {
					// The list is written through a write_string overload that takes the list.
					// decode reads it back with read_string_list under the same tag, 99.
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Same request layout as the formation-eye message above: one integer, formation_eye_id, in
	/// slot 0 and on wire tag 1. Its response carries only the error fields.
	/// </summary>
	public class game_c2s_pet_fomation_eye_restruct_replace : SprotoTypeBase {
		private static int max_field_count = 2;
		public game_c2s_pet_fomation_eye_restruct_replace() : base(max_field_count) {
		}
		public game_c2s_pet_fomation_eye_restruct_replace(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		private long _formation_eye_id;
		public long formation_eye_id {
			set {
				_formation_eye_id = value;
				has_field.set_field (0, true);
			}
			get {
				return _formation_eye_id;
			}
		}
		public bool HasFormation_eye_id {
			get {
				return has_field.has_field (0);
			}
		}

		protected override void decode() {
			int tag;
			while ((tag = this.deserialize.read_tag ()) != -1) {
				switch (tag) {
				// As in the other formation-eye types, tag 1 fills slot 0. A body that uses tag 0
				// for this value would fall to the default branch and be dropped.
				case 1 :
					this.formation_eye_id = this.deserialize.read_integer();
					break;
				default :
					this.deserialize.read_unknow_data ();
					break;
				}
			}
			return;
		}

		/// <summary>
		/// A replace body with formation_eye_id unset encodes with no fields, and the receiver sees
		/// HasFormation_eye_id false.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if(has_field.has_field(0)) {
				this.serialize.write_integer (this.formation_eye_id, 1);
			}
			return this.serialize.close ();
		}
		/// <summary>
		/// The nested request copies the outer class field for field. Encoding or decoding through
		/// either gives the same tag-1 integer.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 2;
			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			private long _formation_eye_id;
			public long formation_eye_id {
				set {
					_formation_eye_id = value;
					has_field.set_field (0, true);
				}
				get {
					return _formation_eye_id;
				}
			}
			public bool HasFormation_eye_id {
				get {
					return has_field.has_field (0);
				}
			}

			protected override void decode() {
				int tag;
				while ((tag = this.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 1 :
						this.formation_eye_id = this.deserialize.read_integer();
						break;
					default :
						this.deserialize.read_unknow_data ();
						break;
					}
				}
				return;
			}

			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if(has_field.has_field(0)) {
					this.serialize.write_integer (this.formation_eye_id, 1);
				}
				return this.serialize.close ();
			}
		}

		/// <summary>
		/// This response keeps only errno (slot 0, tag 0) and err_args (slot 1, tag 99). The count
		/// passed to the base is 3 for these two slots.
		/// </summary>
		public class response : SprotoTypeBase {
			private static int max_field_count = 3;
			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			private long _errno;
			private List<string> _err_args;
			public long errno {
				set {
					_errno = value;
					has_field.set_field (0, true);
				}
				get {
					return _errno;
				}
			}
			public bool HasErrno {
				get {
					return has_field.has_field (0);
				}
			}
			public List<string> err_args {
				set {
					_err_args = value;
					has_field.set_field (1, true);
				}
				get {
					return _err_args;
				}
			}
			public bool HasErr_args {
				get {
					return has_field.has_field (1);
				}
			}

			protected override void decode() {
				int tag;
				while ((tag = this.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0 :
						// errno arrives under tag 0. Since any assignment marks the slot, an
						// explicit 0 from the server gives HasErrno true, while a missing tag
						// leaves it false.
						this.errno = this.deserialize.read_integer();
						break;
					// Tag 99 goes to slot 1 here, unlike the restructure response, where err_args
					// sits in slot 5. The slot depends on how many fields come before it in each
					// class.
					case 99 :
						this.err_args = this.deserialize.read_string_list();
						break;
					default :
						this.deserialize.read_unknow_data ();
						break;
					}
				}
				return;
			}

			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if(has_field.has_field(0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				// has_field slot 1 is checked, but the list goes out under tag 99, matching the
				// case in decode above.
				if(has_field.has_field(1)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Carries one string, pet_guid, in has_field slot 0 and on wire tag 0. The base is given a
	/// field count of 1, and the nested request repeats the same layout.
	/// </summary>
	public class game_c2s_pet_package_to_box : SprotoTypeBase {
		private static int max_field_count = 1;
		public game_c2s_pet_package_to_box() : base(max_field_count) {
		}
		public game_c2s_pet_package_to_box(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		private string _pet_guid;
		public string pet_guid {
			set {
				// Assigning any string, including an empty one, marks slot 0, so encode writes it.
				_pet_guid = value;
				has_field.set_field (0, true);
			}
			get {
				return _pet_guid;
			}
		}
		public bool HasPet_guid {
			get {
				return has_field.has_field (0);
			}
		}

		protected override void decode() {
			int tag;
			while ((tag = this.deserialize.read_tag ()) != -1) {
				switch (tag) {
				case 0 :
					// Tag 0 is read as a string here. In the formation-eye types tag 0 is unused
					// by the requests and tag 1 carries an integer, so the tag numbers are only
					// meaningful within each class.
					this.pet_guid = this.deserialize.read_string();
					break;
				default :
					this.deserialize.read_unknow_data ();
					break;
				}
			}
			return;
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if(has_field.has_field(0)) {
				// The string is written under tag 0, the same tag the decode loop reads with
				// read_string.
				this.serialize.write_string (this.pet_guid, 0);
			}
			return this.serialize.close ();
		}
		/// <summary>
		/// Mirrors the outer class: pet_guid in slot 0, sent under tag 0 as a string.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 1;
			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			private string _pet_guid;
			public string pet_guid {
				set {
					_pet_guid = value;
					has_field.set_field (0, true);
				}
				get {
					return _pet_guid;
				}
			}
			public bool HasPet_guid {
				get {
					return has_field.has_field (0);
				}
			}

			protected override void decode() {
				int tag;
				while ((tag = this.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0 :
						this.pet_guid = this.deserialize.read_string();
						break;
					default :
						this.deserialize.read_unknow_data ();
						break;
					}
				}
				return;
			}

			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if(has_field.has_field(0)) {
					this.serialize.write_string (this.pet_guid, 0);
				}
				return this.serialize.close ();
			}
		}

		/// <summary>
		/// Same error-only response shape as the replace response: errno under tag 0, err_args
		/// under tag 99, in slots 0 and 1.
		/// </summary>
		public class response : SprotoTypeBase {
			private static int max_field_count = 3;
			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			private long _errno;
			private List<string> _err_args;
			public long errno {
				set {
					_errno = value;
					has_field.set_field (0, true);
				}
				get {
					return _errno;
				}
			}
			public bool HasErrno {
				get {
					return has_field.has_field (0);
				}
			}
			public List<string> err_args {
				set {
					_err_args = value;
					has_field.set_field (1, true);
				}
				get {
					return _err_args;
				}
			}
			public bool HasErr_args {
				get {
					return has_field.has_field (1);
				}
			}

			protected override void decode() {
				int tag;
				while ((tag = this.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0 :
						this.errno = this.deserialize.read_integer();
						break;
					case 99 :
						// A response with an error list but no errno decodes with HasErr_args true
						// and HasErrno false, and errno reads as 0.
						this.err_args = this.deserialize.read_string_list();
						break;
					default :
						this.deserialize.read_unknow_data ();
						break;
					}
				}
				return;
			}

			/// <summary>
			/// A response with neither field set encodes as an empty body, which decodes back with
			/// both Has flags false.
			/// </summary>
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if(has_field.has_field(0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if(has_field.has_field(1)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Same layout as the package-to-box message: one string, pet_guid, in slot 0 under tag 0, with
	/// a base field count of 1 and the shared error-only response.
	/// </summary>
	public class game_c2s_pet_rest : SprotoTypeBase {
		private static int max_field_count = 1;
		public game_c2s_pet_rest() : base(max_field_count) {
		}
		public game_c2s_pet_rest(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		private string _pet_guid;
		public string pet_guid {
			set {
				_pet_guid = value;
				has_field.set_field (0, true);
			}
			get {
				return _pet_guid;
			}
		}
		public bool HasPet_guid {
			get {
				return has_field.has_field (0);
			}
		}

		protected override void decode() {
			int tag;
			while ((tag = this.deserialize.read_tag ()) != -1) {
				switch (tag) {
				case 0 :
					// The value read here goes through the setter, so a decoded message with tag 0
					// always reports HasPet_guid true.
					this.pet_guid = this.deserialize.read_string();
					break;
				default :
					this.deserialize.read_unknow_data ();
					break;
				}
			}
			return;
		}

		/// <summary>
		/// Encoding depends only on slot 0's presence bit, not on the value, so an instance built
		/// from a buffer without tag 0 re-encodes as an empty body.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if(has_field.has_field(0)) {
				this.serialize.write_string (this.pet_guid, 0);
			}
			return this.serialize.close ();
		}
		/// <summary>
		/// The nested request matches the outer class exactly, so a body made by one can be decoded
		/// by the other.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 1;
			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			private string _pet_guid;
			public string pet_guid {
				set {
					_pet_guid = value;
					has_field.set_field (0, true);
				}
				get {
					return _pet_guid;
				}
			}
			public bool HasPet_guid {
				get {
					return has_field.has_field (0);
				}
			}

			protected override void decode() {
				int tag;
				while ((tag = this.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0 :
						this.pet_guid = this.deserialize.read_string();
						break;
					default :
						this.deserialize.read_unknow_data ();
						break;
					}
				}
				return;
			}

			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if(has_field.has_field(0)) {
					this.serialize.write_string (this.pet_guid, 0);
				}
				return this.serialize.close ();
			}
		}

		/// <summary>
		/// errno uses slot 0 and tag 0, and err_args uses slot 1 and tag 99, the same mapping as
		/// the other short responses in this namespace.
		/// </summary>
		public class response : SprotoTypeBase {
			private static int max_field_count = 3;
			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			private long _errno;
			private List<string> _err_args;
			public long errno {
				set {
					_errno = value;
					has_field.set_field (0, true);
				}
				get {
					return _errno;
				}
			}
			public bool HasErrno {
				get {
					return has_field.has_field (0);
				}
			}
			public List<string> err_args {
				set {
					_err_args = value;
					has_field.set_field (1, true);
				}
				get {
					return _err_args;
				}
			}
			public bool HasErr_args {
				get {
					return has_field.has_field (1);
				}
			}

			protected override void decode() {
				int tag;
				while ((tag = this.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0 :
						this.errno = this.deserialize.read_integer();
						break;
					case 99 :
						// A repeated tag 99 in one body would run this case again and replace the
						// stored list with the later one.
						this.err_args = this.deserialize.read_string_list();
						break;
					default :
						this.deserialize.read_unknow_data ();
						break;
					}
				}
				return;
			}

			/// <summary>
			/// errno is written before err_args, keeping the tags in ascending order, 0 then 99.
			/// </summary>
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if(has_field.has_field(0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if(has_field.has_field(1)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Two fields: pet_guid as a string in slot 0 under tag 0, and skill_id as an integer in slot 1
	/// under tag 1. In this class the slot and tag numbers match.
	/// </summary>
	public class game_c2s_pet_skill_lock : SprotoTypeBase {
		private static int max_field_count = 2;
		public game_c2s_pet_skill_lock() : base(max_field_count) {
		}
		public game_c2s_pet_skill_lock(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		private string _pet_guid;
		public string pet_guid {
			set {
				_pet_guid = value;
				has_field.set_field (0, true);
			}
			get {
				return _pet_guid;
			}
		}
		public bool HasPet_guid {
			get {
				return has_field.has_field (0);
			}
		}
		/// <summary>
		/// skill_id sets slot 1. Whether it has been set is tracked apart from pet_guid, so either
		/// can be sent without the other.
		/// </summary>
		private long _skill_id;
		public long skill_id {
			set {
				_skill_id = value;
				has_field.set_field (1, true);
			}
			get {
				return _skill_id;
			}
		}
		public bool HasSkill_id {
			get {
				return has_field.has_field (1);
			}
		}

		protected override void decode() {
			int tag;
			while ((tag = this.deserialize.read_tag ()) != -1) {
				switch (tag) {
				case 0 :
					this.pet_guid = this.deserialize.read_string();
					break;
				case 1 :
					// Tag 1 is read as an integer. A body that sends skill_id but not pet_guid
					// leaves HasPet_guid false and pet_guid null.
					this.skill_id = this.deserialize.read_integer();
					break;
				default :
					this.deserialize.read_unknow_data ();
					break;
				}
			}
			return;
		}

		/// <summary>
		/// With pet_guid set and skill_id left unset, only tag 0 is written. The receiver then gets
		/// skill_id 0 with HasSkill_id false, not an explicit 0.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if(has_field.has_field(0)) {
				this.serialize.write_string (this.pet_guid, 0);
			}
			if(has_field.has_field(1)) {
				this.serialize.write_integer (this.skill_id, 1);
			}
			return this.serialize.close ();
		}
		/// <summary>
		/// The nested request has the same two fields, slots and tags as its outer class.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 2;
			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			private string _pet_guid;
			public string pet_guid {
				set {
					_pet_guid = value;
					has_field.set_field (0, true);
				}
				get {
					return _pet_guid;
				}
			}
			public bool HasPet_guid {
				get {
					return has_field.has_field (0);
				}
			}
			private long _skill_id;
			public long skill_id {
				set {
					_skill_id = value;
					has_field.set_field (1, true);
				}
				get {
					return _skill_id;
				}
			}
			public bool HasSkill_id {
				get {
					return has_field.has_field (1);
				}
			}

			protected override void decode() {
				int tag;
				while ((tag = this.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0 :
						this.pet_guid = this.deserialize.read_string();
						break;
					case 1 :
						this.skill_id = this.deserialize.read_integer();
						break;
					default :
						this.deserialize.read_unknow_data ();
						break;
					}
				}
				return;
			}

			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if(has_field.has_field(0)) {
					this.serialize.write_string (this.pet_guid, 0);
				}
				if(has_field.has_field(1)) {
					this.serialize.write_integer (this.skill_id, 1);
				}
				return this.serialize.close ();
			}
		}

		/// <summary>
		/// Error-only response: errno (slot 0, tag 0) and err_args (slot 1, tag 99). The base is
		/// given a count of 3.
		/// </summary>
		public class response : SprotoTypeBase {
			private static int max_field_count = 3;
			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			private long _errno;
			private List<string> _err_args;
			public long errno {
				set {
					_errno = value;
					has_field.set_field (0, true);
				}
				get {
					return _errno;
				}
			}
			public bool HasErrno {
				get {
					return has_field.has_field (0);
				}
			}
			public List<string> err_args {
				set {
					_err_args = value;
					has_field.set_field (1, true);
				}
				get {
					return _err_args;
				}
			}
			public bool HasErr_args {
				get {
					return has_field.has_field (1);
				}
			}

			protected override void decode() {
				int tag;
				while ((tag = this.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0 :
						this.errno = this.deserialize.read_integer();
						break;
					case 99 :
						// Tag 99 fills slot 1 through the setter. Tags other than 0 and 99 are
						// skipped by the default branch.
						this.err_args = this.deserialize.read_string_list();
						break;
					default :
						this.deserialize.read_unknow_data ();
						break;
					}
				}
				return;
			}

			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if(has_field.has_field(0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if(has_field.has_field(1)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Same two-field layout as the skill-lock message: pet_guid string in slot 0 under tag 0,
	/// skill_id integer in slot 1 under tag 1.
	/// </summary>
	public class game_c2s_pet_skill_unlock : SprotoTypeBase {
		private static int max_field_count = 2;
		public game_c2s_pet_skill_unlock() : base(max_field_count) {
		}
		public game_c2s_pet_skill_unlock(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		private string _pet_guid;
		public string pet_guid {
			set {
				_pet_guid = value;
				has_field.set_field (0, true);
			}
			get {
				return _pet_guid;
			}
		}
		public bool HasPet_guid {
			get {
				return has_field.has_field (0);
			}
		}
		private long _skill_id;
		public long skill_id {
			set {
				_skill_id = value;
				has_field.set_field (1, true);
			}
			get {
				return _skill_id;
			}
		}
		public bool HasSkill_id {
			get {
				return has_field.has_field (1);
			}
		}

		protected override void decode() {
			int tag;
			while ((tag = this.deserialize.read_tag ()) != -1) {
				switch (tag) {
				case 0 :
					this.pet_guid = this.deserialize.read_string();
					break;
				case 1 :
					// skill_id is read as an integer under tag 1, the tag encode writes it with
					// below.
					this.skill_id = this.deserialize.read_integer();
					break;
				default :
					this.deserialize.read_unknow_data ();
					break;
				}
			}
			return;
		}

		/// <summary>
		/// Writes run in slot order, 0 then 1, which is also ascending tag order, 0 then 1.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if(has_field.has_field(0)) {
				this.serialize.write_string (this.pet_guid, 0);
			}
			if(has_field.has_field(1)) {
				this.serialize.write_integer (this.skill_id, 1);
			}
			return this.serialize.close ();
		}
		/// <summary>
		/// The nested request is laid out like the outer unlock class, so both produce the same
		/// body.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 2;
			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			private string _pet_guid;
			public string pet_guid {
				set {
					_pet_guid = value;
					has_field.set_field (0, true);
				}
				get {
					return _pet_guid;
				}
			}
			public bool HasPet_guid {
				get {
					return has_field.has_field (0);
				}
			}
			private long _skill_id;
			public long skill_id {
				set {
					_skill_id = value;
					has_field.set_field (1, true);
				}
				get {
					return _skill_id;
				}
			}
			public bool HasSkill_id {
				get {
					return has_field.has_field (1);
				}
			}

			protected override void decode() {
				int tag;
				while ((tag = this.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0 :
						this.pet_guid = this.deserialize.read_string();
						break;
					case 1 :
						this.skill_id = this.deserialize.read_integer();
						break;
					default :
						this.deserialize.read_unknow_data ();
						break;
					}
				}
				return;
			}

			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if(has_field.has_field(0)) {
					this.serialize.write_string (this.pet_guid, 0);
				}
				if(has_field.has_field(1)) {
					this.serialize.write_integer (this.skill_id, 1);
				}
				return this.serialize.close ();
			}
		}

		/// <summary>
		/// Error-only response with the same slot and tag mapping as the lock response.
		/// </summary>
		public class response : SprotoTypeBase {
			private static int max_field_count = 3;
			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			private long _errno;
			private List<string> _err_args;
			public long errno {
				set {
					_errno = value;
					has_field.set_field (0, true);
				}
				get {
					return _errno;
				}
			}
			public bool HasErrno {
				get {
					return has_field.has_field (0);
				}
			}
			public List<string> err_args {
				set {
					_err_args = value;
					has_field.set_field (1, true);
				}
				get {
					return _err_args;
				}
			}
			public bool HasErr_args {
				get {
					return has_field.has_field (1);
				}
			}

			protected override void decode() {
				int tag;
				while ((tag = this.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0 :
						this.errno = this.deserialize.read_integer();
						break;
					case 99 :
						this.err_args = this.deserialize.read_string_list();
						break;
					default :
						this.deserialize.read_unknow_data ();
						break;
					}
				}
				return;
			}

			/// <summary>
			/// Only set fields are written. A response that only sets errno encodes tag 0 alone.
			/// </summary>
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if(has_field.has_field(0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if(has_field.has_field(1)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
	/// <summary>
	/// Same layout as the lock and unlock messages: pet_guid string under tag 0 in slot 0, skill_id
	/// integer under tag 1 in slot 1, plus the shared error-only response.
	/// </summary>
	public class game_c2s_pet_skill_upgrade : SprotoTypeBase {
		private static int max_field_count = 2;
		public game_c2s_pet_skill_upgrade() : base(max_field_count) {
		}
		public game_c2s_pet_skill_upgrade(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}
		private string _pet_guid;
		public string pet_guid {
			set {
				_pet_guid = value;
				has_field.set_field (0, true);
			}
			get {
				return _pet_guid;
			}
		}
		public bool HasPet_guid {
			get {
				return has_field.has_field (0);
			}
		}
		private long _skill_id;
		public long skill_id {
			set {
				_skill_id = value;
				has_field.set_field (1, true);
			}
			get {
				return _skill_id;
			}
		}
		public bool HasSkill_id {
			get {
				return has_field.has_field (1);
			}
		}

		protected override void decode() {
			int tag;
			while ((tag = this.deserialize.read_tag ()) != -1) {
				switch (tag) {
				case 0 :
					this.pet_guid = this.deserialize.read_string();
					break;
				case 1 :
					// Like every case in this file, the read value goes through the property
					// setter, so decode and manual assignment leave the object in the same state.
					this.skill_id = this.deserialize.read_integer();
					break;
				default :
					this.deserialize.read_unknow_data ();
					break;
				}
			}
			return;
		}

		/// <summary>
		/// A message with both fields set, for example a guid string and skill_id 3, encodes tag 0
		/// with the string and then tag 1 with 3.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open (stream);
			if(has_field.has_field(0)) {
				this.serialize.write_string (this.pet_guid, 0);
			}
			if(has_field.has_field(1)) {
				this.serialize.write_integer (this.skill_id, 1);
			}
			return this.serialize.close ();
		}
		/// <summary>
		/// The nested request repeats the outer upgrade class field for field.
		/// </summary>
		public class request : SprotoTypeBase {
			private static int max_field_count = 2;
			public request() : base(max_field_count) {
			}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			private string _pet_guid;
			public string pet_guid {
				set {
					_pet_guid = value;
					has_field.set_field (0, true);
				}
				get {
					return _pet_guid;
				}
			}
			public bool HasPet_guid {
				get {
					return has_field.has_field (0);
				}
			}
			private long _skill_id;
			public long skill_id {
				set {
					_skill_id = value;
					has_field.set_field (1, true);
				}
				get {
					return _skill_id;
				}
			}
			public bool HasSkill_id {
				get {
					return has_field.has_field (1);
				}
			}

			protected override void decode() {
				int tag;
				while ((tag = this.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0 :
						this.pet_guid = this.deserialize.read_string();
						break;
					case 1 :
						this.skill_id = this.deserialize.read_integer();
						break;
					default :
						this.deserialize.read_unknow_data ();
						break;
					}
				}
				return;
			}

			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if(has_field.has_field(0)) {
					this.serialize.write_string (this.pet_guid, 0);
				}
				if(has_field.has_field(1)) {
					this.serialize.write_integer (this.skill_id, 1);
				}
				return this.serialize.close ();
			}
		}

		/// <summary>
		/// The last error-only response: errno under tag 0, err_args under tag 99, in has_field
		/// slots 0 and 1.
		/// </summary>
		public class response : SprotoTypeBase {
			private static int max_field_count = 3;
			public response() : base(max_field_count) {
			}
			public response(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}
			private long _errno;
			private List<string> _err_args;
			public long errno {
				set {
					_errno = value;
					has_field.set_field (0, true);
				}
				get {
					return _errno;
				}
			}
			public bool HasErrno {
				get {
					return has_field.has_field (0);
				}
			}
			public List<string> err_args {
				set {
					_err_args = value;
					has_field.set_field (1, true);
				}
				get {
					return _err_args;
				}
			}
			public bool HasErr_args {
				get {
					return has_field.has_field (1);
				}
			}

			/// <summary>
			/// Reads tags until read_tag returns -1. errno and err_args are stored through their
			/// setters, and any other tag is skipped.
			/// </summary>
			protected override void decode() {
				int tag;
				while ((tag = this.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0 :
						this.errno = this.deserialize.read_integer();
						break;
					case 99 :
						this.err_args = this.deserialize.read_string_list();
						break;
					default :
						this.deserialize.read_unknow_data ();
						break;
					}
				}
				return;
			}

			/// <summary>
			/// As in every encode here, the result is whatever close returns once the set fields,
			/// in ascending tag order, have been written.
			/// </summary>
			public override int encode(SprotoStream stream) {
				this.serialize.open (stream);
				if(has_field.has_field(0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if(has_field.has_field(1)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
		}
	}
}
