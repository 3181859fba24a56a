// Stand-in for the game's server: the market's stalls. What a role puts up on its booths (taken
// from its bag) is kept in memory for every role to find under the goods' stall row; a buyer pays
// the asked price per item, the seller gets it less the deal tax, the goods go to the buyer's bag.
// The seller can take unsold goods off (back to its bag). Putting up costs the listing fee. Each deal
// is kept in both roles' records; a role can follow goods it likes.
using System;
using System.Collections.Generic;
using System.Linq;
using GameS2CSprotoType;
using GameSprotoType;

namespace GameServer
{
	public static class Stalls
	{
		/// <summary>The rows of the client's stall sheet: item, kind, money, average price.</summary>
		public sealed class StallRow
		{
			public int itemId;
			public int subType;
			public int currency;
			public long averagePrice;
		}

		public static readonly Dictionary<int, StallRow> StallRows = new Dictionary<int, StallRow>
		{
			{ 1801, new StallRow { itemId = 1010003, subType = 1, currency = Role.Silver, averagePrice = 20 } },
			{ 1802, new StallRow { itemId = 1010004, subType = 1, currency = Role.Silver, averagePrice = 90 } },
		};

		/// <summary>Percent of a deal the market keeps (the client's FMA_STALL_DEAL_TAX).</summary>
		public const int DealTax = 5;
		/// <summary>Booths a role has (the client's FMA_STALL_BOOTH_INIT_COUNT).</summary>
		public const int Booths = 2;
		/// <summary>How long goods stay up (the client's FMA_STALL_ON_SALE_TIME, minutes).</summary>
		public const int Minutes = 2880;
		/// <summary>Goods per page (the client's FMA_STALL_PAGE_COUNT).</summary>
		public const int PageSize = 10;
		/// <summary>
		/// The fee for putting goods up, in the client's FMA_STALL_ITEM_ID: a percent of their price
		/// (FMA_STALL_ON_SALE_POUNDAGE), within FMA_STALL_ON_SALE_POUNDAGE_MIN and _MAX.
		/// </summary>
		public const int FeeItem = 20002;
		public const int FeePercent = 1;
		public const int FeeMin = 10;
		public const int FeeMax = 10000;

		public static long Fee(long price)
		{
			return Math.Min(Math.Max((price * FeePercent + 99) / 100, FeeMin), FeeMax);
		}

		public sealed class Goods
		{
			public string uid;
			public int stallId;
			public TradeItem item;
			public Role seller;
			/// <summary>The price of one item.</summary>
			public long price;
			/// <summary>When it goes off sale, seconds.</summary>
			public long overdueTime;
		}

		/// <summary>The goods on sale, oldest first.</summary>
		public static readonly List<Goods> OnSale = new List<Goods>();
	}

	public sealed partial class GameSession
	{
		private const int ErrStallGone = 1909;
		private const int ErrStallOwn = 1910;
		private const int ErrStallFull = 1911;

		/// <summary>How many of each stall row of one kind are on sale.</summary>
		[Answers(GameProtocol.game_c2s_stall_info_list.Tag)]
		private void StallInfoList(game_c2s_stall_info_list.request req, game_c2s_stall_info_list.response rsp)
		{
			rsp.errno = 0;
			rsp.list = Stalls.StallRows.Where(x => x.Value.subType == req.stall_sub_type).Select(x => StallCount(x.Key)).ToList();
		}

		[Answers(GameProtocol.game_c2s_stall_id_info_list.Tag)]
		private void StallIdInfoList(game_c2s_stall_id_info_list.request req, game_c2s_stall_id_info_list.response rsp)
		{
			rsp.errno = 0;
			rsp.list = (req.stall_id_list ?? new List<long>()).Where(x => Stalls.StallRows.ContainsKey((int)x)).Select(x => StallCount((int)x)).ToList();
		}

		/// <summary>The goods of one stall row, cheapest first, a page at a time.</summary>
		[Answers(GameProtocol.game_c2s_get_stall_detail_info.Tag)]
		private void StallDetailInfo(game_c2s_get_stall_detail_info.request req, game_c2s_get_stall_detail_info.response rsp)
		{
			List<Stalls.Goods> goods = Stalls.OnSale.Where(x => x.stallId == req.stallid).OrderBy(x => x.price).ToList();
			StallPage(goods, req.page, rsp);
		}

