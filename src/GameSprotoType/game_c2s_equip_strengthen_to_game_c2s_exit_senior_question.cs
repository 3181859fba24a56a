/*
 * Defines sproto message classes for client-to-server game calls. Each call has an outer class
 * plus a nested request and response, and they all follow one pattern. Values sit in private
 * backing fields, and the base class's has_field flags record which ones were assigned, indexed by
 * declaration order. The byte-array constructor gives the buffer to the base and then runs decode,
 * which routes each known wire tag through its property setter. encode writes only the flagged
 * fields under their tags. Flag slots and wire tags are separate numberings that do not always
 * match, so each class's decode and encode must change together.
 */
namespace GameSprotoType {
using System.Collections.Generic;
/// <summary>
/// Outer message for the equip strengthen call. It carries the same two fields as its nested
/// request: itemguid in flag slot 0 under tag 0, and equip_pos in slot 1 under tag 1. Slot and tag
/// numbers coincide here, unlike in the response below.
/// </summary>
public class game_c2s_equip_strengthen : Sproto.SprotoTypeBase{
    /// <summary>
    /// Count handed to the base by both constructors. The base uses it to size the presence flags
    /// that the setters and Has properties index.
    /// </summary>
    static int max_field_count = 2;
	public game_c2s_equip_strengthen() : base(max_field_count) {}
	/// <summary>
	/// Decoding constructor. The buffer goes to the base first, and decode runs afterwards. decode
	/// reads through deserialize, which must already hold that buffer, so swapping the two steps
	/// would leave nothing to read.
	/// </summary>
	public game_c2s_equip_strengthen(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}
    string _itemguid;
    public string itemguid {
        set {
            // The flag is raised on every assignment, whatever the value. Assigning an empty
            // string or an unchanged value still marks the field present, and encode will then
            // write it.
            has_field.set_field (0, true);
            this._itemguid = value;
        }
        get {
            return this._itemguid;
        }
    }
    /// <summary>
    /// Becomes true once the setter has run, either from caller code or from decode meeting tag 0.
    /// A field never assigned reads as its type's default, with this flag false.
    /// </summary>
    public bool HasItemguid {
        get {
            return has_field.has_field (0);
        }
    }
    long _equip_pos;
    public long equip_pos {
        set {
            has_field.set_field (1, true);
            this._equip_pos = value;
        }
        get {
            return this._equip_pos;
        }
    }
    public bool HasEquip_pos {
        get {
            return has_field.has_field (1);
        }
    }
    /// <summary>
    /// Reads tag after tag until read_tag yields -1. Each known tag is stored through the property
    /// setter, so its has_field flag is raised as a side effect. If the same tag appears twice, the
    /// later value overwrites the earlier one, and the flag simply stays set.
    /// </summary>
    protected override void decode () {
        int tag = -1;
        // The assignment inside the condition fetches the next tag and tests it for the end marker
        // in one step. If the first call already returns -1, no field is set and every Has
        // property stays false.
        while (-1 != (tag = deserialize.read_tag ())) {
            switch (tag) {
            case 0:
                itemguid = deserialize.read_string ();
                break;
            case 1:
                equip_pos = deserialize.read_integer ();
                break;
            // Unrecognised tags go to read_unknow_data instead of ending the loop. Decoding then
            // carries on with the next tag, and the skipped data leaves no flag set.
            default:
                deserialize.read_unknow_data ();
                break;
            }
        }
    }


    /// <summary>
    /// Opens the serializer on the stream and writes only the fields whose flag is set, in
    /// ascending tag order. It returns whatever close reports. An instance from the default
    /// constructor that was never assigned writes no fields at all.
    /// </summary>
    public override int encode (Sproto.SprotoStream stream) {
        this.serialize.open (stream);
        // Slot 0 maps to tag 0. For example, with itemguid set to "a" and equip_pos never
        // assigned, only tag 0 is written, and a receiver decoding it sees HasEquip_pos as false.
        if (this.has_field.has_field(0)) {
            this.serialize.write_string (itemguid,0);
        }
        if (this.has_field.has_field(1)) {
            this.serialize.write_integer (equip_pos,1);
        }
        return this.serialize.close ();
    }


    /// <summary>
    /// Request body for the strengthen call. Its fields, slots and tags are identical to the outer
    /// class, so bytes encoded by either one decode into the other with the same values and Has
    /// flags.
    /// </summary>
    public class request : Sproto.SprotoTypeBase{
        static int max_field_count = 2;
        public request() : base(max_field_count) {}
        public request(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        string _itemguid;
        public string itemguid {
            set {
                has_field.set_field (0, true);
                this._itemguid = value;
            }
            get {
                return this._itemguid;
            }
        }
        public bool HasItemguid {
            get {
                return has_field.has_field (0);
            }
        }
        long _equip_pos;
        public long equip_pos {
            set {
                has_field.set_field (1, true);
                this._equip_pos = value;
            }
            get {
                return this._equip_pos;
            }
        }
        public bool HasEquip_pos {
            get {
                return has_field.has_field (1);
            }
        }
        /// <summary>
        /// Same tag loop as the outer class: tag 0 sets itemguid and tag 1 sets equip_pos. Any
        /// other tag goes to read_unknow_data.
        /// </summary>
        protected override void decode () {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                case 0:
                    itemguid = deserialize.read_string ();
                    break;
                case 1:
                    equip_pos = deserialize.read_integer ();
                    break;
                default:
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }


        /// <summary>
        /// Writes slot 0 as tag 0 and slot 1 as tag 1. Each check is independent, so any subset of
        /// the two fields can be sent.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream) {
            this.serialize.open (stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_string (itemguid,0);
            }
            if (this.has_field.has_field(1)) {
                this.serialize.write_integer (equip_pos,1);
            }
            return this.serialize.close ();
        }


    } 


