// Stand-in for the game's server: a role's PK mode.
namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>1 peace (a new role's), 2 team, 3 good and evil, 4 free.</summary>
		public int pkMode = 1;
		/// <summary>Bit 0: the guild's members are protected.</summary>
		public int protectMask;
	}
}
