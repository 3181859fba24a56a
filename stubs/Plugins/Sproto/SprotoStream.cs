// Stand-in for the sproto C# runtime: the growable byte buffer that messages are encoded into.
using System;

namespace Sproto
{
	/// <summary>
	/// Append-only byte buffer. Encoders write at the end; a 4-byte size slot can be reserved and
	/// filled in once the part it measures is written.
	/// </summary>
	public class SprotoStream
	{
		private byte[] buffer;
		private int length;

		public SprotoStream(int capacity = 128)
		{
			buffer = new byte[Math.Max(capacity, 16)];
		}

		public int Length
		{
			get { return length; }
		}

		public byte[] Buffer
		{
			get { return buffer; }
		}

		public void Reset()
		{
			length = 0;
		}

		private void Reserve(int count)
		{
			int need = length + count;
			if (need <= buffer.Length)
			{
				return;
			}
			int size = buffer.Length * 2;
			while (size < need)
			{
				size *= 2;
			}
			Array.Resize(ref buffer, size);
		}

		public void WriteByte(byte value)
		{
			Reserve(1);
			buffer[length++] = value;
		}

		public void Write(byte[] data, int offset, int count)
		{
			Reserve(count);
			System.Buffer.BlockCopy(data, offset, buffer, length, count);
			length += count;
		}

		public void WriteUInt16(int value)
		{
			Reserve(2);
			buffer[length++] = (byte)(value & 0xff);
			buffer[length++] = (byte)((value >> 8) & 0xff);
		}

		public void WriteInt32(int value)
		{
			Reserve(4);
			SetInt32(length, value);
			length += 4;
		}

		public void WriteInt64(long value)
		{
			Reserve(8);
			for (int i = 0; i < 8; i++)
			{
				buffer[length++] = (byte)((value >> (8 * i)) & 0xff);
			}
		}

		/// <summary>
		/// Overwrites four bytes already written, little-endian.
		/// </summary>
		public void SetInt32(int position, int value)
		{
			buffer[position] = (byte)(value & 0xff);
			buffer[position + 1] = (byte)((value >> 8) & 0xff);
			buffer[position + 2] = (byte)((value >> 16) & 0xff);
			buffer[position + 3] = (byte)((value >> 24) & 0xff);
		}

		public byte[] ToArray()
		{
			byte[] result = new byte[length];
			System.Buffer.BlockCopy(buffer, 0, result, 0, length);
			return result;
		}
	}
}
