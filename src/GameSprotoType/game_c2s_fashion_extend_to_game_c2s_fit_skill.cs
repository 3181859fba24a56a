/*
 * Defines seven serializable message types, each an outer type that carries its request fields
 * directly and nests a request and a response type. Every type follows one pattern. A property
 * setter stores the value and marks its slot in has_field. decode walks the buffer tag by tag and
 * sends each known tag through those setters, and encode writes only the marked slots back out
 * under their wire tags. The buffer constructor runs decode at once. Slot indexes and wire tags
 * are separate numbers, and they differ in several types, so a change to one must be matched in
 * the setter, the Has property, decode and encode together.
 */
using Sproto;
using System.Collections.Generic;

namespace GameSprotoType {

	/// <summary>
	/// The outer type repeats its nested request's two integer fields with the same slots (0, 1)
	/// and the same wire tags (0, 1). Given the same values, it writes the same fields in the same
	/// order as that request. It also scopes the nested request and response types.
	/// </summary>
	public class game_c2s_fashion_extend :SprotoTypeBase {

		/// <summary>
		/// Passed to the base constructor together with the optional buffer; this type only uses
		/// slots 0 and 1.
		/// </summary>
		private static int max_field_count = 2;
		public game_c2s_fashion_extend() : base(max_field_count) {}
		/// <summary>
		/// Decoding runs inside the constructor, so every field found in the buffer is already set,
		/// and its has_field slot marked, before the caller gets the object.
		/// </summary>
		public game_c2s_fashion_extend(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _id;
		public long id {
			get{ return _id; }
			set {
				// The slot is marked before the value is stored, and encode checks that mark.
				// Assigning 0 still marks slot 0, so an explicit zero is written while a
				// never-assigned id is skipped.
				has_field.set_field (0, true);
				_id = value;
			}
		}

		/// <summary>
		/// The getter alone cannot tell an unset id from an explicit 0; this flag reports whether a
		/// setter ran, either from the caller or from decode.
		/// </summary>
		public bool HasId {
			get { return has_field.has_field (0); }
		}
		private long _mode;
		public long mode {
			get{ return _mode; }
			set {
				has_field.set_field (1, true);
				_mode = value;
			}
		}

		public bool HasMode {
			get { return has_field.has_field (1); }
		}

		protected override void decode ()
		{
			int tag = -1;
			// read_tag returns -1 once the input is used up; any other value is a wire tag. Tags
			// are accepted in any order, and a tag seen twice overwrites the earlier value through
			// the setter.
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				id = deserialize.read_integer();
				break;
case 1: 
				mode = deserialize.read_integer();
				break;
			default:
				// Tags with no case are handed to read_unknow_data and their values dropped, so
				// the fields they would match stay unset.
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			// Fields are written between open and close; the int that close yields is what encode
			// returns.
			serialize.open (stream);
			
			// A fresh instance with nothing assigned passes none of these checks and encodes no
			// fields at all.
			if (has_field.has_field (0)) {
				serialize.write_integer (id, 0);
			}
			if (has_field.has_field (1)) {
				serialize.write_integer (mode, 1);
			}

			return serialize.close ();
		}

/// <summary>
/// Nested request with id (slot 0, tag 0) and mode (slot 1, tag 1), the same layout as the outer
/// type.
/// </summary>
public class request :SprotoTypeBase {

		private static int max_field_count = 2;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _id;
		public long id {
			get{ return _id; }
			set {
				has_field.set_field (0, true);
				_id = value;
			}
		}

		public bool HasId {
			get { return has_field.has_field (0); }
		}
		private long _mode;
		public long mode {
			get{ return _mode; }
			set {
				has_field.set_field (1, true);
				_mode = value;
			}
		}

		public bool HasMode {
			get { return has_field.has_field (1); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				id = deserialize.read_integer();
				break;
case 1: 
				mode = deserialize.read_integer();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_integer (id, 0);
			}
			if (has_field.has_field (1)) {
				serialize.write_integer (mode, 1);
			}

			return serialize.close ();
		}

}

/// <summary>
/// In this response slots and tags diverge: errno is slot 0 with tag 0, fashion is slot 1 with tag
/// 3, and err_args is slot 2 with tag 99. The slot drives has_field only; the tag is what goes on
/// the wire.
/// </summary>
public class response :SprotoTypeBase {

		/// <summary>
		/// Five is passed to the base although only slots 0 to 2 are used by this type.
		/// </summary>
		private static int max_field_count = 5;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _errno;
		public long errno {
			get{ return _errno; }
			set {
				has_field.set_field (0, true);
				_errno = value;
			}
		}

		public bool HasErrno {
			get { return has_field.has_field (0); }
		}
		private fashionply _fashion;
		public fashionply fashion {
			get{ return _fashion; }
			set {
				// Any assignment marks slot 1, null included, so HasFashion reports that the
				// setter ran, not that an object is held.
				has_field.set_field (1, true);
				_fashion = value;
			}
		}

		public bool HasFashion {
			get { return has_field.has_field (1); }
		}
		private List<string> _err_args;
		public List<string> err_args {
			get{ return _err_args; }
			set {
				has_field.set_field (2, true);
				_err_args = value;
			}
		}

		public bool HasErr_args {
			get { return has_field.has_field (2); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				errno = deserialize.read_integer();
				break;
// Tag 3, not the slot number 1, selects the nested object, which read_obj decodes into a
// fashionply instance.
case 3: 
				fashion = deserialize.read_obj<fashionply>();
				break;
// Tag 99 holds the error argument strings; every response here places err_args under this same
// tag.
case 99: 
				err_args = deserialize.read_string_list();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_integer (errno, 0);
			}
			if (has_field.has_field (1)) {
				// Written under tag 3 so that the receiving decode meets it in case 3. Writing it
				// under its slot number would send it to the default branch instead.
				serialize.write_obj (fashion, 3);
			}
			if (has_field.has_field (2)) {
				// The list goes out through write_string under tag 99, the counterpart of
				// read_string_list in decode.
				serialize.write_string (err_args, 99);
			}

			return serialize.close ();
		}

}

}

