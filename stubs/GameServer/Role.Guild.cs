// Stand-in for the game's server: what a role has of the guilds, the guild it is in and how often
// it donated to one, and its guild skills.
using System.Collections.Generic;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The guild the role is in; null when it is in none.</summary>
		public Guild guild;
		/// <summary>Donations made, by the special shop entry they are bought as.</summary>
		public readonly Dictionary<int, int> donations = new Dictionary<int, int>();
		/// <summary>The level row of each guild skill trained, by skill group.</summary>
		public readonly Dictionary<long, long> guildSkills = new Dictionary<long, long>();
		/// <summary>The training toward each skill's next level, by skill group.</summary>
		public readonly Dictionary<long, long> guildSkillExp = new Dictionary<long, long>();
	}
}
