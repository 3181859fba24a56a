/*
 * Defines a request with no fields and a response carrying errno at tag 0 and err_args at tag 99.
 * The outer type and the nested request have no fields: encode opens and closes the stream without
 * writing anything, and decode skips every tag it finds. The response sets presence bits 0 and 1
 * through its setters, and its encode writes a field only when that field's bit is set.
 */
namespace GameSprotoType
{
	using Sproto;
	using System.Collections.Generic;

	public	class game_c2s_tower_challenge : Sproto.SprotoTypeBase
	{

		/// <summary>
		/// Zero matches the absence of any fields in this type.
		/// </summary>
		static int max_field_count = 0;
		public game_c2s_tower_challenge() : base(max_field_count) {}


		public game_c2s_tower_challenge(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();

		}



		/// <summary>
		/// No tag is known here, so every field in the input goes through read_unknow_data. Any
		/// payload therefore decodes to the same empty object.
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
		/// Nothing is written between open and close. The return value is whatever close reports
		/// for an empty message.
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
			/// Tag 99 fills err_args even though its presence bit is 1. Other tags, such as 1, are
			/// skipped.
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
				// Bit 1 is written as tag 99, matching the decode case above. Keep the two numbers
				// in step.
				if (this.has_field.has_field (1)) {
					this.serialize.write_string (this.err_args, 99); //err_args
				}

				return this.serialize.close ();
			}



			/// <summary>
			/// Reading errno before any assignment or decode returns 0 with HasErrno false.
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
