/*
 * Carries one optional list of object_lite_info messages for Sproto encoding and decoding, with a
 * nested request class that behaves the same.
 */
namespace GameS2CSprotoType
{
	using System.Collections.Generic;
	using Sproto;
	
	public class game_s2c_near_player_list : Sproto.SprotoTypeBase
	{
		/// <summary>
		/// Leaves room for two presence bits, though only bit 0 is used, by list.
		/// </summary>
		private static int max_field_count = 2;
		public game_s2c_near_player_list() : base(max_field_count) {}	    
		public game_s2c_near_player_list(byte[] buffer) : base(max_field_count, buffer) {
			this.decode ();
		}

		private List<GameSprotoType.object_lite_info> _list;
		public List<GameSprotoType.object_lite_info> list {
			get{ return _list;}
			set {
				// The presence bit is 0 but the field travels under wire tag 1. Both decode and
				// encode use tag 1, so keep the two numbers apart when editing.
				base.has_field.set_field(0, true);
				_list = value;
			}
		}
		public bool HasList {
			get { return base.has_field.has_field(0);}
		}
		
		protected override void decode()
		{
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag())) {
				switch (tag) {
				// Only tag 1 is recognised. A tag 0 in the input falls to the default case and is
				// skipped.
				case 1:
					this.list = this.deserialize.read_obj_list<GameSprotoType.object_lite_info>();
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
				// Bit 0 decides whether the list goes out, and it is written under tag 1 to match
				// decode.
				this.serialize.write_obj<GameSprotoType.object_lite_info>(this.list, 1);
			}
			return this.serialize.close ();
		}

		public class request : Sproto.SprotoTypeBase
		{
			private static int max_field_count = 2;
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) {
				this.decode ();
			}

			private List<GameSprotoType.object_lite_info> _list;
			public List<GameSprotoType.object_lite_info> list {
				get{ return _list;}
				set {
					base.has_field.set_field(0, true);
					_list = value;
				}
			}
			public bool HasList {
				get { return base.has_field.has_field(0);}
			}

			protected override void decode()
			{
				int tag = -1;
				while (-1 != (tag = this.deserialize.read_tag())) {
					switch (tag) {
					case 1:
						this.list = this.deserialize.read_obj_list<GameSprotoType.object_lite_info>();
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
					this.serialize.write_obj<GameSprotoType.object_lite_info>(this.list, 1);
				}
				return this.serialize.close ();
			}
		}
	}
}
