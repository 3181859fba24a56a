// Stand-in for the game's server: the welfare's daily sign-in and its draw. A role signs in once a
// day; signed in, it draws once that day: the draw gives one of the day's prizes (silver, some of it
// doubled), picked by the role and the day, and marks it drawn. The state goes to the client as the
// role enters the world and after each sign-in and draw.
using System;
using System.Collections.Generic;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The draw's prizes: silver, and the multiple it is given by.</summary>
		private static readonly int[] gDailyPrizes = { 200, 100, 500, 300, 800, 150 };
		private static readonly int[] gDailyMultiples = { 1, 2, 1, 1, 1, 2 };

		/// <summary>The sign-in and draw of a new day start afresh.</summary>
		private void ResetDailyLottery()
		{
			if (mRole.dailyLotteryDate != DateTime.Today)
			{
				mRole.dailyLotteryDate = DateTime.Today;
				mRole.signedToday = false;
				mRole.dailyDrawn = -1;
			}
		}

		private static lottery_award DailyPrize(int index, bool drawn)
		{
			lottery_award award = new lottery_award();
			award.itemid = Role.SilverCoin;
			award.bind = 1;
			award.count = gDailyPrizes[index];
			award.mutiple = gDailyMultiples[index];
			award.is_get = drawn ? 1 : 0;
			return award;
		}

		private void PushDailyLottery()
		{
			ResetDailyLottery();
			GameS2CSprotoType.game_s2c_update_welfare_lottery.request update = new GameS2CSprotoType.game_s2c_update_welfare_lottery.request();
			update.lottery_sigh_flag = mRole.signedToday ? 1 : 0;
			update.lottery_award_list = new List<lottery_award>();
			for (int i = 0; i < gDailyPrizes.Length; i++)
			{
				update.lottery_award_list.Add(DailyPrize(i, mRole.dailyDrawn == i));
			}
			Push(GameS2CProtocol.game_s2c_update_welfare_lottery.Tag, update);
		}

		[Answers(GameProtocol.game_c2s_everyday_lottery_sigh.Tag)]
		private void EverydayLotterySigh(game_c2s_everyday_lottery_sigh.request req, game_c2s_everyday_lottery_sigh.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = 1;
				return;
			}
			ResetDailyLottery();
			if (mRole.signedToday)
			{
				rsp.errno = ErrAlreadyGotReward;
				return;
			}
			mRole.signedToday = true;
			rsp.errno = 0;
			PushDailyLottery();
		}

		[Answers(GameProtocol.game_c2s_draw_everyday_lottery.Tag)]
		private void DrawEverydayLottery(game_c2s_draw_everyday_lottery.request req, game_c2s_draw_everyday_lottery.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = 1;
				return;
			}
			ResetDailyLottery();
			if (!mRole.signedToday)
			{
				rsp.errno = ErrTodayNotSign;
				return;
			}
			if (mRole.dailyDrawn >= 0)
			{
				rsp.errno = ErrAlreadyGotReward;
				return;
			}
			int index = DateTime.Today.DayOfYear;
			foreach (char c in mRole.uid)
			{
				index += c;
			}
			index %= gDailyPrizes.Length;
			mRole.dailyDrawn = index;
			mRole.AddItem(Role.SilverCoin, gDailyPrizes[index] * gDailyMultiples[index]);
			rsp.errno = 0;
			rsp.award_index = index;
			rsp.lottery_award = DailyPrize(index, true);
			PushDailyLottery();
		}
	}
}
