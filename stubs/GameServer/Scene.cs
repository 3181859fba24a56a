// Stand-in for the game's server: the commands a map's script sends. Zone commands (do_zone_commond) open
// a wave of the map's monsters, kill them all, end the map (its roles are told to leave), pass a trigger
// to the map's roles, or pick an NPC's dialog; game-server commands (do_gs_commond) add and drop tasks,
// check a task or take the role (and its team) to a map; send_ai_commond starts or stops the monsters'
// AI (running, a monster strikes back); league_lite_info names a guild and its hall's map uid.
using System.Collections.Generic;
using System.Linq;
using GameS2CSprotoType;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The waves of monsters a map's script opens, by map and wave: monster id, level, hit points, x and z.</summary>
		private static readonly Dictionary<int, Dictionary<int, int[][]>> gWaves = new Dictionary<int, Dictionary<int, int[][]>>
		{
			{ 11009, new Dictionary<int, int[][]> { { 1, new[] { new[] { 1200301, 2, 100, 1800, 1800 }, new[] { 1200301, 2, 100, 1900, 1600 } } } } },
			{ FirstFightMapId, new Dictionary<int, int[][]> { { 1, new[] { new[] { 1200301, 2, 100, 1800, 1800 }, new[] { 1200301, 2, 100, 1900, 1600 } } } } },
		};
		/// <summary>The task a map's wave finishes once its monsters are all dead, by map.</summary>
		private static readonly Dictionary<int, int> gWaveTasks = new Dictionary<int, int> { { 11009, 14031 } };
		/// <summary>The guild hall: its map, whose one line every guild gathers on.</summary>
		public const int GuildHall = 11013;
		/// <summary>The error code (ERR_MAP_NEED_GANG) of what only a guild's member may do.</summary>
		private const int ErrNeedGuild = 20189;
		/// <summary>The uids of the monsters the waves placed.</summary>
		private static readonly HashSet<string> gWaveMonsters = new HashSet<string>();

		[Answers(GameProtocol.game_c2s_do_zone_commond.Tag)]
		private void DoZoneCommond(game_c2s_do_zone_commond.request req)
		{
			if (mRole == null)
			{
				return;
			}
			List<string> args = req.args ?? new List<string>();
			switch (req.cmd)
			{
			case "open_wave":
				int wave;
				Dictionary<int, int[][]> waves;
				int[][] placed;
				if (args.Count > 0 && int.TryParse(args[0], out wave) && gWaves.TryGetValue(mRole.mapId, out waves) && waves.TryGetValue(wave, out placed)
					&& !Monsters.OnMap(MapUid).Any(x => gWaveMonsters.Contains(x.uid)))
				{
					List<Monster> come = placed.Select(m => Monsters.Place(MapUid, m)).ToList();
					gWaveMonsters.UnionWith(come.Select(x => x.uid));
					PushToMapRoles(GameS2CProtocol.game_s2c_object_spawn.Tag, MonstersSpawn(come));
				}
				break;
			case "kill_all_monster":
				List<Monster> alive = Monsters.OnMap(MapUid);
				foreach (Monster monster in alive.ToList())
				{
					alive.Remove(monster);
					game_s2c_object_dead.request dead = new game_s2c_object_dead.request();
					dead.object_uid = monster.uid;
					PushToMapRoles(GameS2CProtocol.game_s2c_object_dead.Tag, dead);
				}
				break;
			case "map_over":
				foreach (GameSession s in InWorld().Where(x => x.mRole.mapId == mRole.mapId))
				{
					s.TellToLeaveFrom(this);
				}
				break;
			case "broadcast":
				// The trigger (EnableTriggerSevCmd, 1003) runs on every client on the map.
				if (args.Count > 1)
				{
					client_cmd trigger = new client_cmd { role_uid = mRole.uid, id = args[0], args = args.Skip(1).ToList() };
					game_s2c_client_cmd.request cmd = new game_s2c_client_cmd.request();
					cmd.list = new List<client_cmd> { trigger };
					PushToMapRoles(GameS2CProtocol.game_s2c_client_cmd.Tag, cmd);
				}
				break;
			case "npc_dlg" when BuyBonus(req):
				break;
			case "bomb_rank":
				// The bomb man's window asks its ranks on the bomb field.
				if (mRole.mapId == BombMapId)
				{
					PushBombRanks();
				}
				break;
			default:
				// Other NPCs' dialogs and the sheet's own zone commands pick what an NPC offers; the stand-in has no NPC that answers them.
				System.Console.WriteLine("{0} zone command {1} ({2}): no NPC or trigger of the stand-in takes it", mName, req.cmd, string.Join(",", args));
				break;
			}
		}

		/// <summary>Monsters of the role's map as a spawn message.</summary>
		private game_s2c_object_spawn.request MonstersSpawn(List<Monster> monsters)
		{
			game_s2c_object_spawn.request spawn = new game_s2c_object_spawn.request();
			spawn.object_list = new object_list();
			spawn.object_list.bioticor_list = monsters.Select(x => new bioticor_visual
			{
				role_uid = x.uid,
				basic = new basicply_visual { level = x.level, hp = x.hp, max_hp = x.maxHp },
				extra = new extraply_visual { camp = Monsters.Camp },
				pos = new position { map_id = mRole.mapId, pos_x = x.posX, pos_y = 0, pos_z = x.posZ },
				cfg_info = new cfg_infob { id = x.cfgId },
			}).ToList();
			return spawn;
		}

		/// <summary>A message for every role on this role's map.</summary>
		private void PushToMapRoles(int tag, Sproto.SprotoTypeBase message)
		{
			foreach (GameSession s in InWorld().Where(x => x.mRole.mapId == mRole.mapId))
			{
				PushTo(s, tag, message);
			}
		}

		/// <summary>
		/// After a hit on a wave's monster: the wave's last one dead finishes the map's task, and the
		/// map's roles are told to leave (or, after their first fight, to enter the world).
		/// </summary>
		private void AfterWaveHit(string uid)
		{
			if (!gWaveMonsters.Contains(uid) || Monsters.OnMap(MapUid).Any(x => x.uid == uid))
			{
				return;
			}
			gWaveMonsters.Remove(uid);
			if (Monsters.OnMap(MapUid).Any(x => gWaveMonsters.Contains(x.uid)))
			{
				return;
			}
			foreach (GameSession s in InWorld().Where(x => x.mRole.mapId == mRole.mapId))
			{
				if (IsFirstFight(s.mRole))
				{
					s.EndFirstFightFrom(this);
					continue;
				}
				int taskId;
				RoleTask t;
				if (gWaveTasks.TryGetValue(mRole.mapId, out taskId) && s.mRole.tasks != null && s.mRole.tasks.TryGetValue(taskId, out t) && t.status == TaskAccepted)
				{
					t.status = TaskFinished;
					s.PushTaskFrom(this, t);
				}
				s.TellToLeaveFrom(this);
			}
		}

		/// <summary>Starts (true) or stops the AI of the monsters on the role's map.</summary>
		[Answers(GameProtocol.game_c2s_send_ai_commond.Tag)]
		private void SendAiCommond(game_c2s_send_ai_commond.request req)
		{
			if (mRole == null)
			{
				return;
			}
			gMonstersAi[mRole.mapId] = req.pause_start;
		}

		[Answers(GameProtocol.game_c2s_do_gs_commond.Tag)]
		private void DoGsCommond(game_c2s_do_gs_commond.request req, game_c2s_do_gs_commond.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = ErrUnknown;
				return;
			}
			List<string> args = req.args ?? new List<string>();
			List<int> ids = args.Count > 0 ? args[0].Split(',').Select(x => { int id; return int.TryParse(x, out id) ? id : 0; }).ToList() : new List<int>();
			RoleTask t;
			int mapId;
			rsp.errno = 0;
			switch (req.cmd)
			{
			case "add_tasks":
				if (ids.Count == 0 || ids.Any(id => !TaskTable.Defs.ContainsKey(id)))
				{
					rsp.errno = ErrTaskState;
					return;
				}
				foreach (int id in ids.Where(id => !Tasks().ContainsKey(id)))
				{
					PushTask(AddTask(id, TaskAccepted));
				}
				break;
			case "del_tasks":
				foreach (int id in ids.Where(id => Tasks().ContainsKey(id)))
				{
					mRole.tasks.Remove(id);
					PushTaskGone(id);
				}
				break;
			case "check_group_task":
				if (ids.Count == 0 || !Tasks().TryGetValue(ids[0], out t) || t.status != TaskAccepted)
				{
					rsp.errno = ErrTaskState;
				}
				break;
			case "team_enter_map":
			case "enter_map3":
				if (req.cmd == "team_enter_map" && args.Count > 1 && int.TryParse(args[0], out mapId) && Copies.TeamMaps.Contains(mapId))
				{
					TeamEnterMap(req, rsp);
					return;
				}
				// team_enter_map names the map first, enter_map3 after its entry type.
				if (args.Count < (req.cmd == "enter_map3" ? 2 : 1) || !int.TryParse(args[req.cmd == "enter_map3" ? 1 : 0], out mapId) || !Maps.NeedLevel.ContainsKey(mapId))
				{
					rsp.errno = ErrNoMap;
					return;
				}
				if (mRole.level < Maps.NeedLevel[mapId])
				{
					rsp.errno = ErrMapLevel;
					return;
				}
				mRole.mapId = mapId;
				mMapUid = null;
				PushLoadZone();
				break;
			default:
				rsp.errno = ErrUnknown;
				break;
			}
		}

		/// <summary>A guild by its number, with the uid of the hall its members gather in.</summary>
		[Answers(GameProtocol.game_c2s_league_lite_info.Tag)]
		private void LeagueLiteInfo(game_c2s_league_lite_info.request req, game_c2s_league_lite_info.response rsp)
		{
			Guild guild = mRole == null ? null : Guilds.all.Find(x => x.id == req.league_id);
			if (guild == null)
			{
				rsp.errno = ErrNeedGuild;
				return;
			}
			rsp.errno = 0;
			rsp.league_info = GuildLite(guild);
			rsp.league_info.map_uid = Maps.LineUid(GuildHall, 1);
		}
	}
}
