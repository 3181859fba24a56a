/*
 * Defines a standalone sproto struct for a goblin call, with an integer goblin id, an integer call
 * time and a player name string, and no request or response nesting. Bits 0, 1 and 2 map to tags
 * 1, 2 and 3. Setters flag presence, decode assigns through the setters, and encode writes the
 * flagged fields in tag order.
 */
namespace GameSprotoType
{
	public class goblin_called_info : Sproto.SprotoTypeBase {
	private static int max_field_count = 4;
		public goblin_called_info() : base(max_field_count) {
		}
		public goblin_called_info(byte[] buffer) : base(max_field_count, buffer) {
			decode ();
		}
		
		private long _goblin_id;
		public long goblin_id {
				get { return this._goblin_id; }
				set { base.has_field.set_field(0, true); this._goblin_id = value; }
				}
				public bool HasGoblin_id {
					get {
						return base.has_field.has_field(0);
					}
				}
		private long _call_time;
		public long call_time {
				get { return this._call_time; }
				set { base.has_field.set_field(1, true); this._call_time = value; }
				}
				public bool HasCall_time {
					get {
						return base.has_field.has_field(1);
					}
				}
		private string _player_name;
		public string player_name {
				get { return this._player_name; }
				set { base.has_field.set_field(2, true); this._player_name = value; }
				}
				public bool HasPlayer_name {
					get {
						return base.has_field.has_field(2);
					}
				}
		protected override void decode () {
			int tag = -1;
			while (-1 != (tag = this.deserialize.read_tag ())) {
				switch (tag) {
				case 1:
					// Tags 1 to 3 fill the fields. Tag 0 or anything above 3 is skipped.
					this.goblin_id = this.deserialize.read_integer ();
					break;
				case 2:
					this.call_time = this.deserialize.read_integer ();
					break;
				case 3:
					this.player_name = this.deserialize.read_string ();
					break;
				default:
					this.deserialize.read_unknow_data ();
					break;
				}
			}
		}
		
		public override int encode (Sproto.SprotoStream stream) {
			this.serialize.open (stream);
			if (base.has_field.has_field(0)) {
				this.serialize.write_integer (this.goblin_id, 1);
			}
			if (base.has_field.has_field(1)) {
				this.serialize.write_integer (this.call_time, 2);
			}
			// player_name is written last, at tag 3, and only when assigned. If it was never set,
			// only the integer fields that were set go out.
			if (base.has_field.has_field(2)) {
				this.serialize.write_string (this.player_name, 3);
			}
			return this.serialize.close ();
		}
		
		
	}
}
