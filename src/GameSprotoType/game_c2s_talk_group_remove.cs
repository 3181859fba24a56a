/*
 * Defines the message that removes entries from a talk group. The outer type and its nested
 * request have the same layout: a group_uid string at wire tag 1 and a role_list string list at
 * tag 2. The nested response carries errno at tag 0, a talk_group_info object at tag 1 and
 * err_args at tag 99. In every type the property setters turn on presence bits held by the base
 * class, and encode reads those bits to decide which fields to write. The byte-array constructors
 * run decode, which fills the fields through the same setters.
 */
namespace GameSprotoType
{
	using Sproto;
	using System.Collections.Generic;

	public	class game_c2s_talk_group_remove : Sproto.SprotoTypeBase
	{

		/// <summary>
		/// This value is passed to the base constructor. It is 3 even though the type has only two
		/// fields, at tags 1 and 2.
		/// </summary>
		static int max_field_count = 3;
		public game_c2s_talk_group_remove() : base(max_field_count) {}


		/// <summary>
		/// Decoding happens inside the constructor, so an instance built from a buffer is already
		/// filled when the constructor returns.
		/// </summary>
		public game_c2s_talk_group_remove(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();

		}

		private string _group_uid;
		private List<string> _role_list;

		/// <summary>
		/// Reads tags until read_tag returns -1. Values are assigned through the properties, so the
		/// presence bits end up set and a decoded message re-encodes the same fields. If a tag
		/// appears twice, the later value wins.
		/// </summary>
		protected override void decode (){
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
					case 1: //group_uid
						this.group_uid = this.deserialize.read_string ();
						break;
					case 2: //role_list
						this.role_list = this.deserialize.read_string_list ();
						break;

					// Tags this type does not define are consumed here, so the reader moves past
					// them to the next field instead of stopping.
					default:
						this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Presence bit index and wire tag differ in this type: bit 0 is written as tag 1 and bit 1
		/// as tag 2. The method returns whatever close reports.
		/// </summary>
		public override int encode (Sproto.SprotoStream stream){
			this.serialize.open (stream);

			if (this.has_field.has_field (0)) {
				this.serialize.write_string (this.group_uid, 1); //group_uid
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_string (this.role_list, 2); //role_list
			}

			return this.serialize.close ();
		}



		/// <summary>
		/// The setter marks bit 0 even when the value is null. Nothing shown clears the bit, so the
		/// only way to keep the field out of encode is never to assign it.
		/// </summary>
		public	string group_uid {
			get{ return this._group_uid; }
			set {
				this.has_field.set_field(0,true);
				this._group_uid = value;
			}
		}
		public	bool HasGroup_uid{
			get{ return this.has_field.has_field (0); }
		}

		public	List<string> role_list {
			get{ return this._role_list; }
			set {
				this.has_field.set_field(1,true);
				this._role_list = value;
			}
		}
		public	bool HasRole_list{
			get{ return this.has_field.has_field (1); }
		}





		/// <summary>
		/// Uses the same fields, tags and bits as the outer type, so the two encode and decode the
		/// same way.
		/// </summary>
		public	class request : Sproto.SprotoTypeBase
		{

			static int max_field_count = 3;
			public request() : base(max_field_count) {}


			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}

			private string _group_uid;
			private List<string> _role_list;

			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {
						case 1: //group_uid
							this.group_uid = this.deserialize.read_string ();
							break;
						case 2: //role_list
							this.role_list = this.deserialize.read_string_list ();
							break;

						default:
							this.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (Sproto.SprotoStream stream){
				this.serialize.open (stream);

				if (this.has_field.has_field (0)) {
					this.serialize.write_string (this.group_uid, 1); //group_uid
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_string (this.role_list, 2); //role_list
				}

				return this.serialize.close ();
			}



			public	string group_uid {
				get{ return this._group_uid; }
				set {
					this.has_field.set_field(0,true);
					this._group_uid = value;
				}
			}
			public	bool HasGroup_uid{
				get{ return this.has_field.has_field (0); }
			}

			public	List<string> role_list {
				get{ return this._role_list; }
				set {
					this.has_field.set_field(1,true);
					this._role_list = value;
				}
			}
			public	bool HasRole_list{
				get{ return this.has_field.has_field (1); }
			}




		}



		/// <summary>
		/// Reply type with presence bits 0, 1 and 2, which map to wire tags 0, 1 and 99.
		/// </summary>
		public	class response : Sproto.SprotoTypeBase
		{

			static int max_field_count = 4;
			public response() : base(max_field_count) {}


			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}

			private long _errno;
			private talk_group_info _group_info;
			private List<string> _err_args;

			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {
						case 0: //errno
							this.errno = this.deserialize.read_integer ();
							break;
						case 1: //group_info
							// The nested object is decoded by the generic reader into a
							// talk_group_info instance.
							this.group_info = this.deserialize.read_obj<talk_group_info> ();
							break;
						case 99: //err_args
							this.err_args = this.deserialize.read_string_list ();
							break;

						default:
							this.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (Sproto.SprotoStream stream){
				this.serialize.open (stream);

				if (this.has_field.has_field (0)) {
					this.serialize.write_integer (this.errno, 0); //errno
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_obj (this.group_info, 1); //group_info
				}
				// Bit 2 is written as tag 99, matching the decode case. If either number changes
				// without the other, err_args will not round-trip.
				if (this.has_field.has_field (2)) {
					this.serialize.write_string (this.err_args, 99); //err_args
				}

				return this.serialize.close ();
			}



			/// <summary>
			/// errno stays 0 when tag 0 is missing. Check HasErrno to tell a 0 that was actually
			/// sent from one that was absent.
			/// </summary>
			public	long errno {
				get{ return this._errno; }
				set {
					this.has_field.set_field(0,true);
					this._errno = value;
				}
			}
			public	bool HasErrno{
				get{ return this.has_field.has_field (0); }
			}

			public	talk_group_info group_info {
				get{ return this._group_info; }
				set {
					this.has_field.set_field(1,true);
					this._group_info = value;
				}
			}
			public	bool HasGroup_info{
				get{ return this.has_field.has_field (1); }
			}

			public	List<string> err_args {
				get{ return this._err_args; }
				set {
					this.has_field.set_field(2,true);
					this._err_args = value;
				}
			}
			public	bool HasErr_args{
				get{ return this.has_field.has_field (2); }
			}




		}


	}
}
