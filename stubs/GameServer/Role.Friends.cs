// Stand-in for the game's server: whom a role knows.
using System.Collections.Generic;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>Social types as the client reads them.</summary>
		public const int Friend = 1;
		public const int Foe = 2;
		public const int Stranger = 4;

		/// <summary>The other roles this role knows, by role uid: the social type of each.</summary>
		public readonly Dictionary<string, int> relations = new Dictionary<string, int>();

		/// <summary>The friendship degree with each other role, by role uid: the same on both sides.</summary>
		public readonly Dictionary<string, long> degrees = new Dictionary<string, long>();

		/// <summary>How many items the role has given to friends.</summary>
		public int sentItems;

		public long DegreeTo(string roleUid)
		{
			long degree;
			return degrees.TryGetValue(roleUid, out degree) ? degree : 0;
		}

		public int RelationTo(string roleUid)
		{
			int type;
			return relations.TryGetValue(roleUid, out type) ? type : 0;
		}
	}
}
