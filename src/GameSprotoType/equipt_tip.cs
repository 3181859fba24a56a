/*
 * A sproto message type with six optional fields: an integer id, a list of attribute objects, two
 * generral_data objects and two integers. Here the has_field slot and the wire tag are the same
 * number, 0 through 5, so decode and encode pair slot n with tag n. Setters flag presence, decode
 * assigns through them, and encode emits only flagged fields.
 */
using System;
using System.Collections.Generic;
using Sproto;
namespace GameSprotoType {
public class equipt_tip : SprotoTypeBase {
	/// <summary>
	/// Equals the number of fields, because the tags run 0 to 5.
	/// </summary>
	private static int max_field_count = 6;
	private Int64 _tip_id;
	private List<attribute> _args;
	private generral_data _levelup_skill;
	private generral_data _levelup_career_skill;
	private Int64 _rdc_dury_rate;
	private Int64 _levelup_bate_rate;

	public equipt_tip() : base(max_field_count) {
	}
	/// <summary>
	/// Decodes right away, so every field present in buffer is already set and flagged when
	/// construction returns.
	/// </summary>
	public equipt_tip(byte[] buffer) : base(max_field_count, buffer) {
		this.decode();
	}
	public Int64 tip_id {
		set {
			base.has_field.set_field(0, true);
			this._tip_id = value;
		}
		get {
			return this._tip_id;
		}
	}
	public  bool HasTip_id {
		get {
			return base.has_field.has_field(0);
		}
	}
	/// <summary>
	/// Keeps the caller's list reference, so later edits to the list show up on encode.
	/// </summary>
	public List<attribute> args {
		set {
			base.has_field.set_field(1, true);
			this._args = value;
		}
		get {
			return this._args;
		}
	}
	public  bool HasArgs {
		get {
			return base.has_field.has_field(1);
		}
	}
	public generral_data levelup_skill {
		set {
			base.has_field.set_field(2, true);
			this._levelup_skill = value;
		}
		get {
			return this._levelup_skill;
		}
	}
	public  bool HasLevelup_skill {
		get {
			return base.has_field.has_field(2);
		}
	}
	public generral_data levelup_career_skill {
		set {
			base.has_field.set_field(3, true);
			this._levelup_career_skill = value;
		}
		get {
			return this._levelup_career_skill;
		}
	}
	public  bool HasLevelup_career_skill {
		get {
			return base.has_field.has_field(3);
		}
	}
	public Int64 rdc_dury_rate {
		set {
			base.has_field.set_field(4, true);
			this._rdc_dury_rate = value;
		}
		get {
			return this._rdc_dury_rate;
		}
	}
	public  bool HasRdc_dury_rate {
		get {
			return base.has_field.has_field(4);
		}
	}
	public Int64 levelup_bate_rate {
		set {
			base.has_field.set_field(5, true);
			this._levelup_bate_rate = value;
		}
		get {
			return this._levelup_bate_rate;
		}
	}
	public  bool HasLevelup_bate_rate {
		get {
			return base.has_field.has_field(5);
		}
	}
	protected override void decode() {
		int tag = -1;
		while(-1 != (tag = base.deserialize.read_tag())) {
			switch(tag) {
			// Tag 0 is a real field here. Only -1 ends the loop.
			case 0 :
				this.tip_id = base.deserialize.read_integer();
				break;
			case 1 :
				this.args = base.deserialize.read_obj_list<attribute>();
				break;
			case 2 :
				this.levelup_skill = base.deserialize.read_obj<generral_data>();
				break;
			case 3 :
				this.levelup_career_skill = base.deserialize.read_obj<generral_data>();
				break;
			case 4 :
				this.rdc_dury_rate = base.deserialize.read_integer();
				break;
			case 5 :
				this.levelup_bate_rate = base.deserialize.read_integer();
				break;
			// Tags 6 and above, and any others not listed, are skipped, so the rest of the message
			// still decodes.
			default:
				base.deserialize.read_unknow_data();
				break;
			}
		}
	}
	/// <summary>
	/// Writes only the fields whose flags are set, each under the tag equal to its slot, and
	/// returns close()'s result. A new instance with nothing assigned writes no fields.
	/// </summary>
	public override int encode(SprotoStream stream) {
		base.serialize.open(stream);
		if(base.has_field.has_field(0)) {
			base.serialize.write_integer(this.tip_id, 0);
		}
		if(base.has_field.has_field(1)) {
			base.serialize.write_obj(this.args, 1);
		}
		if(base.has_field.has_field(2)) {
			base.serialize.write_obj(this.levelup_skill, 2);
		}
		if(base.has_field.has_field(3)) {
			base.serialize.write_obj(this.levelup_career_skill, 3);
		}
		if(base.has_field.has_field(4)) {
			base.serialize.write_integer(this.rdc_dury_rate, 4);
		}
		if(base.has_field.has_field(5)) {
			base.serialize.write_integer(this.levelup_bate_rate, 5);
		}
		return base.serialize.close();
	}
}
}
