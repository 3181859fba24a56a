/*
 * Defines Sproto message classes for a set of client-to-game calls. Each outer class carries the
 * same fields, wire tags and max_field_count as its nested request class, so either can be encoded
 * as the request body. A nested response class carries the reply; every response here has an errno
 * and an err_args list under wire tag 99, and game_c2s_get_war_info has no response class. Each
 * property setter marks a numbered presence slot in has_field. decode fills properties from a
 * buffer, and encode writes only the properties whose slot is marked, so a field that was never
 * set is left off the wire.
 */
using System.Collections.Generic;
using Sproto;
namespace GameSprotoType {			//协议类型
/// <summary>
/// A call with no request fields. encode opens and closes the serializer without writing a field,
/// and decode reads no field of its own.
/// </summary>
public class game_c2s_get_stall_detail_booth_list : SprotoTypeBase {
	/// <summary>
	/// Passed to the base constructor by both constructors. This class has no property, so no
	/// presence slot is ever marked.
	/// </summary>
	private static int max_field_count = 0;

	public game_c2s_get_stall_detail_booth_list() : base(max_field_count) {
	}
	/// <summary>
	/// The buffer constructor runs decode at once, so an instance built from bytes is already
	/// filled when the constructor returns. The parameterless constructor leaves every field unset.
	/// </summary>
	public game_c2s_get_stall_detail_booth_list(byte[] buffer) : base(max_field_count, buffer) {
		decode();
	}
	
	protected override void decode() {
		int tag = -1;
		// read_tag returns -1 once no tags remain, which ends the loop. Any other tag falls to the
		// default branch.
		while (-1 != (tag = deserialize.read_tag())) {
			switch (tag) {
				default:
					// Hands the field's data to read_unknow_data instead of dropping the tag, so
					// the next read_tag call moves on to the following field. A message from a
					// newer schema with extra tags still decodes.
					deserialize.read_unknow_data();
					break;
			}
		}
	}

	/// <summary>
	/// Returns whatever serialize.close returns after open; here nothing is written between the two
	/// calls.
	/// </summary>
	public override int encode(SprotoStream stream) {
		this.serialize.open(stream);
		return this.serialize.close();
	}

	//协议请求数据包
	public class request : SprotoTypeBase {
		/// <summary>
		/// Empty request body; it mirrors the outer class, with zero fields and the same empty
		/// encode and decode.
		/// </summary>
		private static int max_field_count = 0;

		public request() : base(max_field_count) {
		}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			return this.serialize.close();
		}
	}
	//协议回应数据包
	public class response : SprotoTypeBase {
		/// <summary>
		/// The response has four properties but passes 5 to the base. The presence slots used below
		/// are 0 to 3.
		/// </summary>
		private static int max_field_count = 5;

		public response() : base(max_field_count) {
		}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		/// <summary>
		/// Backing value; reads 0 until set, so HasErrno, not this value, tells whether an errno
		/// arrived.
		/// </summary>
		private long _errno;
		public long errno {
			// The slot is marked before the value is stored and for any value, 0 included. No code
			// here ever clears a slot, so once set the field stays present for encode.
			set {
				has_field.set_field(0, true);
				this._errno = value;
			}
			get {
				return this._errno;
			}
		}
		/// <summary>
		/// Tells "not sent" apart from a sent 0, which the long getter alone cannot.
		/// </summary>
		public bool HasErrno
		{
			get{ return has_field.has_field(0); }
		}

		/// <summary>
		/// Assigning null through the setter still marks slot 1 as present, and encode then passes
		/// that null to write_obj.
		/// </summary>
		private List<stall_info> _detail_list;
		public List<stall_info> detail_list {
			set {
				has_field.set_field(1, true);
				this._detail_list = value;
			}
			get {
				return this._detail_list;
			}
		}
		public bool HasDetail_list
		{
			get{ return has_field.has_field(1); }
		}

		private long _total_booth;
		public long total_booth {
			set {
				has_field.set_field(2, true);
				this._total_booth = value;
			}
			get {
				return this._total_booth;
			}
		}
		public bool HasTotal_booth
		{
			get{ return has_field.has_field(2); }
		}

		private List<string> _err_args;
		public List<string> err_args {
			set {
				has_field.set_field(3, true);
				this._err_args = value;
			}
			get {
				return this._err_args;
			}
		}
		public bool HasErr_args
		{
			get{ return has_field.has_field(3); }
		}

