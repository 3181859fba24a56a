// Stand-in for the game's server: the material and team copies. Each copy is a map of its own; the
// tries are the day's copy tickets in the bag (a new role holds the day's two): entering uses one and
// starts the copy's timer on the client (whose button leaves); leaving puts the role back where it
// stood. A sweep of a material copy uses one too and gives the copy's award at once. With no ticket
// left both are refused (ERR_MAP_ENTRY_TIMES_LIMITED). A team's leader takes the team into a team copy
// (the gs command team_enter_map): each member is asked in its ready window, agrees (at once if it
// agrees to team maps by itself) or refuses; once all agree they enter together, each for a ticket.
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	/// <summary>The copies the server runs: the material copies with their sweeps and awards, and the team copies.</summary>
	public static class Copies
	{
		/// <summary>The copy ticket (the client's FMA_SPECIAL_ITEM_COPY_TIMES) and how many a day brings.</summary>
		public const int Ticket = 20027;
		public const int TicketsADay = 2;
		/// <summary>The error code (ERR_MAP_ENTRY_TIMES_LIMITED) of a copy with no tries left.</summary>
		public const int ErrNoTries = 20194;

		/// <summary>Each copy's award (item id, count), by its map id, which is also its sweep id.</summary>
		public static readonly Dictionary<int, int[]> Awards = new Dictionary<int, int[]>
		{
			{ 12001, new[] { Role.SilverCoin, 300 } },
			{ 12002, new[] { Role.SilverCoin, 400 } },
		};

		/// <summary>The team copies' maps.</summary>
		public static readonly int[] TeamMaps = { 13001, 13002 };

		/// <summary>How long the members of a team have to answer a team copy, in milliseconds.</summary>
		public const long AgreeMs = 30000;
		/// <summary>The error codes of a team copy asked by a member not the leader (ERR_MAP_NEED_LEADER), of
		/// one asked with no team (ERR_MAP_NEED_GROUP) and of a member below the map's level
		/// (ERR_GROUP_MEMBER_LEVEL_NOT_ENOUGH).</summary>
		public const int ErrNeedLeader = 20377;
		public const int ErrNeedTeam = 20188;
		public const int ErrMemberLevel = 20278;

		/// <summary>A team copy its team is asked into: the map, until when (ms), the members' answers (1 agreed).</summary>
		public sealed class Asking
		{
			public int mapId;
			public long endMs;
			public readonly Dictionary<Role, long> agreed = new Dictionary<Role, long>();
			/// <summary>Ends the asking when its time is up (kept here so that it lives that long).</summary>
			public System.Threading.Timer timeUp;
		}

		/// <summary>The team copies asked, by team.</summary>
		public static readonly Dictionary<Team, Asking> Asked = new Dictionary<Team, Asking>();

		public static bool IsCopy(int mapId)
		{
			return Awards.ContainsKey(mapId) || TeamMaps.Contains(mapId);
		}

		/// <summary>How long a copy lasts, in milliseconds.</summary>
		public const long Duration = 10 * 60 * 1000L;
		/// <summary>The client's timer widget that shows a copy's time, and its timer uid.</summary>
		public const string TimerWidget = "9900201";
		public const string TimerUid = "copy";
	}

	public sealed partial class GameSession
	{
		/// <summary>A new role's day of copy tickets.</summary>
		public static void GiveStartCopyTickets(Role role)
		{
			role.AddItem(Copies.Ticket, Copies.TicketsADay);
		}

		/// <summary>
		/// Whether the role may go into the map: any map not a copy, or a copy with a ticket left.
		/// </summary>
		private bool CopyMayEnter(int mapId)
		{
			return !Copies.IsCopy(mapId) || mRole.CountOf(Copies.Ticket) > 0;
		}

		/// <summary>
		/// On entering a copy from outside: remembers where the role stood and uses a ticket.
		/// </summary>
		private void EnterCopy(int mapId)
		{
			if (!Copies.IsCopy(mapId) || Copies.IsCopy(mRole.mapId))
			{
				return;
			}
			mRole.copyFromMap = mRole.mapId;
			mRole.copyFromX = mRole.posX;
			mRole.copyFromY = mRole.posY;
			mRole.copyFromZ = mRole.posZ;
			mRole.copyFromDirect = mRole.direct;
			mRole.TakeItem(Copies.Ticket, 1);
		}

		/// <summary>Once in a copy, the client starts the copy's timer (StartTimerCmd, 706); now: at once.</summary>
		private void PushCopyTimer(bool now = false)
		{
			if (!Copies.IsCopy(mRole.mapId))
			{
				return;
			}
			GameS2CSprotoType.client_cmd start = new GameS2CSprotoType.client_cmd();
			start.role_uid = mRole.uid;
			start.id = "706";
			start.args = new List<string> { Copies.TimerWidget, Copies.TimerUid, (UnixMs + Copies.Duration).ToString(), "310905" };
			GameS2CSprotoType.game_s2c_client_cmd.request cmd = new GameS2CSprotoType.game_s2c_client_cmd.request();
			cmd.list = new List<GameS2CSprotoType.client_cmd> { start };
			if (now)
			{
				Deliver(GameS2CProtocol.game_s2c_client_cmd.Tag, cmd);
			}
			else
			{
				Push(GameS2CProtocol.game_s2c_client_cmd.Tag, cmd);
			}
		}

		[Answers(GameProtocol.game_c2s_ask_leave_map.Tag)]
		private void AskLeaveMap(game_c2s_ask_leave_map.request req, game_c2s_ask_leave_map.response rsp)
		{
			if (mRole == null || mRole.copyFromMap == 0)
			{
				rsp.errno = 1;
				return;
			}
			rsp.errno = 0;
			mRole.mapId = mRole.copyFromMap;
			mRole.posX = mRole.copyFromX;
			mRole.posY = mRole.copyFromY;
			mRole.posZ = mRole.copyFromZ;
			mRole.direct = mRole.copyFromDirect;
			mRole.copyFromMap = 0;
			mMapUid = null;
			// The copy's timer ends (CloseTimerCmd, 707) and the role is put back on its map.
			GameS2CSprotoType.client_cmd close = new GameS2CSprotoType.client_cmd();
			close.role_uid = mRole.uid;
			close.id = "707";
			close.args = new List<string> { Copies.TimerWidget, Copies.TimerUid };
			GameS2CSprotoType.game_s2c_client_cmd.request cmd = new GameS2CSprotoType.game_s2c_client_cmd.request();
			cmd.list = new List<GameS2CSprotoType.client_cmd> { close };
			Push(GameS2CProtocol.game_s2c_client_cmd.Tag, cmd);
			PushLoadZone();
		}

		[Answers(GameProtocol.game_c2s_do_sweep.Tag)]
		private void DoSweep(game_c2s_do_sweep.request req, game_c2s_do_sweep.response rsp)
		{
			int[] award;
			if (mRole == null || !Copies.Awards.TryGetValue((int)req.sweep_id, out award))
			{
				rsp.errno = 1;
				return;
			}
			if (!mRole.TakeItem(Copies.Ticket, 1))
			{
				rsp.errno = Copies.ErrNoTries;
				return;
			}
			rsp.errno = 0;
			mRole.AddItem(award[0], award[1]);
		}

		/// <summary>The client of a role in the world now; null when none.</summary>
		private static GameSession SessionOf(Role role)
		{
			lock (gSessions)
			{
				return gSessions.Find(x => x.mRole == role);
			}
		}

		/// <summary>The gs command team_enter_map for a team copy: the leader asks the team in.</summary>
		private void TeamEnterMap(game_c2s_do_gs_commond.request req, game_c2s_do_gs_commond.response rsp)
		{
			int mapId;
			if (mRole == null || req.args == null || req.args.Count < 2
				|| !int.TryParse(req.args[0], out mapId) || !Copies.TeamMaps.Contains(mapId))
			{
				rsp.errno = 1;
				return;
			}
			Team team = mRole.team;
			if (team == null)
			{
				rsp.errno = Copies.ErrNeedTeam;
				return;
			}
			// args: the map, whether only the leader may ask, the copy's mode, whether the members' levels count.
			if (req.args[1] == "1" && team.leader != mRole.uid)
			{
				rsp.errno = Copies.ErrNeedLeader;
				return;
			}
			if (req.args.Count > 3 && req.args[3] == "1" && team.members.Exists(x => x.level < Maps.NeedLevel[mapId]))
			{
				rsp.errno = Copies.ErrMemberLevel;
				return;
			}
			if (team.members.Exists(x => x.CountOf(Copies.Ticket) == 0))
			{
				rsp.errno = Copies.ErrNoTries;
				return;
			}
			rsp.errno = 0;
			Copies.Asking asking = new Copies.Asking();
			asking.mapId = mapId;
			asking.endMs = UnixMs + Copies.AgreeMs;
			foreach (Role member in team.members)
			{
				asking.agreed[member] = member == mRole || member.autoAgreeMapTeam == team ? 1 : 0;
			}
			Copies.Asked[team] = asking;
			TeamCopyAnswered(team);
			// A member who has not answered in time refuses.
			asking.timeUp = new System.Threading.Timer(_ =>
			{
				lock (Accounts.Sync)
				{
					Copies.Asking still;
					if (Copies.Asked.TryGetValue(team, out still) && still == asking)
					{
						RefuseTeamCopy(team, asking.agreed.First(x => x.Value == 0).Key);
					}
				}
			}, null, Copies.AgreeMs, System.Threading.Timeout.Infinite);
		}

		/// <summary>A member refused: the asking ends, and every member's client names it.</summary>
		private static void RefuseTeamCopy(Team team, Role refuser)
		{
			Copies.Asking asking = Copies.Asked[team];
			Copies.Asked.Remove(team);
			GameS2CSprotoType.game_s2c_group_map_refuse.request refuse = new GameS2CSprotoType.game_s2c_group_map_refuse.request();
			refuse.player_name = refuser.name;
			foreach (Role member in asking.agreed.Keys)
			{
				try
				{
					PushToRole(member.uid, GameS2CProtocol.game_s2c_group_map_refuse.Tag, refuse);
				}
				catch (System.Exception e) when (e is System.IO.IOException || e is System.ObjectDisposedException)
				{
					// That client went away meanwhile.
				}
			}
		}

		/// <summary>
		/// Each member's ready window shows who agreed; once all have, the team goes in together (each
		/// client at once, with its copy's timer).
		/// </summary>
		private static void TeamCopyAnswered(Team team)
		{
			Copies.Asking asking = Copies.Asked[team];
			GameS2CSprotoType.game_s2c_group_map_agree_info.request info = new GameS2CSprotoType.game_s2c_group_map_agree_info.request();
			info.map_id = asking.mapId;
			info.end_time = asking.endMs;
			info.agree_list = asking.agreed.Select(x => new GameS2CSprotoType.agree_info { role_uid = x.Key.uid, agree_status = x.Value }).ToList();
			foreach (Role member in asking.agreed.Keys)
			{
				PushToRole(member.uid, GameS2CProtocol.game_s2c_group_map_agree_info.Tag, info);
			}
			if (asking.agreed.Values.Any(x => x == 0))
			{
				return;
			}
			Copies.Asked.Remove(team);
			foreach (Role member in asking.agreed.Keys)
			{
				GameSession session = SessionOf(member);
				if (session != null)
				{
					session.EnterCopy(asking.mapId);
					member.mapId = asking.mapId;
					session.mMapUid = null;
					session.PushLoadZone(true);
					session.PushCopyTimer(true);
				}
			}
		}

		/// <summary>A member's answer in its ready window: a refusal ends the asking for the whole team.</summary>
		[Answers(GameProtocol.game_c2s_agree_group_map.Tag)]
		private void AgreeGroupMap(game_c2s_agree_group_map.request req, game_c2s_agree_group_map.response rsp)
		{
			Team team = mRole != null ? mRole.team : null;
			Copies.Asking asking;
			if (team == null || !Copies.Asked.TryGetValue(team, out asking) || !asking.agreed.ContainsKey(mRole))
			{
				rsp.errno = Copies.ErrNeedTeam;
				return;
			}
			rsp.errno = 0;
			if (!req.is_agree)
			{
				RefuseTeamCopy(team, mRole);
				return;
			}
			asking.agreed[mRole] = 1;
			TeamCopyAnswered(team);
		}

		/// <summary>A member agrees to its team's copies by itself (or no more); while asked, that is its answer.</summary>
		[Answers(GameProtocol.game_c2s_set_group_auto_map_agree.Tag)]
		private void SetGroupAutoMapAgree(game_c2s_set_group_auto_map_agree.request req, game_c2s_set_group_auto_map_agree.response rsp)
		{
			Team team = mRole != null ? mRole.team : null;
			if (team == null)
			{
				rsp.errno = Copies.ErrNeedTeam;
				return;
			}
			rsp.errno = 0;
			mRole.autoAgreeMapTeam = req.is_auto_map ? team : null;
			GameS2CSprotoType.game_s2c_group_auto_map.request push = new GameS2CSprotoType.game_s2c_group_auto_map.request();
			push.status = req.is_auto_map ? 1 : 0;
			Push(GameS2CProtocol.game_s2c_group_auto_map.Tag, push);
			Copies.Asking asking;
			if (req.is_auto_map && Copies.Asked.TryGetValue(team, out asking) && asking.agreed.ContainsKey(mRole))
			{
				asking.agreed[mRole] = 1;
				TeamCopyAnswered(team);
			}
		}
	}
}
