// Stand-in for the game's server: what a role has to trade with, its money and the items in its bag,
// as the shops, the market and the stalls take and give them. The bag's own file keeps the same; until
// it joins, the role's money and items are kept here (and the lead joins the two).
using System.Collections.Generic;
using GameS2CSprotoType;
using GameSprotoType;

namespace GameServer
{
	/// <summary>A stack of one item in a role's bag or special bag.</summary>
	public sealed class TradeItem
	{
		public string guid;
		public int itemId;
		public long count;
	}

	public sealed partial class Role
	{
		/// <summary>The bag types of the client: 1 the carried bag, 2 the special bag (money).</summary>
		public const int NormalBag = 1;
		public const int SpecialBag = 2;
		/// <summary>The money item ids: gold and silver.</summary>
		public const int Gold = 20001;
		public const int Silver = 20003;

		/// <summary>A new role starts with some money, and two goods to trade.</summary>
		private static readonly int[][] StartingKit =
		{
			new[] { SpecialBag, Gold, 10 },
			new[] { SpecialBag, Silver, 60 },
			new[] { NormalBag, 1010003, 1 },
			new[] { NormalBag, 1010004, 1 },
		};

		private readonly List<TradeItem> mMoney = new List<TradeItem>();
		private readonly List<TradeItem> mBag = new List<TradeItem>();
		private bool mHasKit;
		private long mNextItem = 1;

		/// <summary>Money, one stack per currency, in the special bag.</summary>
		public List<TradeItem> money
		{
			get
			{
				GiveKit();
				return mMoney;
			}
		}

		/// <summary>The carried bag.</summary>
		public List<TradeItem> bag
		{
			get
			{
				GiveKit();
				return mBag;
			}
		}

		private void GiveKit()
		{
			if (mHasKit)
			{
				return;
			}
			mHasKit = true;
			foreach (int[] kit in StartingKit)
			{
				(kit[0] == SpecialBag ? mMoney : mBag).Add(NewItem(kit[1], kit[2]));
			}
		}

		private TradeItem NewItem(int itemId, long count)
		{
			TradeItem item = new TradeItem();
			item.guid = uid + "-" + itemId + "-" + mNextItem++;
			item.itemId = itemId;
			item.count = count;
			return item;
		}

		public long MoneyOf(int itemId)
		{
			TradeItem coin = money.Find(x => x.itemId == itemId);
			return coin != null ? coin.count : 0;
		}

		public long CountOf(int itemId)
		{
			long count = 0;
			foreach (TradeItem item in bag.FindAll(x => x.itemId == itemId))
			{
				count += item.count;
			}
			return count;
		}

		/// <summary>Adds (or with a negative amount takes) money; the changed stack goes into the update.</summary>
		public void AddMoney(int itemId, long amount, game_s2c_update_item.request update)
		{
			TradeItem coin = money.Find(x => x.itemId == itemId);
			if (coin == null)
			{
				coin = NewItem(itemId, 0);
				money.Add(coin);
			}
			coin.count += amount;
			update.update_list.Add(ItemInfo(coin, SpecialBag, money.IndexOf(coin)));
		}

		/// <summary>Puts items into the bag: onto the stack of the same item, else a new stack.</summary>
		public void AddItem(int itemId, long count, game_s2c_update_item.request update)
		{
			TradeItem item = bag.Find(x => x.itemId == itemId);
			if (item == null)
			{
				item = NewItem(itemId, 0);
				bag.Add(item);
			}
			item.count += count;
			update.update_list.Add(ItemInfo(item, NormalBag, bag.IndexOf(item)));
		}

		/// <summary>Takes items out of the bag, emptied stacks first deleted; false when the bag has too few.</summary>
		public bool TakeItem(int itemId, long count, game_s2c_update_item.request update)
		{
			if (count <= 0 || CountOf(itemId) < count)
			{
				return false;
			}
			foreach (TradeItem item in bag.FindAll(x => x.itemId == itemId))
			{
				long taken = item.count < count ? item.count : count;
				item.count -= taken;
				count -= taken;
				if (item.count == 0)
				{
					delete_item gone = new delete_item();
					gone.package_type = NormalBag;
					gone.item_guid = item.guid;
					update.delete_list.Add(gone);
					bag.Remove(item);
				}
				else
				{
					update.update_list.Add(ItemInfo(item, NormalBag, bag.IndexOf(item)));
				}
				if (count == 0)
				{
					break;
				}
			}
			return true;
		}

		/// <summary>The special bag as the client fills it when the role is selected.</summary>
		public package_data SpecialPackage()
		{
			package_data data = new package_data();
			data.item_list = money.ConvertAll(x => XItem(x));
			data.count = money.Count;
			return data;
		}

		/// <summary>One page holding the whole carried bag.</summary>
		public package_data2 NormalPackage()
		{
			package_data2 data = new package_data2();
			data.item_list = new List<item2>();
			for (int i = 0; i < bag.Count; i++)
			{
				item2 entry = new item2();
				entry.pos = i + 1;
				entry.item = XItem(bag[i]);
				data.item_list.Add(entry);
			}
			data.count = 100;
			return data;
		}

		public static game_s2c_update_item.request NewUpdate()
		{
			game_s2c_update_item.request update = new game_s2c_update_item.request();
			update.update_list = new List<item_info>();
			update.delete_list = new List<delete_item>();
			return update;
		}

		private static item_info ItemInfo(TradeItem item, int packageType, int pos)
		{
			item_info info = new item_info();
			info.package_type = packageType;
			info.pos = pos;
			info.xitem = XItem(item);
			info.is_moved = false;
			return info;
		}

		public static xitem XItem(TradeItem item)
		{
			GameSprotoType.item it = new GameSprotoType.item();
			it.guid = item.guid;
			it.itemid = item.itemId;
			it.count = item.count;
			it.bind = 0;
			it.src = 0;
			it.args = new List<long>();
			xitem x = new xitem();
			x.item = it;
			return x;
		}
	}

	public sealed partial class GameSession
	{
		/// <summary>
		/// The carried bag (type 1) in one page; the temporary bag (type 3) is empty. Kept here until
		/// the bag's own file answers it.
		/// </summary>
		[Answers(GameProtocol.game_c2s_package_data.Tag)]
		private void PackageData(game_c2s_package_data.request req, game_c2s_package_data.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = 1;
				return;
			}
			rsp.errno = 0;
			rsp.package_type = req.package_type;
			rsp.package = req.package_type == Role.NormalBag ? mRole.NormalPackage() : new package_data2();
			rsp.cur_page = 1;
			rsp.total_page = 1;
		}
	}
}
