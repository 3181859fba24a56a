// Stand-in for the game's server: what a role carries, kept in memory. The bag (package type 1),
// the depot (3) and the special bag (2) that holds the currencies; money is the silver coin of the
// special bag. Any area of the game gives or takes with AddItem / TakeItem / money: the changes are pushed
// to the role's client (game_s2c_update_item) before the answer to its request, or at once with
// GameSession.PushBag(role) when another role's request changed them.
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
	/// <summary>One stack or piece in one of a role's bags.</summary>
	public sealed class BagItem
	{
		public string guid;
		public int cfgId;
		public long count;
		public int packageType;
		/// <summary>The cell, counted from 1 as the client reads it.</summary>
		public int pos;
		public bool bind;
		/// <summary>A piece of equipment (sent as an equipt_item); what it is and wears is equipment's part.</summary>
		public bool isEquip;
		/// <summary>Moved only: the client shows no gain for it.</summary>
		public bool moved;
	}

	public sealed partial class Role
	{
		public const int BagPackage = 1;
		public const int SpecialPackage = 2;
		public const int DepotPackage = 3;
		/// <summary>The silver coin, the money that sells and strengthens are counted in.</summary>
		public const int SilverCoin = 20001;

		private static long gNextItem = 1;

		public readonly List<BagItem> items = new List<BagItem>();
		public int bagCells = 30;
		public int depotCells = 20;
		/// <summary>Items changed or removed since the last push to the client.</summary>
		public readonly List<BagItem> changedItems = new List<BagItem>();
		public readonly List<BagItem> removedItems = new List<BagItem>();

		/// <summary>The currencies (2000x) lie in the special bag, everything else in the bag.</summary>
		public static bool IsCurrency(int cfgId)
		{
			return cfgId > 20000 && cfgId < 20100;
		}

		public long money
		{
			get { return CountOf(SilverCoin); }
			set
			{
				long have = CountOf(SilverCoin);
				if (value > have)
				{
					AddItem(SilverCoin, value - have);
				}
				else if (value < have)
				{
					TakeItem(SilverCoin, have - value);
				}
			}
		}

		public List<BagItem> ItemsIn(int packageType)
		{
			return items.Where(x => x.packageType == packageType).OrderBy(x => x.pos).ToList();
		}

		public BagItem FindItem(string guid)
		{
			return items.Find(x => x.guid == guid);
		}

		/// <summary>How many of an item the role has in its bag and special bag.</summary>
		public long CountOf(int cfgId)
		{
			return items.Where(x => x.cfgId == cfgId && x.packageType != DepotPackage).Sum(x => x.count);
		}

		/// <summary>The first free cell of a bag, or 0 when it is full.</summary>
		public int FreeCell(int packageType)
		{
			int cells = packageType == BagPackage ? bagCells : packageType == DepotPackage ? depotCells : int.MaxValue;
			for (int pos = 1; pos <= cells; pos++)
			{
				if (!items.Exists(x => x.packageType == packageType && x.pos == pos))
				{
					return pos;
				}
			}
			return 0;
		}

		/// <summary>
		/// Gives the role count of an item: onto its stack when it has one (equipment and pets, each
		/// its own, never stack), else into the first free cell. Null when the bag is full.
		/// </summary>
		public BagItem AddItem(int cfgId, long count, bool isEquip = false)
		{
			int packageType = IsCurrency(cfgId) ? SpecialPackage : BagPackage;
			BagItem item = isEquip || GameSession.IsPetItem(cfgId) ? null : items.Find(x => x.cfgId == cfgId && x.packageType == packageType);
			if (item == null)
			{
				int pos = FreeCell(packageType);
				if (pos == 0)
				{
					return null;
				}
				item = new BagItem();
				item.guid = (1000000000L + gNextItem++).ToString();
				item.cfgId = cfgId;
				item.packageType = packageType;
				item.pos = pos;
				item.isEquip = isEquip;
				items.Add(item);
			}
			item.count += count;
			Changed(item);
			return item;
		}

		/// <summary>Takes count of an item from the role's bags; false (and nothing taken) when it has fewer.</summary>
		public bool TakeItem(int cfgId, long count)
		{
			if (CountOf(cfgId) < count)
			{
				return false;
			}
			foreach (BagItem item in items.Where(x => x.cfgId == cfgId && x.packageType != DepotPackage).ToList())
			{
				long take = System.Math.Min(count, item.count);
				TakeFrom(item, take);
				count -= take;
				if (count == 0)
				{
					break;
				}
			}
			return true;
		}

		/// <summary>Takes count from one stack; an emptied stack leaves the bag.</summary>
		public void TakeFrom(BagItem item, long count)
		{
			item.count -= count;
			if (item.count <= 0)
			{
				RemoveItem(item);
			}
			else
			{
				Changed(item);
			}
		}

		public void RemoveItem(BagItem item)
		{
			items.Remove(item);
			changedItems.Remove(item);
			removedItems.Add(item);
		}

		/// <summary>Puts an item into another bag's cell; false when that bag is full.</summary>
		public bool MoveItem(BagItem item, int packageType)
		{
			int pos = FreeCell(packageType);
			if (pos == 0)
			{
				return false;
			}
			// The client keys its bag by guid and type: the old record goes, the new one comes.
			removedItems.Add(new BagItem { guid = item.guid, packageType = item.packageType });
			item.packageType = packageType;
			item.pos = pos;
			item.moved = true;
			Changed(item);
			return true;
		}

		public void Changed(BagItem item)
		{
			if (!changedItems.Contains(item))
			{
				changedItems.Add(item);
			}
		}
	}
}
