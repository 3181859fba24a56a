// Stand-in for the game's server: the welfare's three-day online gifts. Each gift asks for a time
// online since the role entered the world; the list (each gift's time, when it is reached, whether
// the role took it, its silver) and the day the gifts started (the role's first day in the world) go
// to the client as the role enters the world and after each gift taken; a reached gift is taken once.
using System;
using System.Collections.Generic;
using GameS2CSprotoType;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		private const int ErrOnlineTimeNotEnough = 20172;

		/// <summary>The gifts: seconds online, and the silver it gives.</summary>
		private static readonly SortedDictionary<int, long> gOnlineGifts = new SortedDictionary<int, long>
		{
			{ 5, 100 },
			{ 300, 500 },
			{ 900, 1000 },
		};

		private void PushOnlineGifts()
		{
			game_s2c_update_welfare_3day_online.request update = new game_s2c_update_welfare_3day_online.request();
			update.create_time = new DateTimeOffset(mRole.loginDates.Min).ToUnixTimeSeconds();
			update.list = new List<online_reward_info>();
			foreach (KeyValuePair<int, long> gift in gOnlineGifts)
			{
				online_reward_info info = new online_reward_info();
				info.online_sec = gift.Key;
				info.time = new DateTimeOffset(mRole.onlineSince.AddSeconds(gift.Key)).ToUnixTimeMilliseconds();
				info.is_get = mRole.onlineGiftsTaken.Contains(gift.Key) ? 1 : 0;
				info.award_list = new List<award_info> { Silver(gift.Value) };
				update.list.Add(info);
			}
			Push(GameS2CProtocol.game_s2c_update_welfare_3day_online.Tag, update);
		}

		[Answers(GameProtocol.game_c2s_get_3day_online_reward.Tag)]
		private void Get3dayOnlineReward(game_c2s_get_3day_online_reward.request req, game_c2s_get_3day_online_reward.response rsp)
		{
			rsp.errno = TakeOnlineGift(req.online_sec);
		}

		/// <summary>
		/// The online reward asked by its id, the gift's seconds online (the game's code sends it from
		/// no window; its gifts are the same).
		/// </summary>
		[Answers(GameProtocol.game_c2s_receive_online_reward.Tag)]
		private void ReceiveOnlineReward(game_c2s_receive_online_reward.request req, game_c2s_receive_online_reward.response rsp)
		{
			rsp.errno = TakeOnlineGift(req.id);
		}

		/// <summary>Gives a reached gift once; the error otherwise.</summary>
		private long TakeOnlineGift(long sec)
		{
			long silver;
			if (mRole == null || !gOnlineGifts.TryGetValue((int)sec, out silver))
			{
				return 1;
			}
			if (mRole.onlineGiftsTaken.Contains((int)sec))
			{
				return ErrAlreadyGotReward;
			}
			if ((DateTime.Now - mRole.onlineSince).TotalSeconds < sec)
			{
				return ErrOnlineTimeNotEnough;
			}
			mRole.onlineGiftsTaken.Add((int)sec);
			mRole.AddItem(Role.SilverCoin, silver);
			PushOnlineGifts();
			return 0;
		}
	}

	public sealed partial class Role
	{
		/// <summary>When the role last entered the world.</summary>
		public DateTime onlineSince = DateTime.Now;
		/// <summary>The three-day online gifts (by their seconds online) this role took.</summary>
		public readonly HashSet<int> onlineGiftsTaken = new HashSet<int>();
	}
}
