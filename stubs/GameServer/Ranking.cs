// Stand-in for the game's server: the ranking lists. A list ranks the roles in the world by its
// value, highest first (ties by name); the asking role's own row comes with the page. The rows at
// given ranks of a list are asked for too (the battlefields' ranks: Battle.cs), and a role's place and
// value in a list are told on their own (the ranking event of the operation window). The guilds' list
// ranks the guilds by their level and members, the role's guild's row with the page.
using System;
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>Rows in one page of a list.</summary>
		private const int RankPage = 9;

		/// <summary>The value a list ranks by, by list type; an unknown type has no list.</summary>
		private static long RankValue(long type, Role role)
		{
			switch (type)
			{
			case 1:
				return role.level;
			case 2:
				return role.activePoint;
			case 3:
				return role.achieveScore;
			case 4:
				// The score list: the role's total score, as the main window shows it.
				return role.Power;
			case 11:
			case HitBossActivity:
				// The challenge boss's list: the power of the role's hits on it (asked by the boss hunt's
				// activity type too, by its window at the hunt's end).
				return role.bossHits;
			case 12:
				// The school trial's list: the trials the role joined.
				int trials;
				role.activityUsed.TryGetValue(1, out trials);
				return trials;
			default:
				return -1;
			}
		}

		private static rank_row RankRow(long type, Role role, int rank)
		{
			rank_row row = new rank_row();
			row.uid = role.uid;
			row.rank = rank;
			row.col_2 = role.name;
			row.col_3 = role.career.ToString();
			row.col_4 = role.level.ToString();
			row.col_5 = RankValue(type, role);
			row.col_6 = string.Empty;
			return row;
		}

		/// <summary>The list of the guilds, by their level, then their members.</summary>
		private const long GuildRank = 5;

		/// <summary>A guild's row: its name, its leader, its level and its members.</summary>
		private static rank_row GuildRankRow(Guild guild, int rank)
		{
			rank_row row = new rank_row();
			row.uid = guild.uid;
			row.rank = rank;
			row.col_2 = guild.name;
			row.col_3 = guild.leader.name;
			row.col_4 = Guilds.Level(guild).ToString();
			row.col_5 = guild.members.Count;
			row.col_6 = string.Empty;
			return row;
		}

		[Answers(GameProtocol.game_c2s_rank_list.Tag)]
		private void RankList(game_c2s_rank_list.request req, game_c2s_rank_list.response rsp)
		{
			rsp.type = req.type;
			rsp.sub_type = req.sub_type;
			if (mRole != null && req.type == GuildRank)
			{
				List<Guild> guilds = Guilds.all.OrderByDescending(x => Guilds.Level(x)).ThenByDescending(x => x.members.Count).ThenBy(x => x.name, StringComparer.Ordinal).ToList();
				rsp.errno = 0;
				rsp.list = guilds.Skip((int)Math.Max(0, req.begin_id)).Take(RankPage).Select(x => GuildRankRow(x, guilds.IndexOf(x) + 1)).ToList();
				rsp.self_info = mRole.guild != null ? GuildRankRow(mRole.guild, guilds.IndexOf(mRole.guild) + 1) : new rank_row { uid = string.Empty, col_2 = string.Empty, col_3 = string.Empty, col_4 = string.Empty, col_6 = string.Empty };
				return;
			}
			if (mRole == null || RankValue(req.type, mRole) < 0)
			{
				rsp.errno = 1;
				return;
			}
			List<Role> ranked = Ranked(req.type, req.sub_type);
			rsp.errno = 0;
			rsp.list = new List<rank_row>();
			for (int i = (int)Math.Max(0, req.begin_id); i < ranked.Count && rsp.list.Count < RankPage; i++)
			{
				rsp.list.Add(RankRow(req.type, ranked[i], i + 1));
			}
			int self = ranked.IndexOf(mRole);
			rsp.self_info = RankRow(req.type, mRole, self + 1);
		}

		/// <summary>The rows of a list at the ranks asked for (from 1); a rank past the list's end has none.</summary>
		[Answers(GameProtocol.game_c2s_rank_data.Tag)]
		private void RankData(game_c2s_rank_data.request req, game_c2s_rank_data.response rsp)
		{
			if (req.type == ArenaRanks || req.type == DuelRanks)
			{
				BattleRankData(req, rsp);
				return;
			}
			rsp.type = req.type;
			rsp.sub_type = req.sub_type;
			if (mRole == null || RankValue(req.type, mRole) < 0)
			{
				rsp.errno = 1;
				return;
			}
			List<Role> ranked = Ranked(req.type, req.sub_type);
			rsp.errno = 0;
			rsp.list = (req.rank_list ?? new List<long>()).Where(x => x >= 1 && x <= ranked.Count).Select(x => RankRow(req.type, ranked[(int)x - 1], (int)x)).ToList();
		}

		/// <summary>The roles in the world of the career given (0: every one), by the list's value.</summary>
		private static List<Role> Ranked(long type, long career)
		{
			return OnlineRoles()
				.Where(x => career == 0 || x.career == career)
				.OrderByDescending(x => RankValue(type, x)).ThenBy(x => x.name, StringComparer.Ordinal).ToList();
		}

		/// <summary>A role's place (from 1; 0: not in the list) and value in a list.</summary>
		[Answers(GameProtocol.game_c2s_get_role_rank.Tag)]
		private void GetRoleRank(game_c2s_get_role_rank.request req, game_c2s_get_role_rank.response rsp)
		{
			rsp.type = req.type;
			rsp.sub_type = req.sub_type;
			Role role = OnlineRoles().Find(x => x.uid == req.role_uid);
			if (mRole == null || role == null || RankValue(req.type, role) < 0)
			{
				rsp.errno = 1;
				return;
			}
			rsp.errno = 0;
			rsp.rank = Ranked(req.type, req.sub_type).IndexOf(role) + 1;
			rsp.score = RankValue(req.type, role);
		}
	}
}
