/*
 * Defines a request with no fields and a response carrying errno and err_args. The outer type and
 * the nested request read and write no fields of their own: encode only opens and closes the
 * serializer, and decode throws away whatever tags arrive. The response keeps errno at tag 0 and
 * bit 0 and err_args at tag 99 and bit 1. Its setters mark presence, and its encode writes only
 * the fields whose bit is set.
 */
namespace GameSprotoType
{
	using Sproto;
	using System.Collections.Generic;

	public	class game_c2s_tower_quick_challenge : Sproto.SprotoTypeBase
	{

		static int max_field_count = 0;
		public game_c2s_tower_quick_challenge() : base(max_field_count) {}


		public game_c2s_tower_quick_challenge(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();

		}



		/// <summary>
		/// With no case labels, every tag in the buffer is consumed as unknown data, so even a
		/// non-empty buffer yields an object with no state.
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
		/// Writes an empty body. The int result comes straight from close.
		/// </summary>
		public override int encode (Sproto.SprotoStream stream){
			this.serialize.open (stream);


			return this.serialize.close ();
		}





		/// <summary>
		/// Has the same empty layout as the outer type.
		/// </summary>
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

			/// <summary>
			/// Handles only tags 0 and 99. A tag 1 from the sender would be discarded by the
			/// default branch.
			/// </summary>
			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {
						case 0: //errno
							this.errno = this.deserialize.read_integer ();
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
				// err_args is stored at bit 1 but sent as tag 99. Decode expects tag 99, so the
				// two must agree.
				if (this.has_field.has_field (1)) {
					this.serialize.write_string (this.err_args, 99); //err_args
				}

				return this.serialize.close ();
			}



			/// <summary>
			/// Assigning errno, even 0, sets bit 0 and causes it to be encoded.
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
