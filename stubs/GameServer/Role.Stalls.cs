// Stand-in for the game's server: what a role has of the market's stalls (Stalls.cs): its deals and
// the goods it follows.
using System.Collections.Generic;

namespace GameServer
{
	/// <summary>One stall deal as a role's record shows it.</summary>
	public sealed class StallDeal
	{
		public string uid;
		public int stallId;
		public long count;
		/// <summary>What the role got (the seller) or paid (the buyer, negative).</summary>
		public long income;
		public long tax;
		public long timeMs;
		/// <summary>The other side of the deal.</summary>
		public Role other;
	}

	public sealed partial class Role
	{
		public readonly List<StallDeal> stallDeals = new List<StallDeal>();
		public readonly HashSet<string> followedGoods = new HashSet<string>();
	}
}
