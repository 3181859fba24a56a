// Stand-in for the game's server: the shops. Its own table of goods (what each shop row sells or buys
// back, for which money, and how many a role may buy a day) mirrors the client's shop sheet; a purchase
// takes the price from the role's money and puts the goods in its bag, a sale to the shop does the
// reverse, the guild shop's rows sell only to a guild's members, the wandering merchant lists its
// rows (sold like the others), an operation event's special offers
// sell at their own prices, a money exchange trades one money for another, and the counts bought are
// kept per role and across roles.
using System.Collections.Generic;
using System.Linq;
using GameS2CSprotoType;
using GameSprotoType;

namespace GameServer
{
	/// <summary>What the shops sell and buy back, and how many have been bought of each row.</summary>
	public static class Shops
	{
		public sealed class Goods
		{
			public int itemId;
			public int itemCount;
			public int currency;
			public int price;
			/// <summary>How many a role may buy a day; 0 for no limit.</summary>
			public int dayLimit;
			/// <summary>How many a role may ever buy (the special offers).</summary>
			public int everLimit;
			/// <summary>A row the shop buys back (sells the role money for the item).</summary>
			public bool buysBack;
			/// <summary>A row sold only to a guild's members (the guild shop).</summary>
			public bool guildOnly;
		}

		/// <summary>By shop row id, as in the client's shop sheet.</summary>
		public static readonly Dictionary<int, Goods> Rows = new Dictionary<int, Goods>
		{
			{ 1901, new Goods { itemId = 1010001, itemCount = 1, currency = Role.Silver, price = 30 } },
			{ 1902, new Goods { itemId = 1010002, itemCount = 1, currency = Role.Silver, price = 20, dayLimit = 1 } },
			{ 1903, new Goods { itemId = 1010001, itemCount = 1, currency = Role.Silver, price = 10, buysBack = true } },
			{ 1631, new Goods { itemId = 30006, itemCount = 1, currency = Role.Silver, price = 40 } },
			{ 1632, new Goods { itemId = 21032, itemCount = 2, currency = Role.Silver, price = 10 } },
			{ 1633, new Goods { itemId = 170101, itemCount = 3, currency = Role.Silver, price = 6 } },
			// The guild shop, for a guild's members.
			{ 2101, new Goods { itemId = 1010001, itemCount = 1, currency = Role.Silver, price = 20, dayLimit = 2, guildOnly = true } },
			{ 2102, new Goods { itemId = 1010003, itemCount = 1, currency = Role.Silver, price = 30, guildOnly = true } },
			// The wandering merchant's goods.
			{ 1906, new Goods { itemId = 1010001, itemCount = 1, currency = Role.Silver, price = 15, dayLimit = 2 } },
			{ 1907, new Goods { itemId = 1010003, itemCount = 1, currency = Role.Silver, price = 40 } },
		};

		/// <summary>The rows the wandering merchant sells (its cloud shop), with the price before its discount.</summary>
		public static readonly Dictionary<int, int> MerchantRows = new Dictionary<int, int>
		{
			{ 1906, 30 },
			{ 1907, 40 },
		};

		/// <summary>A money exchange: so much of one money, each time, for so much of another.</summary>
		public sealed class Exchange
		{
			public int needItemId;
			public int needCount;
			public int getItemId;
			public int getCount;
			public int maxTimes;
		}

		/// <summary>By exchange id, as in the client's exchange sheet.</summary>
		public static readonly Dictionary<int, Exchange> Exchanges = new Dictionary<int, Exchange>
		{
			{ Role.Silver, new Exchange { needItemId = Role.SilverCoin, needCount = 1, getItemId = Role.Silver, getCount = 10, maxTimes = 10 } },
			{ 3, new Exchange { needItemId = Role.SilverCoin, needCount = 10, getItemId = 20049, getCount = 1, maxTimes = 100 } }, // the goblins' travel hours
		};

		/// <summary>
		/// The special offers (an operation event's shop): what each sells, for which money, and
		/// how many a role may ever buy.
		/// </summary>
		public static readonly Dictionary<int, Goods> SpecialOffers = new Dictionary<int, Goods>
		{
			{ 1904, new Goods { itemId = 1010002, itemCount = 2, currency = Role.SilverCoin, price = 3, everLimit = 1 } },
			{ 1905, new Goods { itemId = 1010003, itemCount = 1, currency = Role.SilverCoin, price = 4, everLimit = 1 } },
			// The free pets of the pet choice (PetChooseWin), once each.
			{ 1301, new Goods { itemId = 1101, itemCount = 1, currency = Role.SilverCoin, price = 0, everLimit = 1 } },
			{ 1302, new Goods { itemId = 1102, itemCount = 1, currency = Role.SilverCoin, price = 0, everLimit = 1 } },
		};