    /// <summary>
    /// Response for the strengthen call. Its four properties occupy flag slots 0 to 3 but travel
    /// under tags 0, 2, 3 and 99. decode and encode each translate between those two numberings.
    /// </summary>
    public class response : Sproto.SprotoTypeBase{
        static int max_field_count = 6;
        public response() : base(max_field_count) {}
        public response(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        /// <summary>
        /// errno is the one field whose slot and tag agree: slot 0, tag 0.
        /// </summary>
        long _errno;
        public long errno {
            set {
                has_field.set_field (0, true);
                this._errno = value;
            }
            get {
                return this._errno;
            }
        }
        public bool HasErrno {
            get {
                return has_field.has_field (0);
            }
        }
        /// <summary>
        /// value lives in flag slot 1 but is sent as tag 2. decode's case 2 and encode's check of
        /// slot 1 must be kept in step, or a round trip would lose the field.
        /// </summary>
        long _value;
        public long value {
            set {
                has_field.set_field (1, true);
                this._value = value;
            }
            get {
                return this._value;
            }
        }
        public bool HasValue {
            get {
                return has_field.has_field (1);
            }
        }
        /// <summary>
        /// is_success uses slot 2 and is carried as tag 3. Assigning false still raises the flag,
        /// so HasIs_success separates an explicit false from an absent field.
        /// </summary>
        bool _is_success;
        public bool is_success {
            set {
                has_field.set_field (2, true);
                this._is_success = value;
            }
            get {
                return this._is_success;
            }
        }
        public bool HasIs_success {
            get {
                return has_field.has_field (2);
            }
        }
        /// <summary>
        /// err_args holds a list of strings in slot 3. It is carried under tag 99, the tag every
        /// response in this namespace uses for its err_args.
        /// </summary>
        List<string> _err_args;
        public List<string> err_args {
            set {
                has_field.set_field (3, true);
                this._err_args = value;
            }
            get {
                return this._err_args;
            }
        }
        public bool HasErr_args {
            get {
                return has_field.has_field (3);
            }
        }
        /// <summary>
        /// No case handles tag 1, so an incoming tag 1 falls to the default branch and sets no
        /// property. The recognised tags are 0, 2, 3 and 99.
        /// </summary>
        protected override void decode () {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                case 0:
                    errno = deserialize.read_integer ();
                    break;
                // Tag 2 feeds value, which raises slot 1. For example, a payload with tag 2 equal
                // to 5 leaves value at 5 and HasValue true, while HasIs_success stays false unless
                // tag 3 also arrived.
                case 2:
                    value = deserialize.read_integer ();
                    break;
                case 3:
                    is_success = deserialize.read_boolean ();
                    break;
                // Tag 99 decodes the whole string list in one read_string_list call and assigns it
                // through the setter, raising slot 3.
                case 99:
                    err_args = deserialize.read_string_list ();
                    break;
                default:
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }


        /// <summary>
        /// Maps slots back to tags: slot 0 to 0, slot 1 to 2, slot 2 to 3, and slot 3 to 99. The
        /// output stays in ascending tag order.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream) {
            this.serialize.open (stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_integer (errno,0);
            }
            if (this.has_field.has_field(1)) {
                // Checks slot 1 but writes tag 2, the reverse of decode's case 2.
                this.serialize.write_integer (value,2);
            }
            if (this.has_field.has_field(2)) {
                this.serialize.write_boolean (is_success,3);
            }
            if (this.has_field.has_field(3)) {
                // The list is written under tag 99, which decode reads back with read_string_list.
                this.serialize.write_string (err_args,99);
            }
            return this.serialize.close ();
        }


    } 


}
/// <summary>
/// Outer message for the equip up call. It has a single field, itemguid, in slot 0 under tag 0.
/// </summary>
public class game_c2s_equip_up : Sproto.SprotoTypeBase{
    static int max_field_count = 1;
	public game_c2s_equip_up() : base(max_field_count) {}
	public game_c2s_equip_up(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}
    string _itemguid;
    public string itemguid {
        set {
            has_field.set_field (0, true);
            this._itemguid = value;
        }
        get {
            return this._itemguid;
        }
    }
    public bool HasItemguid {
        get {
            return has_field.has_field (0);
        }
    }
    /// <summary>
    /// Only tag 0 is recognised. Every other tag goes to read_unknow_data.
    /// </summary>
    protected override void decode () {
        int tag = -1;
        while (-1 != (tag = deserialize.read_tag ())) {
            switch (tag) {
            case 0:
                itemguid = deserialize.read_string ();
                break;
            default:
                deserialize.read_unknow_data ();
                break;
            }
        }
    }


