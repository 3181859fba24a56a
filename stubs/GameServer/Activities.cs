// Stand-in for the game's server: the day's activities. Each role's activity list is computed from
// what it has joined today; joining an activity counts once, earns its activity points (the
// activity-point item) until its limit, and a reward of the points is taken once when reached.
using System;
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The activity-point item the client counts the points by.</summary>
		private const int ActivePointItem = 20025;
		/// <summary>Error numbers the client's error sheet gives a message for.</summary>
		private const int ErrActivityNotExist = 20358;
		private const int ErrCountNotEnough = 20338;
		private const int ErrActiveNotEnough = 20283;
		private const int ErrActiveGetedAward = 20284;

		private sealed class ActivityDef
		{
			public int id;
			public int type;
			public int openLevel;
			public int maxCount;
			public int pointEach;
			public int maxPoint;
			public DayOfWeek[] days;
			public string time;
		}

		private static readonly ActivityDef[] gActivities =
		{
			new ActivityDef { id = 1, type = 29, openLevel = 1, maxCount = 3, pointEach = 20, maxPoint = 60, time = "00:00~24:00",
				days = (DayOfWeek[])Enum.GetValues(typeof(DayOfWeek)) },
			new ActivityDef { id = 2, type = 41, openLevel = 1, maxCount = 5, pointEach = 10, maxPoint = 50, time = "20:00~21:00",
				days = new[] { DayOfWeek.Saturday } },
			new ActivityDef { id = 3, type = 42, openLevel = 30, maxCount = 1, pointEach = 30, maxPoint = 30, time = "00:00~24:00",
				days = (DayOfWeek[])Enum.GetValues(typeof(DayOfWeek)) },
			new ActivityDef { id = 4, type = 43, openLevel = 1, maxCount = 1, pointEach = 10, maxPoint = 10, time = "00:00~24:00",
				days = (DayOfWeek[])Enum.GetValues(typeof(DayOfWeek)) },
			new ActivityDef { id = 5, type = 16, openLevel = 1, maxCount = 1, pointEach = 10, maxPoint = 10, time = "00:00~24:00",
				days = (DayOfWeek[])Enum.GetValues(typeof(DayOfWeek)) },
			new ActivityDef { id = 6, type = 10, openLevel = 1, maxCount = 1, pointEach = 0, maxPoint = 0, time = "00:00~24:00",
				days = (DayOfWeek[])Enum.GetValues(typeof(DayOfWeek)) },
			new ActivityDef { id = 7, type = 12, openLevel = 1, maxCount = 1, pointEach = 10, maxPoint = 10, time = "00:00~24:00",
				days = (DayOfWeek[])Enum.GetValues(typeof(DayOfWeek)) },
			new ActivityDef { id = TowerActivity, type = 20, openLevel = 1, maxCount = TowerTicketsADay, pointEach = 0, maxPoint = 0, time = "00:00~24:00",
				days = (DayOfWeek[])Enum.GetValues(typeof(DayOfWeek)) },
			new ActivityDef { id = 8, type = 45, openLevel = 1, maxCount = 3, pointEach = 10, maxPoint = 30, time = "00:00~24:00",
				days = (DayOfWeek[])Enum.GetValues(typeof(DayOfWeek)) },
			new ActivityDef { id = 9, type = 46, openLevel = 1, maxCount = 1, pointEach = 10, maxPoint = 10, time = "00:00~24:00",
				days = (DayOfWeek[])Enum.GetValues(typeof(DayOfWeek)) },
			new ActivityDef { id = 10, type = HitBossActivity, openLevel = 1, maxCount = 3, pointEach = 10, maxPoint = 30, time = "00:00~24:00",
				days = (DayOfWeek[])Enum.GetValues(typeof(DayOfWeek)) },
		};

		/// <summary>The tower's activity: its tries are the day's tower tickets the role has used.</summary>
		private const int TowerActivity = 210;

		/// <summary>Activity-point rewards: id, points needed, items given.</summary>
		private static readonly Tuple<int, int, string>[] gActiveRewards =
		{
			Tuple.Create(1, 20, "20001:1000"),
			Tuple.Create(2, 40, "20001:2000"),
			Tuple.Create(3, 100, "20001:5000"),
		};

		private activity_info ActivityInfo(ActivityDef def)
		{
			int used;
			mRole.activityUsed.TryGetValue(def.id, out used);
			if (def.id == TowerActivity)
			{
				used = (int)Math.Max(0, TowerTicketsADay - mRole.CountOf(TowerTicket));
			}
			bool today = def.days.Contains(DateTime.Now.DayOfWeek);
			DateTime begin = DateTime.Today;
			while (!def.days.Contains(begin.DayOfWeek))
			{
				begin = begin.AddDays(1);
			}
			begin = begin.AddHours(int.Parse(def.time.Substring(0, 2)));
			activity_info info = new activity_info();
			info.id = def.id;
			// 0 not open, 1 open, 3 finished.
			info.status = !today || mRole.level < def.openLevel ? 0 : used >= def.maxCount ? 3 : 1;
			info.open_time = def.time;
			info.geted_active = Math.Min(used * def.pointEach, def.maxPoint);
			info.used_count = used;
			info.max_count = def.maxCount;
			info.begin_time = new DateTimeOffset(begin).ToUnixTimeSeconds();
			info.finish_count = used;
			info.is_today = today;
			return info;
		}

		[Answers(GameProtocol.game_c2s_activity_list.Tag)]
		private void ActivityList(game_c2s_activity_list.request req, game_c2s_activity_list.response rsp)
		{
			rsp.errno = 0;
			rsp.activity_list = mRole == null ? new List<activity_info>() : gActivities.Select(ActivityInfo).ToList();
		}

		/// <summary>An activity's own window asks which of its configs runs now: the activity's id.</summary>
		[Answers(GameProtocol.game_c2s_get_activity_data.Tag)]
		private void GetActivityData(game_c2s_get_activity_data.request req, game_c2s_get_activity_data.response rsp)
		{
			ActivityDef def = gActivities.FirstOrDefault(x => x.type == req.activity_type);
			if (mRole == null || def == null)
			{
				rsp.errno = ErrActivityNotExist;
				return;
			}
			rsp.errno = 0;
			rsp.cfg_id = def.id;
		}

		/// <summary>Joins an activity once: it counts, and its points come as the activity-point item.</summary>
		[Answers(GameProtocol.game_c2s_activity_challenge.Tag)]
		private void ActivityChallenge(game_c2s_activity_challenge.request req, game_c2s_activity_challenge.response rsp)
		{
			ActivityDef def = gActivities.FirstOrDefault(x => x.type == req.activity_type);
			if (mRole == null || def == null || ActivityInfo(def).status == 0)
			{
				rsp.errno = ErrActivityNotExist;
				return;
			}
			int used;
			mRole.activityUsed.TryGetValue(def.id, out used);
			if (def.id == TowerActivity)
			{
				used = (int)Math.Max(0, TowerTicketsADay - mRole.CountOf(TowerTicket));
			}
			if (used >= def.maxCount)
			{
				rsp.errno = ErrCountNotEnough;
				return;
			}
			mRole.activityUsed[def.id] = used + 1;
			if (def.type == HitBossActivity)
			{
				// A hit on the challenge boss deals the role's power.
				mRole.bossHits += mRole.Power;
			}
			long points = Math.Min((used + 1) * def.pointEach, def.maxPoint) - Math.Min(used * def.pointEach, def.maxPoint);
			mRole.activePoint += points;
			rsp.errno = 0;
			if (points > 0)
			{
				GiveItems(ActivePointItem + ":" + points);
			}
			GameS2CSprotoType.game_s2c_update_activity.request update = new GameS2CSprotoType.game_s2c_update_activity.request();
			update.activity = ActivityInfo(def);
			Push(GameS2CProtocol.game_s2c_update_activity.Tag, update);
			UpdateAchieves();
			PushFirstDay();
			PushEventTasks();
			PushRecover();
		}

		/// <summary>Takes a reward of the day's activity points once the points reach it.</summary>
		[Answers(GameProtocol.game_c2s_get_active_point_reward.Tag)]
		private void GetActivePointReward(game_c2s_get_active_point_reward.request req, game_c2s_get_active_point_reward.response rsp)
		{
			Tuple<int, int, string> reward = gActiveRewards.FirstOrDefault(x => x.Item1 == req.cfg_id);
			if (mRole == null || reward == null)
			{
				rsp.errno = ErrActivityNotExist;
				return;
			}
			if (mRole.activeRewards.Contains(reward.Item1))
			{
				rsp.errno = ErrActiveGetedAward;
				return;
			}
			if (mRole.activePoint < reward.Item2)
			{
				rsp.errno = ErrActiveNotEnough;
				return;
			}
			mRole.activeRewards.Add(reward.Item1);
			rsp.errno = 0;
			GiveItems(reward.Item3);
			GameS2CSprotoType.game_s2c_update_active_info.request info = new GameS2CSprotoType.game_s2c_update_active_info.request();
			info.active_reward = new List<long>(mRole.activeRewards);
			Push(GameS2CProtocol.game_s2c_update_active_info.Tag, info);
		}
	}
}