		/// <summary>
		/// Wire tags map to presence slots as 0→0, 1→1, 2→2 and 99→3. Each value is assigned
		/// through its property, so the setter marks the slot and the matching Has property reads
		/// true after decoding.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 0:
						this.errno = this.deserialize.read_integer();
						break;
					case 1:
						this.detail_list = this.deserialize.read_obj_list<stall_info>();
						break;
					case 2:
						this.total_booth = this.deserialize.read_integer();
						break;
					// err_args sits at wire tag 99 although it takes presence slot 3, so tags 3 to
					// 98 are unused by this response.
					case 99:
						this.err_args = this.deserialize.read_string_list();
						break;
					default:
						this.deserialize.read_unknow_data();
						break;
				}
			}
		}

		/// <summary>
		/// Writes the present fields in ascending wire-tag order 0, 1, 2, 99. Example: with only
		/// errno = 5 and err_args set, the output holds tag 0 and tag 99, and decoding it leaves
		/// HasDetail_list and HasTotal_booth false.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer(this.errno, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_obj<stall_info>(this.detail_list, 1);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_integer(this.total_booth, 2);
			}
			if (has_field.has_field(3)) {
				// write_string is called with the whole List<string>, the counterpart of
				// read_string_list in decode.
				this.serialize.write_string(this.err_args, 99);
			}
			return this.serialize.close();
		}
	}
}			//协议类型
/// <summary>
/// Request fields for this call: stallid in slot 0 under wire tag 0 and page in slot 1 under wire
/// tag 1. The slot and tag numbers match here, unlike in the response.
/// </summary>
public class game_c2s_get_stall_detail_info : SprotoTypeBase {
	private static int max_field_count = 2;

	public game_c2s_get_stall_detail_info() : base(max_field_count) {
	}
	/// <summary>
	/// Decoding here fills stallid and page straight away. A buffer that lacks either tag leaves
	/// that property at 0 with its Has flag false.
	/// </summary>
	public game_c2s_get_stall_detail_info(byte[] buffer) : base(max_field_count, buffer) {
		decode();
	}

	private long _stallid;
	public long stallid {
		set {
			has_field.set_field(0, true);
			this._stallid = value;
		}
		get {
			return this._stallid;
		}
	}
	public bool HasStallid
	{
		get{ return has_field.has_field(0); }
	}

	private long _page;
	public long page {
		set {
			has_field.set_field(1, true);
			this._page = value;
		}
		get {
			return this._page;
		}
	}
	public bool HasPage
	{
		get{ return has_field.has_field(1); }
	}

