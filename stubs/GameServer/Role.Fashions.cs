// Stand-in for the game's server: what a role has of fashions (see Fashions.cs).
using System.Collections.Generic;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The fashions unlocked, besides the plain robe every role owns.</summary>
		public readonly List<int> fashions = new List<int>();
		/// <summary>The fashion worn; 0 for none told yet.</summary>
		public int wornFashion;
		/// <summary>Till when each fashion owned for a time is owned (Unix seconds).</summary>
		public readonly Dictionary<int, long> fashionUntil = new Dictionary<int, long>();
		/// <summary>The level of each fashion levelled up.</summary>
		public readonly Dictionary<int, int> fashionLevels = new Dictionary<int, int>();
		/// <summary>The light effects unlocked, and the one lit (0: none).</summary>
		public readonly List<int> lightEffects = new List<int>();
		public int wornLight;
	}
}
