// Stand-in for the game's server: a role's heads (see Heads.cs).
using System.Collections.Generic;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The heads the role has unlocked; the plain face comes with every role.</summary>
		public readonly List<long> heads = new List<long> { 1600501 };
		/// <summary>The head the role wears.</summary>
		public long curHead = 1600501;
	}
}