	/// <summary>
	/// Tag 0 sets stallid and tag 1 sets page. Any other tag is passed to read_unknow_data.
	/// </summary>
	protected override void decode() {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag())) {
			switch (tag) {
				case 0:
					this.stallid = this.deserialize.read_integer();
					break;
				case 1:
					this.page = this.deserialize.read_integer();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
			}
		}
	}

	/// <summary>
	/// Writes stallid before page so the tags go out as 0 then 1. A field whose slot was never
	/// marked is skipped even if its backing value is non-zero.
	/// </summary>
	public override int encode(SprotoStream stream) {
		this.serialize.open(stream);
		if (has_field.has_field(0)) {
			this.serialize.write_integer(this.stallid, 0);
		}
		if (has_field.has_field(1)) {
			this.serialize.write_integer(this.page, 1);
		}
		return this.serialize.close();
	}

	//协议请求数据包
	public class request : SprotoTypeBase {
		/// <summary>
		/// Same two fields, slots and tags as the outer class. An outer instance and a request
		/// instance with equal values encode the same way.
		/// </summary>
		private static int max_field_count = 2;

		public request() : base(max_field_count) {
		}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _stallid;
		public long stallid {
			set {
				has_field.set_field(0, true);
				this._stallid = value;
			}
			get {
				return this._stallid;
			}
		}
		public bool HasStallid
		{
			get{ return has_field.has_field(0); }
		}

		private long _page;
		public long page {
			set {
				has_field.set_field(1, true);
				this._page = value;
			}
			get {
				return this._page;
			}
		}
		public bool HasPage
		{
			get{ return has_field.has_field(1); }
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 0:
						this.stallid = this.deserialize.read_integer();
						break;
					case 1:
						this.page = this.deserialize.read_integer();
						break;
					default:
						this.deserialize.read_unknow_data();
						break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer(this.stallid, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer(this.page, 1);
			}
			return this.serialize.close();
		}
	}
	//协议回应数据包
	public class response : SprotoTypeBase {
		/// <summary>
		/// Passes 6 to the base while its four properties use slots 0 to 3. The wire tags differ
		/// from the slots: errno 0, detail_list 3, total_page 4, err_args 99.
		/// </summary>
		private static int max_field_count = 6;

		public response() : base(max_field_count) {
		}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _errno;
		public long errno {
			set {
				has_field.set_field(0, true);
				this._errno = value;
			}
			get {
				return this._errno;
			}
		}
		public bool HasErrno
		{
			get{ return has_field.has_field(0); }
		}

		/// <summary>
		/// Occupies presence slot 1, but encode and decode carry it under wire tag 3.
		/// </summary>
		private List<stall_info> _detail_list;
		public List<stall_info> detail_list {
			set {
				has_field.set_field(1, true);
				this._detail_list = value;
			}
			get {
				return this._detail_list;
			}
		}
		public bool HasDetail_list
		{
			get{ return has_field.has_field(1); }
		}

		/// <summary>
		/// Occupies presence slot 2 and travels under wire tag 4.
		/// </summary>
		private long _total_page;
		public long total_page {
			set {
				has_field.set_field(2, true);
				this._total_page = value;
			}
			get {
				return this._total_page;
			}
		}
		public bool HasTotal_page
		{
			get{ return has_field.has_field(2); }
		}

		private List<string> _err_args;
		public List<string> err_args {
			set {
				has_field.set_field(3, true);
				this._err_args = value;
			}
			get {
				return this._err_args;
			}
		}
		public bool HasErr_args
		{
			get{ return has_field.has_field(3); }
		}

		/// <summary>
		/// The case labels are wire tags, not slots. Tags 1 and 2 have no case here, so a message
		/// carrying them passes through the default branch and leaves detail_list and total_page
		/// unset.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 0:
						this.errno = this.deserialize.read_integer();
						break;
					// Example: bytes holding tag 0 = 0 and tag 3 = a list of two stall_info
					// produce errno 0 and a two-element detail_list. HasErrno and HasDetail_list
					// both read true, and HasTotal_page reads false.
					case 3:
						this.detail_list = this.deserialize.read_obj_list<stall_info>();
						break;
					case 4:
						this.total_page = this.deserialize.read_integer();
						break;
					case 99:
						this.err_args = this.deserialize.read_string_list();
						break;
					default:
						this.deserialize.read_unknow_data();
						break;
				}
			}
		}

		/// <summary>
		/// Checks slots 0 to 3 in turn and writes them under tags 0, 3, 4 and 99. The tags
		/// therefore rise in the same order as the slots.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer(this.errno, 0);
			}
			if (has_field.has_field(1)) {
				// The slot tested is 1 but the tag written is 3. Changing one number without the
				// matching case in decode would stop the list from round-tripping.
				this.serialize.write_obj<stall_info>(this.detail_list, 3);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_integer(this.total_page, 4);
			}
			if (has_field.has_field(3)) {
				this.serialize.write_string(this.err_args, 99);
			}
			return this.serialize.close();
		}
	}
}
/// <summary>
/// A single request field, page, which sits in presence slot 0 but travels under wire tag 1. No tag
/// 0 field exists in this message.
/// </summary>
public class game_c2s_get_stall_follow_detail_list : SprotoTypeBase {
	private static int max_field_count = 2;

	public game_c2s_get_stall_follow_detail_list() : base(max_field_count) {
	}
	public game_c2s_get_stall_follow_detail_list(byte[] buffer) : base(max_field_count, buffer) {
		decode();
	}

	private long _page;
	public long page {
		set {
			has_field.set_field(0, true);
			this._page = value;
		}
		get {
			return this._page;
		}
	}
	public bool HasPage
	{
		get{ return has_field.has_field(0); }
	}

