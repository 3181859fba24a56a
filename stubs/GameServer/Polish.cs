// Stand-in for the game's server: polish. A piece's entries (the extra classify sheet's, each with its
// attribute) are rolled anew for the piece's wash consume: the roll waits beside the entry until the
// role replaces the entry with it. Its own small tables mirror the equip and extra classify sheets.
using System;
using System.Collections.Generic;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The entry each piece comes with: entry id, its attribute id, and the value a new piece has.</summary>
		private static readonly Dictionary<int, int[]> gEquipEntry = new Dictionary<int, int[]>
		{
			{ 10101, new[] { 1, 1, 8 } },
		};

		/// <summary>The extra classify sheet's range of each entry's attribute.</summary>
		private static readonly Dictionary<int, int[]> gEntryRange = new Dictionary<int, int[]>
		{
			{ 1, new[] { 5, 15 } },
		};

		/// <summary>The equip sheet's wash consume of each piece: the materials it takes, item id to count (one of them).</summary>
		private static readonly Dictionary<int, Dictionary<int, int>> gWashConsume = new Dictionary<int, Dictionary<int, int>>
		{
			{ 10101, new Dictionary<int, int> { { 30003, 2 }, { 30004, 1 } } },
		};

		private static readonly Random gWashRandom = new Random();

		/// <summary>An entry as the client reads it.</summary>
		private static equipt_tip MakeEntry(int entryId, int attrId, int value)
		{
			equipt_tip tip = new equipt_tip();
			tip.tip_id = entryId;
			attribute a = new attribute();
			a.attr_type = attrId;
			a.attr_value = value;
			tip.args = new List<attribute> { a };
			return tip;
		}

		/// <summary>A piece's entries, with the values polish gave them.</summary>
		private static List<equipt_tip> MakeEntries(Role role, BagItem item)
		{
			List<equipt_tip> list = new List<equipt_tip>();
			int[] entry;
			if (gEquipEntry.TryGetValue(item.cfgId, out entry))
			{
				int value;
				if (!role.entryValues.TryGetValue(item.guid, out value))
				{
					value = entry[2];
				}
				list.Add(MakeEntry(entry[0], entry[1], value));
			}
			return list;
		}

		/// <summary>A worn piece or one of the bag, by its guid.</summary>
		private BagItem FindPiece(string guid)
		{
			foreach (KeyValuePair<int, BagItem> worn in mRole.equipped)
			{
				if (worn.Value.guid == guid)
				{
					return worn.Value;
				}
			}
			return mRole.FindItem(guid);
		}

		/// <summary>Rolls the piece's entry anew for its wash consume; the roll waits to be saved.</summary>
		[Answers(GameProtocol.game_c2s_equip_wash.Tag)]
		private void EquipWash(game_c2s_equip_wash.request req, game_c2s_equip_wash.response rsp)
		{
			BagItem piece = mRole != null ? FindPiece(req.itemguid) : null;
			int[] entry;
			Dictionary<int, int> consume;
			int count;
			if (piece == null || !gEquipEntry.TryGetValue(piece.cfgId, out entry) || req.extra_pos != 1
				|| !gWashConsume.TryGetValue(piece.cfgId, out consume) || !consume.TryGetValue((int)req.item_id, out count))
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			if (!mRole.TakeItem((int)req.item_id, count))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_ITEM;
				return;
			}
			int[] range = gEntryRange[entry[0]];
			int value = gWashRandom.Next(range[0], range[1] + 1);
			mRole.washRolls[piece.guid] = value;
			rsp.errno = 0;
			rsp.wash_attr = MakeEntry(entry[0], entry[1], value);
			PushBagChanges();
		}

		/// <summary>Replaces the piece's entry with the waiting roll (or drops the roll) and answers the piece.</summary>
		[Answers(GameProtocol.game_c2s_equip_wash_replace.Tag)]
		private void EquipWashReplace(game_c2s_equip_wash_replace.request req, game_c2s_equip_wash_replace.response rsp)
		{
			BagItem piece = mRole != null ? FindPiece(req.itemguid) : null;
			int value;
			if (piece == null || !mRole.washRolls.TryGetValue(piece.guid, out value))
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			mRole.washRolls.Remove(piece.guid);
			if (req.is_save)
			{
				mRole.entryValues[piece.guid] = value;
			}
			rsp.errno = 0;
			rsp.equip_item = MakeEquiptItem(mRole, piece);
			foreach (KeyValuePair<int, BagItem> worn in mRole.equipped)
			{
				if (worn.Value == piece)
				{
					PushEquipPart(worn.Key);
					return;
				}
			}
		}
	}
}
