/*
 * Defines a request with no fields and a response reporting the outcome. The outer type and the
 * nested request have no fields: encode writes nothing between open and close, and decode discards
 * every tag. The response holds errno at tag 0, unlock_box_count at tag 1 and err_args at tag 99,
 * with presence bits 0, 1 and 2. Its setters set those bits, and its encode writes the fields that
 * are marked.
 */
namespace GameSprotoType
{
	using Sproto;
	using System.Collections.Generic;

	public	class game_c2s_unlock_goblin_box : Sproto.SprotoTypeBase
	{

		static int max_field_count = 0;
		public game_c2s_unlock_goblin_box() : base(max_field_count) {}


		public game_c2s_unlock_goblin_box(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();

		}



		/// <summary>
		/// Any tag in the input is consumed as unknown data, so every buffer produces the same
		/// fieldless object.
		/// </summary>
		protected override void decode (){
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {

					default:
						this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Produces an empty body and returns close's result unchanged.
		/// </summary>
		public override int encode (Sproto.SprotoStream stream){
			this.serialize.open (stream);


			return this.serialize.close ();
		}





		public	class request : Sproto.SprotoTypeBase
		{

			static int max_field_count = 0;
			public request() : base(max_field_count) {}


			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}



			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {

						default:
							this.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode (Sproto.SprotoStream stream){
				this.serialize.open (stream);


				return this.serialize.close ();
			}



		}



		/// <summary>
		/// Reply type in which presence bits 0, 1 and 2 become wire tags 0, 1 and 99.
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
			private long _unlock_box_count;
			private List<string> _err_args;

			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {
						case 0: //errno
							this.errno = this.deserialize.read_integer ();
							break;
						// unlock_box_count arrives at tag 1 and is stored at bit 1, just as errno
						// pairs tag 0 with bit 0.
						case 1: //unlock_box_count
							this.unlock_box_count = this.deserialize.read_integer ();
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
					this.serialize.write_integer (this.unlock_box_count, 1); //unlock_box_count
				}
				// err_args is stored at bit 2 but written as tag 99. Changing one number without
				// the other breaks decoding.
				if (this.has_field.has_field (2)) {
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

			/// <summary>
			/// If tag 1 was absent, this reads 0 and HasUnlock_box_count is false.
			/// </summary>
			public	long unlock_box_count {
				get{ return this._unlock_box_count; }
				set {
					this.has_field.set_field(1,true);
					this._unlock_box_count = value;
				}
			}
			public	bool HasUnlock_box_count{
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
