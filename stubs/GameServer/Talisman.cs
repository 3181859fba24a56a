// Stand-in for the game's server: the talisman. Puts a talisman of the bag on (into the next slot)
// and takes a slot's talisman off, appraises a talisman's entries and recasts one of them (the
// first recast chooses which, later ones keep to it) for the talisman sheet's costs, and decomposes one into what the sheet gives back (its own small table mirrors the sheet); a new
// role's bag holds three talismans; an entry carries its attribute's value. A changed talisman goes back to the client as a bag update.
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The talisman sheet's rows: use level, extra entries, appraise cost and decompose return (item id, count).</summary>
		private sealed class TalismanRow
		{
			public int useLevel;
			public int entries;
			public int[] appraise;
			public int[] recoin;
			public int[][] decompose;
		}

		private static readonly Dictionary<int, TalismanRow> gTalismans = new Dictionary<int, TalismanRow>
		{
			{ 1901001, new TalismanRow { useLevel = 1, entries = 2, appraise = new[] { 30003, 2 }, recoin = new[] { 30003, 1 }, decompose = new[] { new[] { 30004, 5 }, new[] { 20001, 50 } } } },
			{ 1901002, new TalismanRow { useLevel = 1, entries = 2, appraise = new[] { 30003, 2 }, recoin = new[] { 30003, 1 }, decompose = new[] { new[] { 30004, 3 } } } },
			{ 1901003, new TalismanRow { useLevel = 30, entries = 2, appraise = new[] { 30003, 4 }, recoin = new[] { 30003, 2 }, decompose = new[] { new[] { 30004, 8 } } } },
		};

		/// <summary>The extra entry sheet's ids that an appraisal draws from, in turn.</summary>
		private static readonly long[] gTalismanEntryLib = { 1902001, 1902002, 1902003 };

		/// <summary>Each entry's attribute type (as the entry sheet has it) and the value it gives.</summary>
		private static readonly Dictionary<long, int[]> gTalismanEntryAttrs = new Dictionary<long, int[]>
		{
			{ 1902001, new[] { 1, 12 } },
			{ 1902002, new[] { 2, 8 } },
			{ 1902003, new[] { 6, 60 } },
		};

		private const int TalismanSlots = 6;

		public static bool IsTalismanItem(int cfgId)
		{
			return gTalismans.ContainsKey(cfgId);
		}

		private static void GiveStartTalismans(Role role)
		{
			foreach (KeyValuePair<int, TalismanRow> row in gTalismans)
			{
				BagItem item = role.AddItem(row.Key, 1);
				role.talismanEntries[item.guid] = Enumerable.Repeat(0L, row.Value.entries).ToList();
			}
		}

		/// <summary>An extra entry as the client reads it: its id and its attribute's value (none before it is appraised).</summary>
		private static equipt_tip MakeTalismanTip(long entryId)
		{
			equipt_tip tip = new equipt_tip { tip_id = entryId };
			int[] attr;
			if (gTalismanEntryAttrs.TryGetValue(entryId, out attr))
			{
				tip.args = new List<attribute> { new attribute { attr_type = attr[0], attr_value = attr[1] } };
			}
			return tip;
		}

		/// <summary>A talisman as the client reads it, with its extra entries.</summary>
		private static talisman_item MakeTalismanItem(Role role, BagItem item)
		{
			talisman_item t = new talisman_item();
			t.guid = item.guid;
			t.itemid = item.cfgId;
			t.count = 1;
			t.bind = item.bind ? 1 : 0;
			t.src = 0;
			List<long> entries;
			role.talismanEntries.TryGetValue(item.guid, out entries);
			t.extra_attr = (entries ?? new List<long>()).Select(MakeTalismanTip).ToList();
			int[] recoin;
			if (role.talismanRecoins.TryGetValue(item.guid, out recoin))
			{
				t.recoin_times = recoin[0];
				t.recoin_tip_pos = recoin[1];
			}
			return t;
		}

		/// <summary>A talisman of this role's bag, or null.</summary>
		private BagItem FindTalisman(string guid)
		{
			BagItem item = mRole != null ? mRole.FindItem(guid) : null;
			return item != null && item.packageType == Role.BagPackage && IsTalismanItem(item.cfgId) ? item : null;
		}

		[Answers(GameProtocol.game_c2s_talisman_up.Tag)]
		private void TalismanUp(game_c2s_talisman_up.request req, game_c2s_talisman_up.response rsp)
		{
			BagItem item = FindTalisman(req.itemguid);
			if (item == null || mRole.wornTalismans.Contains(item.guid) || mRole.wornTalismans.Count >= TalismanSlots)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			if (mRole.level < gTalismans[item.cfgId].useLevel)
			{
				rsp.errno = ErrorCode.ERR_LEVEL_IS_NOT_ENOUGH;
				return;
			}
			mRole.wornTalismans.Add(item.guid);
			rsp.errno = 0;
		}

		[Answers(GameProtocol.game_c2s_talisman_drop.Tag)]
		private void TalismanDrop(game_c2s_talisman_drop.request req, game_c2s_talisman_drop.response rsp)
		{
			if (mRole == null || req.talisman_pos < 1 || req.talisman_pos > mRole.wornTalismans.Count)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			mRole.wornTalismans.RemoveAt((int)req.talisman_pos - 1);
			rsp.errno = 0;
		}

		/// <summary>Gives each entry not yet appraised an entry of the library, for the sheet's cost.</summary>
		[Answers(GameProtocol.game_c2s_talisman_appraise.Tag)]
		private void TalismanAppraise(game_c2s_talisman_appraise.request req, game_c2s_talisman_appraise.response rsp)
		{
			BagItem item = FindTalisman(req.itemguid);
			List<long> entries = item != null ? mRole.talismanEntries[item.guid] : null;
			if (entries == null || !entries.Contains(0))
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			int[] cost = gTalismans[item.cfgId].appraise;
			if (!mRole.TakeItem(cost[0], cost[1]))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_ITEM;
				return;
			}
			for (int i = 0; i < entries.Count; i++)
			{
				if (entries[i] == 0)
				{
					entries[i] = gTalismanEntryLib[(item.cfgId + i) % gTalismanEntryLib.Length];
				}
			}
			mRole.Changed(item);
			rsp.errno = 0;
			rsp.extra_extra_list = entries.Select(MakeTalismanTip).ToList();
		}

		/// <summary>Gives an appraised entry another entry of the library, for the sheet's cost.</summary>
		[Answers(GameProtocol.game_c2s_talisman_recoin.Tag)]
		private void TalismanRecoin(game_c2s_talisman_recoin.request req, game_c2s_talisman_recoin.response rsp)
		{
			BagItem item = FindTalisman(req.itemguid);
			List<long> entries = item != null ? mRole.talismanEntries[item.guid] : null;
			int[] recoin;
			if (item == null || !mRole.talismanRecoins.TryGetValue(item.guid, out recoin))
			{
				recoin = new[] { 0, (int)req.pos };
			}
			if (entries == null || entries.Contains(0) || req.pos != recoin[1] || req.pos < 1 || req.pos > entries.Count)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			int[] cost = gTalismans[item.cfgId].recoin;
			if (!mRole.TakeItem(cost[0], cost[1]))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_ITEM;
				return;
			}
			int at = (int)req.pos - 1;
			entries[at] = gTalismanEntryLib[(System.Array.IndexOf(gTalismanEntryLib, entries[at]) + 1) % gTalismanEntryLib.Length];
			recoin[0]++;
			mRole.talismanRecoins[item.guid] = recoin;
			mRole.Changed(item);
			rsp.errno = 0;
			rsp.new_extra = MakeTalismanTip(entries[at]);
		}

		/// <summary>Takes a talisman not worn from the bag and gives what the sheet returns for it.</summary>
		[Answers(GameProtocol.game_c2s_talisman_decompose.Tag)]
		private void TalismanDecompose(game_c2s_talisman_decompose.request req, game_c2s_talisman_decompose.response rsp)
		{
			BagItem item = FindTalisman(req.itemguid);
			if (item == null || mRole.wornTalismans.Contains(item.guid))
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			mRole.RemoveItem(item);
			mRole.talismanEntries.Remove(item.guid);
			mRole.talismanRecoins.Remove(item.guid);
			foreach (int[] give in gTalismans[item.cfgId].decompose)
			{
				mRole.AddItem(give[0], give[1]);
			}
			rsp.errno = 0;
		}
	}
}
