/*
 * Defines the message that hands group leadership to another member. The outer type and its nested
 * request each carry one new_leader string at wire tag 0 and presence bit 0. The nested response
 * returns errno at tag 0 and err_args at tag 99, stored at bits 0 and 1. Every type decodes in its
 * buffer constructor, and encode writes only the fields whose setters have run.
 */
namespace GameSprotoType
{
	using Sproto;
	using System.Collections.Generic;

	public	class game_c2s_transfer_group_leader : Sproto.SprotoTypeBase
	{

		static int max_field_count = 1;
		public game_c2s_transfer_group_leader() : base(max_field_count) {}


		public game_c2s_transfer_group_leader(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();

		}

		private string _new_leader;

		/// <summary>
		/// Loops until read_tag returns -1. Tag 0 is read as a string, and any other tag is skipped
		/// so reading continues with the next field.
		/// </summary>
		protected override void decode (){
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
					case 0: //new_leader
						this.new_leader = this.deserialize.read_string ();
						break;

					default:
						this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// new_leader uses tag 0 and bit 0, so here tag and bit coincide. A null assigned through
		/// the setter still counts as present.
		/// </summary>
		public override int encode (Sproto.SprotoStream stream){
			this.serialize.open (stream);

			if (this.has_field.has_field (0)) {
				this.serialize.write_string (this.new_leader, 0); //new_leader
			}

			return this.serialize.close ();
		}



		/// <summary>
		/// Unless the setter has been called, the getter returns null and HasNew_leader is false.
		/// </summary>
		public	string new_leader {
			get{ return this._new_leader; }
			set {
				this.has_field.set_field(0,true);
				this._new_leader = value;
			}
		}
		public	bool HasNew_leader{
			get{ return this.has_field.has_field (0); }
		}





		/// <summary>
		/// Has the same single string field, at the same tag and bit, as the outer type.
		/// </summary>
		public	class request : Sproto.SprotoTypeBase
		{

			static int max_field_count = 1;
			public request() : base(max_field_count) {}


			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}

			private string _new_leader;

			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {
						case 0: //new_leader
							this.new_leader = this.deserialize.read_string ();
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
					this.serialize.write_string (this.new_leader, 0); //new_leader
				}

				return this.serialize.close ();
			}



			public	string new_leader {
				get{ return this._new_leader; }
				set {
					this.has_field.set_field(0,true);
					this._new_leader = value;
				}
			}
			public	bool HasNew_leader{
				get{ return this.has_field.has_field (0); }
			}




		}



		/// <summary>
		/// Reply type whose presence bits 0 and 1 map to wire tags 0 and 99. There is no tag 1
		/// field.
		/// </summary>
		public	class response : Sproto.SprotoTypeBase
		{

			static int max_field_count = 3;
			public response() : base(max_field_count) {}


			public response(byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}

			private long _errno;
			private List<string> _err_args;

			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {
						case 0: //errno
							this.errno = this.deserialize.read_integer ();
							break;
						// err_args is read as a list of strings from tag 99.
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
				// Bit 1 goes out as tag 99, matching the decode case.
				if (this.has_field.has_field (1)) {
					this.serialize.write_string (this.err_args, 99); //err_args
				}

				return this.serialize.close ();
			}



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

			public	List<string> err_args {
				get{ return this._err_args; }
				set {
					this.has_field.set_field(1,true);
					this._err_args = value;
				}
			}
			public	bool HasErr_args{
				get{ return this.has_field.has_field (1); }
			}




		}


	}
}
