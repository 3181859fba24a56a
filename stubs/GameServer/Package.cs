// Stand-in for the game's server: the bag. Answers the bag's requests (its pages, use, recycle,
// bind, sell, move, sort, deposit, withdraw, unlocking cells, whether an item can be used) from the
// role's bags in memory (Role.Package.cs), and pushes what changed (game_s2c_update_item) after
// each answer. Its own small tables say what the items of the item sheets do on the server's side:
// a chest gives the picks chosen of its list (shown in the award window), an experience pill
// lengthens the role's hang experience, a ticket bundle's tickets are told in the drop window.
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;
using Sproto;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>What a new role finds in its bag: item id and count (equipment counts 1 each).</summary>
		private static readonly int[][] gStartItems =
		{
			new[] { 20001, 1000 }, // silver coin
			new[] { 30001, 3 },    // silver pouch
			new[] { 30002, 2 },    // elixir of might (level 30)
			new[] { 30003, 20 },   // iron ore
			new[] { 30004, 10 },   // jade shard
			new[] { 20003, 60 },   // silver, that the shops and the market count in
			new[] { 20002, 250 },  // copper, that the market takes its listing fees in
			new[] { 1010003, 1 },  // two goods to trade
			new[] { 1010004, 1 },
			new[] { 30007, 2 },    // forge chests: pick two of three
			new[] { 30008, 1 },    // an elite forge chest (level 30)
			new[] { 21049, 3 },    // experience pills
			new[] { 210102, 1 },   // a tower ticket bundle
			new[] { DuelTicket, 3 }, // the day's duel tickets
			new[] { BanquetWine, 2 }, // the banquet's wine
			new[] { GreatEntry, 1 }, // the great battlefield's entry
		};

		/// <summary>The level an item needs (the item sheet's use_level); 1 when not listed.</summary>
		private static readonly Dictionary<int, int> gUseLevel = new Dictionary<int, int>
		{
			{ 30002, 30 },
			{ 30008, 30 },
		};

		/// <summary>What using one of an item gives: item id and count.</summary>
		private static readonly Dictionary<int, int[]> gUseGives = new Dictionary<int, int[]>
		{
			{ 30001, new[] { 20001, 100 } },
			{ 30002, new[] { 20001, 500 } },
			{ 210102, new[] { 210101, 5 } },
		};

		/// <summary>The item sheet's mode args of the chests: how many to pick, and the list (item id, count, ...).</summary>
		private static readonly Dictionary<int, int[]> gChestPicks = new Dictionary<int, int[]>
		{
			{ 30007, new[] { 2, 30003, 10, 30004, 5, 20001, 200 } },
			{ 30008, new[] { 2, 30003, 30, 30004, 15, 20001, 600 } },
		};

		/// <summary>The mode of use_item that names the picks of a chest in its args.</summary>
		private const int UseWithPicks = 2;
		/// <summary>The window that shows what a chest gave (CommonGetAward2Win), opened with a client command (710).</summary>
		private const string AwardWindow = "9902601";
		/// <summary>The minutes an experience pill lengthens the hang experience by (the pill's item args tell them).</summary>
		private const int PillMinutes = 60;
		private const int ExperiencePill = 21049;
		/// <summary>
		/// The drop window (ComGetDropWin, client command 725) that tells what a use gave: its text, its
		/// left button's text and the goto its button runs, by item.
		/// </summary>
		private static readonly Dictionary<int, string[]> gUseDropWindow = new Dictionary<int, string[]>
		{
			{ 210102, new[] { "2602601", "2602602", "2601" } },
		};

		/// <summary>What recycling a stack gives per piece (the recycle sheet's return).</summary>
		private static readonly Dictionary<int, int[]> gRecycleGives = new Dictionary<int, int[]>
		{
			{ 30003, new[] { 20001, 2 } },
			{ 30004, new[] { 20001, 5 } },
		};

		/// <summary>Cells one unlock opens at most, and what each costs in silver.</summary>
		private const int UnlockCellPrice = 10;
		private const int MaxBagCells = 60;

		/// <summary>A new role's bag; what it holds at start is no gain to show.</summary>
		public static void GiveStartItems(Role role)
		{
			foreach (int[] item in gStartItems)
			{
				role.AddItem(item[0], item[1]);
			}
			GiveStartEquipment(role);
			GiveStartPets(role);
			GiveStartGems(role);
			GiveStartMountItems(role);
			GiveStartTalismans(role);
			GiveStartTowerTickets(role);
			GiveStartCopyTickets(role);
			role.changedItems.Clear();
			role.removedItems.Clear();
		}

		/// <summary>An item as the client reads it; equipment carries its piece's attributes.</summary>
		private static xitem MakeXItem(Role role, BagItem bagItem)
		{
			xitem x = new xitem();
			if (IsTalismanItem(bagItem.cfgId))
			{
				x.talisman_item = MakeTalismanItem(role, bagItem);
				return x;
			}
			if (bagItem.isEquip)
			{
				x.equipt_item = MakeEquiptItem(role, bagItem);
				return x;
			}
			if (IsPetItem(bagItem.cfgId))
			{
				x.pet = MakeBagPetInfo(bagItem);
				return x;
			}
			item it = new item();
			it.guid = bagItem.guid;
			it.itemid = bagItem.cfgId;
			it.count = bagItem.count;
			it.bind = bagItem.bind ? 1 : 0;
			it.src = 0;
			if (bagItem.cfgId == ExperiencePill)
			{
				it.args = new List<long> { PillMinutes };
			}
			x.item = it;
			return x;
		}

		/// <summary>The special bag (currencies) as the chosen role's player carries it.</summary>
		private static package_data MakeSpecialPackage(Role role)
		{
			package_data data = new package_data();
			data.item_list = role.ItemsIn(Role.SpecialPackage).Select(x => MakeXItem(role, x)).ToList();
			data.count = role.ItemsIn(Role.SpecialPackage).Count;
			return data;
		}

		/// <summary>
		/// Sends this client's role's changed and removed items at once: it runs before every answer,
		/// so a window that redraws on the answer reads the bag as the request left it.
		/// </summary>
		private void PushBagChanges()
		{
			if (mRole != null)
			{
				GameS2CSprotoType.game_s2c_update_item.request update = BagUpdate(mRole);
				if (update != null)
				{
					Deliver(GameS2CProtocol.game_s2c_update_item.Tag, update);
				}
			}
		}

		private static void PushBag(Role role)
		{
			GameS2CSprotoType.game_s2c_update_item.request update = BagUpdate(role);
			if (update != null)
			{
				PushToRole(role.uid, GameS2CProtocol.game_s2c_update_item.Tag, update);
			}
		}

		public static GameS2CSprotoType.game_s2c_update_item.request BagUpdate(Role role)
		{
			if (role.changedItems.Count == 0 && role.removedItems.Count == 0)
			{
				return null;
			}
			GameS2CSprotoType.game_s2c_update_item.request update = new GameS2CSprotoType.game_s2c_update_item.request();
			update.delete_list = role.removedItems.Select(x =>
			{
				GameS2CSprotoType.delete_item del = new GameS2CSprotoType.delete_item();
				del.package_type = x.packageType;
				del.item_guid = x.guid;
				return del;
			}).ToList();
			update.update_list = role.changedItems.Select(x =>
			{
				GameS2CSprotoType.item_info info = new GameS2CSprotoType.item_info();
				info.package_type = x.packageType;
				info.pos = x.pos;
				info.xitem = MakeXItem(role, x);
				info.is_moved = x.moved;
				x.moved = false;
				return info;
			}).ToList();
			role.changedItems.Clear();
			role.removedItems.Clear();
			return update;
		}

		/// <summary>One page holds the whole bag: the client asks for the next page only while cur_page is below total_page.</summary>
		[Answers(GameProtocol.game_c2s_package_data.Tag)]
		private void PackageData(game_c2s_package_data.request req, game_c2s_package_data.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			int type = (int)req.package_type;
			package_data2 data = new package_data2();
			data.item_list = mRole.ItemsIn(type).Select(x =>
			{
				item2 cell = new item2();
				cell.pos = x.pos;
				cell.item = MakeXItem(mRole, x);
				return cell;
			}).ToList();
			data.count = type == Role.DepotPackage ? mRole.depotCells : mRole.bagCells;
			rsp.errno = 0;
			rsp.package_type = type;
			rsp.package = data;
			rsp.cur_page = 1;
			rsp.total_page = 1;
		}

		/// <summary>
		/// Uses args[0] (one by default) of a stack: the role's level must reach the item's. Used
		/// with a name (a rename card), args[0] is the name, and with picks (a chest) the args are the
		/// picks; then one is used.
		/// </summary>
		[Answers(GameProtocol.game_c2s_use_item.Tag)]
		private void UseItem(game_c2s_use_item.request req, game_c2s_use_item.response rsp)
		{
			BagItem item = mRole != null ? mRole.FindItem(req.itemguid) : null;
			long count = req.mode != UseWithName && req.mode != UseWithPicks && req.HasArgs && req.args.Count > 0 ? long.Parse(req.args[0]) : 1;
			int level;
			int[] gives;
			if (item == null || item.packageType != Role.BagPackage || count < 1 || item.count < count)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
			}
			else if (gUseLevel.TryGetValue(item.cfgId, out level) && mRole.level < level)
			{
				rsp.errno = ErrorCode.ERR_LEVEL_IS_NOT_ENOUGH;
			}
			else if (IsPetItem(item.cfgId))
			{
				rsp.errno = SummonPet(item);
			}
			else if (req.mode == UseWithName)
			{
				rsp.errno = UseWithNameGiven(item, req.HasArgs && req.args.Count > 0 ? req.args[0] : null);
			}
			else if (req.mode == UseWithPicks)
			{
				rsp.errno = OpenChest(item, req.HasArgs ? req.args : new List<string>());
			}
			else if (item.cfgId == ExperiencePill)
			{
				mRole.TakeFrom(item, count);
				mRole.hangExpUntil = System.Math.Max(mRole.hangExpUntil, UnixMs / 1000) + PillMinutes * 60 * count;
				GameS2CSprotoType.game_s2c_update_hang_exp.request hang = new GameS2CSprotoType.game_s2c_update_hang_exp.request();
				hang.vaild_time = mRole.hangExpUntil;
				hang.left_exp = 0;
				// Sent at once, before the pill's new count: the pill's window reads the time when its pill changes.
				Deliver(GameS2CProtocol.game_s2c_update_hang_exp.Tag, hang);
				rsp.errno = 0;
			}
			else if (!gUseGives.TryGetValue(item.cfgId, out gives))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
			}
			else
			{
				mRole.TakeFrom(item, count);
				mRole.AddItem(gives[0], gives[1] * count);
				rsp.errno = 0;
				rsp.is_skip_cmd = false;
				string[] drop;
				if (gUseDropWindow.TryGetValue(item.cfgId, out drop))
				{
					PushClientCmd("725", drop[0], drop[1], gives[0] + ":" + gives[1] * count, drop[2]);
				}
			}
		}

		/// <summary>Has the client run one command (its loader id and arguments) for the role.</summary>
		private void PushClientCmd(string id, params string[] args)
		{
			GameS2CSprotoType.client_cmd cmd = new GameS2CSprotoType.client_cmd();
			cmd.role_uid = mRole.uid;
			cmd.id = id;
			cmd.args = new List<string>(args);
			GameS2CSprotoType.game_s2c_client_cmd.request push = new GameS2CSprotoType.game_s2c_client_cmd.request();
			push.list = new List<GameS2CSprotoType.client_cmd> { cmd };
			Push(GameS2CProtocol.game_s2c_client_cmd.Tag, push);
		}

		/// <summary>
		/// Opens one chest for the picks named (their places in its list, from 1): exactly as many as
		/// it gives, each once. The award window shows what they gave.
		/// </summary>
		private int OpenChest(BagItem chest, List<string> picks)
		{
			int[] list;
			if (!gChestPicks.TryGetValue(chest.cfgId, out list))
			{
				return ErrorCode.ERR_NOT_MEET_CONDITION;
			}
			List<int> chosen = picks.Select(x => int.TryParse(x, out int k) ? k : 0).Distinct().ToList();
			if (chosen.Count != list[0] || picks.Count != list[0] || chosen.Any(k => k < 1 || 2 * k > list.Length - 1))
			{
				return ErrorCode.ERR_NOT_MEET_CONDITION;
			}
			mRole.TakeFrom(chest, 1);
			List<string> got = new List<string>();
			foreach (int k in chosen)
			{
				mRole.AddItem(list[2 * k - 1], list[2 * k]);
				got.Add(list[2 * k - 1] + ":" + list[2 * k]);
			}
			PushClientCmd("710", AwardWindow, string.Join(";", got));
			return 0;
		}

		/// <summary>Whether a bag item can be used now: the role's level must reach the item's.</summary>
		[Answers(GameProtocol.game_c2s_check_use_item.Tag)]
		private void CheckUseItem(game_c2s_check_use_item.request req, game_c2s_check_use_item.response rsp)
		{
			BagItem item = mRole != null ? mRole.FindItem(req.itemguid) : null;
			int level;
			if (item == null || item.packageType != Role.BagPackage)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
			}
			else if (gUseLevel.TryGetValue(item.cfgId, out level) && mRole.level < level)
			{
				rsp.errno = ErrorCode.ERR_LEVEL_IS_NOT_ENOUGH;
			}
			else
			{
				rsp.errno = 0;
			}
		}

		/// <summary>Recycling a stack gives back what the recycle table says for each piece.</summary>
		[Answers(GameProtocol.game_c2s_recycle_item.Tag)]
		private void RecycleItem(game_c2s_recycle_item.request req, game_c2s_recycle_item.response rsp)
		{
			BagItem item = mRole != null ? mRole.FindItem(req.itemguid) : null;
			int[] gives;
			if (item == null || !gRecycleGives.TryGetValue(item.cfgId, out gives))
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			mRole.RemoveItem(item);
			mRole.AddItem(gives[0], gives[1] * item.count);
			rsp.errno = 0;
		}

		[Answers(GameProtocol.game_c2s_destroy_item.Tag)]
		private void DestroyItem(game_c2s_destroy_item.request req, game_c2s_destroy_item.response rsp)
		{
			BagItem item = mRole != null ? mRole.FindItem(req.itemguid) : null;
			if (item == null)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			mRole.RemoveItem(item);
			rsp.errno = 0;
		}

		[Answers(GameProtocol.game_c2s_bind_item.Tag)]
		private void BindItem(game_c2s_bind_item.request req, game_c2s_bind_item.response rsp)
		{
			BagItem item = mRole != null ? mRole.FindItem(req.itemguid) : null;
			if (item == null)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			if (item.bind)
			{
				rsp.errno = ErrorCode.ERR_ALREADY_BIND;
				return;
			}
			item.bind = true;
			mRole.Changed(item);
			rsp.errno = 0;
		}

		/// <summary>Swaps the items of two cells of one bag (or moves one into an empty cell).</summary>
		[Answers(GameProtocol.game_c2s_move_item.Tag)]
		private void MoveItem(game_c2s_move_item.request req, game_c2s_move_item.response rsp)
		{
			int type = (int)req.package_type;
			int cells = type == Role.DepotPackage ? mRole.depotCells : mRole.bagCells;
			BagItem from = mRole.ItemsIn(type).Find(x => x.pos == req.pos_src);
			if (from == null || req.pos_dst < 1 || req.pos_dst > cells)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			BagItem to = mRole.ItemsIn(type).Find(x => x.pos == req.pos_dst);
			if (to != null)
			{
				to.pos = from.pos;
				to.moved = true;
				mRole.Changed(to);
			}
			from.pos = (int)req.pos_dst;
			from.moved = true;
			mRole.Changed(from);
			rsp.errno = 0;
		}

		/// <summary>Sorts a bag by item id and answers the new order; the cells follow it.</summary>
		[Answers(GameProtocol.game_c2s_sort_packge.Tag)]
		private void SortPackage(game_c2s_sort_packge.request req, game_c2s_sort_packge.response rsp)
		{
			List<BagItem> sorted = mRole.ItemsIn((int)req.package_type).OrderBy(x => x.cfgId).ThenBy(x => x.guid).ToList();
			for (int i = 0; i < sorted.Count; i++)
			{
				sorted[i].pos = i + 1;
			}
			rsp.errno = 0;
			rsp.item_guid_list = sorted.Select(x => x.guid).ToList();
		}

		[Answers(GameProtocol.game_c2s_deposit_item.Tag)]
		private void DepositItem(game_c2s_deposit_item.request req, game_c2s_deposit_item.response rsp)
		{
			BagItem item = mRole != null ? mRole.FindItem(req.itemguid) : null;
			if (item == null || item.packageType != Role.BagPackage)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			rsp.errno = mRole.MoveItem(item, Role.DepotPackage) ? 0 : ErrorCode.ERR_PACKAGE_IS_FULL;
		}

		[Answers(GameProtocol.game_c2s_withdraw_item.Tag)]
		private void WithdrawItem(game_c2s_withdraw_item.request req, game_c2s_withdraw_item.response rsp)
		{
			BagItem item = mRole != null ? mRole.FindItem(req.itemguid) : null;
			if (item == null || item.packageType != Role.DepotPackage)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			rsp.errno = mRole.MoveItem(item, Role.BagPackage) ? 0 : ErrorCode.ERR_PACKAGE_IS_FULL;
		}

		/// <summary>Opens cell_count more cells of the bag for silver; answers the bag's new size.</summary>
		[Answers(GameProtocol.game_c2s_unlock_package_cell.Tag)]
		private void UnlockPackageCell(game_c2s_unlock_package_cell.request req, game_c2s_unlock_package_cell.response rsp)
		{
			int cells = (int)req.cell_count;
			if (mRole == null || cells < 1 || mRole.bagCells + cells > MaxBagCells)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			if (!mRole.TakeItem(Role.SilverCoin, cells * UnlockCellPrice))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_MONEY;
				return;
			}
			mRole.bagCells += cells;
			rsp.errno = 0;
			rsp.unlock_package_count = mRole.bagCells;
		}
	}
}
