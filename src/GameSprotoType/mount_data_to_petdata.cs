/*
 * Holds the data records for mounts, object lists, options, packages and pets, and turns them into
 * and out of Sproto-encoded bytes. Each class keeps a private backing field per property and a
 * presence flag per field in the inherited has_field. A setter stores the value and raises its
 * flag, and the matching Has property reads that flag back. The byte-array constructor runs decode
 * at once, and decode assigns through the setters, so every decoded field ends up flagged. encode
 * writes only flagged fields, each under its own wire tag, and that tag is not always the flag
 * index plus one.
 */
using Sproto;
using System.Collections.Generic;
namespace GameSprotoType{
/// <summary>
/// Six properties use flag indexes 0 to 5 and wire tags 1, 2, 3, 4, 6 and 7. Tag 5 has no case in
/// decode, so an incoming tag 5 goes to the default branch and is never stored.
/// </summary>
public class mount_data : SprotoTypeBase {
	/// <summary>
	/// Both base constructors receive this count. The flag indexes used below stay within 0 to 5.
	/// </summary>
	static int max_field_count = 8;
	public mount_data() : base(max_field_count) {}
	/// <summary>
	/// decode runs straight after the base constructor has taken the buffer, so all fields are set
	/// by the time construction returns. Use the parameterless constructor to build a message field
	/// by field before encoding it.
	/// </summary>
	public mount_data(byte[] buffer) : base(max_field_count, buffer) {
		this.decode ();
	}
	private long _rank;
	public long rank {
		get{ return this._rank;}
		// The flag is raised before the value is stored, and it is raised for any value. Setting
		// rank to 0 therefore makes encode write tag 1 with 0. A rank that was never set also
		// reads as 0, but it is left out of the output.
		set {
			has_field.set_field(0, true);
			this._rank = value;
		}
	}
	/// <summary>
	/// This is the only way to tell an explicit 0 from an untouched rank, because the getter
	/// returns 0 in both cases.
	/// </summary>
	public bool HasRank{ 
		get { 
			return has_field.has_field (0); 
		} 
	}
	private long _rank_val;
	public long rank_val {
		get{ return this._rank_val;}
		set {
			has_field.set_field(1, true);
			this._rank_val = value;
		}
	}
	public bool HasRank_val{ 
		get { 
			return has_field.has_field (1); 
		} 
	}
	private long _total_score;
	public long total_score {
		get{ return this._total_score;}
		set {
			has_field.set_field(2, true);
			this._total_score = value;
		}
	}
	public bool HasTotal_score{ 
		get { 
			return has_field.has_field (2); 
		} 
	}
	
	private List<attribute> _attr_list;
	public List<attribute> attr_list {
		get{ return this._attr_list;}
		// The flag tracks the assignment, not the contents. Assigning an empty list still marks
		// index 3. Adding items to the list returned by the getter changes the stored list,
		// because both refer to the same object, and it leaves the flag as it was.
		set {
			has_field.set_field(3, true);
			this._attr_list = value;
		}
	}
	public bool HasAttr_list{ 
		get { 
			return has_field.has_field (3); 
		} 
	}
	
	private List<mountply> _mount_box;
	public List<mountply> mount_box {
		get{ return this._mount_box;}
		// mount_box uses flag index 4 but wire tag 6. Both the decode case and the encode call
		// below must keep that pairing.
		set {
			has_field.set_field(4, true);
			this._mount_box = value;
		}
	}
	public bool HasMount_box{ 
		get { 
			return has_field.has_field (4); 
		} 
	}
	
	private List<fateply> _fate_box;
	public List<fateply> fate_box {
		get{ return this._fate_box;}
		set {
			has_field.set_field(5, true);
			this._fate_box = value;
		}
	}
	public bool HasFate_box{ 
		get { 
			return has_field.has_field (5); 
		} 
	}
	
	/// <summary>
	/// The loop ends when read_tag yields -1. Each known tag assigns through its setter, so it also
	/// raises the flag. If a tag repeats, the later value overwrites the earlier one. Tags without
	/// a case go to read_unknow_data and are not stored.
	/// </summary>
	protected override void decode () {	
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {			
		switch(tag){
			case 1:
			this.rank = deserialize.read_integer ();
			break;
			case 2:
			this.rank_val = deserialize.read_integer ();
			break;
			case 3:
			this.total_score = deserialize.read_integer ();
			break;
			case 4:
			this.attr_list = deserialize.read_obj_list<attribute> ();
			break;
			// Tag 6 fills mount_box (flag 4) and tag 7 fills fate_box (flag 5). If you renumber
			// one side, decoded data lands in another field or falls to default.
			case 6:
			this.mount_box = deserialize.read_obj_list<mountply> ();
			break;
			case 7:
			this.fate_box = deserialize.read_obj_list<fateply> ();
			break;
			default:
			deserialize.read_unknow_data ();
			break;
		}}
	}

