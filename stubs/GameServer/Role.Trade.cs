// Stand-in for the game's server: what a role trades with, as the shops, the market and the stalls
// take and give it: its money and the items of its bag (Role.Package.cs), each change written into
// the update that the trade pushes to the role's client.
using System.Collections.Generic;
using System.Linq;
using GameS2CSprotoType;
using GameSprotoType;

namespace GameServer
{
	/// <summary>A stack of one item as a trade carries it: an auction's goods.</summary>
	public sealed class TradeItem
	{
		public string guid;
		public int itemId;
		public long count;
	}

	public sealed partial class Role
	{
		/// <summary>The silver the shops and the market count in: a currency of its own beside the bag's silver coin (SilverCoin), which the exchange takes for it.</summary>
		public const int Silver = 20003;

		/// <summary>The carried bag's stacks.</summary>
		public List<TradeItem> bag
		{
			get { return ItemsIn(BagPackage).Select(x => new TradeItem { guid = x.guid, itemId = x.cfgId, count = x.count }).ToList(); }
		}

		public long MoneyOf(int itemId)
		{
			return CountOf(itemId);
		}

		/// <summary>Adds (or with a negative amount takes) money; the changed stack goes into the update.</summary>
		public void AddMoney(int itemId, long amount, game_s2c_update_item.request update)
		{
			if (amount >= 0)
			{
				AddItem(itemId, amount);
			}
			else
			{
				TakeItem(itemId, -amount);
			}
			MoveChangesInto(update);
		}

		/// <summary>Puts items into the bag: onto the stack of the same item, else a new stack.</summary>
		public void AddItem(int itemId, long count, game_s2c_update_item.request update)
		{
			AddItem(itemId, count);
			MoveChangesInto(update);
		}

		/// <summary>Puts a piece of equipment (each its own) into the bag; the change goes into the update.</summary>
		public void AddPiece(BagItem piece, game_s2c_update_item.request update)
		{
			PutInBag(piece, 0);
			MoveChangesInto(update);
		}

		/// <summary>Takes items out of the bag; false (and nothing taken) when the bag has too few.</summary>
		public bool TakeItem(int itemId, long count, game_s2c_update_item.request update)
		{
			if (count <= 0 || !TakeItem(itemId, count))
			{
				return false;
			}
			MoveChangesInto(update);
			return true;
		}

		/// <summary>The bag's changes so far go with the trade's update, not again at the request's end.</summary>
		private void MoveChangesInto(game_s2c_update_item.request update)
		{
			game_s2c_update_item.request changes = GameSession.BagUpdate(this);
			if (changes != null)
			{
				update.update_list.AddRange(changes.update_list);
				update.delete_list.AddRange(changes.delete_list);
			}
		}

		public static game_s2c_update_item.request NewUpdate()
		{
			game_s2c_update_item.request update = new game_s2c_update_item.request();
			update.update_list = new List<item_info>();
			update.delete_list = new List<delete_item>();
			return update;
		}

		public static xitem XItem(TradeItem item)
		{
			GameSprotoType.item it = new GameSprotoType.item();
			it.guid = item.guid;
			it.itemid = item.itemId;
			it.count = item.count;
			it.bind = 0;
			it.src = 0;
			it.args = new List<long>();
			xitem x = new xitem();
			x.item = it;
			return x;
		}
	}
}