    /// <summary>
    /// Writes tag 0 only when itemguid was assigned. Otherwise encode just opens and closes the
    /// serializer.
    /// </summary>
    public override int encode (Sproto.SprotoStream stream) {
        this.serialize.open (stream);
        if (this.has_field.has_field(0)) {
            this.serialize.write_string (itemguid,0);
        }
        return this.serialize.close ();
    }


    /// <summary>
    /// Request body for equip up, with the same single field, slot and tag as the outer class.
    /// </summary>
    public class request : Sproto.SprotoTypeBase{
        static int max_field_count = 1;
        public request() : base(max_field_count) {}
        public request(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        string _itemguid;
        public string itemguid {
            set {
                has_field.set_field (0, true);
                this._itemguid = value;
            }
            get {
                return this._itemguid;
            }
        }
        public bool HasItemguid {
            get {
                return has_field.has_field (0);
            }
        }
        protected override void decode () {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                case 0:
                    itemguid = deserialize.read_string ();
                    break;
                default:
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }


        public override int encode (Sproto.SprotoStream stream) {
            this.serialize.open (stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_string (itemguid,0);
            }
            return this.serialize.close ();
        }


    } 


    /// <summary>
    /// Response for equip up. errno uses slot 0 under tag 0, and the string list err_args uses slot
    /// 1 under tag 99.
    /// </summary>
    public class response : Sproto.SprotoTypeBase{
        static int max_field_count = 3;
        public response() : base(max_field_count) {}
        public response(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        long _errno;
        public long errno {
            set {
                has_field.set_field (0, true);
                this._errno = value;
            }
            get {
                return this._errno;
            }
        }
        public bool HasErrno {
            get {
                return has_field.has_field (0);
            }
        }
        List<string> _err_args;
        public List<string> err_args {
            set {
                has_field.set_field (1, true);
                this._err_args = value;
            }
            get {
                return this._err_args;
            }
        }
        public bool HasErr_args {
            get {
                return has_field.has_field (1);
            }
        }
        /// <summary>
        /// Only tags 0 and 99 set properties. Any tag between them, or above 99, is skipped by the
        /// default branch.
        /// </summary>
        protected override void decode () {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                case 0:
                    errno = deserialize.read_integer ();
                    break;
                case 99:
                    err_args = deserialize.read_string_list ();
                    break;
                default:
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }


        /// <summary>
        /// Slot 1 is written as tag 99, so flag index and tag differ for err_args here.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream) {
            this.serialize.open (stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_integer (errno,0);
            }
            if (this.has_field.has_field(1)) {
                this.serialize.write_string (err_args,99);
            }
            return this.serialize.close ();
        }


    } 


}
/// <summary>
/// Outer message for the equip wash call. It has four fields, and their slots 0 to 3 match tags 0
/// to 3: itemguid, extra_pos, wash_type and item_id in that order.
/// </summary>
public class game_c2s_equip_wash : Sproto.SprotoTypeBase{
    static int max_field_count = 4;
	public game_c2s_equip_wash() : base(max_field_count) {}
	public game_c2s_equip_wash(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}
    string _itemguid;
    public string itemguid {
        set {
            has_field.set_field (0, true);
            this._itemguid = value;
        }
        get {
            return this._itemguid;
        }
    }
    public bool HasItemguid {
        get {
            return has_field.has_field (0);
        }
    }
    long _extra_pos;
    public long extra_pos {
        set {
            has_field.set_field (1, true);
            this._extra_pos = value;
        }
        get {
            return this._extra_pos;
        }
    }
    public bool HasExtra_pos {
        get {
            return has_field.has_field (1);
        }
    }
    long _wash_type;
    public long wash_type {
        set {
            has_field.set_field (2, true);
            this._wash_type = value;
        }
        get {
            return this._wash_type;
        }
    }
    public bool HasWash_type {
        get {
            return has_field.has_field (2);
        }
    }
    long _item_id;
    public long item_id {
        set {
            has_field.set_field (3, true);
            this._item_id = value;
        }
        get {
            return this._item_id;
        }
    }
    public bool HasItem_id {
        get {
            return has_field.has_field (3);
        }
    }
    /// <summary>
    /// Each of tags 0 to 3 is stored through the setter of the same-numbered slot. For example, a
    /// payload with tags 0 and 3 leaves HasItemguid and HasItem_id true and the other two false.
    /// </summary>
    protected override void decode () {
        int tag = -1;
        while (-1 != (tag = deserialize.read_tag ())) {
            switch (tag) {
            case 0:
                itemguid = deserialize.read_string ();
                break;
            case 1:
                extra_pos = deserialize.read_integer ();
                break;
            case 2:
                wash_type = deserialize.read_integer ();
                break;
            case 3:
                item_id = deserialize.read_integer ();
                break;
            default:
                deserialize.read_unknow_data ();
                break;
            }
        }
    }


