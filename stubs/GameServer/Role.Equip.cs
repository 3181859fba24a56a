// Stand-in for the game's server: what a role wears, kept in memory: a piece on each of its eight
// parts, each part's strengthen level, the gems set in its holes and the values polish gave the
// pieces' entries.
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
