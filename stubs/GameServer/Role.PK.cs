// Stand-in for the game's server: a role's PK mode and PK value.
namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>1 peace (a new role's), 2 team, 3 good and evil, 4 free.</summary>
		public int pkMode = 1;
		/// <summary>Bit 0: the guild's members are protected.</summary>
		public int protectMask;
		/// <summary>One for each role killed in a PK field, until washed away for silver.</summary>
		public int pkValue;
	}
}