    /// <summary>
    /// Each flagged field is written independently, so any subset can be sent. For example, with
    /// only itemguid and wash_type set, tags 0 and 2 go out, and the receiver's HasExtra_pos and
    /// HasItem_id stay false.
    /// </summary>
    public override int encode (Sproto.SprotoStream stream) {
        this.serialize.open (stream);
        if (this.has_field.has_field(0)) {
            this.serialize.write_string (itemguid,0);
        }
        if (this.has_field.has_field(1)) {
            this.serialize.write_integer (extra_pos,1);
        }
        if (this.has_field.has_field(2)) {
            this.serialize.write_integer (wash_type,2);
        }
        if (this.has_field.has_field(3)) {
            this.serialize.write_integer (item_id,3);
        }
        return this.serialize.close ();
    }


    /// <summary>
    /// Request body for equip wash, with the same four fields, slots and tags as the outer class.
    /// </summary>
    public class request : Sproto.SprotoTypeBase{
        static int max_field_count = 4;
        public request() : base(max_field_count) {}
        public request(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        string _itemguid;
        public string itemguid {
            set {
                has_field.set_field (0, true);
                this._itemguid = value;
            }
            get {
                return this._itemguid;
            }
        }
        public bool HasItemguid {
            get {
                return has_field.has_field (0);
            }
        }
        long _extra_pos;
        public long extra_pos {
            set {
                has_field.set_field (1, true);
                this._extra_pos = value;
            }
            get {
                return this._extra_pos;
            }
        }
        public bool HasExtra_pos {
            get {
                return has_field.has_field (1);
            }
        }
        long _wash_type;
        public long wash_type {
            set {
                has_field.set_field (2, true);
                this._wash_type = value;
            }
            get {
                return this._wash_type;
            }
        }
        public bool HasWash_type {
            get {
                return has_field.has_field (2);
            }
        }
        long _item_id;
        public long item_id {
            set {
                has_field.set_field (3, true);
                this._item_id = value;
            }
            get {
                return this._item_id;
            }
        }
        public bool HasItem_id {
            get {
                return has_field.has_field (3);
            }
        }
        /// <summary>
        /// Same mapping as the outer decode: tags 0 to 3 go to slots 0 to 3, and everything else is
        /// skipped.
        /// </summary>
        protected override void decode () {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                case 0:
                    itemguid = deserialize.read_string ();
                    break;
                case 1:
                    extra_pos = deserialize.read_integer ();
                    break;
                case 2:
                    wash_type = deserialize.read_integer ();
                    break;
                case 3:
                    item_id = deserialize.read_integer ();
                    break;
                default:
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }


        /// <summary>
        /// Writes flagged fields under tags 0 to 3 in ascending order.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream) {
            this.serialize.open (stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_string (itemguid,0);
            }
            if (this.has_field.has_field(1)) {
                this.serialize.write_integer (extra_pos,1);
            }
            if (this.has_field.has_field(2)) {
                this.serialize.write_integer (wash_type,2);
            }
            if (this.has_field.has_field(3)) {
                this.serialize.write_integer (item_id,3);
            }
            return this.serialize.close ();
        }


    } 


