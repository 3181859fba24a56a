/*
 * A sproto message type with three optional integers, id, level and score. They use has_field
 * slots 0–2 and go on the wire as tags 1–3. Setters mark presence, decode assigns through the
 * setters so the marks follow the input, and encode writes only marked fields.
 */
using System;
using Sproto;
namespace GameSprotoType {
public class fateply : SprotoTypeBase {
	private static int max_field_count = 4;
	private Int64 _id;
	private Int64 _level;
	private Int64 _score;

	public fateply() : base(max_field_count) {
	}
	/// <summary>
	/// Decoding happens inside the constructor, so the object is fully populated from buffer before
	/// it is returned.
	/// </summary>
	public fateply(byte[] buffer) : base(max_field_count, buffer) {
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
	/// <summary>
	/// Setting score, even to 0, flags slot 2 and causes it to be written under tag 3.
	/// </summary>
	public Int64 score {
		set {
			base.has_field.set_field(2, true);
			this._score = value;
		}
		get {
			return this._score;
		}
	}
	public  bool HasScore {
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
				this.level = base.deserialize.read_integer();
				break;
			case 3 :
				this.score = base.deserialize.read_integer();
				break;
			// Any tag besides 1–3 is consumed and ignored rather than treated as an error.
			default:
				base.deserialize.read_unknow_data();
				break;
			}
		}
	}
	/// <summary>
	/// Writes the flagged fields in tag order 1, 2, 3 and returns close()'s result. Unset fields
	/// don't appear in the output.
	/// </summary>
	public override int encode(SprotoStream stream) {
		base.serialize.open(stream);
		if(base.has_field.has_field(0)) {
			base.serialize.write_integer(this.id, 1);
		}
		if(base.has_field.has_field(1)) {
			base.serialize.write_integer(this.level, 2);
		}
		if(base.has_field.has_field(2)) {
			base.serialize.write_integer(this.score, 3);
		}
		return base.serialize.close();
	}
}
}
