// Stand-in for the game's server: bonds between two roles (sworn brothers). A role offers one to the
// other member of its team of two; the bond holds once the other agrees, and either may end it.
using System.Collections.Generic;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The error the client's error sheet names for a bond with no team of two.</summary>
		private const int ErrNoPartner = 1701;

		/// <summary>The other member of the role's team, when the team is of two.</summary>
		private static Role TeamPartner(Role role)
		{
			if (role.team == null || role.team.members.Count != 2)
			{
				return null;
			}
			return role.team.members.Find(x => x != role);
		}

		/// <summary>Tells a role's client the bonds it has now.</summary>
		private static void PushExtras(Role role)
		{
			GameS2CSprotoType.game_s2c_update_social_extra.request update = new GameS2CSprotoType.game_s2c_update_social_extra.request();
			update.list = new List<GameS2CSprotoType.extra_info>();
			foreach (KeyValuePair<int, Role> extra in role.extras)
			{
				GameS2CSprotoType.extra_info info = new GameS2CSprotoType.extra_info();
				info.extra_type = extra.Key;
				info.role_list = new List<string> { role.uid, extra.Value.uid };
				update.list.Add(info);
			}
			PushToRole(role.uid, GameS2CProtocol.game_s2c_update_social_extra.Tag, update);
		}

		[Answers(GameProtocol.game_c2s_add_socail_extra.Tag)]
		private void AddSocialExtra(game_c2s_add_socail_extra.request req, game_c2s_add_socail_extra.response rsp)
		{
			int type = (int)req.extra_type;
			Role partner = mRole != null ? TeamPartner(mRole) : null;
			if (partner == null || mRole.extras.ContainsKey(type) || partner.extras.ContainsKey(type))
			{
				rsp.errno = ErrNoPartner;
				return;
			}
			partner.offeredExtras[type] = mRole;
			GameS2CSprotoType.game_s2c_add_social_extra.request offer = new GameS2CSprotoType.game_s2c_add_social_extra.request();
			offer.extra_type = type;
			PushToRole(partner.uid, GameS2CProtocol.game_s2c_add_social_extra.Tag, offer);
			rsp.errno = 0;
		}

		[Answers(GameProtocol.game_c2s_confirm_social_extra.Tag)]
		private void ConfirmSocialExtra(game_c2s_confirm_social_extra.request req, game_c2s_confirm_social_extra.response rsp)
		{
			int type = (int)req.extra_type;
			Role offerer;
			if (mRole == null || !mRole.offeredExtras.TryGetValue(type, out offerer))
			{
				rsp.errno = 1;
				return;
			}
			mRole.offeredExtras.Remove(type);
			if (req.is_agree)
			{
				mRole.extras[type] = offerer;
				offerer.extras[type] = mRole;
				PushExtras(mRole);
				PushExtras(offerer);
			}
			rsp.errno = 0;
		}

		/// <summary>Ended at once when forced; else the other role is asked first.</summary>
		[Answers(GameProtocol.game_c2s_del_socail_extra.Tag)]
		private void DelSocialExtra(game_c2s_del_socail_extra.request req, game_c2s_del_socail_extra.response rsp)
		{
			int type = (int)req.extra_type;
			Role partner;
			if (mRole == null || !mRole.extras.TryGetValue(type, out partner))
			{
				rsp.errno = 1;
				return;
			}
			if (req.is_force)
			{
				mRole.extras.Remove(type);
				partner.extras.Remove(type);
				PushExtras(mRole);
				PushExtras(partner);
			}
			else
			{
				GameS2CSprotoType.game_s2c_del_social_extra.request ask = new GameS2CSprotoType.game_s2c_del_social_extra.request();
				ask.extra_type = type;
				PushToRole(partner.uid, GameS2CProtocol.game_s2c_del_social_extra.Tag, ask);
			}
			rsp.errno = 0;
		}

		[Answers(GameProtocol.game_c2s_confirm_del_social_extra.Tag)]
		private void ConfirmDelSocialExtra(game_c2s_confirm_del_social_extra.request req, game_c2s_confirm_del_social_extra.response rsp)
		{
			int type = (int)req.extra_type;
			Role partner;
			if (mRole == null || !mRole.extras.TryGetValue(type, out partner))
			{
				rsp.errno = 1;
				return;
			}
			if (req.is_agree)
			{
				mRole.extras.Remove(type);
				partner.extras.Remove(type);
				PushExtras(mRole);
				PushExtras(partner);
			}
			rsp.errno = 0;
		}
	}
}
