// Stand-in for the game's server: what a role has of the copies: where it stood before it went into
// one (where leaving puts it back); its tries are the copy tickets of its bag.
namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The map the role left for a copy; 0: not in a copy.</summary>
		public int copyFromMap;
		public int copyFromX, copyFromY, copyFromZ, copyFromDirect;
	}
}
