/*
 * A sproto message type holding an optional integer id and an optional integer value. It uses
 * slots 0 and 1, sent under wire tags 0 and 1 with no offset. Setters flag presence, decode fills
 * the fields through them, and encode writes only flagged fields.
 */
using System;
using Sproto;
namespace GameSprotoType {
public class generral_data : SprotoTypeBase {
	private static int max_field_count = 2;
	private Int64 _id;
	private Int64 _value;

	public generral_data() : base(max_field_count) {
	}
	/// <summary>
	/// Decodes in the constructor, so received fields are flagged before the object is returned.
	/// </summary>
	public generral_data(byte[] buffer) : base(max_field_count, buffer) {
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
	/// Inside this setter, value is C#'s implicit setter parameter, not the property itself, so the
	/// assignment below stores the incoming number in _value.
	/// </summary>
	public Int64 value {
		set {
			base.has_field.set_field(1, true);
			this._value = value;
		}
		get {
			return this._value;
		}
	}
	public  bool HasValue {
		get {
			return base.has_field.has_field(1);
		}
	}
	protected override void decode() {
		int tag = -1;
		while(-1 != (tag = base.deserialize.read_tag())) {
			switch(tag) {
			case 0 :
				this.id = base.deserialize.read_integer();
				break;
			case 1 :
				this.value = base.deserialize.read_integer();
				break;
			// Tags other than 0 and 1 are skipped, so the input can carry extra fields.
			default:
				base.deserialize.read_unknow_data();
				break;
			}
		}
	}
	/// <summary>
	/// Writes id as tag 0 and value as tag 1, each only if flagged, then returns close()'s result.
	/// </summary>
	public override int encode(SprotoStream stream) {
		base.serialize.open(stream);
		if(base.has_field.has_field(0)) {
			base.serialize.write_integer(this.id, 0);
		}
		if(base.has_field.has_field(1)) {
			base.serialize.write_integer(this.value, 1);
		}
		return base.serialize.close();
	}
}
}
