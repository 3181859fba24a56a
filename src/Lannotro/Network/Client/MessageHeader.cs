/*
 * Frames messages with a 2-byte length prefix: Pack prepends the body size to a body, and Parse
 * reads that size back from a received buffer.
 */
using System;
using System.Text;
using System.Net.Sockets;

namespace Lannotro.Network.Client
{
	public class MessageHeader
	{
		public const int HeaderSize = 2;

		public MessageHeader()
		{
		}

		/// <summary>
		/// 消息体长度
		/// </summary>
		public ushort BodySize
		{
			get;
			set;
		}

		public void Reset()
		{
			BodySize = 0;
		}

		public bool Parse(byte[] data)
		{
			// Reverses the two header bytes in place so that BitConverter reads the network-order
			// size; this alters the caller's buffer.
			Array.Reverse(data, 0, HeaderSize);
			BodySize = BitConverter.ToUInt16(data, 0);
			return BodySize != 0;
		}

		public static byte[] Pack(byte[] body)
		{
			// pack package-size to net-order
			ushort size = 0;
			if (body != null)
			{
				if (body.Length > 65535)
				{
					// Bodies longer than 65535 bytes cannot be framed and yield null.
					return null;
				}
				size = (ushort)body.Length;
			}

			byte[] bodySize = BitConverter.GetBytes(size);
			Array.Reverse(bodySize);
			if (body == null)
				return bodySize;

			// merge message
			byte[] message = new byte[size + HeaderSize];
			Buffer.BlockCopy(bodySize, 0, message, 0, HeaderSize);
			Buffer.BlockCopy(body, 0, message, HeaderSize, size);
			return message;
		}
	}
}
