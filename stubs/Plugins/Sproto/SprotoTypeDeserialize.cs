// Stand-in for the sproto C# runtime: reads one message in sproto's wire format (see
// SprotoTypeSerialize for the layout). read_tag walks the header; each read_xxx call then reads
// the value of the tag it returned.
using System;
using System.Collections.Generic;
using System.Text;

namespace Sproto
{
	public class SprotoTypeDeserialize
	{
		private byte[] data;
		private int begin;
		private int end;
		private int fieldCount;
		private int fieldIndex;
		private int dataPos;
		private int tag;

		// Value of the current field: non-zero means an inline integer, zero means the data part
		// at valueOffset with valueSize bytes.
		private int fieldValue;
		private int valueOffset;
		private int valueSize;

		public SprotoTypeDeserialize()
		{
		}

		public SprotoTypeDeserialize(byte[] data)
		{
			init(data, 0, data.Length);
		}

		public void init(byte[] data, int offset, int size)
		{
			if (size < 2)
			{
				throw new Exception("sproto message too short");
			}
			this.data = data;
			begin = offset;
			end = offset + size;
			fieldCount = read_u16(offset);
			fieldIndex = 0;
			dataPos = offset + 2 + fieldCount * 2;
			if (dataPos > end)
			{
				throw new Exception("sproto header larger than the message");
			}
			tag = -1;
		}

		/// <summary>
		/// Bytes of the message taken up so far; after the last tag, its whole encoded size.
		/// </summary>
		public int size()
		{
			return dataPos - begin;
		}

		private int read_u16(int pos)
		{
			return data[pos] | (data[pos + 1] << 8);
		}

		private int read_i32(int pos)
		{
			return data[pos] | (data[pos + 1] << 8) | (data[pos + 2] << 16) | (data[pos + 3] << 24);
		}

		private long read_i64(int pos)
		{
			long value = 0;
			for (int i = 7; i >= 0; i--)
			{
				value = (value << 8) | data[pos + i];
			}
			return value;
		}

		/// <summary>
		/// Moves to the next field and returns its tag, or -1 after the last one.
		/// </summary>
		public int read_tag()
		{
			while (fieldIndex < fieldCount)
			{
				int value = read_u16(begin + 2 + fieldIndex * 2);
				fieldIndex++;
				if ((value & 1) != 0)
				{
					tag += (value + 1) / 2;
					continue;
				}
				tag++;
				fieldValue = value;
				if (value == 0)
				{
					if (dataPos + 4 > end)
					{
						throw new Exception("sproto data part missing for tag " + tag);
					}
					valueSize = read_i32(dataPos);
					valueOffset = dataPos + 4;
					if (valueSize < 0 || valueOffset + valueSize > end)
					{
						throw new Exception("sproto data part out of range for tag " + tag);
					}
					dataPos = valueOffset + valueSize;
				}
				return tag;
			}
			return -1;
		}

		/// <summary>
		/// Skips the current field; read_tag has already stepped past its data part.
		/// </summary>
		public void read_unknow_data()
		{
		}

		public long read_integer()
		{
			if (fieldValue != 0)
			{
				return fieldValue / 2 - 1;
			}
			if (valueSize == 4)
			{
				return read_i32(valueOffset);
			}
			if (valueSize == 8)
			{
				return read_i64(valueOffset);
			}
			throw new Exception("sproto integer of size " + valueSize);
		}

		public List<long> read_integer_list()
		{
			List<long> list = new List<long>();
			if (fieldValue != 0 || valueSize == 0)
			{
				return list;
			}
			int width = data[valueOffset];
			if (width != 4 && width != 8)
			{
				throw new Exception("sproto integer array of width " + width);
			}
			int count = (valueSize - 1) / width;
			int pos = valueOffset + 1;
			for (int i = 0; i < count; i++, pos += width)
			{
				list.Add(width == 4 ? read_i32(pos) : read_i64(pos));
			}
			return list;
		}

		public bool read_boolean()
		{
			if (fieldValue != 0)
			{
				return fieldValue / 2 - 1 != 0;
			}
			return read_integer() != 0;
		}

		public List<bool> read_boolean_list()
		{
			List<bool> list = new List<bool>();
			if (fieldValue != 0)
			{
				return list;
			}
			for (int i = 0; i < valueSize; i++)
			{
				list.Add(data[valueOffset + i] != 0);
			}
			return list;
		}

		public string read_string()
		{
			return Encoding.UTF8.GetString(data, valueOffset, valueSize);
		}

		public byte[] read_binary()
		{
			byte[] bytes = new byte[valueSize];
			Buffer.BlockCopy(data, valueOffset, bytes, 0, valueSize);
			return bytes;
		}

		public List<string> read_string_list()
		{
			List<string> list = new List<string>();
			int pos = valueOffset;
			int stop = valueOffset + valueSize;
			while (pos < stop)
			{
				int len = read_i32(pos);
				pos += 4;
				if (len < 0 || pos + len > stop)
				{
					throw new Exception("sproto string array out of range");
				}
				list.Add(Encoding.UTF8.GetString(data, pos, len));
				pos += len;
			}
			return list;
		}

		public T read_obj<T>() where T : SprotoTypeBase, new()
		{
			T obj = new T();
			obj.init(data, valueOffset, valueSize);
			return obj;
		}

		public List<T> read_obj_list<T>() where T : SprotoTypeBase, new()
		{
			List<T> list = new List<T>();
			int pos = valueOffset;
			int stop = valueOffset + valueSize;
			while (pos < stop)
			{
				int len = read_i32(pos);
				pos += 4;
				if (len < 0 || pos + len > stop)
				{
					throw new Exception("sproto struct array out of range");
				}
				T obj = new T();
				obj.init(data, pos, len);
				list.Add(obj);
				pos += len;
			}
			return list;
		}
	}
}