	/// <summary>
	/// Carries a single integer, id, in slot 0 under tag 0, and its nested request has the same
	/// layout.
	/// </summary>
	public class game_c2s_fashion_level_up :SprotoTypeBase {

		private static int max_field_count = 1;
		public game_c2s_fashion_level_up() : base(max_field_count) {}
		/// <summary>
		/// As with every type here, the buffer form decodes at construction, so HasId is already
		/// settled when the constructor returns.
		/// </summary>
		public game_c2s_fashion_level_up(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _id;
		public long id {
			get{ return _id; }
			set {
				has_field.set_field (0, true);
				_id = value;
			}
		}

		public bool HasId {
			get { return has_field.has_field (0); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				id = deserialize.read_integer();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_integer (id, 0);
			}

			return serialize.close ();
		}

/// <summary>
/// Identical in layout to the outer type: one integer in slot 0, tag 0.
/// </summary>
public class request :SprotoTypeBase {

		private static int max_field_count = 1;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _id;
		public long id {
			get{ return _id; }
			set {
				has_field.set_field (0, true);
				_id = value;
			}
		}

		public bool HasId {
			get { return has_field.has_field (0); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				id = deserialize.read_integer();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_integer (id, 0);
			}

			return serialize.close ();
		}

}

/// <summary>
/// A two-field response. errno is slot 0 with tag 0, and err_args is slot 1 with tag 99. Three is
/// passed to the base.
/// </summary>
public class response :SprotoTypeBase {

		private static int max_field_count = 3;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _errno;
		public long errno {
			get{ return _errno; }
			set {
				has_field.set_field (0, true);
				_errno = value;
			}
		}

		public bool HasErrno {
			get { return has_field.has_field (0); }
		}
		private List<string> _err_args;
		public List<string> err_args {
			get{ return _err_args; }
			set {
				has_field.set_field (1, true);
				_err_args = value;
			}
		}

		public bool HasErr_args {
			get { return has_field.has_field (1); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				errno = deserialize.read_integer();
				break;
// The decode case is the wire tag 99, while the setter it calls marks slot 1.
case 99: 
				err_args = deserialize.read_string_list();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_integer (errno, 0);
			}
			// Slot 1 here, where the three-field responses keep err_args in slot 2 or 3; this
			// check must use the same index as the err_args setter above.
			if (has_field.has_field (1)) {
				serialize.write_string (err_args, 99);
			}

			return serialize.close ();
		}

}

}