	/// <summary>
	/// The stream is opened, flagged fields are written in ascending flag order, and the method
	/// returns whatever serialize.close reports. Here that order gives tags 1, 2, 3, 4, 6 and 7.
	/// </summary>
	public override int encode (SprotoStream stream){
		this.serialize.open (stream);
		if (has_field.has_field(0) ) {
			serialize.write_integer (this.rank, 1);
		}
		if (has_field.has_field(1) ) {
			serialize.write_integer (this.rank_val, 2);
		}
		if (has_field.has_field(2) ) {
			serialize.write_integer (this.total_score, 3);
		}
		if (has_field.has_field(3) ) {
			serialize.write_obj<attribute> (this.attr_list, 4);
		}
		// Flag 4 is written as tag 6, which matches case 6 in decode.
		if (has_field.has_field(4) ) {
			serialize.write_obj<mountply> (this.mount_box, 6);
		}
		if (has_field.has_field(5) ) {
			serialize.write_obj<fateply> (this.fate_box, 7);
		}
		return serialize.close ();
	}
	
}
/// <summary>
/// The four properties use flags 0 to 3 and wire tags 1 to 4, so each tag is the flag index plus
/// one. Unlike pet_item, this is_unlock is a bool.
/// </summary>
public class mountply : SprotoTypeBase {
	static int max_field_count = 5;
	public mountply() : base(max_field_count) {}
	public mountply(byte[] buffer) : base(max_field_count, buffer) {
		this.decode ();
	}
	private long _id;
	public long id {
		get{ return this._id;}
		set {
			has_field.set_field(0, true);
			this._id = value;
		}
	}
	public bool HasId{ 
		get { 
			return has_field.has_field (0); 
		} 
	}
	private long _level;
	public long level {
		get{ return this._level;}
		set {
			has_field.set_field(1, true);
			this._level = value;
		}
	}
	public bool HasLevel{ 
		get { 
			return has_field.has_field (1); 
		} 
	}
	private long _score;
	public long score {
		get{ return this._score;}
		set {
			has_field.set_field(2, true);
			this._score = value;
		}
	}
	public bool HasScore{ 
		get { 
			return has_field.has_field (2); 
		} 
	}
	/// <summary>
	/// This bool must be read with read_boolean and written with write_boolean under the same tag
	/// 4. An integer call on either side would not match.
	/// </summary>
	private bool _is_unlock;
	public bool is_unlock {
		get{ return this._is_unlock;}
		set {
			has_field.set_field(3, true);
			this._is_unlock = value;
		}
	}
	public bool HasIs_unlock{ 
		get { 
			return has_field.has_field (3); 
		} 
	}
	/// <summary>
	/// Tags 1 to 3 are read as integers and tag 4 as a boolean. Any other tag goes to
	/// read_unknow_data.
	/// </summary>
	protected override void decode () {	
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {			
		switch(tag){
			case 1:
			this.id = deserialize.read_integer ();
			break;
			case 2:
			this.level = deserialize.read_integer ();
			break;
			case 3:
			this.score = deserialize.read_integer ();
			break;
			case 4:
			this.is_unlock = deserialize.read_boolean ();
			break;
			default:
			deserialize.read_unknow_data ();
			break;
		}}
	}

	/// <summary>
	/// Only flagged fields are written. A mountply whose only set field is id = 5 is encoded as tag
	/// 1 alone.
	/// </summary>
	public override int encode (SprotoStream stream){
		this.serialize.open (stream);
		if (has_field.has_field(0) ) {
			serialize.write_integer (this.id, 1);
		}
		if (has_field.has_field(1) ) {
			serialize.write_integer (this.level, 2);
		}
		if (has_field.has_field(2) ) {
			serialize.write_integer (this.score, 3);
		}
		if (has_field.has_field(3) ) {
			serialize.write_boolean (this.is_unlock, 4);
		}
		return serialize.close ();
	}
	
}
/// <summary>
/// The two list fields use flags 0 and 1 but wire tags 1 and 3. Tag 2 has no case, and
/// max_field_count is 4.
/// </summary>
public class object_list : SprotoTypeBase {
	static int max_field_count = 4;
	public object_list() : base(max_field_count) {}
	public object_list(byte[] buffer) : base(max_field_count, buffer) {
		this.decode ();
	}
	
