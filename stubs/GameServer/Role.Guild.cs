// Stand-in for the game's server: what a role has of the guilds, the guild it is in and how often
// it donated to one.
using System.Collections.Generic;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The guild the role is in; null when it is in none.</summary>
		public Guild guild;
		/// <summary>Donations made, by the special shop entry they are bought as.</summary>
		public readonly Dictionary<int, int> donations = new Dictionary<int, int>();
	}
}