	/// <summary>
	/// Carries one integer, classify, in slot 0 under tag 0; the nested request repeats it exactly.
	/// </summary>
	public class game_c2s_fashion_takeoff :SprotoTypeBase {

		private static int max_field_count = 1;
		public game_c2s_fashion_takeoff() : base(max_field_count) {}
		public game_c2s_fashion_takeoff(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _classify;
		public long classify {
			get{ return _classify; }
			set {
				has_field.set_field (0, true);
				_classify = value;
			}
		}

		public bool HasClassify {
			get { return has_field.has_field (0); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				classify = deserialize.read_integer();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_integer (classify, 0);
			}

			return serialize.close ();
		}

/// <summary>
/// The same single field as the outer type, with the same slot and tag.
/// </summary>
public class request :SprotoTypeBase {

		private static int max_field_count = 1;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _classify;
		public long classify {
			get{ return _classify; }
			set {
				has_field.set_field (0, true);
				_classify = value;
			}
		}

		public bool HasClassify {
			get { return has_field.has_field (0); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				classify = deserialize.read_integer();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_integer (classify, 0);
			}

			return serialize.close ();
		}

}

/// <summary>
/// In this response slots and tags match for the first three fields (0, 1, 2), and err_args takes
/// slot 3 with tag 99.
/// </summary>
public class response :SprotoTypeBase {

		private static int max_field_count = 5;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _errno;
		public long errno {
			get{ return _errno; }
			set {
				has_field.set_field (0, true);
				_errno = value;
			}
		}

		public bool HasErrno {
			get { return has_field.has_field (0); }
		}
		private long _classify;
		public long classify {
			get{ return _classify; }
			set {
				has_field.set_field (1, true);
				_classify = value;
			}
		}

		public bool HasClassify {
			get { return has_field.has_field (1); }
		}
		/// <summary>
		/// The property has the same name as its type, cur_fashion.
		/// </summary>
		private cur_fashion _cur_fashion;
		public cur_fashion cur_fashion {
			get{ return _cur_fashion; }
			set {
				has_field.set_field (2, true);
				_cur_fashion = value;
			}
		}

		public bool HasCur_fashion {
			get { return has_field.has_field (2); }
		}
		private List<string> _err_args;
		public List<string> err_args {
			get{ return _err_args; }
			set {
				has_field.set_field (3, true);
				_err_args = value;
			}
		}

		public bool HasErr_args {
			get { return has_field.has_field (3); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				errno = deserialize.read_integer();
				break;
case 1: 
				classify = deserialize.read_integer();
				break;
case 2: 
				// this. makes the target the property, while the generic argument to read_obj
				// names the type with the same spelling.
				this.cur_fashion = deserialize.read_obj<cur_fashion>();
				break;
case 99: 
				err_args = deserialize.read_string_list();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_integer (errno, 0);
			}
			if (has_field.has_field (1)) {
				serialize.write_integer (classify, 1);
			}
			if (has_field.has_field (2)) {
				// Slot 2 is written under tag 2 and is read back through case 2 above; this. again
				// selects the property rather than the type.
				serialize.write_obj (this.cur_fashion, 2);
			}
			if (has_field.has_field (3)) {
				serialize.write_string (err_args, 99);
			}

			return serialize.close ();
		}

}

}

	/// <summary>
	/// Carries one integer, id, in slot 0 under tag 0; the nested request repeats it.
	/// </summary>
	public class game_c2s_fashion_takeon :SprotoTypeBase {

