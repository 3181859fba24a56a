// Stand-in for the game's server: what a role has of titles (see Titles.cs).
using System.Collections.Generic;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The title shown over the role's head; 0 for none.</summary>
		public long curTitle;
		/// <summary>The titles made of others that the role has formed.</summary>
		public readonly HashSet<long> formedTitles = new HashSet<long>();
		/// <summary>The rank title (chengwei) reached; 0 for none.</summary>
		public long chengwei;
	}
}