	/// <summary>
	/// Setting bioticor_list marks flag 0 even when the list is null or empty.
	/// </summary>
	private List<bioticor_visual> _bioticor_list;
	public List<bioticor_visual> bioticor_list {
		get{ return this._bioticor_list;}
		set {
			has_field.set_field(0, true);
			this._bioticor_list = value;
		}
	}
	public bool HasBioticor_list{ 
		get { 
			return has_field.has_field (0); 
		} 
	}
	
	private List<drop_item> _drop_list;
	public List<drop_item> drop_list {
		get{ return this._drop_list;}
		set {
			has_field.set_field(1, true);
			this._drop_list = value;
		}
	}
	public bool HasDrop_list{ 
		get { 
			return has_field.has_field (1); 
		} 
	}
	
	/// <summary>
	/// Tag 1 fills bioticor_list and tag 3 fills drop_list. An incoming tag 2 goes to default.
	/// </summary>
	protected override void decode () {	
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {			
		switch(tag){
			case 1:
			this.bioticor_list = deserialize.read_obj_list<bioticor_visual> ();
			break;
			case 3:
			this.drop_list = deserialize.read_obj_list<drop_item> ();
			break;
			default:
			deserialize.read_unknow_data ();
			break;
		}}
	}

	/// <summary>
	/// Flag 1 (drop_list) is written as tag 3, which matches the decode case.
	/// </summary>
	public override int encode (SprotoStream stream){
		this.serialize.open (stream);
		if (has_field.has_field(0) ) {
			serialize.write_obj<bioticor_visual> (this.bioticor_list, 1);
		}
		if (has_field.has_field(1) ) {
			serialize.write_obj<drop_item> (this.drop_list, 3);
		}
		return serialize.close ();
	}
	
}
/// <summary>
/// The six properties use flags 0 to 5 and tags 1 to 6. The three string fields are role_uid,
/// player_name and head_icon, and the rest are integers.
/// </summary>
public class object_lite_info : SprotoTypeBase {
	static int max_field_count = 7;
	public object_lite_info() : base(max_field_count) {}
	public object_lite_info(byte[] buffer) : base(max_field_count, buffer) {
		this.decode ();
	}
	/// <summary>
	/// Assigning null still raises flag 0, so HasRole_uid then returns true.
	/// </summary>
	private string _role_uid;
	public string role_uid {
		get{ return this._role_uid;}
		set {
			has_field.set_field(0, true);
			this._role_uid = value;
		}
	}
	public bool HasRole_uid{ 
		get { 
			return has_field.has_field (0); 
		} 
	}
	private string _player_name;
	public string player_name {
		get{ return this._player_name;}
		set {
			has_field.set_field(1, true);
			this._player_name = value;
		}
	}
	public bool HasPlayer_name{ 
		get { 
			return has_field.has_field (1); 
		} 
	}
	private long _player_career;
	public long player_career {
		get{ return this._player_career;}
		set {
			has_field.set_field(2, true);
			this._player_career = value;
		}
	}
	public bool HasPlayer_career{ 
		get { 
			return has_field.has_field (2); 
		} 
	}
	private long _level;
	public long level {
		get{ return this._level;}
		set {
			has_field.set_field(3, true);
			this._level = value;
		}
	}
	public bool HasLevel{ 
		get { 
			return has_field.has_field (3); 
		} 
	}
	private long _player_sex;
	public long player_sex {
		get{ return this._player_sex;}
		set {
			has_field.set_field(4, true);
			this._player_sex = value;
		}
	}
	public bool HasPlayer_sex{ 
		get { 
			return has_field.has_field (4); 
		} 
	}
	private string _head_icon;
	public string head_icon {
		get{ return this._head_icon;}
		set {
			has_field.set_field(5, true);
			this._head_icon = value;
		}
	}
	public bool HasHead_icon{ 
		get { 
			return has_field.has_field (5); 
		} 
	}
	/// <summary>
	/// Tags 1, 2 and 6 are read as strings and tags 3 to 5 as integers. Each assignment goes
	/// through its setter, so the flags follow what was actually present in the input.
	/// </summary>
	protected override void decode () {	
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {			
		switch(tag){
			case 1:
			this.role_uid = deserialize.read_string ();
			break;
			case 2:
			this.player_name = deserialize.read_string ();
			break;
			case 3:
			this.player_career = deserialize.read_integer ();
			break;
			case 4:
			this.level = deserialize.read_integer ();
			break;
			case 5:
			this.player_sex = deserialize.read_integer ();
			break;
			case 6:
			this.head_icon = deserialize.read_string ();
			break;
			default:
			deserialize.read_unknow_data ();
			break;
		}}
	}

