/*
 * A sproto message type with three optional integers, id, vaild_time and level. They use has_field
 * slots 0–2 and are sent under wire tags 1–3, one above the slot. Setting a property flags it,
 * decode fills the properties through those setters, and encode writes only the flagged ones.
 */
using System;
using Sproto;
namespace GameSprotoType {
public class fashionply : SprotoTypeBase {
	private static int max_field_count = 4;
	private Int64 _id;
	private Int64 _vaild_time;
	private Int64 _level;

	public fashionply() : base(max_field_count) {
	}
	/// <summary>
	/// Decodes as soon as the base has the buffer, so the Has* getters already reflect what was
	/// received.
	/// </summary>
	public fashionply(byte[] buffer) : base(max_field_count, buffer) {
		this.decode();
	}
	public Int64 id {
		set {
			base.has_field.set_field(0, true);
			this._id = value;
		}
		get {
			return this._id;
		}
	}
	public  bool HasId {
		get {
			return base.has_field.has_field(0);
		}
	}
	/// <summary>
	/// Like every setter here, it flags the slot even for 0, so a zero that was set explicitly is
	/// still sent.
	/// </summary>
	public Int64 vaild_time {
		set {
			base.has_field.set_field(1, true);
			this._vaild_time = value;
		}
		get {
			return this._vaild_time;
		}
	}
	public  bool HasVaild_time {
		get {
			return base.has_field.has_field(1);
		}
	}
	public Int64 level {
		set {
			base.has_field.set_field(2, true);
			this._level = value;
		}
		get {
			return this._level;
		}
	}
	public  bool HasLevel {
		get {
			return base.has_field.has_field(2);
		}
	}
	protected override void decode() {
		int tag = -1;
		while(-1 != (tag = base.deserialize.read_tag())) {
			switch(tag) {
			case 1 :
				this.id = base.deserialize.read_integer();
				break;
			case 2 :
				this.vaild_time = base.deserialize.read_integer();
				break;
			case 3 :
				this.level = base.deserialize.read_integer();
				break;
			// Tag 0 and tags above 3 are skipped, so the known fields still decode.
			default:
				base.deserialize.read_unknow_data();
				break;
			}
		}
	}
	/// <summary>
	/// Emits only flagged fields, each under its slot plus one, and returns close()'s result. A
	/// fresh instance with nothing assigned encodes with no fields.
	/// </summary>
	public override int encode(SprotoStream stream) {
		base.serialize.open(stream);
		if(base.has_field.has_field(0)) {
			base.serialize.write_integer(this.id, 1);
		}
		if(base.has_field.has_field(1)) {
			base.serialize.write_integer(this.vaild_time, 2);
		}
		if(base.has_field.has_field(2)) {
			base.serialize.write_integer(this.level, 3);
		}
		return base.serialize.close();
	}
}
}
