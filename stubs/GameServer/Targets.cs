// Stand-in for the game's server: the seven-day targets. Each day the role entered the world on
// opens the aims of one more day (pushed as the day counts); an aim is reached when the role's
// level reaches the aim's level, and its award is taken once. The grand target (the aim of day 0)
// is reached once the role has reached as many of the days' aims as it asks for.
using System;
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>
		/// An aim of the seven-day targets: its day, the level it asks for (the grand target's, of day
		/// 0: how many of the days' aims) and its award.
		/// </summary>
		private sealed class SevenAim
		{
			public int id;
			public int day;
			public int level;
			public string award;
		}

		private static readonly SevenAim[] gSevenAims =
		{
			new SevenAim { id = 2001, day = 0, level = 2, award = "20001:5000" },
			new SevenAim { id = 2011, day = 1, level = 1, award = "20001:500" },
			new SevenAim { id = 2012, day = 1, level = 10, award = "20001:2000" },
			new SevenAim { id = 2021, day = 2, level = 20, award = "20001:3000" },
		};

		/// <summary>How far the role is toward an aim: its level, or (the grand target) the days' aims it reached.</summary>
		private int AimProgress(SevenAim sevenAim)
		{
			int progress = sevenAim.day > 0 ? mRole.level
				: gSevenAims.Count(x => x.day > 0 && x.day <= mRole.loginDates.Count && mRole.level >= x.level);
			return Math.Min(progress, sevenAim.level);
		}

		/// <summary>The aims of the days the role has reached, as the client lists them.</summary>
		private List<aim> OpenAims()
		{
			List<aim> aims = new List<aim>();
			foreach (SevenAim sevenAim in gSevenAims)
			{
				if (sevenAim.day > mRole.loginDates.Count || mRole.aimsTaken.Contains(sevenAim.id))
				{
					continue;
				}
				aim info = new aim();
				info.id = sevenAim.id;
				info.process_min = AimProgress(sevenAim);
				info.process_max = sevenAim.level;
				info.is_finish = info.process_min >= sevenAim.level ? 1 : 0;
				aims.Add(info);
			}
			return aims;
		}

		/// <summary>The aims open to the role, pushed when entering the world counts a day.</summary>
		private void PushAims()
		{
			GameS2CSprotoType.game_s2c_update_aim.request update = new GameS2CSprotoType.game_s2c_update_aim.request();
			update.aim_list = OpenAims();
			Push(GameS2CProtocol.game_s2c_update_aim.Tag, update);
		}

		[Answers(GameProtocol.game_c2s_get_aim_data.Tag)]
		private void GetAimData(game_c2s_get_aim_data.request req, game_c2s_get_aim_data.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = 1;
				return;
			}
			rsp.errno = 0;
			rsp.aim_box = OpenAims();
			rsp.aim_finish_list = new List<long>();
			foreach (int id in mRole.aimsTaken)
			{
				rsp.aim_finish_list.Add(id);
			}
		}

		/// <summary>The days left of the seven, counted from the role's first day in the world, and whether the grand target's award was taken.</summary>
		[Answers(GameProtocol.game_c2s_get_aim_base_info.Tag)]
		private void GetAimBaseInfo(game_c2s_get_aim_base_info.request req, game_c2s_get_aim_base_info.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = 1;
				return;
			}
			rsp.errno = 0;
			rsp.left_days = Math.Max(0, SevenDays - mRole.loginDates.Count);
			rsp.is_aim_rewad = mRole.aimsTaken.Contains(Array.Find(gSevenAims, x => x.day == 0).id);
		}

		[Answers(GameProtocol.game_c2s_get_aim_award.Tag)]
		private void GetAimAward(game_c2s_get_aim_award.request req, game_c2s_get_aim_award.response rsp)
		{
			SevenAim sevenAim = Array.Find(gSevenAims, x => x.id == req.aim_id);
			if (mRole == null || sevenAim == null || sevenAim.day > mRole.loginDates.Count)
			{
				rsp.errno = 1;
				return;
			}
			if (mRole.aimsTaken.Contains(sevenAim.id))
			{
				rsp.errno = ErrAwardIsGeted;
				return;
			}
			if (AimProgress(sevenAim) < sevenAim.level)
			{
				rsp.errno = 1;
				return;
			}
			mRole.aimsTaken.Add(sevenAim.id);
			rsp.errno = 0;
			GiveItems(sevenAim.award);
		}
	}
}