		/// <summary>The goods this role follows.</summary>
		[Answers(GameProtocol.game_c2s_get_stall_follow_detail_list.Tag)]
		private void StallFollowDetailList(game_c2s_get_stall_follow_detail_list.request req, game_c2s_get_stall_follow_detail_list.response rsp)
		{
			List<Stalls.Goods> goods = mRole != null ? Stalls.OnSale.Where(x => mRole.followedGoods.Contains(x.uid)).ToList() : new List<Stalls.Goods>();
			rsp.errno = 0;
			int pages = Math.Max(1, (goods.Count + Stalls.PageSize - 1) / Stalls.PageSize);
			int page = (int)Math.Min(Math.Max(req.page, 1), pages);
			rsp.total_page = pages;
			rsp.detail_list = goods.Skip((page - 1) * Stalls.PageSize).Take(Stalls.PageSize).Select(StallInfo).ToList();
		}

		[Answers(GameProtocol.game_c2s_stall_follow_operate.Tag)]
		private void StallFollowOperate(game_c2s_stall_follow_operate.request req, game_c2s_stall_follow_operate.response rsp)
		{
			if (mRole == null || !Stalls.OnSale.Exists(x => x.uid == req.stall_uid))
			{
				rsp.errno = ErrStallGone;
				return;
			}
			rsp.errno = 0;
			if (req.type != 0)
			{
				mRole.followedGoods.Add(req.stall_uid);
			}
			else
			{
				mRole.followedGoods.Remove(req.stall_uid);
			}
		}

		/// <summary>This role's booths: how many it has, and its goods on them.</summary>
		[Answers(GameProtocol.game_c2s_get_stall_detail_booth_list.Tag)]
		private void StallDetailBoothList(game_c2s_get_stall_detail_booth_list.request req, game_c2s_get_stall_detail_booth_list.response rsp)
		{
			rsp.errno = 0;
			rsp.total_booth = Stalls.Booths;
			rsp.detail_list = Stalls.OnSale.Where(x => x.seller == mRole).Select(StallInfo).ToList();
		}

		[Answers(GameProtocol.game_c2s_get_stall_average_price.Tag)]
		private void StallAveragePrice(game_c2s_get_stall_average_price.request req, game_c2s_get_stall_average_price.response rsp)
		{
			rsp.list = new List<generral_data>();
			foreach (long id in req.stall_id_list ?? new List<long>())
			{
				Stalls.StallRow row;
				if (Stalls.StallRows.TryGetValue((int)id, out row))
				{
					generral_data data = new generral_data();
					data.id = id;
					data.value = row.averagePrice;
					rsp.list.Add(data);
				}
			}
		}

		/// <summary>Puts items of the bag up on a free booth at the price asked for each.</summary>
		[Answers(GameProtocol.game_c2s_stall_on_sale.Tag)]
		private void StallOnSale(game_c2s_stall_on_sale.request req, game_c2s_stall_on_sale.response rsp)
		{
			Stalls.StallRow row;
			TradeItem stack = mRole != null ? mRole.bag.Find(x => x.guid == req.itemguid) : null;
			if (stack == null || !Stalls.StallRows.TryGetValue((int)req.stallid, out row) || row.itemId != stack.itemId
				|| req.count <= 0 || req.price <= 0)
			{
				rsp.errno = 1;
				return;
			}
			if (Stalls.OnSale.Count(x => x.seller == mRole) >= Stalls.Booths)
			{
				rsp.errno = ErrStallFull;
				return;
			}
			long fee = Stalls.Fee(req.price * req.count);
			if (mRole.MoneyOf(Stalls.FeeItem) < fee)
			{
				rsp.errno = ErrShopNotEnoughMoney;
				return;
			}
			game_s2c_update_item.request update = Role.NewUpdate();
			if (!mRole.TakeItem(stack.itemId, req.count, update))
			{
				rsp.errno = ErrNotEnoughItems;
				return;
			}
			mRole.AddMoney(Stalls.FeeItem, -fee, update);
			Stalls.Goods goods = new Stalls.Goods();
			goods.uid = Market.NewUid("S");
			goods.stallId = (int)req.stallid;
			goods.item = new TradeItem { guid = goods.uid + "-item", itemId = stack.itemId, count = req.count };
			goods.seller = mRole;
			goods.price = req.price;
			goods.overdueTime = UnixMs / 1000 + Stalls.Minutes * 60L;
			Stalls.OnSale.Add(goods);
			rsp.errno = 0;
			// The client redraws its bag's list on the answer, so the bag's change goes first.
			Deliver(GameS2CProtocol.game_s2c_update_item.Tag, update);
		}

		/// <summary>Takes this role's goods off: back to its bag.</summary>
		[Answers(GameProtocol.game_c2s_stall_off_sale.Tag)]
		private void StallOffSale(game_c2s_stall_off_sale.request req, game_c2s_stall_off_sale.response rsp)
		{
			Stalls.Goods goods = Stalls.OnSale.Find(x => x.uid == req.stall_uid && x.seller == mRole);
			if (mRole == null || goods == null)
			{
				rsp.errno = ErrStallGone;
				return;
			}
			Stalls.OnSale.Remove(goods);
			game_s2c_update_item.request update = Role.NewUpdate();
			mRole.AddItem(goods.item.itemId, goods.item.count, update);
			rsp.errno = 0;
			Deliver(GameS2CProtocol.game_s2c_update_item.Tag, update);
		}

