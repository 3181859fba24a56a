// Stand-in for the game's server: recast. A piece's entry is rolled anew in its range for the
// piece's recast consume; the roll waits beside the entry (the piece's recast attributes) until the
// role saves it in the entry's place. Its own small table mirrors the equip sheet.
using System.Collections.Generic;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The equip sheet's recast consume of each piece: item id and count.</summary>
		private static readonly Dictionary<int, int[]> gRecastConsume = new Dictionary<int, int[]>
		{
			{ 10101, new[] { 30004, 2 } },
		};

		/// <summary>The recast attributes of a piece: the waiting roll in place of its entry, if any.</summary>
		private static void SetRecast(Role role, BagItem item, equipt_item e)
		{
			int roll;
			int[] entry;
			if (!role.recastRolls.TryGetValue(item.guid, out roll) || !gEquipEntry.TryGetValue(item.cfgId, out entry))
			{
				e.is_recast = 0;
				return;
			}
			e.is_recast = 1;
			e.base_attr_recast = e.base_attr;
			e.fixed_attr_recast = new List<equipt_tip> { MakeEntry(entry[0], entry[1], roll) };
			e.random_attr_recast = new List<equipt_tip>();
		}

		/// <summary>Answers the piece after its recast changed; a worn one's part goes to the client too.</summary>
		private equipt_item RecastAnswer(BagItem piece)
		{
			foreach (KeyValuePair<int, BagItem> worn in mRole.equipped)
			{
				if (worn.Value == piece)
				{
					PushEquipPart(worn.Key);
				}
			}
			return MakeEquiptItem(mRole, piece);
		}

		/// <summary>Rolls the piece's entry anew for its recast consume; the roll waits to be saved.</summary>
		[Answers(GameProtocol.game_c2s_equip_recast.Tag)]
		private void EquipRecast(game_c2s_equip_recast.request req, game_c2s_equip_recast.response rsp)
		{
			BagItem piece = mRole != null ? FindPiece(req.itemguid) : null;
			int[] consume;
			int[] entry;
			if (piece == null || !gRecastConsume.TryGetValue(piece.cfgId, out consume) || !gEquipEntry.TryGetValue(piece.cfgId, out entry))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			if (!mRole.TakeItem(consume[0], consume[1]))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_MATERIAL;
				return;
			}
			int[] range = gEntryRange[entry[0]];
			mRole.recastRolls[piece.guid] = gWashRandom.Next(range[0], range[1] + 1);
			rsp.errno = 0;
			rsp.equip_item = RecastAnswer(piece);
		}

		/// <summary>Puts the waiting roll in the place of the piece's entry.</summary>
		[Answers(GameProtocol.game_c2s_equip_recast_replace.Tag)]
		private void EquipRecastReplace(game_c2s_equip_recast_replace.request req, game_c2s_equip_recast_replace.response rsp)
		{
			BagItem piece = mRole != null ? FindPiece(req.itemguid) : null;
			int roll;
			if (piece == null || !mRole.recastRolls.TryGetValue(piece.guid, out roll))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			mRole.recastRolls.Remove(piece.guid);
			mRole.entryValues[piece.guid] = roll;
			rsp.errno = 0;
			rsp.equip_item = RecastAnswer(piece);
		}
	}
}
