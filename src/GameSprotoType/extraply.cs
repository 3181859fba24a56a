/*
 * A sproto message type with thirteen optional fields: eleven integers, a string and a bool. Slots
 * 0–3 travel as wire tags 1–4, and slots 4–12 travel as tags 6–14. Tag 5 belongs to no field, so
 * decode consumes it as unknown data and encode never writes it. Each setter flags its slot,
 * decode assigns through the setters, and encode writes the flagged slots in tag order. Adding or
 * moving a field means updating the slot in its property and the tag in both the decode case and
 * the encode call.
 */
using System;
using Sproto;
namespace GameSprotoType {
public class extraply : SprotoTypeBase {
	/// <summary>
	/// Passed to the base constructors. It is the highest tag (14) plus one, not the thirteen
	/// fields held.
	/// </summary>
	private static int max_field_count = 15;
	private Int64 _total_online_time;
	private Int64 _protect_mask;
	private Int64 _pk_mode;
	private Int64 _cur_pk;
	private Int64 _total_score;
	private Int64 _total_fight;
	private Int64 _riding_mount;
	private Int64 _last_ride_mount;
	private Int64 _cur_chengwei;
	private Int64 _cur_title;
	private string _league_name;
	private bool _is_riding;
	private Int64 _fighting_pet_score;

