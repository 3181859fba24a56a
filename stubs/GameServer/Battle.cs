// Stand-in for the game's server: the battlefields. The list tells which battlefields are open; a
// sign-in puts the role in the battlefield's matching queue (the status push says it is matching)
// and a sign-out takes it out again. Its own small table says each battlefield's level. A role
// still in the queue after the matching time meets a rival computed from its record, on the arena's
// map; the fight is played plainly (the role's power against the rival's) and its result pushed;
// leaving the arena's map (as a copy's) takes the role back to the map it came from. The one-on-one's record
// lists those fights, newest first, in pages around the time the client asks for.
using System;
using System.Collections.Generic;
using System.Threading;
using GameSprotoType;
using GameS2CSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The battlefields by battle type, with the level a role needs to sign in.</summary>
		private static readonly Dictionary<int, int> BattleLevels = new Dictionary<int, int>
		{
			{ 1, 1 },
			{ 3, 1 },
			{ 4, 1 },
		};

		/// <summary>The arena's map, where a matched role fights.</summary>
		private const int ArenaMapId = 11010;
		/// <summary>How long a role waits in the queue for its rival, and how long the fight takes.</summary>
		private const int MatchMs = 2500;
		private const int FightMs = 3000;
		/// <summary>The arena's points for a win and for a loss.</summary>
		private const int WinPoints = 30;
		private const int LossPoints = 20;

		private Timer mBattleTimer;

		[Answers(GameProtocol.game_c2s_request_battle_list.Tag)]
		private void RequestBattleList(game_c2s_request_battle_list.request req, game_c2s_request_battle_list.response rsp)
		{
			rsp.list = new List<battle_info>();
			foreach (KeyValuePair<int, int> battle in BattleLevels)
			{
				battle_info info = new battle_info();
				info.battle_type = battle.Key;
				info.is_open = true;
				rsp.list.Add(info);
			}
		}

		[Answers(GameProtocol.game_c2s_request_sign_in.Tag)]
		private void RequestSignIn(game_c2s_request_sign_in.request req, game_c2s_request_sign_in.response rsp)
		{
			int level;
			if (mRole == null || !BattleLevels.TryGetValue((int)req.battle_type, out level))
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			if (mRole.level < level)
			{
				rsp.errno = ErrorCode.ERR_LEVEL_IS_NOT_ENOUGH;
				return;
			}
			mRole.battleType = (int)req.battle_type;
			int serial = ++mRole.battleSerial;
			Push(GameS2CProtocol.game_s2c_update_pvp_status.Tag, BattleStatus(1));
			Later(MatchMs, () => Match(serial));
		}

		[Answers(GameProtocol.game_c2s_request_sign_out.Tag)]
		private void RequestSignOut(game_c2s_request_sign_out.request req, game_c2s_request_sign_out.response rsp)
		{
			if (mRole == null || mRole.battleType == 0)
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			mRole.battleSerial++;
			Push(GameS2CProtocol.game_s2c_update_pvp_status.Tag, BattleStatus(0));
			mRole.battleType = 0;
		}

		/// <summary>The one-on-one's ranks, from the role's wins: none yet, no rank.</summary>
		[Answers(GameProtocol.game_c2s_1v1_challenge_list.Tag)]
		private void DuelChallengeList(game_c2s_1v1_challenge_list.request req, game_c2s_1v1_challenge_list.response rsp)
		{
			rsp.errno = 0;
			rsp.self_rank = mRole != null ? mRole.arenaWins : 0;
			rsp.career_rank = mRole != null ? mRole.arenaWins : 0;
			rsp.list = new List<player_1v1_info>();
		}

		/// <summary>
		/// A page of the role's fights: the first page (time 0) from the newest, then those older
		/// (is_back) or newer than the time asked for.
		/// </summary>
		[Answers(GameProtocol.game_c2s_get_1v1_history_list.Tag)]
		private void DuelHistory(game_c2s_get_1v1_history_list.request req, game_c2s_get_1v1_history_list.response rsp)
		{
			rsp.list = new List<histroy_1v1>();
			if (mRole == null)
			{
				return;
			}
			foreach (histroy_1v1 record in mRole.duelHistory)
			{
				if (req.time == 0 || (req.is_back != 0 ? record.time < req.time : record.time > req.time))
				{
					rsp.list.Add(record);
				}
			}
		}

		/// <summary>The role's state in its battlefield: 0 idle, 1 matching, 3 in the fight.</summary>
		private game_s2c_update_pvp_status.request BattleStatus(int status)
		{
			game_s2c_update_pvp_status.request push = new game_s2c_update_pvp_status.request();
			push.errno = 0;
			push.battle_type = mRole.battleType;
			push.battle_status = status;
			return push;
		}

		/// <summary>
		/// Runs a step of the battlefield later, under the server's lock, if the client is still
		/// connected and in the world.
		/// </summary>
		private void Later(int ms, System.Action step)
		{
			mBattleTimer = new Timer(_ =>
			{
				lock (Accounts.Sync)
				{
					lock (gSessions)
					{
						if (!gSessions.Contains(this))
						{
							return;
						}
					}
					try
					{
						if (mRole != null)
						{
							step();
						}
					}
					catch (System.Exception e) when (e is System.IO.IOException || e is System.ObjectDisposedException)
					{
						// The client went away in the middle of the fight.
						Console.WriteLine("{0} error: {1}", mName, e.Message);
					}
				}
			}, null, ms, Timeout.Infinite);
		}

		/// <summary>The role still in the queue meets its rival: both go to the arena's map.</summary>
		private void Match(int serial)
		{
			if (mRole.battleType == 0 || mRole.battleSerial != serial)
			{
				return;
			}
			Deliver(GameS2CProtocol.game_s2c_update_pvp_status.Tag, BattleStatus(3));
			// Leaving the arena's map (ask_leave_map, as from a copy) takes the role back here.
			mRole.copyFromMap = mRole.mapId;
			mRole.copyFromX = mRole.posX;
			mRole.copyFromY = mRole.posY;
			mRole.copyFromZ = mRole.posZ;
			mRole.copyFromDirect = mRole.direct;
			mRole.mapId = ArenaMapId;
			mMapUid = ArenaMapId + "01";
			game_s2c_load_zone.request zone = new game_s2c_load_zone.request();
			zone.map_id = ArenaMapId;
			zone.pos_x = mRole.posX;
			zone.pos_y = mRole.posY;
			zone.pos_z = mRole.posZ;
			zone.direct = mRole.direct;
			zone.div_no = 1;
			zone.camp = 0;
			zone.map_uid = mMapUid;
			zone.map_name = string.Empty;
			Deliver(GameS2CProtocol.game_s2c_load_zone.Tag, zone);
			Later(FightMs, () => Fight(serial));
		}

		/// <summary>
		/// The fight, played plainly: the rival's power grows with the role's wins (nine tenths of
		/// the role's power, three tenths more for each win); the stronger one wins. The result
		/// lists the role first, then its rival, with the arena's points won or lost.
		/// </summary>
		private void Fight(int serial)
		{
			if (mRole.battleSerial != serial || mRole.mapId != ArenaMapId)
			{
				return;
			}
			long rivalPower = mRole.Power * (9 + 3 * mRole.arenaWins) / 10;
			bool win = mRole.Power >= rivalPower;
			int points = win ? WinPoints : -System.Math.Min(LossPoints, mRole.arenaScore);
			mRole.arenaScore += points;
			mRole.arenaMaxScore = System.Math.Max(mRole.arenaMaxScore, mRole.arenaScore);
			mRole.arenaFights++;
			if (win)
			{
				mRole.arenaWins++;
			}
			long total = mRole.Power + rivalPower;

			game_s2c_pvp_result.request result = new game_s2c_pvp_result.request();
			result.list = new List<pvp_player_result>();
			pvp_player_result self = new pvp_player_result();
			self.role_uid = mRole.uid;
			self.player_name = mRole.name;
			self.player_career = mRole.career;
			self.player_sex = mRole.sex;
			self.total_point = mRole.arenaScore;
			self.get_point = points;
			self.out_fight = mRole.Power;
			self.out_percent = mRole.Power * 10000 / total;
			self.player_fight = mRole.Power;
			self.is_friend = true;
			self.fight_result = win ? 1 : 2;
			result.list.Add(self);
			pvp_player_result rival = new pvp_player_result();
			rival.role_uid = "arena" + mRole.uid;
			rival.player_name = "Arena Rival";
			rival.player_career = mRole.career;
			rival.player_sex = mRole.sex;
			// The rival comes from the role's tier: it had the role's points before the fight.
			int rivalBefore = mRole.arenaScore - points;
			int rivalPoints = win ? -System.Math.Min(LossPoints, rivalBefore) : WinPoints;
			rival.total_point = rivalBefore + rivalPoints;
			rival.get_point = rivalPoints;
			rival.out_fight = rivalPower;
			rival.out_percent = rivalPower * 10000 / total;
			rival.player_fight = rivalPower;
			rival.is_friend = false;
			rival.fight_result = win ? 2 : 1;
			result.list.Add(rival);
			Deliver(GameS2CProtocol.game_s2c_pvp_result.Tag, result);

			histroy_1v1 record = new histroy_1v1();
			record.role_uid = rival.role_uid;
			record.player_name = rival.player_name;
			record.level = mRole.level;
			record.league_name = string.Empty;
			record.player_sex = mRole.sex;
			record.player_career = mRole.career;
			record.head_icon = string.Empty;
			record.is_bechallenged = false;
			record.is_win = win;
			record.rank = mRole.arenaWins;
			record.time = UnixMs / 1000;
			mRole.duelHistory.Insert(0, record);

			game_s2c_update_pvp_3_info.request info = new game_s2c_update_pvp_3_info.request();
			info.cur_score = mRole.arenaScore;
			info.max_score = mRole.arenaMaxScore;
			info.total_count = mRole.arenaFights;
			info.win_count = mRole.arenaWins;
			Deliver(GameS2CProtocol.game_s2c_update_pvp_3_info.Tag, info);
			// The fight is over: the role is out of the battlefield.
			Deliver(GameS2CProtocol.game_s2c_update_pvp_status.Tag, BattleStatus(0));
			mRole.battleType = 0;
		}
	}
}
