/*
 * A sproto message type with twelve optional fields: six integers, two bools and four strings.
 * Wire tags start at 4 rather than at 0 or 1. Slots 0–2 map to tags 4–6 and slots 3–11 map to tags
 * 8–16, leaving tags 0–3 and 7 unassigned. Setters flag their slot, decode assigns through the
 * setters, and encode writes only flagged fields in tag order. Any change to a field must keep its
 * slot in the property and its tag in decode and encode matched.
 */
using System;
using Sproto;
namespace GameSprotoType {
public class extraply_visual : SprotoTypeBase {
	/// <summary>
	/// Passed to both base constructors. The properties here use has_field slots 0 to 11.
	/// </summary>
	private static int max_field_count = 14;
	private Int64 _cur_pk;
	private Int64 _camp;
	private bool _is_gray;
	private Int64 _riding_mount;
	private bool _is_riding;
	private string _father_role_uid;
	private string _league_uid;
	private Int64 _belong_type;
	private string _belong_name;
	private string _belong_uid;
	private Int64 _pk_mode;
	private Int64 _protect_mask;

	public extraply_visual() : base(max_field_count) {
	}
	/// <summary>
	/// Decodes immediately, so received fields are already assigned and flagged once construction
	/// finishes.
	/// </summary>
	public extraply_visual(byte[] buffer) : base(max_field_count, buffer) {
		this.decode();
	}
	/// <summary>
	/// Slot 0 travels as tag 4. Every slot-to-tag pair in this type has an offset of 4 or 5.
	/// </summary>
	public Int64 cur_pk {
		set {
			base.has_field.set_field(0, true);
			this._cur_pk = value;
		}
		get {
			return this._cur_pk;
		}
	}
	public  bool HasCur_pk {
		get {
			return base.has_field.has_field(0);
		}
	}
	public Int64 camp {
		set {
			base.has_field.set_field(1, true);
			this._camp = value;
		}
		get {
			return this._camp;
		}
	}
	public  bool HasCamp {
		get {
			return base.has_field.has_field(1);
		}
	}
	/// <summary>
	/// HasIs_gray distinguishes a received false from an unset field, since both read back as
	/// false.
	/// </summary>
	public bool is_gray {
		set {
			base.has_field.set_field(2, true);
			this._is_gray = value;
		}
		get {
			return this._is_gray;
		}
	}
	public  bool HasIs_gray {
		get {
			return base.has_field.has_field(2);
		}
	}
	/// <summary>
	/// From here on the offset is 5: slot 3 travels as tag 8, because tag 7 is unused.
	/// </summary>
	public Int64 riding_mount {
		set {
			base.has_field.set_field(3, true);
			this._riding_mount = value;
		}
		get {
			return this._riding_mount;
		}
	}
	public  bool HasRiding_mount {
		get {
			return base.has_field.has_field(3);
		}
	}
	public bool is_riding {
		set {
			base.has_field.set_field(4, true);
			this._is_riding = value;
		}
		get {
			return this._is_riding;
		}
	}
	public  bool HasIs_riding {
		get {
			return base.has_field.has_field(4);
		}
	}
	/// <summary>
	/// Assigning null still flags slot 5, so encode will hand that null to write_string.
	/// </summary>
	public string father_role_uid {
		set {
			base.has_field.set_field(5, true);
			this._father_role_uid = value;
		}
		get {
			return this._father_role_uid;
		}
	}
	public  bool HasFather_role_uid {
		get {
			return base.has_field.has_field(5);
		}
	}
	public string league_uid {
		set {
			base.has_field.set_field(6, true);
			this._league_uid = value;
		}
		get {
			return this._league_uid;
		}
	}
	public  bool HasLeague_uid {
		get {
			return base.has_field.has_field(6);
		}
	}
	public Int64 belong_type {
		set {
			base.has_field.set_field(7, true);
			this._belong_type = value;
		}
		get {
			return this._belong_type;
		}
	}
	public  bool HasBelong_type {
		get {
			return base.has_field.has_field(7);
		}
	}
	public string belong_name {
		set {
			base.has_field.set_field(8, true);
			this._belong_name = value;
		}
		get {
			return this._belong_name;
		}
	}
	public  bool HasBelong_name {
		get {
			return base.has_field.has_field(8);
		}
	}
	public string belong_uid {
		set {
			base.has_field.set_field(9, true);
			this._belong_uid = value;
		}
		get {
			return this._belong_uid;
		}
	}
	public  bool HasBelong_uid {
		get {
			return base.has_field.has_field(9);
		}
	}
	public Int64 pk_mode {
		set {
			base.has_field.set_field(10, true);
			this._pk_mode = value;
		}
		get {
			return this._pk_mode;
		}
	}
	public  bool HasPk_mode {
		get {
			return base.has_field.has_field(10);
		}
	}
	public Int64 protect_mask {
		set {
			base.has_field.set_field(11, true);
			this._protect_mask = value;
		}
		get {
			return this._protect_mask;
		}
	}
	public  bool HasProtect_mask {
		get {
			return base.has_field.has_field(11);
		}
	}
	/// <summary>
	/// Reads tags until read_tag returns -1. Each known tag assigns through its property, which
	/// also sets the matching slot flag, so tag 12 sets belong_type and flag 7.
	/// </summary>
	protected override void decode() {
		int tag = -1;
		while(-1 != (tag = base.deserialize.read_tag())) {
			switch(tag) {
			case 4 :
				this.cur_pk = base.deserialize.read_integer();
				break;
			case 5 :
				this.camp = base.deserialize.read_integer();
				break;
			case 6 :
				this.is_gray = base.deserialize.read_boolean();
				break;
			// No case for tag 7: it goes to default and is skipped, so is_gray (tag 6) is followed
			// by riding_mount (tag 8).
			case 8 :
				this.riding_mount = base.deserialize.read_integer();
				break;
			case 9 :
				this.is_riding = base.deserialize.read_boolean();
				break;
			case 10 :
				this.father_role_uid = base.deserialize.read_string();
				break;
			case 11 :
				this.league_uid = base.deserialize.read_string();
				break;
			case 12 :
				this.belong_type = base.deserialize.read_integer();
				break;
			case 13 :
				this.belong_name = base.deserialize.read_string();
				break;
			case 14 :
				this.belong_uid = base.deserialize.read_string();
				break;
			case 15 :
				this.pk_mode = base.deserialize.read_integer();
				break;
			case 16 :
				this.protect_mask = base.deserialize.read_integer();
				break;
			// Tags 0–3, tag 7 and anything above 16 are consumed here without failing the decode.
			default:
				base.deserialize.read_unknow_data();
				break;
			}
		}
	}
	/// <summary>
	/// Writes each flagged slot under its tag in ascending order and returns close()'s result. An
	/// instance with nothing set writes no fields.
	/// </summary>
	public override int encode(SprotoStream stream) {
		base.serialize.open(stream);
		if(base.has_field.has_field(0)) {
			base.serialize.write_integer(this.cur_pk, 4);
		}
		if(base.has_field.has_field(1)) {
			base.serialize.write_integer(this.camp, 5);
		}
		if(base.has_field.has_field(2)) {
			base.serialize.write_boolean(this.is_gray, 6);
		}
		if(base.has_field.has_field(3)) {
			// Slot 3 is written as tag 8. This must match case 8 in decode.
			base.serialize.write_integer(this.riding_mount, 8);
		}
		if(base.has_field.has_field(4)) {
			base.serialize.write_boolean(this.is_riding, 9);
		}
		if(base.has_field.has_field(5)) {
			base.serialize.write_string(this.father_role_uid, 10);
		}
		if(base.has_field.has_field(6)) {
			base.serialize.write_string(this.league_uid, 11);
		}
		if(base.has_field.has_field(7)) {
			base.serialize.write_integer(this.belong_type, 12);
		}
		if(base.has_field.has_field(8)) {
			base.serialize.write_string(this.belong_name, 13);
		}
		if(base.has_field.has_field(9)) {
			base.serialize.write_string(this.belong_uid, 14);
		}
		if(base.has_field.has_field(10)) {
			base.serialize.write_integer(this.pk_mode, 15);
		}
		if(base.has_field.has_field(11)) {
			base.serialize.write_integer(this.protect_mask, 16);
		}
		return base.serialize.close();
	}
}
}