	/// <summary>
	/// Only tag 1 is recognised. A tag 0 field from the sender would go to read_unknow_data and
	/// leave page unset.
	/// </summary>
	protected override void decode() {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag())) {
			switch (tag) {
				case 1:
					this.page = this.deserialize.read_integer();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
			}
		}
	}

	public override int encode(SprotoStream stream) {
		this.serialize.open(stream);
		// Slot 0 is checked and wire tag 1 is written, the inverse of the mapping in decode.
		if (has_field.has_field(0)) {
			this.serialize.write_integer(this.page, 1);
		}
		return this.serialize.close();
	}

	//协议请求数据包
	public class request : SprotoTypeBase {
		/// <summary>
		/// Mirrors the outer class: page in slot 0 under wire tag 1, with max_field_count 2.
		/// </summary>
		private static int max_field_count = 2;

		public request() : base(max_field_count) {
		}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _page;
		public long page {
			set {
				has_field.set_field(0, true);
				this._page = value;
			}
			get {
				return this._page;
			}
		}
		public bool HasPage
		{
			get{ return has_field.has_field(0); }
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 1:
						this.page = this.deserialize.read_integer();
						break;
					default:
						this.deserialize.read_unknow_data();
						break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer(this.page, 1);
			}
			return this.serialize.close();
		}
	}
	//协议回应数据包
	public class response : SprotoTypeBase {
		/// <summary>
		/// The mapping is errno tag 0 → slot 0, detail_list tag 2 → slot 1, total_page tag 3 → slot
		/// 2 and err_args tag 99 → slot 3. This differs from the stall detail info response, which
		/// uses tags 3 and 4 for the same two fields.
		/// </summary>
		private static int max_field_count = 6;

		public response() : base(max_field_count) {
		}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _errno;
		public long errno {
			set {
				has_field.set_field(0, true);
				this._errno = value;
			}
			get {
				return this._errno;
			}
		}
		public bool HasErrno
		{
			get{ return has_field.has_field(0); }
		}

		private List<stall_info> _detail_list;
		public List<stall_info> detail_list {
			set {
				has_field.set_field(1, true);
				this._detail_list = value;
			}
			get {
				return this._detail_list;
			}
		}
		public bool HasDetail_list
		{
			get{ return has_field.has_field(1); }
		}

		private long _total_page;
		public long total_page {
			set {
				has_field.set_field(2, true);
				this._total_page = value;
			}
			get {
				return this._total_page;
			}
		}
		public bool HasTotal_page
		{
			get{ return has_field.has_field(2); }
		}

		private List<string> _err_args;
		public List<string> err_args {
			set {
				has_field.set_field(3, true);
				this._err_args = value;
			}
			get {
				return this._err_args;
			}
		}
		public bool HasErr_args
		{
			get{ return has_field.has_field(3); }
		}

		/// <summary>
		/// Tag 1 has no case, so detail_list is only filled from tag 2 and total_page only from tag
		/// 3.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 0:
						this.errno = this.deserialize.read_integer();
						break;
					case 2:
						this.detail_list = this.deserialize.read_obj_list<stall_info>();
						break;
					case 3:
						this.total_page = this.deserialize.read_integer();
						break;
					case 99:
						this.err_args = this.deserialize.read_string_list();
						break;
					default:
						this.deserialize.read_unknow_data();
						break;
				}
			}
		}

		/// <summary>
		/// Example: with errno = 0, a list and total_page = 7 set, the output holds tags 0, 2 and 3
		/// in that order, and err_args is left out.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer(this.errno, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_obj<stall_info>(this.detail_list, 2);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_integer(this.total_page, 3);
			}
			if (has_field.has_field(3)) {
				this.serialize.write_string(this.err_args, 99);
			}
			return this.serialize.close();
		}
	}
}			//协议类型
/// <summary>
/// A call with no request fields. Its response carries a star count and a list of star_map_info.
/// </summary>
public class game_c2s_get_star_boss : SprotoTypeBase {
	private static int max_field_count = 0;

	public game_c2s_get_star_boss() : base(max_field_count) {
	}
	public game_c2s_get_star_boss(byte[] buffer) : base(max_field_count, buffer) {
		decode();
	}
	
