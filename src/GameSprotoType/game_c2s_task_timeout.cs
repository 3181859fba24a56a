/*
 * Holds one integer, taskid, at wire tag 0 and presence bit 0. The outer type and its nested
 * request have the same layout, and there is no response type. The buffer constructors decode at
 * once, and encode writes taskid only after its setter has been called.
 */
namespace GameSprotoType
{
	using Sproto;

	public	class game_c2s_task_timeout : Sproto.SprotoTypeBase
	{

		static int max_field_count = 1;
		public game_c2s_task_timeout() : base(max_field_count) {}


		public game_c2s_task_timeout(byte[] buffer) : base(max_field_count, buffer)
		{
			this.decode ();

		}

		private long _taskid;

		/// <summary>
		/// Reads tags until -1. Tag 0 goes into taskid through its setter, and any other tag is
		/// skipped.
		/// </summary>
		protected override void decode (){
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
					case 0: //taskid
						this.taskid = this.deserialize.read_integer ();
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
				this.serialize.write_integer (this.taskid, 0); //taskid
			}

			return this.serialize.close ();
		}



		/// <summary>
		/// Any assignment, including 0, marks the field present, so it will be encoded. Before the
		/// first assignment the getter returns 0 and HasTaskid is false.
		/// </summary>
		public	long taskid {
			get{ return this._taskid; }
			set {
				this.has_field.set_field(0,true);
				this._taskid = value;
			}
		}
		public	bool HasTaskid{
			get{ return this.has_field.has_field (0); }
		}





		/// <summary>
		/// Matches the outer type in its field, tag and bit.
		/// </summary>
		public	class request : Sproto.SprotoTypeBase
		{

			static int max_field_count = 1;
			public request() : base(max_field_count) {}


			public request(byte[] buffer) : base(max_field_count, buffer)
			{
				this.decode ();
			}

			private long _taskid;

			protected override void decode (){
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {
						case 0: //taskid
							this.taskid = this.deserialize.read_integer ();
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
					this.serialize.write_integer (this.taskid, 0); //taskid
				}

				return this.serialize.close ();
			}



			public	long taskid {
				get{ return this._taskid; }
				set {
					this.has_field.set_field(0,true);
					this._taskid = value;
				}
			}
			public	bool HasTaskid{
				get{ return this.has_field.has_field (0); }
			}




		}



	}
}
