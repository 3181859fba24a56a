// Stand-in for the game's server: the welfare's level gifts. The list (each gift's level, whether
// the role took it, its awards) goes to the client as the role enters the world; a gift is taken
// once, by a role of at least its level, its awards going to the bag.
using System.Collections.Generic;
using GameS2CSprotoType;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		private const int ErrLevelIsNotEnough = 20157;

		/// <summary>The gifts: level, and the silver it gives.</summary>
		private static readonly SortedDictionary<int, long> gLevelGifts = new SortedDictionary<int, long>
		{
			{ 1, 50 },
			{ 10, 500 },
		};

		private void PushLevelGifts()
		{
			game_s2c_update_level_gift_list.request update = new game_s2c_update_level_gift_list.request();
			update.list = new List<level_gift>();
			foreach (KeyValuePair<int, long> gift in gLevelGifts)
			{
				level_gift info = new level_gift();
				info.level = gift.Key;
				info.is_get = mRole.levelGiftsTaken.Contains(gift.Key) ? 1 : 0;
				award_info award = new award_info();
				award.itemid = Role.Silver;
				award.itemcount = gift.Value;
				award.bind = 0;
				info.award_list = new List<award_info> { award };
				update.list.Add(info);
			}
			Push(GameS2CProtocol.game_s2c_update_level_gift_list.Tag, update);
		}

		[Answers(GameProtocol.game_c2s_get_level_gift.Tag)]
		private void GetLevelGift(game_c2s_get_level_gift.request req, game_c2s_get_level_gift.response rsp)
		{
			long silver;
			if (mRole == null || !gLevelGifts.TryGetValue((int)req.level, out silver))
			{
				rsp.errno = 1;
				return;
			}
			if (mRole.levelGiftsTaken.Contains((int)req.level))
			{
				rsp.errno = ErrAwardIsGeted;
				return;
			}
			if (mRole.level < req.level)
			{
				rsp.errno = ErrLevelIsNotEnough;
				return;
			}
			rsp.errno = 0;
			mRole.levelGiftsTaken.Add((int)req.level);
			game_s2c_update_item.request update = Role.NewUpdate();
			mRole.AddMoney(Role.Silver, silver, update);
			Push(GameS2CProtocol.game_s2c_update_item.Tag, update);
		}
	}

	public sealed partial class Role
	{
		/// <summary>The levels whose gifts this role took.</summary>
		public readonly HashSet<int> levelGiftsTaken = new HashSet<int>();
	}
}
