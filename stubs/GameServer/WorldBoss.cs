// Stand-in for the game's server: the world bosses. Each boss of the server's boss sheet is alive
// until a role kills it; the list tells each one's state and its killer's name.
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
	}
}
