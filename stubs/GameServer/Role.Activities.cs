// Stand-in for the game's server: what a role has done in the day's activities.
using System.Collections.Generic;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>Times each activity (by id) was joined today.</summary>
		public readonly Dictionary<int, int> activityUsed = new Dictionary<int, int>();
		/// <summary>Activity points earned today.</summary>
		public long activePoint;
		/// <summary>The activity-point rewards (by id) taken today.</summary>
		public readonly List<long> activeRewards = new List<long>();
	}
}
