// Stand-in for the game's server: the battlefields. The list tells which battlefields are open; a
// sign-in puts the role in the battlefield's matching queue (the status push says it is matching)
// and a sign-out takes it out again. Its own small table says each battlefield's level. A role
// still in the queue after the matching time meets a rival computed from its record, on the arena's
// map; the fight is played plainly (the role's power against the rival's) and its result pushed;
// leaving the arena's map (as a copy's) takes the role back to the map it came from.
// The one-on-one is a ladder: the server's duelists hold its first places and a role joins below the
// last; the role is offered the rivals just above it (a refresh shows the next ones up), a challenge
// takes a duel ticket and is fought plainly (the stronger wins), a win over a rival above swaps their
// places, and a challenge starts a cooldown that silver resets. Its record lists the role's duels,
// newest first, in pages around the time the client asks for. The ranks of the arena's points and of
// the ladder are told by place. A role born on the born map fights its first fight there (a wave of
// bandits) before it enters the world in the main city.
using System;
using System.Collections.Generic;
using System.Linq;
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
		/// <summary>The points each of the arena's tiers ends at (the client's pvp sheet's max_score).</summary>
		private static readonly int[] gArenaTierEnds = { 30, 2000 };
		/// <summary>The client's command that tells a tier risen or fallen (Open3V3LevelChangeCmd).</summary>
		private const string TierChangeCmd = "783";

		private static int ArenaTier(int score)
		{
			int tier = Array.FindIndex(gArenaTierEnds, x => score < x);
			return tier < 0 ? gArenaTierEnds.Length : tier + 1;
		}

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

		[Answers(GameProtocol.game_c2s_1v1_challenge_list.Tag)]
		private void DuelChallengeList(game_c2s_1v1_challenge_list.request req, game_c2s_1v1_challenge_list.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			rsp.errno = 0;
			rsp.list = DuelRivals();
			rsp.self_rank = Duel.RankOf(mRole);
			rsp.career_rank = Duel.CareerRankOf(mRole);
			rsp.challenge_time = mRole.duelReadyAt;
		}

		/// <summary>The born map (Formula.FMA_PLAYER_BORN_MAP_ID): a role still on it has its first fight to fight there.</summary>
		private const int FirstFightMapId = 11001;

		/// <summary>Whether a role has its first fight before it enters the world: one born on the born map (the server's start map) that has not won it.</summary>
		private static bool IsFirstFight(Role role)
		{
			return role.mapId == FirstFightMapId;
		}

		/// <summary>
		/// A new role's first fight: the role named (of this account, not yet through it) is chosen and
		/// put on the born map, whose wave of bandits it fights.
		/// </summary>
		[Answers(GameProtocol.game_c2s_first_fight_data.Tag)]
		private void FirstFightData(game_c2s_first_fight_data.request req, game_c2s_first_fight_data.response rsp)
		{
			Role role = mAccount != null ? mAccount.roles.Find(x => x.name == req.player_name && IsFirstFight(x)) : null;
			if (role == null)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			mRole = role;
			mAccount.currentRole = role;
			mMapUid = null;
			// It stands on the road, beside the wave of bandits (Scene.cs).
			role.posX = 1500;
			role.posZ = 1500;
			rsp.errno = 0;
			rsp.guid_player = MakePlayer(role);
		}

		/// <summary>The first fight won: the role starts at the main city's gate, where its client selects it (SelectRoleCmd, 245) to enter the world.</summary>
		private void EndFirstFightFrom(GameSession from)
		{
			mRole.mapId = Maps.City;
			mRole.posX = Maps.CityX;
			mRole.posZ = Maps.CityZ;
			mMapUid = null;
			game_s2c_client_cmd.request cmd = new game_s2c_client_cmd.request();
			cmd.list = new List<GameS2CSprotoType.client_cmd> { new GameS2CSprotoType.client_cmd { role_uid = mRole.uid, id = "245", args = new List<string>() } };
			from.PushTo(this, GameS2CProtocol.game_s2c_client_cmd.Tag, cmd);
		}

		/// <summary>
		/// A role asked whether to enter its matched battlefield: it enters, or leaves the queue. The
		/// stand-in matches a role straight into its fight, so no role is ever asked.
		/// </summary>
		[Answers(GameProtocol.game_c2s_confirt_enter_pvp.Tag)]
		private void ConfirmEnterPvp(game_c2s_confirt_enter_pvp.request req, game_c2s_confirt_enter_pvp.response rsp)
		{
			if (mRole == null || mRole.battleType == 0)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			rsp.errno = 0;
			if (!req.is_enter)
			{
				mRole.battleSerial++;
				Push(GameS2CProtocol.game_s2c_update_pvp_status.Tag, BattleStatus(0));
				mRole.battleType = 0;
			}
		}

		/// <summary>The next rivals up the ladder.</summary>
		[Answers(GameProtocol.game_c2s_refresh_1v1_list.Tag)]
		private void RefreshDuelList(game_c2s_refresh_1v1_list.request req, game_c2s_refresh_1v1_list.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			mRole.duelRefreshes++;
			rsp.errno = 0;
			rsp.list = DuelRivals();
			rsp.self_rank = Duel.RankOf(mRole);
			rsp.career_rank = Duel.CareerRankOf(mRole);
		}

		/// <summary>
		/// Four rivals among the eight places just above the role (below it, for the first): the nearest
		/// four, and after each refresh the next four up.
		/// </summary>
		private List<player_1v1_info> DuelRivals()
		{
			int rank = Duel.RankOf(mRole);
			List<Duel.Duelist> near = rank > 1
				? Duel.Ladder.Take(rank - 1).Reverse().Take(DuelNear).ToList()
				: Duel.Ladder.Skip(1).Take(DuelNear).ToList();
			int from = near.Count > 0 ? mRole.duelRefreshes * DuelShown % near.Count : 0;
			return near.Skip(from).Concat(near.Take(from)).Take(DuelShown).Select(x => new player_1v1_info
			{
				role_uid = x.uid,
				player_name = x.Name,
				player_sex = x.Sex,
				player_career = x.Career,
				player_level = x.Level,
				head_icon = x.role != null ? HeadIcon(x.role) : string.Empty,
				rank = Duel.Ladder.IndexOf(x) + 1,
				fight = x.Power,
			}).ToList();
		}

		private const int DuelShown = 4;
		private const int DuelNear = 8;
		/// <summary>The duel's ticket (a challenge takes one), the cooldown after a challenge, and what resets it: the silver that the shops count in.</summary>
		public const int DuelTicket = 20040;
		private const int DuelCooldownMs = 10 * 60 * 1000;
		private const int DuelResetCost = 50;

		/// <summary>
		/// A challenge of a rival on the ladder, fought at once: the stronger wins, and a win over a rival
		/// above takes its place. The client is told the result and asks for its list anew.
		/// </summary>
		[Answers(GameProtocol.game_c2s_1v1_challenge.Tag)]
		private void DuelChallenge(game_c2s_1v1_challenge.request req, game_c2s_1v1_challenge.response rsp)
		{
			Duel.Duelist rival = Duel.Ladder.Find(x => x.uid == req.role_uid);
			if (mRole == null || rival == null || rival.role == mRole)
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			if (mRole.duelReadyAt > UnixMs)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			if (!mRole.TakeItem(DuelTicket, 1))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_ITEM;
				return;
			}
			rsp.errno = 0;
			mRole.duelReadyAt = UnixMs + DuelCooldownMs;
			int rank = Duel.RankOf(mRole);
			int rivalRank = Duel.Ladder.IndexOf(rival) + 1;
			bool win = mRole.Power >= rival.Power;
			if (win && rivalRank < rank)
			{
				Duel.Ladder[rivalRank - 1] = Duel.Ladder[rank - 1];
				Duel.Ladder[rank - 1] = rival;
				mRole.duelRefreshes = 0;
			}
			histroy_1v1 record = new histroy_1v1();
			record.role_uid = rival.uid;
			record.player_name = rival.Name;
			record.level = rival.Level;
			record.league_name = string.Empty;
			record.player_sex = rival.Sex;
			record.player_career = rival.Career;
			record.head_icon = rival.role != null ? HeadIcon(rival.role) : string.Empty;
			record.is_bechallenged = false;
			record.is_win = win;
			record.rank = Duel.RankOf(mRole);
			record.time = UnixMs / 1000;
			mRole.duelHistory.Insert(0, record);
			game_s2c_1v1_result.request result = new game_s2c_1v1_result.request();
			result.is_win = win;
			Push(GameS2CProtocol.game_s2c_1v1_result.Tag, result);
		}

		/// <summary>The cooldown ended at once, for silver.</summary>
		[Answers(GameProtocol.game_c2s_reset_1v1_challenge_time.Tag)]
		private void DuelResetCooldown(game_c2s_reset_1v1_challenge_time.request req, game_c2s_reset_1v1_challenge_time.response rsp)
		{
			if (mRole == null || mRole.duelReadyAt <= UnixMs)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			if (!mRole.TakeItem(Role.Silver, DuelResetCost))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_ITEM;
				return;
			}
			mRole.duelReadyAt = 0;
			rsp.errno = 0;
			rsp.challenge_time = 0;
		}

		/// <summary>
		/// A learned active skill the role's duel defence uses in the skill's own slot (the skill bar's
		/// four): the defence's skills slot by slot.
		/// </summary>
		[Answers(GameProtocol.game_c2s_1v1_skill_fit.Tag)]
		private void DuelSkillFit(game_c2s_1v1_skill_fit.request req, game_c2s_1v1_skill_fit.response rsp)
		{
			int[] skill;
			int id = (int)req.skill_id;
			if (mRole == null || !mRole.activeSkills.Contains(id) || !gActiveSkills.TryGetValue(id, out skill))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			while (mRole.duelDefence.Count < SkillBarSlots)
			{
				mRole.duelDefence.Add(0);
			}
			mRole.duelDefence[skill[1] - 1] = id;
			rsp.errno = 0;
			rsp.defense_skill_fit = new List<long>(mRole.duelDefence);
		}

		/// <summary>
		/// The rows at the places asked for of a battlefield's ranks: the arena's points (type 8) or the
		/// duel's ladder (6, with each duelist's power); a place no one holds has no row.
		/// </summary>
		private void BattleRankData(game_c2s_rank_data.request req, game_c2s_rank_data.response rsp)
		{
			rsp.type = req.type;
			rsp.sub_type = req.sub_type;
			if (mRole == null || (req.type != ArenaRanks && req.type != DuelRanks))
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			Duel.RankOf(mRole);
			List<rank_row> rows = req.type == ArenaRanks
				? Accounts.AllRoles().Where(x => x.arenaFights > 0).OrderByDescending(x => x.arenaScore).ThenBy(x => x.name, StringComparer.Ordinal)
					.Select(x => new rank_row { uid = x.uid, col_2 = x.name, col_3 = x.career.ToString(), col_4 = x.level.ToString(), col_5 = x.arenaScore, col_6 = string.Empty }).ToList()
				: Duel.Ladder.Select(x => new rank_row { uid = x.uid, col_2 = x.Name, col_3 = x.Career.ToString(), col_4 = x.Level.ToString(), col_5 = x.Power, col_6 = string.Empty }).ToList();
			for (int i = 0; i < rows.Count; i++)
			{
				rows[i].rank = i + 1;
			}
			rsp.errno = 0;
			rsp.list = (req.rank_list ?? new List<long>()).Where(x => x >= 1 && x <= rows.Count).Select(x => rows[(int)x - 1]).ToList();
		}

		private const long ArenaRanks = 8;
		private const long DuelRanks = 6;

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
			// The time a match takes, in seconds.
			push.sec = MatchMs / 1000;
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
			int tierBefore = ArenaTier(mRole.arenaScore);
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

			game_s2c_update_pvp_3_info.request info = new game_s2c_update_pvp_3_info.request();
			info.cur_score = mRole.arenaScore;
			info.max_score = mRole.arenaMaxScore;
			info.total_count = mRole.arenaFights;
			info.win_count = mRole.arenaWins;
			Deliver(GameS2CProtocol.game_s2c_update_pvp_3_info.Tag, info);
			int tier = ArenaTier(mRole.arenaScore);
			if (tier != tierBefore)
			{
				GameS2CSprotoType.client_cmd change = new GameS2CSprotoType.client_cmd();
				change.role_uid = mRole.uid;
				change.id = TierChangeCmd;
				change.args = new List<string> { tier > tierBefore ? "1" : "0", tier.ToString() };
				game_s2c_client_cmd.request cmd = new game_s2c_client_cmd.request();
				cmd.list = new List<GameS2CSprotoType.client_cmd> { change };
				Deliver(GameS2CProtocol.game_s2c_client_cmd.Tag, cmd);
			}
			// The fight is over: the role is out of the battlefield.
			Deliver(GameS2CProtocol.game_s2c_update_pvp_status.Tag, BattleStatus(0));
			mRole.battleType = 0;
		}
	}

	/// <summary>The one-on-one's ladder, first place first: the server's duelists, then the roles as they come.</summary>
	public static class Duel
	{
		public sealed class Duelist
		{
			public string uid;
			/// <summary>The role that holds this place, or none for a duelist of the server.</summary>
			public Role role;
			public int place;

			public string Name { get { return role != null ? role.name : "Duelist " + place; } }
			public long Power { get { return role != null ? role.Power : 1000 + 100 * (Duelists - place); } }
			public int Level { get { return role != null ? role.level : 30 - place; } }
			public int Career { get { return role != null ? role.career : 1 + place % 2; } }
			public int Sex { get { return role != null ? role.sex : place % 2; } }
		}

		/// <summary>The server's duelists: place 1 the strongest, the last as strong as a new role.</summary>
		private const int Duelists = 10;

		public static readonly List<Duelist> Ladder = Enumerable.Range(1, Duelists).Select(x => new Duelist { uid = "duelist" + x, place = x }).ToList();

		/// <summary>The role's place; a role not on the ladder yet joins below the last.</summary>
		public static int RankOf(Role role)
		{
			int i = Ladder.FindIndex(x => x.role == role);
			if (i < 0)
			{
				Ladder.Add(new Duelist { uid = role.uid, role = role });
				i = Ladder.Count - 1;
			}
			return i + 1;
		}

		/// <summary>The role's place among those of its school.</summary>
		public static int CareerRankOf(Role role)
		{
			int rank = RankOf(role);
			return Ladder.Take(rank).Count(x => x.Career == role.career);
		}
	}
}