	/// <summary>
	/// Each string goes out with write_string and each integer with write_integer, under the same
	/// tags that decode reads.
	/// </summary>
	public override int encode (SprotoStream stream){
		this.serialize.open (stream);
		if (has_field.has_field(0) ) {
			serialize.write_string (this.role_uid, 1);
		}
		if (has_field.has_field(1) ) {
			serialize.write_string (this.player_name, 2);
		}
		if (has_field.has_field(2) ) {
			serialize.write_integer (this.player_career, 3);
		}
		if (has_field.has_field(3) ) {
			serialize.write_integer (this.level, 4);
		}
		if (has_field.has_field(4) ) {
			serialize.write_integer (this.player_sex, 5);
		}
		if (has_field.has_field(5) ) {
			serialize.write_string (this.head_icon, 6);
		}
		return serialize.close ();
	}
	
}
/// <summary>
/// This is the only class here whose wire tags start at 0. opt_str uses tag 0 and opt_index uses
/// tag 1, so each tag equals its flag index.
/// </summary>
public class option_info : SprotoTypeBase {
	static int max_field_count = 2;
	public option_info() : base(max_field_count) {}
	public option_info(byte[] buffer) : base(max_field_count, buffer) {
		this.decode ();
	}
	private string _opt_str;
	public string opt_str {
		get{ return this._opt_str;}
		set {
			has_field.set_field(0, true);
			this._opt_str = value;
		}
	}
	public bool HasOpt_str{ 
		get { 
			return has_field.has_field (0); 
		} 
	}
	private long _opt_index;
	public long opt_index {
		get{ return this._opt_index;}
		set {
			has_field.set_field(1, true);
			this._opt_index = value;
		}
	}
	public bool HasOpt_index{ 
		get { 
			return has_field.has_field (1); 
		} 
	}
	/// <summary>
	/// Case 0 matches the tag 0 that encode writes for opt_str. If you start this class's tags at
	/// 1, both sides must change together.
	/// </summary>
	protected override void decode () {	
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {			
		switch(tag){
			case 0:
			this.opt_str = deserialize.read_string ();
			break;
			case 1:
			this.opt_index = deserialize.read_integer ();
			break;
			default:
			deserialize.read_unknow_data ();
			break;
		}}
	}

	/// <summary>
	/// Both fields are optional. An option_info with only opt_index = 2 is encoded as tag 1 alone.
	/// </summary>
	public override int encode (SprotoStream stream){
		this.serialize.open (stream);
		if (has_field.has_field(0) ) {
			serialize.write_string (this.opt_str, 0);
		}
		if (has_field.has_field(1) ) {
			serialize.write_integer (this.opt_index, 1);
		}
		return serialize.close ();
	}
	
}
/// <summary>
/// item_list uses flag 0 and tag 1, and count uses flag 1 and tag 2.
/// </summary>
public class package_data : SprotoTypeBase {
	static int max_field_count = 3;
	public package_data() : base(max_field_count) {}
	public package_data(byte[] buffer) : base(max_field_count, buffer) {
		this.decode ();
	}
	
	private List<xitem> _item_list;
	public List<xitem> item_list {
		get{ return this._item_list;}
		set {
			has_field.set_field(0, true);
			this._item_list = value;
		}
	}
	public bool HasItem_list{ 
		get { 
			return has_field.has_field (0); 
		} 
	}
	/// <summary>
	/// count is a separate stored value. Assigning item_list does not update it, and nothing here
	/// compares it with item_list.Count.
	/// </summary>
	private long _count;
	public long count {
		get{ return this._count;}
		set {
			has_field.set_field(1, true);
			this._count = value;
		}
	}
	public bool HasCount{ 
		get { 
			return has_field.has_field (1); 
		} 
	}
	/// <summary>
	/// Tag 1 gives the xitem list and tag 2 gives count. Other tags go to read_unknow_data.
	/// </summary>
	protected override void decode () {	
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {			
		switch(tag){
			case 1:
			this.item_list = deserialize.read_obj_list<xitem> ();
			break;
			case 2:
			this.count = deserialize.read_integer ();
			break;
			default:
			deserialize.read_unknow_data ();
			break;
		}}
	}

