// Stand-in for the game's server: what a role has of skills (see Skills.cs).
using System.Collections.Generic;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The passive (meridian) skill learned in each slot, by slot.</summary>
		public readonly SortedDictionary<int, int> passiveSkills = new SortedDictionary<int, int> { { 1, 1601001 }, { 2, 1602001 } };
		/// <summary>The active skills learned, in the order learned.</summary>
		public readonly List<int> activeSkills = new List<int>();
		/// <summary>When each skill used is ready again (Unix milliseconds), by skill.</summary>
		public readonly Dictionary<int, long> skillReadyAt = new Dictionary<int, long>();
	}
}
