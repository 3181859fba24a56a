/*
 * Carries a world boss's id, alive flag and killer name in sproto form. Setters mark presence
 * slots that start at 0, decode fills the properties from wire tags that start at 1, and encode
 * writes only the marked fields.
 */
namespace GameSprotoType
{
	public class world_boss_info : Sproto.SprotoTypeBase
	{
		private static int max_field_count = 4;
		public world_boss_info() : base(max_field_count)
		{
		}
		public world_boss_info(byte[] buffer) : base(max_field_count, buffer)
		{
			// As with any type built from a buffer, decoding runs here, so the fields that were
			// read are set and their Has flags are true before the constructor returns.
			this.decode();
		}
		public long id {
			get
			{
				return this._id;
			}
			set
			{
				this.has_field.set_field(0, true);
				this._id = value;
			}
		}
		private long _id;
		public bool HasId {
			get
			{
				return this.has_field.has_field(0);
			}
		}
		public bool is_alive {
			get
			{
				return this._is_alive;
			}
			set
			{
				this.has_field.set_field(1, true);
				this._is_alive = value;
			}
		}
		private bool _is_alive;
		public bool HasIs_alive {
			get
			{
				return this.has_field.has_field(1);
			}
		}
		public string killer_name {
			get
			{
				return this._killer_name;
			}
			set
			{
				this.has_field.set_field(2, true);
				this._killer_name = value;
			}
		}
		private string _killer_name;
		public bool HasKiller_name {
			get
			{
				return this.has_field.has_field(2);
			}
		}
		protected override void decode()
		{
			int num = -1;
			while ((num = this.deserialize.read_tag()) != -1) {
				switch (num) {
				case 1: {
						this.id = this.deserialize.read_integer();
						break;
					}
				case 2: {
						this.is_alive = this.deserialize.read_boolean();
						break;
					}
				case 3: {
						this.killer_name = this.deserialize.read_string();
						break;
					}
				default: {
						this.deserialize.read_unknow_data();
						break;
					}
				}
			}
		}
		public override int encode(Sproto.SprotoStream stream)
		{
			this.serialize.open(stream);
			// Presence and value are tracked separately, so a false is_alive is still written once
			// its flag is set. For example, setting is_alive to false sets slot 1, and encode then
			// writes tag 2 with the value false.
			if (this.has_field.has_field(0)) {
				this.serialize.write_integer(this.id, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_boolean(this.is_alive, 2);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_string(this.killer_name, 3);
			}
			// close finishes the stream opened at the top, and its int result is passed back to
			// the caller.
			return this.serialize.close();
		}
	}
}
