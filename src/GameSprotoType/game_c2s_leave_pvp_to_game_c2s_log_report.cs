/*
 * Sproto message types for seven client-to-server calls, each a SprotoTypeBase that converts typed
 * properties to tagged wire fields and back. Every property setter records its field in the base's
 * has_field bitmap. encode writes only fields whose bit is set, so a property never assigned is
 * left off the wire rather than sent as zero. Decoding reads tags from the base's deserialize
 * reader until read_tag returns -1, sends known tags through the same setters and skips the rest.
 * Each outer type has a nested request with the same fields, and five of them also have a response
 * carrying errno on tag 0 and err_args on tag 99. Presence slot numbers and wire tags are separate
 * numbers, and they differ in several types.
 */
using GameSprotoType;
using System.Collections.Generic;
using Debug = UnityEngine.Debug;
using System.Net.Sockets;

namespace GameSprotoType
{
	/// <summary>
	/// Declares no fields, so an instance encodes as an empty struct and decoding only skips
	/// whatever tags arrive; the result of this call lives in the nested response.
	/// </summary>
	public class game_c2s_leave_pvp : Sproto.SprotoTypeBase {

		public game_c2s_leave_pvp() : base(max_field_count) {}
		/// <summary>
		/// Decoding runs inside the constructor, so the instance is fully populated when the
		/// constructor returns. An empty struct leaves every field unset.
		/// </summary>
		public game_c2s_leave_pvp(byte[] buffer) : base(max_field_count, buffer) { decode(); }


		#region value
		#endregion


		#region Field

		#endregion


		/// <summary>
		/// Loops until read_tag yields -1. Because no field is declared here, every tag falls to
		/// read_unknow_data, so a sender that includes fields this type does not know still reaches
		/// the end of the loop.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
		}


