/*
 * Holds one optional league_apply_info message for Sproto encoding and decoding, plus a nested
 * request class of the same form.
 */
namespace GameS2CSprotoType
{
	using Sproto;
	
	public class game_s2c_new_league_apply : Sproto.SprotoTypeBase
	{
		private static int max_field_count = 2;
		public game_s2c_new_league_apply() : base(max_field_count) {}	    
		public game_s2c_new_league_apply(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}

		private GameSprotoType.league_apply_info _apply_info;
		public GameSprotoType.league_apply_info apply_info {
			get{ return _apply_info;}
			set {
				// Bit 0 tracks presence while the object is sent and read under wire tag 1, so the
				// setter uses a different number from decode and encode for the same field.
				base.has_field.set_field(0, true);
				_apply_info = value;
			}
		}
		public bool HasApply_info {
			get { return base.has_field.has_field(0);}
		}
		
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				case 1:
					// read_obj decodes a single nested league_apply_info. Tag 0, like any other
					// unlisted tag, is skipped by the default case.
					this.apply_info = this.deserialize.read_obj<GameSprotoType.league_apply_info>();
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
				// The upcast selects the single-object write_obj overload rather than the generic
				// list form used for list fields. The nested message is written under tag 1.
				this.serialize.write_obj((Sproto.SprotoTypeBase)this.apply_info, 1);
			}
			return this.serialize.close ();
		}

		/// <summary>
		/// A separate class with the same field, bit and tag mapping, so changes must be made in
		/// both.
		/// </summary>
		public class request : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 2;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}

			private GameSprotoType.league_apply_info _apply_info;
			public GameSprotoType.league_apply_info apply_info {
				get{ return _apply_info;}
				set {
					base.has_field.set_field(0, true);
					_apply_info = value;
				}
			}
			public bool HasApply_info {
				get { return base.has_field.has_field(0);}
			}

			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {
					case 1:
						this.apply_info = this.deserialize.read_obj<GameSprotoType.league_apply_info>();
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
					this.serialize.write_obj((Sproto.SprotoTypeBase)this.apply_info, 1);
				}
				return this.serialize.close ();
			}
		}
	}
}
