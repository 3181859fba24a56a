// Stand-in for the game's server: the battlefields. The list tells which battlefields are open; a
// sign-in puts the role in the battlefield's matching queue (the status push says it is matching)
// and a sign-out takes it out again. Its own small table says each battlefield's level.
using System.Collections.Generic;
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
		};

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
			PushBattleStatus(1);
		}

		[Answers(GameProtocol.game_c2s_request_sign_out.Tag)]
		private void RequestSignOut(game_c2s_request_sign_out.request req, game_c2s_request_sign_out.response rsp)
		{
			if (mRole == null || mRole.battleType == 0)
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			PushBattleStatus(0);
			mRole.battleType = 0;
		}

		/// <summary>Tells the client the role's state in its battlefield: 0 idle, 1 matching.</summary>
		private void PushBattleStatus(int status)
		{
			game_s2c_update_pvp_status.request push = new game_s2c_update_pvp_status.request();
			push.errno = 0;
			push.battle_type = mRole.battleType;
			push.battle_status = status;
			Push(GameS2CProtocol.game_s2c_update_pvp_status.Tag, push);
		}
	}
}
