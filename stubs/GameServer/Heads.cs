// Stand-in for the game's server: the head requests. A role unlocks a head for the items its
// condition asks for, and wears any head it has unlocked; the head worn is the head icon
// ("head:<id>") that the client reads for the role.
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The heads there are, with the item and count that unlock each (none: unlocked from the start).</summary>
		private static readonly Dictionary<long, int[]> gHeadCosts = new Dictionary<long, int[]>
		{
			{ 1600501, null },
			{ 1600502, new[] { 30003, 5 } },
		};

		private static string HeadIcon(Role role)
		{
			return "head:" + role.curHead;
		}

		[Answers(GameProtocol.game_c2s_get_head_data.Tag)]
		private void GetHeadData(game_c2s_get_head_data.request req, game_c2s_get_head_data.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = ErrUnknown;
				return;
			}
			rsp.errno = 0;
			rsp.list = mRole.heads.Select(id => new head_info { id = id, end_time = 0 }).ToList();
		}

		[Answers(GameProtocol.game_c2s_unlock_player_head.Tag)]
		private void UnlockPlayerHead(game_c2s_unlock_player_head.request req, game_c2s_unlock_player_head.response rsp)
		{
			int[] cost;
			if (mRole == null || !gHeadCosts.TryGetValue(req.id, out cost) || cost == null || mRole.heads.Contains(req.id))
			{
				rsp.errno = ErrUnknown;
				return;
			}
			if (!mRole.TakeItem(cost[0], cost[1]))
			{
				rsp.errno = ErrNotEnoughMaterial;
				return;
			}
			mRole.heads.Add(req.id);
			rsp.errno = 0;
			GameS2CSprotoType.game_s2c_update_head.request push = new GameS2CSprotoType.game_s2c_update_head.request();
			push.head = new head_info { id = req.id, end_time = 0 };
			Push(GameS2CProtocol.game_s2c_update_head.Tag, push);
		}

		[Answers(GameProtocol.game_c2s_set_player_head.Tag)]
		private void SetPlayerHead(game_c2s_set_player_head.request req, game_c2s_set_player_head.response rsp)
		{
			if (mRole == null || !mRole.heads.Contains(req.id))
			{
				rsp.errno = ErrUnknown;
				return;
			}
			mRole.curHead = req.id;
			rsp.errno = 0;
			GameS2CSprotoType.game_s2c_update_visual_head_icon.request push = new GameS2CSprotoType.game_s2c_update_visual_head_icon.request();
			push.role_uid = mRole.uid;
			push.head_icon = HeadIcon(mRole);
			Push(GameS2CProtocol.game_s2c_update_visual_head_icon.Tag, push);
		}
	}
}
