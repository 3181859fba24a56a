// Stand-in for the game's server: the guild war. Typed on the server's terminal, "war" begins one:
// the guilds with members in the world, the highest hall first (then the richest), take the places
// of the war's groups (conf_cli_league_battle_group) four to a group; the first place fights the
// second and the third the fourth, each pair on a field of its own, the guilds' members in the world
// taken there in their guild's camp, each camp with a boss of its hall's strength; "war end" ends it:
// the camp whose roles on the field hold the more power wins, each guild's results keep it, and its
// members are given silver, told and taken back. The guild's standing, the groups' places and the
// field's camps are asked for.
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;
using GameS2CSprotoType;

namespace GameServer
{
	/// <summary>The war's places and each guild's results, shared by every role.</summary>
	public static class GuildWar
	{
		public const int MapId = 11035;
		public const int Groups = 2;
		public const int PerGroup = 4;
		/// <summary>The silver a won and a lost war give each member.</summary>
		public const long WinAward = 500;
		public const long LoseAward = 200;
		/// <summary>A boss's hit points for each level of its guild's hall.</summary>
		public const long BossHpPerLevel = 10000;

		/// <summary>Each guild's group and place in the running or last war (0 for none).</summary>
		public static readonly Dictionary<Guild, KeyValuePair<int, int>> places = new Dictionary<Guild, KeyValuePair<int, int>>();
		/// <summary>Each guild's wars, 1 for a win and 0 for a loss, the latest last.</summary>
		public static readonly Dictionary<Guild, List<long>> results = new Dictionary<Guild, List<long>>();
		/// <summary>The guilds whose fight of the running or last war has ended, with its result.</summary>
		public static readonly Dictionary<Guild, long> fought = new Dictionary<Guild, long>();
		/// <summary>The camp (1 or 2) of each role on a war's field.</summary>
		public static readonly Dictionary<string, int> camps = new Dictionary<string, int>();
		public static bool fighting;

		/// <summary>The guild the place fights against, or null.</summary>
		public static Guild Rival(Guild guild)
		{
			KeyValuePair<int, int> place;
			if (guild == null || !places.TryGetValue(guild, out place))
			{
				return null;
			}
			int other = place.Value % 2 == 1 ? place.Value + 1 : place.Value - 1;
			return places.Where(x => x.Value.Key == place.Key && x.Value.Value == other).Select(x => x.Key).FirstOrDefault();
		}

		public static List<long> ResultsOf(Guild guild)
		{
			List<long> list;
			if (!results.TryGetValue(guild, out list))
			{
				results[guild] = list = new List<long>();
			}
			return list;
		}
	}

	public sealed partial class GameSession
	{
		/// <summary>Begins the war; returns how many roles were taken to a field, or -1 when one runs or no guild has a rival.</summary>
		public static int BeginGuildWar()
		{
			List<Role> online = OnlineRoles();
			List<Guild> ranked = Guilds.all.Where(x => x.members.Any(online.Contains)).OrderByDescending(Guilds.Level).ThenByDescending(x => x.money).Take(GuildWar.Groups * GuildWar.PerGroup).ToList();
			if (GuildWar.fighting || ranked.Count < 2)
			{
				return -1;
			}
			GuildWar.fighting = true;
			GuildWar.places.Clear();
			GuildWar.fought.Clear();
			for (int i = 0; i < ranked.Count; i++)
			{
				GuildWar.places[ranked[i]] = new KeyValuePair<int, int>(i / GuildWar.PerGroup + 1, i % GuildWar.PerGroup + 1);
			}
			int taken = 0;
			foreach (Guild guild in ranked.Where(x => GuildWar.Rival(x) != null))
			{
				KeyValuePair<int, int> place = GuildWar.places[guild];
				foreach (GameSession session in SessionsOf(guild.members))
				{
					GuildWar.camps[session.mRole.uid] = 2 - place.Value % 2;
					session.EnterGuildWar(GuildWar.MapId + "0" + place.Key + (place.Value + 1) / 2);
					session.Deliver(GameS2CProtocol.game_s2c_update_war_boss_info.Tag, WarBosses(guild));
					taken++;
				}
			}
			return taken;
		}

