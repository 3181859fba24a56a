// Stand-in for the game's server: its maps. Whether a role may enter a map (its level against the
// map's need, a copy's tries left), the lines of a map, and moving a role within its map or to another one; entering
// goes on through enter_map, which puts the role on the map it asked for. The server keeps where each role walks
// (player_move) and shows the roles within sight of each other on one line of a map: each is told when another
// comes into sight, moves or leaves it. A map may be left when the server says so (confirm_leave_map), and a role
// may fight by itself where the map allows it (set_auto_fight).
using System;
using System.Collections.Generic;
using System.Linq;
using GameS2CSprotoType;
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
			{ 11012, 1 },
			{ GameSession.GuildHall, 0 },
		};

		/// <summary>Players allowed on one line of a map.</summary>
		public const int MaxPlayers = 200;

		/// <summary>The maps run on more than one line, and how many.</summary>
		public static readonly Dictionary<int, int> Lines = new Dictionary<int, int>
		{
			{ 11007, 3 },
			{ 11008, 2 },
		};

		/// <summary>The fields where roles may fight each other.</summary>
		public static readonly HashSet<int> PkFields = new HashSet<int> { 11012 };

		/// <summary>The maps where a role may fight by itself.</summary>
		public static readonly HashSet<int> AutoFight = new HashSet<int> { 11001, 11007, 11008, 11009, 11011, 11012 };

		/// <summary>Where a role that leaves a map when told, or relives in the city, is put: the main city's gate.</summary>
		public const int City = 11006;
		public const int CityX = 1000;
		public const int CityZ = 1000;

		/// <summary>How far a role sees another (hundredths of a metre).</summary>
		public const int Sight = 2000;

		/// <summary>The line a map uid names (its last two digits), 0 when it is no line of that map.</summary>
		public static int LineOf(long mapId, string mapUid)
		{
			int lines, line;
			if (!Lines.TryGetValue((int)mapId, out lines))
			{
				lines = 1;
			}
			string prefix = mapId.ToString();
			return mapUid != null && mapUid.Length == prefix.Length + 2 && mapUid.StartsWith(prefix)
				&& int.TryParse(mapUid.Substring(prefix.Length), out line) && line >= 1 && line <= lines ? line : 0;
		}

		public static string LineUid(long mapId, int line)
		{
			return mapId + line.ToString("D2");
		}
	}

	public sealed partial class GameSession
	{
		/// <summary>The error code (ERR_MAP_LEVEL_LIMIT) of a map whose level the role hasn't reached.</summary>
		private const int ErrMapLevel = 14001;
		/// <summary>The error code (ERR_MAP_NOT_EXIST) of a map the server doesn't run.</summary>
		private const int ErrNoMap = 14002;
		/// <summary>The error code (ERR_IS_IN_THIS_MAP) of the line the role is on already.</summary>
		private const int ErrIsInThisMap = 20341;
		/// <summary>The error code (ERR_MAP_CANT_DO_THIS) of what the role's map doesn't allow.</summary>
		private const int ErrMapCantDoThis = 20516;
		/// <summary>The map uid on which the role is shown to others: null while its map loads.</summary>
		private string mViewUid;
		/// <summary>The other roles this role's client has been shown.</summary>
		private readonly HashSet<string> mInView = new HashSet<string>();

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
			if (req.map_id == GuildHall && mRole.guild == null)
			{
				rsp.errno = ErrNeedGuild;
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
		/// The lines of a map (one unless it runs more), each with the roles in the world now on it.
		/// </summary>
		[Answers(GameProtocol.game_c2s_get_map_list.Tag)]
		private void GetMapList(game_c2s_get_map_list.request req, game_c2s_get_map_list.response rsp)
		{
			if (mRole == null || !Maps.NeedLevel.ContainsKey((int)req.map_id))
			{
				rsp.errno = ErrNoMap;
				return;
			}
			int lines;
			if (!Maps.Lines.TryGetValue((int)req.map_id, out lines))
			{
				lines = 1;
			}
			List<GameSession> sessions = InWorld();
			rsp.errno = 0;
			rsp.list = Enumerable.Range(1, lines).Select(n => new map_info
			{
				map_uid = Maps.LineUid(req.map_id, n),
				map_no = n,
				max_player = Maps.MaxPlayers,
				player_count = sessions.Count(x => x.mRole.mapId == req.map_id && x.mMapUid == Maps.LineUid(req.map_id, n)),
			}).ToList();
		}

		/// <summary>
		/// enter_map naming a line of its map puts the role on that line; the line it is on already is
		/// refused (false).
		/// </summary>
		private bool EnterLine(game_c2s_enter_map.request req, game_c2s_enter_map.response rsp)
		{
			if (!req.HasMap_uid || Maps.LineOf(req.map_id, req.map_uid) == 0)
			{
				return true;
			}
			if (req.map_uid == mMapUid)
			{
				rsp.errno = ErrIsInThisMap;
				return false;
			}
			mMapUid = req.map_uid;
			return true;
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

		/// <summary>The sessions whose role is in the world.</summary>
		private static List<GameSession> InWorld()
		{
			lock (gSessions)
			{
				return gSessions.Where(x => x.mRole != null).ToList();
			}
		}

		/// <summary>
		/// The role walks: the server keeps where it is heading, and the roles that see it are told;
		/// those it now comes into or out of sight of are told too.
		/// </summary>
		[Answers(GameProtocol.game_c2s_player_move.Tag)]
		private void PlayerMove(game_c2s_player_move.request req)
		{
			if (mRole == null || mRole.dead || mViewUid == null)
			{
				return;
			}
			mRole.posX = (int)req.dest_pos_x;
			mRole.posY = (int)req.dest_pos_y;
			mRole.posZ = (int)req.dest_pos_z;
			if (req.HasDirect)
			{
				mRole.direct = (int)req.direct;
			}
			game_s2c_object_move.request move = new game_s2c_object_move.request();
			move.role_uid = mRole.uid;
			move.pos_x = req.pos_x;
			move.pos_y = req.pos_y;
			move.pos_z = req.pos_z;
			move.dest_pos_x = req.dest_pos_x;
			move.dest_pos_y = req.dest_pos_y;
			move.dest_pos_z = req.dest_pos_z;
			move.direct = mRole.direct;
			move.move_type = req.move_type;
			move.skill_id = req.skill_id;
			move.use_time = req.use_time;
			foreach (GameSession other in InWorld().Where(x => x.mInView.Contains(mRole.uid)))
			{
				PushTo(other, GameS2CProtocol.game_s2c_object_move.Tag, move);
			}
			RefreshSight();
			ArriveAt();
		}

		/// <summary>
		/// The client has loaded the role's map, where it stands at full hit points: from now on it is
		/// shown to the roles near it there, and they to it; a task asking for the map is done.
		/// </summary>
		private void ShowOnMap()
		{
			if (mRole == null)
			{
				return;
			}
			mRole.hp = RoleHp;
			mViewUid = mMapUid;
			RefreshSight();
			ArriveAt();
		}

		/// <summary>
		/// The role is put on a map (load_zone): on another map or line it leaves the sight of those
		/// who saw it until its client has loaded the new one; a dead role is up again there.
		/// </summary>
		private void LeaveSight()
		{
			if (mViewUid == mMapUid)
			{
				return;
			}
			mViewUid = null;
			mInView.Clear();
			RefreshSight();
			if (mRole.dead)
			{
				StandUp();
			}
		}

		/// <summary>
		/// Each client in the world is shown the roles now within its role's sight and told of those
		/// no longer in it.
		/// </summary>
		private void RefreshSight()
		{
			List<GameSession> sessions = InWorld();
			foreach (GameSession s in sessions)
			{
				List<GameSession> seen = sessions.Where(o => o != s && s.mViewUid != null && o.mViewUid == s.mViewUid && InSight(o.mRole, s.mRole)).ToList();
				List<string> gone = s.mInView.Where(uid => !seen.Any(o => o.mRole.uid == uid)).ToList();
				List<GameSession> come = seen.Where(o => !s.mInView.Contains(o.mRole.uid)).ToList();
				if (gone.Count > 0)
				{
					s.mInView.ExceptWith(gone);
					game_s2c_object_miss.request miss = new game_s2c_object_miss.request();
					miss.object_list = gone;
					PushTo(s, GameS2CProtocol.game_s2c_object_miss.Tag, miss);
				}
				if (come.Count > 0)
				{
					s.mInView.UnionWith(come.Select(o => o.mRole.uid));
					game_s2c_object_spawn.request spawn = new game_s2c_object_spawn.request();
					spawn.object_list = new object_list();
					spawn.object_list.bioticor_list = come.Select(o => RoleVisual(o.mRole)).ToList();
					PushTo(s, GameS2CProtocol.game_s2c_object_spawn.Tag, spawn);
				}
			}
		}

		private static bool InSight(Role a, Role b)
		{
			long dx = a.posX - b.posX, dz = a.posZ - b.posZ;
			return dx * dx + dz * dz <= (long)Maps.Sight * Maps.Sight;
		}

		/// <summary>
		/// A message for a session: after this request's answer for this one, at once for another (unless
		/// that one's connection is closing, which its own session ends).
		/// </summary>
		private void PushTo(GameSession s, int tag, Sproto.SprotoTypeBase message)
		{
			if (s == this)
			{
				Push(tag, message);
				return;
			}
			try
			{
				s.Deliver(tag, message);
			}
			catch (Exception e) when (e is System.IO.IOException || e is ObjectDisposedException)
			{
				Console.WriteLine("{0} closing: {1}", s.mName, e.Message);
			}
		}

		/// <summary>A message for this role's client and for those of the roles that see it.</summary>
		private void PushToSeers(int tag, Sproto.SprotoTypeBase message)
		{
			PushToSeersFrom(this, tag, message);
		}

		/// <summary>PushToSeers sent from another session (the one whose request it answers).</summary>
		private void PushToSeersFrom(GameSession from, int tag, Sproto.SprotoTypeBase message)
		{
			from.PushTo(this, tag, message);
			foreach (GameSession other in InWorld().Where(x => x != this && x.mInView.Contains(mRole.uid)))
			{
				from.PushTo(other, tag, message);
			}
		}

		/// <summary>Another role as a client sees it on its map.</summary>
		private static bioticor_visual RoleVisual(Role role)
		{
			return new bioticor_visual
			{
				role_uid = role.uid,
				basic = new basicply_visual { player_name = role.name, player_career = role.career, player_sex = role.sex, level = role.level, hp = role.hp, max_hp = RoleHp, head_icon = HeadIcon(role), player_fight = role.Power },
				extra = new extraply_visual { camp = 0, pk_mode = role.pkMode, protect_mask = role.protectMask, cur_pk = role.pkValue },
				pos = new position { map_id = role.mapId, pos_x = role.posX, pos_y = role.posY, pos_z = role.posZ, direct = role.direct },
				equipment = VisualEquipment(role),
				buff_box = role.dead ? new List<buffply> { DeadBuff() } : new List<buffply>(),
			};
		}

		/// <summary>
		/// The map's end: the server tells this session's client to leave it (ForceLeaveMapCmd, 264),
		/// which confirms with confirm_leave_map; sent from the session whose request ended the map.
		/// </summary>
		private void TellToLeaveFrom(GameSession from)
		{
			client_cmd leave = new client_cmd { role_uid = mRole.uid, id = "264", args = new List<string>() };
			game_s2c_client_cmd.request cmd = new game_s2c_client_cmd.request();
			cmd.list = new List<client_cmd> { leave };
			from.PushTo(this, GameS2CProtocol.game_s2c_client_cmd.Tag, cmd);
			mRole.toldToLeave = true;
		}

		/// <summary>A role told to leave its map is put at the main city's gate.</summary>
		[Answers(GameProtocol.game_c2s_confirm_leave_map.Tag)]
		private void ConfirmLeaveMap(game_c2s_confirm_leave_map.request req, game_c2s_confirm_leave_map.response rsp)
		{
			if (mRole == null || !mRole.toldToLeave)
			{
				rsp.errno = ErrMapCantDoThis;
				return;
			}
			rsp.errno = 0;
			mRole.toldToLeave = false;
			PutInCity();
		}

		/// <summary>The role goes to the main city's gate.</summary>
		private void PutInCity()
		{
			mRole.mapId = Maps.City;
			mRole.posX = Maps.CityX;
			mRole.posY = 0;
			mRole.posZ = Maps.CityZ;
			mMapUid = null;
			PushLoadZone();
		}

		/// <summary>Fighting by itself is turned on where the role's map allows it, and off anywhere.</summary>
		[Answers(GameProtocol.game_c2s_set_auto_fight.Tag)]
		private void SetAutoFight(game_c2s_set_auto_fight.request req, game_c2s_set_auto_fight.response rsp)
		{
			if (mRole == null || req.is_auto && !Maps.AutoFight.Contains(mRole.mapId))
			{
				rsp.errno = ErrMapCantDoThis;
				return;
			}
			rsp.errno = 0;
			mRole.autoFight = req.is_auto;
		}
	}
}