    /// <summary>
    /// Response for equip wash. It has six properties in slots 0 to 5, sent under tags 0 to 4 and
    /// 99. Two of them are nested sproto objects rather than scalars.
    /// </summary>
    public class response : Sproto.SprotoTypeBase{
        static int max_field_count = 7;
        public response() : base(max_field_count) {}
        public response(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        long _errno;
        public long errno {
            set {
                has_field.set_field (0, true);
                this._errno = value;
            }
            get {
                return this._errno;
            }
        }
        public bool HasErrno {
            get {
                return has_field.has_field (0);
            }
        }
        long _wash_pos;
        public long wash_pos {
            set {
                has_field.set_field (1, true);
                this._wash_pos = value;
            }
            get {
                return this._wash_pos;
            }
        }
        public bool HasWash_pos {
            get {
                return has_field.has_field (1);
            }
        }
        /// <summary>
        /// wash_attr holds a nested equipt_tip message in slot 2. It is read and written as one
        /// embedded object under tag 2.
        /// </summary>
        equipt_tip _wash_attr;
        public equipt_tip wash_attr {
            set {
                has_field.set_field (2, true);
                this._wash_attr = value;
            }
            get {
                return this._wash_attr;
            }
        }
        public bool HasWash_attr {
            get {
                return has_field.has_field (2);
            }
        }
        /// <summary>
        /// equip_item holds a nested equipt_item message in slot 3, carried under tag 3.
        /// </summary>
        equipt_item _equip_item;
        public equipt_item equip_item {
            set {
                has_field.set_field (3, true);
                this._equip_item = value;
            }
            get {
                return this._equip_item;
            }
        }
        public bool HasEquip_item {
            get {
                return has_field.has_field (3);
            }
        }
        /// <summary>
        /// The response repeats itemguid, in slot 4 under tag 4. This is a different slot from the
        /// request's slot 0.
        /// </summary>
        string _itemguid;
        public string itemguid {
            set {
                has_field.set_field (4, true);
                this._itemguid = value;
            }
            get {
                return this._itemguid;
            }
        }
        public bool HasItemguid {
            get {
                return has_field.has_field (4);
            }
        }
        List<string> _err_args;
        public List<string> err_args {
            set {
                has_field.set_field (5, true);
                this._err_args = value;
            }
            get {
                return this._err_args;
            }
        }
        public bool HasErr_args {
            get {
                return has_field.has_field (5);
            }
        }
        /// <summary>
        /// Tags 0 to 4 map straight onto slots 0 to 4. Only err_args shifts, from slot 5 to tag 99.
        /// </summary>
        protected override void decode () {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                case 0:
                    errno = deserialize.read_integer ();
                    break;
                case 1:
                    wash_pos = deserialize.read_integer ();
                    break;
                case 2:
                    // The generic read_obj call decodes the embedded data as an equipt_tip. The
                    // next case does the same for equipt_item, so each nested type must match what
                    // the sender wrote under that tag.
                    wash_attr = deserialize.read_obj<equipt_tip>();
                    break;
                case 3:
                    equip_item = deserialize.read_obj<equipt_item>();
                    break;
                case 4:
                    itemguid = deserialize.read_string ();
                    break;
                case 99:
                    err_args = deserialize.read_string_list ();
                    break;
                default:
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }


        /// <summary>
        /// Writes slots 0 to 4 under tags 0 to 4 and slot 5 under tag 99, keeping the tags
        /// ascending.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream) {
            this.serialize.open (stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_integer (errno,0);
            }
            if (this.has_field.has_field(1)) {
                this.serialize.write_integer (wash_pos,1);
            }
            if (this.has_field.has_field(2)) {
                // Nested objects go through write_obj with their tag. The flag only records that
                // the property was assigned.
                this.serialize.write_obj (wash_attr,2);
            }
            if (this.has_field.has_field(3)) {
                this.serialize.write_obj (equip_item,3);
            }
            if (this.has_field.has_field(4)) {
                this.serialize.write_string (itemguid,4);
            }
            if (this.has_field.has_field(5)) {
                this.serialize.write_string (err_args,99);
            }
            return this.serialize.close ();
        }


    } 


}
/// <summary>
/// Outer message for the wash replace call. itemguid uses slot 0 under tag 0, and the boolean
/// is_save uses slot 1 under tag 1.
/// </summary>
public class game_c2s_equip_wash_replace : Sproto.SprotoTypeBase{
    static int max_field_count = 2;
	public game_c2s_equip_wash_replace() : base(max_field_count) {}
	public game_c2s_equip_wash_replace(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}
    string _itemguid;
    public string itemguid {
        set {
            has_field.set_field (0, true);
            this._itemguid = value;
        }
        get {
            return this._itemguid;
        }
    }
    public bool HasItemguid {
        get {
            return has_field.has_field (0);
        }
    }
    /// <summary>
    /// The setter raises the flag for any value. Assigning false therefore still sends tag 1 with
    /// false, and HasIs_save lets a receiver tell that apart from an absent field.
    /// </summary>
    bool _is_save;
    public bool is_save {
        set {
            has_field.set_field (1, true);
            this._is_save = value;
        }
        get {
            return this._is_save;
        }
    }
    public bool HasIs_save {
        get {
            return has_field.has_field (1);
        }
    }
    /// <summary>
    /// Tag 0 reads a string and tag 1 reads a boolean. A tag carrying a different kind of data than
    /// its case expects is not checked here.
    /// </summary>
    protected override void decode () {
        int tag = -1;
        while (-1 != (tag = deserialize.read_tag ())) {
            switch (tag) {
            case 0:
                itemguid = deserialize.read_string ();
                break;
            case 1:
                is_save = deserialize.read_boolean ();
                break;
            default:
                deserialize.read_unknow_data ();
                break;
            }
        }
    }


    /// <summary>
    /// Writes itemguid as tag 0 and is_save as tag 1, each only when flagged.
    /// </summary>
    public override int encode (Sproto.SprotoStream stream) {
        this.serialize.open (stream);
        if (this.has_field.has_field(0)) {
            this.serialize.write_string (itemguid,0);
        }
        if (this.has_field.has_field(1)) {
            this.serialize.write_boolean (is_save,1);
        }
        return this.serialize.close ();
    }


