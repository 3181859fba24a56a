// Stand-in for the game's server: welfare. Entering the world counts the day toward the seven-day
// gifts (day n opens once the role has entered on n different days) and earns the experience of
// the minutes the role was away; each day's gift is taken once.
using System;
using System.Collections.Generic;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		private const int ErrAlreadyGotReward = 20171;
		private const int ErrTodayNotSign = 20470;
		private const int SevenDays = 7;
		/// <summary>Experience a minute away gives, per level.</summary>
		private const int OfflineExpPerMinute = 10;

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
		/// Asked once the role is in the world: the minutes it was away since it last left (each
		/// started minute counts) and their experience, which the role gains; the day counts toward
		/// the seven-day gifts, whose list follows.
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
			long minutes = mRole.leftAt == DateTime.MinValue ? 0 : (long)Math.Ceiling((now - mRole.leftAt).TotalMinutes);
			mRole.leftAt = DateTime.MinValue;
			mRole.loginDates.Add(now.Date);
			rsp.errno = 0;
			rsp.offline_min = minutes;
			rsp.exp = minutes * OfflineExpPerMinute * mRole.level;
			mRole.offlineExp += rsp.exp;
			PushSevenDay();
		}

		/// <summary>The connection of the role in the world closed: it is away from now.</summary>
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