	public override int encode (SprotoStream stream){
		this.serialize.open (stream);
		if (has_field.has_field(0) ) {
			serialize.write_obj<xitem> (this.item_list, 1);
		}
		if (has_field.has_field(1) ) {
			serialize.write_integer (this.count, 2);
		}
		return serialize.close ();
	}
	
}
/// <summary>
/// The three integers use flags 0 to 2 and tags 1 to 3. This type appears as the element type of
/// pet_info.aptitude_list.
/// </summary>
public class pet_aptitude : SprotoTypeBase {
	static int max_field_count = 4;
	public pet_aptitude() : base(max_field_count) {}
	public pet_aptitude(byte[] buffer) : base(max_field_count, buffer) {
		this.decode ();
	}
	private long _pri_value;
	public long pri_value {
		get{ return this._pri_value;}
		set {
			has_field.set_field(0, true);
			this._pri_value = value;
		}
	}
	public bool HasPri_value{ 
		get { 
			return has_field.has_field (0); 
		} 
	}
	private long _add_value;
	public long add_value {
		get{ return this._add_value;}
		set {
			has_field.set_field(1, true);
			this._add_value = value;
		}
	}
	public bool HasAdd_value{ 
		get { 
			return has_field.has_field (1); 
		} 
	}
	private long _wash_value;
	public long wash_value {
		get{ return this._wash_value;}
		set {
			has_field.set_field(2, true);
			this._wash_value = value;
		}
	}
	public bool HasWash_value{ 
		get { 
			return has_field.has_field (2); 
		} 
	}
	/// <summary>
	/// The three integers are read in any order the stream gives. Each one raises only its own
	/// flag.
	/// </summary>
	protected override void decode () {	
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {			
		switch(tag){
			case 1:
			this.pri_value = deserialize.read_integer ();
			break;
			case 2:
			this.add_value = deserialize.read_integer ();
			break;
			case 3:
			this.wash_value = deserialize.read_integer ();
			break;
			default:
			deserialize.read_unknow_data ();
			break;
		}}
	}

	public override int encode (SprotoStream stream){
		this.serialize.open (stream);
		if (has_field.has_field(0) ) {
			serialize.write_integer (this.pri_value, 1);
		}
		if (has_field.has_field(1) ) {
			serialize.write_integer (this.add_value, 2);
		}
		if (has_field.has_field(2) ) {
			serialize.write_integer (this.wash_value, 3);
		}
		return serialize.close ();
	}
	
}
/// <summary>
/// There are 21 properties on flags 0 to 20, while max_field_count is 24. Flags 0 to 3 map to tags
/// 1 to 4, and flag 4 maps to tag 7. From flag 5 on, the tag is the flag plus 5; for example, hp on
/// flag 8 uses tag 13. Tags 5, 6, 8 and 9 have no case and go to default.
/// </summary>
public class pet_info : SprotoTypeBase {
	static int max_field_count = 24;
	public pet_info() : base(max_field_count) {}
	public pet_info(byte[] buffer) : base(max_field_count, buffer) {
		this.decode ();
	}
	private string _guid;
	public string guid {
		get{ return this._guid;}
		set {
			has_field.set_field(0, true);
			this._guid = value;
		}
	}
	public bool HasGuid{ 
		get { 
			return has_field.has_field (0); 
		} 
	}
	private long _itemid;
	public long itemid {
		get{ return this._itemid;}
		set {
			has_field.set_field(1, true);
			this._itemid = value;
		}
	}
	public bool HasItemid{ 
		get { 
			return has_field.has_field (1); 
		} 
	}
	private long _count;
	public long count {
		get{ return this._count;}
		set {
			has_field.set_field(2, true);
			this._count = value;
		}
	}
	public bool HasCount{ 
		get { 
			return has_field.has_field (2); 
		} 
	}
	private long _bind;
	public long bind {
		get{ return this._bind;}
		set {
			has_field.set_field(3, true);
			this._bind = value;
		}
	}
	public bool HasBind{ 
		get { 
			return has_field.has_field (3); 
		} 
	}
	/// <summary>
	/// src is the one field on tag 7. It sits between tag 4 (bind) and tag 10 (pet_name).
	/// </summary>
	private long _src;
	public long src {
		get{ return this._src;}
		set {
			has_field.set_field(4, true);
			this._src = value;
		}
	}
	public bool HasSrc{ 
		get { 
			return has_field.has_field (4); 
		} 
	}
	private string _pet_name;
	public string pet_name {
		get{ return this._pet_name;}
		set {
			has_field.set_field(5, true);
			this._pet_name = value;
		}
	}
	public bool HasPet_name{ 
		get { 
			return has_field.has_field (5); 
		} 
	}
	private long _level;
	public long level {
		get{ return this._level;}
		set {
			has_field.set_field(6, true);
			this._level = value;
		}
	}
	public bool HasLevel{ 
		get { 
			return has_field.has_field (6); 
		} 
	}
	private long _exp;
	public long exp {
		get{ return this._exp;}
		set {
			has_field.set_field(7, true);
			this._exp = value;
		}
	}
	public bool HasExp{ 
		get { 
			return has_field.has_field (7); 
		} 
	}
	private long _hp;
	public long hp {
		get{ return this._hp;}
		set {
			has_field.set_field(8, true);
			this._hp = value;
		}
	}
	public bool HasHp{ 
		get { 
			return has_field.has_field (8); 
		} 
	}
	private long _total_score;
	public long total_score {
		get{ return this._total_score;}
		set {
			has_field.set_field(9, true);
			this._total_score = value;
		}
	}
	public bool HasTotal_score{ 
		get { 
			return has_field.has_field (9); 
		} 
	}
	
