/*
 * A sproto message type carrying twelve optional fields: an equipt_item object, ten integers, a
 * list of stone_hole objects and a cur_fashion object. Each setter marks a slot in the base
 * class's has_field bitmap. decode fills the properties from the buffer through those same
 * setters, and encode writes back only the marked ones. Bitmap slots start at 0 and wire tags
 * start at 1, so slot n always travels as tag n+1. The Has* getters, the decode switch and the
 * encode chain must all keep that offset in step.
 */
using System;
using System.Collections.Generic;
using Sproto;
namespace GameSprotoType {
public class equipt_part : SprotoTypeBase {
	/// <summary>
	/// Passed to both base constructors. It is one more than the highest wire tag used here, which
	/// is 12.
	/// </summary>
	private static int max_field_count = 13;
	private equipt_item _equip_item;
	private Int64 _level;
	private Int64 _rank;
	private Int64 _breach_times;
	private Int64 _stren_times;
	private List<stone_hole> _hole_list;
	private Int64 _score;
	private Int64 _recast_score;
	private Int64 _base_score;
	private Int64 _extra_score;
	private Int64 _stone_score;
	private cur_fashion _cur_fashion;

	public equipt_part() : base(max_field_count) {
	}
	/// <summary>
	/// Decodes immediately after the base constructor has taken the buffer, so an instance built
	/// from bytes already has every received field assigned and flagged.
	/// </summary>
	public equipt_part(byte[] buffer) : base(max_field_count, buffer) {
		this.decode();
	}
	public equipt_item equip_item {
		set {
			// The flag is set whatever the value is, so assigning null or 0 still marks the field
			// present and encode will write it.
			base.has_field.set_field(0, true);
			this._equip_item = value;
		}
		get {
			return this._equip_item;
		}
	}
	/// <summary>
	/// Reports only whether the setter has run, directly or from decode. A level of 0 alone can't
	/// tell "sent as zero" from "never received".
	/// </summary>
	public  bool HasEquip_item {
		get {
			return base.has_field.has_field(0);
		}
	}
	public Int64 level {
		set {
			base.has_field.set_field(1, true);
			this._level = value;
		}
		get {
			return this._level;
		}
	}
	public  bool HasLevel {
		get {
			return base.has_field.has_field(1);
		}
	}
	public Int64 rank {
		set {
			base.has_field.set_field(2, true);
			this._rank = value;
		}
		get {
			return this._rank;
		}
	}
	public  bool HasRank {
		get {
			return base.has_field.has_field(2);
		}
	}
	public Int64 breach_times {
		set {
			base.has_field.set_field(3, true);
			this._breach_times = value;
		}
		get {
			return this._breach_times;
		}
	}
	public  bool HasBreach_times {
		get {
			return base.has_field.has_field(3);
		}
	}
	public Int64 stren_times {
		set {
			base.has_field.set_field(4, true);
			this._stren_times = value;
		}
		get {
			return this._stren_times;
		}
	}
	public  bool HasStren_times {
		get {
			return base.has_field.has_field(4);
		}
	}
	/// <summary>
	/// Stores the list reference as given, so later changes to that list are what encode sees.
	/// </summary>
	public List<stone_hole> hole_list {
		set {
			base.has_field.set_field(5, true);
			this._hole_list = value;
		}
		get {
			return this._hole_list;
		}
	}
	public  bool HasHole_list {
		get {
			return base.has_field.has_field(5);
		}
	}
	public Int64 score {
		set {
			base.has_field.set_field(6, true);
			this._score = value;
		}
		get {
			return this._score;
		}
	}
	public  bool HasScore {
		get {
			return base.has_field.has_field(6);
		}
	}
	public Int64 recast_score {
		set {
			base.has_field.set_field(7, true);
			this._recast_score = value;
		}
		get {
			return this._recast_score;
		}
	}
	public  bool HasRecast_score {
		get {
			return base.has_field.has_field(7);
		}
	}
	public Int64 base_score {
		set {
			base.has_field.set_field(8, true);
			this._base_score = value;
		}
		get {
			return this._base_score;
		}
	}
	public  bool HasBase_score {
		get {
			return base.has_field.has_field(8);
		}
	}
	public Int64 extra_score {
		set {
			base.has_field.set_field(9, true);
			this._extra_score = value;
		}
		get {
			return this._extra_score;
		}
	}
	public  bool HasExtra_score {
		get {
			return base.has_field.has_field(9);
		}
	}
	public Int64 stone_score {
		set {
			base.has_field.set_field(10, true);
			this._stone_score = value;
		}
		get {
			return this._stone_score;
		}
	}
	public  bool HasStone_score {
		get {
			return base.has_field.has_field(10);
		}
	}
	public cur_fashion cur_fashion {
		set {
			base.has_field.set_field(11, true);
			this._cur_fashion = value;
		}
		get {
			return this._cur_fashion;
		}
	}
	public  bool HasCur_fashion {
		get {
			return base.has_field.has_field(11);
		}
	}
	/// <summary>
	/// read_tag returns -1 at the end of the input, which ends the loop. Each known tag n assigns
	/// through its property and so also sets flag n-1. For example, tag 7 sets score and flag 6.
	/// </summary>
	protected override void decode() {
		int tag = -1;
		while(-1 != (tag = base.deserialize.read_tag())) {
			switch(tag) {
			case 1 :
				this.equip_item = base.deserialize.read_obj<equipt_item>();
				break;
			case 2 :
				this.level = base.deserialize.read_integer();
				break;
			case 3 :
				this.rank = base.deserialize.read_integer();
				break;
			case 4 :
				this.breach_times = base.deserialize.read_integer();
				break;
			case 5 :
				this.stren_times = base.deserialize.read_integer();
				break;
			case 6 :
				this.hole_list = base.deserialize.read_obj_list<stone_hole>();
				break;
			case 7 :
				this.score = base.deserialize.read_integer();
				break;
			case 8 :
				this.recast_score = base.deserialize.read_integer();
				break;
			case 9 :
				this.base_score = base.deserialize.read_integer();
				break;
			case 10 :
				this.extra_score = base.deserialize.read_integer();
				break;
			case 11 :
				this.stone_score = base.deserialize.read_integer();
				break;
			case 12 :
				this.cur_fashion = base.deserialize.read_obj<cur_fashion>();
				break;
			// Tags this type doesn't know, such as 0 or 13, are consumed and skipped rather than
			// rejected, so input with extra fields still decodes.
			default:
				base.deserialize.read_unknow_data();
				break;
			}
		}
	}
	/// <summary>
	/// Opens the serializer on stream, writes each flagged field under its tag in ascending order,
	/// and returns whatever close() yields. Unflagged fields are left out entirely rather than sent
	/// as zero.
	/// </summary>
	public override int encode(SprotoStream stream) {
		base.serialize.open(stream);
		if(base.has_field.has_field(0)) {
			base.serialize.write_obj(this.equip_item, 1);
		}
		if(base.has_field.has_field(1)) {
			base.serialize.write_integer(this.level, 2);
		}
		if(base.has_field.has_field(2)) {
			base.serialize.write_integer(this.rank, 3);
		}
		if(base.has_field.has_field(3)) {
			base.serialize.write_integer(this.breach_times, 4);
		}
		if(base.has_field.has_field(4)) {
			base.serialize.write_integer(this.stren_times, 5);
		}
		// The list goes through the same write_obj call as the single objects, under tag 6.
		if(base.has_field.has_field(5)) {
			base.serialize.write_obj(this.hole_list, 6);
		}
		if(base.has_field.has_field(6)) {
			base.serialize.write_integer(this.score, 7);
		}
		if(base.has_field.has_field(7)) {
			base.serialize.write_integer(this.recast_score, 8);
		}
		if(base.has_field.has_field(8)) {
			base.serialize.write_integer(this.base_score, 9);
		}
		if(base.has_field.has_field(9)) {
			base.serialize.write_integer(this.extra_score, 10);
		}
		if(base.has_field.has_field(10)) {
			base.serialize.write_integer(this.stone_score, 11);
		}
		if(base.has_field.has_field(11)) {
			base.serialize.write_obj(this.cur_fashion, 12);
		}
		return base.serialize.close();
	}
}
}
