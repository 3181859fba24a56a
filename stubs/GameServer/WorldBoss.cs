// Stand-in for the game's server: the world bosses. Each boss of the server's boss sheet is alive
// until a role kills it; the list tells each one's state and its killer's name. A role coming onto
// a boss's map is told how far each league there (a guild, or a role of none) has fought the boss:
// its roles' power against the boss's life. The demon kings
// roam field maps: their list tells, per map line, the demon kings and monsters left. The fixed-point
// bosses of an activity type stand on map lines the same way: their list tells each line's bosses and
// monsters left.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using GameSprotoType;

namespace GameServer
{
	/// <summary>The world bosses, shared by every role.</summary>
	public static class WorldBosses
	{
		public sealed class Boss
		{
			public int id;
			public int mapId;
			/// <summary>When in the day it is out (the boss sheet's time), in minutes from midnight.</summary>
			public int outFrom;
			public int outTo;
			public string killerName = string.Empty;
			public bool alive = true;
		}

		public static readonly List<Boss> All = new List<Boss>
		{
			new Boss { id = 1, mapId = 11007, outFrom = 0, outTo = 23 * 60 + 59 },
			new Boss { id = 2, mapId = 11006, outFrom = 0, outTo = 1 },
		};

		/// <summary>A boss's life, in power: progress is the leagues' power against it, in hundredths of a percent.</summary>
		public const long BossLife = 5000;

		/// <summary>The field maps' demon kings and monsters left: map id, line, kings, monsters.</summary>
		public static readonly List<long[]> DemonKings = new List<long[]>
		{
			new long[] { 11007, 1, 1, 12 },
			new long[] { 11008, 1, 2, 6 },
		};

		/// <summary>The fixed-point bosses per activity type: map id, line, bosses, monsters left.</summary>
		public static readonly Dictionary<int, List<long[]>> FixedPoint = new Dictionary<int, List<long[]>>
		{
			{ 12, new List<long[]> { new long[] { 11007, 2, 2, 5 }, new long[] { 11009, 1, 1, 0 } } },
		};
	}

	public sealed partial class GameSession
	{
		[Answers(GameProtocol.game_c2s_world_boss_info.Tag)]
		private void WorldBossInfo(game_c2s_world_boss_info.request req, game_c2s_world_boss_info.response rsp)
		{
			rsp.list = new List<world_boss_info>();
			foreach (WorldBosses.Boss boss in WorldBosses.All)
			{
				world_boss_info info = new world_boss_info();
				info.id = boss.id;
				info.is_alive = boss.alive;
				info.killer_name = boss.killerName;
				rsp.list.Add(info);
			}
		}
	
		[Answers(GameProtocol.game_c2s_boss2_list.Tag)]
		private void DemonKingList(game_c2s_boss2_list.request req, game_c2s_boss2_list.response rsp)
		{
			rsp.errno = 0;
			rsp.list = new List<boss_map_info>();
			foreach (long[] map in WorldBosses.DemonKings)
			{
				boss_map_info info = new boss_map_info();
				info.map_id = map[0];
				info.map_uid = map[0] + map[1].ToString("D2");
				info.line_id = map[1];
				info.boss_count = map[2];
				info.monster_count = map[3];
				rsp.list.Add(info);
			}
		}
	
		[Answers(GameProtocol.game_c2s_activity_boss_list.Tag)]
		private void FixedPointBossList(game_c2s_activity_boss_list.request req, game_c2s_activity_boss_list.response rsp)
		{
			rsp.errno = 0;
			rsp.activity_type = req.activity_type;
			rsp.list = new List<boss_map_info>();
			List<long[]> maps;
			if (!WorldBosses.FixedPoint.TryGetValue((int)req.activity_type, out maps))
			{
				return;
			}
			foreach (long[] map in maps.Where(x => x[2] + x[3] > 0))
			{
				boss_map_info info = new boss_map_info();
				info.map_id = map[0];
				info.map_uid = map[0] + map[1].ToString("D2");
				info.line_id = map[1];
				info.boss_count = map[2];
				info.monster_count = map[3];
				rsp.list.Add(info);
			}
		}

		private Timer mBossTimer;

		/// <summary>
		/// Once the role has loaded the map of a living boss that is out now, it is told every two seconds, while it stays
		/// there, the leagues on the map and how far each has fought the boss.
		/// </summary>
		private void PushWorldBossRank()
		{
			if (mBossTimer != null)
			{
				mBossTimer.Dispose();
				mBossTimer = null;
			}
			if (BossOnMap() != null)
			{
				mBossTimer = new Timer(_ => TellWorldBossRank(), null, 0, 2000);
			}
		}

		private WorldBosses.Boss BossOnMap()
		{
			int now = (int)DateTime.Now.TimeOfDay.TotalMinutes;
			return mRole != null ? WorldBosses.All.Find(x => x.alive && x.mapId == mRole.mapId && x.outFrom <= now && now <= x.outTo) : null;
		}

		private void TellWorldBossRank()
		{
			lock (Accounts.Sync)
			{
				WorldBosses.Boss boss = BossOnMap();
				lock (gSessions)
				{
					if (boss == null || !gSessions.Contains(this))
					{
						mBossTimer?.Dispose();
						return;
					}
				}
				GameS2CSprotoType.game_s2c_world_boss_league_rank.request push = new GameS2CSprotoType.game_s2c_world_boss_league_rank.request();
				push.list = OnlineRoles().FindAll(x => x.mapId == boss.mapId)
					.GroupBy(x => x.guild != null ? x.guild.name : x.name)
					.Select(x => new GameS2CSprotoType.world_boss_league_info
					{
						league_name = x.Key,
						value = Math.Min(10000, x.Sum(r => r.Power) * 10000 / WorldBosses.BossLife),
					}).ToList();
				try
				{
					Deliver(GameS2CProtocol.game_s2c_world_boss_league_rank.Tag, push);
				}
				catch (Exception e) when (e is System.IO.IOException || e is ObjectDisposedException)
				{
					Console.WriteLine("{0} error: {1}", mName, e.Message);
				}
			}
		}
	}
}