	/// <summary>
	/// pet_attr is a list of generral_data on flag 10 and tag 15.
	/// </summary>
	private List<generral_data> _pet_attr;
	public List<generral_data> pet_attr {
		get{ return this._pet_attr;}
		set {
			has_field.set_field(10, true);
			this._pet_attr = value;
		}
	}
	public bool HasPet_attr{ 
		get { 
			return has_field.has_field (10); 
		} 
	}
	
	/// <summary>
	/// skill_box and passive_skill_box have the same element type. Only tags 16 and 17 tell them
	/// apart, so swapping the tags on one side swaps the lists after a round trip.
	/// </summary>
	private List<skillply> _skill_box;
	public List<skillply> skill_box {
		get{ return this._skill_box;}
		set {
			has_field.set_field(11, true);
			this._skill_box = value;
		}
	}
	public bool HasSkill_box{ 
		get { 
			return has_field.has_field (11); 
		} 
	}
	
	private List<skillply> _passive_skill_box;
	public List<skillply> passive_skill_box {
		get{ return this._passive_skill_box;}
		set {
			has_field.set_field(12, true);
			this._passive_skill_box = value;
		}
	}
	public bool HasPassive_skill_box{ 
		get { 
			return has_field.has_field (12); 
		} 
	}
	
	private List<pet_aptitude> _aptitude_list;
	public List<pet_aptitude> aptitude_list {
		get{ return this._aptitude_list;}
		set {
			has_field.set_field(13, true);
			this._aptitude_list = value;
		}
	}
	public bool HasAptitude_list{ 
		get { 
			return has_field.has_field (13); 
		} 
	}
	private long _wash_pet_id;
	public long wash_pet_id {
		get{ return this._wash_pet_id;}
		set {
			has_field.set_field(14, true);
			this._wash_pet_id = value;
		}
	}
	public bool HasWash_pet_id{ 
		get { 
			return has_field.has_field (14); 
		} 
	}
	private long _wash_score;
	public long wash_score {
		get{ return this._wash_score;}
		set {
			has_field.set_field(15, true);
			this._wash_score = value;
		}
	}
	public bool HasWash_score{ 
		get { 
			return has_field.has_field (15); 
		} 
	}
	
	/// <summary>
	/// show_attr is a plain list of integers. decode reads it with read_integer_list, and encode
	/// passes the whole list to write_integer under tag 21.
	/// </summary>
	private List<long> _show_attr;
	public List<long> show_attr{
		get{ return this._show_attr;}
		set {
			has_field.set_field(16, true);
			this._show_attr = value;
		}
	}
	public bool HasShow_attr{ 
		get { 
			return has_field.has_field (16); 
		} 
	}
	/// <summary>
	/// is_born is stored as a long, not a bool, and is written with write_integer.
	/// </summary>
	private long _is_born;
	public long is_born {
		get{ return this._is_born;}
		set {
			has_field.set_field(17, true);
			this._is_born = value;
		}
	}
	public bool HasIs_born{ 
		get { 
			return has_field.has_field (17); 
		} 
	}
	private long _aptitude_star;
	public long aptitude_star {
		get{ return this._aptitude_star;}
		set {
			has_field.set_field(18, true);
			this._aptitude_star = value;
		}
	}
	public bool HasAptitude_star{ 
		get { 
			return has_field.has_field (18); 
		} 
	}
	private long _develop_times;
	public long develop_times {
		get{ return this._develop_times;}
		set {
			has_field.set_field(19, true);
			this._develop_times = value;
		}
	}
	public bool HasDevelop_times{ 
		get { 
			return has_field.has_field (19); 
		} 
	}
	private long _wash_aptitude_star;
	public long wash_aptitude_star {
		get{ return this._wash_aptitude_star;}
		set {
			has_field.set_field(20, true);
			this._wash_aptitude_star = value;
		}
	}
	public bool HasWash_aptitude_star{ 
		get { 
			return has_field.has_field (20); 
		} 
	}
	/// <summary>
	/// Every case assigns through its setter, so a decoded pet_info reports true only for the
	/// fields the input actually carried. Re-encoding it writes those same tags back.
	/// </summary>
	protected override void decode () {	
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {			
		switch(tag){
			case 1:
			this.guid = deserialize.read_string ();
			break;
			case 2:
			this.itemid = deserialize.read_integer ();
			break;
			case 3:
			this.count = deserialize.read_integer ();
			break;
			case 4:
			this.bind = deserialize.read_integer ();
			break;
			// Tag 7 maps to src. Tags 5 and 6 have no case, so they fall to the default branch.
			case 7:
			this.src = deserialize.read_integer ();
			break;
			case 10:
			this.pet_name = deserialize.read_string ();
			break;
			case 11:
			this.level = deserialize.read_integer ();
			break;
			case 12:
			this.exp = deserialize.read_integer ();
			break;
			case 13:
			this.hp = deserialize.read_integer ();
			break;
			case 14:
			this.total_score = deserialize.read_integer ();
			break;
			case 15:
			this.pet_attr = deserialize.read_obj_list<generral_data> ();
			break;
			case 16:
			this.skill_box = deserialize.read_obj_list<skillply> ();
			break;
			case 17:
			this.passive_skill_box = deserialize.read_obj_list<skillply> ();
			break;
			case 18:
			this.aptitude_list = deserialize.read_obj_list<pet_aptitude> ();
			break;
			case 19:
			this.wash_pet_id = deserialize.read_integer ();
			break;
			case 20:
			this.wash_score = deserialize.read_integer ();
			break;
			case 21:
			this.show_attr = deserialize.read_integer_list ();
			break;
			case 22:
			this.is_born = deserialize.read_integer ();
			break;
			case 23:
			this.aptitude_star = deserialize.read_integer ();
			break;
			case 24:
			this.develop_times = deserialize.read_integer ();
			break;
			case 25:
			this.wash_aptitude_star = deserialize.read_integer ();
			break;
			default:
			deserialize.read_unknow_data ();
			break;
		}}
	}

