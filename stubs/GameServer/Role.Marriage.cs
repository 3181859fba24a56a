// Stand-in for the game's server: a role's bonds beyond friendship (sworn brothers: 1).
using System.Collections.Generic;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The bonds the role has, by bond type: the other role of each.</summary>
		public readonly Dictionary<int, Role> extras = new Dictionary<int, Role>();
		/// <summary>The bonds offered to the role and not answered yet, by bond type: who offered.</summary>
		public readonly Dictionary<int, Role> offeredExtras = new Dictionary<int, Role>();
	}
}
