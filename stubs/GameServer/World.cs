// Stand-in for the game's server: its maps. Whether a role may enter a map (its level against the
// map's need, a copy's tries left), the lines of a map, and moving a role within its map or to another one; entering
// goes on through enter_map, which puts the role on the map it asked for.
using System.Collections.Generic;
using GameSprotoType;

namespace GameServer
{
	/// <summary>The maps the server runs: the level a role needs to enter each.</summary>
	public static class Maps
	{
		public static readonly Dictionary<int, int> NeedLevel = new Dictionary<int, int>
		{
			{ 11006, 0 },
			{ 11007, 1 },
			{ 11008, 30 },
			{ 11009, 1 },
			{ 11011, 40 },
			{ 12001, 1 },
			{ 12002, 1 },
			{ 13001, 1 },
			{ 13002, 20 },
		};

		/// <summary>Players allowed on one line of a map.</summary>
		public const int MaxPlayers = 200;
	}

	public sealed partial class GameSession
	{
		/// <summary>The error code (ERR_MAP_LEVEL_LIMIT) of a map whose level the role hasn't reached.</summary>
		private const int ErrMapLevel = 14001;
		/// <summary>The error code (ERR_MAP_NOT_EXIST) of a map the server doesn't run.</summary>
		private const int ErrNoMap = 14002;

		[Answers(GameProtocol.game_c2s_check_enter_map.Tag)]
		private void CheckEnterMap(game_c2s_check_enter_map.request req, game_c2s_check_enter_map.response rsp)
		{
			int need;
			if (mRole == null || !Maps.NeedLevel.TryGetValue((int)req.map_id, out need))
			{
				rsp.errno = ErrNoMap;
				return;
			}
			if (mRole.level < need)
			{
				rsp.errno = ErrMapLevel;
				return;
			}
			if (!CopyMayEnter((int)req.map_id))
			{
				rsp.errno = Copies.ErrNoTries;
				return;
			}
			// The line the role goes to: the one asked for, else the map's first line.
			rsp.errno = 0;
			rsp.map_id = req.map_id;
			rsp.map_uid = req.HasMap_uid ? req.map_uid : req.map_id + "01";
		}

		/// <summary>
		/// One line per map: line 1, with the roles in the world now on that map.
		/// </summary>
		[Answers(GameProtocol.game_c2s_get_map_list.Tag)]
		private void GetMapList(game_c2s_get_map_list.request req, game_c2s_get_map_list.response rsp)
		{
			if (mRole == null || !Maps.NeedLevel.ContainsKey((int)req.map_id))
			{
				rsp.errno = ErrNoMap;
				return;
			}
			map_info line = new map_info();
			line.map_uid = req.map_id + "01";
			line.map_no = 1;
			line.max_player = Maps.MaxPlayers;
			line.player_count = OnlineRoles().FindAll(x => x.mapId == req.map_id).Count;
			rsp.errno = 0;
			rsp.list = new List<map_info> { line };
		}

		/// <summary>
		/// A move within the role's map: the role stands at the new place, and the client is told
		/// its place on the same map (the same map uid, so it doesn't load the map again).
		/// </summary>
		[Answers(GameProtocol.game_c2s_trans_to.Tag)]
		private void TransTo(game_c2s_trans_to.request req)
		{
			if (mRole == null)
			{
				return;
			}
			mRole.posX = (int)req.pos_x;
			mRole.posY = (int)req.pos_y;
			mRole.posZ = (int)req.pos_z;
			mRole.direct = (int)req.direct;
			PushLoadZone();
		}
	}
}
