// Stand-in for the game's server: the operation events and gift codes. The events on offer (one with
// a shop page of special offers, two with tasks, one with a ranking) are its own table, sent to a
// client as the game's operation config (one JSON text per event) and the list of those shown, when
// the client asks for the events' task data on entering the world; then each task's progress. A task
// counts the school trials the role joined; its award is taken once it is reached, once. The ranking
// event tells the role its place in a ranking list. A gift code is one given on the command line;
// each role can take a code's gift once.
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
			/// <summary>Where it stands in the menu; 0: by its id.</summary>
			public int sort;
			/// <summary>Its tasks: each asks for a number of school trials joined.</summary>
			public Task[] tasks;
			/// <summary>A ranking event's list: "type,sub_type" of the ranking lists.</summary>
			public string rank;
		}

		/// <summary>An event's task: what it says, the school trials it asks for, and its award.</summary>
		public sealed class Task
		{
			public int id;
			public string desc;
			public int trials;
			public string award;
		}

		public static readonly List<Event> Events = new List<Event>
		{
			new Event { id = 1901, name = "Harvest Festival", desc = "Monsters drop twice the loot while the festival lasts.", page = 1, startDays = -1, endDays = 6 },
			new Event { id = 1902, name = "Market Days", desc = "Stalls pay no fee for a week.", page = 1, startDays = 2, endDays = 9 },
			new Event { id = 1903, name = "Festival Shop", desc = "Two offers, once each, for silver coins.", page = 3, startDays = -1, endDays = 6, shop = "1904,20001,3,100,0,1;1905,20001,4,80,0,1" },
			new Event { id = 1907, name = "Trial Race", desc = "Join the school trial for silver.", page = 4, startDays = -1, endDays = 6, sort = 10001, tasks = new[]
			{
				new Task { id = 190701, desc = "Join the school trial once", trials = 1, award = "20001:100" },
				new Task { id = 190702, desc = "Join the school trial three times", trials = 3, award = "20001:300" },
			} },
			new Event { id = 1908, name = "Winter Race", desc = "The trials of winter, from the next week.", page = 4, startDays = 3, endDays = 10, sort = 10002, tasks = new[]
			{
				new Task { id = 190801, desc = "Join the school trial twice in winter", trials = 2, award = "20001:200" },
			} },
			new Event { id = 1909, name = "Activity Contest", desc = "The most activity points of the week win a prize.", page = 5, startDays = -1, endDays = 6, sort = 10003, rank = "2,0" },
			new Event { id = 10001, name = "Challenge Boss", desc = "Hit the challenge boss with your school.", page = 6, startDays = -1, endDays = 6, sort = 10004 },
			new Event { id = 10002, name = "Bomb Man", desc = "Sign in, and plant the most bombs.", page = 7, startDays = -1, endDays = 6, sort = 10005 },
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
				+ ",\"sort\":" + (e.sort != 0 ? e.sort : e.id) + ",\"client_type\":" + e.page + ",\"time_list\":\"" + start + ";" + start + ";" + end + ";" + end + "\""
				+ (e.shop != null ? ",\"ext\":{\"shop\":\"" + e.shop + "\"}" : string.Empty)
				+ (e.rank != null ? ",\"ext\":{\"rank\":\"" + e.rank + "\"}" : string.Empty)
				+ (e.tasks != null ? ",\"data_list\":[" + string.Join(",", Array.ConvertAll(e.tasks, t => "{\"id\":" + t.id + ",\"args\":[\"" + t.desc + "\"],\"award_list\":\"" + t.award + "\"}")) + "]" : string.Empty) + "}";
		}

		/// <summary>The task of an event by its id, or null.</summary>
		public static Task FindTask(long id)
		{
			foreach (Event e in Events)
			{
				Task task = e.tasks != null ? Array.Find(e.tasks, x => x.id == id) : null;
				if (task != null)
				{
					return task;
				}
			}
			return null;
		}
	}

	public sealed partial class Role
	{
		/// <summary>The gift codes this role has used.</summary>
		public readonly HashSet<string> giftCodesUsed = new HashSet<string>(StringComparer.Ordinal);
		/// <summary>The events' tasks whose awards this role took.</summary>
		public readonly HashSet<long> eventTasksTaken = new HashSet<long>();
	}

	public sealed partial class GameSession
	{
		private const int ErrGiftCode = 1904;
		private const int ErrGiftCodeUsed = 1905;

		/// <summary>
		/// The events' task data, then the events' config and the ones on offer now, and each task's
		/// progress (the client makes its tasks from the config).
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
			foreach (Operation.Event e in Operation.Events)
			{
				foreach (Operation.Task task in e.tasks ?? new Operation.Task[0])
				{
					rsp.list.Add(EventTask(task));
				}
			}
			PushEventTasks();
		}

		/// <summary>Each event task's progress, pushed when it may have changed.</summary>
		private void PushEventTasks()
		{
			foreach (Operation.Event e in Operation.Events)
			{
				foreach (Operation.Task task in e.tasks ?? new Operation.Task[0])
				{
					PushEventTask(task);
				}
			}
		}

		/// <summary>A task's progress: the school trials the role joined (none before its event starts), reached, or its award taken.</summary>
		private bus_info EventTask(Operation.Task task)
		{
			int trials = 0;
			if (Operation.Events.Find(x => x.tasks != null && Array.IndexOf(x.tasks, task) >= 0).startDays <= 0)
			{
				mRole.activityUsed.TryGetValue(1, out trials);
			}
			bus_info info = new bus_info();
			info.id = task.id;
			info.process_min = Math.Min(trials, task.trials);
			info.process_max = task.trials;
			info.status = mRole.eventTasksTaken.Contains(task.id) ? 3 : trials >= task.trials ? 2 : 1;
			info.str_args = new List<string>();
			return info;
		}

		private void PushEventTask(Operation.Task task)
		{
			game_s2c_update_bus.request update = new game_s2c_update_bus.request();
			update.bus = EventTask(task);
			Push(GameS2CProtocol.game_s2c_update_bus.Tag, update);
		}

		/// <summary>A reached task's award, once.</summary>
		[Answers(GameProtocol.game_c2s_get_bus_award.Tag)]
		private void GetBusAward(game_c2s_get_bus_award.request req, game_c2s_get_bus_award.response rsp)
		{
			Operation.Task task = Operation.FindTask(req.bus_id);
			if (mRole == null || task == null)
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			if (mRole.eventTasksTaken.Contains(task.id))
			{
				rsp.errno = ErrAwardIsGeted;
				return;
			}
			if (EventTask(task).status != 2)
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			mRole.eventTasksTaken.Add(task.id);
			GiveItems(task.award);
			rsp.errno = 0;
			PushEventTask(task);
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
