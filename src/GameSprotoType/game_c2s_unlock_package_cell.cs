/*
 * Defines the message that unlocks package cells. The outer type and its nested request carry
 * cell_count and package_type as integers at wire tags 1 and 2, held at presence bits 0 and 1. The
 * nested response returns errno at tag 0, unlock_package_count at tag 1 and err_args at tag 99,
 * held at bits 0, 1 and 2. Each buffer constructor decodes through the setters, so the bits
 * reflect which tags arrived. encode then writes only those marked fields.
 */
namespace GameSprotoType
{
	using Sproto;
	using System.Collections.Generic;

	public	class game_c2s_unlock_package_cell : Sproto.SprotoTypeBase
	{

		/// <summary>
		/// The base receives 3 for two fields at tags 1 and 2.
		/// </summary>
		static int max_field_count = 3;
		public game_c2s_unlock_package_cell() : base(max_field_count) {}


		public game_c2s_unlock_package_cell(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();

		}

		private long _cell_count;
		private long _package_type;

		/// <summary>
		/// For example, a buffer holding tag 2 with value 5 and no tag 1 gives package_type 5 with
		/// HasPackage_type true, while cell_count is 0 with HasCell_count false. Tags other than 1
		/// and 2 are skipped.
		/// </summary>
		protected override void decode (){
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
					case 1: //cell_count
						this.cell_count = this.deserialize.read_integer ();
						break;
					case 2: //package_type
						this.package_type = this.deserialize.read_integer ();
						break;

					default:
						this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		/// <summary>
		/// Each bit index is one less than its tag: bit 0 is sent as tag 1 and bit 1 as tag 2. Both
		/// numbers must change together with the decode cases.
		/// </summary>
		public override int encode (Sproto.SprotoStream stream){
			this.serialize.open (stream);

			if (this.has_field.has_field (0)) {
				this.serialize.write_integer (this.cell_count, 1); //cell_count
			}
			if (this.has_field.has_field (1)) {
				this.serialize.write_integer (this.package_type, 2); //package_type
			}

			return this.serialize.close ();
		}



		/// <summary>
		/// The setter marks bit 0 even for 0, so only a field that was never assigned is left out
		/// of encode.
		/// </summary>
		public	long cell_count {
			get{ return this._cell_count; }
			set {
				this.has_field.set_field(0,true);
				this._cell_count = value;
			}
		}
		public	bool HasCell_count{
			get{ return this.has_field.has_field (0); }
		}

		public	long package_type {
			get{ return this._package_type; }
			set {
				this.has_field.set_field(1,true);
				this._package_type = value;
			}
		}
		public	bool HasPackage_type{
			get{ return this.has_field.has_field (1); }
		}





		/// <summary>
		/// Matches the outer type in fields, tags and bits.
		/// </summary>
		public	class request : Sproto.SprotoTypeBase
		{

			static int max_field_count = 3;
			public request() : base(max_field_count) {}


			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}

			private long _cell_count;
			private long _package_type;

			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {
						case 1: //cell_count
							this.cell_count = this.deserialize.read_integer ();
							break;
						case 2: //package_type
							this.package_type = this.deserialize.read_integer ();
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
					this.serialize.write_integer (this.cell_count, 1); //cell_count
				}
				if (this.has_field.has_field (1)) {
					this.serialize.write_integer (this.package_type, 2); //package_type
				}

				return this.serialize.close ();
			}



			public	long cell_count {
				get{ return this._cell_count; }
				set {
					this.has_field.set_field(0,true);
					this._cell_count = value;
				}
			}
			public	bool HasCell_count{
				get{ return this.has_field.has_field (0); }
			}

			public	long package_type {
				get{ return this._package_type; }
				set {
					this.has_field.set_field(1,true);
					this._package_type = value;
				}
			}
			public	bool HasPackage_type{
				get{ return this.has_field.has_field (1); }
			}




		}



		/// <summary>
		/// Reply type in which bits 0, 1 and 2 are written as tags 0, 1 and 99.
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
			private long _unlock_package_count;
			private List<string> _err_args;

			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {
						case 0: //errno
							this.errno = this.deserialize.read_integer ();
							break;
						// unlock_package_count arrives at tag 1 and is stored at bit 1.
						case 1: //unlock_package_count
							this.unlock_package_count = this.deserialize.read_integer ();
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
					this.serialize.write_integer (this.unlock_package_count, 1); //unlock_package_count
				}
				// err_args uses bit 2 but tag 99, matching the decode case above.
				if (this.has_field.has_field (2)) {
					this.serialize.write_string (this.err_args, 99); //err_args
				}

				return this.serialize.close ();
			}



			/// <summary>
			/// Assigning errno, including 0, sets bit 0, so the value is always written once it has
			/// been set.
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

			public	long unlock_package_count {
				get{ return this._unlock_package_count; }
				set {
					this.has_field.set_field(1,true);
					this._unlock_package_count = value;
				}
			}
			public	bool HasUnlock_package_count{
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
