/*
 * A sproto message type with two optional fields: an integer ability in slot 0, sent as tag 1, and
 * a string team_uid in slot 1, sent as tag 2. Setters flag presence, decode reads through them,
 * and encode writes only the flagged fields.
 */
using System;
using Sproto;
namespace GameSprotoType {
public class fight_data_info : SprotoTypeBase {
	private static int max_field_count = 3;
	private Int64 _ability;
	private string _team_uid;

	public fight_data_info() : base(max_field_count) {
	}
	/// <summary>
	/// Decodes immediately, so received fields are set and flagged by the time construction
	/// returns.
	/// </summary>
	public fight_data_info(byte[] buffer) : base(max_field_count, buffer) {
		this.decode();
	}
	public Int64 ability {
		set {
			base.has_field.set_field(0, true);
			this._ability = value;
		}
		get {
			return this._ability;
		}
	}
	public  bool HasAbility {
		get {
			return base.has_field.has_field(0);
		}
	}
	/// <summary>
	/// Assigning null still sets flag 1, so encode passes that null on to write_string.
	/// </summary>
	public string team_uid {
		set {
			base.has_field.set_field(1, true);
			this._team_uid = value;
		}
		get {
			return this._team_uid;
		}
	}
	public  bool HasTeam_uid {
		get {
			return base.has_field.has_field(1);
		}
	}
	protected override void decode() {
		int tag = -1;
		while(-1 != (tag = base.deserialize.read_tag())) {
			switch(tag) {
			case 1 :
				this.ability = base.deserialize.read_integer();
				break;
			case 2 :
				this.team_uid = base.deserialize.read_string();
				break;
			// Unknown tags are skipped, so only ability and team_uid are taken from the input.
			default:
				base.deserialize.read_unknow_data();
				break;
			}
		}
	}
	/// <summary>
	/// Emits ability under tag 1 and team_uid under tag 2, each only if flagged, then returns
	/// close()'s result.
	/// </summary>
	public override int encode(SprotoStream stream) {
		base.serialize.open(stream);
		if(base.has_field.has_field(0)) {
			base.serialize.write_integer(this.ability, 1);
		}
		if(base.has_field.has_field(1)) {
			base.serialize.write_string(this.team_uid, 2);
		}
		return base.serialize.close();
	}
}
}
