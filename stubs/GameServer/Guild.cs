// Stand-in for the game's server: guilds. The guild list a page at a time, a guild looked up by its
// number or name, creating a guild with a name and an enounce (its creator leads it, and the
// client is told its guild), and applying to guilds.
using System;
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	public sealed class Guild
	{
		public string uid;
		public long id;
		public string name;
		public string enounce;
		public long money;
		public Role leader;
		public readonly List<Role> members = new List<Role>();
		/// <summary>Roles that applied to join and are not answered yet.</summary>
		public readonly List<Role> applicants = new List<Role>();
	}

	/// <summary>The guilds of the server, shared by every role.</summary>
	public static class Guilds
	{
		/// <summary>Members a guild holds.</summary>
		public const int MaxMembers = 50;
		/// <summary>Guilds a page of the guild list holds.</summary>
		public const int PageSize = 10;
		public const long ErrNoName = 185;
		public const long ErrNameTaken = 186;
		public const long ErrInGuild = 187;
		public const long ErrNoGuild = 188;

		public static readonly List<Guild> all = new List<Guild>();
		static int nextId = 1;

		public static Guild Create(Role leader, string name, string enounce)
		{
			Guild guild = new Guild();
			guild.id = 1000 + nextId;
			guild.uid = "06" + (nextId++).ToString("D14");
			guild.name = name;
			guild.enounce = enounce ?? string.Empty;
			guild.leader = leader;
			guild.members.Add(leader);
			leader.guild = guild;
			all.Add(guild);
			return guild;
		}
	}

	public sealed partial class GameSession
	{
		private static league_lite_info GuildLite(Guild guild)
		{
			league_lite_info lite = new league_lite_info();
			lite.guid = guild.uid;
			lite.id = guild.id;
			lite.name = guild.name;
			lite.enounce = guild.enounce;
			lite.member_count = guild.members.Count;
			lite.head_name = guild.leader.name;
			lite.head_uid = guild.leader.uid;
			lite.map_uid = string.Empty;
			lite.level = 1;
			lite.max_member_count = Guilds.MaxMembers;
			return lite;
		}

		private static league_info GuildInfo(Guild guild)
		{
			league_info info = new league_info();
			info.guid = guild.uid;
			info.id = guild.id;
			info.money = guild.money;
			info.name = guild.name;
			info.enounce = guild.enounce;
			info.building_list = new List<league_building>();
			info.member_count = guild.members.Count;
			info.head_name = guild.leader.name;
			info.head_uid = guild.leader.uid;
			info.active_point = 0;
			info.apply_list = new List<league_apply_info>();
			info.map_uid = string.Empty;
			return info;
		}

		[Answers(GameProtocol.game_c2s_get_league_list.Tag)]
		private void GetLeagueList(game_c2s_get_league_list.request req, game_c2s_get_league_list.response rsp)
		{
			int pages = Math.Max(1, (Guilds.all.Count + Guilds.PageSize - 1) / Guilds.PageSize);
			int page = (int)Math.Min(Math.Max(req.page, 1), pages);
			rsp.league_list = Guilds.all.Skip((page - 1) * Guilds.PageSize).Take(Guilds.PageSize).Select(GuildLite).ToList();
			rsp.total_page = pages;
		}

		/// <summary>The guilds whose number or name is the one asked for.</summary>
		[Answers(GameProtocol.game_c2s_get_league_info.Tag)]
		private void GetLeagueInfo(game_c2s_get_league_info.request req, game_c2s_get_league_info.response rsp)
		{
			string key = (req.league_id ?? string.Empty).Trim();
			rsp.list = Guilds.all.Where(x => x.id.ToString() == key || x.name == key).Select(GuildInfo).ToList();
			rsp.errno = 0;
		}

		[Answers(GameProtocol.game_c2s_create_league.Tag)]
		private void CreateLeague(game_c2s_create_league.request req, game_c2s_create_league.response rsp)
		{
			string name = (req.name ?? string.Empty).Trim();
			if (mRole == null || name.Length == 0)
			{
				rsp.errno = Guilds.ErrNoName;
				return;
			}
			if (mRole.guild != null)
			{
				rsp.errno = Guilds.ErrInGuild;
				return;
			}
			if (Guilds.all.Exists(x => x.name == name))
			{
				rsp.errno = Guilds.ErrNameTaken;
				return;
			}
			Guild guild = Guilds.Create(mRole, name, req.enounce);
			rsp.errno = 0;
			GameS2CSprotoType.game_s2c_league_info.request info = new GameS2CSprotoType.game_s2c_league_info.request();
			info.league = GuildInfo(guild);
			Push(GameS2CProtocol.game_s2c_league_info.Tag, info);
		}

		/// <summary>Applies to each guild that has room; the answer names the guilds applied to.</summary>
		[Answers(GameProtocol.game_c2s_apply_league.Tag)]
		private void ApplyLeague(game_c2s_apply_league.request req, game_c2s_apply_league.response rsp)
		{
			rsp.league_name_list = new List<string>();
			if (mRole == null || mRole.guild != null)
			{
				rsp.errno = Guilds.ErrInGuild;
				return;
			}
			rsp.errno = 0;
			foreach (string uid in req.league_uid_list ?? new List<string>())
			{
				Guild guild = Guilds.all.Find(x => x.uid == uid);
				if (guild != null && guild.members.Count < Guilds.MaxMembers)
				{
					if (!guild.applicants.Contains(mRole))
					{
						guild.applicants.Add(mRole);
					}
					rsp.league_name_list.Add(guild.name);
				}
			}
		}
	}
}
