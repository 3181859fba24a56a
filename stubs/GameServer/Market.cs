// Stand-in for the game's server: the market's auction house. What one role puts up (taken from its
// bag; a piece of equipment, which the client offers only when it is rare, goes up itself) is kept
// in memory for every role to find in the latest listings; a bid at the fixed (bite) price buys it
// at once: the buyer's money goes to the seller, less the deal tax, and the goods to the buyer's
// bag (a piece with what its seller kept of it). A lower bid holds the bidder's money until a
// higher one returns it. The seller can take an unsold listing off (the goods go back to its bag, a
// held bid back to its bidder). Each deal is kept in both roles' records. Putting up costs the
// listing fee. The goods of one auction row, and the listings a role holds the highest bid on, are
// found a page at a time, and how many each row has up. A monster killed by a guild's member leaves
// its spoils to the guild's auction, where only its members bid; what they pay goes to the guild's
// fund (its members are told the guild at once), and the guild's deals are its auction history.
using System;
using System.Collections.Generic;
using System.Linq;
using GameS2CSprotoType;
using GameSprotoType;

namespace GameServer
{
	public static class Market
	{
		/// <summary>The auction rows of the client's auction sheet: item, kind, money, average price.</summary>
		public sealed class AuctionRow
		{
			public int itemId;
			public int subType;
			public int currency;
			public long averagePrice;
		}

		public static readonly Dictionary<int, AuctionRow> AuctionRows = new Dictionary<int, AuctionRow>
		{
			{ 1901, new AuctionRow { itemId = 1010003, subType = 1, currency = Role.Silver, averagePrice = 10 } },
			{ 1902, new AuctionRow { itemId = 1010004, subType = 1, currency = Role.Silver, averagePrice = 30 } },
			{ 1903, new AuctionRow { itemId = 10103, subType = 2, currency = Role.Silver, averagePrice = 50 } },
			{ 1904, new AuctionRow { itemId = 10101, subType = 2, currency = Role.Silver, averagePrice = 50 } },
			{ 1905, new AuctionRow { itemId = 10102, subType = 3, currency = Role.Silver, averagePrice = 50 } },
			{ 1906, new AuctionRow { itemId = 10105, subType = 2, currency = Role.Silver, averagePrice = 20 } },
		};

		/// <summary>The auction rows a monster leaves to its killer's guild, by monster id: the wild boar's pendant and scroll.</summary>
		public static readonly Dictionary<int, int[]> Spoils = new Dictionary<int, int[]>
		{
			{ 1200101, new[] { 1901, 1902 } },
		};

		/// <summary>The fixed price against the start price (the client's FMA_AUCTION_BIT_PRICE_MULTIPLE).</summary>
		public const int BiteMultiple = 3;
		/// <summary>
		/// The listing fee, in the fee money (the client's FMA_AUCTION_POUNDAGE_ITEM_ID): a percent of the
		/// price asked (FMA_AUCTION_POUNDAGE_PERCENT), within FMA_AUCTION_POUNDAGE_MIN and _MAX.
		/// </summary>
		public const int FeeItem = 20002;
		public const int FeePercent = 100;
		public const int FeeMin = 100;
		public const int FeeMax = 10000;

		/// <summary>Percent of a deal the market keeps (the client's FMA_AUCTION_DEAL_TAX).</summary>
		public const int DealTax = 5;
		/// <summary>How long a listing lasts (the client's FMA_AUCTION_TIME, hours).</summary>
		public const int Hours = 2;
		/// <summary>Listings per page of the latest list.</summary>
		public const int PageSize = 8;

		public sealed class Auction
		{
			public string uid;
			public int auctionId;
			public TradeItem item;
			/// <summary>The piece of equipment put up, as its seller kept it; null for other goods.</summary>
			public BagItem piece;
			public Role seller;
			public long startMs;
			public long endMs;
			/// <summary>The current price: the start price, or the highest bid held.</summary>
			public long price;
			public long bitePrice;
			public Role bidder;
			/// <summary>The guild whose auction holds it (no seller then); null for the world's.</summary>
			public Guild guild;
		}

		/// <summary>The listings on sale, newest last.</summary>
		public static readonly List<Auction> Auctions = new List<Auction>();
		/// <summary>Each guild's auction deals, the latest last.</summary>
		private static readonly Dictionary<Guild, List<AuctionDeal>> gGuildDeals = new Dictionary<Guild, List<AuctionDeal>>();

