// Stand-in for the game's server: the operation events and gift codes. The events on offer (one with
// a shop page of special offers) are its own table, sent to a client as the game's operation config
// (one JSON text per event) and the list of those shown, when the client asks for the events' task
// data on entering the world. A gift code is one given on the command line; each role can take a
// code's gift once.
using System;
using System.Collections.Generic;
using GameS2CSprotoType;
using GameSprotoType;

namespace GameServer
{
	public static class Operation
	{
		/// <summary>The window the events are shown in (the operation window's id).</summary>
		public const int WindowId = 9450004;

		public sealed class Event
		{
			public int id;
			public string name;
			public string desc;
			/// <summary>The page of the window that shows it.</summary>
			public int page;
			/// <summary>Days from now the event starts and ends (negative: started already).</summary>
			public int startDays;
			public int endDays;
			/// <summary>A shop page's offers: "offer,money,price,discount,vip,count" each, ';' between.</summary>
			public string shop;
		}

		public static readonly List<Event> Events = new List<Event>
		{
			new Event { id = 1901, name = "Harvest Festival", desc = "Monsters drop twice the loot while the festival lasts.", page = 1, startDays = -1, endDays = 6 },
			new Event { id = 1902, name = "Market Days", desc = "Stalls pay no fee for a week.", page = 1, startDays = 2, endDays = 9 },
			new Event { id = 1903, name = "Festival Shop", desc = "Two offers, once each, for silver coins.", page = 3, startDays = -1, endDays = 6, shop = "1904,20001,3,100,0,1;1905,20001,4,80,0,1" },
			new Event { id = 10001, name = "Challenge Boss", desc = "Hit the challenge boss with your school.", page = 4, startDays = -1, endDays = 6 },
			new Event { id = 10002, name = "Bomb Man", desc = "Sign in, and plant the most bombs.", page = 5, startDays = -1, endDays = 6 },
		};

		/// <summary>The gift codes given on the command line.</summary>
		public static readonly HashSet<string> GiftCodes = new HashSet<string>(StringComparer.Ordinal);
		/// <summary>What a gift code gives: silver coins, and a lucky charm.</summary>
		public const int GiftCoins = 5;
		public const int GiftItemId = 1010002;

		/// <summary>The event's config as the game's operation table row, a JSON object.</summary>
		public static string Config(Event e)
		{
			long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			long start = now + e.startDays * 86400L;
			long end = now + e.endDays * 86400L;
			return "{\"id\":" + e.id + ",\"name\":\"" + e.name + "\",\"desc\":\"" + e.desc + "\",\"classify\":" + WindowId
				+ ",\"sort\":" + e.id + ",\"client_type\":" + e.page + ",\"time_list\":\"" + start + ";" + start + ";" + end + ";" + end + "\""
				+ (e.shop != null ? ",\"ext\":{\"shop\":\"" + e.shop + "\"}" : string.Empty) + "}";
		}
	}

	public sealed partial class Role
	{
		/// <summary>The gift codes this role has used.</summary>
		public readonly HashSet<string> giftCodesUsed = new HashSet<string>(StringComparer.Ordinal);
	}

	public sealed partial class GameSession
	{
		private const int ErrGiftCode = 1904;
		private const int ErrGiftCodeUsed = 1905;

		/// <summary>
		/// The events' task data (the events here have no tasks), then the events' config and the
		/// ones on offer now.
		/// </summary>
		[Answers(GameProtocol.game_c2s_get_bus_data.Tag)]
		private void BusData(game_c2s_get_bus_data.request req, game_c2s_get_bus_data.response rsp)
		{
			rsp.errno = mRole != null ? 0 : 1;
			rsp.list = new List<bus_info>();
			if (mRole == null)
			{
				return;
			}
			game_s2c_update_cfg.request cfg = new game_s2c_update_cfg.request();
			cfg.table_name = "operation";
			cfg.list = Operation.Events.ConvertAll(x => Operation.Config(x));
			Push(GameS2CProtocol.game_s2c_update_cfg.Tag, cfg);
			game_s2c_update_business_show.request show = new game_s2c_update_business_show.request();
			show.list = Operation.Events.ConvertAll(x => (long)x.id);
			Push(GameS2CProtocol.game_s2c_update_business_show.Tag, show);
		}

		[Answers(GameProtocol.game_c2s_gift_exchange.Tag)]
		private void GiftExchange(game_c2s_gift_exchange.request req, game_c2s_gift_exchange.response rsp)
		{
			string code = req.code != null ? req.code.Trim() : string.Empty;
			if (mRole == null || !Operation.GiftCodes.Contains(code))
			{
				rsp.errno = ErrGiftCode;
				return;
			}
			if (!mRole.giftCodesUsed.Add(code))
			{
				rsp.errno = ErrGiftCodeUsed;
				return;
			}
			game_s2c_update_item.request update = Role.NewUpdate();
			mRole.AddMoney(Role.SilverCoin, Operation.GiftCoins, update);
			mRole.AddItem(Operation.GiftItemId, 1, update);
			rsp.errno = 0;
			Push(GameS2CProtocol.game_s2c_update_item.Tag, update);
		}
	}
}
