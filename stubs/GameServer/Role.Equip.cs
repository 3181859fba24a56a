// Stand-in for the game's server: what a role wears, kept in memory: a piece on each of its eight
// parts, each part's strengthen level and rank, the suit, the gems set in its holes, the values
// polish gave the pieces' entries, what a recast rolled, the pieces not yet appraised and those
// that lost durability.
using System.Collections.Generic;

namespace GameServer
{
	public sealed partial class Role
	{
		public const int EquipParts = 8;

		/// <summary>The piece worn on each part (1 to 8); a worn piece lies in no bag.</summary>
		public readonly Dictionary<int, BagItem> equipped = new Dictionary<int, BagItem>();
		/// <summary>Each part's strengthen level; it stays with the part when pieces change.</summary>
		public readonly Dictionary<int, int> strenLevels = new Dictionary<int, int>();
		/// <summary>Each part's rank; it stays with the part when pieces change.</summary>
		public readonly Dictionary<int, int> ranks = new Dictionary<int, int>();
		/// <summary>The suit the parts' ranks activated; 0: none.</summary>
		public int equipSuit;
		/// <summary>The pieces (by guid) that wait to be appraised, and the durability of those that lost some.</summary>
		public readonly HashSet<string> unappraised = new HashSet<string>();
		public readonly Dictionary<string, int> dury = new Dictionary<string, int>();
		/// <summary>The value a recast rolled for a piece's entry, waiting to replace it.</summary>
		public readonly Dictionary<string, int> recastRolls = new Dictionary<string, int>();
		/// <summary>The gem set in each hole of a part (part * 10 + hole): its item id and gathered exp.</summary>
		public readonly Dictionary<int, int[]> holes = new Dictionary<int, int[]>();
		/// <summary>The value polish gave each piece's entry (by the piece's guid), and the roll waiting to replace it.</summary>
		public readonly Dictionary<string, int> entryValues = new Dictionary<string, int>();
		public readonly Dictionary<string, int> washRolls = new Dictionary<string, int>();

		public int StrenLevel(int part)
		{
			int level;
			return strenLevels.TryGetValue(part, out level) ? level : 0;
		}

		public int Rank(int part)
		{
			int rank;
			return ranks.TryGetValue(part, out rank) ? rank : 0;
		}

		/// <summary>What this role kept of a piece (its appraisal, durability, entry's value and waiting rolls) goes with the piece to another role.</summary>
		public void HandPieceTo(Role other, BagItem piece)
		{
			if (unappraised.Remove(piece.guid))
			{
				other.unappraised.Add(piece.guid);
			}
			foreach (Dictionary<string, int>[] kept in new[] { new[] { dury, other.dury }, new[] { recastRolls, other.recastRolls }, new[] { entryValues, other.entryValues }, new[] { washRolls, other.washRolls } })
			{
				int value;
				if (kept[0].TryGetValue(piece.guid, out value))
				{
					kept[0].Remove(piece.guid);
					kept[1][piece.guid] = value;
				}
			}
		}

		/// <summary>Puts a bag item back into the bag, in the given cell or else the first free one.</summary>
		public bool PutInBag(BagItem item, int pos)
		{
			if (pos == 0 || items.Exists(x => x.packageType == BagPackage && x.pos == pos))
			{
				pos = FreeCell(BagPackage);
			}
			if (pos == 0)
			{
				return false;
			}
			item.packageType = BagPackage;
			item.pos = pos;
			items.Add(item);
			removedItems.Remove(item);
			Changed(item);
			return true;
		}
	}
}
