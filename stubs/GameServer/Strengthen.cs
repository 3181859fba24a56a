// Stand-in for the game's server: the strengthen guide's scores. The stronger list holds one score
// per way of growing, computed from what the role has: its worn pieces (their scores), its parts'
// strengthen levels, its pieces' entries (their soul) and its level (its level's power, a thousand a
// level); the client adds slots 1 and 6 for the total, the role's total score. The guide's daily box
// is taken once a day, and each power award (the rows of conf_cli_strengthen_power_reward, in turn)
// once the total reaches its power.
using System;
using System.Collections.Generic;
using GameS2CSprotoType;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		private const int StrongerSlots = 6;

		/// <summary>The daily box of the strengthen guide.</summary>
		private const string StrongerDayAward = "20001:200";
		/// <summary>The power awards as conf_cli_strengthen_power_reward has them: id, the total power it asks, its items.</summary>
		private static readonly Tuple<int, long, string>[] gPowerAwards =
		{
			Tuple.Create(1, 10000L, "20001:300"),
			Tuple.Create(2, 20000L, "20001:800"),
		};

		[Answers(GameProtocol.game_c2s_stronger_list.Tag)]
		private void StrongerList(game_c2s_stronger_list.request req, game_c2s_stronger_list.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			rsp.errno = 0;
			rsp.list = new List<long>(StrongerScores());
		}

		/// <summary>The role's score in each way of growing.</summary>
		private long[] StrongerScores()
		{
			long[] list = new long[StrongerSlots];
			foreach (KeyValuePair<int, BagItem> worn in mRole.equipped)
			{
				list[0] += PieceScore(worn.Value);
				list[2] += SoulScore(mRole, worn.Value);
			}
			foreach (int level in mRole.strenLevels.Values)
			{
				list[1] += level * 50;
			}
			list[5] = mRole.level * 1000L;
			return list;
		}

		/// <summary>Whether the daily box was taken today, and the power awards taken.</summary>
		private void PushStrongerAwards()
		{
			game_s2c_update_stronger_award_data.request update = new game_s2c_update_stronger_award_data.request();
			update.day_award = mRole.strongerDayAwardDate == DateTime.Today;
			update.award_list = new List<long>();
			foreach (int id in mRole.powerAwardsTaken)
			{
				update.award_list.Add(id);
			}
			Push(GameS2CProtocol.game_s2c_update_stronger_award_data.Tag, update);
		}

		[Answers(GameProtocol.game_c2s_get_stronger_day_award.Tag)]
		private void GetStrongerDayAward(game_c2s_get_stronger_day_award.request req, game_c2s_get_stronger_day_award.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			if (mRole.strongerDayAwardDate == DateTime.Today)
			{
				rsp.errno = ErrAwardIsGeted;
				return;
			}
			mRole.strongerDayAwardDate = DateTime.Today;
			GiveItems(StrongerDayAward);
			rsp.errno = 0;
			PushStrongerAwards();
		}

		/// <summary>A power award: the next one not taken, once the role's total (slots 1 and 6) reaches its power.</summary>
		[Answers(GameProtocol.game_c2s_get_stronger_award_by_id.Tag)]
		private void GetStrongerAwardById(game_c2s_get_stronger_award_by_id.request req, game_c2s_get_stronger_award_by_id.response rsp)
		{
			Tuple<int, long, string> award = Array.Find(gPowerAwards, x => x.Item1 == req.id);
			if (mRole == null || award == null)
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			if (mRole.powerAwardsTaken.Contains(award.Item1))
			{
				rsp.errno = ErrAwardIsGeted;
				return;
			}
			long[] scores = StrongerScores();
			if (award.Item1 > mRole.powerAwardsTaken.Count + 1 || scores[0] + scores[5] < award.Item2)
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			mRole.powerAwardsTaken.Add(award.Item1);
			GiveItems(award.Item3);
			rsp.errno = 0;
			PushStrongerAwards();
		}
	}
}