	public extraply() : base(max_field_count) {
	}
	/// <summary>
	/// Runs decode as soon as the base has the buffer, so received fields are flagged before the
	/// caller sees the object.
	/// </summary>
	public extraply(byte[] buffer) : base(max_field_count, buffer) {
		this.decode();
	}
	public Int64 total_online_time {
		set {
			base.has_field.set_field(0, true);
			this._total_online_time = value;
		}
		get {
			return this._total_online_time;
		}
	}
	public  bool HasTotal_online_time {
		get {
			return base.has_field.has_field(0);
		}
	}
	public Int64 protect_mask {
		set {
			base.has_field.set_field(1, true);
			this._protect_mask = value;
		}
		get {
			return this._protect_mask;
		}
	}
	public  bool HasProtect_mask {
		get {
			return base.has_field.has_field(1);
		}
	}
	public Int64 pk_mode {
		set {
			base.has_field.set_field(2, true);
			this._pk_mode = value;
		}
		get {
			return this._pk_mode;
		}
	}
	public  bool HasPk_mode {
		get {
			return base.has_field.has_field(2);
		}
	}
	public Int64 cur_pk {
		set {
			base.has_field.set_field(3, true);
			this._cur_pk = value;
		}
		get {
			return this._cur_pk;
		}
	}
	public  bool HasCur_pk {
		get {
			return base.has_field.has_field(3);
		}
	}
	/// <summary>
	/// First place where the slot+1 rule stops holding: slot 4 is carried as tag 6.
	/// </summary>
	public Int64 total_score {
		set {
			base.has_field.set_field(4, true);
			this._total_score = value;
		}
		get {
			return this._total_score;
		}
	}
	public  bool HasTotal_score {
		get {
			return base.has_field.has_field(4);
		}
	}
	public Int64 total_fight {
		set {
			base.has_field.set_field(5, true);
			this._total_fight = value;
		}
		get {
			return this._total_fight;
		}
	}
	public  bool HasTotal_fight {
		get {
			return base.has_field.has_field(5);
		}
	}
	public Int64 riding_mount {
		set {
			base.has_field.set_field(6, true);
			this._riding_mount = value;
		}
		get {
			return this._riding_mount;
		}
	}
	public  bool HasRiding_mount {
		get {
			return base.has_field.has_field(6);
		}
	}
	public Int64 last_ride_mount {
		set {
			base.has_field.set_field(7, true);
			this._last_ride_mount = value;
		}
		get {
			return this._last_ride_mount;
		}
	}
	public  bool HasLast_ride_mount {
		get {
			return base.has_field.has_field(7);
		}
	}
	public Int64 cur_chengwei {
		set {
			base.has_field.set_field(8, true);
			this._cur_chengwei = value;
		}
		get {
			return this._cur_chengwei;
		}
	}
	public  bool HasCur_chengwei {
		get {
			return base.has_field.has_field(8);
		}
	}
	public Int64 cur_title {
		set {
			base.has_field.set_field(9, true);
			this._cur_title = value;
		}
		get {
			return this._cur_title;
		}
	}
	public  bool HasCur_title {
		get {
			return base.has_field.has_field(9);
		}
	}
	/// <summary>
	/// Assigning null still sets flag 10, so encode will pass that null to write_string.
	/// </summary>
	public string league_name {
		set {
			base.has_field.set_field(10, true);
			this._league_name = value;
		}
		get {
			return this._league_name;
		}
	}
	public  bool HasLeague_name {
		get {
			return base.has_field.has_field(10);
		}
	}
	/// <summary>
	/// HasIs_riding is what separates a received false from a flag that was never set, since both
	/// read back as false.
	/// </summary>
	public bool is_riding {
		set {
			base.has_field.set_field(11, true);
			this._is_riding = value;
		}
		get {
			return this._is_riding;
		}
	}
	public  bool HasIs_riding {
		get {
			return base.has_field.has_field(11);
		}
	}
	public Int64 fighting_pet_score {
		set {
			base.has_field.set_field(12, true);
			this._fighting_pet_score = value;
		}
		get {
			return this._fighting_pet_score;
		}
	}
	public  bool HasFighting_pet_score {
		get {
			return base.has_field.has_field(12);
		}
	}
	/// <summary>
	/// Loops until read_tag yields -1. Each matched tag assigns through its property, so the
	/// matching Has* flag becomes true.
	/// </summary>
	protected override void decode() {
		int tag = -1;
		while(-1 != (tag = base.deserialize.read_tag())) {
			switch(tag) {
			case 1 :
				this.total_online_time = base.deserialize.read_integer();
				break;
			case 2 :
				this.protect_mask = base.deserialize.read_integer();
				break;
			case 3 :
				this.pk_mode = base.deserialize.read_integer();
				break;
			case 4 :
				this.cur_pk = base.deserialize.read_integer();
				break;
			// There is no case 5: tag 5 falls to default and is skipped. For example, cur_pk
			// arrives as tag 4, then total_score as tag 6.
			case 6 :
				this.total_score = base.deserialize.read_integer();
				break;
			case 7 :
				this.total_fight = base.deserialize.read_integer();
				break;
			case 8 :
				this.riding_mount = base.deserialize.read_integer();
				break;
			case 9 :
				this.last_ride_mount = base.deserialize.read_integer();
				break;
			case 10 :
				this.cur_chengwei = base.deserialize.read_integer();
				break;
			case 11 :
				this.cur_title = base.deserialize.read_integer();
				break;
			case 12 :
				this.league_name = base.deserialize.read_string();
				break;
			case 13 :
				this.is_riding = base.deserialize.read_boolean();
				break;
			case 14 :
				this.fighting_pet_score = base.deserialize.read_integer();
				break;
			// Tag 5, tag 0 and anything above 14 end up here and are skipped without failing the
			// decode.
			default:
				base.deserialize.read_unknow_data();
				break;
			}
		}
	}
	/// <summary>
	/// Opens the serializer, emits each flagged field in ascending tag order, and returns close()'s
	/// result. Unflagged fields are omitted rather than written as defaults.
	/// </summary>
	public override int encode(SprotoStream stream) {
		base.serialize.open(stream);
		if(base.has_field.has_field(0)) {
			base.serialize.write_integer(this.total_online_time, 1);
		}
		if(base.has_field.has_field(1)) {
			base.serialize.write_integer(this.protect_mask, 2);
		}
		if(base.has_field.has_field(2)) {
			base.serialize.write_integer(this.pk_mode, 3);
		}
		if(base.has_field.has_field(3)) {
			base.serialize.write_integer(this.cur_pk, 4);
		}
		// Slot 4 is written as tag 6. This must match case 6 in decode, or total_score would be
		// read back into the wrong field.
		if(base.has_field.has_field(4)) {
			base.serialize.write_integer(this.total_score, 6);
		}
		if(base.has_field.has_field(5)) {
			base.serialize.write_integer(this.total_fight, 7);
		}
		if(base.has_field.has_field(6)) {
			base.serialize.write_integer(this.riding_mount, 8);
		}
		if(base.has_field.has_field(7)) {
			base.serialize.write_integer(this.last_ride_mount, 9);
		}
		if(base.has_field.has_field(8)) {
			base.serialize.write_integer(this.cur_chengwei, 10);
		}
		if(base.has_field.has_field(9)) {
			base.serialize.write_integer(this.cur_title, 11);
		}
		if(base.has_field.has_field(10)) {
			base.serialize.write_string(this.league_name, 12);
		}
		if(base.has_field.has_field(11)) {
			base.serialize.write_boolean(this.is_riding, 13);
		}
		if(base.has_field.has_field(12)) {
			base.serialize.write_integer(this.fighting_pet_score, 14);
		}
		return base.serialize.close();
	}
}
}
