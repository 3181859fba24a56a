// Stand-in for the game's server: what a role has of the teams, the team it is in and what it matches for.
namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The team the role is in; null when it is in none.</summary>
		public Team team;
		/// <summary>The target the role, in no team, matches for; 0 when it does not match.</summary>
		public long matchTarget;
	}
}
