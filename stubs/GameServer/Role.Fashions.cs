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
	}
}
