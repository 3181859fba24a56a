/*
 * Holds one talk group member's uid, name, career and sex, and converts them to and from the
 * sproto wire format through the base class's serializer and deserializer. Each setter raises a
 * presence flag in has_field, so encode writes only the fields that were assigned, whether by a
 * caller or by decode. Wire tags start at 1 and presence slots start at 0, so tag 1 maps to slot 0
 * and tag 4 maps to slot 3.
 */
namespace GameSprotoType
{
	public class talk_group_member_info : Sproto.SprotoTypeBase
	{
		private static int max_field_count = 5;
		public talk_group_member_info() : base(max_field_count)
		{
		}
		public talk_group_member_info(byte[] buffer) : base(max_field_count, buffer)
		{
			// Decoding in the constructor means an instance built from a buffer is already filled
			// in; any field missing from the buffer keeps its default value, and its Has flag
			// stays false.
			this.decode();
		}
		public string role_uid {
			get
			{
				return this._role_uid;
			}
			set
			{
				this.has_field.set_field(0, true);
				this._role_uid = value;
			}
		}
		private string _role_uid;
		public bool HasRole_uid {
			get
			{
				return this.has_field.has_field(0);
			}
		}
		public string player_name {
			get
			{
				return this._player_name;
			}
			set
			{
				this.has_field.set_field(1, true);
				this._player_name = value;
			}
		}
		private string _player_name;
		public bool HasPlayer_name {
			get
			{
				return this.has_field.has_field(1);
			}
		}
		public long player_career {
			get
			{
				return this._player_career;
			}
			set
			{
				this.has_field.set_field(2, true);
				this._player_career = value;
			}
		}
		private long _player_career;
		public bool HasPlayer_career {
			get
			{
				return this.has_field.has_field(2);
			}
		}
		public long player_sex {
			get
			{
				return this._player_sex;
			}
			set
			{
				this.has_field.set_field(3, true);
				this._player_sex = value;
			}
		}
		private long _player_sex;
		public bool HasPlayer_sex {
			get
			{
				return this.has_field.has_field(3);
			}
		}
		protected override void decode()
		{
			int num = -1;
			// A tag of -1 ends the loop. Unknown tags fall to the default branch and are skipped,
			// so unrecognised fields don't stop decoding.
			while ((num = this.deserialize.read_tag()) != -1) {
				switch (num) {
				case 1: {
						this.role_uid = this.deserialize.read_string();
						break;
					}
				case 2: {
						this.player_name = this.deserialize.read_string();
						break;
					}
				case 3: {
						this.player_career = this.deserialize.read_integer();
						break;
					}
				case 4: {
						this.player_sex = this.deserialize.read_integer();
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
			if (this.has_field.has_field(0)) {
				this.serialize.write_string(this.role_uid, 1);
			}
			if (this.has_field.has_field(1)) {
				this.serialize.write_string(this.player_name, 2);
			}
			if (this.has_field.has_field(2)) {
				this.serialize.write_integer(this.player_career, 3);
			}
			if (this.has_field.has_field(3)) {
				this.serialize.write_integer(this.player_sex, 4);
			}
			return this.serialize.close();
		}
	}
}
