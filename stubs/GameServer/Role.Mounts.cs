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
	}
}
