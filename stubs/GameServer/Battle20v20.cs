// Stand-in for the game's server: the great battlefield (20v20). Its sheet's sign-in times are
// shared by every role; a role signs in to one time a day (a cancel doesn't give it back) and may
// cancel; the list tells each time's roles signed in and whether this role may sign in (1) or cancel
// (2), or that its fight has begun (3). A sign-in or cancel tells every role in the world the new
// list. A time's fight begins when typed on the server's terminal ("battle ID"): each role signed in
// to it is asked to enter; entering takes one of the role's great battlefield entries and puts it on
// the battlefield's map in one of two camps, whose strength (its roles' power) is its score. A role
// may watch a fight that has begun (it enters its map without a camp); leaving (as a copy's) takes it
// back.
using System;
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;
using GameS2CSprotoType;

namespace GameServer
{
	/// <summary>The roles signed in to each of the great battlefield's times, by the time's id.</summary>
	public static class GreatBattlefield
	{
		public static readonly Dictionary<long, List<string>> Signed = new Dictionary<long, List<string>>
		{
			{ 1, new List<string>() },
			{ 2, new List<string>() },
			{ 3, new List<string>() },
		};

		/// <summary>The times whose fight has begun today, and the camp (1 or 2) of each role that entered a fight.</summary>
		public static readonly HashSet<long> Begun = new HashSet<long>();
		public static DateTime BegunOn;
		public static readonly Dictionary<string, int> Camps = new Dictionary<string, int>();

		/// <summary>Forgets the fights of an earlier day.</summary>
		public static void NewDay()
		{
			if (BegunOn != DateTime.Today)
			{
				Begun.Clear();
				Camps.Clear();
				BegunOn = DateTime.Today;
			}
		}
	}

	public sealed partial class GameSession
	{
		private const long SignOpen = 1;
		private const long SignedIn = 2;
		private const long SignOver = 3;
		/// <summary>The great battlefield's map, its entry (the activity's item), its battle type and how long a fight lasts.</summary>
		private const int GreatMapId = 11031;
		public const int GreatEntry = 20044;
		private const int GreatBattleType = 3;
		private const long GreatFightMs = 10 * 60 * 1000;
		private const int GreatTitle = 310351;

		private static game_s2c_20v20_sign_list.request SignList(Role role)
		{
			GreatBattlefield.NewDay();
			game_s2c_20v20_sign_list.request push = new game_s2c_20v20_sign_list.request();
			push.list = GreatBattlefield.Signed.Select(x => new pvp_20_sign_info
			{
				id = x.Key,
				count = x.Value.Count,
				status = GreatBattlefield.Begun.Contains(x.Key) ? SignOver : x.Value.Contains(role.uid) ? SignedIn : SignOpen,
			}).ToList();
			return push;
		}

		private void PushSignListToAll()
		{
			foreach (Role role in OnlineRoles())
			{
				if (role == mRole)
				{
					Push(GameS2CProtocol.game_s2c_20v20_sign_list.Tag, SignList(role));
				}
				else
				{
					PushToRole(role.uid, GameS2CProtocol.game_s2c_20v20_sign_list.Tag, SignList(role));
				}
			}
		}

		[Answers(GameProtocol.game_c2s_20v20_sign_list.Tag)]
		private void SignList20v20(game_c2s_20v20_sign_list.request req, game_c2s_20v20_sign_list.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			rsp.errno = 0;
			rsp.is_have_data = true;
			Push(GameS2CProtocol.game_s2c_20v20_sign_list.Tag, SignList(mRole));
		}

		/// <summary>A role signs in to one time of the day at most, at the battlefield's level.</summary>
		[Answers(GameProtocol.game_c2s_20v20_sign_in.Tag)]
		private void SignIn20v20(game_c2s_20v20_sign_in.request req, game_c2s_20v20_sign_in.response rsp)
		{
			List<string> signed;
			if (mRole == null || !GreatBattlefield.Signed.TryGetValue(req.id, out signed))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			if (mRole.greatSignedOn == DateTime.Today)
			{
				rsp.errno = ErrorCode.ERR_PVP_20_AREAY_SIGNED;
				return;
			}
			GreatBattlefield.NewDay();
			if (GreatBattlefield.Begun.Contains(req.id))
			{
				rsp.errno = ErrorCode.ERR_PVP_20_IS_OVER;
				return;
			}
			if (mRole.level < BattleLevels[3])
			{
				rsp.errno = ErrorCode.ERR_LEVEL_IS_NOT_ENOUGH;
				return;
			}
			signed.Add(mRole.uid);
			mRole.greatSignedOn = DateTime.Today;
			rsp.errno = 0;
			PushSignListToAll();
		}

		[Answers(GameProtocol.game_c2s_20v20_cancel_sign.Tag)]
		private void CancelSign20v20(game_c2s_20v20_cancel_sign.request req, game_c2s_20v20_cancel_sign.response rsp)
		{
			List<string> signed;
			if (mRole == null || !GreatBattlefield.Signed.TryGetValue(req.id, out signed) || !signed.Remove(mRole.uid))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			rsp.errno = 0;
			PushSignListToAll();
		}
	
		/// <summary>Begins a time's fight: each role signed in to it is asked to enter; the number asked.</summary>
		public static int BeginGreatBattle(long id)
		{
			List<string> signed;
			if (!GreatBattlefield.Signed.TryGetValue(id, out signed))
			{
				return 0;
			}
			GreatBattlefield.NewDay();
			GreatBattlefield.Begun.Add(id);
			int asked = 0;
			foreach (Role role in OnlineRoles())
			{
				PushToRole(role.uid, GameS2CProtocol.game_s2c_20v20_sign_list.Tag, SignList(role));
				if (signed.Contains(role.uid))
				{
					game_s2c_20v20_is_enter.request ask = new game_s2c_20v20_is_enter.request();
					ask.id = id;
					ask.is_enter = true;
					asked += PushToRole(role.uid, GameS2CProtocol.game_s2c_20v20_is_enter.Tag, ask) ? 1 : 0;
				}
			}
			return asked;
		}

