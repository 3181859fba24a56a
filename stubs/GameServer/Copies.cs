// Stand-in for the game's server: the material copies. Each copy is a map of its own; the tries are
// the day's copy tickets in the bag (a new role holds the day's two): entering uses one and starts the
// copy's timer on the client (whose button leaves); leaving puts the role back where it stood. A
// sweep uses one too and gives the copy's award at once. With no ticket left both are refused
// (ERR_MAP_ENTRY_TIMES_LIMITED).
using System.Collections.Generic;
using GameSprotoType;

namespace GameServer
{
	/// <summary>The copies the server runs: the sweep of each (by its map id) and its award.</summary>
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
			return !Copies.Awards.ContainsKey(mapId) || mRole.CountOf(Copies.Ticket) > 0;
		}

		/// <summary>
		/// On entering a copy from outside: remembers where the role stood and uses a ticket.
		/// </summary>
		private void EnterCopy(int mapId)
		{
			if (!Copies.Awards.ContainsKey(mapId) || Copies.Awards.ContainsKey(mRole.mapId))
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

		/// <summary>Once in a copy, the client starts the copy's timer (StartTimerCmd, 706).</summary>
		private void PushCopyTimer()
		{
			if (!Copies.Awards.ContainsKey(mRole.mapId))
			{
				return;
			}
			GameS2CSprotoType.client_cmd start = new GameS2CSprotoType.client_cmd();
			start.role_uid = mRole.uid;
			start.id = "706";
			start.args = new List<string> { Copies.TimerWidget, Copies.TimerUid, (UnixMs + Copies.Duration).ToString(), "310905" };
			GameS2CSprotoType.game_s2c_client_cmd.request cmd = new GameS2CSprotoType.game_s2c_client_cmd.request();
			cmd.list = new List<GameS2CSprotoType.client_cmd> { start };
			Push(GameS2CProtocol.game_s2c_client_cmd.Tag, cmd);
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
	}
}
