// Stand-in for the game's server: what a role has of the teams, the team it is in, whether it agrees
// to that team's copies by itself and what it matches for.
namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The team the role is in; null when it is in none.</summary>
		public Team team;
		/// <summary>The team whose copies the role agrees to by itself; null for none.</summary>
		public Team autoAgreeMapTeam;
		/// <summary>The target the role, in no team, matches for; 0 when it does not match.</summary>
		public long matchTarget;
	}
}
