// Stand-in for the game's server: friends. A role searches another by name, keeps it as a friend
// (both sides), a stranger or a foe, and drops it again; the other side hears of a friendship at
// once, and a friend dropped stays the other's stranger; a foe dropped is no longer known. The state
// of the roles a role knows (online, level, map, guild) is looked up. Flowers sent to a friend leave
// the bag and deepen the friendship on both sides; an item given to a friend moves, one piece, from
// the giver's bag to the friend's. A role's new level reaches the clients of the roles that know it.
using System;
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>How one role shows in another's lists, with the social type the other keeps for it.</summary>
		private static social_info SocialInfo(Role role, int type, long degree = 0)
		{
			social_info info = new social_info();
			info.role_uid = role.uid;
			info.social_type = type;
			info.is_online = OnlineRoles().Contains(role) ? 1 : 0;
			info.degree = degree;
			info.player_name = role.name;
			info.player_career = role.career;
			info.level = role.level;
			info.autograph = string.Empty;
			info.player_sex = role.sex;
			info.league_uid = role.guild != null ? role.guild.uid : string.Empty;
			info.league_name = role.guild != null ? role.guild.name : string.Empty;
			info.vip_level = VipLevel(role);
			info.head_icon = HeadIcon(role);
			info.extra_type = 0;
			info.is_foe = type == Role.Foe;
			info.map_id = role.mapId;
			info.foe_end_time = 0;
			info.extra_time = 0;
			return info;
		}

		/// <summary>Tells the other role's client how it now knows this one.</summary>
		private void PushSocialTo(Role other)
		{
			GameS2CSprotoType.game_s2c_update_social.request social = new GameS2CSprotoType.game_s2c_update_social.request();
			social.social = SocialInfo(mRole, other.RelationTo(mRole.uid), other.DegreeTo(mRole.uid));
			PushToRole(other.uid, GameS2CProtocol.game_s2c_update_social.Tag, social);
		}

		/// <summary>Tells the clients of the online roles that know this one its name, level and guild (after its level changes).</summary>
		private void PushInfoToKnowers()
		{
			GameS2CSprotoType.game_s2c_update_social_info.request update = new GameS2CSprotoType.game_s2c_update_social_info.request();
			update.social = new social_info2();
			update.social.role_uid = mRole.uid;
			update.social.player_name = mRole.name;
			update.social.level = mRole.level;
			update.social.league_uid = mRole.guild != null ? mRole.guild.uid : string.Empty;
			update.social.league_name = mRole.guild != null ? mRole.guild.name : string.Empty;
			update.social.vip_level = VipLevel(mRole);
			update.social.head_icon = HeadIcon(mRole);
			foreach (Role other in OnlineRoles())
			{
				if (other.RelationTo(mRole.uid) != 0)
				{
					PushToRole(other.uid, GameS2CProtocol.game_s2c_update_social_info.Tag, update);
				}
			}
		}

		[Answers(GameProtocol.game_c2s_player_social.Tag)]
		private void PlayerSocial(game_c2s_player_social.request req, game_c2s_player_social.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = 1;
				return;
			}
			social_data data = new social_data();
			data.social_list = new List<social_info>();
			foreach (KeyValuePair<string, int> relation in mRole.relations)
			{
				Role other = Accounts.FindRole(relation.Key);
				if (other != null)
				{
					data.social_list.Add(SocialInfo(other, relation.Value, mRole.DegreeTo(other.uid)));
				}
			}
			data.send_item_count = mRole.sentItems;
			rsp.errno = 0;
			rsp.social = data;
		}

		[Answers(GameProtocol.game_c2s_get_player_social_info.Tag)]
		private void PlayerSocialInfo(game_c2s_get_player_social_info.request req, game_c2s_get_player_social_info.response rsp)
		{
			rsp.ret_list = new List<social_info>();
			if (mRole == null || req.role_list == null)
			{
				rsp.errno = 1;
				return;
			}
			foreach (string uid in req.role_list)
			{
				Role other = Accounts.FindRole(uid);
				if (other != null)
				{
					rsp.ret_list.Add(SocialInfo(other, mRole.RelationTo(uid), mRole.DegreeTo(uid)));
				}
			}
			rsp.errno = 0;
		}

		/// <summary>
		/// The roles in the world whose name holds the searched text, or whose uid ends in the
		/// searched id; an automatic search (the page opening) recommends all of them.
		/// </summary>
		[Answers(GameProtocol.game_c2s_search_player_list.Tag)]
		private void SearchPlayerList(game_c2s_search_player_list.request req, game_c2s_search_player_list.response rsp)
		{
			rsp.ret_list = new List<social_info>();
			if (mRole == null)
			{
				rsp.errno = 1;
				return;
			}
			string name = req.player_name ?? string.Empty;
			foreach (Role other in OnlineRoles())
			{
				bool found = req.is_auto != 0
					|| (name.Length > 0 && other.name.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0)
					|| (req.player_id > 0 && other.uid.EndsWith(req.player_id.ToString()));
				if (other != mRole && found)
				{
					rsp.ret_list.Add(SocialInfo(other, mRole.RelationTo(other.uid), mRole.DegreeTo(other.uid)));
				}
			}
			rsp.errno = 0;
		}

		/// <summary>A friendship holds on both sides; a stranger or a foe is this role's own.</summary>
		[Answers(GameProtocol.game_c2s_add_socail_relate.Tag)]
		private void AddSocialRelate(game_c2s_add_socail_relate.request req, game_c2s_add_socail_relate.response rsp)
		{
			Role other = mRole != null ? Accounts.FindRole(req.role_uid) : null;
			if (other == null || other == mRole)
			{
				rsp.errno = 1;
				return;
			}
			int type = (int)req.social_type;
			mRole.relations[other.uid] = type;
			if (type == Role.Friend)
			{
				other.relations[mRole.uid] = Role.Friend;
				PushSocialTo(other);
			}
			rsp.errno = 0;
			rsp.role_uid = other.uid;
		}

		[Answers(GameProtocol.game_c2s_del_social_relate.Tag)]
		private void DelSocialRelate(game_c2s_del_social_relate.request req, game_c2s_del_social_relate.response rsp)
		{
			Role other = mRole != null ? Accounts.FindRole(req.role_uid) : null;
			if (other == null || !mRole.relations.Remove(other.uid))
			{
				rsp.errno = 1;
				return;
			}
			if (other.RelationTo(mRole.uid) == Role.Friend)
			{
				other.relations[mRole.uid] = Role.Stranger;
				PushSocialTo(other);
			}
			rsp.errno = 0;
			rsp.role_uid = other.uid;
		}

		/// <summary>A foe dropped from the list is no longer known; the client is told to drop it.</summary>
		[Answers(GameProtocol.game_c2s_del_foe.Tag)]
		private void DelFoe(game_c2s_del_foe.request req)
		{
			if (mRole == null || mRole.RelationTo(req.role_uid) != Role.Foe)
			{
				return;
			}
			mRole.relations.Remove(req.role_uid);
			GameS2CSprotoType.game_s2c_del_social.request gone = new GameS2CSprotoType.game_s2c_del_social.request();
			gone.role_uid = req.role_uid;
			gone.social_type = Role.Foe;
			Push(GameS2CProtocol.game_s2c_del_social.Tag, gone);
		}

		/// <summary>The state of each role asked for: its name, level, guild, whether it is in the world and its map.</summary>
		[Answers(GameProtocol.game_c2s_get_social_vary_info.Tag)]
		private void GetSocialVaryInfo(game_c2s_get_social_vary_info.request req, game_c2s_get_social_vary_info.response rsp)
		{
			rsp.ret_list = new List<social_vary_info>();
			if (mRole == null)
			{
				rsp.errno = 1;
				return;
			}
			foreach (string uid in req.role_list ?? new List<string>())
			{
				Role other = Accounts.FindRole(uid);
				if (other != null)
				{
					social_vary_info info = new social_vary_info();
					info.role_uid = other.uid;
					info.player_name = other.name;
					info.level = other.level;
					info.league_name = other.guild != null ? other.guild.name : string.Empty;
					info.is_online = OnlineRoles().Contains(other);
					info.map_id = other.mapId;
					rsp.ret_list.Add(info);
				}
			}
			rsp.errno = 0;
		}

		/// <summary>The flower rows as in the client's flower sheet: the item each takes, one a flower.</summary>
		private static readonly Dictionary<long, int> gFlowers = new Dictionary<long, int>
		{
			{ 1, 170101 },
		};

		/// <summary>Flowers for a friend: each one taken from the bag adds one to the friendship of both.</summary>
		[Answers(GameProtocol.game_c2s_social_send_flower.Tag)]
		private void SendFlower(game_c2s_social_send_flower.request req, game_c2s_social_send_flower.response rsp)
		{
			Role other = mRole != null ? Accounts.FindRole(req.target_uid) : null;
			int flower;
			if (other == null || req.count < 1 || !gFlowers.TryGetValue(req.id, out flower) || mRole.RelationTo(other.uid) != Role.Friend)
			{
				rsp.errno = 1;
				return;
			}
			if (!mRole.TakeItem(flower, req.count))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_ITEM;
				return;
			}
			long degree = mRole.DegreeTo(other.uid) + req.count;
			mRole.degrees[other.uid] = degree;
			other.degrees[mRole.uid] = degree;
			PushSocialTo(other);
			GameS2CSprotoType.game_s2c_update_social.request social = new GameS2CSprotoType.game_s2c_update_social.request();
			social.social = SocialInfo(other, Role.Friend, degree);
			Push(GameS2CProtocol.game_s2c_update_social.Tag, social);
			rsp.errno = 0;
		}

		/// <summary>Gives a friend one piece of a stack of the bag, up to the client's limit of gifts (two).</summary>
		[Answers(GameProtocol.game_c2s_social_send_item.Tag)]
		private void SendItem(game_c2s_social_send_item.request req, game_c2s_social_send_item.response rsp)
		{
			Role other = mRole != null ? Accounts.FindRole(req.role_uid) : null;
			BagItem item = other != null ? mRole.FindItem(req.itemguid) : null;
			if (item == null || item.packageType != Role.BagPackage || mRole.RelationTo(other.uid) != Role.Friend || mRole.sentItems >= 2)
			{
				rsp.errno = 1;
				return;
			}
			if (other.AddItem(item.cfgId, 1) == null)
			{
				rsp.errno = ErrorCode.ERR_PACKAGE_IS_FULL;
				return;
			}
			mRole.TakeFrom(item, 1);
			mRole.sentItems++;
			PushBag(other);
			rsp.errno = 0;
		}
	}
}
