// Stand-in for the game's server: the wire format the client speaks.
//
// Each packet on the TCP stream is a 2-byte big-endian body length followed by the body. The body
// is a sproto package header (type = protocol tag of a request or push, session = pairs a request
// with its response) directly followed by the message, the whole zero packed.
using System;
using System.IO;
using System.Net.Sockets;
using Sproto;

namespace GameServer
{
	/// <summary>
	/// The sproto package header: type (tag 0) and session (tag 1), each written only when set.
	/// </summary>
	public sealed class PacketHeader : SprotoTypeBase
	{
		private long _type;
		private long _session;

		public PacketHeader() : base(2)
		{
		}

		/// <summary>
		/// Reads the header at the start of data; Size is then the bytes it took up.
		/// </summary>
		public PacketHeader(byte[] data) : base(2, data)
		{
			decode();
			Size = deserialize.size();
		}

		public int Size { get; private set; }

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
			if (HasType)
			{
				serialize.write_integer(type, 0);
			}
			if (HasSession)
			{
				serialize.write_integer(session, 1);
			}
			return serialize.close();
		}
	}

	public static class Packet
	{
		/// <summary>
		/// Zero-packed header plus body; body may be null.
		/// </summary>
		public static byte[] Pack(PacketHeader header, SprotoTypeBase body)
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
		/// Reads one length-framed body; null when the peer closed the stream.
		/// </summary>
		public static byte[] Read(NetworkStream stream)
		{
			byte[] head = new byte[2];
			if (!ReadExactly(stream, head))
			{
				return null;
			}
			int size = (head[0] << 8) | head[1];
			if (size == 0)
			{
				throw new IOException("empty packet");
			}
			byte[] body = new byte[size];
			if (!ReadExactly(stream, body))
			{
				return null;
			}
			return body;
		}

		public static void Write(NetworkStream stream, byte[] body)
		{
			if (body.Length > 65535)
			{
				throw new IOException("packet too large: " + body.Length);
			}
			byte[] frame = new byte[body.Length + 2];
			frame[0] = (byte)(body.Length >> 8);
			frame[1] = (byte)body.Length;
			Buffer.BlockCopy(body, 0, frame, 2, body.Length);
			stream.Write(frame, 0, frame.Length);
		}

		private static bool ReadExactly(NetworkStream stream, byte[] buffer)
		{
			int read = 0;
			while (read < buffer.Length)
			{
				int n = stream.Read(buffer, read, buffer.Length - read);
				if (n <= 0)
				{
					return false;
				}
				read += n;
			}
			return true;
		}
	}
}
