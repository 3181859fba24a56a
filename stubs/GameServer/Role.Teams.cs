// Stand-in for the game's server: what a role has of the teams, the team it is in.
namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The team the role is in; null when it is in none.</summary>
		public Team team;
	}
}