	protected override void decode() {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag())) {
			switch (tag) {
				default:
					deserialize.read_unknow_data();
					break;
			}
		}
	}

	public override int encode(SprotoStream stream) {
		this.serialize.open(stream);
		return this.serialize.close();
	}

	//协议请求数据包
	public class request : SprotoTypeBase {
		/// <summary>
		/// Empty request body, matching the outer class.
		/// </summary>
		private static int max_field_count = 0;

		public request() : base(max_field_count) {
		}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			return this.serialize.close();
		}
	}
	//协议回应数据包
	public class response : SprotoTypeBase {
		/// <summary>
		/// Fields map slot to tag as errno 0→0, star 1→1, map_list 2→2 and err_args 3→99.
		/// </summary>
		private static int max_field_count = 5;

		public response() : base(max_field_count) {
		}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _errno;
		public long errno {
			set {
				has_field.set_field(0, true);
				this._errno = value;
			}
			get {
				return this._errno;
			}
		}
		public bool HasErrno
		{
			get{ return has_field.has_field(0); }
		}

		/// <summary>
		/// A long that reads 0 until set; HasStar tells whether tag 1 was present.
		/// </summary>
		private long _star;
		public long star {
			set {
				has_field.set_field(1, true);
				this._star = value;
			}
			get {
				return this._star;
			}
		}
		public bool HasStar
		{
			get{ return has_field.has_field(1); }
		}

		private List<star_map_info> _map_list;
		public List<star_map_info> map_list {
			set {
				has_field.set_field(2, true);
				this._map_list = value;
			}
			get {
				return this._map_list;
			}
		}
		public bool HasMap_list
		{
			get{ return has_field.has_field(2); }
		}

		private List<string> _err_args;
		public List<string> err_args {
			set {
				has_field.set_field(3, true);
				this._err_args = value;
			}
			get {
				return this._err_args;
			}
		}
		public bool HasErr_args
		{
			get{ return has_field.has_field(3); }
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 0:
						this.errno = this.deserialize.read_integer();
						break;
					case 1:
						this.star = this.deserialize.read_integer();
						break;
					case 2:
						// Builds the list from tag 2 through read_obj_list, which decodes each
						// element as a star_map_info.
						this.map_list = this.deserialize.read_obj_list<star_map_info>();
						break;
					case 99:
						this.err_args = this.deserialize.read_string_list();
						break;
					default:
						this.deserialize.read_unknow_data();
						break;
				}
			}
		}

		/// <summary>
		/// The four present-checks run in slot order, which here is also the ascending tag order 0,
		/// 1, 2, 99.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer(this.errno, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer(this.star, 1);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_obj<star_map_info>(this.map_list, 2);
			}
			if (has_field.has_field(3)) {
				this.serialize.write_string(this.err_args, 99);
			}
			return this.serialize.close();
		}
	}
}
/// <summary>
/// A single request field, id, in presence slot 0 under wire tag 1, with no tag 0 field.
/// </summary>
public class game_c2s_get_stronger_award_by_id : SprotoTypeBase {
	private static int max_field_count = 2;

	public game_c2s_get_stronger_award_by_id() : base(max_field_count) {
	}
	public game_c2s_get_stronger_award_by_id(byte[] buffer) : base(max_field_count, buffer) {
		decode();
	}

	private long _id;
	public long id {
		set {
			has_field.set_field(0, true);
			this._id = value;
		}
		get {
			return this._id;
		}
	}
	public bool HasId
	{
		get{ return has_field.has_field(0); }
	}

	/// <summary>
	/// Only tag 1 fills id; anything else is skipped through read_unknow_data.
	/// </summary>
	protected override void decode() {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag())) {
			switch (tag) {
				case 1:
					this.id = this.deserialize.read_integer();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
			}
		}
	}

	public override int encode(SprotoStream stream) {
		this.serialize.open(stream);
		if (has_field.has_field(0)) {
			this.serialize.write_integer(this.id, 1);
		}
		return this.serialize.close();
	}

	//协议请求数据包
	public class request : SprotoTypeBase {
		/// <summary>
		/// Same id field, slot and tag as the outer class.
		/// </summary>
		private static int max_field_count = 2;

		public request() : base(max_field_count) {
		}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _id;
		public long id {
			set {
				has_field.set_field(0, true);
				this._id = value;
			}
			get {
				return this._id;
			}
		}
		public bool HasId
		{
			get{ return has_field.has_field(0); }
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 1:
						this.id = this.deserialize.read_integer();
						break;
					default:
						this.deserialize.read_unknow_data();
						break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer(this.id, 1);
			}
			return this.serialize.close();
		}
	}
	//协议回应数据包
	public class response : SprotoTypeBase {
		/// <summary>
		/// Only errno and err_args, in slots 0 and 1. err_args still goes under wire tag 99, so
		/// slot 1 corresponds to tag 99 here.
		/// </summary>
		private static int max_field_count = 3;

		public response() : base(max_field_count) {
		}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _errno;
		public long errno {
			set {
				has_field.set_field(0, true);
				this._errno = value;
			}
			get {
				return this._errno;
			}
		}
		public bool HasErrno
		{
			get{ return has_field.has_field(0); }
		}

		private List<string> _err_args;
		public List<string> err_args {
			set {
				has_field.set_field(1, true);
				this._err_args = value;
			}
			get {
				return this._err_args;
			}
		}
		public bool HasErr_args
		{
			get{ return has_field.has_field(1); }
		}

		/// <summary>
		/// A message holding only tag 99 leaves errno at 0 with HasErrno false. Callers relying on
		/// errno need HasErrno to tell a missing value from 0.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 0:
						this.errno = this.deserialize.read_integer();
						break;
					case 99:
						this.err_args = this.deserialize.read_string_list();
						break;
					default:
						this.deserialize.read_unknow_data();
						break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer(this.errno, 0);
			}
			// Slot 1 is written as tag 99. This class has no field for tags 1 to 98.
			if (has_field.has_field(1)) {
				this.serialize.write_string(this.err_args, 99);
			}
			return this.serialize.close();
		}
	}
}			//协议类型
/// <summary>
/// A call with no request fields; the response has the same errno and err_args layout as the
/// award-by-id response.
/// </summary>
public class game_c2s_get_stronger_day_award : SprotoTypeBase {
	private static int max_field_count = 0;