		public static List<AuctionDeal> GuildDealsOf(Guild guild)
		{
			List<AuctionDeal> deals;
			if (!gGuildDeals.TryGetValue(guild, out deals))
			{
				deals = gGuildDeals[guild] = new List<AuctionDeal>();
			}
			return deals;
		}

		public static long Fee(long price)
		{
			return Math.Min(Math.Max((price * FeePercent + 99) / 100, FeeMin), FeeMax);
		}

		/// <summary>A monster's spoils go up at its killer's guild's auction, one lot each, at the row's average price.</summary>
		public static void PutUpSpoils(Guild guild, int monsterId)
		{
			int[] rows;
			if (guild == null || !Spoils.TryGetValue(monsterId, out rows))
			{
				return;
			}
			long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
			foreach (int row in rows)
			{
				Auction lot = new Auction { uid = NewUid("A"), auctionId = row, guild = guild, startMs = now, endMs = now + Hours * 3600000L };
				lot.item = new TradeItem { guid = lot.uid + "-item", itemId = AuctionRows[row].itemId, count = 1 };
				lot.price = AuctionRows[row].averagePrice;
				lot.bitePrice = lot.price * BiteMultiple;
				Auctions.Add(lot);
			}
		}
		private static long gNextUid = 1;

		public static string NewUid(string kind)
		{
			return kind + (gNextUid++).ToString("D6");
		}
	}

	/// <summary>One deal as a role's record shows it.</summary>
	public sealed class AuctionDeal
	{
		public string uid;
		public int auctionId;
		public long finalPrice;
		public long timeMs;
		/// <summary>What the role got (the seller) or paid (the buyer, negative).</summary>
		public long income;
		public long tax;
		/// <summary>The other side of the deal.</summary>
		public Role other;
		public long count;
	}

	public sealed partial class Role
	{
		/// <summary>This role's auction deals, as seller and as buyer.</summary>
		public readonly List<AuctionDeal> auctionDeals = new List<AuctionDeal>();
	}

	public sealed partial class GameSession
	{
		private const int ErrAuctionGone = 1906;
		private const int ErrAuctionOwn = 1907;
		private const int ErrAuctionBidLow = 1908;

		[Answers(GameProtocol.game_c2s_get_auction_average_price.Tag)]
		private void AuctionAveragePrice(game_c2s_get_auction_average_price.request req, game_c2s_get_auction_average_price.response rsp)
		{
			rsp.list = new List<generral_data>();
			foreach (long id in req.auction_id_list ?? new List<long>())
			{
				Market.AuctionRow row;
				if (Market.AuctionRows.TryGetValue((int)id, out row))
				{
					generral_data data = new generral_data();
					data.id = id;
					data.value = row.averagePrice;
					rsp.list.Add(data);
				}
			}
		}

		/// <summary>Puts items of the bag up for auction.</summary>
		[Answers(GameProtocol.game_c2s_auction_on_sale.Tag)]
		private void AuctionOnSale(game_c2s_auction_on_sale.request req, game_c2s_auction_on_sale.response rsp)
		{
			Market.AuctionRow row;
			TradeItem stack = mRole != null ? mRole.bag.Find(x => x.guid == req.item_guid) : null;
			BagItem piece = stack != null ? mRole.FindItem(stack.guid) : null;
			if (stack == null || !Market.AuctionRows.TryGetValue((int)req.auction_id, out row) || row.itemId != stack.itemId
				|| req.count <= 0 || req.price <= 0 || req.bite_price < req.price * req.count || piece.isEquip && req.count != 1)
			{
				rsp.errno = 1;
				return;
			}
			long fee = Market.Fee(req.price * req.count);
			if (mRole.MoneyOf(Market.FeeItem) < fee)
			{
				rsp.errno = ErrShopNotEnoughMoney;
				return;
			}
			game_s2c_update_item.request update = Role.NewUpdate();
			// A piece goes up itself, the rest as a count of the item.
			if (piece.isEquip)
			{
				mRole.RemoveItem(piece);
			}
			else if (!mRole.TakeItem(stack.itemId, req.count, update))
			{
				rsp.errno = ErrNotEnoughItems;
				return;
			}
			mRole.AddMoney(Market.FeeItem, -fee, update);
			Market.Auction auction = new Market.Auction();
			auction.uid = Market.NewUid("A");
			auction.auctionId = (int)req.auction_id;
			auction.item = new TradeItem { guid = auction.uid + "-item", itemId = stack.itemId, count = req.count };
			auction.piece = piece.isEquip ? piece : null;
			auction.seller = mRole;
			auction.startMs = UnixMs;
			auction.endMs = auction.startMs + Market.Hours * 3600000L;
			auction.price = req.price * req.count;
			auction.bitePrice = req.bite_price;
			Market.Auctions.Add(auction);
			rsp.errno = 0;
			// The client redraws its bag's list on the answer, so the bag's change goes first.
			Deliver(GameS2CProtocol.game_s2c_update_item.Tag, update);
		}

