// Stand-in for the game's server: achievements. Each is reached by what the role has done (the
// activities it joined, the activity points it earned, its level); reaching one adds its score and
// tells the client, and its award is taken once, only when reached.
using System;
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		private const int ErrAimNotComplete = 20408;

		private sealed class AchieveDef
		{
			public int id;
			/// <summary>What counts toward it: the role's activity joins, activity points or level.</summary>
			public Func<Role, long> progress;
			public long target;
			public int score;
			public string award;
		}

		private static readonly AchieveDef[] gAchieves =
		{
			new AchieveDef { id = 2001, progress = r => r.activityUsed.Values.Sum(), target = 1, score = 10, award = "20001:300" },
			new AchieveDef { id = 2002, progress = r => r.activePoint, target = 60, score = 20, award = "20001:800" },
			new AchieveDef { id = 2003, progress = r => r.level, target = 10, score = 30, award = "20001:1500" },
		};

		private static achieve Achieve(Role role, AchieveDef def)
		{
			long reached;
			achieve a = new achieve();
			a.id = def.id;
			a.process_min = Math.Min(def.progress(role), def.target);
			a.process_max = def.target;
			a.finish_time = role.achieveReached.TryGetValue(def.id, out reached) ? reached : 0;
			a.is_reward = role.achieveAwarded.Contains(def.id) ? 1 : 0;
			a.role_uid = role.uid;
			a.player_name = role.name;
			return a;
		}

		/// <summary>The role's achievements as the client fills its own at entering the world.</summary>
		private static achieve_info AchieveInfo(Role role)
		{
			achieve_info info = new achieve_info();
			info.achieve_box = gAchieves.Where(x => !role.achieveReached.ContainsKey(x.id)).Select(x => Achieve(role, x)).ToList();
			info.achieve_finish_list = gAchieves.Where(x => role.achieveReached.ContainsKey(x.id)).Select(x => Achieve(role, x)).ToList();
			info.achieve_score = role.achieveScore;
			return info;
		}

		/// <summary>
		/// After the role did something: the progress of the achievements not reached yet, then
		/// the ones it reached now, each told on its own.
		/// </summary>
		private void UpdateAchieves()
		{
			GameS2CSprotoType.game_s2c_update_achieve.request update = new GameS2CSprotoType.game_s2c_update_achieve.request();
			update.achieve_list = new List<achieve>();
			List<GameS2CSprotoType.game_s2c_finish_achieve.request> finished = new List<GameS2CSprotoType.game_s2c_finish_achieve.request>();
			foreach (AchieveDef def in gAchieves)
			{
				if (mRole.achieveReached.ContainsKey(def.id))
				{
					continue;
				}
				if (def.progress(mRole) >= def.target)
				{
					mRole.achieveReached[def.id] = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
					mRole.achieveScore += def.score;
					GameS2CSprotoType.game_s2c_finish_achieve.request finish = new GameS2CSprotoType.game_s2c_finish_achieve.request();
					finish.achieve_info = Achieve(mRole, def);
					finish.achieve_score = mRole.achieveScore;
					finished.Add(finish);
				}
				else
				{
					update.achieve_list.Add(Achieve(mRole, def));
				}
			}
			// The client redraws the list on a finish, so the progress goes first.
			Push(GameS2CProtocol.game_s2c_update_achieve.Tag, update);
			foreach (GameS2CSprotoType.game_s2c_finish_achieve.request finish in finished)
			{
				Push(GameS2CProtocol.game_s2c_finish_achieve.Tag, finish);
			}
		}

		[Answers(GameProtocol.game_c2s_get_achieve_award.Tag)]
		private void GetAchieveAward(game_c2s_get_achieve_award.request req, game_c2s_get_achieve_award.response rsp)
		{
			List<AchieveDef> defs = new List<AchieveDef>();
			foreach (long id in req.achieve_id_list ?? new List<long>())
			{
				AchieveDef def = gAchieves.FirstOrDefault(x => x.id == id);
				if (mRole == null || def == null || !mRole.achieveReached.ContainsKey(def.id))
				{
					rsp.errno = ErrAimNotComplete;
					return;
				}
				if (mRole.achieveAwarded.Contains(def.id))
				{
					rsp.errno = ErrAlreadyGotReward;
					return;
				}
				defs.Add(def);
			}
			rsp.errno = 0;
			foreach (AchieveDef def in defs)
			{
				mRole.achieveAwarded.Add(def.id);
				GiveItems(def.award);
			}
		}
	}
}
