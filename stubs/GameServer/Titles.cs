// Stand-in for the game's server: the title requests. A role earns each title when what it asks
// for is reached (a role of its own, a mount rank, a top meridian skill level), and shows one
// earned title over its head or none.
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
			long[] progress;
			if (mRole == null || !TitleProgress(mRole).TryGetValue(req.title_id, out progress) || progress[0] < progress[1])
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
	}
}