		private static int max_field_count = 1;
		public game_c2s_fashion_takeon() : base(max_field_count) {}
		public game_c2s_fashion_takeon(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _id;
		public long id {
			get{ return _id; }
			set {
				has_field.set_field (0, true);
				_id = value;
			}
		}

		public bool HasId {
			get { return has_field.has_field (0); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				id = deserialize.read_integer();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_integer (id, 0);
			}

			return serialize.close ();
		}

/// <summary>
/// Same layout as the outer type: id in slot 0, tag 0.
/// </summary>
public class request :SprotoTypeBase {

		private static int max_field_count = 1;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _id;
		public long id {
			get{ return _id; }
			set {
				has_field.set_field (0, true);
				_id = value;
			}
		}

		public bool HasId {
			get { return has_field.has_field (0); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				id = deserialize.read_integer();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_integer (id, 0);
			}

			return serialize.close ();
		}

}

/// <summary>
/// id is slot 1 but tag 3. For example, a message carrying id under tag 1 would match no case, fall
/// to read_unknow_data and leave HasId false.
/// </summary>
public class response :SprotoTypeBase {

		private static int max_field_count = 5;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _errno;
		public long errno {
			get{ return _errno; }
			set {
				has_field.set_field (0, true);
				_errno = value;
			}
		}

		public bool HasErrno {
			get { return has_field.has_field (0); }
		}
		private long _id;
		public long id {
			get{ return _id; }
			set {
				has_field.set_field (1, true);
				_id = value;
			}
		}

		public bool HasId {
			get { return has_field.has_field (1); }
		}
		private List<string> _err_args;
		public List<string> err_args {
			get{ return _err_args; }
			set {
				has_field.set_field (2, true);
				_err_args = value;
			}
		}

		public bool HasErr_args {
			get { return has_field.has_field (2); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				errno = deserialize.read_integer();
				break;
// Case 3 feeds the setter that marks slot 1, which encode below writes out under tag 3 again, so a
// round trip keeps the value.
case 3: 
				id = deserialize.read_integer();
				break;
case 99: 
				err_args = deserialize.read_string_list();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_integer (errno, 0);
			}
			if (has_field.has_field (1)) {
				serialize.write_integer (id, 3);
			}
			if (has_field.has_field (2)) {
				serialize.write_string (err_args, 99);
			}

			return serialize.close ();
		}

}

}

	/// <summary>
	/// Same layout as the extend type: id and mode in slots 0 and 1 under tags 0 and 1. The nested
	/// request duplicates both.
	/// </summary>
	public class game_c2s_fashion_unlock :SprotoTypeBase {

		private static int max_field_count = 2;
		public game_c2s_fashion_unlock() : base(max_field_count) {}
		public game_c2s_fashion_unlock(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _id;
		public long id {
			get{ return _id; }
			set {
				has_field.set_field (0, true);
				_id = value;
			}
		}

		public bool HasId {
			get { return has_field.has_field (0); }
		}
		private long _mode;
		public long mode {
			get{ return _mode; }
			set {
				has_field.set_field (1, true);
				_mode = value;
			}
		}

		public bool HasMode {
			get { return has_field.has_field (1); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				id = deserialize.read_integer();
				break;
case 1: 
				mode = deserialize.read_integer();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_integer (id, 0);
			}
			if (has_field.has_field (1)) {
				serialize.write_integer (mode, 1);
			}

			return serialize.close ();
		}

/// <summary>
/// Fields and tags match the outer type one for one.
/// </summary>
public class request :SprotoTypeBase {

		private static int max_field_count = 2;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _id;
		public long id {
			get{ return _id; }
			set {
				has_field.set_field (0, true);
				_id = value;
			}
		}

		public bool HasId {
			get { return has_field.has_field (0); }
		}
		private long _mode;
		public long mode {
			get{ return _mode; }
			set {
				has_field.set_field (1, true);
				_mode = value;
			}
		}

		public bool HasMode {
			get { return has_field.has_field (1); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				id = deserialize.read_integer();
				break;
case 1: 
				mode = deserialize.read_integer();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_integer (id, 0);
			}
			if (has_field.has_field (1)) {
				serialize.write_integer (mode, 1);
			}

			return serialize.close ();
		}

}

/// <summary>
/// Same shape as the extend response: errno slot 0 with tag 0, fashion slot 1 with tag 3, err_args
/// slot 2 with tag 99.
/// </summary>
public class response :SprotoTypeBase {

		private static int max_field_count = 5;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _errno;
		public long errno {
			get{ return _errno; }
			set {
				has_field.set_field (0, true);
				_errno = value;
			}
		}

		public bool HasErrno {
			get { return has_field.has_field (0); }
		}
		private fashionply _fashion;
		public fashionply fashion {
			get{ return _fashion; }
			set {
				has_field.set_field (1, true);
				_fashion = value;
			}
		}

		public bool HasFashion {
			get { return has_field.has_field (1); }
		}
		private List<string> _err_args;
		public List<string> err_args {
			get{ return _err_args; }
			set {
				has_field.set_field (2, true);
				_err_args = value;
			}
		}

		public bool HasErr_args {
			get { return has_field.has_field (2); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				errno = deserialize.read_integer();
				break;
case 3: 
				// The object arrives under tag 3 and its setter marks slot 1.
				fashion = deserialize.read_obj<fashionply>();
				break;
case 99: 
				err_args = deserialize.read_string_list();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_integer (errno, 0);
			}
			if (has_field.has_field (1)) {
				// Slot 1 goes out under tag 3, matching case 3 in decode.
				serialize.write_obj (fashion, 3);
			}
			if (has_field.has_field (2)) {
				serialize.write_string (err_args, 99);
			}

			return serialize.close ();
		}

}

}

