// Stand-in for the sproto C# runtime: writes one message in sproto's wire format.
//
// A message is a 16-bit little-endian field count, then one 16-bit value per field, then the
// data parts. A field value v means: even and non-zero, the small integer v/2-1 held in the
// header; zero, the value is the next data part; odd, (v+1)/2 tags are skipped. Every data part
// is a 4-byte little-endian size followed by that many bytes.
using System;
using System.Collections.Generic;
using System.Text;

namespace Sproto
{
	public class SprotoTypeSerialize
	{
		// Largest integer that still fits in a header slot: (0x7ffe + 1) * 2 = 0xfffe.
		private const long MaxInlineValue = 0x7ffe;

		private readonly List<int> header;
		private readonly SprotoStream data = new SprotoStream();
		private SprotoStream stream;
		private int lastTag;

		public SprotoTypeSerialize(int max_field_count)
		{
			header = new List<int>(Math.Max(max_field_count, 1));
		}

		public void open(SprotoStream stream)
		{
			this.stream = stream;
			header.Clear();
			data.Reset();
			lastTag = -1;
		}

		/// <summary>
		/// Writes header and data parts to the stream given to open and returns the bytes written.
		/// </summary>
		public int close()
		{
			int begin = stream.Length;
			stream.WriteUInt16(header.Count);
			for (int i = 0; i < header.Count; i++)
			{
				stream.WriteUInt16(header[i]);
			}
			stream.Write(data.Buffer, 0, data.Length);
			int size = stream.Length - begin;
			stream = null;
			return size;
		}

		private void add_field(int tag, int value)
		{
			if (tag <= lastTag)
			{
				throw new InvalidOperationException("sproto fields must be written in increasing tag order: " + tag);
			}
			int skip = tag - lastTag - 1;
			if (skip > 0)
			{
				header.Add(skip * 2 - 1);
			}
			header.Add(value);
			lastTag = tag;
		}

		private static bool fits_int32(long value)
		{
			return value >= int.MinValue && value <= int.MaxValue;
		}

		public void write_integer(long integer, int tag)
		{
			if (integer >= 0 && integer <= MaxInlineValue)
			{
				add_field(tag, (int)((integer + 1) * 2));
				return;
			}
			add_field(tag, 0);
			if (fits_int32(integer))
			{
				data.WriteInt32(4);
				data.WriteInt32((int)integer);
			}
			else
			{
				data.WriteInt32(8);
				data.WriteInt64(integer);
			}
		}

		public void write_integer(List<long> integers, int tag)
		{
			add_field(tag, 0);
			if (integers == null || integers.Count == 0)
			{
				data.WriteInt32(0);
				return;
			}
			int width = 4;
			for (int i = 0; i < integers.Count; i++)
			{
				if (!fits_int32(integers[i]))
				{
					width = 8;
					break;
				}
			}
			data.WriteInt32(1 + integers.Count * width);
			data.WriteByte((byte)width);
			for (int i = 0; i < integers.Count; i++)
			{
				if (width == 4)
				{
					data.WriteInt32((int)integers[i]);
				}
				else
				{
					data.WriteInt64(integers[i]);
				}
			}
		}

		public void write_boolean(bool b, int tag)
		{
			add_field(tag, b ? 4 : 2);
		}

		public void write_boolean(List<bool> b, int tag)
		{
			add_field(tag, 0);
			int count = (b == null) ? 0 : b.Count;
			data.WriteInt32(count);
			for (int i = 0; i < count; i++)
			{
				data.WriteByte((byte)(b[i] ? 1 : 0));
			}
		}

		private void write_bytes(byte[] bytes)
		{
			data.WriteInt32(bytes.Length);
			data.Write(bytes, 0, bytes.Length);
		}

		private static byte[] utf8(string str)
		{
			return (str == null) ? new byte[0] : Encoding.UTF8.GetBytes(str);
		}

		public void write_string(string str, int tag)
		{
			add_field(tag, 0);
			write_bytes(utf8(str));
		}

		public void write_string(List<string> strs, int tag)
		{
			add_field(tag, 0);
			int sizePos = data.Length;
			data.WriteInt32(0);
			if (strs != null)
			{
				for (int i = 0; i < strs.Count; i++)
				{
					write_bytes(utf8(strs[i]));
				}
			}
			data.SetInt32(sizePos, data.Length - sizePos - 4);
		}

		public void write_binary(byte[] bytes, int tag)
		{
			add_field(tag, 0);
			write_bytes(bytes ?? new byte[0]);
		}

		public void write_obj(SprotoTypeBase obj, int tag)
		{
			add_field(tag, 0);
			int sizePos = data.Length;
			data.WriteInt32(0);
			if (obj != null)
			{
				obj.encode(data);
			}
			else
			{
				// An absent struct still has to decode, so it goes out as an empty message.
				data.WriteUInt16(0);
			}
			data.SetInt32(sizePos, data.Length - sizePos - 4);
		}

		public void write_obj<T>(List<T> objs, int tag) where T : SprotoTypeBase
		{
			add_field(tag, 0);
			int sizePos = data.Length;
			data.WriteInt32(0);
			if (objs != null)
			{
				for (int i = 0; i < objs.Count; i++)
				{
					int itemPos = data.Length;
					data.WriteInt32(0);
					if (objs[i] != null)
					{
						objs[i].encode(data);
					}
					else
					{
						data.WriteUInt16(0);
					}
					data.SetInt32(itemPos, data.Length - itemPos - 4);
				}
			}
			data.SetInt32(sizePos, data.Length - sizePos - 4);
		}
	}
}
