// Stand-in for the sproto C# runtime: sproto's zero packing of whole packets.
//
// The input is taken in groups of 8 bytes (the last one padded with zeros). A group becomes a
// mask byte, bit i set when byte i is non-zero, followed by its non-zero bytes. Groups with no
// zero byte are sent raw instead: 0xff, then n, then n+1 raw groups.
using System;

namespace Sproto
{
	public static class SprotoPack
	{
		public static byte[] pack(byte[] data)
		{
			return pack(data, 0, data.Length);
		}

		public static byte[] pack(byte[] data, int offset, int count)
		{
			int groups = (count + 7) / 8;
			SprotoStream output = new SprotoStream(count + count / 8 + 16);
			byte[] group = new byte[8];
			int runHeader = -1;
			int runGroups = 0;
			for (int g = 0; g < groups; g++)
			{
				int start = offset + g * 8;
				int len = Math.Min(8, offset + count - start);
				Array.Clear(group, 0, 8);
				Buffer.BlockCopy(data, start, group, 0, len);
				int mask = 0;
				int nonZero = 0;
				for (int i = 0; i < 8; i++)
				{
					if (group[i] != 0)
					{
						mask |= 1 << i;
						nonZero++;
					}
				}
				if (nonZero == 8)
				{
					if (runHeader < 0 || runGroups == 256)
					{
						output.WriteByte(0xff);
						runHeader = output.Length;
						output.WriteByte(0);
						runGroups = 0;
					}
					output.Write(group, 0, 8);
					runGroups++;
					output.Buffer[runHeader] = (byte)(runGroups - 1);
					continue;
				}
				runHeader = -1;
				output.WriteByte((byte)mask);
				for (int i = 0; i < 8; i++)
				{
					if (group[i] != 0)
					{
						output.WriteByte(group[i]);
					}
				}
			}
			return output.ToArray();
		}

		public static byte[] unpack(byte[] data)
		{
			return unpack(data, 0, data.Length);
		}

		/// <summary>
		/// The result is a multiple of 8 bytes long: the packer's zero padding comes back too.
		/// </summary>
		public static byte[] unpack(byte[] data, int offset, int count)
		{
			SprotoStream output = new SprotoStream(count * 2 + 16);
			int pos = offset;
			int end = offset + count;
			while (pos < end)
			{
				int header = data[pos++];
				if (header == 0xff)
				{
					if (pos >= end)
					{
						throw new Exception("sproto packed data ends inside a raw run");
					}
					int size = (data[pos++] + 1) * 8;
					if (pos + size > end)
					{
						throw new Exception("sproto packed raw run out of range");
					}
					output.Write(data, pos, size);
					pos += size;
					continue;
				}
				for (int i = 0; i < 8; i++)
				{
					if ((header & (1 << i)) != 0)
					{
						if (pos >= end)
						{
							throw new Exception("sproto packed data ends inside a group");
						}
						output.WriteByte(data[pos++]);
					}
					else
					{
						output.WriteByte(0);
					}
				}
			}
			return output.ToArray();
		}
	}
}
