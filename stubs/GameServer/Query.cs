// Stand-in for the game's server: what one role may see of another. The query names the other role
// by its uid; the answer is that role as the server holds it: its brief info (name, level, career,
// score, head, VIP level, its guild and title, its team: the player menu, the chat's heads) or the
// whole player (with the pieces it wears and the title it shows), the same way a role's own player
// is sent at login.
using System.Collections.Generic;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The client's query types (Formula FMA_QUERY_INFO_PLAYER_LITE / _INFO).</summary>
		private const int QueryPlayerLite = 2;
		private const int QueryPlayerInfo = 3;
		/// <summary>The error code (conf_cli_define_ErrorCode) of a role the server doesn't know.</summary>
		private const int ErrNoPlayer = 14005;

		[Answers(GameProtocol.game_c2s_query_info.Tag)]
		private void QueryInfo(game_c2s_query_info.request req, game_c2s_query_info.response rsp)
		{
			Role other = Accounts.FindRole(req.arg_1);
			if (mRole == null || other == null || (req.query_type != QueryPlayerLite && req.query_type != QueryPlayerInfo))
			{
				rsp.errno = ErrNoPlayer;
				return;
			}
			rsp.errno = 0;
			if (req.query_type == QueryPlayerLite)
			{
				player_base_info lite = new player_base_info();
				lite.role_uid = other.uid;
				lite.player_name = other.name;
				lite.level = other.level;
				lite.player_career = other.career;
				lite.player_sex = other.sex;
				lite.player_fight = other.Power;
				lite.player_id = 0;
				lite.head_icon = HeadIcon(other);
				lite.league_uid = other.guild != null ? other.guild.uid : string.Empty;
				lite.league_name = other.guild != null ? other.guild.name : string.Empty;
				lite.league_title = other.guild != null ? Guilds.TitleOf(other.guild, other) : 0;
				lite.group_uid = other.team != null ? other.team.uid : string.Empty;
				lite.group_member_count = other.team != null ? other.team.members.Count : 0;
				lite.vip_level = VipLevel(other);
				lite.is_online = OnlineRoles().Contains(other);
				rsp.player_lite = lite;
			}
			else
			{
				rsp.player_info = MakePlayer(other);
				rsp.player_info.mount = MakeMountData(other);
				rsp.player_info.extra.riding_mount = other.rideMount;
				// The title it shows, as the first of its finished titles.
				rsp.player_info.title = new title_data { title_finish_list = new List<title_finish_info>() };
				if (other.curTitle != 0)
				{
					rsp.player_info.title.title_finish_list.Add(new title_finish_info { id = other.curTitle, vaild_time = 0, finish_time = UnixMs / 1000, str_args = new List<string>() });
				}
				rsp.player_info.show_attr = ShowAttrs(other, rsp.player_info.basic.hp);
			}
		}

		/// <summary>The attribute id of health among the shown attributes (they are listed by id, from 1).</summary>
		private const int HpAttr = 6;

		/// <summary>A role's shown attributes: the base attributes of the pieces it wears, and its health.</summary>
		private static List<long> ShowAttrs(Role role, long hp)
		{
			List<long> attrs = new List<long>(new long[HpAttr]);
			foreach (BagItem item in role.equipped.Values)
			{
				int[] baseAttr;
				if (gEquipBaseAttr.TryGetValue(item.cfgId, out baseAttr) && baseAttr[0] <= attrs.Count)
				{
					attrs[baseAttr[0] - 1] += baseAttr[1];
				}
			}
			attrs[HpAttr - 1] = hp;
			return attrs;
		}
	}
}
