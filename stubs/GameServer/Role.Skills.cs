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
		/// <summary>The skill the role sings now (its mark, null for none), and which skill it is.</summary>
		public object singing;
		public int singingSkill;
		/// <summary>When each buff the role has ends (Unix milliseconds), by buff.</summary>
		public readonly Dictionary<int, long> buffEnds = new Dictionary<int, long>();
	}
}