	/// <summary>
	/// Here slots start at 0 but tags start at 1: player_name is slot 0 with tag 1, player_career
	/// slot 1 with tag 2, player_sex slot 2 with tag 3. A value sent under tag 0 matches no case
	/// and is skipped.
	/// </summary>
	public class game_c2s_first_fight_data :SprotoTypeBase {

		/// <summary>
		/// Four is passed to the base while slots 0 to 2 are used.
		/// </summary>
		private static int max_field_count = 4;
		public game_c2s_first_fight_data() : base(max_field_count) {}
		public game_c2s_first_fight_data(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private string _player_name;
		public string player_name {
			get{ return _player_name; }
			set {
				has_field.set_field (0, true);
				_player_name = value;
			}
		}

		public bool HasPlayer_name {
			get { return has_field.has_field (0); }
		}
		private long _player_career;
		public long player_career {
			get{ return _player_career; }
			set {
				has_field.set_field (1, true);
				_player_career = value;
			}
		}

		public bool HasPlayer_career {
			get { return has_field.has_field (1); }
		}
		private long _player_sex;
		public long player_sex {
			get{ return _player_sex; }
			set {
				has_field.set_field (2, true);
				_player_sex = value;
			}
		}

		public bool HasPlayer_sex {
			get { return has_field.has_field (2); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 1: 
				// The one string field is read with read_string; the other two use read_integer
				// and are held as long.
				player_name = deserialize.read_string();
				break;
case 2: 
				player_career = deserialize.read_integer();
				break;
case 3: 
				player_sex = deserialize.read_integer();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				// Slot 0 is written under tag 1, the same shift decode applies, so each field
				// lands back in its own property after a round trip.
				serialize.write_string (player_name, 1);
			}
			if (has_field.has_field (1)) {
				serialize.write_integer (player_career, 2);
			}
			if (has_field.has_field (2)) {
				serialize.write_integer (player_sex, 3);
			}

			return serialize.close ();
		}

/// <summary>
/// The same three fields with the same tag shift as the outer type (slot n written under tag n+1).
/// </summary>
public class request :SprotoTypeBase {

		private static int max_field_count = 4;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private string _player_name;
		public string player_name {
			get{ return _player_name; }
			set {
				has_field.set_field (0, true);
				_player_name = value;
			}
		}

		public bool HasPlayer_name {
			get { return has_field.has_field (0); }
		}
		private long _player_career;
		public long player_career {
			get{ return _player_career; }
			set {
				has_field.set_field (1, true);
				_player_career = value;
			}
		}

		public bool HasPlayer_career {
			get { return has_field.has_field (1); }
		}
		private long _player_sex;
		public long player_sex {
			get{ return _player_sex; }
			set {
				has_field.set_field (2, true);
				_player_sex = value;
			}
		}

		public bool HasPlayer_sex {
			get { return has_field.has_field (2); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 1: 
				player_name = deserialize.read_string();
				break;
case 2: 
				player_career = deserialize.read_integer();
				break;
case 3: 
				player_sex = deserialize.read_integer();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_string (player_name, 1);
			}
			if (has_field.has_field (1)) {
				serialize.write_integer (player_career, 2);
			}
			if (has_field.has_field (2)) {
				serialize.write_integer (player_sex, 3);
			}

			return serialize.close ();
		}

}

/// <summary>
/// guid_player holds a player object in slot 1 under tag 2, between errno (slot 0, tag 0) and
/// err_args (slot 2, tag 99).
/// </summary>
public class response :SprotoTypeBase {

		private static int max_field_count = 5;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _errno;
		public long errno {
			get{ return _errno; }
			set {
				has_field.set_field (0, true);
				_errno = value;
			}
		}

		public bool HasErrno {
			get { return has_field.has_field (0); }
		}
		private player _guid_player;
		public player guid_player {
			get{ return _guid_player; }
			set {
				has_field.set_field (1, true);
				_guid_player = value;
			}
		}

		public bool HasGuid_player {
			get { return has_field.has_field (1); }
		}
		private List<string> _err_args;
		public List<string> err_args {
			get{ return _err_args; }
			set {
				has_field.set_field (2, true);
				_err_args = value;
			}
		}

		public bool HasErr_args {
			get { return has_field.has_field (2); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				errno = deserialize.read_integer();
				break;
case 2: 
				// Tag 2 is decoded by read_obj into a player instance, and the setter marks slot
				// 1.
				guid_player = deserialize.read_obj<player>();
				break;
case 99: 
				err_args = deserialize.read_string_list();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_integer (errno, 0);
			}
			if (has_field.has_field (1)) {
				// The object goes out under tag 2, not its slot number 1, which matches case 2 in
				// decode.
				serialize.write_obj (guid_player, 2);
			}
			if (has_field.has_field (2)) {
				serialize.write_string (err_args, 99);
			}

			return serialize.close ();
		}

}

}

