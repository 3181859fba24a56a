// Stand-in for the game's server: a role's place in the battlefields.
namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The battlefield whose queue the role signed in to; 0 none.</summary>
		public int battleType;
	}
}
