/*
 * Wraps a single optional integer, mount_id, for Sproto encoding and decoding, with a nested
 * request class of the same shape.
 */
namespace GameS2CSprotoType
{
	using Sproto;
	
	public class game_s2c_mount_takeoff : Sproto.SprotoTypeBase
	{
		/// <summary>
		/// One presence bit, index 0, matching wire tag 0.
		/// </summary>
		private static int max_field_count = 1;
		public game_s2c_mount_takeoff() : base(max_field_count) {}	    
		public game_s2c_mount_takeoff(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}

		private long _mount_id;
		public long mount_id {
			get{ return _mount_id;}
			set {
				// Setting any value, including 0, marks the field present, so encode will send it.
				base.has_field.set_field(0, true);
				_mount_id = value;
			}
		}
		public bool HasMount_id {
			get { return base.has_field.has_field(0);}
		}
		
		protected override void decode()
		{
			int tag = -1;
			// Reads until read_tag returns -1. Tag 0 fills mount_id through the setter and any
			// other tag is skipped, so a buffer without tag 0 leaves mount_id at 0 and HasMount_id
			// false.
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.mount_id = this.deserialize.read_integer();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream)
		{
			this.serialize.open (stream);
			// Without the bit set, encode opens and closes the stream with no field written.
			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(this.mount_id, 0);
			}
			return this.serialize.close ();
		}

		public class request : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 1;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}

			private long _mount_id;
			public long mount_id {
				get{ return _mount_id;}
				set {
					base.has_field.set_field(0, true);
					_mount_id = value;
				}
			}
			public bool HasMount_id {
				get { return base.has_field.has_field(0);}
			}

			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {
					case 0:
						this.mount_id = this.deserialize.read_integer();
						break;
					default:
						this.deserialize.read_unknow_data ();
						break;
					}
				}
			}

			public override int encode(SprotoStream stream)
			{
				this.serialize.open (stream);
				if (this.has_field.has_field(0)) {
					this.serialize.write_integer(this.mount_id, 0);
				}
				return this.serialize.close ();
			}
		}
	}
}
