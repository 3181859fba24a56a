// Stand-in for the game's server: guilds. The guild list a page at a time, a guild looked up by its
// number or name, creating a guild with a name and an enounce for its cost (its creator leads it,
// and the client is told its guild), applying to guilds, inviting to a guild, the members and the
// guild's events, renaming the guild for its cost, changing the enounce, donating to its fund,
// upgrading its buildings from the fund, training the guild's skills, the leader giving members
// titles and setting their rights, a vote to replace the leader, and leaving; expelling a member,
// turning the applicants down, a team founding a guild once each member agrees, calling the members
// to a place, and naming the guild's rivals for the seven dragons and their results. A change of the
// guild is pushed to every member's client.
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
		/// <summary>Uids of the roles invited to join that have not answered yet.</summary>
		public readonly List<string> invited = new List<string>();
		/// <summary>The buildings' level rows (conf_cli_league_building), one per building.</summary>
		public readonly List<long> buildings = new List<long>(Guilds.firstBuildings);
		/// <summary>The donations made to the guild, the latest last.</summary>
		public readonly List<KeyValuePair<long, string>> donations = new List<KeyValuePair<long, string>>();
		/// <summary>Role uid to its contribution: what its donations added to the fund.</summary>
		public readonly Dictionary<string, long> offers = new Dictionary<string, long>();
		/// <summary>Role uid to the title the leader gave it (conf_cli_league_title); others are members.</summary>
		public readonly Dictionary<string, long> titles = new Dictionary<string, long>();
		/// <summary>Role uid to when it joined (Unix seconds).</summary>
		public readonly Dictionary<string, long> joinTimes = new Dictionary<string, long>();
		/// <summary>Role uid to the rights the leader set for it (conf_cli_league_right); others have their title's first ones.</summary>
		public readonly Dictionary<string, List<long>> rights = new Dictionary<string, List<long>>();
		/// <summary>When the running vote to replace the leader ends (Unix seconds); 0 when none runs.</summary>
		public long voteEnd;
		/// <summary>The role that started the vote, and each voter's choice (1 for, 0 against, 2 abstain).</summary>
		public string voteStarter;
		public readonly Dictionary<string, long> votes = new Dictionary<string, long>();
		/// <summary>The guilds this one names its rivals for the seven dragons (two at most), each with the day it was named (Unix days).</summary>
		public readonly List<KeyValuePair<Guild, long>> rivals = new List<KeyValuePair<Guild, long>>();
		/// <summary>What happened in the guild (conf_cli_league_event's types: 1 founded, 2 joined, 3 left), the latest last.</summary>
		public readonly List<league_event_info> events = new List<league_event_info>();

		public void Log(long type, string name)
		{
			events.Add(new league_event_info { id = events.Count + 1, event_type = type, time = DateTimeOffset.UtcNow.ToUnixTimeSeconds(), args = new List<string> { name } });
		}
	}

	/// <summary>The guilds of the server, shared by every role.</summary>
	public static class Guilds
	{
		/// <summary>Guilds a page of the guild list holds.</summary>
		public const int PageSize = 10;
		public const long ErrNoName = 185;
		public const long ErrNameTaken = 186;
		public const long ErrInGuild = 187;
		public const long ErrNoGuild = 188;
		public const long ErrNoRight = 189;
		public const long ErrTooLittle = 184;
		public const long ErrNoApplicant = 191;
		/// <summary>The item a guild's creation and renaming cost, and how much.</summary>
		public const int CostItem = 20004;
		public const long CreateCost = 50;
		public const long RenameCost = 1000;
		/// <summary>The titles of conf_cli_league_title: the leader and a member.</summary>
		public const long LeaderTitle = 1;
		public const long MemberTitle = 6;
		/// <summary>How long a vote to replace the leader runs, and how long a voter must have been a member.</summary>
		public const long VoteMinutes = 720;
		public const long VoteJoinMinutes = 720;
		/// <summary>The titles the leader may give a member.</summary>
		public static readonly long[] GivenTitles = { 2 };

		/// <summary>The rights of conf_cli_league_right: an id to its type (5 the enounce, 7 the impeachment).</summary>
		public static readonly Dictionary<long, long> rightTypes = new Dictionary<long, long>
		{
			{ 1, 1 }, { 2, 2 }, { 3, 3 }, { 4, 4 }, { 5, 5 }, { 6, 6 }, { 7, 7 },
		};

		/// <summary>The rights a title always has (the title sheet's forever_right_list).</summary>
		public static readonly Dictionary<long, long[]> titleRights = new Dictionary<long, long[]>
		{
			{ LeaderTitle, new long[] { 1, 2, 3, 4, 5, 6 } },
			{ 2, new long[] { 1, 2, 7 } },
			{ MemberTitle, new long[0] },
		};

		/// <summary>The rights the leader may set for a title's members, each with whether it starts given (set_right_list).</summary>
		public static readonly Dictionary<long, Dictionary<long, bool>> settableRights = new Dictionary<long, Dictionary<long, bool>>
		{
			{ LeaderTitle, new Dictionary<long, bool>() },
			{ 2, new Dictionary<long, bool> { { 3, true }, { 5, false }, { 6, false } } },
			{ MemberTitle, new Dictionary<long, bool> { { 5, false } } },
		};

		public static long TitleOf(Guild guild, Role role)
		{
			long title;
			return guild.leader == role ? LeaderTitle : guild.titles.TryGetValue(role.uid, out title) ? title : MemberTitle;
		}

		/// <summary>The rights set for the role, else the ones its title starts with.</summary>
		public static List<long> RightsOf(Guild guild, Role role)
		{
			List<long> set;
			if (guild.rights.TryGetValue(role.uid, out set))
			{
				return set;
			}
			return settableRights[TitleOf(guild, role)].Where(x => x.Value).Select(x => x.Key).ToList();
		}

		/// <summary>Whether the role's title or its set rights hold a right of the type.</summary>
		public static bool HasRight(Guild guild, Role role, long type)
		{
			return titleRights[TitleOf(guild, role)].Concat(RightsOf(guild, role)).Any(x => rightTypes[x] == type);
		}

		/// <summary>
		/// A donation (conf_cli_league_supply): the special shop entry it is bought as, the item and
		/// count it costs, what it adds to the fund and how often a day a role may make it.
		/// </summary>
		public sealed class Donation
		{
			public int shopId;
			public int costItem;
			public long cost;
			public long addMoney;
			public int perDay;
		}

		public static readonly Dictionary<long, Donation> donations = new Dictionary<long, Donation>
		{
			{ 1, new Donation { shopId = 921001, costItem = Role.SilverCoin, cost = 100, addMoney = 100, perDay = 5 } },
			{ 2, new Donation { shopId = 921002, costItem = CostItem, cost = 10, addMoney = 1000, perDay = 3 } },
		};

		/// <summary>
		/// A building's level row: the building's type (1 the hall, 2 the lodge) and level, the members
		/// it lodges, its next level's row and what the upgrade takes from the fund.
		/// </summary>
		public sealed class BuildingLevel
		{
			public int type;
			public int level;
			public int maxMember;
			public long next;
			public long cost;
			/// <summary>The level row another building must be at first; 0 for none.</summary>
			public long needs;
		}

		/// <summary>The hall and the lodge a new guild has, at level 1.</summary>
		public static readonly long[] firstBuildings = { 1001, 2001 };

		public static readonly Dictionary<long, BuildingLevel> buildingLevels = new Dictionary<long, BuildingLevel>
		{
			{ 1001, new BuildingLevel { type = 1, level = 1, next = 1002, cost = 500 } },
			{ 1002, new BuildingLevel { type = 1, level = 2, next = 0, cost = 0 } },
			{ 2001, new BuildingLevel { type = 2, level = 1, maxMember = 20, next = 2002, cost = 500, needs = 1002 } },
			{ 2002, new BuildingLevel { type = 2, level = 2, maxMember = 30, next = 0, cost = 0 } },
		};

		/// <summary>The level row of the guild's building of the type.</summary>
		public static BuildingLevel Building(Guild guild, int type)
		{
			return guild.buildings.Select(x => buildingLevels[x]).First(x => x.type == type);
		}

		/// <summary>The guild's level: its hall's.</summary>
		public static int Level(Guild guild)
		{
			return Building(guild, 1).level;
		}

		/// <summary>The members the guild's lodge holds.</summary>
		public static int MaxMembers(Guild guild)
		{
			return Building(guild, 2).maxMember;
		}

		/// <summary>
		/// A skill's level row (conf_cli_league_skill): its next level's row, the training it takes to
		/// reach it, the silver a training costs, the role level it needs and the building level row it needs.
		/// </summary>
		public sealed class SkillLevel
		{
			public long next;
			public long exp;
			public long cost;
			public int roleLevel;
			public long building;
		}

		/// <summary>Experience one training adds.</summary>
		public const long SkillExpPerTraining = 10;

		public static readonly Dictionary<long, SkillLevel> skillLevels = new Dictionary<long, SkillLevel>
		{
			{ 1001, new SkillLevel { next = 1002, exp = 20, cost = 100, roleLevel = 1, building = 1001 } },
			{ 1002, new SkillLevel { next = 1003, exp = 20, cost = 100, roleLevel = 1, building = 1001 } },
			{ 1003, new SkillLevel { next = 0 } },
			{ 2001, new SkillLevel { next = 2002, exp = 20, cost = 100, roleLevel = 99, building = 1001 } },
			{ 2002, new SkillLevel { next = 0 } },
		};

		public static readonly List<Guild> all = new List<Guild>();
		/// <summary>The guilds being founded by a team, waiting for its members' answers.</summary>
		public static readonly List<GuildFounding> foundings = new List<GuildFounding>();
		static int nextId = 1;

		public static Guild Create(Role leader, string name, string enounce)
		{
			Guild guild = new Guild();
			guild.id = 1000 + nextId;
			guild.uid = "06" + (nextId++).ToString("D14");
			guild.name = name;
			guild.enounce = enounce ?? string.Empty;
			guild.leader = leader;
			all.Add(guild);
			Join(guild, leader);
			return guild;
		}

		public static void Join(Guild guild, Role role)
		{
			guild.Log(guild.leader == role ? 1 : 2, role.name);
			guild.members.Add(role);
			guild.joinTimes[role.uid] = System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			role.guild = guild;
			foreach (Guild other in all)
			{
				other.applicants.Remove(role);
			}
		}

		/// <summary>Takes a role out of its guild: the first member left leads, an empty guild is gone.</summary>
		public static void Leave(Guild guild, Role role)
		{
			guild.Log(3, role.name);
			guild.members.Remove(role);
			guild.joinTimes.Remove(role.uid);
			guild.titles.Remove(role.uid);
			guild.rights.Remove(role.uid);
			guild.offers.Remove(role.uid);
			role.guild = null;
			if (guild.members.Count == 0)
			{
				all.Remove(guild);
			}
			else if (guild.leader == role)
			{
				guild.leader = guild.members[0];
			}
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
			lite.level = Guilds.Level(guild);
			lite.max_member_count = Guilds.MaxMembers(guild);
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
			info.building_list = guild.buildings.Select(x => new league_building { building_id = x, next_level_time = 0 }).ToList();
			info.member_count = guild.members.Count;
			info.head_name = guild.leader.name;
			info.head_uid = guild.leader.uid;
			info.active_point = 0;
			info.apply_list = guild.applicants.Select(GuildApplicant).ToList();
			info.map_uid = string.Empty;
			if (guild.voteEnd > DateTimeOffset.UtcNow.ToUnixTimeSeconds())
			{
				info.vote_info = new league_vote_info
				{
					end_time = guild.voteEnd,
					yes_votes = guild.votes.Values.Count(x => x == 1),
					no_votes = guild.votes.Values.Count(x => x == 0),
					other_votes = guild.votes.Values.Count(x => x == 2),
					vote_role_list = guild.votes.Keys.ToList(),
					valid_votes = guild.members.Count - 1,
					start_uid = guild.voteStarter,
					target_uid = guild.leader.uid,
				};
			}
			return info;
		}

		private static league_apply_info GuildApplicant(Role role)
		{
			league_apply_info apply = new league_apply_info();
			apply.role_uid = role.uid;
			apply.level = role.level;
			apply.player_name = role.name;
			apply.player_career = role.career;
			apply.player_score = role.Power;
			return apply;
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
			if (mRole.team != null && mRole.team.members.Count > 1)
			{
				// A role in a team founds it with the team: each member is asked first.
				GuildFounding founding = new GuildFounding { uid = "07" + UnixMs, creator = mRole, name = name, enounce = req.enounce ?? string.Empty, validTick = UnixMs + FoundingMs };
				foreach (Role member in mRole.team.members)
				{
					founding.answers[member] = member == mRole ? 1 : 0;
				}
				Guilds.foundings.Add(founding);
				rsp.errno = 0;
				PushFounding(founding);
				return;
			}
			if (!mRole.TakeItem(Guilds.CostItem, Guilds.CreateCost))
			{
				rsp.errno = Guilds.ErrTooLittle;
				return;
			}
			Guild guild = Guilds.Create(mRole, name, req.enounce);
			rsp.errno = 0;
			PushGuild(guild);
		}

		/// <summary>Tells every member's client its guild; this client gets it after the response.</summary>
		private void PushGuild(Guild guild)
		{
			foreach (Role member in guild.members)
			{
				GameS2CSprotoType.game_s2c_league_info.request info = new GameS2CSprotoType.game_s2c_league_info.request();
				info.league = GuildInfo(guild);
				if (member == mRole)
				{
					Push(GameS2CProtocol.game_s2c_league_info.Tag, info);
				}
				else
				{
					PushToRole(member.uid, GameS2CProtocol.game_s2c_league_info.Tag, info);
				}
			}
		}

		private static league_member GuildMember(Guild guild, Role role)
		{
			league_member member = new league_member();
			member.role_uid = role.uid;
			member.is_online = OnlineRoles().Contains(role) ? 1 : 0;
			member.title = Guilds.TitleOf(guild, role);
			member.level = role.level;
			member.player_career = role.career;
			member.player_name = role.name;
			member.right_list = new List<long>(Guilds.RightsOf(guild, role));
			long offer;
			guild.offers.TryGetValue(role.uid, out offer);
			member.week_offer = offer;
			member.histroy_offer = offer;
			member.week_score = role.Power;
			member.total_score = role.Power;
			member.chengwei_id = 0;
			member.offline_time = 0;
			long joined;
			guild.joinTimes.TryGetValue(role.uid, out joined);
			member.join_time = joined;
			member.head_icon = HeadIcon(role);
			return member;
		}

		[Answers(GameProtocol.game_c2s_league_member_list.Tag)]
		private void LeagueMemberList(game_c2s_league_member_list.request req, game_c2s_league_member_list.response rsp)
		{
			Guild guild = mRole != null ? mRole.guild : null;
			rsp.member_list = guild != null ? guild.members.Select(x => GuildMember(guild, x)).ToList() : new List<league_member>();
		}

		/// <summary>The leader holds every right of the title sheet; a member none.</summary>
		private long LeaderGuild(out Guild guild)
		{
			guild = mRole != null ? mRole.guild : null;
			if (guild == null)
			{
				return Guilds.ErrNoGuild;
			}
			return guild.leader == mRole ? 0 : Guilds.ErrNoRight;
		}

		[Answers(GameProtocol.game_c2s_get_league_supply_list.Tag)]
		private void GetLeagueSupplyList(game_c2s_get_league_supply_list.request req, game_c2s_get_league_supply_list.response rsp)
		{
			Guild guild = mRole != null ? mRole.guild : null;
			rsp.list = new List<league_supply_info>();
			if (guild == null)
			{
				rsp.errno = Guilds.ErrNoGuild;
				return;
			}
			rsp.errno = 0;
			foreach (KeyValuePair<long, string> made in guild.donations)
			{
				league_supply_info info = new league_supply_info();
				info.cfg_id = made.Key;
				info.player_name = made.Value;
				rsp.list.Add(info);
			}
		}

		/// <summary>A page of the guild's events: those after the id asked for (is_back 1), else those before it.</summary>
		[Answers(GameProtocol.game_c2s_get_league_event_list.Tag)]
		private void GetLeagueEventList(game_c2s_get_league_event_list.request req, game_c2s_get_league_event_list.response rsp)
		{
			const int page = 20;
			Guild guild = mRole != null ? mRole.guild : null;
			List<league_event_info> events = guild != null ? guild.events : new List<league_event_info>();
			rsp.event_list = req.is_back == 1
				? events.Where(x => x.id > req.id).Take(page).ToList()
				: events.Where(x => x.id < req.id).Reverse().Take(page).Reverse().ToList();
		}

		/// <summary>A donation takes its cost from the role's bag and adds to the guild's fund and to the role's contribution.</summary>
		[Answers(GameProtocol.game_c2s_add_league_money.Tag)]
		private void AddLeagueMoney(game_c2s_add_league_money.request req, game_c2s_add_league_money.response rsp)
		{
			Guild guild = mRole != null ? mRole.guild : null;
			Guilds.Donation donation;
			if (guild == null || !Guilds.donations.TryGetValue(req.cfg_id, out donation))
			{
				rsp.errno = Guilds.ErrNoGuild;
				return;
			}
			int made;
			mRole.donations.TryGetValue(donation.shopId, out made);
			if (made >= donation.perDay)
			{
				rsp.errno = Guilds.ErrNoRight;
				return;
			}
			if (!mRole.TakeItem(donation.costItem, donation.cost))
			{
				rsp.errno = Guilds.ErrTooLittle;
				return;
			}
			rsp.errno = 0;
			mRole.donations[donation.shopId] = made + 1;
			guild.money += donation.addMoney;
			long offered;
			guild.offers.TryGetValue(mRole.uid, out offered);
			guild.offers[mRole.uid] = offered + donation.addMoney;
			guild.donations.Add(new KeyValuePair<long, string>(req.cfg_id, mRole.name));
			GameS2CSprotoType.game_s2c_update_ban.request ban = new GameS2CSprotoType.game_s2c_update_ban.request();
			ban.bandata = RoleBan();
			Push(GameS2CProtocol.game_s2c_update_ban.Tag, ban);
			PushGuild(guild);
		}

		/// <summary>The leader upgrades a building to its next level for what the level takes from the fund.</summary>
		[Answers(GameProtocol.game_c2s_upgrade_league_building.Tag)]
		private void UpgradeLeagueBuilding(game_c2s_upgrade_league_building.request req, game_c2s_upgrade_league_building.response rsp)
		{
			Guild guild;
			rsp.errno = LeaderGuild(out guild);
			if (rsp.errno != 0)
			{
				return;
			}
			Guilds.BuildingLevel level;
			int at = guild.buildings.IndexOf(req.building_id);
			if (at < 0 || !Guilds.buildingLevels.TryGetValue(req.building_id, out level) || level.next == 0)
			{
				rsp.errno = Guilds.ErrNoRight;
				return;
			}
			if (level.needs != 0 && !guild.buildings.Contains(level.needs))
			{
				rsp.errno = Guilds.ErrNoRight;
				return;
			}
			if (guild.money < level.cost)
			{
				rsp.errno = Guilds.ErrTooLittle;
				return;
			}
			guild.money -= level.cost;
			guild.buildings[at] = level.next;
			PushGuild(guild);
		}

		/// <summary>
		/// A training adds to the role's skill for its silver, the one-key training as many as the level
		/// still takes; at the level's experience the skill is at its next level row, which replaces the old one.
		/// </summary>
		[Answers(GameProtocol.game_c2s_hone_league_skill.Tag)]
		private void HoneLeagueSkill(game_c2s_hone_league_skill.request req, game_c2s_hone_league_skill.response rsp)
		{
			Guild guild = mRole != null ? mRole.guild : null;
			Guilds.SkillLevel level;
			if (guild == null || !Guilds.skillLevels.TryGetValue(req.skill_id, out level) || level.next == 0)
			{
				rsp.errno = Guilds.ErrNoGuild;
				return;
			}
			long group = req.skill_id / 1000;
			long at;
			if (mRole.guildSkills.TryGetValue(group, out at) ? at != req.skill_id : req.skill_id % 1000 != 1)
			{
				rsp.errno = Guilds.ErrNoRight;
				return;
			}
			long building = guild.buildings.Find(x => x / 1000 == level.building / 1000);
			if (mRole.level < level.roleLevel || building < level.building)
			{
				rsp.errno = Guilds.ErrNoRight;
				return;
			}
			long exp;
			mRole.guildSkillExp.TryGetValue(group, out exp);
			long times = req.is_onekey == 1 ? Math.Max(1, (level.exp - exp) / Guilds.SkillExpPerTraining) : 1;
			if (!mRole.TakeItem(Role.SilverCoin, level.cost * times))
			{
				rsp.errno = Guilds.ErrTooLittle;
				return;
			}
			rsp.errno = 0;
			exp += Guilds.SkillExpPerTraining * times;
			GameS2CSprotoType.game_s2c_update_league_skill.request update = new GameS2CSprotoType.game_s2c_update_league_skill.request();
			if (exp >= level.exp)
			{
				exp = 0;
				mRole.guildSkills[group] = level.next;
				if (at != 0)
				{
					update.del_skill_id = at;
				}
			}
			else
			{
				mRole.guildSkills[group] = req.skill_id;
			}
			mRole.guildSkillExp[group] = exp;
			update.league_skill = new league_skill { skill_id = mRole.guildSkills[group], exp = exp };
			Push(GameS2CProtocol.game_s2c_update_league_skill.Tag, update);
		}

		/// <summary>
		/// The leader gives a member a title (operate type 1) or takes it back (0); every member's client
		/// is told the member's new title.
		/// </summary>
		[Answers(GameProtocol.game_c2s_set_league_title.Tag)]
		private void SetLeagueTitle(game_c2s_set_league_title.request req, game_c2s_set_league_title.response rsp)
		{
			Guild guild;
			rsp.errno = LeaderGuild(out guild);
			if (rsp.errno != 0)
			{
				return;
			}
			Role target = guild.members.Find(x => x.uid == req.target_uid);
			if (target == null || target == guild.leader || Array.IndexOf(Guilds.GivenTitles, req.title) < 0)
			{
				rsp.errno = Guilds.ErrNoRight;
				return;
			}
			if (req.opreate_type == 1)
			{
				guild.titles[target.uid] = req.title;
			}
			else
			{
				guild.titles.Remove(target.uid);
			}
			guild.rights.Remove(target.uid);
			PushMember(guild, target);
		}

		/// <summary>
		/// The leader sets the rights a member has of those its title lets be set; every member's client
		/// is told the member's rights.
		/// </summary>
		[Answers(GameProtocol.game_c2s_set_league_right.Tag)]
		private void SetLeagueRight(game_c2s_set_league_right.request req, game_c2s_set_league_right.response rsp)
		{
			Guild guild;
			rsp.errno = LeaderGuild(out guild);
			if (rsp.errno != 0)
			{
				return;
			}
			Role target = guild.members.Find(x => x.uid == req.target_uid);
			if (target == null || target == guild.leader)
			{
				rsp.errno = Guilds.ErrNoRight;
				return;
			}
			Dictionary<long, bool> settable = Guilds.settableRights[Guilds.TitleOf(guild, target)];
			guild.rights[target.uid] = (req.right_list ?? new List<long>()).Where(settable.ContainsKey).Distinct().ToList();
			PushMember(guild, target);
		}

		/// <summary>Tells every member's client the member's title and rights.</summary>
		private void PushMember(Guild guild, Role target)
		{
			GameS2CSprotoType.game_s2c_update_league_member.request update = new GameS2CSprotoType.game_s2c_update_league_member.request();
			update.member = GuildMember(guild, target);
			foreach (Role member in guild.members)
			{
				if (member == mRole)
				{
					Push(GameS2CProtocol.game_s2c_update_league_member.Tag, update);
				}
				else
				{
					PushToRole(member.uid, GameS2CProtocol.game_s2c_update_league_member.Tag, update);
				}
			}
		}

		/// <summary>Operate type 1 takes the applicant in, any other turns it down.</summary>
		[Answers(GameProtocol.game_c2s_deal_league_apply.Tag)]
		private void DealLeagueApply(game_c2s_deal_league_apply.request req, game_c2s_deal_league_apply.response rsp)
		{
			Guild guild;
			rsp.errno = LeaderGuild(out guild);
			if (rsp.errno != 0)
			{
				return;
			}
			Role applicant = guild.applicants.Find(x => x.uid == req.apply_uid);
			if (applicant == null)
			{
				rsp.errno = Guilds.ErrNoGuild;
				return;
			}
			guild.applicants.Remove(applicant);
			rsp.apply_uid = applicant.uid;
			rsp.apply_name = applicant.name;
			if (req.opreate_type != 1)
			{
				return;
			}
			if (applicant.guild != null)
			{
				rsp.errno = Guilds.ErrInGuild;
				return;
			}
			if (guild.members.Count >= Guilds.MaxMembers(guild))
			{
				rsp.errno = Guilds.ErrNoRight;
				return;
			}
			Guilds.Join(guild, applicant);
			PushGuild(guild);
		}

		[Answers(GameProtocol.game_c2s_set_league_name.Tag)]
		private void SetLeagueName(game_c2s_set_league_name.request req, game_c2s_set_league_name.response rsp)
		{
			Guild guild;
			rsp.errno = LeaderGuild(out guild);
			if (rsp.errno != 0)
			{
				return;
			}
			string name = (req.name ?? string.Empty).Trim();
			if (name.Length == 0)
			{
				rsp.errno = Guilds.ErrNoName;
				return;
			}
			if (Guilds.all.Exists(x => x != guild && x.name == name))
			{
				rsp.errno = Guilds.ErrNameTaken;
				return;
			}
			if (!mRole.TakeItem(Guilds.CostItem, Guilds.RenameCost))
			{
				rsp.errno = Guilds.ErrTooLittle;
				return;
			}
			guild.name = name;
			PushGuild(guild);
		}

		/// <summary>The leader, or a member with the enounce's right, changes the enounce.</summary>
		[Answers(GameProtocol.game_c2s_set_league_enounce.Tag)]
		private void SetLeagueEnounce(game_c2s_set_league_enounce.request req, game_c2s_set_league_enounce.response rsp)
		{
			Guild guild = mRole != null ? mRole.guild : null;
			if (guild == null)
			{
				rsp.errno = Guilds.ErrNoGuild;
				return;
			}
			if (!Guilds.HasRight(guild, mRole, 5))
			{
				rsp.errno = Guilds.ErrNoRight;
				return;
			}
			rsp.errno = 0;
			guild.enounce = req.enounce ?? string.Empty;
			PushGuild(guild);
		}

		/// <summary>Leaves the guild; the role's client is told it is out, the others get the guild.</summary>
		[Answers(GameProtocol.game_c2s_quit_league.Tag)]
		private void QuitLeague(game_c2s_quit_league.request req, game_c2s_quit_league.response rsp)
		{
			Guild guild = mRole != null ? mRole.guild : null;
			if (guild == null)
			{
				rsp.errno = Guilds.ErrNoGuild;
				return;
			}
			rsp.errno = 0;
			Guilds.Leave(guild, mRole);
			GameS2CSprotoType.game_s2c_del_league.request gone = new GameS2CSprotoType.game_s2c_del_league.request();
			gone.league_uid = guild.uid;
			gone.out_type = 2;
			gone.args = new List<string> { guild.name };
			Push(GameS2CProtocol.game_s2c_del_league.Tag, gone);
			PushGuild(guild);
		}

		/// <summary>
		/// A member with the impeachment's right, not the leader, starts a vote to replace the leader, its
		/// own vote for it; every member's client is told the vote.
		/// </summary>
		[Answers(GameProtocol.game_c2s_start_league_vote.Tag)]
		private void StartLeagueVote(game_c2s_start_league_vote.request req, game_c2s_start_league_vote.response rsp)
		{
			Guild guild = mRole != null ? mRole.guild : null;
			if (guild == null)
			{
				rsp.errno = Guilds.ErrNoGuild;
				return;
			}
			long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			if (guild.leader == mRole || !Guilds.HasRight(guild, mRole, 7) || guild.voteEnd > now)
			{
				rsp.errno = Guilds.ErrNoRight;
				return;
			}
			rsp.errno = 0;
			guild.voteEnd = now + Guilds.VoteMinutes * 60;
			guild.voteStarter = mRole.uid;
			guild.votes.Clear();
			guild.votes[mRole.uid] = 1;
			PushGuild(guild);
		}

		/// <summary>
		/// A member of long enough standing votes once in the running vote; once more than half of the
		/// other members are for it, the starter leads the guild.
		/// </summary>
		[Answers(GameProtocol.game_c2s_league_vote.Tag)]
		private void LeagueVote(game_c2s_league_vote.request req, game_c2s_league_vote.response rsp)
		{
			Guild guild = mRole != null ? mRole.guild : null;
			long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			long joined;
			if (guild == null || guild.voteEnd <= now || guild.votes.ContainsKey(mRole.uid)
				|| !guild.joinTimes.TryGetValue(mRole.uid, out joined) || now - joined < Guilds.VoteJoinMinutes * 60)
			{
				rsp.errno = Guilds.ErrNoRight;
				return;
			}
			rsp.errno = 0;
			guild.votes[mRole.uid] = req.vote_opt;
			Role starter = guild.members.Find(x => x.uid == guild.voteStarter);
			if (starter != null && guild.votes.Values.Count(x => x == 1) * 2 > guild.members.Count - 1)
			{
				guild.titles.Remove(starter.uid);
				guild.rights.Remove(starter.uid);
				guild.leader = starter;
				guild.voteEnd = 0;
			}
			PushGuild(guild);
		}

		/// <summary>A member with the right to take members in invites a role in the world that is in no guild; its client is told.</summary>
		[Answers(GameProtocol.game_c2s_league_invite.Tag)]
		private void LeagueInvite(game_c2s_league_invite.request req, game_c2s_league_invite.response rsp)
		{
			Guild guild = mRole != null ? mRole.guild : null;
			if (guild == null)
			{
				rsp.errno = Guilds.ErrNoGuild;
				return;
			}
			if (!Guilds.HasRight(guild, mRole, 3))
			{
				rsp.errno = Guilds.ErrNoRight;
				return;
			}
			Role target = OnlineRoles().Find(x => x.uid == req.invited_role_uid);
			if (target == null || target.guild != null)
			{
				rsp.errno = Guilds.ErrInGuild;
				return;
			}
			rsp.errno = 0;
			if (!guild.invited.Contains(target.uid))
			{
				guild.invited.Add(target.uid);
			}
			GameS2CSprotoType.game_s2c_league_invite.request invite = new GameS2CSprotoType.game_s2c_league_invite.request();
			invite.league_uid = guild.uid;
			invite.league_name = guild.name;
			invite.invite_uid = mRole.uid;
			invite.invite_name = mRole.name;
			PushToRole(target.uid, GameS2CProtocol.game_s2c_league_invite.Tag, invite);
		}

		/// <summary>The invited role answers: operate type 1 joins the guild if it has room, any other declines.</summary>
		[Answers(GameProtocol.game_c2s_deal_league_invite.Tag)]
		private void DealLeagueInvite(game_c2s_deal_league_invite.request req, game_c2s_deal_league_invite.response rsp)
		{
			Guild guild = Guilds.all.Find(x => x.uid == req.league_uid);
			if (mRole == null || guild == null || !guild.invited.Remove(mRole.uid))
			{
				rsp.errno = Guilds.ErrNoGuild;
				return;
			}
			if (req.opreate_type != 1)
			{
				rsp.errno = 0;
				return;
			}
			if (mRole.guild != null)
			{
				rsp.errno = Guilds.ErrInGuild;
				return;
			}
			if (guild.members.Count >= Guilds.MaxMembers(guild))
			{
				rsp.errno = Guilds.ErrNoRight;
				return;
			}
			rsp.errno = 0;
			Guilds.Join(guild, mRole);
			PushGuild(guild);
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
				if (guild != null && guild.members.Count < Guilds.MaxMembers(guild))
				{
					if (!guild.applicants.Contains(mRole))
					{
						guild.applicants.Add(mRole);
						GameS2CSprotoType.game_s2c_new_league_apply.request apply = new GameS2CSprotoType.game_s2c_new_league_apply.request();
						apply.apply_info = GuildApplicant(mRole);
						PushToRole(guild.leader.uid, GameS2CProtocol.game_s2c_new_league_apply.Tag, apply);
					}
					rsp.league_name_list.Add(guild.name);
				}
			}
		}

		/// <summary>
		/// A member with the right to expel (the leader, an elder) expels another, not the leader: its
		/// client is told it was expelled, the others lose it from the members.
		/// </summary>
		[Answers(GameProtocol.game_c2s_league_kick.Tag)]
		private void LeagueKick(game_c2s_league_kick.request req, game_c2s_league_kick.response rsp)
		{
			Guild guild = mRole != null ? mRole.guild : null;
			if (guild == null)
			{
				rsp.errno = Guilds.ErrNoGuild;
				return;
			}
			Role kicked = guild.members.Find(x => x.uid == req.kicked_uid);
			if (kicked == null || kicked == mRole || kicked == guild.leader || !Guilds.HasRight(guild, mRole, 2))
			{
				rsp.errno = Guilds.ErrNoRight;
				return;
			}
			rsp.errno = 0;
			Guilds.Leave(guild, kicked);
			GameS2CSprotoType.game_s2c_del_league.request gone = new GameS2CSprotoType.game_s2c_del_league.request();
			gone.league_uid = guild.uid;
			gone.out_type = 1;
			gone.args = new List<string> { guild.name };
			PushToRole(kicked.uid, GameS2CProtocol.game_s2c_del_league.Tag, gone);
			GameS2CSprotoType.game_s2c_del_league_member.request member = new GameS2CSprotoType.game_s2c_del_league_member.request();
			member.del_uid = kicked.uid;
			foreach (Role other in guild.members)
			{
				if (other == mRole)
				{
					Push(GameS2CProtocol.game_s2c_del_league_member.Tag, member);
				}
				else
				{
					PushToRole(other.uid, GameS2CProtocol.game_s2c_del_league_member.Tag, member);
				}
			}
			PushGuild(guild);
		}

		/// <summary>A member with the right to take members in turns every applicant down; with none waiting it is refused.</summary>
		[Answers(GameProtocol.game_c2s_clear_league_apply_list.Tag)]
		private void ClearLeagueApplyList(game_c2s_clear_league_apply_list.request req, game_c2s_clear_league_apply_list.response rsp)
		{
			Guild guild = mRole != null ? mRole.guild : null;
			if (guild == null || !Guilds.HasRight(guild, mRole, 3))
			{
				rsp.errno = Guilds.ErrNoRight;
				return;
			}
			if (guild.applicants.Count == 0)
			{
				rsp.errno = Guilds.ErrNoApplicant;
				return;
			}
			rsp.errno = 0;
			GameS2CSprotoType.game_s2c_del_league_apply.request gone = new GameS2CSprotoType.game_s2c_del_league_apply.request();
			gone.apply_uid_list = guild.applicants.Select(x => x.uid).ToList();
			guild.applicants.Clear();
			Push(GameS2CProtocol.game_s2c_del_league_apply.Tag, gone);
		}

		/// <summary>How long the members of a founding team have to answer (ms).</summary>
		private const long FoundingMs = 60000;

		/// <summary>Tells every role of a founding who has agreed (1), refused (2) or not answered (0).</summary>
		private void PushFounding(GuildFounding founding)
		{
			GameS2CSprotoType.game_s2c_league_sync_request.request sync = new GameS2CSprotoType.game_s2c_league_sync_request.request();
			sync.uid = founding.uid;
			sync.createor_name = founding.creator.name;
			sync.league_name = founding.name;
			sync.valid_tick = founding.validTick;
			sync.role_list = founding.answers.Select(x => new GameS2CSprotoType.league_role_lite { role_uid = x.Key.uid, request_status = x.Value }).ToList();
			foreach (Role role in founding.answers.Keys)
			{
				if (role == mRole)
				{
					Push(GameS2CProtocol.game_s2c_league_sync_request.Tag, sync);
				}
				else
				{
					PushToRole(role.uid, GameS2CProtocol.game_s2c_league_sync_request.Tag, sync);
				}
			}
		}

		/// <summary>
		/// A member of a founding team answers: once every one agreed the guild is founded for its cost,
		/// with them all as members; one refusal, or the time running out, ends the founding.
		/// </summary>
		[Answers(GameProtocol.game_c2s_create_league_resp.Tag)]
		private void CreateLeagueResp(game_c2s_create_league_resp.request req, game_c2s_create_league_resp.response rsp)
		{
			GuildFounding founding = Guilds.foundings.Find(x => x.uid == req.uid);
			int answer;
			if (mRole == null || founding == null || !founding.answers.TryGetValue(mRole, out answer) || answer != 0)
			{
				rsp.errno = Guilds.ErrNoGuild;
				return;
			}
			rsp.errno = 0;
			bool late = founding.validTick < UnixMs;
			founding.answers[mRole] = req.is_agree && !late ? 1 : 2;
			if (founding.answers.Values.Any(x => x != 1))
			{
				if (founding.answers.Values.Any(x => x == 2))
				{
					Guilds.foundings.Remove(founding);
				}
				PushFounding(founding);
				return;
			}
			Guilds.foundings.Remove(founding);
			if (founding.answers.Keys.Any(x => x.guild != null) || Guilds.all.Exists(x => x.name == founding.name)
				|| !founding.creator.TakeItem(Guilds.CostItem, Guilds.CreateCost))
			{
				founding.answers[mRole] = 2;
				PushFounding(founding);
				return;
			}
			PushFounding(founding);
			PushBag(founding.creator);
			Guild guild = Guilds.Create(founding.creator, founding.name, founding.enounce);
			foreach (Role role in founding.answers.Keys.Where(x => x != founding.creator))
			{
				Guilds.Join(guild, role);
			}
			PushGuild(guild);
		}

		/// <summary>
		/// The call-ups of the guild (conf_cli_league_call): the item and count each costs, the main
		/// window's tip its members are shown (the tips sheet), and the map and place (hundredths of
		/// a metre) it calls them to.
		/// </summary>
		private static readonly Dictionary<long, long[]> gGuildCalls = new Dictionary<long, long[]>
		{
			{ 1, new long[] { Guilds.CostItem, 10, 40030031, 11007, 1500, 0, 2300 } },
		};

		/// <summary>
		/// The leader or an elder (the right to expel) calls the guild for the call-up's cost: every
		/// other member in the world is shown the call-up's tip, which names the place it calls to and
		/// leads there.
		/// </summary>
		[Answers(GameProtocol.game_c2s_league_call_up.Tag)]
		private void LeagueCallUp(game_c2s_league_call_up.request req, game_c2s_league_call_up.response rsp)
		{
			Guild guild = mRole != null ? mRole.guild : null;
			long[] call;
			if (guild == null || !gGuildCalls.TryGetValue(req.cfg_id, out call) || !Guilds.HasRight(guild, mRole, 2))
			{
				rsp.errno = Guilds.ErrNoRight;
				return;
			}
			if (!mRole.TakeItem((int)call[0], call[1]))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_ITEM;
				return;
			}
			rsp.errno = 0;
			GameS2CSprotoType.game_s2c_client_cmd2.request cmd = new GameS2CSprotoType.game_s2c_client_cmd2.request();
			// The command in its JSON form (parse type 2), as the map's name goes in a "map:" text: the
			// tip's arguments are the place called to (x, z in metres) and its map, then the call-up, the
			// map, the map's line and the place (hundredths of a metre).
			cmd.parse_type = 2;
			cmd.commond = string.Format("[{{\"loaderId\":1202,\"params\":[\"{0}\",\"{1},{2},map:{3},{4},{3},{3}01,{5},{6},{7}\"]}}]", call[2],
				call[4] / 100, call[6] / 100, call[3], req.cfg_id, call[4], call[5], call[6]);
			foreach (Role member in guild.members.Where(x => x != mRole))
			{
				PushToRole(member.uid, GameS2CProtocol.game_s2c_client_cmd2.Tag, cmd);
			}
		}

		/// <summary>The rivals a guild names for the seven dragons, at most.</summary>
		private const int MaxRivals = 2;

		private static long UnixDay
		{
			get { return DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 86400; }
		}

		/// <summary>The rivals the role's guild names for the seven dragons.</summary>
		[Answers(GameProtocol.game_c2s_league_seven_hate_list.Tag)]
		private void LeagueSevenHateList(game_c2s_league_seven_hate_list.request req, game_c2s_league_seven_hate_list.response rsp)
		{
			Guild guild = mRole != null ? mRole.guild : null;
			rsp.list = new List<hate_league>();
			if (guild == null)
			{
				rsp.errno = Guilds.ErrNoGuild;
				return;
			}
			rsp.errno = 0;
			rsp.list = guild.rivals.Where(x => Guilds.all.Contains(x.Key)).Select(x => new hate_league { league_uid = x.Key.uid, league_name = x.Key.name, gid = x.Key.id }).ToList();
		}

		/// <summary>
		/// The leader or an elder (the right to expel) names the guild's rivals: the list sent is the
		/// whole new list, of other guilds, two at most; a rival kept keeps the day it was named.
		/// </summary>
		[Answers(GameProtocol.game_c2s_league_seven_set_hate.Tag)]
		private void LeagueSevenSetHate(game_c2s_league_seven_set_hate.request req, game_c2s_league_seven_set_hate.response rsp)
		{
			Guild guild = mRole != null ? mRole.guild : null;
			if (guild == null || !Guilds.HasRight(guild, mRole, 2))
			{
				rsp.errno = Guilds.ErrNoRight;
				return;
			}
			List<Guild> named = (req.league_list ?? new List<string>()).Distinct().Select(x => Guilds.all.Find(g => g.uid == x)).ToList();
			if (named.Count > MaxRivals || named.Any(x => x == null || x == guild))
			{
				rsp.errno = Guilds.ErrNoRight;
				return;
			}
			rsp.errno = 0;
			List<KeyValuePair<Guild, long>> kept = named.Select(x => guild.rivals.Find(r => r.Key == x)).ToList();
			guild.rivals.Clear();
			for (int i = 0; i < named.Count; i++)
			{
				guild.rivals.Add(new KeyValuePair<Guild, long>(named[i], kept[i].Key != null ? kept[i].Value : UnixDay));
			}
		}

		/// <summary>The rows of the seven dragons' results (conf_cli_sevendragon_seven_dragon): one for each rival a guild names.</summary>
		private const int SevenDragonRows = MaxRivals;

		/// <summary>
		/// The seven dragons' results of the role's guild: for each row its rival then, yesterday's
		/// (named before today) and today's; none is left empty.
		/// </summary>
		[Answers(GameProtocol.game_c2s_league_seven_result.Tag)]
		private void LeagueSevenResult(game_c2s_league_seven_result.request req, game_c2s_league_seven_result.response rsp)
		{
			Guild guild = mRole != null ? mRole.guild : null;
			rsp.list = new List<seven_item>();
			if (guild == null)
			{
				rsp.errno = Guilds.ErrNoGuild;
				return;
			}
			rsp.errno = 0;
			long today = UnixDay;
			for (int i = 0; i < SevenDragonRows; i++)
			{
				KeyValuePair<Guild, long> rival = i < guild.rivals.Count ? guild.rivals[i] : default(KeyValuePair<Guild, long>);
				seven_item item = new seven_item();
				item.value_1 = rival.Key != null && rival.Value < today ? rival.Key.name : string.Empty;
				item.value_2 = rival.Key != null ? rival.Key.name : string.Empty;
				rsp.list.Add(item);
			}
		}
	}

	/// <summary>
	/// A guild being founded by a team: its name and enounce, when the answers are due (Unix ms),
	/// and each member's answer (0 none yet, 1 agreed, 2 refused).
	/// </summary>
	public sealed class GuildFounding
	{
		public string uid;
		public Role creator;
		public string name;
		public string enounce;
		public long validTick;
		public readonly Dictionary<Role, int> answers = new Dictionary<Role, int>();
	}
}
