// Stand-in for the game's server: the goblin. A role's goblins (two at the start) travel one at a
// time; resting the travelling one ends its travel with an award by the minutes it was away
// (silver), intimacy and goblin experience, and it rests a while before it may travel again; the
// award is taken apart. A wash gives new character
// values for silver, kept only when saved; decomposing one (not travelling) gives what the goblin
// sheet says; a goblin box cell is unlocked for silver. What a role has is in Role.Goblin.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>
		/// The goblins of the goblin sheet: the start values of the six characters, the least and most
		/// a wash gives, what a wash costs in silver, and what decomposing one costs and gives in silver.
		/// </summary>
		private static readonly Dictionary<int, long[][]> gGoblins = new Dictionary<int, long[][]>
		{
			{ 80101, new[] { new long[] { 3, 5, 2, 4, 1, 6 }, new long[] { 1, 10, 100, 50, 200 } } },
			{ 80102, new[] { new long[] { 6, 2, 4, 3, 5, 1 }, new long[] { 1, 10, 100, 50, 300 } } },
		};

		/// <summary>Silver and goblin experience a minute of travel gives; the intimacy a travel gives.</summary>
		private const long TravelSilverPerMinute = 100;
		private const long TravelExpPerMinute = 10;
		private const long TravelIntimacy = 1;
		/// <summary>How long a goblin called back rests before it may travel again.</summary>
		private const long GoblinRestMs = 60000;
		/// <summary>The goblin box's cells at most, and the silver for unlocking one (the package sheet's type 8).</summary>
		private const long MaxGoblinCells = 10;
		private const long GoblinCellPrice = 100;
		private const long GoblinPackage = 8;
		/// <summary>The experience a goblin level needs (the goblin level sheet).</summary>
		private const long GoblinLevelExp = 100;

		private static long gNextGoblin = 1;

		public static List<Goblin> StartGoblins()
		{
			return gGoblins.Keys.Select(cfgId => new Goblin
			{
				guid = (2000000000L + gNextGoblin++).ToString(),
				cfgId = cfgId,
				characters = gGoblins[cfgId][0].ToList(),
			}).ToList();
		}

		private static goblin_item MakeGoblinItem(Goblin goblin)
		{
			goblin_item item = new goblin_item();
			item.guid = goblin.guid;
			item.itemid = goblin.cfgId;
			item.count = 1;
			item.bind = 0;
			item.src = 0;
			item.character_list = goblin.characters.ToList();
			item.intimacy = goblin.intimacy;
			return item;
		}

		private Goblin FindGoblin(string guid)
		{
			return mRole != null ? mRole.goblins.Find(x => x.guid == guid) : null;
		}

		private void PushGoblin(Goblin goblin)
		{
			GameS2CSprotoType.game_s2c_update_goblin.request push = new GameS2CSprotoType.game_s2c_update_goblin.request();
			push.goblin_item = MakeGoblinItem(goblin);
			Push(GameS2CProtocol.game_s2c_update_goblin.Tag, push);
		}

		private void PushGoblinData()
		{
			GameS2CSprotoType.game_s2c_update_goblin_data.request push = new GameS2CSprotoType.game_s2c_update_goblin_data.request();
			push.level = mRole.goblinLevel;
			push.exp = mRole.goblinExp;
			push.unlock_box_count = mRole.goblinCells;
			push.travel_id = 0;
			push.travel_goblin_guid = mRole.travelGoblin;
			push.travel_mood_id = 1;
			push.travel_hour = mRole.goblinTravelHour;
			push.travel_status = 0;
			Push(GameS2CProtocol.game_s2c_update_goblin_data.Tag, push);
		}

		/// <summary>The travel's status: 2 travelling, 0 none.</summary>
		private void PushGoblinStatus(long type)
		{
			GameS2CSprotoType.game_s2c_goblin_status.request push = new GameS2CSprotoType.game_s2c_goblin_status.request();
			push.type = type;
			push.args = new List<string>();
			push.travel_check_time = 0;
			Push(GameS2CProtocol.game_s2c_goblin_status.Tag, push);
		}

		private static List<reward_item> MakeRewards(List<long[]> items)
		{
			return items.Select(x => new reward_item { itemid = x[0], count = x[1], bind = 0 }).ToList();
		}

		[Answers(GameProtocol.game_c2s_get_goblin_data.Tag)]
		private void GetGoblinData(game_c2s_get_goblin_data.request req, game_c2s_get_goblin_data.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			goblin_data data = new goblin_data();
			data.level = mRole.goblinLevel;
			data.exp = mRole.goblinExp;
			data.goblin_box = mRole.goblins.Select(MakeGoblinItem).ToList();
			data.unlock_box_count = mRole.goblinCells;
			data.travel_goblin_guid = mRole.travelGoblin;
			data.travel_mood_id = 1;
			data.travel_hour = mRole.goblinTravelHour;
			data.travel_award_list = MakeRewards(mRole.travelAward);
			rsp.errno = 0;
			rsp.goblin = data;
		}

		/// <summary>The hour of the day the goblins' travels start (they last twelve hours).</summary>
		[Answers(GameProtocol.game_c2s_set_goblin_travel_begin_time.Tag)]
		private void SetGoblinTravelBeginTime(game_c2s_set_goblin_travel_begin_time.request req, game_c2s_set_goblin_travel_begin_time.response rsp)
		{
			if (mRole == null || req.hour < 0 || req.hour > 23)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			mRole.goblinTravelHour = (int)req.hour;
			rsp.errno = 0;
		}

		[Answers(GameProtocol.game_c2s_goblin_travel.Tag)]
		private void GoblinTravel(game_c2s_goblin_travel.request req, game_c2s_goblin_travel.response rsp)
		{
			Goblin goblin = FindGoblin(req.item_guid);
			if (goblin == null || mRole.travelGoblin == goblin.guid)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			if (UnixMs < goblin.restUntil)
			{
				rsp.errno = ErrorCode.ERR_GOBLIN_CD_TIEM_ERR;
				return;
			}
			mRole.travelGoblin = goblin.guid;
			mRole.travelSince = UnixMs;
			rsp.errno = 0;
			PushGoblinData();
			PushGoblinStatus(2);
		}

		/// <summary>Resting the travelling goblin ends its travel: its award waits by the minutes it was away.</summary>
		[Answers(GameProtocol.game_c2s_goblin_rest.Tag)]
		private void GoblinRest(game_c2s_goblin_rest.request req, game_c2s_goblin_rest.response rsp)
		{
			Goblin goblin = FindGoblin(req.item_guid);
			if (goblin == null || mRole.travelGoblin != goblin.guid)
			{
				rsp.errno = ErrorCode.ERR_NO_GOBLIN_TRAVEL;
				return;
			}
			long travelled = UnixMs - mRole.travelSince;
			long minutes = Math.Max(1, (travelled + 59999) / 60000);
			mRole.travelAward.Clear();
			mRole.travelAward.Add(new long[] { Role.SilverCoin, minutes * TravelSilverPerMinute });
			goblin.intimacy += TravelIntimacy;
			goblin.restUntil = UnixMs + GoblinRestMs;
			mRole.goblinExp += minutes * TravelExpPerMinute;
			while (mRole.goblinExp >= GoblinLevelExp)
			{
				mRole.goblinExp -= GoblinLevelExp;
				mRole.goblinLevel++;
			}
			rsp.errno = 0;
			GameS2CSprotoType.game_s2c_travel_over.request over = new GameS2CSprotoType.game_s2c_travel_over.request();
			over.travel_award_list = MakeRewards(mRole.travelAward);
			over.travel_mood_id = 1;
			over.travel_time = travelled;
			over.get_exp = minutes * TravelExpPerMinute;
			over.get_intimacy = TravelIntimacy;
			Push(GameS2CProtocol.game_s2c_travel_over.Tag, over);
			mRole.travelGoblin = string.Empty;
			PushGoblin(goblin);
			PushGoblinData();
			PushGoblinStatus(0);
		}

		[Answers(GameProtocol.game_c2s_get_goblin_travel_award.Tag)]
		private void GetGoblinTravelAward(game_c2s_get_goblin_travel_award.request req, game_c2s_get_goblin_travel_award.response rsp)
		{
			if (mRole == null || mRole.travelAward.Count == 0)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			foreach (long[] award in mRole.travelAward)
			{
				mRole.AddItem((int)award[0], award[1]);
			}
			mRole.travelAward.Clear();
			rsp.errno = 0;
		}

		/// <summary>A wash gives each character a new value in the sheet's range, moved on by the washes done.</summary>
		[Answers(GameProtocol.game_c2s_goblin_wash.Tag)]
		private void GoblinWash(game_c2s_goblin_wash.request req, game_c2s_goblin_wash.response rsp)
		{
			Goblin goblin = FindGoblin(req.item_guid);
			if (goblin == null)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			long[] row = gGoblins[goblin.cfgId][1];
			if (!mRole.TakeItem(Role.SilverCoin, row[2]))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_MONEY;
				return;
			}
			goblin.washes++;
			long span = row[1] - row[0] + 1;
			goblin.washed = goblin.characters.Select((x, i) => row[0] + (x + goblin.washes * 3 + i) % span).ToList();
			rsp.errno = 0;
			rsp.character_list = goblin.washed.ToList();
		}

		[Answers(GameProtocol.game_c2s_goblin_wash_save.Tag)]
		private void GoblinWashSave(game_c2s_goblin_wash_save.request req, game_c2s_goblin_wash_save.response rsp)
		{
			Goblin goblin = FindGoblin(req.item_guid);
			if (goblin == null || goblin.washed == null)
			{
				rsp.errno = ErrorCode.ERR_GOBLIN_NOT_WASHED;
				return;
			}
			goblin.characters = goblin.washed;
			goblin.washed = null;
			rsp.errno = 0;
			PushGoblin(goblin);
		}

		/// <summary>The goblin box's decompose (package type 8): a goblin not travelling, for silver.</summary>
		[Answers(GameProtocol.game_c2s_decompose_item.Tag)]
		private void DecomposeItem(game_c2s_decompose_item.request req, game_c2s_decompose_item.response rsp)
		{
			List<Goblin> goblins = req.item_guid_list.Select(FindGoblin).ToList();
			if (req.package_type != GoblinPackage || goblins.Count == 0 || goblins.Any(x => x == null))
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			if (goblins.Any(x => x.guid == mRole.travelGoblin))
			{
				rsp.errno = ErrorCode.ERR_GOBLIN_DECOMPOSE_IN_TRAVELING;
				return;
			}
			if (!mRole.TakeItem(Role.SilverCoin, goblins.Sum(x => gGoblins[x.cfgId][1][3])))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_MONEY;
				return;
			}
			foreach (Goblin goblin in goblins)
			{
				mRole.goblins.Remove(goblin);
				mRole.AddItem(Role.SilverCoin, gGoblins[goblin.cfgId][1][4]);
				GameS2CSprotoType.game_s2c_update_goblin.request push = new GameS2CSprotoType.game_s2c_update_goblin.request();
				push.del_item_guid = goblin.guid;
				Push(GameS2CProtocol.game_s2c_update_goblin.Tag, push);
			}
			rsp.errno = 0;
		}

		[Answers(GameProtocol.game_c2s_unlock_goblin_box.Tag)]
		private void UnlockGoblinBox(game_c2s_unlock_goblin_box.request req, game_c2s_unlock_goblin_box.response rsp)
		{
			if (mRole == null || mRole.goblinCells >= MaxGoblinCells)
			{
				rsp.errno = ErrorCode.ERR_GOBLIN_BOX_FULL;
				return;
			}
			if (!mRole.TakeItem(Role.SilverCoin, GoblinCellPrice))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_MONEY;
				return;
			}
			mRole.goblinCells++;
			rsp.errno = 0;
			rsp.unlock_box_count = mRole.goblinCells;
		}
	}
}
