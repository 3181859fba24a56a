// Stand-in for the game's server: the title requests. A role earns each title when what it asks
// for is reached (a role of its own, a mount rank, a top meridian skill level), forms a title made
// of others once it has earned them all, and shows one earned or formed title over its head or none.
// Its rank title (chengwei) goes up a rank at a time for the items the rank costs, once the role has
// cleared the tower floor the rank asks for.
using System;
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		private const long ErrTitleNotEarned = 1;

		/// <summary>Each title with how far the role has come towards it and how far it must come.</summary>
		private static Dictionary<long, long[]> TitleProgress(Role role)
		{
			return new Dictionary<long, long[]>
			{
				{ 1600401, new long[] { 1, 1 } },
				{ 1600402, new long[] { Math.Min(role.mountRank, 2), 2 } },
				{ 1600403, new long[] { role.passiveSkills.Values.Max(x => x % 1000), 3 } },
			};
		}

		/// <summary>The titles formed of others (the title sheet's title_components), with their parts.</summary>
		private static readonly Dictionary<long, long[]> gFormedTitles = new Dictionary<long, long[]>
		{
			{ 1600404, new long[] { 1600401, 1600403 } },
		};

		[Answers(GameProtocol.game_c2s_get_title_data.Tag)]
		private void GetTitleData(game_c2s_get_title_data.request req, game_c2s_get_title_data.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = ErrUnknown;
				return;
			}
			rsp.errno = 0;
			rsp.title_box = new List<title>();
			rsp.title_finish_list = new List<title_finish_info>();
			foreach (KeyValuePair<long, long[]> progress in TitleProgress(mRole))
			{
				if (progress.Value[0] >= progress.Value[1])
				{
					rsp.title_finish_list.Add(new title_finish_info { id = progress.Key, vaild_time = 0, finish_time = UnixMs / 1000, str_args = new List<string>() });
				}
				else
				{
					rsp.title_box.Add(new title { id = progress.Key, process_min = progress.Value[0], process_max = progress.Value[1], is_finish = 0 });
				}
			}
			foreach (KeyValuePair<long, long[]> formed in gFormedTitles)
			{
				if (mRole.formedTitles.Contains(formed.Key))
				{
					rsp.title_finish_list.Add(new title_finish_info { id = formed.Key, vaild_time = 0, finish_time = UnixMs / 1000, str_args = new List<string>() });
				}
				else
				{
					rsp.title_box.Add(new title { id = formed.Key, process_min = formed.Value.Count(EarnedTitles(mRole).Contains), process_max = formed.Value.Length, is_finish = 0 });
				}
			}
		}

		/// <summary>A title made of others is formed once every part is earned.</summary>
		[Answers(GameProtocol.game_c2s_active_title.Tag)]
		private void ActiveTitle(game_c2s_active_title.request req, game_c2s_active_title.response rsp)
		{
			long[] parts;
			if (mRole == null || !gFormedTitles.TryGetValue(req.title_id, out parts) || mRole.formedTitles.Contains(req.title_id)
				|| parts.Except(EarnedTitles(mRole)).Any())
			{
				rsp.errno = ErrTitleNotEarned;
				return;
			}
			mRole.formedTitles.Add(req.title_id);
			rsp.errno = 0;
			GameS2CSprotoType.game_s2c_tile_finish.request push = new GameS2CSprotoType.game_s2c_tile_finish.request();
			push.info = new title_finish_info { id = req.title_id, vaild_time = 0, finish_time = UnixMs / 1000, str_args = new List<string>() };
			Push(GameS2CProtocol.game_s2c_tile_finish.Tag, push);
		}

		private static List<long> EarnedTitles(Role role)
		{
			return TitleProgress(role).Where(x => x.Value[0] >= x.Value[1]).Select(x => x.Key).ToList();
		}

		/// <summary>Tells the client of each title earned since the earned titles were the given ones.</summary>
		private void PushTitlesEarnedSince(List<long> earned)
		{
			foreach (long id in EarnedTitles(mRole).Except(earned))
			{
				GameS2CSprotoType.game_s2c_tile_finish.request push = new GameS2CSprotoType.game_s2c_tile_finish.request();
				push.info = new title_finish_info { id = id, vaild_time = 0, finish_time = UnixMs / 1000, str_args = new List<string>() };
				Push(GameS2CProtocol.game_s2c_tile_finish.Tag, push);
			}
		}

		[Answers(GameProtocol.game_c2s_set_player_title.Tag)]
		private void SetPlayerTitle(game_c2s_set_player_title.request req, game_c2s_set_player_title.response rsp)
		{
			if (mRole == null || !EarnedTitles(mRole).Contains(req.title_id) && !mRole.formedTitles.Contains(req.title_id))
			{
				rsp.errno = ErrTitleNotEarned;
				return;
			}
			mRole.curTitle = req.title_id;
			rsp.errno = 0;
		}

		[Answers(GameProtocol.game_c2s_cancel_player_title.Tag)]
		private void CancelPlayerTitle(game_c2s_cancel_player_title.request req, game_c2s_cancel_player_title.response rsp)
		{
			if (mRole == null || mRole.curTitle == 0)
			{
				rsp.errno = ErrUnknown;
				return;
			}
			mRole.curTitle = 0;
			rsp.errno = 0;
		}

		/// <summary>
		/// The rank titles (the chengwei sheet): each rank's tower floor to have cleared, the item it
		/// costs, how many, and the next rank (0: the top).
		/// </summary>
		private static readonly Dictionary<long, int[]> gChengWei = new Dictionary<long, int[]>
		{
			{ 1600701, new[] { 0, 30004, 2, 1600702 } },
			{ 1600702, new[] { 1, 30004, 3, 0 } },
		};

		[Answers(GameProtocol.game_c2s_level_up_chengwei.Tag)]
		private void LevelUpChengwei(game_c2s_level_up_chengwei.request req, game_c2s_level_up_chengwei.response rsp)
		{
			long next = mRole == null ? 0 : mRole.chengwei == 0 ? gChengWei.Keys.First() : gChengWei[mRole.chengwei][3];
			int[] rank;
			if (next == 0 || req.chengwei_id != next || !gChengWei.TryGetValue(next, out rank))
			{
				rsp.errno = ErrUnknown;
				return;
			}
			if (mRole.towerLayer < rank[0])
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			if (!mRole.TakeItem(rank[1], rank[2]))
			{
				rsp.errno = ErrNotEnoughItems;
				return;
			}
			mRole.chengwei = next;
			rsp.errno = 0;
			rsp.cur_chengwei = next;
		}
	}
}
