// Stand-in for the game's server: the items a role gets from reward jobs (activities, welfare,
// achievements), each item id kept as one stack in the special package (type 2) and sent to the
// client as an item update. The bag's own file (Role.Package.cs) is to hold these with the rest of
// the bag; until then the reward jobs keep them here.
using System.Collections.Generic;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>Reward items by item id: the count held.</summary>
		public readonly Dictionary<int, long> rewardItems = new Dictionary<int, long>();
	}

	public sealed partial class GameSession
	{
		private const int SpecialPackage = 2;

		/// <summary>Count of an item the role holds from rewards.</summary>
		private long RewardCount(int itemId)
		{
			long count;
			return mRole.rewardItems.TryGetValue(itemId, out count) ? count : 0;
		}

		/// <summary>
		/// Adds items to the role ("id:count;id:count", as the reward sheets write them) and pushes
		/// the new stacks to the client.
		/// </summary>
		private void GiveItems(string items)
		{
			GameS2CSprotoType.game_s2c_update_item.request update = new GameS2CSprotoType.game_s2c_update_item.request();
			update.update_list = new List<GameS2CSprotoType.item_info>();
			update.delete_list = new List<GameS2CSprotoType.delete_item>();
			foreach (string part in items.Split(';', System.StringSplitOptions.RemoveEmptyEntries))
			{
				string[] cells = part.Split(':');
				int itemId = int.Parse(cells[0]);
				long count = RewardCount(itemId) + long.Parse(cells[1]);
				mRole.rewardItems[itemId] = count;

				item it = new item();
				it.guid = mRole.uid + "-" + itemId;
				it.itemid = itemId;
				it.count = count;
				it.bind = 1;
				it.src = 0;
				it.args = new List<long>();
				xitem x = new xitem();
				x.item = it;
				GameS2CSprotoType.item_info info = new GameS2CSprotoType.item_info();
				info.package_type = SpecialPackage;
				info.pos = 0;
				info.xitem = x;
				info.is_moved = false;
				update.update_list.Add(info);
			}
			Push(GameS2CProtocol.game_s2c_update_item.Tag, update);
		}
	}
}