		/// <summary>Ends the war: each pair's stronger camp wins; returns how many roles were told.</summary>
		public static int EndGuildWar()
		{
			if (!GuildWar.fighting)
			{
				return -1;
			}
			GuildWar.fighting = false;
			int told = 0;
			// Every fight is decided before any role leaves its field.
			foreach (Guild guild in GuildWar.places.Keys.Where(x => GuildWar.Rival(x) != null).ToList())
			{
				Guild rival = GuildWar.Rival(guild);
				long power = OnWarField(guild).Sum(x => x.Power);
				long rivalPower = OnWarField(rival).Sum(x => x.Power);
				GuildWar.fought[guild] = power > rivalPower || (power == rivalPower && GuildWar.places[guild].Value < GuildWar.places[rival].Value) ? 1 : 0;
			}
			foreach (Guild guild in GuildWar.fought.Keys)
			{
				bool win = GuildWar.fought[guild] == 1;
				GuildWar.ResultsOf(guild).Add(win ? 1 : 0);
				long silver = win ? GuildWar.WinAward : GuildWar.LoseAward;
				foreach (GameSession session in SessionsOf(guild.members))
				{
					game_s2c_league_war_result.request result = new game_s2c_league_war_result.request();
					result.is_win = win;
					result.award_list = new List<award_info> { new award_info { itemid = Role.SilverCoin, itemcount = silver } };
					session.mRole.AddItem(Role.SilverCoin, silver);
					PushBag(session.mRole);
					session.LeaveGuildWar();
					session.Deliver(GameS2CProtocol.game_s2c_league_war_result.Tag, result);
					told++;
				}
			}
			return told;
		}

		private static List<GameSession> SessionsOf(List<Role> roles)
		{
			lock (gSessions)
			{
				return gSessions.Where(x => x.mRole != null && roles.Contains(x.mRole)).ToList();
			}
		}

		/// <summary>The guild's roles on its war field.</summary>
		private static List<Role> OnWarField(Guild guild)
		{
			return OnlineRoles().Where(x => x.guild == guild && x.mapId == GuildWar.MapId && GuildWar.camps.ContainsKey(x.uid)).ToList();
		}

		private void EnterGuildWar(string mapUid)
		{
			mRole.copyFromMap = mRole.mapId;
			mRole.copyFromX = mRole.posX;
			mRole.copyFromY = mRole.posY;
			mRole.copyFromZ = mRole.posZ;
			mRole.copyFromDirect = mRole.direct;
			mRole.mapId = GuildWar.MapId;
			mMapUid = mapUid;
			game_s2c_load_zone.request zone = new game_s2c_load_zone.request();
			zone.map_id = GuildWar.MapId;
			zone.pos_x = mRole.posX;
			zone.pos_y = mRole.posY;
			zone.pos_z = mRole.posZ;
			zone.direct = mRole.direct;
			zone.div_no = 1;
			zone.camp = GuildWar.camps[mRole.uid];
			zone.map_uid = mMapUid;
			zone.map_name = string.Empty;
			Deliver(GameS2CProtocol.game_s2c_load_zone.Tag, zone);
		}

		private void LeaveGuildWar()
		{
			GuildWar.camps.Remove(mRole.uid);
			if (mRole.mapId != GuildWar.MapId)
			{
				return;
			}
			mRole.mapId = mRole.copyFromMap;
			mRole.posX = mRole.copyFromX;
			mRole.posY = mRole.copyFromY;
			mRole.posZ = mRole.copyFromZ;
			mRole.direct = mRole.copyFromDirect;
			mRole.copyFromMap = 0;
			mMapUid = null;
			PushLoadZone(true);
		}