	/// <summary>
	/// The 21 checks run in flag order, which puts the tags out in ascending order: 1 to 4, then 7,
	/// then 10 to 25.
	/// </summary>
	public override int encode (SprotoStream stream){
		this.serialize.open (stream);
		if (has_field.has_field(0) ) {
			serialize.write_string (this.guid, 1);
		}
		if (has_field.has_field(1) ) {
			serialize.write_integer (this.itemid, 2);
		}
		if (has_field.has_field(2) ) {
			serialize.write_integer (this.count, 3);
		}
		if (has_field.has_field(3) ) {
			serialize.write_integer (this.bind, 4);
		}
		if (has_field.has_field(4) ) {
			serialize.write_integer (this.src, 7);
		}
		if (has_field.has_field(5) ) {
			serialize.write_string (this.pet_name, 10);
		}
		if (has_field.has_field(6) ) {
			serialize.write_integer (this.level, 11);
		}
		if (has_field.has_field(7) ) {
			serialize.write_integer (this.exp, 12);
		}
		if (has_field.has_field(8) ) {
			serialize.write_integer (this.hp, 13);
		}
		if (has_field.has_field(9) ) {
			serialize.write_integer (this.total_score, 14);
		}
		if (has_field.has_field(10) ) {
			serialize.write_obj<generral_data> (this.pet_attr, 15);
		}
		if (has_field.has_field(11) ) {
			serialize.write_obj<skillply> (this.skill_box, 16);
		}
		if (has_field.has_field(12) ) {
			serialize.write_obj<skillply> (this.passive_skill_box, 17);
		}
		if (has_field.has_field(13) ) {
			serialize.write_obj<pet_aptitude> (this.aptitude_list, 18);
		}
		if (has_field.has_field(14) ) {
			serialize.write_integer (this.wash_pet_id, 19);
		}
		if (has_field.has_field(15) ) {
			serialize.write_integer (this.wash_score, 20);
		}
		// A flagged show_attr is written as one integer-list field with tag 21, which matches
		// decode's read_integer_list.
		if (has_field.has_field(16) ) {
			serialize.write_integer (this.show_attr, 21);
		}
		if (has_field.has_field(17) ) {
			serialize.write_integer (this.is_born, 22);
		}
		if (has_field.has_field(18) ) {
			serialize.write_integer (this.aptitude_star, 23);
		}
		if (has_field.has_field(19) ) {
			serialize.write_integer (this.develop_times, 24);
		}
		if (has_field.has_field(20) ) {
			serialize.write_integer (this.wash_aptitude_star, 25);
		}
		return serialize.close ();
	}
	
}
/// <summary>
/// Here is_unlock is a long on tag 1, not a bool as in mountply. pet_guid is a string on tag 2.
/// </summary>
public class pet_item : SprotoTypeBase {
	static int max_field_count = 3;
	public pet_item() : base(max_field_count) {}
	public pet_item(byte[] buffer) : base(max_field_count, buffer) {
		this.decode ();
	}
	private long _is_unlock;
	public long is_unlock {
		get{ return this._is_unlock;}
		set {
			has_field.set_field(0, true);
			this._is_unlock = value;
		}
	}
	public bool HasIs_unlock{ 
		get { 
			return has_field.has_field (0); 
		} 
	}
	private string _pet_guid;
	public string pet_guid {
		get{ return this._pet_guid;}
		set {
			has_field.set_field(1, true);
			this._pet_guid = value;
		}
	}
	public bool HasPet_guid{ 
		get { 
			return has_field.has_field (1); 
		} 
	}
	protected override void decode () {	
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {			
		switch(tag){
			case 1:
			// is_unlock is read with read_integer. A sender that encodes it as a boolean does not
			// match this case.
			this.is_unlock = deserialize.read_integer ();
			break;
			case 2:
			this.pet_guid = deserialize.read_string ();
			break;
			default:
			deserialize.read_unknow_data ();
			break;
		}}
	}

