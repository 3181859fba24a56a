/*
 * Defines the message that unlocks a light effect by id. The outer type and its nested request
 * carry light_effect_id as an integer at wire tag 0 and presence bit 0. The nested response has
 * errno at tag 0, a light_effect_id echo at tag 1 and err_args at tag 99, held at bits 0, 1 and 2.
 * Decoding runs in the buffer constructors through the property setters, and encode writes only
 * the fields whose bits those setters have set.
 */
namespace GameSprotoType
{
	using Sproto;
	using System.Collections.Generic;

	public	class game_c2s_unlock_light_effect : Sproto.SprotoTypeBase
	{

		/// <summary>
		/// The base constructor receives 1, matching the single field at tag 0.
		/// </summary>
		static int max_field_count = 1;
		public game_c2s_unlock_light_effect() : base(max_field_count) {}


		public game_c2s_unlock_light_effect(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();

		}

		private long _light_effect_id;

		/// <summary>
		/// Reads tags until -1. Tag 0 sets light_effect_id and its presence bit, and unknown tags
		/// are skipped. If tag 0 appears more than once, the last value is kept.
		/// </summary>
		protected override void decode (){
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
					case 0: //light_effect_id
						this.light_effect_id = this.deserialize.read_integer ();
						break;

					default:
						this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Writes light_effect_id as tag 0 only if bit 0 is set. Otherwise the body is empty.
		/// </summary>
		public override int encode (Sproto.SprotoStream stream){
			this.serialize.open (stream);

			if (this.has_field.has_field (0)) {
				this.serialize.write_integer (this.light_effect_id, 0); //light_effect_id
			}

			return this.serialize.close ();
		}



		/// <summary>
		/// Any assignment, including 0, sets bit 0, so the id is sent once it has been assigned.
		/// </summary>
		public	long light_effect_id {
			get{ return this._light_effect_id; }
			set {
				this.has_field.set_field(0,true);
				this._light_effect_id = value;
			}
		}
		public	bool HasLight_effect_id{
			get{ return this.has_field.has_field (0); }
		}





		/// <summary>
		/// Has the same field, tag and bit as the outer type.
		/// </summary>
		public	class request : Sproto.SprotoTypeBase
		{

			static int max_field_count = 1;
			public request() : base(max_field_count) {}


			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}

			private long _light_effect_id;

			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {
						case 0: //light_effect_id
							this.light_effect_id = this.deserialize.read_integer ();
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
					this.serialize.write_integer (this.light_effect_id, 0); //light_effect_id
				}

				return this.serialize.close ();
			}



			public	long light_effect_id {
				get{ return this._light_effect_id; }
				set {
					this.has_field.set_field(0,true);
					this._light_effect_id = value;
				}
			}
			public	bool HasLight_effect_id{
				get{ return this.has_field.has_field (0); }
			}




		}



		/// <summary>
		/// In the response, light_effect_id sits at tag 1 and bit 1, unlike tag 0 in the request.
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
			private long _light_effect_id;
			private List<string> _err_args;

			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {
						case 0: //errno
							this.errno = this.deserialize.read_integer ();
							break;
						case 1: //light_effect_id
							this.light_effect_id = this.deserialize.read_integer ();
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
				// Bit 1 is written as tag 1, while err_args at bit 2 below is written as tag 99.
				if (this.has_field.has_field (1)) {
					this.serialize.write_integer (this.light_effect_id, 1); //light_effect_id
				}
				if (this.has_field.has_field (2)) {
					this.serialize.write_string (this.err_args, 99); //err_args
				}

				return this.serialize.close ();
			}



			/// <summary>
			/// errno reads 0 when tag 0 was absent. Use HasErrno to tell the two cases apart.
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

			public	long light_effect_id {
				get{ return this._light_effect_id; }
				set {
					this.has_field.set_field(1,true);
					this._light_effect_id = value;
				}
			}
			public	bool HasLight_effect_id{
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