		/// <summary>How many of each row all roles have bought.</summary>
		public static readonly Dictionary<int, long> BoughtByAll = new Dictionary<int, long>();
	}

	public sealed partial class Role
	{
		/// <summary>How many of each shop row this role has bought today.</summary>
		public readonly Dictionary<int, int> boughtToday = new Dictionary<int, int>();
		/// <summary>How many of each special offer this role has bought.</summary>
		public readonly Dictionary<int, int> boughtEver = new Dictionary<int, int>();
	}

	public sealed partial class GameSession
	{
		/// <summary>The game's error codes for a refused purchase.</summary>
		private const int ErrShopLimit = 1901;
		private const int ErrShopNotEnoughMoney = 1902;
		private const int ErrNotEnoughItems = 1903;

		[Answers(GameProtocol.game_c2s_shop_buy_item.Tag)]
		private void ShopBuyItem(game_c2s_shop_buy_item.request req, game_c2s_shop_buy_item.response rsp)
		{
			Shops.Goods goods;
			if (mRole == null || req.count <= 0 || !Shops.Rows.TryGetValue((int)req.shopid, out goods) || goods.buysBack || goods.guildOnly && mRole.guild == null)
			{
				rsp.errno = 1;
				return;
			}
			int bought;
			mRole.boughtToday.TryGetValue((int)req.shopid, out bought);
			if (goods.dayLimit > 0 && bought + req.count > goods.dayLimit)
			{
				rsp.errno = ErrShopLimit;
				return;
			}
			long cost = goods.price * req.count;
			if (mRole.MoneyOf(goods.currency) < cost)
			{
				rsp.errno = ErrShopNotEnoughMoney;
				return;
			}
			game_s2c_update_item.request update = Role.NewUpdate();
			mRole.AddMoney(goods.currency, -cost, update);
			mRole.AddItem(goods.itemId, goods.itemCount * req.count, update);
			mRole.boughtToday[(int)req.shopid] = bought + (int)req.count;
			long all;
			Shops.BoughtByAll.TryGetValue((int)req.shopid, out all);
			Shops.BoughtByAll[(int)req.shopid] = all + req.count;
			rsp.errno = 0;
			Push(GameS2CProtocol.game_s2c_update_item.Tag, update);
			if (goods.dayLimit > 0)
			{
				PushBan();
			}
		}

		/// <summary>The wandering merchant's goods: each row's item, money, prices and day's limit.</summary>
		[Answers(GameProtocol.game_c2s_get_cloud_shop_data.Tag)]
		private void CloudShopData(game_c2s_get_cloud_shop_data.request req, game_c2s_get_cloud_shop_data.response rsp)
		{
			rsp.errno = 0;
			rsp.list = new List<clound_shop_info>();
			foreach (KeyValuePair<int, int> row in Shops.MerchantRows)
			{
				Shops.Goods goods = Shops.Rows[row.Key];
				clound_shop_info info = new clound_shop_info();
				info.cfg_id = row.Key;
				info.itemid = goods.itemId;
				info.bind = 0;
				info.currency_itemid = goods.currency;
				info.price = goods.price;
				info.original_price = row.Value;
				info.discount = goods.price * 100 / row.Value;
				info.ban_type = goods.dayLimit > 0 ? 1 : 0;
				info.ban_count = goods.dayLimit;
				info.s_ban_type = 0;
				info.s_ban_count = 0;
				info.is_new = 0;
				info.is_sale = 1;
				rsp.list.Add(info);
			}
		}

		/// <summary>The rows' counts bought by all roles, for the rows asked.</summary>
		[Answers(GameProtocol.game_c2s_get_shop_server_bandata.Tag)]
		private void ShopServerBanData(game_c2s_get_shop_server_bandata.request req, game_c2s_get_shop_server_bandata.response rsp)
		{
			rsp.errno = 0;
			rsp.list = new List<generral_data>();
			if (req.shopid_list == null)
			{
				return;
			}
			foreach (long id in req.shopid_list)
			{
				long all;
				Shops.BoughtByAll.TryGetValue((int)id, out all);
				generral_data data = new generral_data();
				data.id = id;
				data.value = all;
				rsp.list.Add(data);
			}
		}