    /// <summary>
    /// Request body for wash replace, with the same two fields, slots and tags as the outer class.
    /// </summary>
    public class request : Sproto.SprotoTypeBase{
        static int max_field_count = 2;
        public request() : base(max_field_count) {}
        public request(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        string _itemguid;
        public string itemguid {
            set {
                has_field.set_field (0, true);
                this._itemguid = value;
            }
            get {
                return this._itemguid;
            }
        }
        public bool HasItemguid {
            get {
                return has_field.has_field (0);
            }
        }
        bool _is_save;
        public bool is_save {
            set {
                has_field.set_field (1, true);
                this._is_save = value;
            }
            get {
                return this._is_save;
            }
        }
        public bool HasIs_save {
            get {
                return has_field.has_field (1);
            }
        }
        protected override void decode () {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                case 0:
                    itemguid = deserialize.read_string ();
                    break;
                case 1:
                    is_save = deserialize.read_boolean ();
                    break;
                default:
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }


        public override int encode (Sproto.SprotoStream stream) {
            this.serialize.open (stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_string (itemguid,0);
            }
            if (this.has_field.has_field(1)) {
                this.serialize.write_boolean (is_save,1);
            }
            return this.serialize.close ();
        }


    } 


    /// <summary>
    /// Response for wash replace. errno uses slot 0 under tag 0, equip_item slot 1 under tag 1, and
    /// err_args slot 2 under tag 99.
    /// </summary>
    public class response : Sproto.SprotoTypeBase{
        static int max_field_count = 4;
        public response() : base(max_field_count) {}
        public response(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        long _errno;
        public long errno {
            set {
                has_field.set_field (0, true);
                this._errno = value;
            }
            get {
                return this._errno;
            }
        }
        public bool HasErrno {
            get {
                return has_field.has_field (0);
            }
        }
        equipt_item _equip_item;
        public equipt_item equip_item {
            set {
                has_field.set_field (1, true);
                this._equip_item = value;
            }
            get {
                return this._equip_item;
            }
        }
        public bool HasEquip_item {
            get {
                return has_field.has_field (1);
            }
        }
        List<string> _err_args;
        public List<string> err_args {
            set {
                has_field.set_field (2, true);
                this._err_args = value;
            }
            get {
                return this._err_args;
            }
        }
        public bool HasErr_args {
            get {
                return has_field.has_field (2);
            }
        }
        protected override void decode () {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                case 0:
                    errno = deserialize.read_integer ();
                    break;
                case 1:
                    // Tag 1 decodes an embedded equipt_item and raises slot 1.
                    equip_item = deserialize.read_obj<equipt_item>();
                    break;
                case 99:
                    err_args = deserialize.read_string_list ();
                    break;
                default:
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }


        /// <summary>
        /// Translates slot 2 to tag 99 and leaves slots 0 and 1 on matching tags.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream) {
            this.serialize.open (stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_integer (errno,0);
            }
            if (this.has_field.has_field(1)) {
                this.serialize.write_obj (equip_item,1);
            }
            if (this.has_field.has_field(2)) {
                this.serialize.write_string (err_args,99);
            }
            return this.serialize.close ();
        }


    } 


}
/// <summary>
/// Outer message for the everyday lottery call. It has no fields, and the base is given a field
/// count of 0.
/// </summary>
public class game_c2s_everyday_lottery_sigh : Sproto.SprotoTypeBase{
    static int max_field_count = 0;
	public game_c2s_everyday_lottery_sigh() : base(max_field_count) {}
	public game_c2s_everyday_lottery_sigh(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}
    /// <summary>
    /// No tag is known, so every tag read goes to read_unknow_data. Decoding only walks past
    /// whatever the buffer holds, and nothing is stored.
    /// </summary>
    protected override void decode () {
        int tag = -1;
        while (-1 != (tag = deserialize.read_tag ())) {
            switch (tag) {
            default:
                deserialize.read_unknow_data ();
                break;
            }
        }
    }


    /// <summary>
    /// Opens and immediately closes the serializer, giving a message with no fields.
    /// </summary>
    public override int encode (Sproto.SprotoStream stream) {
        this.serialize.open (stream);
        return this.serialize.close ();
    }


    /// <summary>
    /// Request body for the lottery call. Like the outer class it has no fields, and decode skips
    /// every tag.
    /// </summary>
    public class request : Sproto.SprotoTypeBase{
        static int max_field_count = 0;
        public request() : base(max_field_count) {}
        public request(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        protected override void decode () {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                default:
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }


        public override int encode (Sproto.SprotoStream stream) {
            this.serialize.open (stream);
            return this.serialize.close ();
        }


    } 