		/// <summary>The role asked to enter enters (for one of its entries, in the smaller camp) or lets it go.</summary>
		[Answers(GameProtocol.game_c2s_20v20_confirm.Tag)]
		private void Confirm20v20(game_c2s_20v20_confirm.request req, game_c2s_20v20_confirm.response rsp)
		{
			List<string> signed;
			if (mRole == null || !GreatBattlefield.Signed.TryGetValue(req.id, out signed) || !signed.Contains(mRole.uid) || !GreatBattlefield.Begun.Contains(req.id))
			{
				rsp.errno = ErrorCode.ERR_PVP_20_NOT_SIGNED;
				return;
			}
			if (req.is_enter && !mRole.TakeItem(GreatEntry, 1))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_ITEM;
				return;
			}
			signed.Remove(mRole.uid);
			rsp.errno = 0;
			PushSignListToAll();
			if (req.is_enter)
			{
				GreatBattlefield.Camps[mRole.uid] = GreatBattlefield.Camps.Values.Count(x => x == 1) <= GreatBattlefield.Camps.Values.Count(x => x == 2) ? 1 : 2;
				EnterGreatBattlefield();
			}
		}

		/// <summary>Watching a fight that has begun: the role enters its map without a camp; with none begun, the game says so.</summary>
		[Answers(GameProtocol.game_c2s_request_enter_ob.Tag)]
		private void EnterObserver(game_c2s_request_enter_ob.request req)
		{
			GreatBattlefield.NewDay();
			if (mRole == null || mRole.mapId == GreatMapId)
			{
				return;
			}
			if (GreatBattlefield.Begun.Count == 0)
			{
				game_s2c_update_pvp_status.request status = new game_s2c_update_pvp_status.request();
				status.errno = ErrorCode.ERR_PVP_20_IS_OVER;
				status.battle_type = GreatBattleType;
				status.battle_status = 0;
				Push(GameS2CProtocol.game_s2c_update_pvp_status.Tag, status);
				return;
			}
			GreatBattlefield.Camps.Remove(mRole.uid);
			EnterGreatBattlefield();
		}

		private void EnterGreatBattlefield()
		{
			mRole.copyFromMap = mRole.mapId;
			mRole.copyFromX = mRole.posX;
			mRole.copyFromY = mRole.posY;
			mRole.copyFromZ = mRole.posZ;
			mRole.copyFromDirect = mRole.direct;
			mRole.mapId = GreatMapId;
			mMapUid = GreatMapId + "01";
			// Camp 9 stands for the first camp, 10 for the second; a watcher has none.
			int camp;
			GreatBattlefield.Camps.TryGetValue(mRole.uid, out camp);
			game_s2c_load_zone.request zone = new game_s2c_load_zone.request();
			zone.map_id = GreatMapId;
			zone.pos_x = mRole.posX;
			zone.pos_y = mRole.posY;
			zone.pos_z = mRole.posZ;
			zone.direct = mRole.direct;
			zone.div_no = 1;
			zone.camp = camp == 0 ? 0 : camp + 8;
			zone.map_uid = mMapUid;
			zone.map_name = string.Empty;
			Push(GameS2CProtocol.game_s2c_load_zone.Tag, zone);
			game_s2c_20v20_team_score.request score = new game_s2c_20v20_team_score.request();
			score.title_id = GreatTitle;
			score.countdown = UnixMs + GreatFightMs;
			score.team_1_score = CampScore(1);
			score.team_2_score = CampScore(2);
			Push(GameS2CProtocol.game_s2c_20v20_team_score.Tag, score);
		}

		/// <summary>A camp's roles on the battlefield.</summary>
		private static List<Role> CampRoles(int camp)
		{
			return OnlineRoles().Where(x => x.mapId == GreatMapId && GreatBattlefield.Camps.ContainsKey(x.uid) && GreatBattlefield.Camps[x.uid] == camp).ToList();
		}

		/// <summary>A camp's score: its roles' power, in hundreds.</summary>
		private static long CampScore(int camp)
		{
			return CampRoles(camp).Sum(x => x.Power) / 100;
		}

		/// <summary>The fight's two camps with their roles and scores.</summary>
		[Answers(GameProtocol.game_c2s_20v20_info.Tag)]
		private void Info20v20(game_c2s_20v20_info.request req)
		{
			if (mRole == null || mRole.mapId != GreatMapId)
			{
				return;
			}
			game_s2c_20v20_info.request info = new game_s2c_20v20_info.request();
			info.team_1 = CampInfo(1);
			info.team_2 = CampInfo(2);
			Push(GameS2CProtocol.game_s2c_20v20_info.Tag, info);
		}

		private static pvp_team_info CampInfo(int camp)
		{
			pvp_team_info team = new pvp_team_info();
			team.team_id = camp;
			team.team_name_id = 0;
			team.score = CampScore(camp);
			team.list = CampRoles(camp).Select(x => new pvp_20_info
			{
				role_uid = x.uid,
				player_name = x.name,
				player_career = x.career,
				self_score = x.Power / 100,
				res_score = 0,
				total_score = x.Power / 100,
			}).ToList();
			return team;
		}
}
}
