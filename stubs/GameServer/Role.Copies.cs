// Stand-in for the game's server: what a role has of the copies: the tries it used today of each,
// and where it stood before it went into one (where leaving puts it back).
using System.Collections.Generic;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>Tries used today, by the copy's map id (an entry or a sweep each).</summary>
		public readonly Dictionary<int, int> copyTriesUsed = new Dictionary<int, int>();
		/// <summary>The map the role left for a copy; 0: not in a copy.</summary>
		public int copyFromMap;
		public int copyFromX, copyFromY, copyFromZ, copyFromDirect;

		/// <summary>Tries of a copy left today.</summary>
		public int CopyTriesLeft(int mapId)
		{
			int used;
			copyTriesUsed.TryGetValue(mapId, out used);
			return Copies.TriesPerDay - used;
		}

		public void UseCopyTry(int mapId)
		{
			copyTriesUsed[mapId] = Copies.TriesPerDay - CopyTriesLeft(mapId) + 1;
		}
	}
}