	public game_c2s_get_stronger_day_award() : base(max_field_count) {
	}
	public game_c2s_get_stronger_day_award(byte[] buffer) : base(max_field_count, buffer) {
		decode();
	}
	
	protected override void decode() {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag())) {
			switch (tag) {
				default:
					deserialize.read_unknow_data();
					break;
			}
		}
	}

	public override int encode(SprotoStream stream) {
		this.serialize.open(stream);
		return this.serialize.close();
	}

	//协议请求数据包
	public class request : SprotoTypeBase {
		/// <summary>
		/// Empty request body.
		/// </summary>
		private static int max_field_count = 0;

		public request() : base(max_field_count) {
		}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			return this.serialize.close();
		}
	}
	//协议回应数据包
	public class response : SprotoTypeBase {
		/// <summary>
		/// errno in slot 0 under tag 0, and err_args in slot 1 under tag 99.
		/// </summary>
		private static int max_field_count = 3;

		public response() : base(max_field_count) {
		}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _errno;
		public long errno {
			set {
				has_field.set_field(0, true);
				this._errno = value;
			}
			get {
				return this._errno;
			}
		}
		public bool HasErrno
		{
			get{ return has_field.has_field(0); }
		}

		private List<string> _err_args;
		public List<string> err_args {
			set {
				has_field.set_field(1, true);
				this._err_args = value;
			}
			get {
				return this._err_args;
			}
		}
		public bool HasErr_args
		{
			get{ return has_field.has_field(1); }
		}

		/// <summary>
		/// Recognises tags 0 and 99 only.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 0:
						this.errno = this.deserialize.read_integer();
						break;
					case 99:
						this.err_args = this.deserialize.read_string_list();
						break;
					default:
						this.deserialize.read_unknow_data();
						break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer(this.errno, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_string(this.err_args, 99);
			}
			return this.serialize.close();
		}
	}
}			//协议类型
/// <summary>
/// A call with no request fields whose response returns two object lists ahead of the error fields.
/// </summary>
public class game_c2s_get_title_data : SprotoTypeBase {
	private static int max_field_count = 0;

	public game_c2s_get_title_data() : base(max_field_count) {
	}
	public game_c2s_get_title_data(byte[] buffer) : base(max_field_count, buffer) {
		decode();
	}
	
