// Stand-in for the game's server: gems. Composes a stack's gems into the gem of the next level for
// the stone sheet's upgrade cost (its own small table mirrors the sheet); a new role's depot holds a
// few rubies.
using System.Collections.Generic;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The stone sheet's next level of each gem and how many of the gem one compose takes.</summary>
		private static readonly Dictionary<int, int[]> gGemNextLevel = new Dictionary<int, int[]>
		{
			{ 31001, new[] { 31002, 3 } },
		};

		private const int ComposeOnce = 1;

		/// <summary>Rubies in a new role's depot.</summary>
		private static void GiveStartGems(Role role)
		{
			BagItem rubies = role.AddItem(31001, 7);
			role.MoveItem(rubies, Role.DepotPackage);
		}

		/// <summary>Composes one gem of the next level, or as many as the role's gems of the kind make.</summary>
		[Answers(GameProtocol.game_c2s_stone_compose.Tag)]
		private void StoneCompose(game_c2s_stone_compose.request req, game_c2s_stone_compose.response rsp)
		{
			BagItem gem = mRole != null ? mRole.FindItem(req.stone_guid) : null;
			int[] next;
			if (gem == null || gem.packageType != Role.BagPackage || !gGemNextLevel.TryGetValue(gem.cfgId, out next))
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			long count = mRole.CountOf(gem.cfgId) / next[1];
			if (count == 0)
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_ITEM;
				return;
			}
			if (req.compose_type == ComposeOnce)
			{
				count = 1;
			}
			mRole.TakeItem(gem.cfgId, count * next[1]);
			mRole.AddItem(next[0], count);
			rsp.errno = 0;
			rsp.compose_count = count;
		}
	}
}