    /// <summary>
    /// Response for the lottery call. errno uses slot 0 under tag 0, and err_args uses slot 1 under
    /// tag 99.
    /// </summary>
    public class response : Sproto.SprotoTypeBase{
        static int max_field_count = 3;
        public response() : base(max_field_count) {}
        public response(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        long _errno;
        public long errno {
            set {
                has_field.set_field (0, true);
                this._errno = value;
            }
            get {
                return this._errno;
            }
        }
        public bool HasErrno {
            get {
                return has_field.has_field (0);
            }
        }
        List<string> _err_args;
        public List<string> err_args {
            set {
                has_field.set_field (1, true);
                this._err_args = value;
            }
            get {
                return this._err_args;
            }
        }
        public bool HasErr_args {
            get {
                return has_field.has_field (1);
            }
        }
        /// <summary>
        /// Sets errno from tag 0 and err_args from tag 99, and skips any other tag.
        /// </summary>
        protected override void decode () {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                case 0:
                    errno = deserialize.read_integer ();
                    break;
                case 99:
                    err_args = deserialize.read_string_list ();
                    break;
                default:
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }


        /// <summary>
        /// Slot 1 is written under tag 99.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream) {
            this.serialize.open (stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_integer (errno,0);
            }
            if (this.has_field.has_field(1)) {
                this.serialize.write_string (err_args,99);
            }
            return this.serialize.close ();
        }


    } 


}
/// <summary>
/// Outer message for the exchage money call. Its two fields use slots 0 and 1 but tags 1 and 2, so
/// nothing travels under tag 0.
/// </summary>
public class game_c2s_exchage_money : Sproto.SprotoTypeBase{
    static int max_field_count = 3;
	public game_c2s_exchage_money() : base(max_field_count) {}
	public game_c2s_exchage_money(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}
    /// <summary>
    /// exchage_id sits in slot 0 but is carried as tag 1.
    /// </summary>
    long _exchage_id;
    public long exchage_id {
        set {
            has_field.set_field (0, true);
            this._exchage_id = value;
        }
        get {
            return this._exchage_id;
        }
    }
    public bool HasExchage_id {
        get {
            return has_field.has_field (0);
        }
    }
    /// <summary>
    /// count sits in slot 1 but is carried as tag 2.
    /// </summary>
    long _count;
    public long count {
        set {
            has_field.set_field (1, true);
            this._count = value;
        }
        get {
            return this._count;
        }
    }
    public bool HasCount {
        get {
            return has_field.has_field (1);
        }
    }
    /// <summary>
    /// A field arriving under tag 0 falls to the default branch and is skipped. Tag 1 sets
    /// exchage_id in slot 0, and tag 2 sets count in slot 1.
    /// </summary>
    protected override void decode () {
        int tag = -1;
        while (-1 != (tag = deserialize.read_tag ())) {
            switch (tag) {
            case 1:
                exchage_id = deserialize.read_integer ();
                break;
            case 2:
                count = deserialize.read_integer ();
                break;
            default:
                deserialize.read_unknow_data ();
                break;
            }
        }
    }


    /// <summary>
    /// For example, exchage_id 7 and count 3 are written as tag 1 equal to 7 and tag 2 equal to 3.
    /// Decoding that back reaches cases 1 and 2 and raises slots 0 and 1.
    /// </summary>
    public override int encode (Sproto.SprotoStream stream) {
        this.serialize.open (stream);
        if (this.has_field.has_field(0)) {
            this.serialize.write_integer (exchage_id,1);
        }
        if (this.has_field.has_field(1)) {
            this.serialize.write_integer (count,2);
        }
        return this.serialize.close ();
    }


    /// <summary>
    /// Request body for exchage money. It uses the same shifted tags 1 and 2 for slots 0 and 1 as
    /// the outer class.
    /// </summary>
    public class request : Sproto.SprotoTypeBase{
        static int max_field_count = 3;
        public request() : base(max_field_count) {}
        public request(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        long _exchage_id;
        public long exchage_id {
            set {
                has_field.set_field (0, true);
                this._exchage_id = value;
            }
            get {
                return this._exchage_id;
            }
        }
        public bool HasExchage_id {
            get {
                return has_field.has_field (0);
            }
        }
        long _count;
        public long count {
            set {
                has_field.set_field (1, true);
                this._count = value;
            }
            get {
                return this._count;
            }
        }
        public bool HasCount {
            get {
                return has_field.has_field (1);
            }
        }
        /// <summary>
        /// Cases 1 and 2 mirror the outer decode; a tag 0 is skipped.
        /// </summary>
        protected override void decode () {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                case 1:
                    exchage_id = deserialize.read_integer ();
                    break;
                case 2:
                    count = deserialize.read_integer ();
                    break;
                default:
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }


        /// <summary>
        /// Slot 0 goes out as tag 1 and slot 1 as tag 2.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream) {
            this.serialize.open (stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_integer (exchage_id,1);
            }
            if (this.has_field.has_field(1)) {
                this.serialize.write_integer (count,2);
            }
            return this.serialize.close ();
        }


    } 


