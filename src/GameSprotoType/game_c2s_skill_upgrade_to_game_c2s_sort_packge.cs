/*
 * Declares sproto message types for four client calls: a skill upgrade, sending flowers, sending
 * an item and sorting a package. Each outer class holds the call's fields. It nests a request
 * class with the same fields and tags, and a response class carrying errno, err_args and, for
 * sorting, a guid list. Property setters record has-bits in the base class, encode writes only
 * fields whose bit is set, and decode assigns through the setters, so decoded fields get their
 * bits too. Has-bit indexes and wire tags are separate numbers, and err_args always travels as tag
 * 99.
 */
using GameSprotoType;
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType
{
	/// <summary>
	/// Carries one integer, skillid, at has-bit 0 and wire tag 0. The nested request has the same
	/// field and tag, so bytes encoded by either class decode the same way in the other.
	/// </summary>
	public class game_c2s_skill_upgrade : Sproto.SprotoTypeBase
	{
		
		/// <summary>
		/// Stays 0 until it is set or decoded, so HasSkillid, not a zero check, tells whether the
		/// field was present.
		/// </summary>
		private long _skillid;
		/// <summary>
		/// Builds an empty message with no has-bits set, so an immediate encode writes no fields.
		/// </summary>
		public game_c2s_skill_upgrade () : base(max_field_count)
		{
		}
		/// <summary>
		/// Decodes at once. decode reads through base.deserialize, so it can only run after the
		/// base constructor has received the buffer.
		/// </summary>
		public game_c2s_skill_upgrade (byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();
		}
		
		public long skillid {
			get {
				return this._skillid;
			} 
			set {
				// The has-bit is what makes encode include the field, so assigning 0 still counts
				// as present and is written.
				base.has_field.set_field(0, true);
				this._skillid = value;
			}
		}
		public bool HasSkillid {
			get {
				return base.has_field.has_field (0);
			}
		}
		/// <summary>
		/// Reads tags until read_tag returns -1. A known tag is assigned through its setter and
		/// continues the loop. Any other tag falls out of the switch and its data is passed over by
		/// read_unknow_data instead of being read as skillid. A repeated tag 0 overwrites the
		/// earlier value.
		/// </summary>
		protected override void decode ()
		{
			int tag = -1;
			while ((tag = base.deserialize.read_tag ()) != -1) {
				switch (tag) {
				case 0:
					this.skillid = this.deserialize.read_integer ();
					continue;
				}
				this.deserialize.read_unknow_data ();
			}
		}
		/// <summary>
		/// Opens the serializer on the stream, writes each flagged field under its wire tag, and
		/// returns the int that close reports. When no bit is set, only the open and close calls
		/// run.
		/// </summary>
		public override int encode (Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			if (base.has_field.has_field (0)) {
				this.serialize.write_integer (this.skillid, 0);
			}
			return this.serialize.close ();
		}
		
		
		/// <summary>
		/// Static initializers run before any instance constructor, so 1 is in place when both
		/// constructors pass it to the base. It sizes the has-bit set, of which this class uses bit
		/// 0.
		/// </summary>
		private static int max_field_count = 1;
		

		/// <summary>
		/// Inside this nested class, max_field_count names the class's own static field, which
		/// hides the outer one. The constructors therefore pass this class's count to the base.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			
			private long _skillid;
			public request () : base(max_field_count)
			{
			}
			public request (byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}
			
			public long skillid {
				get {
					return this._skillid;
				} 
				set {
					base.has_field.set_field(0, true);
					this._skillid = value;
				}
			}
			public bool HasSkillid {
				get {
					return base.has_field.has_field (0);
				}
			}
			protected override void decode ()
			{
				int tag = -1;
				while ((tag = base.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0:
						this.skillid = this.deserialize.read_integer ();
						continue;
					}
					this.deserialize.read_unknow_data ();
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					this.serialize.write_integer (this.skillid, 0);
				}
				return this.serialize.close ();
			}
			
			
			private static int max_field_count = 1;
			
			
		}
		/// <summary>
		/// Skill upgrade result: errno at has-bit 0 and tag 0, and the string list err_args at
		/// has-bit 1 but tag 99.
		/// </summary>
		public class response : Sproto.SprotoTypeBase
		{
			
			private long _errno;
			private List<string> _err_args;
			public response () : base(max_field_count)
			{
			}
			public response (byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}
			
			public long errno {
				get {
					return this._errno;
				} 
				set {
					base.has_field.set_field(0, true);
					this._errno = value;
				}
			}
			public bool HasErrno {
				get {
					return base.has_field.has_field (0);
				}
			}
			public List<string> err_args {
				get {
					return this._err_args;
				} 
				set {
					// Bit 1 here corresponds to wire tag 99 in encode and decode. Setting a
					// one-string list sets bit 1, and encode then writes that list under tag 99.
					base.has_field.set_field(1, true);
					this._err_args = value;
				}
			}
			public bool HasErr_args {
				get {
					return base.has_field.has_field (1);
				}
			}
			protected override void decode ()
			{
				int tag = -1;
				while ((tag = base.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0:
						this.errno = this.deserialize.read_integer ();
						continue;
					// Tag 99, not 1, carries err_args on the wire. This case's setter turns bit 1
					// back on, so a round trip keeps HasErr_args true.
					case 99:
						this.err_args = this.deserialize.read_string_list ();
						continue;
					}
					this.deserialize.read_unknow_data ();
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if (base.has_field.has_field (1)) {
					// The whole List<string> goes to write_string as one field under tag 99.
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
			
			
			/// <summary>
			/// Passed to the base to size the has-bit set. This class sets only bits 0 and 1.
			/// </summary>
			private static int max_field_count = 3;
			
			
		}
		
	}
	/// <summary>
	/// Three fields whose has-bits and tags match, 0 to 2: target_uid as a string, and id and count
	/// as integers. The nested request repeats this layout exactly.
	/// </summary>
	public class game_c2s_social_send_flower : Sproto.SprotoTypeBase
	{
		
		private string _target_uid;
		private long _id;
		private long _count;
		public game_c2s_social_send_flower () : base(max_field_count)
		{
		}
		public game_c2s_social_send_flower (byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();
		}
		
		public string target_uid {
			get {
				return this._target_uid;
			} 
			set {
				// Assigning null still sets bit 0, so HasTarget_uid reports that the field was
				// assigned, not that it holds a non-null string.
				base.has_field.set_field(0, true);
				this._target_uid = value;
			}
		}
		public bool HasTarget_uid {
			get {
				return base.has_field.has_field (0);
			}
		}
		public long id {
			get {
				return this._id;
			} 
			set {
				base.has_field.set_field(1, true);
				this._id = value;
			}
		}
		public bool HasId {
			get {
				return base.has_field.has_field (1);
			}
		}
		public long count {
			get {
				return this._count;
			} 
			set {
				base.has_field.set_field(2, true);
				this._count = value;
			}
		}
		public bool HasCount {
			get {
				return base.has_field.has_field (2);
			}
		}
		/// <summary>
		/// Tag 0 is read as a string, and tags 1 and 2 as integers. A buffer carrying only tag 2
		/// leaves target_uid null and id 0, with their has-bits clear.
		/// </summary>
		protected override void decode ()
		{
			int tag = -1;
			while ((tag = base.deserialize.read_tag ()) != -1) {
				switch (tag) {
				case 0:
					this.target_uid = this.deserialize.read_string ();
					continue;
				case 1:
					this.id = this.deserialize.read_integer ();
					continue;
				case 2:
					this.count = this.deserialize.read_integer ();
					continue;
				}
				this.deserialize.read_unknow_data ();
			}
		}
		/// <summary>
		/// Fields are written in tag order 0, 1, 2, each only if its bit is set. Setting just count
		/// = 3 writes one integer under tag 2.
		/// </summary>
		public override int encode (Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			if (base.has_field.has_field (0)) {
				this.serialize.write_string (this.target_uid, 0);
			}
			if (base.has_field.has_field (1)) {
				this.serialize.write_integer (this.id, 1);
			}
			if (base.has_field.has_field (2)) {
				this.serialize.write_integer (this.count, 2);
			}
			return this.serialize.close ();
		}
		
		
		private static int max_field_count = 3;
		

		/// <summary>
		/// Same three fields, bits and tags as the outer class, with its own max_field_count of 3.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			
			private string _target_uid;
			private long _id;
			private long _count;
			public request () : base(max_field_count)
			{
			}
			public request (byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}
			
			public string target_uid {
				get {
					return this._target_uid;
				} 
				set {
					base.has_field.set_field(0, true);
					this._target_uid = value;
				}
			}
			public bool HasTarget_uid {
				get {
					return base.has_field.has_field (0);
				}
			}
			public long id {
				get {
					return this._id;
				} 
				set {
					base.has_field.set_field(1, true);
					this._id = value;
				}
			}
			public bool HasId {
				get {
					return base.has_field.has_field (1);
				}
			}
			public long count {
				get {
					return this._count;
				} 
				set {
					base.has_field.set_field(2, true);
					this._count = value;
				}
			}
			public bool HasCount {
				get {
					return base.has_field.has_field (2);
				}
			}
			protected override void decode ()
			{
				int tag = -1;
				while ((tag = base.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0:
						this.target_uid = this.deserialize.read_string ();
						continue;
					case 1:
						this.id = this.deserialize.read_integer ();
						continue;
					case 2:
						this.count = this.deserialize.read_integer ();
						continue;
					}
					this.deserialize.read_unknow_data ();
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					this.serialize.write_string (this.target_uid, 0);
				}
				if (base.has_field.has_field (1)) {
					this.serialize.write_integer (this.id, 1);
				}
				if (base.has_field.has_field (2)) {
					this.serialize.write_integer (this.count, 2);
				}
				return this.serialize.close ();
			}
			
			
			private static int max_field_count = 3;
			
			
		}
		/// <summary>
		/// Flower-sending result, laid out exactly like the skill upgrade response: errno at bit 0
		/// and tag 0, and err_args at bit 1 and tag 99.
		/// </summary>
		public class response : Sproto.SprotoTypeBase
		{
			
			private long _errno;
			private List<string> _err_args;
			public response () : base(max_field_count)
			{
			}
			public response (byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}
			
			public long errno {
				get {
					return this._errno;
				} 
				set {
					base.has_field.set_field(0, true);
					this._errno = value;
				}
			}
			public bool HasErrno {
				get {
					return base.has_field.has_field (0);
				}
			}
			public List<string> err_args {
				get {
					return this._err_args;
				} 
				set {
					base.has_field.set_field(1, true);
					this._err_args = value;
				}
			}
			public bool HasErr_args {
				get {
					return base.has_field.has_field (1);
				}
			}
			protected override void decode ()
			{
				int tag = -1;
				while ((tag = base.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0:
						this.errno = this.deserialize.read_integer ();
						continue;
					case 99:
						this.err_args = this.deserialize.read_string_list ();
						continue;
					}
					this.deserialize.read_unknow_data ();
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if (base.has_field.has_field (1)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
			
			
			private static int max_field_count = 3;
			
			
		}
		
	}
	/// <summary>
	/// Two string fields: role_uid at bit and tag 0, and itemguid at bit and tag 1. The nested
	/// request copies them.
	/// </summary>
	public class game_c2s_social_send_item : Sproto.SprotoTypeBase
	{
		
		private string _role_uid;
		private string _itemguid;
		public game_c2s_social_send_item () : base(max_field_count)
		{
		}
		public game_c2s_social_send_item (byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();
		}
		
		public string role_uid {
			get {
				return this._role_uid;
			} 
			set {
				base.has_field.set_field(0, true);
				this._role_uid = value;
			}
		}
		public bool HasRole_uid {
			get {
				return base.has_field.has_field (0);
			}
		}
		public string itemguid {
			get {
				return this._itemguid;
			} 
			set {
				base.has_field.set_field(1, true);
				this._itemguid = value;
			}
		}
		public bool HasItemguid {
			get {
				return base.has_field.has_field (1);
			}
		}
		/// <summary>
		/// Both known tags are read as strings, and any other tag is skipped. A buffer with no tags
		/// leaves both fields null and both Has flags false.
		/// </summary>
		protected override void decode ()
		{
			int tag = -1;
			while ((tag = base.deserialize.read_tag ()) != -1) {
				switch (tag) {
				case 0:
					this.role_uid = this.deserialize.read_string ();
					continue;
				case 1:
					this.itemguid = this.deserialize.read_string ();
					continue;
				}
				this.deserialize.read_unknow_data ();
			}
		}
		public override int encode (Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			if (base.has_field.has_field (0)) {
				this.serialize.write_string (this.role_uid, 0);
			}
			if (base.has_field.has_field (1)) {
				this.serialize.write_string (this.itemguid, 1);
			}
			return this.serialize.close ();
		}
		
		
		private static int max_field_count = 2;
		

		/// <summary>
		/// Same two string fields and tags as the outer class. Here max_field_count is 2, matching
		/// the bits used.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			
			private string _role_uid;
			private string _itemguid;
			public request () : base(max_field_count)
			{
			}
			public request (byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}
			
			public string role_uid {
				get {
					return this._role_uid;
				} 
				set {
					base.has_field.set_field(0, true);
					this._role_uid = value;
				}
			}
			public bool HasRole_uid {
				get {
					return base.has_field.has_field (0);
				}
			}
			public string itemguid {
				get {
					return this._itemguid;
				} 
				set {
					base.has_field.set_field(1, true);
					this._itemguid = value;
				}
			}
			public bool HasItemguid {
				get {
					return base.has_field.has_field (1);
				}
			}
			protected override void decode ()
			{
				int tag = -1;
				while ((tag = base.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0:
						this.role_uid = this.deserialize.read_string ();
						continue;
					case 1:
						this.itemguid = this.deserialize.read_string ();
						continue;
					}
					this.deserialize.read_unknow_data ();
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					this.serialize.write_string (this.role_uid, 0);
				}
				if (base.has_field.has_field (1)) {
					this.serialize.write_string (this.itemguid, 1);
				}
				return this.serialize.close ();
			}
			
			
			private static int max_field_count = 2;
			
			
		}
		/// <summary>
		/// Item-sending result with the errno and err_args layout used by the other responses, and
		/// err_args again written under tag 99.
		/// </summary>
		public class response : Sproto.SprotoTypeBase
		{
			
			private long _errno;
			private List<string> _err_args;
			public response () : base(max_field_count)
			{
			}
			public response (byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}
			
			public long errno {
				get {
					return this._errno;
				} 
				set {
					base.has_field.set_field(0, true);
					this._errno = value;
				}
			}
			public bool HasErrno {
				get {
					return base.has_field.has_field (0);
				}
			}
			public List<string> err_args {
				get {
					return this._err_args;
				} 
				set {
					base.has_field.set_field(1, true);
					this._err_args = value;
				}
			}
			public bool HasErr_args {
				get {
					return base.has_field.has_field (1);
				}
			}
			protected override void decode ()
			{
				int tag = -1;
				while ((tag = base.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0:
						this.errno = this.deserialize.read_integer ();
						continue;
					case 99:
						this.err_args = this.deserialize.read_string_list ();
						continue;
					}
					this.deserialize.read_unknow_data ();
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if (base.has_field.has_field (1)) {
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
			
			
			private static int max_field_count = 3;
			
			
		}
		
	}
	/// <summary>
	/// Carries one integer, package_type, at has-bit 0 and tag 0, with an identical nested request.
	/// </summary>
	public class game_c2s_sort_packge : Sproto.SprotoTypeBase
	{
		
		private long _package_type;
		public game_c2s_sort_packge () : base(max_field_count)
		{
		}
		public game_c2s_sort_packge (byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();
		}
		
		public long package_type {
			get {
				return this._package_type;
			} 
			set {
				base.has_field.set_field(0, true);
				this._package_type = value;
			}
		}
		public bool HasPackage_type {
			get {
				return base.has_field.has_field (0);
			}
		}
		protected override void decode ()
		{
			int tag = -1;
			while ((tag = base.deserialize.read_tag ()) != -1) {
				switch (tag) {
				case 0:
					this.package_type = this.deserialize.read_integer ();
					continue;
				}
				this.deserialize.read_unknow_data ();
			}
		}
		public override int encode (Sproto.SprotoStream stream)
		{
			this.serialize.open (stream);
			if (base.has_field.has_field (0)) {
				this.serialize.write_integer (this.package_type, 0);
			}
			return this.serialize.close ();
		}
		
		
		private static int max_field_count = 1;
		

		public class request : Sproto.SprotoTypeBase
		{
			
			private long _package_type;
			public request () : base(max_field_count)
			{
			}
			public request (byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}
			
			public long package_type {
				get {
					return this._package_type;
				} 
				set {
					base.has_field.set_field(0, true);
					this._package_type = value;
				}
			}
			public bool HasPackage_type {
				get {
					return base.has_field.has_field (0);
				}
			}
			protected override void decode ()
			{
				int tag = -1;
				while ((tag = base.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0:
						this.package_type = this.deserialize.read_integer ();
						continue;
					}
					this.deserialize.read_unknow_data ();
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					this.serialize.write_integer (this.package_type, 0);
				}
				return this.serialize.close ();
			}
			
			
			private static int max_field_count = 1;
			
			
		}
		/// <summary>
		/// Adds item_guid_list between errno and err_args. Bits 0, 1 and 2 map to tags 0, 1 and 99.
		/// </summary>
		public class response : Sproto.SprotoTypeBase
		{
			
			private long _errno;
			private List<string> _item_guid_list;
			private List<string> _err_args;
			public response () : base(max_field_count)
			{
			}
			public response (byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}
			
			public long errno {
				get {
					return this._errno;
				} 
				set {
					base.has_field.set_field(0, true);
					this._errno = value;
				}
			}
			public bool HasErrno {
				get {
					return base.has_field.has_field (0);
				}
			}
			public List<string> item_guid_list {
				get {
					return this._item_guid_list;
				} 
				set {
					base.has_field.set_field(1, true);
					this._item_guid_list = value;
				}
			}
			public bool HasItem_guid_list {
				get {
					return base.has_field.has_field (1);
				}
			}
			public List<string> err_args {
				get {
					return this._err_args;
				} 
				set {
					// err_args sits at has-bit 2 here, unlike the two-field responses above where
					// it is bit 1. Its wire tag stays 99.
					base.has_field.set_field(2, true);
					this._err_args = value;
				}
			}
			public bool HasErr_args {
				get {
					return base.has_field.has_field (2);
				}
			}
			protected override void decode ()
			{
				int tag = -1;
				while ((tag = base.deserialize.read_tag ()) != -1) {
					switch (tag) {
					case 0:
						this.errno = this.deserialize.read_integer ();
						continue;
					case 1:
						// Tags 1 and 99 both decode as string lists, so only the tag decides which
						// property is filled.
						this.item_guid_list = this.deserialize.read_string_list ();
						continue;
					case 99:
						this.err_args = this.deserialize.read_string_list ();
						continue;
					}
					this.deserialize.read_unknow_data ();
				}
			}
			public override int encode (Sproto.SprotoStream stream)
			{
				this.serialize.open (stream);
				if (base.has_field.has_field (0)) {
					this.serialize.write_integer (this.errno, 0);
				}
				if (base.has_field.has_field (1)) {
					// Bit 1 is written under tag 1, so for item_guid_list the bit and the tag
					// agree.
					this.serialize.write_string (this.item_guid_list, 1);
				}
				if (base.has_field.has_field (2)) {
					// Bit 2 goes out as tag 99. Decoding that tag calls the err_args setter, which
					// sets bit 2 again.
					this.serialize.write_string (this.err_args, 99);
				}
				return this.serialize.close ();
			}
			
			
			/// <summary>
			/// Passed to the base to size the has-bit set. This class uses bits 0 to 2.
			/// </summary>
			private static int max_field_count = 4;
			
			
		}
		
	}
}
