// Stand-in for the game's server: compose and decompose. A recipe of the compose sheet takes its
// materials from the bag and gives its result, as many times as asked; decomposing pieces of
// equipment takes them and gives what the equip sheet's decompose return says. Its own small
// tables mirror those sheets.
using System.Collections.Generic;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>Each recipe: its result (id, count) and its materials (id, count, ...).</summary>
		private static readonly Dictionary<int, int[][]> gRecipes = new Dictionary<int, int[][]>
		{
			{ 1501, new[] { new[] { 30005, 1 }, new[] { 30004, 5 } } },
		};

		/// <summary>What decomposing a piece gives: item id and count.</summary>
		private static readonly Dictionary<int, int[]> gDecomposeGives = new Dictionary<int, int[]>
		{
			{ 10103, new[] { 30003, 4 } },
			{ 10104, new[] { 30003, 10 } },
		};

		/// <summary>What decomposing a piece costs (the equip sheet's decompose consume): silver coins.</summary>
		private static readonly Dictionary<int, int> gDecomposeSilver = new Dictionary<int, int>
		{
			{ 10104, 1500 },
		};

		[Answers(GameProtocol.game_c2s_compose_item.Tag)]
		private void ComposeItem(game_c2s_compose_item.request req, game_c2s_compose_item.response rsp)
		{
			int[][] recipe;
			long times = req.count;
			if (mRole == null || times < 1 || !gRecipes.TryGetValue((int)req.compose_cfg_id, out recipe))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			int[] materials = recipe[1];
			for (int i = 0; i < materials.Length; i += 2)
			{
				if (mRole.CountOf(materials[i]) < materials[i + 1] * times)
				{
					rsp.errno = ErrorCode.ERR_NOT_ENOUGH_MATERIAL;
					return;
				}
			}
			for (int i = 0; i < materials.Length; i += 2)
			{
				mRole.TakeItem(materials[i], materials[i + 1] * times);
			}
			mRole.AddItem(recipe[0][0], recipe[0][1] * times);
			rsp.errno = 0;
		}

		/// <summary>Decomposes bag pieces; none is taken when one of them can't be.</summary>
		[Answers(GameProtocol.game_c2s_equip_decompose.Tag)]
		private void EquipDecompose(game_c2s_equip_decompose.request req, game_c2s_equip_decompose.response rsp)
		{
			List<BagItem> pieces = new List<BagItem>();
			long silver = 0;
			foreach (string guid in req.itemguids)
			{
				BagItem piece = mRole != null ? mRole.FindItem(guid) : null;
				if (piece == null || !piece.isEquip || piece.packageType != Role.BagPackage || !gDecomposeGives.ContainsKey(piece.cfgId))
				{
					rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
					return;
				}
				pieces.Add(piece);
				int cost;
				silver += gDecomposeSilver.TryGetValue(piece.cfgId, out cost) ? cost : 0;
			}
			if (mRole.money < silver)
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_MONEY;
				return;
			}
			mRole.money -= silver;
			List<get_item> got = new List<get_item>();
			foreach (BagItem piece in pieces)
			{
				int[] gives = gDecomposeGives[piece.cfgId];
				mRole.RemoveItem(piece);
				mRole.AddItem(gives[0], gives[1]);
				get_item g = new get_item();
				g.itemid = gives[0];
				g.itemcount = gives[1];
				got.Add(g);
			}
			rsp.errno = 0;
			rsp.item_list = got;
		}
	}
}