    /// <summary>
    /// Response for exchage money. errno uses slot 0 under tag 0, and err_args uses slot 1 under
    /// tag 99.
    /// </summary>
    public class response : Sproto.SprotoTypeBase{
        static int max_field_count = 3;
        public response() : base(max_field_count) {}
        public response(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        long _errno;
        public long errno {
            set {
                has_field.set_field (0, true);
                this._errno = value;
            }
            get {
                return this._errno;
            }
        }
        public bool HasErrno {
            get {
                return has_field.has_field (0);
            }
        }
        List<string> _err_args;
        public List<string> err_args {
            set {
                has_field.set_field (1, true);
                this._err_args = value;
            }
            get {
                return this._err_args;
            }
        }
        public bool HasErr_args {
            get {
                return has_field.has_field (1);
            }
        }
        /// <summary>
        /// Only tags 0 and 99 are stored, each through its setter.
        /// </summary>
        protected override void decode () {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                case 0:
                    errno = deserialize.read_integer ();
                    break;
                case 99:
                    err_args = deserialize.read_string_list ();
                    break;
                default:
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }


        /// <summary>
        /// Writes slot 1 as tag 99.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream) {
            this.serialize.open (stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_integer (errno,0);
            }
            if (this.has_field.has_field(1)) {
                this.serialize.write_string (err_args,99);
            }
            return this.serialize.close ();
        }


    } 


}
/// <summary>
/// Outer message for the exit senior question call. Its one field, question_type, sits in slot 0
/// but travels as tag 1.
/// </summary>
public class game_c2s_exit_senior_question : Sproto.SprotoTypeBase{
    static int max_field_count = 2;
	public game_c2s_exit_senior_question() : base(max_field_count) {}
	public game_c2s_exit_senior_question(byte[] buffer) : base(max_field_count, buffer) {
		decode ();
	}
    long _question_type;
    public long question_type {
        set {
            has_field.set_field (0, true);
            this._question_type = value;
        }
        get {
            return this._question_type;
        }
    }
    public bool HasQuestion_type {
        get {
            return has_field.has_field (0);
        }
    }
    /// <summary>
    /// Tag 1 sets question_type and raises slot 0. A tag 0, if one arrives, is skipped.
    /// </summary>
    protected override void decode () {
        int tag = -1;
        while (-1 != (tag = deserialize.read_tag ())) {
            switch (tag) {
            case 1:
                question_type = deserialize.read_integer ();
                break;
            default:
                deserialize.read_unknow_data ();
                break;
            }
        }
    }


    /// <summary>
    /// Writes slot 0 under tag 1, matching decode's case 1, so a round trip keeps the value.
    /// </summary>
    public override int encode (Sproto.SprotoStream stream) {
        this.serialize.open (stream);
        if (this.has_field.has_field(0)) {
            this.serialize.write_integer (question_type,1);
        }
        return this.serialize.close ();
    }


    /// <summary>
    /// Request body for exit senior question, with the same field, slot 0 and tag 1.
    /// </summary>
    public class request : Sproto.SprotoTypeBase{
        static int max_field_count = 2;
        public request() : base(max_field_count) {}
        public request(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        long _question_type;
        public long question_type {
            set {
                has_field.set_field (0, true);
                this._question_type = value;
            }
            get {
                return this._question_type;
            }
        }
        public bool HasQuestion_type {
            get {
                return has_field.has_field (0);
            }
        }
        protected override void decode () {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                case 1:
                    question_type = deserialize.read_integer ();
                    break;
                default:
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }


        public override int encode (Sproto.SprotoStream stream) {
            this.serialize.open (stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_integer (question_type,1);
            }
            return this.serialize.close ();
        }


    } 


    /// <summary>
    /// Response for exit senior question. errno uses slot 0 under tag 0, and err_args uses slot 1
    /// under tag 99.
    /// </summary>
    public class response : Sproto.SprotoTypeBase{
        static int max_field_count = 3;
        public response() : base(max_field_count) {}
        public response(byte[] buffer) : base(max_field_count, buffer) {
            decode ();
        }
        long _errno;
        public long errno {
            set {
                has_field.set_field (0, true);
                this._errno = value;
            }
            get {
                return this._errno;
            }
        }
        public bool HasErrno {
            get {
                return has_field.has_field (0);
            }
        }
        List<string> _err_args;
        public List<string> err_args {
            set {
                has_field.set_field (1, true);
                this._err_args = value;
            }
            get {
                return this._err_args;
            }
        }
        public bool HasErr_args {
            get {
                return has_field.has_field (1);
            }
        }
        /// <summary>
        /// Only tags 0 and 99 are stored. Any other tag is skipped by read_unknow_data.
        /// </summary>
        protected override void decode () {
            int tag = -1;
            while (-1 != (tag = deserialize.read_tag ())) {
                switch (tag) {
                case 0:
                    errno = deserialize.read_integer ();
                    break;
                case 99:
                    err_args = deserialize.read_string_list ();
                    break;
                default:
                    deserialize.read_unknow_data ();
                    break;
                }
            }
        }


        /// <summary>
        /// Writes errno as tag 0 and err_args as tag 99, each only when flagged.
        /// </summary>
        public override int encode (Sproto.SprotoStream stream) {
            this.serialize.open (stream);
            if (this.has_field.has_field(0)) {
                this.serialize.write_integer (errno,0);
            }
            if (this.has_field.has_field(1)) {
                this.serialize.write_string (err_args,99);
            }
            return this.serialize.close ();
        }


    } 


}
}
