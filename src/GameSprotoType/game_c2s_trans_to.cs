/*
 * Carries four integers, pos_x, pos_y, pos_z and direct, at wire tags 1 to 4 and presence bits 0
 * to 3. The outer type and its nested request share this layout, and there is no response type.
 * The buffer constructor decodes, and each decoded tag passes through its setter, which sets the
 * matching bit. encode then writes, in bit order, each field whose bit is set, so fields can be
 * sent one at a time: a message with only pos_x assigned encodes a single field.
 */
namespace GameSprotoType
{
	using Sproto;

	public	class game_c2s_trans_to : Sproto.SprotoTypeBase
	{

		/// <summary>
		/// The base receives 5 for four fields at tags 1 to 4.
		/// </summary>
		static int max_field_count = 5;
		public game_c2s_trans_to() : base(max_field_count) {}


		public game_c2s_trans_to(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();

		}

		private long _pos_x;
		private long _pos_y;
		private long _pos_z;
		private long _direct;

		/// <summary>
		/// A missing tag leaves its field at 0 with its Has property false. For example, a buffer
		/// holding only tags 1 and 3 gives pos_x and pos_z set, while pos_y and direct are 0 and
		/// unset.
		/// </summary>
		protected override void decode (){
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
					case 1: //pos_x
						this.pos_x = this.deserialize.read_integer ();
						break;
					case 2: //pos_y
						this.pos_y = this.deserialize.read_integer ();
						break;
					case 3: //pos_z
						this.pos_z = this.deserialize.read_integer ();
						break;
					case 4: //direct
						this.direct = this.deserialize.read_integer ();
						break;

					default:
						this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Each bit index is one less than its tag: bit 0 goes out as tag 1, up to bit 3 as tag 4.
		/// If a tag here changes without the matching decode case, the round trip breaks.
		/// </summary>
		public override int encode (Sproto.SprotoStream stream){
			this.serialize.open (stream);

			if (this.has_field.has_field (0)) {
				this.serialize.write_integer (this.pos_x, 1); //pos_x
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_integer (this.pos_y, 2); //pos_y
			}
			if (this.has_field.has_field (2)) {
				this.serialize.write_integer (this.pos_z, 3); //pos_z
			}
			if (this.has_field.has_field (3)) {
				this.serialize.write_integer (this.direct, 4); //direct
			}

			return this.serialize.close ();
		}



		/// <summary>
		/// The setter sets bit 0 unconditionally, so assigning 0 still sends the field.
		/// </summary>
		public	long pos_x {
			get{ return this._pos_x; }
			set {
				this.has_field.set_field(0,true);
				this._pos_x = value;
			}
		}
		public	bool HasPos_x{
			get{ return this.has_field.has_field (0); }
		}

		public	long pos_y {
			get{ return this._pos_y; }
			set {
				this.has_field.set_field(1,true);
				this._pos_y = value;
			}
		}
		public	bool HasPos_y{
			get{ return this.has_field.has_field (1); }
		}

		public	long pos_z {
			get{ return this._pos_z; }
			set {
				this.has_field.set_field(2,true);
				this._pos_z = value;
			}
		}
		public	bool HasPos_z{
			get{ return this.has_field.has_field (2); }
		}

		/// <summary>
		/// direct is read and written as a plain integer at tag 4, the same way as the positions.
		/// </summary>
		public	long direct {
			get{ return this._direct; }
			set {
				this.has_field.set_field(3,true);
				this._direct = value;
			}
		}
		public	bool HasDirect{
			get{ return this.has_field.has_field (3); }
		}





		/// <summary>
		/// Mirrors the outer type field for field, with the same tags, so either type can decode
		/// bytes that the other encoded.
		/// </summary>
		public	class request : Sproto.SprotoTypeBase
		{

			static int max_field_count = 5;
			public request() : base(max_field_count) {}


			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}

			private long _pos_x;
			private long _pos_y;
			private long _pos_z;
			private long _direct;

			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {
						case 1: //pos_x
							this.pos_x = this.deserialize.read_integer ();
							break;
						case 2: //pos_y
							this.pos_y = this.deserialize.read_integer ();
							break;
						case 3: //pos_z
							this.pos_z = this.deserialize.read_integer ();
							break;
						case 4: //direct
							this.direct = this.deserialize.read_integer ();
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
					this.serialize.write_integer (this.pos_x, 1); //pos_x
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_integer (this.pos_y, 2); //pos_y
				}
				if (this.has_field.has_field (2)) {
					this.serialize.write_integer (this.pos_z, 3); //pos_z
				}
				if (this.has_field.has_field (3)) {
					this.serialize.write_integer (this.direct, 4); //direct
				}

				return this.serialize.close ();
			}



			public	long pos_x {
				get{ return this._pos_x; }
				set {
					this.has_field.set_field(0,true);
					this._pos_x = value;
				}
			}
			public	bool HasPos_x{
				get{ return this.has_field.has_field (0); }
			}

			public	long pos_y {
				get{ return this._pos_y; }
				set {
					this.has_field.set_field(1,true);
					this._pos_y = value;
				}
			}
			public	bool HasPos_y{
				get{ return this.has_field.has_field (1); }
			}

			public	long pos_z {
				get{ return this._pos_z; }
				set {
					this.has_field.set_field(2,true);
					this._pos_z = value;
				}
			}
			public	bool HasPos_z{
				get{ return this.has_field.has_field (2); }
			}

			public	long direct {
				get{ return this._direct; }
				set {
					this.has_field.set_field(3,true);
					this._direct = value;
				}
			}
			public	bool HasDirect{
				get{ return this.has_field.has_field (3); }
			}




		}


	}
}