		/// <summary>
		/// Buys some of the goods at the price the buyer saw: the money goes to the seller less the
		/// deal tax, the items to the buyer's bag.
		/// </summary>
		[Answers(GameProtocol.game_c2s_stall_buy_item.Tag)]
		private void StallBuyItem(game_c2s_stall_buy_item.request req, game_c2s_stall_buy_item.response rsp)
		{
			Stalls.Goods goods = Stalls.OnSale.Find(x => x.uid == req.stall_uid);
			if (mRole == null || goods == null || goods.price != req.price || req.count <= 0 || req.count > goods.item.count)
			{
				rsp.errno = ErrStallGone;
				return;
			}
			if (goods.seller == mRole)
			{
				rsp.errno = ErrStallOwn;
				return;
			}
			int currency = Stalls.StallRows[goods.stallId].currency;
			long price = goods.price * req.count;
			if (mRole.MoneyOf(currency) < price)
			{
				rsp.errno = ErrShopNotEnoughMoney;
				return;
			}
			rsp.errno = 0;
			rsp.count = req.count;
			goods.item.count -= req.count;
			if (goods.item.count == 0)
			{
				Stalls.OnSale.Remove(goods);
			}
			game_s2c_update_item.request update = Role.NewUpdate();
			mRole.AddMoney(currency, -price, update);
			mRole.AddItem(goods.item.itemId, req.count, update);
			Push(GameS2CProtocol.game_s2c_update_item.Tag, update);
			long tax = price * Stalls.DealTax / 100;
			game_s2c_update_item.request paid = Role.NewUpdate();
			goods.seller.AddMoney(currency, price - tax, paid);
			PushToRole(goods.seller.uid, GameS2CProtocol.game_s2c_update_item.Tag, paid);
			long now = UnixMs;
			goods.seller.stallDeals.Add(new StallDeal { uid = Market.NewUid("D"), stallId = goods.stallId, count = req.count, income = price - tax, tax = tax, timeMs = now, other = mRole });
			mRole.stallDeals.Add(new StallDeal { uid = Market.NewUid("D"), stallId = goods.stallId, count = req.count, income = -price, tax = 0, timeMs = now, other = goods.seller });
		}

		/// <summary>This role's deals, newest first: those before the time given, or after it.</summary>
		[Answers(GameProtocol.game_c2s_get_stall_deal_list.Tag)]
		private void StallDealList(game_c2s_get_stall_deal_list.request req, game_c2s_get_stall_deal_list.response rsp)
		{
			rsp.errno = 0;
			rsp.deal_list = new List<stall_deal_info>();
			if (mRole == null)
			{
				return;
			}
			foreach (StallDeal deal in Enumerable.Reverse(mRole.stallDeals))
			{
				if (req.time != 0 && (req.is_back != 0 ? deal.timeMs >= req.time : deal.timeMs <= req.time))
				{
					continue;
				}
				stall_deal_info info = new stall_deal_info();
				info.deal_uid = deal.uid;
				info.stall_id = deal.stallId;
				info.count = deal.count;
				info.income = deal.income;
				info.tax = deal.tax;
				info.time = deal.timeMs;
				info.player_name = deal.other.name;
				info.player_sex = deal.other.sex;
				info.player_career = deal.other.career;
				info.player_level = deal.other.level;
				rsp.deal_list.Add(info);
			}
		}

		private static generral_data StallCount(int stallId)
		{
			generral_data data = new generral_data();
			data.id = stallId;
			data.value = Stalls.OnSale.Where(x => x.stallId == stallId).Sum(x => x.item.count);
			return data;
		}

		private void StallPage(List<Stalls.Goods> goods, long page, game_c2s_get_stall_detail_info.response rsp)
		{
			int pages = Math.Max(1, (goods.Count + Stalls.PageSize - 1) / Stalls.PageSize);
			int at = (int)Math.Min(Math.Max(page, 1), pages);
			rsp.errno = 0;
			rsp.total_page = pages;
			rsp.detail_list = goods.Skip((at - 1) * Stalls.PageSize).Take(Stalls.PageSize).Select(StallInfo).ToList();
		}

		private stall_info StallInfo(Stalls.Goods goods)
		{
			stall_info info = new stall_info();
			info.stall_uid = goods.uid;
			info.stall_id = goods.stallId;
			info.price = goods.price;
			info.xitem = Role.XItem(goods.item);
			info.is_follow = mRole != null && mRole.followedGoods.Contains(goods.uid);
			info.is_overdue = false;
			info.overdue_time = goods.overdueTime;
			return info;
		}
	}
}