		/// <summary>The bosses of the guild's pair, each of its guild's hall's strength.</summary>
		private static game_s2c_update_war_boss_info.request WarBosses(Guild guild)
		{
			game_s2c_update_war_boss_info.request bosses = new game_s2c_update_war_boss_info.request();
			bosses.boss_list = new[] { guild, GuildWar.Rival(guild) }.Where(x => x != null).Select(x => new war_boss_info
			{
				team_id = 2 - GuildWar.places[x].Value % 2,
				league_name = x.name,
				cur_hp = Guilds.Level(x) * GuildWar.BossHpPerLevel,
				max_hp = Guilds.Level(x) * GuildWar.BossHpPerLevel,
			}).ToList();
			bosses.stone_list = new List<stone_info>();
			return bosses;
		}

		/// <summary>The camps of the role's field, each with its boss, its roles there and the strongest of them.</summary>
		[Answers(GameProtocol.game_c2s_get_war_info.Tag)]
		private void GetWarInfo(game_c2s_get_war_info.request req)
		{
			Guild guild = mRole != null ? mRole.guild : null;
			Guild rival = GuildWar.Rival(guild);
			if (rival == null)
			{
				return;
			}
			game_s2c_war_info.request info = new game_s2c_war_info.request();
			info.list = new[] { guild, rival }.Select(x =>
			{
				List<Role> roles = OnWarField(x);
				Role top = roles.OrderByDescending(r => r.Power).FirstOrDefault();
				return new war_team_info
				{
					is_pri_war = true,
					team_id = 2 - GuildWar.places[x].Value % 2,
					league_name = x.name,
					v_list = new List<string> { (Guilds.Level(x) * GuildWar.BossHpPerLevel).ToString(), roles.Count.ToString(), top != null ? top.name : string.Empty, "0", string.Empty },
					member_list = roles.Select(r => new war_member_info { player_name = r.name, role_uid = r.uid, v_list = new List<long> { 0, 0, r.Power / 100 } }).ToList(),
				};
			}).ToList();
			Push(GameS2CProtocol.game_s2c_war_info.Tag, info);
		}

		/// <summary>A guild's standing: its rival's name, its group, its wars and its win rate (in hundredths of a percent).</summary>
		[Answers(GameProtocol.game_c2s_leage_war_info.Tag)]
		private void LeageWarInfo(game_c2s_leage_war_info.request req, game_c2s_leage_war_info.response rsp)
		{
			Guild guild = Guilds.all.FirstOrDefault(x => x.uid == req.league_uid);
			if (guild == null)
			{
				rsp.errno = Guilds.ErrNoGuild;
				return;
			}
			KeyValuePair<int, int> place;
			GuildWar.places.TryGetValue(guild, out place);
			Guild rival = GuildWar.Rival(guild);
			List<long> wars = GuildWar.ResultsOf(guild);
			rsp.errno = 0;
			rsp.list = new List<string>
			{
				rival != null ? rival.name : string.Empty,
				place.Key.ToString(),
				wars.Count.ToString(),
				(wars.Count > 0 ? wars.Sum() * 10000 / wars.Count : 0).ToString(),
			};
		}

		/// <summary>The war's groups, each with its guilds by place and their results.</summary>
		[Answers(GameProtocol.game_c2s_league_war_team.Tag)]
		private void LeagueWarTeam(game_c2s_league_war_team.request req, game_c2s_league_war_team.response rsp)
		{
			rsp.errno = 0;
			rsp.list = Enumerable.Range(1, GuildWar.Groups).Select(g => new league_war_team
			{
				id = g,
				league_list = GuildWar.places.Where(x => x.Value.Key == g).Select(x => new league_war_lite
				{
					league_uid = x.Key.uid,
					league_name = x.Key.name,
					server_name = Accounts.ServerName,
					id = x.Value.Value,
					result_list = GuildWar.fought.ContainsKey(x.Key) ? new List<long> { GuildWar.fought[x.Key] } : new List<long>(),
				}).ToList(),
			}).ToList();
		}
	}
}