		/// <summary>This role's listings on sale.</summary>
		[Answers(GameProtocol.game_c2s_get_auction_booth_list.Tag)]
		private void AuctionBoothList(game_c2s_get_auction_booth_list.request req, game_c2s_get_auction_booth_list.response rsp)
		{
			rsp.list = Market.Auctions.Where(x => x.seller == mRole).Select(AuctionInfo).ToList();
		}

		/// <summary>The latest listings, newest first, a page at a time.</summary>
		[Answers(GameProtocol.game_c2s_get_auction_recently_list.Tag)]
		private void AuctionRecentlyList(game_c2s_get_auction_recently_list.request req, game_c2s_get_auction_recently_list.response rsp)
		{
			List<Market.Auction> latest = Enumerable.Reverse(Market.Auctions).Where(x => x.guild == null).ToList();
			int pages = Math.Max(1, (latest.Count + Market.PageSize - 1) / Market.PageSize);
			int page = (int)Math.Min(Math.Max(req.page, 1), pages);
			rsp.errno = 0;
			rsp.total_page = pages;
			rsp.list = latest.Skip((page - 1) * Market.PageSize).Take(Market.PageSize).Select(AuctionInfo).ToList();
		}

		/// <summary>The auctions this role holds the highest bid on, a page at a time.</summary>
		[Answers(GameProtocol.game_c2s_get_auction_bidder_list.Tag)]
		private void AuctionBidderList(game_c2s_get_auction_bidder_list.request req, game_c2s_get_auction_bidder_list.response rsp)
		{
			List<Market.Auction> lots = Market.Auctions.Where(x => x.bidder == mRole).ToList();
			int pages = Math.Max(1, (lots.Count + Market.PageSize - 1) / Market.PageSize);
			int page = (int)Math.Min(Math.Max(req.page, 1), pages);
			rsp.total_page = pages;
			rsp.list = lots.Skip((page - 1) * Market.PageSize).Take(Market.PageSize).Select(AuctionInfo).ToList();
		}

		[Answers(GameProtocol.game_c2s_get_aution_info.Tag)]
		private void AuctionInfoOf(game_c2s_get_aution_info.request req, game_c2s_get_aution_info.response rsp)
		{
			Market.Auction auction = Market.Auctions.Find(x => x.uid == req.auction_uid);
			if (auction == null)
			{
				rsp.errno = ErrAuctionGone;
				return;
			}
			rsp.errno = 0;
			rsp.auction_info = AuctionInfo(auction);
		}

