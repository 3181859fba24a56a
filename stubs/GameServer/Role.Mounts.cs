// Stand-in for the game's server: what a role has of mounts (see Mounts.cs).
using System.Collections.Generic;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>Unlocked mounts by id, with their level.</summary>
		public readonly Dictionary<long, long> mounts = new Dictionary<long, long>();
		/// <summary>The mount the role rides when it mounts; 0 for none.</summary>
		public long rideMount;
		public bool riding;
		public long mountRank = 1;
		public long mountRankVal;
		/// <summary>The fates by id, with their level (0: locked).</summary>
		public readonly Dictionary<long, long> fates = new Dictionary<long, long>();
		/// <summary>The mount materials the last exploring showed, and how many have been shown in all.</summary>
		public List<long> materials = new List<long>();
		public int explored;
	}
}
