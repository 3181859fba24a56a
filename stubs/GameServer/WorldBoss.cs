// Stand-in for the game's server: the world bosses. Each boss of the server's boss sheet is alive
// while it is out, until the roles on its map have worn its life down: every two seconds each role
// there deals its power, and the league (a guild, or a role of none) of the role whose blow ends it
// has killed it; the list tells each one's state and its killer's name, and a killed boss comes back
// the next day. A role on a boss's map is told how far each league there has fought the boss: the
// power its roles have dealt against the boss's life. The demon kings roam field map lines and the
// fixed-point bosses of an activity type stand on others, with plain monsters beside them: their
// lists tell, per map line, the kings or bosses and the monsters still alive there. The fallen stars'
// bosses stand on field maps of three tiers: their list tells each map's bosses alive and how many
// are out in all. The challenge boss (the boss-hit activity) tells the schools by the power their roles
// have hit it with, the most first; the hunt's end tells each role that hit it its place and awards. The bomb man: a role signs in and waits for its match, or cancels;
// matched, it goes to the bomb field, where every role there plants its power's bombs and the list
// ranks them by bombs; leaving (as a copy's) takes it back.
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
			/// <summary>The day it was killed, and the power each league has dealt it.</summary>
			public DateTime killedOn;
			public long life = BossLife;
			public readonly Dictionary<string, long> dealt = new Dictionary<string, long>();

			/// <summary>A boss killed on an earlier day is back, at full life.</summary>
			public void Revive()
			{
				if (!alive && killedOn != DateTime.Today)
				{
					alive = true;
					killerName = string.Empty;
					life = BossLife;
					dealt.Clear();
				}
			}
		}

		public static readonly List<Boss> All = new List<Boss>
		{
			new Boss { id = 1, mapId = 11007, outFrom = 0, outTo = 23 * 60 + 59 },
			new Boss { id = 2, mapId = 11006, outFrom = 0, outTo = 1 },
		};

		/// <summary>A boss's life, in power: progress is the leagues' power against it, in hundredths of a percent.</summary>
		public const long BossLife = 5000;
	}

	public sealed partial class GameSession
	{
		[Answers(GameProtocol.game_c2s_world_boss_info.Tag)]
		private void WorldBossInfo(game_c2s_world_boss_info.request req, game_c2s_world_boss_info.response rsp)
		{
			rsp.list = new List<world_boss_info>();
			foreach (WorldBosses.Boss boss in WorldBosses.All)
			{
				boss.Revive();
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
			rsp.list = BossLines(Monsters.DemonKing, false);
		}

		/// <summary>The fixed-point bosses' activity (type 12): its lines with anything left.</summary>
		[Answers(GameProtocol.game_c2s_activity_boss_list.Tag)]
		private void FixedPointBossList(game_c2s_activity_boss_list.request req, game_c2s_activity_boss_list.response rsp)
		{
			rsp.errno = 0;
			rsp.activity_type = req.activity_type;
			rsp.list = req.activity_type == FixedPointActivity ? BossLines(Monsters.FixedPointBoss, true) : new List<boss_map_info>();
		}

		private const long FixedPointActivity = 12;

		/// <summary>The fallen stars' maps, lowest tier first.</summary>
		private static readonly int[] gStarMaps = { 11007, 11009, 11008 };

		[Answers(GameProtocol.game_c2s_get_star_boss.Tag)]
		private void StarBossList(game_c2s_get_star_boss.request req, game_c2s_get_star_boss.response rsp)
		{
			rsp.errno = 0;
			rsp.map_list = gStarMaps.Select(map => new star_map_info
			{
				map_id = map,
				boss_count = Monsters.LinesOf(Monsters.StarBoss).Where(x => x.StartsWith(map.ToString())).Sum(x => Monsters.OnMap(x).Count(m => m.kind == Monsters.StarBoss)),
			}).ToList();
			rsp.star = rsp.map_list.Sum(x => x.boss_count);
		}

		/// <summary>The map lines of a kind of boss: the bosses and plain monsters alive on each.</summary>
		private static List<boss_map_info> BossLines(int kind, bool leftOnly)
		{
			List<boss_map_info> list = new List<boss_map_info>();
			foreach (string uid in Monsters.LinesOf(kind))
			{
				List<Monster> alive = Monsters.OnMap(uid);
				boss_map_info info = new boss_map_info();
				info.map_uid = uid;
				info.map_id = long.Parse(uid.Substring(0, uid.Length - 2));
				info.line_id = long.Parse(uid.Substring(uid.Length - 2));
				info.boss_count = alive.Count(x => x.kind == kind);
				info.monster_count = alive.Count(x => x.kind == Monsters.Plain);
				if (!leftOnly || info.boss_count + info.monster_count > 0)
				{
					list.Add(info);
				}
			}
			return list;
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
			WorldBosses.All.ForEach(x => x.Revive());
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
				// The role deals its power; the blow that ends the boss's life kills it.
				string league = mRole.guild != null ? mRole.guild.name : mRole.name;
				long blow = Math.Min(boss.life, mRole.Power);
				boss.life -= blow;
				long dealt;
				boss.dealt.TryGetValue(league, out dealt);
				boss.dealt[league] = dealt + blow;
				if (boss.life == 0)
				{
					boss.alive = false;
					boss.killerName = league;
					boss.killedOn = DateTime.Today;
				}
				GameS2CSprotoType.game_s2c_world_boss_league_rank.request push = new GameS2CSprotoType.game_s2c_world_boss_league_rank.request();
				push.list = boss.dealt.OrderByDescending(x => x.Value)
					.Select(x => new GameS2CSprotoType.world_boss_league_info
					{
						league_name = x.Key,
						value = x.Value * 10000 / WorldBosses.BossLife,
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
	
		/// <summary>The boss-hit activity's type, and the text of the challenge boss's schools.</summary>
		public const int HitBossActivity = 30;
		private const int CBossDesc = 311040;

		[Answers(GameProtocol.game_c2s_get_cboss_info.Tag)]
		private void ChallengeBossInfo(game_c2s_get_cboss_info.request req, game_c2s_get_cboss_info.response rsp)
		{
			rsp.errno = 0;
			rsp.desc = CBossDesc;
			rsp.career_list = Schools.OrderByDescending(c => Accounts.AllRoles().Where(r => r.career == c).Sum(r => r.bossHits)).Select(c => (long)c).ToList();
		}

		/// <summary>The challenge boss's rank list, and its awards by place (conf_cli_battle_pvp_rank_award's rows of battle type 6).</summary>
		private const long HitBossRanks = 11;
		private static readonly Tuple<int, int, string>[] HitBossAwards = { Tuple.Create(1, 1, "20001:300"), Tuple.Create(2, 10, "20001:100") };

		/// <summary>
		/// Ends the boss hunt ("hunt" typed in the server's terminal): each role that hit the challenge boss is
		/// told its place in its school's list, its score (all its hits) and its score at the last end, and the
		/// awards of its place, which go into its bag.
		/// </summary>
		public static int EndBossHunt()
		{
			List<Role> hitters = OnlineRoles().Where(x => x.bossHits > 0).ToList();
			Dictionary<Role, int> ranks = hitters.ToDictionary(x => x, x => Ranked(HitBossRanks, x.career).IndexOf(x) + 1);
			foreach (Role role in hitters)
			{
				GameS2CSprotoType.game_s2c_activity_result.request result = new GameS2CSprotoType.game_s2c_activity_result.request();
				result.activity_type = HitBossActivity;
				result.cur_rank = ranks[role];
				result.result_score = role.bossHits;
				result.last_score = role.lastBossHits;
				Tuple<int, int, string> award = Array.Find(HitBossAwards, x => x.Item1 <= ranks[role] && ranks[role] <= x.Item2);
				result.reward_list = new List<award_info>();
				foreach (string part in award != null ? award.Item3.Split(';') : new string[0])
				{
					string[] cells = part.Split(':');
					result.reward_list.Add(new award_info { itemid = int.Parse(cells[0]), itemcount = long.Parse(cells[1]) });
					role.AddItem(int.Parse(cells[0]), long.Parse(cells[1]));
				}
				role.lastBossHits = role.bossHits;
				PushToRole(role.uid, GameS2CProtocol.game_s2c_activity_result.Tag, result);
				PushBag(role);
			}
			return hitters.Count;
		}

		/// <summary>The schools (careers) of the game.</summary>
		private static readonly int[] Schools = { 1, 2, 3 };

		/// <summary>The bomb man's match: the wait before it, its field, and a bomb for each hundred of power.</summary>
		private const int BombMatchMs = 2500;
		private const int BombMapId = 11030;
		private const int BombStatusIdle = 0;
		private const int BombStatusSigned = 1;

		private GameS2CSprotoType.game_s2c_bomb_sign_status.request BombStatus()
		{
			GameS2CSprotoType.game_s2c_bomb_sign_status.request status = new GameS2CSprotoType.game_s2c_bomb_sign_status.request();
			status.status = mRole.bombSignedAt > 0 ? BombStatusSigned : BombStatusIdle;
			status.sign_time = mRole.bombSignedAt;
			return status;
		}

		[Answers(GameProtocol.game_c2s_bomb_sign_in.Tag)]
		private void BombSignIn(game_c2s_bomb_sign_in.request req, game_c2s_bomb_sign_in.response rsp)
		{
			if (mRole == null || mRole.bombSignedAt > 0 || mRole.mapId == BombMapId)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			mRole.bombSignedAt = UnixMs / 1000;
			long signed = mRole.bombSignedAt;
			rsp.errno = 0;
			Push(GameS2CProtocol.game_s2c_bomb_sign_status.Tag, BombStatus());
			Later(BombMatchMs, () => BombMatch(signed));
		}

		[Answers(GameProtocol.game_c2s_bomb_cancel_sign.Tag)]
		private void BombCancelSign(game_c2s_bomb_cancel_sign.request req, game_c2s_bomb_cancel_sign.response rsp)
		{
			if (mRole == null || mRole.bombSignedAt == 0)
			{
				rsp.errno = ErrorCode.ERR_NOT_SIGN;
				return;
			}
			mRole.bombSignedAt = 0;
			rsp.errno = 0;
			Push(GameS2CProtocol.game_s2c_bomb_sign_status.Tag, BombStatus());
		}

		/// <summary>The role still signed in (since the same sign-in) goes to the bomb field.</summary>
		private void BombMatch(long signed)
		{
			if (mRole.bombSignedAt != signed)
			{
				return;
			}
			mRole.bombSignedAt = 0;
			Deliver(GameS2CProtocol.game_s2c_bomb_sign_status.Tag, BombStatus());
			mRole.copyFromMap = mRole.mapId;
			mRole.copyFromX = mRole.posX;
			mRole.copyFromY = mRole.posY;
			mRole.copyFromZ = mRole.posZ;
			mRole.copyFromDirect = mRole.direct;
			mRole.mapId = BombMapId;
			mMapUid = null;
			PushLoadZone();
			foreach (KeyValuePair<int, Sproto.SprotoTypeBase> push in mPushes)
			{
				Deliver(push.Key, push.Value);
			}
			mPushes.Clear();
		}

		/// <summary>The bombs of the roles on the bomb field, the most first (the bomb man's window asks every two seconds).</summary>
		private void PushBombRanks()
		{
			GameS2CSprotoType.game_s2c_terrorist_info.request info = new GameS2CSprotoType.game_s2c_terrorist_info.request();
			info.list = OnlineRoles().Where(x => x.mapId == BombMapId).OrderByDescending(x => x.Power).ThenBy(x => x.name, StringComparer.Ordinal)
				.Select((x, i) => new GameS2CSprotoType.terrorist_info { role_uid = x.uid, rank = i + 1, player_name = x.name, player_career = x.career, count = x.Power / 100 }).ToList();
			Push(GameS2CProtocol.game_s2c_terrorist_info.Tag, info);
		}
}
}