	protected override void decode() {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag())) {
			switch (tag) {
				default:
					deserialize.read_unknow_data();
					break;
			}
		}
	}

	public override int encode(SprotoStream stream) {
		this.serialize.open(stream);
		return this.serialize.close();
	}

	//协议请求数据包
	public class request : SprotoTypeBase {
		/// <summary>
		/// Empty request body, matching the outer class.
		/// </summary>
		private static int max_field_count = 0;

		public request() : base(max_field_count) {
		}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			return this.serialize.close();
		}
	}
	//协议回应数据包
	public class response : SprotoTypeBase {
		/// <summary>
		/// The field order differs from the other responses here: title_box takes slot and tag 0,
		/// title_finish_list slot and tag 1, and errno slot and tag 2. err_args is again slot 3
		/// under tag 99.
		/// </summary>
		private static int max_field_count = 5;

		public response() : base(max_field_count) {
		}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private List<title> _title_box;
		public List<title> title_box {
			set {
				has_field.set_field(0, true);
				this._title_box = value;
			}
			get {
				return this._title_box;
			}
		}
		public bool HasTitle_box
		{
			get{ return has_field.has_field(0); }
		}

		private List<title_finish_info> _title_finish_list;
		public List<title_finish_info> title_finish_list {
			set {
				has_field.set_field(1, true);
				this._title_finish_list = value;
			}
			get {
				return this._title_finish_list;
			}
		}
		public bool HasTitle_finish_list
		{
			get{ return has_field.has_field(1); }
		}

		/// <summary>
		/// errno moves to tag 2 in this response. Code that reads errno the same way for every
		/// response must still go through this property, not tag 0.
		/// </summary>
		private long _errno;
		public long errno {
			set {
				has_field.set_field(2, true);
				this._errno = value;
			}
			get {
				return this._errno;
			}
		}
		public bool HasErrno
		{
			get{ return has_field.has_field(2); }
		}

		private List<string> _err_args;
		public List<string> err_args {
			set {
				has_field.set_field(3, true);
				this._err_args = value;
			}
			get {
				return this._err_args;
			}
		}
		public bool HasErr_args
		{
			get{ return has_field.has_field(3); }
		}

		/// <summary>
		/// Tag 0 builds a list of title and tag 1 builds a list of title_finish_info. Each is
		/// assigned through its property so its slot is marked.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 0:
						this.title_box = this.deserialize.read_obj_list<title>();
						break;
					case 1:
						this.title_finish_list = this.deserialize.read_obj_list<title_finish_info>();
						break;
					case 2:
						this.errno = this.deserialize.read_integer();
						break;
					case 99:
						this.err_args = this.deserialize.read_string_list();
						break;
					default:
						this.deserialize.read_unknow_data();
						break;
				}
			}
		}

		/// <summary>
		/// Writes title_box, title_finish_list, errno and err_args in that order. The tags are 0,
		/// 1, 2 and 99.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_obj<title>(this.title_box, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_obj<title_finish_info>(this.title_finish_list, 1);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_integer(this.errno, 2);
			}
			if (has_field.has_field(3)) {
				this.serialize.write_string(this.err_args, 99);
			}
			return this.serialize.close();
		}
	}
}			//协议类型
/// <summary>
/// Only a request type is declared for this call, with no fields, and there is no nested response
/// class. Incoming bytes for it decode into nothing but skipped tags.
/// </summary>
public class game_c2s_get_war_info : SprotoTypeBase {
	private static int max_field_count = 0;

	public game_c2s_get_war_info() : base(max_field_count) {
	}
	public game_c2s_get_war_info(byte[] buffer) : base(max_field_count, buffer) {
		decode();
	}
	
	protected override void decode() {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag())) {
			switch (tag) {
				default:
					deserialize.read_unknow_data();
					break;
			}
		}
	}

	public override int encode(SprotoStream stream) {
		this.serialize.open(stream);
		return this.serialize.close();
	}

	//协议请求数据包
	public class request : SprotoTypeBase {
		/// <summary>
		/// Empty request body, matching the outer class.
		/// </summary>
		private static int max_field_count = 0;

		public request() : base(max_field_count) {
		}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}
		
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					default:
						deserialize.read_unknow_data();
						break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			return this.serialize.close();
		}
	}
}
/// <summary>
/// Request fields: type in slot 0 under wire tag 1, and is_special in slot 1 under wire tag 2. No
/// tag 0 field exists.
/// </summary>
public class game_c2s_get_xmaterial_list : SprotoTypeBase {
	private static int max_field_count = 3;

	public game_c2s_get_xmaterial_list() : base(max_field_count) {
	}
	public game_c2s_get_xmaterial_list(byte[] buffer) : base(max_field_count, buffer) {
		decode();
	}

	private long _type;
	public long type {
		set {
			has_field.set_field(0, true);
			this._type = value;
		}
		get {
			return this._type;
		}
	}
	public bool HasType
	{
		get{ return has_field.has_field(0); }
	}

	/// <summary>
	/// A bool that reads false until set. HasIs_special tells whether false was actually sent or
	/// the tag was missing.
	/// </summary>
	private bool _is_special;
	public bool is_special {
		set {
			has_field.set_field(1, true);
			this._is_special = value;
		}
		get {
			return this._is_special;
		}
	}
	public bool HasIs_special
	{
		get{ return has_field.has_field(1); }
	}