	public override int encode (SprotoStream stream){
		this.serialize.open (stream);
		if (has_field.has_field(0) ) {
			serialize.write_integer (this.is_unlock, 1);
		}
		if (has_field.has_field(1) ) {
			serialize.write_string (this.pet_guid, 2);
		}
		return serialize.close ();
	}
	
}
/// <summary>
/// unlock_box_count, pet_list, fighting_pet_guid and second_pet_guid use flags 0 to 3 and tags 1 to
/// 4.
/// </summary>
public class petdata : SprotoTypeBase {
	static int max_field_count = 5;
	public petdata() : base(max_field_count) {}
	public petdata(byte[] buffer) : base(max_field_count, buffer) {
		this.decode ();
	}
	private long _unlock_box_count;
	public long unlock_box_count {
		get{ return this._unlock_box_count;}
		set {
			has_field.set_field(0, true);
			this._unlock_box_count = value;
		}
	}
	public bool HasUnlock_box_count{ 
		get { 
			return has_field.has_field (0); 
		} 
	}
	
	private List<pet_info> _pet_list;
	public List<pet_info> pet_list {
		get{ return this._pet_list;}
		set {
			has_field.set_field(1, true);
			this._pet_list = value;
		}
	}
	public bool HasPet_list{ 
		get { 
			return has_field.has_field (1); 
		} 
	}
	/// <summary>
	/// This guid is a free string. Nothing in this class checks that it matches the guid of any
	/// entry in pet_list.
	/// </summary>
	private string _fighting_pet_guid;
	public string fighting_pet_guid {
		get{ return this._fighting_pet_guid;}
		set {
			has_field.set_field(2, true);
			this._fighting_pet_guid = value;
		}
	}
	public bool HasFighting_pet_guid{ 
		get { 
			return has_field.has_field (2); 
		} 
	}
	private string _second_pet_guid;
	public string second_pet_guid {
		get{ return this._second_pet_guid;}
		set {
			has_field.set_field(3, true);
			this._second_pet_guid = value;
		}
	}
	public bool HasSecond_pet_guid{ 
		get { 
			return has_field.has_field (3); 
		} 
	}
	/// <summary>
	/// Tag 2 reads a nested list of pet_info records, each with its own tags and flags. Tags 3 and
	/// 4 are read as strings.
	/// </summary>
	protected override void decode () {	
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag ())) {			
		switch(tag){
			case 1:
			this.unlock_box_count = deserialize.read_integer ();
			break;
			case 2:
			this.pet_list = deserialize.read_obj_list<pet_info> ();
			break;
			case 3:
			this.fighting_pet_guid = deserialize.read_string ();
			break;
			case 4:
			this.second_pet_guid = deserialize.read_string ();
			break;
			default:
			deserialize.read_unknow_data ();
			break;
		}}
	}

	/// <summary>
	/// Only flagged fields are written. A petdata with only pet_list set produces tag 2 alone, even
	/// if fighting_pet_guid holds a value that was assigned directly to the backing field.
	/// </summary>
	public override int encode (SprotoStream stream){
		this.serialize.open (stream);
		if (has_field.has_field(0) ) {
			serialize.write_integer (this.unlock_box_count, 1);
		}
		if (has_field.has_field(1) ) {
			serialize.write_obj<pet_info> (this.pet_list, 2);
		}
		if (has_field.has_field(2) ) {
			serialize.write_string (this.fighting_pet_guid, 3);
		}
		if (has_field.has_field(3) ) {
			serialize.write_string (this.second_pet_guid, 4);
		}
		return serialize.close ();
	}
	
}
}
