// Stand-in for the game's server: welfare. Entering the world counts the day toward the seven-day
// gifts (day n opens once the role has entered on n different days) and the seven-day targets,
// and earns the experience of the minutes the role was away; each day's gift is taken once. The
// lucky draw's cards are turned for silver, once each; once all are turned, their extra prize is
// taken once. The first day's targets are tasks the role reaches by entering the world and joining
// the school trial; each one's award is taken once, and the last once the others are taken.
// The recover page offers the tries of the school trial the role has left unused (the stand-in keeps
// no days: what is left of them is what was missed), for silver coins (half the experience) or, in
// full, for silver; each recovered once.
using System;
using System.Collections.Generic;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		private const int ErrAlreadyGotReward = 20171;
		private const int ErrAwardIsGeted = 20471;
		private const int ErrNotEnoughSilver = 20153;
		/// <summary>The lucky draw: its cards, the silver a card costs, and the prizes in the order cards are turned.</summary>
		private const int LuckyCards = 6;
		private const int LuckyPrice = 100;
		private static readonly int[] gLuckyPrizes = { 300, 50, 150, 500, 100, 200 };
		/// <summary>The extra prize of the lucky draw once all its cards are turned.</summary>
		private const int LuckyAllTurnedPrize = 1000;
		private const int ErrTodayNotSign = 20470;
		private const int SevenDays = 7;
		/// <summary>Experience a minute away gives, per level.</summary>
		private const int OfflineExpPerMinute = 10;
		/// <summary>The role's experience, a currency of the special bag.</summary>
		private const int ExpItem = 20009;

		/// <summary>The recoverable activity (the school trial), a try's price (normal, in silver coins; perfect, in silver) and its experience.</summary>
		private const int RecoverActivity = 1;
		private const int RecoverNormalPrice = 20;
		private const int RecoverPerfectPrice = 30;
		private const int RecoverExp = 100;
		private const int ErrNotEnoughTradeSilver = 1902;

		/// <summary>The school trial's tries the role has left, as the recover page lists them (none left: no entry).</summary>
		private void PushRecover()
		{
			GameS2CSprotoType.game_s2c_update_recover_list.request update = new GameS2CSprotoType.game_s2c_update_recover_list.request();
			update.list = new List<GameS2CSprotoType.recover_info>();
			int tries = RecoverTries();
			if (tries > 0)
			{
				GameS2CSprotoType.recover_info info = new GameS2CSprotoType.recover_info();
				info.activity_id = RecoverActivity;
				info.is_recover = mRole.recovered.Contains(RecoverActivity);
				info.consume_list1 = new List<award_info> { Award(Role.SilverCoin, tries * RecoverNormalPrice) };
				info.consume_list2 = new List<award_info> { Award(Role.Silver, tries * RecoverPerfectPrice) };
				info.award_list = new List<award_info> { Award(ExpItem, tries * RecoverExp) };
				update.list.Add(info);
			}
			Push(GameS2CProtocol.game_s2c_update_recover_list.Tag, update);
		}

		private int RecoverTries()
		{
			int used;
			mRole.activityUsed.TryGetValue(RecoverActivity, out used);
			return Array.Find(gActivities, x => x.id == RecoverActivity).maxCount - used;
		}

		private static award_info Award(int item, long count)
		{
			award_info award = new award_info();
			award.itemid = item;
			award.itemcount = count;
			award.bind = 1;
			return award;
		}

		/// <summary>Recovers the unused tries once: normal for silver coins and half the experience, perfect for silver and all of it.</summary>
		[Answers(GameProtocol.game_c2s_reward_recover.Tag)]
		private void RewardRecover(game_c2s_reward_recover.request req, game_c2s_reward_recover.response rsp)
		{
			int tries = mRole != null && req.activity_type == RecoverActivity ? RecoverTries() : 0;
			if (tries <= 0)
			{
				rsp.errno = 1;
				return;
			}
			if (mRole.recovered.Contains(RecoverActivity))
			{
				rsp.errno = ErrAwardIsGeted;
				return;
			}
			bool perfect = req.is_perfect == 1;
			if (!mRole.TakeItem(perfect ? Role.Silver : Role.SilverCoin, tries * (perfect ? RecoverPerfectPrice : RecoverNormalPrice)))
			{
				rsp.errno = perfect ? ErrNotEnoughTradeSilver : ErrNotEnoughSilver;
				return;
			}
			mRole.recovered.Add(RecoverActivity);
			mRole.AddItem(ExpItem, tries * RecoverExp / (perfect ? 1 : 2));
			rsp.errno = 0;
			PushRecover();
		}

		/// <summary>The items of a day's seven-day gift: more silver each day.</summary>
		private static string SevenDayAward(int day)
		{
			return "20001:" + day * 1000;
		}

		private void PushSevenDay()
		{
			GameS2CSprotoType.game_s2c_update_7day_login_reward.request update = new GameS2CSprotoType.game_s2c_update_7day_login_reward.request();
			update.list = new List<GameS2CSprotoType.login_reward_info>();
			for (int day = 1; day <= SevenDays; day++)
			{
				GameS2CSprotoType.login_reward_info info = new GameS2CSprotoType.login_reward_info();
				info.day = day;
				info.is_get = mRole.sevenDayTaken.Contains(day) ? 1 : 0;
				info.is_can_get = day <= mRole.loginDates.Count && info.is_get == 0 ? 1 : 0;
				info.award_list = new List<award_info>();
				foreach (string part in SevenDayAward(day).Split(';'))
				{
					string[] cells = part.Split(':');
					award_info award = new award_info();
					award.itemid = int.Parse(cells[0]);
					award.itemcount = long.Parse(cells[1]);
					award.bind = 1;
					info.award_list.Add(award);
				}
				update.list.Add(info);
			}
			Push(GameS2CProtocol.game_s2c_update_7day_login_reward.Tag, update);
		}

		/// <summary>
		/// Asked once the role is in the world: the whole minutes it was away since it last left
		/// (the world or, by the settings' Change role, its role) and their experience, which the
		/// role gains; the day counts toward the seven-day gifts, whose list follows.
		/// </summary>
		[Answers(GameProtocol.game_c2s_offline_exp.Tag)]
		private void OfflineExp(game_c2s_offline_exp.request req, game_c2s_offline_exp.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = 1;
				return;
			}
			DateTime now = DateTime.Now;
			long minutes = mRole.leftAt == DateTime.MinValue ? 0 : (long)Math.Floor((now - mRole.leftAt).TotalMinutes);
			mRole.leftAt = DateTime.MinValue;
			mRole.loginDates.Add(now.Date);
			mRole.onlineSince = now;
			rsp.errno = 0;
			rsp.offline_min = minutes;
			rsp.exp = minutes * OfflineExpPerMinute * mRole.level;
			if (rsp.exp > 0)
			{
				mRole.AddItem(ExpItem, rsp.exp);
			}
			PushSevenDay();
			PushLevelGifts();
			PushDailyLottery();
			PushOnlineGifts();
			PushLuckyDraw();
			PushAims();
			PushStrongerAwards();
			PushRecover();
		}

		private static GameSprotoType.award_info Silver(long count)
		{
			award_info award = new award_info();
			award.itemid = Role.SilverCoin;
			award.itemcount = count;
			award.bind = 1;
			return award;
		}

		/// <summary>The lucky draw as the client shows it: its cards, their price, the prizes and the cards turned.</summary>
		private void PushLuckyDraw()
		{
			GameS2CSprotoType.game_s2c_update_luck_lottery.request draw = new GameS2CSprotoType.game_s2c_update_luck_lottery.request();
			draw.end_time = new DateTimeOffset(DateTime.Today.AddDays(1)).ToUnixTimeSeconds();
			GameS2CSprotoType.get_award_info prizes = new GameS2CSprotoType.get_award_info();
			prizes.pos = 0;
			prizes.award_list = new List<award_info>();
			foreach (int prize in gLuckyPrizes)
			{
				prizes.award_list.Add(Silver(prize));
			}
			draw.pre_award_list = new List<GameS2CSprotoType.get_award_info> { prizes };
			draw.consume_item_id = Role.SilverCoin;
			draw.price = LuckyPrice;
			draw.onekey_price = (LuckyCards - mRole.luckyCards.Count) * LuckyPrice;
			draw.onekey_status = mRole.luckyCards.Count < LuckyCards ? 0 : mRole.luckyAllTurnedTaken ? 2 : 1;
			draw.onekey_award_list = new List<award_info> { Silver(LuckyAllTurnedPrize) };
			draw.get_award_list = new List<GameS2CSprotoType.get_award_info>();
			foreach (KeyValuePair<int, int> card in mRole.luckyCards)
			{
				GameS2CSprotoType.get_award_info turned = new GameS2CSprotoType.get_award_info();
				turned.pos = card.Key;
				turned.award_list = new List<award_info> { Silver(card.Value) };
				draw.get_award_list.Add(turned);
			}
			draw.list_count = LuckyCards;
			Push(GameS2CProtocol.game_s2c_update_luck_lottery.Tag, draw);
		}

		/// <summary>
		/// Turns a card of the lucky draw (pos from 1; -1 the first card not turned yet), or all the
		/// cards left at once: each costs its silver and gives the next prize.
		/// </summary>
		[Answers(GameProtocol.game_c2s_lucky_lottery.Tag)]
		private void LuckyLottery(game_c2s_lucky_lottery.request req, game_c2s_lucky_lottery.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = 1;
				return;
			}
			List<int> cards = new List<int>();
			for (int pos = 1; pos <= LuckyCards; pos++)
			{
				if (!mRole.luckyCards.ContainsKey(pos) && (req.is_onekey || req.pos == pos || (req.pos < 0 && cards.Count == 0)))
				{
					cards.Add(pos);
				}
			}
			if (cards.Count == 0)
			{
				rsp.errno = req.pos > 0 && req.pos <= LuckyCards ? ErrAwardIsGeted : 1;
				return;
			}
			if (!mRole.TakeItem(Role.SilverCoin, cards.Count * LuckyPrice))
			{
				rsp.errno = ErrNotEnoughSilver;
				return;
			}
			foreach (int pos in cards)
			{
				int prize = gLuckyPrizes[mRole.luckyCards.Count];
				mRole.luckyCards[pos] = prize;
				mRole.AddItem(Role.SilverCoin, prize);
			}
			rsp.errno = 0;
			PushLuckyDraw();
		}

		/// <summary>The extra prize of the lucky draw, once all its cards are turned; taken once.</summary>
		[Answers(GameProtocol.game_c2s_get_lottery_onekey_award.Tag)]
		private void GetLotteryOnekeyAward(game_c2s_get_lottery_onekey_award.request req, game_c2s_get_lottery_onekey_award.response rsp)
		{
			if (mRole == null || mRole.luckyCards.Count < LuckyCards)
			{
				rsp.errno = 1;
				return;
			}
			if (mRole.luckyAllTurnedTaken)
			{
				rsp.errno = ErrAwardIsGeted;
				return;
			}
			mRole.luckyAllTurnedTaken = true;
			mRole.AddItem(Role.SilverCoin, LuckyAllTurnedPrize);
			rsp.errno = 0;
			PushLuckyDraw();
		}

		/// <summary>The first day's targets: enter the world, join the school trial, then take both.</summary>
		private const int FirstDayEnter = 14201;
		private const int FirstDayTrial = 14202;
		private const int FirstDayAll = 14203;
		private const int SchoolTrialActivity = 1;
		private const int FirstDayAward = 200;

		/// <summary>A first-day target as the client's task list holds it: its progress and state.</summary>
		private task FirstDayTask(int id)
		{
			int used;
			mRole.activityUsed.TryGetValue(SchoolTrialActivity, out used);
			task data = new task();
			data.id = id;
			data.process_max = id == FirstDayAll ? 2 : 1;
			data.process_min = id == FirstDayEnter ? 1 : id == FirstDayTrial ? Math.Min(used, 1)
				: (mRole.firstDayTaken.Contains(FirstDayEnter) ? 1 : 0) + (mRole.firstDayTaken.Contains(FirstDayTrial) ? 1 : 0);
			data.status = mRole.firstDayTaken.Contains(id) ? TaskCommited : data.process_min >= data.process_max ? TaskFinished : TaskAccepted;
			data.time = UnixSeconds;
			data.finish_time = 0;
			data.process_min2 = 0;
			data.process_max2 = 0;
			return data;
		}

		private List<task> FirstDayTasks()
		{
			return new List<task> { FirstDayTask(FirstDayEnter), FirstDayTask(FirstDayTrial), FirstDayTask(FirstDayAll) };
		}

		/// <summary>The first day's targets, pushed as their progress changes.</summary>
		private void PushFirstDay()
		{
			foreach (task data in FirstDayTasks())
			{
				GameS2CSprotoType.game_s2c_update_task_info.request info = new GameS2CSprotoType.game_s2c_update_task_info.request();
				info.task_info = data;
				info.server_time = UnixSeconds;
				Push(GameS2CProtocol.game_s2c_update_task_info.Tag, info);
			}
		}

		/// <summary>
		/// Takes a reached first-day target's award (its silver), once; false for a task that is
		/// not one of them.
		/// </summary>
		private bool CommitFirstDay(int id, game_c2s_commit_task.response rsp)
		{
			if (id != FirstDayEnter && id != FirstDayTrial && id != FirstDayAll)
			{
				return false;
			}
			task data = FirstDayTask(id);
			if (data.status == TaskCommited)
			{
				rsp.errno = ErrAwardIsGeted;
				return true;
			}
			if (data.status != TaskFinished)
			{
				rsp.errno = ErrTaskState;
				return true;
			}
			mRole.firstDayTaken.Add(id);
			mRole.AddItem(Role.SilverCoin, FirstDayAward * (int)data.process_max);
			rsp.errno = 0;
			PushFirstDay();
			return true;
		}

		/// <summary>The role in the world left it (its connection closed, or it logged out): it is away from now.</summary>
		private void LeaveWorld()
		{
			lock (Accounts.Sync)
			{
				if (mRole != null)
				{
					mRole.leftAt = DateTime.Now;
				}
			}
		}

		[Answers(GameProtocol.game_c2s_get_7day_login_reward.Tag)]
		private void GetSevenDayReward(game_c2s_get_7day_login_reward.request req, game_c2s_get_7day_login_reward.response rsp)
		{
			int day = (int)req.day;
			if (mRole == null || day < 1 || day > SevenDays)
			{
				rsp.errno = 1;
				return;
			}
			if (mRole.sevenDayTaken.Contains(day))
			{
				rsp.errno = ErrAlreadyGotReward;
				return;
			}
			if (day > mRole.loginDates.Count)
			{
				rsp.errno = ErrTodayNotSign;
				return;
			}
			mRole.sevenDayTaken.Add(day);
			rsp.errno = 0;
			GiveItems(SevenDayAward(day));
			PushSevenDay();
		}
	}
}
