// Stand-in for the game's server: the world bosses. Each boss of the server's boss sheet is alive
// until a role kills it; the list tells each one's state and its killer's name. The demon kings
// roam field maps: their list tells, per map line, the demon kings and monsters left.
using System.Collections.Generic;
using GameSprotoType;

namespace GameServer
{
	/// <summary>The world bosses, shared by every role.</summary>
	public static class WorldBosses
	{
		public sealed class Boss
		{
			public int id;
			public string killerName = string.Empty;
			public bool alive = true;
		}

		public static readonly List<Boss> All = new List<Boss>
		{
			new Boss { id = 1 },
			new Boss { id = 2 },
		};

		/// <summary>The field maps' demon kings and monsters left: map id, line, kings, monsters.</summary>
		public static readonly List<long[]> DemonKings = new List<long[]>
		{
			new long[] { 11007, 1, 1, 12 },
			new long[] { 11008, 1, 2, 6 },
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
	}
}
