// Stand-in for the game's server: the wire format the client speaks.
//
// Each packet on the TCP stream is a 2-byte big-endian body length followed by the body. The body
// is a sproto package header (type = protocol tag of a request or push, session = pairs a request
// with its response) directly followed by the message, the whole zero packed.
using System;
using System.IO;
using System.Net.Sockets;

namespace GameServer
{
	public static class Packet
	{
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
