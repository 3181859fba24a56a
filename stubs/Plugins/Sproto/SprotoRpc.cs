// Stand-in for the sproto C# runtime: sproto's request/response packets.
//
// A packet is the package header (type = protocol tag, session), directly followed by the body
// message, and the whole is zero packed (SprotoPack). A request carries its tag in type; a reply
// has no type and is matched to its request by session.
using System;
using System.Collections.Generic;

namespace Sproto
{
	public class SprotoRpc
	{
		public enum RpcType
		{
			REQUEST,
			RESPONSE,
		}

		/// <summary>
		/// One dispatched packet: a request from the peer (tag, requestObj) or a reply to one of
		/// our requests (session, responseObj). dataLength and responseTime are left for the
		/// caller to fill.
		/// </summary>
		public struct RpcInfo
		{
			public RpcType type;
			public long? session;
			public int? tag;
			public SprotoTypeBase requestObj;
			public SprotoTypeBase responseObj;
			public int dataLength;
			public long responseTime;
		}

		/// <summary>
		/// Packs requests of one protocol; replies that need decoding are noted in the owning
		/// SprotoRpc by session.
		/// </summary>
		public class RpcRequest
		{
			private readonly SprotoRpc rpc;
			private readonly ProtocolBase protocol;

			internal RpcRequest(SprotoRpc rpc, ProtocolBase protocol)
			{
				this.rpc = rpc;
				this.protocol = protocol;
			}

			public ProtocolFunctionDictionary Protocol
			{
				get { return protocol.Protocol; }
			}

			/// <summary>
			/// Packet for request tag with body request (none when null). The session goes into
			/// the header only when the protocol has a reply for tag.
			/// </summary>
			public byte[] Invoke(int tag, SprotoTypeBase request = null, long? session = null)
			{
				PackageHeader header = new PackageHeader();
				header.type = tag;
				if (session.HasValue && protocol.Protocol.HasResponse(tag))
				{
					header.session = session.Value;
					rpc.expect_response(session.Value, protocol.Protocol, tag);
				}
				return Pack(header, request);
			}
		}

		private sealed class PendingResponse
		{
			public ProtocolFunctionDictionary protocol;
			public int tag;
		}

		private readonly ProtocolBase c2s;
		private ProtocolBase s2c;
		private readonly Dictionary<long, PendingResponse> pending = new Dictionary<long, PendingResponse>();

		/// <summary>
		/// c2s is the protocol our requests use; s2c the one the peer's requests are decoded with.
		/// </summary>
		public SprotoRpc(ProtocolBase c2s = null, ProtocolBase s2c = null)
		{
			this.c2s = c2s;
			this.s2c = s2c;
		}

		/// <summary>
		/// Requester for protocol (the c2s one when null); a non-null s2c replaces the protocol
		/// incoming requests are decoded with.
		/// </summary>
		public RpcRequest Attach(ProtocolBase protocol = null, ProtocolBase s2c = null)
		{
			if (s2c != null)
			{
				this.s2c = s2c;
			}
			return new RpcRequest(this, protocol ?? c2s);
		}

		private void expect_response(long session, ProtocolFunctionDictionary protocol, int tag)
		{
			pending[session] = new PendingResponse { protocol = protocol, tag = tag };
		}

		/// <summary>
		/// A packet: the header, then the body (none when null), zero-packed. A reply carries only the
		/// session in its header.
		/// </summary>
		public static byte[] Pack(PackageHeader header, SprotoTypeBase body)
		{
			SprotoStream stream = new SprotoStream();
			header.encode(stream);
			if (body != null)
			{
				body.encode(stream);
			}
			return SprotoPack.pack(stream.Buffer, 0, stream.Length);
		}

		/// <summary>
		/// Unpacks and decodes one packet from data[offset..].
		/// </summary>
		public RpcInfo Dispatch(byte[] data, int offset = 0)
		{
			byte[] plain = SprotoPack.unpack(data, offset, data.Length - offset);
			PackageHeader header = new PackageHeader();
			int used = header.init(plain, 0, plain.Length);
			int bodySize = plain.Length - used;
			RpcInfo info = new RpcInfo();
			if (header.HasSession)
			{
				info.session = header.session;
			}
			if (header.HasType)
			{
				info.type = RpcType.REQUEST;
				info.tag = (int)header.type;
				if (s2c == null)
				{
					throw new InvalidOperationException("no protocol to decode sproto request " + header.type);
				}
				info.requestObj = s2c.Protocol.GenRequest((int)header.type, plain, used, bodySize);
				return info;
			}
			info.type = RpcType.RESPONSE;
			PendingResponse request;
			if (header.HasSession && pending.TryGetValue(header.session, out request))
			{
				pending.Remove(header.session);
				info.tag = request.tag;
				info.responseObj = request.protocol.GenResponse(request.tag, plain, used, bodySize);
			}
			return info;
		}

		/// <summary>
		/// Packet header: type (tag 0) is the protocol tag of a request, session (tag 1) pairs a
		/// request with its reply.
		/// </summary>
		public sealed class PackageHeader : SprotoTypeBase
		{
			private const int max_field_count = 2;

			private long _type;
			private long _session;

			public PackageHeader() : base(max_field_count)
			{
			}

			public long type
			{
				get { return _type; }
				set { has_field.set_field(0, true); _type = value; }
			}

			public bool HasType
			{
				get { return has_field.has_field(0); }
			}

			public long session
			{
				get { return _session; }
				set { has_field.set_field(1, true); _session = value; }
			}

			public bool HasSession
			{
				get { return has_field.has_field(1); }
			}

			protected override void decode()
			{
				int tag;
				while (-1 != (tag = deserialize.read_tag()))
				{
					switch (tag)
					{
					case 0:
						type = deserialize.read_integer();
						break;
					case 1:
						session = deserialize.read_integer();
						break;
					default:
						deserialize.read_unknow_data();
						break;
					}
				}
			}

			public override int encode(SprotoStream stream)
			{
				serialize.open(stream);
				if (has_field.has_field(0))
				{
					serialize.write_integer(type, 0);
				}
				if (has_field.has_field(1))
				{
					serialize.write_integer(session, 1);
				}
				return serialize.close();
			}
		}
	}
}
