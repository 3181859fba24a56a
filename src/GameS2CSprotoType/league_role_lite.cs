/*
 * Holds a role uid and a request_status integer behind presence bits 0 and 1. Setters raise the
 * bits, encode writes only raised fields, and decode restores them from tags.
 */
using Sproto;
using System.Collections.Generic;
namespace GameS2CSprotoType
{
	/// <summary>
	/// A league member uid with the state of its pending request.
	/// </summary>
	public class league_role_lite : SprotoTypeBase
	{
		private static int max_field_count = 2;

		public league_role_lite() : base(max_field_count) {
		}
		/// <summary>
		/// Decodes straight away from the given buffer.
		/// </summary>
		public league_role_lite(byte[] buffer) : base(max_field_count, buffer) {
			decode();
		}

		private string _role_uid;
		public string role_uid {
			get { return _role_uid; }
			set {
				has_field.set_field(0, true);
				_role_uid = value;
			}
		}
		public bool HasRole_uid {
			get { return has_field.has_field(0); }
		}

		/// <summary>
		/// An integer code. request_status 0 with HasRequest_status false means no status was sent,
		/// not status 0.
		/// </summary>
		private long _request_status;
		public long request_status {
			get { return _request_status; }
			set {
				has_field.set_field(1, true);
				_request_status = value;
			}
		}
		public bool HasRequest_status {
			get { return has_field.has_field(1); }
		}

		protected override void decode() {
			int tag = -1;
			while (-1 != (tag = deserialize.read_tag())) {
				switch (tag) {
				case 0:
					this.role_uid = deserialize.read_string();
					break;
				case 1:
					this.request_status = deserialize.read_integer();
					break;
				default:
					// Skips any tag other than 0 and 1, so extra fields do not stop decoding.
					deserialize.read_unknow_data();
					break;
				}
			}
		}

		public override int encode(SprotoStream stream) {
			this.serialize.open(stream);
			if (has_field.has_field(0)) {
				this.serialize.write_string (this.role_uid, 0);
			}
			if (has_field.has_field(1)) {
				this.serialize.write_integer (this.request_status, 1);
			}
			return this.serialize.close();
		}
	}
}