		[Answers(GameProtocol.game_c2s_sell_item_to_system.Tag)]
		private void SellItemToSystem(game_c2s_sell_item_to_system.request req, game_c2s_sell_item_to_system.response rsp)
		{
			Shops.Goods goods;
			if (mRole == null || req.count <= 0 || !Shops.Rows.TryGetValue((int)req.sell_cfg_id, out goods) || !goods.buysBack)
			{
				rsp.errno = 1;
				return;
			}
			game_s2c_update_item.request update = Role.NewUpdate();
			if (!mRole.TakeItem(goods.itemId, goods.itemCount * req.count, update))
			{
				rsp.errno = ErrNotEnoughItems;
				return;
			}
			mRole.AddMoney(goods.currency, goods.price * req.count, update);
			rsp.errno = 0;
			Push(GameS2CProtocol.game_s2c_update_item.Tag, update);
		}

		/// <summary>A special offer, bought as many times as asked within the role's limit.</summary>
		[Answers(GameProtocol.game_c2s_special_shop_buy.Tag)]
		private void SpecialShopBuy(game_c2s_special_shop_buy.request req, game_c2s_special_shop_buy.response rsp)
		{
			Shops.Goods goods;
			if (mRole == null || req.count <= 0 || !Shops.SpecialOffers.TryGetValue((int)req.buy_id, out goods))
			{
				rsp.errno = 1;
				return;
			}
			int bought;
			mRole.boughtEver.TryGetValue((int)req.buy_id, out bought);
			if (bought + req.count > goods.everLimit)
			{
				rsp.errno = ErrShopLimit;
				return;
			}
			long cost = goods.price * req.count;
			if (mRole.MoneyOf(goods.currency) < cost)
			{
				rsp.errno = ErrNotEnoughMoney;
				return;
			}
			game_s2c_update_item.request update = Role.NewUpdate();
			mRole.AddMoney(goods.currency, -cost, update);
			mRole.AddItem(goods.itemId, goods.itemCount * req.count, update);
			mRole.boughtEver[(int)req.buy_id] = bought + (int)req.count;
			rsp.errno = 0;
			Push(GameS2CProtocol.game_s2c_update_item.Tag, update);
			PushBan();
		}

		/// <summary>Exchanges one money for another as many times as asked.</summary>
		[Answers(GameProtocol.game_c2s_exchage_money.Tag)]
		private void ExchangeMoney(game_c2s_exchage_money.request req, game_c2s_exchage_money.response rsp)
		{
			Shops.Exchange exchange;
			if (mRole == null || req.count <= 0 || !Shops.Exchanges.TryGetValue((int)req.exchage_id, out exchange) || req.count > exchange.maxTimes)
			{
				rsp.errno = 1;
				return;
			}
			if (mRole.MoneyOf(exchange.needItemId) < exchange.needCount * req.count)
			{
				rsp.errno = ErrShopNotEnoughMoney;
				return;
			}
			game_s2c_update_item.request update = Role.NewUpdate();
			mRole.AddMoney(exchange.needItemId, -exchange.needCount * req.count, update);
			mRole.AddMoney(exchange.getItemId, exchange.getCount * req.count, update);
			rsp.errno = 0;
			Push(GameS2CProtocol.game_s2c_update_item.Tag, update);
		}

		/// <summary>The role's counts bought today and ever, which the client takes from the limits.</summary>
		private void PushBan()
		{
			game_s2c_update_ban.request push = new game_s2c_update_ban.request();
			push.bandata = RoleBan();
			Push(GameS2CProtocol.game_s2c_update_ban.Tag, push);
		}

		private ban_info RoleBan()
		{
			ban_info ban = new ban_info();
			ban.everyday_buy = new List<ban_item>();
			foreach (KeyValuePair<int, int> kv in mRole.boughtToday)
			{
				ban_item item = new ban_item();
				item.itemid = kv.Key;
				item.value = kv.Value;
				ban.everyday_buy.Add(item);
			}
			// The guild's donations are counted as the day's buys of their shop rows.
			ban.everyday_buy.AddRange(mRole.donations.Select(x => new ban_item { itemid = x.Key, value = x.Value }));
			ban.everyweek_buy = new List<ban_item>();
			ban.lifetime_buy = new List<ban_item>();
			foreach (KeyValuePair<int, int> kv in mRole.boughtEver)
			{
				ban_item item = new ban_item();
				item.itemid = kv.Key;
				item.value = kv.Value;
				ban.lifetime_buy.Add(item);
			}
			ban.everyday_use = new List<ban_item>();
			ban.lifetime_use = new List<ban_item>();
			return ban;
		}
	}
}
