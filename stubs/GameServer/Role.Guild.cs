// Stand-in for the game's server: what a role has of the guilds, the guild it is in.
namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The guild the role is in; null when it is in none.</summary>
		public Guild guild;
	}
}