		/// <summary>
		/// A bid: at the fixed price or above, the deal is made at once; below it, the bid is held
		/// (the bidder's money taken, the one it outbids given back).
		/// </summary>
		[Answers(GameProtocol.game_c2s_auction_bidder.Tag)]
		private void AuctionBidder(game_c2s_auction_bidder.request req, game_c2s_auction_bidder.response rsp)
		{
			Market.Auction auction = Market.Auctions.Find(x => x.uid == req.auction_uid);
			if (mRole == null || auction == null || auction.guild != null && auction.guild != mRole.guild)
			{
				rsp.errno = ErrAuctionGone;
				return;
			}
			if (auction.seller == mRole)
			{
				rsp.errno = ErrAuctionOwn;
				return;
			}
			long price = Math.Min(req.price, auction.bitePrice);
			if (price <= auction.price && auction.bidder != null || price < auction.price)
			{
				rsp.errno = ErrAuctionBidLow;
				return;
			}
			int currency = Market.AuctionRows[auction.auctionId].currency;
			// A role that holds the current bid already has that much with the market.
			long held = auction.bidder == mRole ? auction.price : 0;
			if (mRole.MoneyOf(currency) + held < price)
			{
				rsp.errno = ErrShopNotEnoughMoney;
				return;
			}
			rsp.errno = 0;
			ReturnBid(auction, currency);
			game_s2c_update_item.request update = Role.NewUpdate();
			mRole.AddMoney(currency, -price, update);
			if (price < auction.bitePrice)
			{
				auction.price = price;
				auction.bidder = mRole;
				Push(GameS2CProtocol.game_s2c_update_item.Tag, update);
				return;
			}
			Market.Auctions.Remove(auction);
			if (auction.piece != null)
			{
				auction.seller.HandPieceTo(mRole, auction.piece);
				mRole.AddPiece(auction.piece, update);
			}
			else
			{
				mRole.AddItem(auction.item.itemId, auction.item.count, update);
			}
			Push(GameS2CProtocol.game_s2c_update_item.Tag, update);
			long tax = price * Market.DealTax / 100;
			long now = UnixMs;
			if (auction.guild != null)
			{
				auction.guild.money += price - tax;
				Market.GuildDealsOf(auction.guild).Add(new AuctionDeal { uid = Market.NewUid("D"), auctionId = auction.auctionId, finalPrice = price, timeMs = now, income = price - tax, tax = tax, other = mRole, count = auction.item.count });
				PushGuild(auction.guild);
				return;
			}
			game_s2c_update_item.request paid = Role.NewUpdate();
			auction.seller.AddMoney(currency, price - tax, paid);
			PushToRole(auction.seller.uid, GameS2CProtocol.game_s2c_update_item.Tag, paid);
			auction.seller.auctionDeals.Add(new AuctionDeal { uid = Market.NewUid("D"), auctionId = auction.auctionId, finalPrice = price, timeMs = now, income = price - tax, tax = tax, other = mRole, count = auction.item.count });
			mRole.auctionDeals.Add(new AuctionDeal { uid = Market.NewUid("D"), auctionId = auction.auctionId, finalPrice = price, timeMs = now, income = -price, tax = 0, other = auction.seller, count = auction.item.count });
		}

		/// <summary>Takes this role's listing off: the goods back to the bag, a held bid back to its bidder.</summary>
		[Answers(GameProtocol.game_c2s_auction_off_sale.Tag)]
		private void AuctionOffSale(game_c2s_auction_off_sale.request req, game_c2s_auction_off_sale.response rsp)
		{
			Market.Auction auction = Market.Auctions.Find(x => x.uid == req.auction_uid && x.seller == mRole);
			if (mRole == null || auction == null)
			{
				rsp.errno = ErrAuctionGone;
				return;
			}
			Market.Auctions.Remove(auction);
			ReturnBid(auction, Market.AuctionRows[auction.auctionId].currency);
			game_s2c_update_item.request update = Role.NewUpdate();
			if (auction.piece != null)
			{
				mRole.AddPiece(auction.piece, update);
			}
			else
			{
				mRole.AddItem(auction.item.itemId, auction.item.count, update);
			}
			rsp.errno = 0;
			Deliver(GameS2CProtocol.game_s2c_update_item.Tag, update);
		}

		/// <summary>This role's deals, newest first: those before the time given, or after it.</summary>
		[Answers(GameProtocol.game_c2s_get_player_auction_history.Tag)]
		private void PlayerAuctionHistory(game_c2s_get_player_auction_history.request req, game_c2s_get_player_auction_history.response rsp)
		{
			rsp.list = mRole != null ? DealInfos(mRole.auctionDeals, req.time, req.is_back) : new List<auction_deal_info>();
		}

		/// <summary>This role's guild's deals, newest first, with who bought: those before the time given, or after it.</summary>
		[Answers(GameProtocol.game_c2s_get_leauge_auction_history.Tag)]
		private void LeagueAuctionHistory(game_c2s_get_leauge_auction_history.request req, game_c2s_get_leauge_auction_history.response rsp)
		{
			if (mRole == null || mRole.guild == null)
			{
				rsp.errno = Guilds.ErrNoGuild;
				return;
			}
			rsp.errno = 0;
			rsp.list = DealInfos(Market.GuildDealsOf(mRole.guild), req.time, req.is_back);
		}