	/// <summary>
	/// Tag 1 is read as an integer and tag 2 as a boolean. A tag of another kind goes to
	/// read_unknow_data.
	/// </summary>
	protected override void decode() {
		int tag = -1;
		while (-1 != (tag = deserialize.read_tag())) {
			switch (tag) {
				case 1:
					this.type = this.deserialize.read_integer();
					break;
				case 2:
					this.is_special = this.deserialize.read_boolean();
					break;
				default:
					this.deserialize.read_unknow_data();
					break;
			}
		}
	}

	/// <summary>
	/// Writes type then is_special, so the tags go out as 1 then 2. Example: with only is_special =
	/// true set, the output holds tag 2 alone and a decoder leaves HasType false.
	/// </summary>
	public override int encode(SprotoStream stream) {
		this.serialize.open(stream);
		if (has_field.has_field(0)) {
			this.serialize.write_integer(this.type, 1);
		}
		if (has_field.has_field(1)) {
			this.serialize.write_boolean(this.is_special, 2);
		}
		return this.serialize.close();
	}

	//协议请求数据包
	public class request : SprotoTypeBase {
		/// <summary>
		/// Same fields, slots, tags and max_field_count as the outer class.
		/// </summary>
		private static int max_field_count = 3;

		public request() : base(max_field_count) {
		}
		public request(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _type;
		public long type {
			set {
				has_field.set_field(0, true);
				this._type = value;
			}
			get {
				return this._type;
			}
		}
		public bool HasType
		{
			get{ return has_field.has_field(0); }
		}

		private bool _is_special;
		public bool is_special {
			set {
				has_field.set_field(1, true);
				this._is_special = value;
			}
			get {
				return this._is_special;
			}
		}
		public bool HasIs_special
		{
			get{ return has_field.has_field(1); }
		}

		/// <summary>
		/// Identical mapping to the outer decode: tag 1 → type, tag 2 → is_special.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 1:
						this.type = this.deserialize.read_integer();
						break;
					case 2:
						this.is_special = this.deserialize.read_boolean();
						break;
					default:
						this.deserialize.read_unknow_data();
						break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer(this.type, 1);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_boolean(this.is_special, 2);
			}
			return this.serialize.close();
		}
	}
	//协议回应数据包
	public class response : SprotoTypeBase {
		/// <summary>
		/// Three properties in slots 0 to 2: errno under tag 0, list under tag 1 and err_args under
		/// tag 99.
		/// </summary>
		private static int max_field_count = 4;

		public response() : base(max_field_count) {
		}
		public response(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private long _errno;
		public long errno {
			set {
				has_field.set_field(0, true);
				this._errno = value;
			}
			get {
				return this._errno;
			}
		}
		public bool HasErrno
		{
			get{ return has_field.has_field(0); }
		}

		/// <summary>
		/// Carries xmaterial_data entries. Assigning null still marks slot 1, as with the other
		/// list setters.
		/// </summary>
		private List<xmaterial_data> _list;
		public List<xmaterial_data> list {
			set {
				has_field.set_field(1, true);
				this._list = value;
			}
			get {
				return this._list;
			}
		}
		public bool HasList
		{
			get{ return has_field.has_field(1); }
		}

		private List<string> _err_args;
		public List<string> err_args {
			set {
				has_field.set_field(2, true);
				this._err_args = value;
			}
			get {
				return this._err_args;
			}
		}
		public bool HasErr_args
		{
			get{ return has_field.has_field(2); }
		}

		/// <summary>
		/// Tag 1 is decoded as a list of xmaterial_data and tag 99 as a list of strings. Each
		/// assignment goes through its property so the Has flags reflect what arrived.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
					case 0:
						this.errno = this.deserialize.read_integer();
						break;
					case 1:
						this.list = this.deserialize.read_obj_list<xmaterial_data>();
						break;
					case 99:
						this.err_args = this.deserialize.read_string_list();
						break;
					default:
						this.deserialize.read_unknow_data();
						break;
				}
			}
		}

		/// <summary>
		/// Writes tags 0, 1 and 99 for whichever of slots 0, 1 and 2 are marked, in that order.
		/// </summary>
		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_integer(this.errno, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_obj<xmaterial_data>(this.list, 1);
			}
			if (has_field.has_field(2)) {
				this.serialize.write_string(this.err_args, 99);
			}
			return this.serialize.close();
		}
	}
}
}
