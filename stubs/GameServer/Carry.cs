// Stand-in for the game's server: the escort (the guild caravan). A role that has accepted the
// caravan task gets a caravan of goods slots; each slot is loaded with the goods from the bag or
// bought for silver (each piece at its price), or its owner spends one of the caravan's help tokens
// to ask the guild for help and another role loads it from its own bag. Once enough slots are loaded the task is finished; committing it
// gives the loaded slots' awards. Each slot's change is pushed to the caravan's owner.
using System;
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	/// <summary>What a caravan asks for: the goods of its slots, their price and their awards.</summary>
	public static class CarryTable
	{
		public sealed class Goods
		{
			public int itemId;
			public int count;
			/// <summary>Silver per piece when the slot is bought and loaded.</summary>
			public int price;
			/// <summary>Silver for loading the slot, and the caravan's extra silver per loaded slot.</summary>
			public int fillAward;
			public int additionAward;
			/// <summary>An item, one piece, the caravan gives besides its extra silver for a loaded slot; 0 for none.</summary>
			public int additionItem;
		}

		/// <summary>The task event type of the caravan task (the client's GangCarryService.currTask).</summary>
		public const int EventType = 31;
		/// <summary>Slots loaded to finish the task (the carry goods sheet's min_fill_count).</summary>
		public const int MinFill = 3;
		/// <summary>How long a caravan runs, in seconds.</summary>
		public const int ValidSeconds = 3600;
		/// <summary>The token an owner spends to ask for help (FMA_CARRY_HELP_ITEMID); a caravan comes with max_help_times of them.</summary>
		public const int HelpItem = 20043;
		public const int HelpTimes = 3;

		public static readonly Goods[] Slots =
		{
			new Goods { itemId = 30003, count = 5, price = 20, fillAward = 100, additionAward = 20 },  // iron ore
			new Goods { itemId = 30004, count = 3, price = 40, fillAward = 100, additionAward = 20 },  // jade shard
			new Goods { itemId = 30002, count = 4, price = 500, fillAward = 300, additionAward = 50 }, // elixir of might
			new Goods { itemId = 30001, count = 5, price = 50, fillAward = 100, additionAward = 20, additionItem = 30003 },  // silver pouch
		};
	}

	public sealed partial class GameSession
	{
		private const int CarryUnfilled = 1;
		private const int CarryHelping = 2;
		private const int CarryFilled = 3;

		/// <summary>The role's caravan, made when its caravan task is under way; null without one.</summary>
		private static CarrySlot[] CarryOf(Role role)
		{
			if (role == null || role.tasks == null || !role.tasks.Values.Any(x => TaskTable.Defs[x.id].eventType == CarryTable.EventType && x.status >= TaskAccepted))
			{
				return null;
			}
			if (role.carry == null)
			{
				role.carry = CarryTable.Slots.Select(x => new CarrySlot { itemId = x.itemId, count = x.count, goods = x }).ToArray();
				role.carryValidTime = UnixSeconds + CarryTable.ValidSeconds;
				role.AddItem(CarryTable.HelpItem, CarryTable.HelpTimes);
			}
			return role.carry;
		}

		private static Role RoleOf(string uid)
		{
			return string.IsNullOrEmpty(uid) ? null : OnlineRoles().Find(x => x.uid == uid);
		}

		private static award_info SilverAward(long count)
		{
			award_info award = new award_info();
			award.itemid = Role.SilverCoin;
			award.itemcount = count;
			award.bind = 1;
			return award;
		}

		private static carry_goods ToCarryGoods(CarrySlot slot)
		{
			carry_goods goods = new carry_goods();
			goods.itemid = slot.itemId;
			goods.itemcount = slot.count;
			goods.status = slot.status;
			goods.help_vaild_time = 0;
			goods.is_can_help = slot.status == CarryHelping;
			goods.last_help_time = slot.lastHelpTime;
			goods.fill_award_list = new List<award_info> { SilverAward(slot.goods.fillAward) };
			goods.addition_award_list = new List<award_info> { SilverAward(slot.goods.additionAward) };
			if (slot.goods.additionItem != 0)
			{
				goods.addition_award_list.Add(new award_info { itemid = slot.goods.additionItem, itemcount = 1, bind = 1 });
			}
			return goods;
		}

		/// <summary>A slot's new state, to the caravan's owner: from this answer, or at once to another role.</summary>
		private void PushCarrySlot(Role owner, int pos)
		{
			GameS2CSprotoType.game_s2c_update_carry_goods.request update = new GameS2CSprotoType.game_s2c_update_carry_goods.request();
			update.role_uid = owner.uid;
			update.pos = pos;
			update.goods = ToCarryGoods(owner.carry[pos - 1]);
			if (owner == mRole)
			{
				Push(GameS2CProtocol.game_s2c_update_carry_goods.Tag, update);
			}
			else
			{
				PushToRole(owner.uid, GameS2CProtocol.game_s2c_update_carry_goods.Tag, update);
			}
		}

		/// <summary>A slot is loaded; with enough slots loaded the owner's caravan task is finished.</summary>
		private void LoadCarrySlot(Role owner, int pos)
		{
			owner.carry[pos - 1].status = CarryFilled;
			PushCarrySlot(owner, pos);
			RoleTask task = owner.tasks.Values.FirstOrDefault(x => TaskTable.Defs[x.id].eventType == CarryTable.EventType);
			if (task != null && task.status == TaskAccepted && owner.carry.Count(x => x.status == CarryFilled) >= CarryTable.MinFill)
			{
				task.status = TaskFinished;
				if (owner == mRole)
				{
					PushTask(task);
				}
			}
		}

		/// <summary>The loaded slots' awards, given when the caravan task is committed; the caravan ends.</summary>
		private void GiveCarryAwards()
		{
			if (mRole.carry == null)
			{
				return;
			}
			mRole.money += mRole.carry.Where(x => x.status == CarryFilled).Sum(x => x.goods.fillAward + x.goods.additionAward);
			foreach (CarrySlot slot in mRole.carry.Where(x => x.status == CarryFilled && x.goods.additionItem != 0))
			{
				mRole.AddItem(slot.goods.additionItem, 1);
			}
			mRole.carry = null;
		}

		/// <summary>A slot of a caravan that may be loaded now, or null with the error to answer.</summary>
		private CarrySlot OpenSlot(Role owner, long pos, out long errno)
		{
			CarrySlot[] carry = CarryOf(owner);
			errno = ErrTaskState;
			if (carry == null || pos < 1 || pos > carry.Length || carry[pos - 1].status == CarryFilled)
			{
				return null;
			}
			// Another role loads only a slot its owner asked help for.
			if (owner != mRole && carry[pos - 1].status != CarryHelping)
			{
				return null;
			}
			errno = 0;
			return carry[pos - 1];
		}

		[Answers(GameProtocol.game_c2s_carry_info.Tag)]
		private void CarryInfo(game_c2s_carry_info.request req, game_c2s_carry_info.response rsp)
		{
			Role owner = RoleOf(req.dst_role_uid);
			CarrySlot[] carry = CarryOf(owner);
			if (carry == null)
			{
				rsp.errno = ErrTaskState;
				return;
			}
			rsp.errno = 0;
			rsp.select_pos = req.select_pos;
			rsp.carry_info = new carry_info();
			rsp.carry_info.role_uid = owner.uid;
			rsp.carry_info.vaild_time = owner.carryValidTime;
			rsp.carry_info.dl_count = 0;
			rsp.carry_info.item_list = carry.Select(ToCarryGoods).ToList();
		}

		/// <summary>Loads a slot from the bag of the role that asks: the goods it holds, as many as the slot needs.</summary>
		[Answers(GameProtocol.game_c2s_carry_fill_goods.Tag)]
		private void CarryFillGoods(game_c2s_carry_fill_goods.request req, game_c2s_carry_fill_goods.response rsp)
		{
			Role owner = RoleOf(req.dst_role_uid);
			long errno;
			CarrySlot slot = OpenSlot(owner, req.pos, out errno);
			if (slot == null)
			{
				rsp.errno = errno;
				return;
			}
			BagItem given = mRole.FindItem(req.guid);
			if (given == null || given.cfgId != slot.itemId || !mRole.TakeItem(slot.itemId, slot.count))
			{
				rsp.errno = ErrNotEnoughMaterial;
				return;
			}
			rsp.errno = 0;
			rsp.award_list = new List<award_info>();
			LoadCarrySlot(owner, (int)req.pos);
		}

		/// <summary>Buys a slot's goods for silver, each piece at its price, and loads it.</summary>
		[Answers(GameProtocol.game_c2s_carry_buy_fill_goods.Tag)]
		private void CarryBuyFillGoods(game_c2s_carry_buy_fill_goods.request req, game_c2s_carry_buy_fill_goods.response rsp)
		{
			Role owner = RoleOf(req.dst_role_uid);
			long errno;
			CarrySlot slot = OpenSlot(owner, req.pos, out errno);
			if (slot == null)
			{
				rsp.errno = errno;
				return;
			}
			long cost = (long)slot.goods.price * slot.count;
			if (mRole.money < cost)
			{
				rsp.errno = ErrNotEnoughMoney;
				return;
			}
			rsp.errno = 0;
			mRole.money -= cost;
			rsp.award_list = new List<award_info>();
			LoadCarrySlot(owner, (int)req.pos);
		}

		/// <summary>The owner spends a help token to ask its guild to help load a slot: the slot waits for a helper.</summary>
		[Answers(GameProtocol.game_c2s_carry_goods_help.Tag)]
		private void CarryGoodsHelp(game_c2s_carry_goods_help.request req, game_c2s_carry_goods_help.response rsp)
		{
			long errno;
			CarrySlot slot = OpenSlot(mRole, req.pos, out errno);
			if (slot == null || slot.status != CarryUnfilled)
			{
				rsp.errno = ErrTaskState;
				return;
			}
			if (!mRole.TakeItem(CarryTable.HelpItem, 1))
			{
				rsp.errno = ErrNotEnoughMaterial;
				return;
			}
			rsp.errno = 0;
			slot.status = CarryHelping;
			slot.lastHelpTime = UnixSeconds;
			PushCarrySlot(mRole, (int)req.pos);
		}
	}
}