		/// <summary>A page of the listings of one auction row, cheapest first; with is_league, the lots of the role's guild.</summary>
		[Answers(GameProtocol.game_c2s_get_auction_list.Tag)]
		private void AuctionList(game_c2s_get_auction_list.request req, game_c2s_get_auction_list.response rsp)
		{
			List<Market.Auction> lots = req.is_league != 0
				? Market.Auctions.Where(x => x.guild != null && mRole != null && x.guild == mRole.guild).ToList()
				: Market.Auctions.Where(x => x.guild == null && x.auctionId == req.auction_id).OrderBy(x => x.price).ToList();
			int pages = Math.Max(1, (lots.Count + Market.PageSize - 1) / Market.PageSize);
			int page = (int)Math.Min(Math.Max(req.page, 1), pages);
			rsp.total_page = pages;
			rsp.list = lots.Skip((page - 1) * Market.PageSize).Take(Market.PageSize).Select(AuctionInfo).ToList();
		}

		/// <summary>How many of each auction row of one kind are up at the world's auction (kind 0: of every kind).</summary>
		[Answers(GameProtocol.game_c2s_auction_info_list.Tag)]
		private void AuctionInfoList(game_c2s_auction_info_list.request req, game_c2s_auction_info_list.response rsp)
		{
			rsp.errno = 0;
			rsp.list = Market.AuctionRows.Where(x => req.auction_sub_type == 0 || x.Value.subType == req.auction_sub_type).Select(x => AuctionCount(x.Key)).ToList();
		}

		[Answers(GameProtocol.game_c2s_auction_id_info_list.Tag)]
		private void AuctionIdInfoList(game_c2s_auction_id_info_list.request req, game_c2s_auction_id_info_list.response rsp)
		{
			rsp.list = (req.auction_id_list ?? new List<long>()).Where(x => Market.AuctionRows.ContainsKey((int)x)).Select(x => AuctionCount((int)x)).ToList();
		}

		private static generral_data AuctionCount(int auctionId)
		{
			generral_data data = new generral_data();
			data.id = auctionId;
			data.value = Market.Auctions.Where(x => x.guild == null && x.auctionId == auctionId).Sum(x => x.item.count);
			return data;
		}

		/// <summary>
		/// Deals as the records show them, newest first, their times in seconds (as the client shows
		/// them): those before the time given (is_back 1), or after it.
		/// </summary>
		private static List<auction_deal_info> DealInfos(List<AuctionDeal> deals, long time, long isBack)
		{
			List<auction_deal_info> list = new List<auction_deal_info>();
			foreach (AuctionDeal deal in Enumerable.Reverse(deals))
			{
				if (time != 0 && (isBack != 0 ? deal.timeMs / 1000 >= time : deal.timeMs / 1000 <= time))
				{
					continue;
				}
				auction_deal_info info = new auction_deal_info();
				info.deal_uid = deal.uid;
				info.auction_id = deal.auctionId;
				info.final_price = deal.finalPrice;
				info.time = deal.timeMs / 1000;
				info.income = deal.income;
				info.tax = deal.tax;
				info.player_name = deal.other.name;
				info.player_sex = deal.other.sex;
				info.player_career = deal.other.career;
				info.player_level = deal.other.level;
				info.count = deal.count;
				list.Add(info);
			}
			return list;
		}

		/// <summary>Gives a held bid back to its bidder.</summary>
		private static void ReturnBid(Market.Auction auction, int currency)
		{
			if (auction.bidder == null)
			{
				return;
			}
			game_s2c_update_item.request back = Role.NewUpdate();
			auction.bidder.AddMoney(currency, auction.price, back);
			PushToRole(auction.bidder.uid, GameS2CProtocol.game_s2c_update_item.Tag, back);
			auction.bidder = null;
		}

		private static auction_info AuctionInfo(Market.Auction auction)
		{
			auction_info info = new auction_info();
			info.auction_uid = auction.uid;
			info.auction_id = auction.auctionId;
			info.start_time = auction.startMs;
			info.end_time = auction.endMs;
			info.price = auction.price;
			info.bite_price = auction.bitePrice;
			info.xitem = auction.piece != null ? MakeXItem(auction.seller, auction.piece) : Role.XItem(auction.item);
			info.role_uid = auction.seller != null ? auction.seller.uid : string.Empty;
			info.bidder_uid = auction.bidder != null ? auction.bidder.uid : string.Empty;
			return info;
		}
	}
}
