// Stand-in for the game's server: the great battlefield (20v20). Its sheet's sign-in times are
// shared by every role; a role signs in to one of them and may cancel; the list tells each time's
// roles signed in and whether this role may sign in (1) or cancel (2). A sign-in or cancel tells
// every role in the world the new list.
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
	}

	public sealed partial class GameSession
	{
		private const long SignOpen = 1;
		private const long SignedIn = 2;

		private static game_s2c_20v20_sign_list.request SignList(Role role)
		{
			game_s2c_20v20_sign_list.request push = new game_s2c_20v20_sign_list.request();
			push.list = GreatBattlefield.Signed.Select(x => new pvp_20_sign_info
			{
				id = x.Key,
				count = x.Value.Count,
				status = x.Value.Contains(role.uid) ? SignedIn : SignOpen,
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
			if (GreatBattlefield.Signed.Values.Any(x => x.Contains(mRole.uid)))
			{
				rsp.errno = ErrorCode.ERR_PVP_20_AREAY_SIGNED;
				return;
			}
			if (mRole.level < BattleLevels[3])
			{
				rsp.errno = ErrorCode.ERR_LEVEL_IS_NOT_ENOUGH;
				return;
			}
			signed.Add(mRole.uid);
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
	}
}
