// Stand-in for the game's server: what a role has of titles (see Titles.cs).
namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The title shown over the role's head; 0 for none.</summary>
		public long curTitle;
	}
}