	/// <summary>
	/// Carries one integer, skillid, in slot 0 under tag 0. Until skillid is assigned, encode
	/// writes nothing for it.
	/// </summary>
	public class game_c2s_fit_skill :SprotoTypeBase {

		private static int max_field_count = 1;
		public game_c2s_fit_skill() : base(max_field_count) {}
		public game_c2s_fit_skill(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _skillid;
		public long skillid {
			get{ return _skillid; }
			set {
				has_field.set_field (0, true);
				_skillid = value;
			}
		}

		public bool HasSkillid {
			get { return has_field.has_field (0); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				skillid = deserialize.read_integer();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_integer (skillid, 0);
			}

			return serialize.close ();
		}

/// <summary>
/// Same single field as the outer type, with the same slot and tag.
/// </summary>
public class request :SprotoTypeBase {

		private static int max_field_count = 1;
		public request() : base(max_field_count) {}
		public request(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _skillid;
		public long skillid {
			get{ return _skillid; }
			set {
				has_field.set_field (0, true);
				_skillid = value;
			}
		}

		public bool HasSkillid {
			get { return has_field.has_field (0); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				skillid = deserialize.read_integer();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_integer (skillid, 0);
			}

			return serialize.close ();
		}

}

/// <summary>
/// Two-field response: errno in slot 0 under tag 0, and err_args in slot 1 under tag 99.
/// </summary>
public class response :SprotoTypeBase {

		private static int max_field_count = 3;
		public response() : base(max_field_count) {}
		public response(byte[] buffer) : base (max_field_count, buffer){
			decode ();
		}
		private long _errno;
		public long errno {
			get{ return _errno; }
			set {
				has_field.set_field (0, true);
				_errno = value;
			}
		}

		public bool HasErrno {
			get { return has_field.has_field (0); }
		}
		private List<string> _err_args;
		public List<string> err_args {
			get{ return _err_args; }
			set {
				has_field.set_field (1, true);
				_err_args = value;
			}
		}

		public bool HasErr_args {
			get { return has_field.has_field (1); }
		}

		protected override void decode ()
		{
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag ())) {
			switch (tag) {
			case 0: 
				errno = deserialize.read_integer();
				break;
// A tag of 99 fills err_args and marks slot 1; any tag other than 0 and 99 is dropped by the
// default branch.
case 99: 
				err_args = deserialize.read_string_list();
				break;
			default:
				deserialize.read_unknow_data ();
				break;
			}
			}
		}

		public override int encode (SprotoStream stream)
		{
			serialize.open (stream);
			
			if (has_field.has_field (0)) {
				serialize.write_integer (errno, 0);
			}
			if (has_field.has_field (1)) {
				// Slot 1 goes out under tag 99, the tag decode matches above.
				serialize.write_string (err_args, 99);
			}

			return serialize.close ();
		}

}

}

}
