// Stand-in for the sproto C# runtime: base class of every generated message and struct.
using System;

namespace Sproto
{
	/// <summary>
	/// Presence bits, one per field slot of a message.
	/// </summary>
	public class SprotoTypeFieldOP
	{
		private readonly bool[] fields;

		public SprotoTypeFieldOP(int max_field_count)
		{
			fields = new bool[Math.Max(max_field_count, 0)];
		}

		public bool has_field(int index)
		{
			return index >= 0 && index < fields.Length && fields[index];
		}

		public void set_field(int index, bool value)
		{
			fields[index] = value;
		}

		public void clear_field()
		{
			Array.Clear(fields, 0, fields.Length);
		}
	}

	/// <summary>
	/// A generated message keeps its fields; this base keeps the presence bits and the reader and
	/// writer its encode and decode use. A message built from bytes gets its reader set up here and
	/// then calls decode itself.
	/// </summary>
	public abstract class SprotoTypeBase
	{
		protected SprotoTypeFieldOP has_field;
		protected SprotoTypeSerialize serialize;
		protected SprotoTypeDeserialize deserialize;

		public SprotoTypeBase(int max_field_count)
		{
			has_field = new SprotoTypeFieldOP(max_field_count);
			serialize = new SprotoTypeSerialize(max_field_count);
			deserialize = new SprotoTypeDeserialize();
		}

		public SprotoTypeBase(int max_field_count, byte[] data) : this(max_field_count)
		{
			deserialize.init(data, 0, data.Length);
		}

		/// <summary>
		/// Appends this message to the stream and returns the number of bytes written.
		/// </summary>
		public abstract int encode(SprotoStream stream);

		protected abstract void decode();

		public byte[] encode()
		{
			SprotoStream stream = new SprotoStream();
			encode(stream);
			return stream.ToArray();
		}

		/// <summary>
		/// Forgets every field (all presence bits cleared) and reads the message at
		/// data[offset..offset+size). Returns the bytes the message took up.
		/// </summary>
		internal int init(byte[] data, int offset, int size)
		{
			has_field.clear_field();
			deserialize.init(data, offset, size);
			decode();
			return deserialize.size();
		}
	}
}
