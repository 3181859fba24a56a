// Stand-in for the game's server: a role's bonds beyond friendship (sworn brothers: 1, marriage: 2)
// and the wedding's question the two answer.
using System.Collections.Generic;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The bonds the role has, by bond type: the other role of each.</summary>
		public readonly Dictionary<int, Role> extras = new Dictionary<int, Role>();
		/// <summary>The bonds offered to the role and not answered yet, by bond type: who offered.</summary>
		public readonly Dictionary<int, Role> offeredExtras = new Dictionary<int, Role>();
		/// <summary>The wedding question the role is answering; null when none.</summary>
		public MarryQuestion marryQuestion;
	}

	/// <summary>One question of a wedding, put to the bride and groom: each one's choice.</summary>
	public sealed class MarryQuestion
	{
		public int id;
		public string title;
		public List<string> options;
		/// <summary>The one who asked to marry; each of the two guesses the other's choice.</summary>
		public Role owner;
		public readonly Dictionary<Role, int> choices = new Dictionary<Role, int>();
	}
}
