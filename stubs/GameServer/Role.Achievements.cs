// Stand-in for the game's server: the achievements a role has reached and taken the award of.
using System.Collections.Generic;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>Score of the achievements reached.</summary>
		public long achieveScore;
		/// <summary>Achievements (by id) reached, with the time reached (unix seconds).</summary>
		public readonly Dictionary<int, long> achieveReached = new Dictionary<int, long>();
		/// <summary>Achievements (by id) whose award was taken.</summary>
		public readonly HashSet<int> achieveAwarded = new HashSet<int>();
	}
}
