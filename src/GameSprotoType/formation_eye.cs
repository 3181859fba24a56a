/*
 * A sproto message type with nine optional fields: eight integers and a string. They use has_field
 * slots 0–8 and travel as wire tags 1–9, always one above the slot. rank_id, rank_val and
 * exclusive_id each have an _r-suffixed counterpart with its own slot and tag, so setting one
 * never flags the other. Setters mark presence, decode assigns through them, and encode writes
 * only the marked fields in tag order.
 */
using System;
using Sproto;
namespace GameSprotoType {
public class formation_eye : SprotoTypeBase {
	/// <summary>
	/// One more than the highest tag, 9, and passed to both base constructors.
	/// </summary>
	private static int max_field_count = 10;
	private Int64 _eye_id;
	private Int64 _rank_id;
	private Int64 _rank_val;
	private Int64 _exclusive_id;
	private Int64 _rank_id_r;
	private Int64 _rank_val_r;
	private Int64 _exclusive_id_r;
	private Int64 _score;
	private string _pet_guid;

	public formation_eye() : base(max_field_count) {
	}
	/// <summary>
	/// Runs decode straight after the base takes the buffer, so the Has* getters already match the
	/// input.
	/// </summary>
	public formation_eye(byte[] buffer) : base(max_field_count, buffer) {
		this.decode();
	}
	public Int64 eye_id {
		set {
			base.has_field.set_field(0, true);
			this._eye_id = value;
		}
		get {
			return this._eye_id;
		}
	}
	public  bool HasEye_id {
		get {
			return base.has_field.has_field(0);
		}
	}
	public Int64 rank_id {
		set {
			base.has_field.set_field(1, true);
			this._rank_id = value;
		}
		get {
			return this._rank_id;
		}
	}
	public  bool HasRank_id {
		get {
			return base.has_field.has_field(1);
		}
	}
	public Int64 rank_val {
		set {
			base.has_field.set_field(2, true);
			this._rank_val = value;
		}
		get {
			return this._rank_val;
		}
	}
	public  bool HasRank_val {
		get {
			return base.has_field.has_field(2);
		}
	}
	public Int64 exclusive_id {
		set {
			base.has_field.set_field(3, true);
			this._exclusive_id = value;
		}
		get {
			return this._exclusive_id;
		}
	}
	public  bool HasExclusive_id {
		get {
			return base.has_field.has_field(3);
		}
	}
	/// <summary>
	/// Independent of rank_id: it is flagged in slot 4 and sent as tag 5. Each value must be set on
	/// its own.
	/// </summary>
	public Int64 rank_id_r {
		set {
			base.has_field.set_field(4, true);
			this._rank_id_r = value;
		}
		get {
			return this._rank_id_r;
		}
	}
	public  bool HasRank_id_r {
		get {
			return base.has_field.has_field(4);
		}
	}
	public Int64 rank_val_r {
		set {
			base.has_field.set_field(5, true);
			this._rank_val_r = value;
		}
		get {
			return this._rank_val_r;
		}
	}
	public  bool HasRank_val_r {
		get {
			return base.has_field.has_field(5);
		}
	}
	public Int64 exclusive_id_r {
		set {
			base.has_field.set_field(6, true);
			this._exclusive_id_r = value;
		}
		get {
			return this._exclusive_id_r;
		}
	}
	public  bool HasExclusive_id_r {
		get {
			return base.has_field.has_field(6);
		}
	}
	/// <summary>
	/// Setting score flags slot 7 even when the value is 0, so an explicit zero is still written
	/// under tag 8.
	/// </summary>
	public Int64 score {
		set {
			base.has_field.set_field(7, true);
			this._score = value;
		}
		get {
			return this._score;
		}
	}
	public  bool HasScore {
		get {
			return base.has_field.has_field(7);
		}
	}
	/// <summary>
	/// Assigning null still flags slot 8, so encode will pass that null to write_string under tag
	/// 9.
	/// </summary>
	public string pet_guid {
		set {
			base.has_field.set_field(8, true);
			this._pet_guid = value;
		}
		get {
			return this._pet_guid;
		}
	}
	public  bool HasPet_guid {
		get {
			return base.has_field.has_field(8);
		}
	}
	/// <summary>
	/// Loops until read_tag returns -1. Tag n assigns the field in slot n-1, so tag 5 sets
	/// rank_id_r and flag 4.
	/// </summary>
	protected override void decode() {
		int tag = -1;
		while(-1 != (tag = base.deserialize.read_tag())) {
			switch(tag) {
			case 1 :
				this.eye_id = base.deserialize.read_integer();
				break;
			case 2 :
				this.rank_id = base.deserialize.read_integer();
				break;
			case 3 :
				this.rank_val = base.deserialize.read_integer();
				break;
			case 4 :
				this.exclusive_id = base.deserialize.read_integer();
				break;
			case 5 :
				this.rank_id_r = base.deserialize.read_integer();
				break;
			case 6 :
				this.rank_val_r = base.deserialize.read_integer();
				break;
			case 7 :
				this.exclusive_id_r = base.deserialize.read_integer();
				break;
			case 8 :
				this.score = base.deserialize.read_integer();
				break;
			case 9 :
				this.pet_guid = base.deserialize.read_string();
				break;
			// Tag 0 and tags above 9 are consumed and skipped, so the known fields still decode.
			default:
				base.deserialize.read_unknow_data();
				break;
			}
		}
	}
	/// <summary>
	/// Writes each flagged field under slot plus one, in ascending order, and returns close()'s
	/// result. Unflagged fields are left out rather than written as zero or null.
	/// </summary>
	public override int encode(SprotoStream stream) {
		base.serialize.open(stream);
		if(base.has_field.has_field(0)) {
			base.serialize.write_integer(this.eye_id, 1);
		}
		if(base.has_field.has_field(1)) {
			base.serialize.write_integer(this.rank_id, 2);
		}
		if(base.has_field.has_field(2)) {
			base.serialize.write_integer(this.rank_val, 3);
		}
		if(base.has_field.has_field(3)) {
			base.serialize.write_integer(this.exclusive_id, 4);
		}
		if(base.has_field.has_field(4)) {
			base.serialize.write_integer(this.rank_id_r, 5);
		}
		if(base.has_field.has_field(5)) {
			base.serialize.write_integer(this.rank_val_r, 6);
		}
		if(base.has_field.has_field(6)) {
			base.serialize.write_integer(this.exclusive_id_r, 7);
		}
		if(base.has_field.has_field(7)) {
			base.serialize.write_integer(this.score, 8);
		}
		if(base.has_field.has_field(8)) {
			base.serialize.write_string(this.pet_guid, 9);
		}
		return base.serialize.close();
	}
}
}