		/// <summary>
		/// The serializer must be opened on the caller's stream before any write and closed last.
		/// Nothing is written in between here, and the method returns whatever close reports.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			serialize.open(stream);
			#region write
			#endregion
			return serialize.close();
		}

		/// <summary>
		/// The static initializer has run before any constructor passes this value to base, even
		/// though it is declared below the constructors.
		/// </summary>
		private static int max_field_count = 0;


		///////////////////////sub type//////////////////////

		public class request : Sproto.SprotoTypeBase {
			/// <summary>
			/// Same empty layout as the outer type, with max_field_count also 0.
			/// </summary>
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }


			#region value
			#endregion

			#region Field

			#endregion

			protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
			}

			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				#region write
				#endregion
				return serialize.close();
			}

			private static int max_field_count = 0;
		}

		/// <summary>
		/// Reply to the leave call. errno is held in slot 0 and sent on tag 0; err_args is held in
		/// slot 1 and sent on tag 99.
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer) { decode(); }

			#region value
			/// <summary>
			/// Plain backing store. Only the public setter marks slot 0 present, so code in this
			/// class that wrote _errno directly would leave errno out of encode.
			/// </summary>
			private long _errno;
			private List<string> _err_args;
			#endregion

			#region Field
			public long errno {
				get {
					return _errno;
				}
				set {
					// The slot is marked on every assignment, including errno = 0. An errno
					// explicitly set to zero is therefore encoded, while one never set is not.
					has_field.set_field(0, true);
					_errno = value;
				}
			}
			/// <summary>
			/// Distinguishes an absent field from a default value. After decode, HasErrno is false
			/// if tag 0 was missing from the buffer, and errno then reads 0.
			/// </summary>
			public bool HasErrno {
				get {
					return has_field.has_field(0);
				}
			}

			public List<string> err_args {
				get {
					return _err_args;
				}
				set {
					// Slot 1 is used only to index has_field; the wire tag for this field is 99
					// and appears only in decode and encode.
					has_field.set_field(1, true);
					_err_args = value;
				}
			}
			public bool HasErr_args {
				get {
					return has_field.has_field(1);
				}
			}

			#endregion

			/// <summary>
			/// Sends tag 0 and tag 99 through the setters, so each decoded field also sets its
			/// presence bit. If a tag appears twice, the later value replaces the earlier one.
			/// </summary>
			protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
					case 0:
						errno = deserialize.read_integer();
						break;
					case 99:
						err_args = deserialize.read_string_list();
						break;
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
			}

			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				#region write
				// Fields are written in slot order, which gives ascending tags 0 then 99, and each
				// is written only if its setter ran.
				if(has_field.has_field(0)) {
					serialize.write_integer(errno, 0);
				}
				if(has_field.has_field(1)) {
					serialize.write_string(err_args, 99);
				}
				#endregion
				return serialize.close();
			}

			/// <summary>
			/// The value is 3 while two fields are declared, so this number is not a count of the
			/// properties above; the base receives it exactly as written.
			/// </summary>
			private static int max_field_count = 3;
		}
	}
	/// <summary>
	/// Carries chengwei_id in slot 0 on tag 0, the same field, slot and tag as its nested request.
	/// </summary>
	public class game_c2s_level_up_chengwei : Sproto.SprotoTypeBase {

		public game_c2s_level_up_chengwei() : base(max_field_count) {}
		public game_c2s_level_up_chengwei(byte[] buffer) : base(max_field_count, buffer) { decode(); }


		#region value
		private long _chengwei_id;
		#endregion


		#region Field
		public long chengwei_id {
			get {
				return _chengwei_id;
			}
			set {
				has_field.set_field(0, true);
				_chengwei_id = value;
			}
		}
		public bool HasChengwei_id {
			get {
				return has_field.has_field(0);
			}
		}

		#endregion


		/// <summary>
		/// Only tag 0 is known here. For example, a buffer with tags 0 and 7 sets chengwei_id from
		/// tag 0 and skips tag 7, leaving HasChengwei_id true.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
					case 0:
						chengwei_id = deserialize.read_integer();
						break;
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
		}


		/// <summary>
		/// If chengwei_id was never assigned, the instance encodes with no fields at all, not with
		/// a zero id.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			serialize.open(stream);
			#region write
			if(has_field.has_field(0)) {
				serialize.write_integer(chengwei_id, 0);
			}
			#endregion
			return serialize.close();
		}

		/// <summary>
		/// One field, one slot.
		/// </summary>
		private static int max_field_count = 1;


		///////////////////////sub type//////////////////////

		public class request : Sproto.SprotoTypeBase {
			/// <summary>
			/// Field, slot and tag match the outer type exactly.
			/// </summary>
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }


			#region value
			private long _chengwei_id;
			#endregion

			#region Field
			public long chengwei_id {
				get {
					return _chengwei_id;
				}
				set {
					has_field.set_field(0, true);
					_chengwei_id = value;
				}
			}
			public bool HasChengwei_id {
				get {
					return has_field.has_field(0);
				}
			}

			#endregion

			protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
					case 0:
						chengwei_id = deserialize.read_integer();
						break;
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
			}

			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				#region write
				if(has_field.has_field(0)) {
					serialize.write_integer(chengwei_id, 0);
				}
				#endregion
				return serialize.close();
			}

			private static int max_field_count = 1;
		}

		/// <summary>
		/// Reply holding errno (slot 0, tag 0), cur_chengwei (slot 1, tag 1) and err_args (slot 2,
		/// tag 99).
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer) { decode(); }

			#region value
			private long _errno;
			private long _cur_chengwei;
			private List<string> _err_args;
			#endregion

			#region Field
			public long errno {
				get {
					return _errno;
				}
				set {
					has_field.set_field(0, true);
					_errno = value;
				}
			}
			public bool HasErrno {
				get {
					return has_field.has_field(0);
				}
			}

			/// <summary>
			/// Reads 0 when tag 1 was absent, just like errno. Check HasCur_chengwei before
			/// treating 0 as a real value.
			/// </summary>
			public long cur_chengwei {
				get {
					return _cur_chengwei;
				}
				set {
					has_field.set_field(1, true);
					_cur_chengwei = value;
				}
			}
			public bool HasCur_chengwei {
				get {
					return has_field.has_field(1);
				}
			}

			public List<string> err_args {
				get {
					return _err_args;
				}
				set {
					has_field.set_field(2, true);
					_err_args = value;
				}
			}
			public bool HasErr_args {
				get {
					return has_field.has_field(2);
				}
			}

			#endregion

			/// <summary>
			/// Tags map to slots as 0 to 0, 1 to 1 and 99 to 2. Any other tag, including every tag
			/// from 2 to 98, is skipped.
			/// </summary>
			protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
					case 0:
						errno = deserialize.read_integer();
						break;
					case 1:
						cur_chengwei = deserialize.read_integer();
						break;
					case 99:
						err_args = deserialize.read_string_list();
						break;
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
			}

			/// <summary>
			/// Emits up to three fields in tag order 0, 1, 99. A response with only errno set
			/// encodes just tag 0.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				#region write
				if(has_field.has_field(0)) {
					serialize.write_integer(errno, 0);
				}
				if(has_field.has_field(1)) {
					serialize.write_integer(cur_chengwei, 1);
				}
				if(has_field.has_field(2)) {
					serialize.write_string(err_args, 99);
				}
				#endregion
				return serialize.close();
			}

			/// <summary>
			/// The value is 4 for three fields; every response type here has a value one greater
			/// than its property count.
			/// </summary>
			private static int max_field_count = 4;
		}
	}
	/// <summary>
	/// Carries fate_id in slot 0 on tag 0, the same layout as its nested request.
	/// </summary>
	public class game_c2s_level_up_fate : Sproto.SprotoTypeBase {

		public game_c2s_level_up_fate() : base(max_field_count) {}
		public game_c2s_level_up_fate(byte[] buffer) : base(max_field_count, buffer) { decode(); }


		#region value
		private long _fate_id;
		#endregion


		#region Field
		public long fate_id {
			get {
				return _fate_id;
			}
			set {
				has_field.set_field(0, true);
				_fate_id = value;
			}
		}
		public bool HasFate_id {
			get {
				return has_field.has_field(0);
			}
		}

		#endregion


		/// <summary>
		/// Only tag 0 sets fate_id; every other tag is skipped, and an empty buffer leaves
		/// HasFate_id false.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
					case 0:
						fate_id = deserialize.read_integer();
						break;
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
		}


		/// <summary>
		/// Writes fate_id under tag 0 only after it has been assigned.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			serialize.open(stream);
			#region write
			if(has_field.has_field(0)) {
				serialize.write_integer(fate_id, 0);
			}
			#endregion
			return serialize.close();
		}

		private static int max_field_count = 1;


		///////////////////////sub type//////////////////////

		public class request : Sproto.SprotoTypeBase {
			/// <summary>
			/// Field, slot and tag match the outer type exactly.
			/// </summary>
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }


			#region value
			private long _fate_id;
			#endregion

			#region Field
			public long fate_id {
				get {
					return _fate_id;
				}
				set {
					has_field.set_field(0, true);
					_fate_id = value;
				}
			}
			public bool HasFate_id {
				get {
					return has_field.has_field(0);
				}
			}

			#endregion

			protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
					case 0:
						fate_id = deserialize.read_integer();
						break;
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
			}

			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				#region write
				if(has_field.has_field(0)) {
					serialize.write_integer(fate_id, 0);
				}
				#endregion
				return serialize.close();
			}

			private static int max_field_count = 1;
		}

		/// <summary>
		/// Besides errno and err_args, this reply returns a nested fateply object in slot 1 on tag
		/// 1.
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer) { decode(); }

			#region value
			private long _errno;
			/// <summary>
			/// The setter stores the reference as given. Changes made to that object after
			/// assignment are visible through fate and are what encode later writes.
			/// </summary>
			private fateply _fate;
			private List<string> _err_args;
			#endregion

			#region Field
			public long errno {
				get {
					return _errno;
				}
				set {
					has_field.set_field(0, true);
					_errno = value;
				}
			}
			public bool HasErrno {
				get {
					return has_field.has_field(0);
				}
			}

			public fateply fate {
				get {
					return _fate;
				}
				set {
					has_field.set_field(1, true);
					_fate = value;
				}
			}
			public bool HasFate {
				get {
					return has_field.has_field(1);
				}
			}

			public List<string> err_args {
				get {
					return _err_args;
				}
				set {
					has_field.set_field(2, true);
					_err_args = value;
				}
			}
			public bool HasErr_args {
				get {
					return has_field.has_field(2);
				}
			}

			#endregion

			protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
					case 0:
						errno = deserialize.read_integer();
						break;
					case 1:
						// The nested struct on tag 1 is decoded into a fateply by read_obj and
						// assigned through the setter, which marks slot 1.
						fate = deserialize.read_obj<fateply>();
						break;
					case 99:
						err_args = deserialize.read_string_list();
						break;
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
			}

			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				#region write
				if(has_field.has_field(0)) {
					serialize.write_integer(errno, 0);
				}
				if(has_field.has_field(1)) {
					// The nested object is serialized under tag 1 only when slot 1 is marked, so
					// an unassigned fate is left out.
					serialize.write_obj(fate, 1);
				}
				if(has_field.has_field(2)) {
					serialize.write_string(err_args, 99);
				}
				#endregion
				return serialize.close();
			}

			private static int max_field_count = 4;
		}
	}
	/// <summary>
	/// Carries mount_id in slot 0 on tag 0, the same layout as its nested request.
	/// </summary>
	public class game_c2s_level_up_mount : Sproto.SprotoTypeBase {

		public game_c2s_level_up_mount() : base(max_field_count) {}
		public game_c2s_level_up_mount(byte[] buffer) : base(max_field_count, buffer) { decode(); }


		#region value
		private long _mount_id;
		#endregion


		#region Field
		public long mount_id {
			get {
				return _mount_id;
			}
			set {
				has_field.set_field(0, true);
				_mount_id = value;
			}
		}
		public bool HasMount_id {
			get {
				return has_field.has_field(0);
			}
		}

		#endregion


		/// <summary>
		/// Only tag 0 sets mount_id; every other tag is skipped.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
					case 0:
						mount_id = deserialize.read_integer();
						break;
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
		}


		/// <summary>
		/// Writes mount_id under tag 0 only after it has been assigned.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			serialize.open(stream);
			#region write
			if(has_field.has_field(0)) {
				serialize.write_integer(mount_id, 0);
			}
			#endregion
			return serialize.close();
		}

		private static int max_field_count = 1;


		///////////////////////sub type//////////////////////

		public class request : Sproto.SprotoTypeBase {
			/// <summary>
			/// Field, slot and tag match the outer type exactly.
			/// </summary>
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }


			#region value
			private long _mount_id;
			#endregion

			#region Field
			public long mount_id {
				get {
					return _mount_id;
				}
				set {
					has_field.set_field(0, true);
					_mount_id = value;
				}
			}
			public bool HasMount_id {
				get {
					return has_field.has_field(0);
				}
			}

			#endregion

			protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
					case 0:
						mount_id = deserialize.read_integer();
						break;
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
			}

			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				#region write
				if(has_field.has_field(0)) {
					serialize.write_integer(mount_id, 0);
				}
				#endregion
				return serialize.close();
			}

			private static int max_field_count = 1;
		}

		/// <summary>
		/// Reply holding errno, a nested mountply object in slot 1 on tag 1, and err_args in slot 2
		/// on tag 99.
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer) { decode(); }

			#region value
			private long _errno;
			/// <summary>
			/// Holds the reference given to the setter or produced by decode. It is not copied, so
			/// later changes to the object are visible through mount.
			/// </summary>
			private mountply _mount;
			private List<string> _err_args;
			#endregion

			#region Field
			public long errno {
				get {
					return _errno;
				}
				set {
					has_field.set_field(0, true);
					_errno = value;
				}
			}
			public bool HasErrno {
				get {
					return has_field.has_field(0);
				}
			}

			public mountply mount {
				get {
					return _mount;
				}
				set {
					has_field.set_field(1, true);
					_mount = value;
				}
			}
			public bool HasMount {
				get {
					return has_field.has_field(1);
				}
			}

			public List<string> err_args {
				get {
					return _err_args;
				}
				set {
					has_field.set_field(2, true);
					_err_args = value;
				}
			}
			public bool HasErr_args {
				get {
					return has_field.has_field(2);
				}
			}

			#endregion

			protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
					case 0:
						errno = deserialize.read_integer();
						break;
					case 1:
						// Tag 1 is decoded as a nested mountply struct and stored through the
						// setter, which sets slot 1.
						mount = deserialize.read_obj<mountply>();
						break;
					case 99:
						err_args = deserialize.read_string_list();
						break;
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
			}

			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				#region write
				if(has_field.has_field(0)) {
					serialize.write_integer(errno, 0);
				}
				if(has_field.has_field(1)) {
					// The nested mountply is written under tag 1 only when slot 1 is marked.
					serialize.write_obj(mount, 1);
				}
				if(has_field.has_field(2)) {
					serialize.write_string(err_args, 99);
				}
				#endregion
				return serialize.close();
			}

			private static int max_field_count = 4;
		}
	}
	/// <summary>
	/// The single bool is_onekey sits in presence slot 0 but travels on tag 1, and tag 0 is not
	/// used. Slot and tag are therefore one apart throughout this type and its request.
	/// </summary>
	public class game_c2s_level_up_ride_rank : Sproto.SprotoTypeBase {

		public game_c2s_level_up_ride_rank() : base(max_field_count) {}
		public game_c2s_level_up_ride_rank(byte[] buffer) : base(max_field_count, buffer) { decode(); }


		#region value
		private bool _is_onekey;
		#endregion


		#region Field
		/// <summary>
		/// Assigning false still marks slot 0, so an explicit false is encoded, while an unassigned
		/// flag is omitted and reads false.
		/// </summary>
		public bool is_onekey {
			get {
				return _is_onekey;
			}
			set {
				has_field.set_field(0, true);
				_is_onekey = value;
			}
		}
		public bool HasIs_onekey {
			get {
				return has_field.has_field(0);
			}
		}

		#endregion


		/// <summary>
		/// A tag 0 arriving here falls to default and is skipped; only tag 1 reaches is_onekey.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
					case 1:
						is_onekey = deserialize.read_boolean();
						break;
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
		}


		/// <summary>
		/// Writes the slot 0 value under tag 1. Changing either number without the matching case in
		/// decode would stop round trips from restoring is_onekey.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			serialize.open(stream);
			#region write
			if(has_field.has_field(0)) {
				serialize.write_boolean(is_onekey, 1);
			}
			#endregion
			return serialize.close();
		}

		/// <summary>
		/// The value is 2 for one field, matching the highest tag plus one.
		/// </summary>
		private static int max_field_count = 2;


		///////////////////////sub type//////////////////////

		public class request : Sproto.SprotoTypeBase {
			/// <summary>
			/// Same slot 0 to tag 1 layout as the outer type.
			/// </summary>
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }


			#region value
			private bool _is_onekey;
			#endregion

			#region Field
			public bool is_onekey {
				get {
					return _is_onekey;
				}
				set {
					has_field.set_field(0, true);
					_is_onekey = value;
				}
			}
			public bool HasIs_onekey {
				get {
					return has_field.has_field(0);
				}
			}

			#endregion

			/// <summary>
			/// Only tag 1 sets is_onekey; every other tag, including 0, is skipped.
			/// </summary>
			protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
					case 1:
						is_onekey = deserialize.read_boolean();
						break;
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
			}

			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				#region write
				if(has_field.has_field(0)) {
					serialize.write_boolean(is_onekey, 1);
				}
				#endregion
				return serialize.close();
			}

			private static int max_field_count = 2;
		}

		/// <summary>
		/// Reply holding errno, rank, rank_val and err_args in slots 0 to 3. They are sent on tags
		/// 0, 1, 2 and 99.
		/// </summary>
		public class response : Sproto.SprotoTypeBase {
			public response() : base(max_field_count) {}
			public response(byte[] buffer) : base(max_field_count, buffer) { decode(); }

			#region value
			private long _errno;
			private long _rank;
			private long _rank_val;
			private List<string> _err_args;
			#endregion

			#region Field
			public long errno {
				get {
					return _errno;
				}
				set {
					has_field.set_field(0, true);
					_errno = value;
				}
			}
			public bool HasErrno {
				get {
					return has_field.has_field(0);
				}
			}

			/// <summary>
			/// rank and rank_val each read 0 when absent, so use HasRank and HasRank_val to tell a
			/// missing value from a real zero.
			/// </summary>
			public long rank {
				get {
					return _rank;
				}
				set {
					has_field.set_field(1, true);
					_rank = value;
				}
			}
			public bool HasRank {
				get {
					return has_field.has_field(1);
				}
			}

			public long rank_val {
				get {
					return _rank_val;
				}
				set {
					has_field.set_field(2, true);
					_rank_val = value;
				}
			}
			public bool HasRank_val {
				get {
					return has_field.has_field(2);
				}
			}

			public List<string> err_args {
				get {
					return _err_args;
				}
				set {
					has_field.set_field(3, true);
					_err_args = value;
				}
			}
			public bool HasErr_args {
				get {
					return has_field.has_field(3);
				}
			}

			#endregion

			/// <summary>
			/// Maps tags 0, 1, 2 and 99 onto slots 0 to 3. A buffer with tags 0 and 2 sets errno
			/// and rank_val and leaves HasRank false.
			/// </summary>
			protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
					case 0:
						errno = deserialize.read_integer();
						break;
					case 1:
						rank = deserialize.read_integer();
						break;
					case 2:
						rank_val = deserialize.read_integer();
						break;
					case 99:
						err_args = deserialize.read_string_list();
						break;
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
			}

			/// <summary>
			/// Writes in slot order, so tags come out ascending as 0, 1, 2, 99, skipping any slot
			/// never assigned.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				#region write
				if(has_field.has_field(0)) {
					serialize.write_integer(errno, 0);
				}
				if(has_field.has_field(1)) {
					serialize.write_integer(rank, 1);
				}
				if(has_field.has_field(2)) {
					serialize.write_integer(rank_val, 2);
				}
				if(has_field.has_field(3)) {
					serialize.write_string(err_args, 99);
				}
				#endregion
				return serialize.close();
			}

			/// <summary>
			/// The value is 5 for four fields.
			/// </summary>
			private static int max_field_count = 5;
		}
	}
	/// <summary>
	/// Empty notification type. It has only a request subtype and no response class, unlike the
	/// leave and level-up types above.
	/// </summary>
	public class game_c2s_load_map_ok : Sproto.SprotoTypeBase {

		public game_c2s_load_map_ok() : base(max_field_count) {}
		public game_c2s_load_map_ok(byte[] buffer) : base(max_field_count, buffer) { decode(); }


		#region value
		#endregion


		#region Field

		#endregion


		/// <summary>
		/// No field is declared, so every tag is skipped until read_tag returns -1.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
		}


		/// <summary>
		/// Opens and closes the serializer with nothing written, producing an empty struct.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			serialize.open(stream);
			#region write
			#endregion
			return serialize.close();
		}

		private static int max_field_count = 0;


		///////////////////////sub type//////////////////////

		public class request : Sproto.SprotoTypeBase {
			/// <summary>
			/// Same empty layout, with max_field_count 0.
			/// </summary>
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }


			#region value
			#endregion

			#region Field

			#endregion

			protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
			}

			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				#region write
				#endregion
				return serialize.close();
			}

			private static int max_field_count = 0;
		}
	}
	/// <summary>
	/// Five optional integers, held in slots 0 to 4 and sent on tags 1 to 5; tag 0 is not used.
	/// </summary>
	public class game_c2s_log_report : Sproto.SprotoTypeBase {

		public game_c2s_log_report() : base(max_field_count) {}
		public game_c2s_log_report(byte[] buffer) : base(max_field_count, buffer) { decode(); }


		#region value
		private long _arg1;
		private long _arg2;
		private long _arg3;
		private long _arg4;
		private long _arg5;
		#endregion


		#region Field
		/// <summary>
		/// Each setter marks slot n-1 for argn, and its Has property reads the same slot.
		/// </summary>
		public long arg1 {
			get {
				return _arg1;
			}
			set {
				has_field.set_field(0, true);
				_arg1 = value;
			}
		}
		public bool HasArg1 {
			get {
				return has_field.has_field(0);
			}
		}

		public long arg2 {
			get {
				return _arg2;
			}
			set {
				has_field.set_field(1, true);
				_arg2 = value;
			}
		}
		public bool HasArg2 {
			get {
				return has_field.has_field(1);
			}
		}

		public long arg3 {
			get {
				return _arg3;
			}
			set {
				has_field.set_field(2, true);
				_arg3 = value;
			}
		}
		public bool HasArg3 {
			get {
				return has_field.has_field(2);
			}
		}

		public long arg4 {
			get {
				return _arg4;
			}
			set {
				has_field.set_field(3, true);
				_arg4 = value;
			}
		}
		public bool HasArg4 {
			get {
				return has_field.has_field(3);
			}
		}

		public long arg5 {
			get {
				return _arg5;
			}
			set {
				has_field.set_field(4, true);
				_arg5 = value;
			}
		}
		public bool HasArg5 {
			get {
				return has_field.has_field(4);
			}
		}

		#endregion


		/// <summary>
		/// Each tag n from 1 to 5 sets argn. For example, a buffer with tags 2 and 5 sets arg2 and
		/// arg5 and leaves HasArg1, HasArg3 and HasArg4 false.
		/// </summary>
		protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
					case 1:
						arg1 = deserialize.read_integer();
						break;
					case 2:
						arg2 = deserialize.read_integer();
						break;
					case 3:
						arg3 = deserialize.read_integer();
						break;
					case 4:
						arg4 = deserialize.read_integer();
						break;
					case 5:
						arg5 = deserialize.read_integer();
						break;
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
		}


		/// <summary>
		/// Slot i is written under tag i+1. Setting only arg3 marks slot 2 and emits one field with
		/// tag 3.
		/// </summary>
		public override int encode(Sproto.SprotoStream stream) {
			serialize.open(stream);
			#region write
			if(has_field.has_field(0)) {
				serialize.write_integer(arg1, 1);
			}
			if(has_field.has_field(1)) {
				serialize.write_integer(arg2, 2);
			}
			if(has_field.has_field(2)) {
				serialize.write_integer(arg3, 3);
			}
			if(has_field.has_field(3)) {
				serialize.write_integer(arg4, 4);
			}
			if(has_field.has_field(4)) {
				serialize.write_integer(arg5, 5);
			}
			#endregion
			return serialize.close();
		}

		/// <summary>
		/// The value is 6 for five fields, matching the highest tag plus one.
		/// </summary>
		private static int max_field_count = 6;


		///////////////////////sub type//////////////////////

		public class request : Sproto.SprotoTypeBase {
			/// <summary>
			/// Slots 0 to 4 and tags 1 to 5 match the outer type exactly.
			/// </summary>
			public request() : base(max_field_count) {}
			public request(byte[] buffer) : base(max_field_count, buffer) { decode(); }


			#region value
			private long _arg1;
			private long _arg2;
			private long _arg3;
			private long _arg4;
			private long _arg5;
			#endregion

			#region Field
			public long arg1 {
				get {
					return _arg1;
				}
				set {
					has_field.set_field(0, true);
					_arg1 = value;
				}
			}
			public bool HasArg1 {
				get {
					return has_field.has_field(0);
				}
			}

			public long arg2 {
				get {
					return _arg2;
				}
				set {
					has_field.set_field(1, true);
					_arg2 = value;
				}
			}
			public bool HasArg2 {
				get {
					return has_field.has_field(1);
				}
			}

			public long arg3 {
				get {
					return _arg3;
				}
				set {
					has_field.set_field(2, true);
					_arg3 = value;
				}
			}
			public bool HasArg3 {
				get {
					return has_field.has_field(2);
				}
			}

			public long arg4 {
				get {
					return _arg4;
				}
				set {
					has_field.set_field(3, true);
					_arg4 = value;
				}
			}
			public bool HasArg4 {
				get {
					return has_field.has_field(3);
				}
			}

			public long arg5 {
				get {
					return _arg5;
				}
				set {
					has_field.set_field(4, true);
					_arg5 = value;
				}
			}
			public bool HasArg5 {
				get {
					return has_field.has_field(4);
				}
			}

			#endregion

			/// <summary>
			/// Same mapping of tag n to argn as the outer type, with unknown tags skipped.
			/// </summary>
			protected override void decode() {
			int tag = -1;
			while ((tag = deserialize.read_tag()) != -1) {
				switch(tag) {
					case 1:
						arg1 = deserialize.read_integer();
						break;
					case 2:
						arg2 = deserialize.read_integer();
						break;
					case 3:
						arg3 = deserialize.read_integer();
						break;
					case 4:
						arg4 = deserialize.read_integer();
						break;
					case 5:
						arg5 = deserialize.read_integer();
						break;
				default:
					deserialize.read_unknow_data();
					break;
			}
			}
			}

			/// <summary>
			/// Writes only the assigned args, each under its slot number plus one, in ascending tag
			/// order.
			/// </summary>
			public override int encode(Sproto.SprotoStream stream) {
				serialize.open(stream);
				#region write
				if(has_field.has_field(0)) {
					serialize.write_integer(arg1, 1);
				}
				if(has_field.has_field(1)) {
					serialize.write_integer(arg2, 2);
				}
				if(has_field.has_field(2)) {
					serialize.write_integer(arg3, 3);
				}
				if(has_field.has_field(3)) {
					serialize.write_integer(arg4, 4);
				}
				if(has_field.has_field(4)) {
					serialize.write_integer(arg5, 5);
				}
				#endregion
				return serialize.close();
			}

			private static int max_field_count = 6;
		}
	}
}
