// Stand-in for the game's server: a role's talismans, kept in memory. The talismans lie in the bag;
// the role wears some of them in its talisman slots (in the order it put them on), and each carries
// its extra entries (an entry id of 0 is one not yet appraised) and its recasts.
using System.Collections.Generic;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The guids of the talismans worn, slot 1 first.</summary>
		public readonly List<string> wornTalismans = new List<string>();
		/// <summary>The extra entry ids of each talisman, by guid.</summary>
		public readonly Dictionary<string, List<long>> talismanEntries = new Dictionary<string, List<long>>();
		/// <summary>How often each talisman was recast and the entry (from 1) its recasts keep to, by guid.</summary>
		public readonly Dictionary<string, int[]> talismanRecoins = new Dictionary<string, int[]>();
	}
}
