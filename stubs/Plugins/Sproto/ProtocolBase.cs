// Stand-in for the sproto C# runtime: protocol tables that tie message classes to wire tags.
using System;
using System.Collections.Generic;

namespace Sproto
{
	/// <summary>
	/// One protocol's table: for each tag the descriptor class, and the request and response
	/// message types where the protocol has them.
	/// </summary>
	public class ProtocolFunctionDictionary
	{
		private sealed class Entry
		{
			public Type protocol;
			public Func<SprotoTypeBase> request;
			public Func<SprotoTypeBase> response;
		}

		private readonly Dictionary<int, Entry> entries = new Dictionary<int, Entry>();
		private readonly Dictionary<Type, int> tags = new Dictionary<Type, int>();

		private Entry get_entry(int tag)
		{
			Entry entry;
			if (!entries.TryGetValue(tag, out entry))
			{
				entry = new Entry();
				entries.Add(tag, entry);
			}
			return entry;
		}

		public void SetProtocol<T>(int tag)
		{
			get_entry(tag).protocol = typeof(T);
			tags[typeof(T)] = tag;
		}

		public void SetRequest<T>(int tag) where T : SprotoTypeBase, new()
		{
			get_entry(tag).request = () => new T();
		}

		public void SetResponse<T>(int tag) where T : SprotoTypeBase, new()
		{
			get_entry(tag).response = () => new T();
		}

		/// <summary>
		/// Tag of a descriptor class given to SetProtocol; throws for any other type.
		/// </summary>
		public int this[Type protocolType]
		{
			get
			{
				int tag;
				if (!tags.TryGetValue(protocolType, out tag))
				{
					throw new KeyNotFoundException("no sproto protocol for " + protocolType);
				}
				return tag;
			}
		}

		public bool HasResponse(int tag)
		{
			Entry entry;
			return entries.TryGetValue(tag, out entry) && entry.response != null;
		}

		/// <summary>
		/// Decodes the request body of tag from data[offset..offset+size).
		/// </summary>
		public SprotoTypeBase GenRequest(int tag, byte[] data, int offset, int size)
		{
			Entry entry;
			if (!entries.TryGetValue(tag, out entry))
			{
				throw new KeyNotFoundException("unknown sproto protocol tag " + tag);
			}
			return gen(entry.request, data, offset, size);
		}

		public SprotoTypeBase GenResponse(int tag, byte[] data, int offset, int size)
		{
			Entry entry;
			if (!entries.TryGetValue(tag, out entry))
			{
				throw new KeyNotFoundException("unknown sproto protocol tag " + tag);
			}
			return gen(entry.response, data, offset, size);
		}

		private static SprotoTypeBase gen(Func<SprotoTypeBase> create, byte[] data, int offset, int size)
		{
			if (create == null)
			{
				return null;
			}
			SprotoTypeBase obj = create();
			if (size >= 2)
			{
				obj.init(data, offset, size);
			}
			return obj;
		}
	}

	/// <summary>
	/// Base of a generated protocol class, whose constructor fills Protocol.
	/// </summary>
	public class ProtocolBase
	{
		public ProtocolFunctionDictionary Protocol = new ProtocolFunctionDictionary();
	}
}
