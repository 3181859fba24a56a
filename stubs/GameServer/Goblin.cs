// Stand-in for the game's server: the goblin. A role's goblins (two at the start) travel one at a
// time; resting the travelling one ends its travel with an award by the minutes it was away
// (silver, more with the day's lot, and goblin biscuits), intimacy and goblin experience, and it
// rests a while before it may travel again; the award is taken apart. A travel brings a treasure
// map adventure: its hint is bought for silver, or it is given up. While a goblin travels the day's
// lot is drawn once, by the goblins' level and its main character, and signed to read its fortune.
// The goblins' level rises by the experience of goblin biscuits (to the level sheet's top); the hour
// the travels begin is set by the role. A wash gives new character values for silver, kept only when
// saved; decomposing one (not travelling) gives what the goblin sheet says; a goblin box cell is
// unlocked for silver. The goblins found are listed with who found them. What a role has is in
// Role.Goblin.cs.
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
			{ 80103, new[] { new long[] { 2, 4, 6, 5, 1, 3 }, new long[] { 1, 10, 100, 50, 400 } } },
		};

		/// <summary>The goblins a new role finds in its box.</summary>
		private static readonly int[] gStartGoblins = { 80101, 80102 };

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
		/// <summary>The experience a goblin level needs, and the top level (the goblin level sheet).</summary>
		private const long GoblinLevelExp = 100;
		private const long MaxGoblinLevel = 5;
		/// <summary>The goblin biscuit (the item sheet's goblin level-up item) and the experience it gives.</summary>
		private const int GoblinBiscuit = 430101;
		private const long BiscuitExp = 100;
		/// <summary>
		/// What a point of the travelling goblin's main character adds to the chance of great fortune
		/// (hundredths of a percent); from which chance the lot is great (rank 1) or fair (2).
		/// </summary>
		private const long LotChancePerPoint = 1000;
		private const long GreatLotChance = 8000;
		private const long FairLotChance = 6000;
		/// <summary>How much each rank better than the worst (3) raises the day's travel awards, in percent.</summary>
		private const long LotBonusPerRank = 5;
		/// <summary>The treasure map adventure (the adventure sheet's row), its hint's silver (its tip_consume) and award per level.</summary>
		private const long TreasureMap = 3;
		private const long TreasureMapHint = 20;
		private const long TreasureMapSilverPerLevel = 50;
		private const long AdventureFresh = 1;
		private const long AdventureFailed = 4;
		private const long ErrNoGoblinTravel = 20488;
		private const long ErrAlreadyLot = 20496;
		private const long ErrNoLot = 20565;
		private const long ErrNoAdventure = 20509;

		private static long gNextGoblin = 1;

		public static List<Goblin> StartGoblins()
		{
			return gStartGoblins.Select(cfgId => new Goblin
			{
				guid = (2000000000L + gNextGoblin++).ToString(),
				cfgId = cfgId,
				characters = gGoblins[cfgId][0].ToList(),
			}).ToList();
		}

		/// <summary>The goblins a new role has found: its start goblins, now (s).</summary>
		public static List<long[]> StartFoundGoblins()
		{
			return gStartGoblins.Select(cfgId => new long[] { cfgId, UnixMs / 1000 }).ToList();
		}

		private static long Today
		{
			get { return UnixMs / 86400000; }
		}

		/// <summary>A goblin's main character (1-based) and its value: the first of the highest.</summary>
		private static long[] MainCharacter(Goblin goblin)
		{
			long value = goblin.characters.Max();
			return new long[] { goblin.characters.IndexOf(value) + 1, value };
		}

		/// <summary>The goblins' level's bonus to travel awards and to a lot's attributes (hundredths of a percent).</summary>
		private long LevelAwardBonus
		{
			get { return mRole.goblinLevel * 200; }
		}

		private long LevelAttrBonus
		{
			get { return mRole.goblinLevel * 100; }
		}

		/// <summary>
		/// A goblin's chance of a great lot (hundredths of a percent): the goblins' level's (the level sheet's
		/// lot_rank_list, 10 a level for great fortune, 30 and 60 for the others, with the rank sheet's weights
		/// 10, 30, 60) and what its main character adds.
		/// </summary>
		private long GreatLotChanceOf(Goblin goblin)
		{
			long level = mRole.goblinLevel;
			long levelChance = (10 * level + 10) * 10000 / (10 * level + 190);
			return Math.Min(10000, levelChance + MainCharacter(goblin)[1] * LotChancePerPoint);
		}

		/// <summary>The percent the day's signed lot adds to travel awards; 0 with none.</summary>
		private long LotBonus
		{
			get { return mRole.lotDay == Today && mRole.lotSigned ? (3 - mRole.lotRank) * LotBonusPerRank : 0; }
		}

		private void AddGoblinExp(long exp)
		{
			mRole.goblinExp += exp;
			while (mRole.goblinLevel < MaxGoblinLevel && mRole.goblinExp >= GoblinLevelExp)
			{
				mRole.goblinExp -= GoblinLevelExp;
				mRole.goblinLevel++;
			}
			if (mRole.goblinLevel >= MaxGoblinLevel)
			{
				mRole.goblinExp = 0;
			}
		}

		private static adventure MakeAdventure(GoblinAdventure adv)
		{
			adventure a = new adventure();
			a.guid = adv.guid;
			a.id = adv.id;
			a.status = adv.status;
			a.time = adv.time;
			a.reward_list = MakeRewards(new List<long[]> { adv.reward });
			a.is_tip = adv.tipped;
			return a;
		}

		private void PushAdventure(GoblinAdventure adv)
		{
			GameS2CSprotoType.game_s2c_update_adventure.request push = new GameS2CSprotoType.game_s2c_update_adventure.request();
			push.adventure = MakeAdventure(adv);
			Push(GameS2CProtocol.game_s2c_update_adventure.Tag, push);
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
			data.adventure_list = mRole.adventures.Select(MakeAdventure).ToList();
			if (mRole.lotDay == Today)
			{
				data.lot_id = mRole.lotRank;
				data.lot_status = mRole.lotSigned ? 2 : 1;
				if (mRole.lotSigned)
				{
					data.lot_attr_list = LotAttributes();
					data.fortune_show_args = new List<string> { LotBonus.ToString() };
				}
			}
			rsp.errno = 0;
			rsp.goblin = data;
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
			// On its way the goblin finds a treasure map, unless one waits for an answer still.
			if (!mRole.adventures.Exists(x => x.status == AdventureFresh))
			{
				GoblinAdventure adv = new GoblinAdventure
				{
					guid = (3000000000L + gNextGoblin++).ToString(),
					id = TreasureMap,
					status = AdventureFresh,
					time = UnixMs / 1000,
					reward = new long[] { Role.SilverCoin, mRole.goblinLevel * TreasureMapSilverPerLevel },
				};
				mRole.adventures.Add(adv);
				PushAdventure(adv);
			}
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
			mRole.travelAward.Add(new long[] { Role.SilverCoin, minutes * TravelSilverPerMinute * (100 + LotBonus) / 100 });
			mRole.travelAward.Add(new long[] { GoblinBiscuit, minutes });
			goblin.intimacy += TravelIntimacy;
			goblin.restUntil = UnixMs + GoblinRestMs;
			AddGoblinExp(minutes * TravelExpPerMinute);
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
			// The goblin's new character goes before the answer, on which the wash window redraws it.
			GameS2CSprotoType.game_s2c_update_goblin.request push = new GameS2CSprotoType.game_s2c_update_goblin.request();
			push.goblin_item = MakeGoblinItem(goblin);
			Deliver(GameS2CProtocol.game_s2c_update_goblin.Tag, push);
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

		/// <summary>A lot's attributes: attack by its rank and the goblins' level's bonus.</summary>
		private List<attribute> LotAttributes()
		{
			long value = (4 - mRole.lotRank) * 10 * (10000 + LevelAttrBonus) / 10000;
			return new List<attribute> { new attribute { attr_type = 1, attr_value = value } };
		}

		/// <summary>Draws the day's lot, once, while a goblin travels: its rank by the goblin's chance of great fortune.</summary>
		[Answers(GameProtocol.game_c2s_goblin_lot_sign.Tag)]
		private void GoblinLotSign(game_c2s_goblin_lot_sign.request req, game_c2s_goblin_lot_sign.response rsp)
		{
			Goblin goblin = FindGoblin(mRole != null ? mRole.travelGoblin : null);
			if (goblin == null)
			{
				rsp.errno = ErrNoGoblinTravel;
				return;
			}
			if (mRole.lotDay == Today)
			{
				rsp.errno = ErrAlreadyLot;
				return;
			}
			long chance = GreatLotChanceOf(goblin);
			mRole.lotDay = Today;
			mRole.lotRank = chance >= GreatLotChance ? 1 : chance >= FairLotChance ? 2 : 3;
			mRole.lotSigned = false;
			rsp.errno = 0;
			rsp.lot_id = mRole.lotRank;
			rsp.lot_status = 1;
		}

		/// <summary>Signs the day's lot: its attributes and the fortune it brings to the day's travels.</summary>
		[Answers(GameProtocol.game_c2s_goblin_lot.Tag)]
		private void GoblinLot(game_c2s_goblin_lot.request req, game_c2s_goblin_lot.response rsp)
		{
			if (mRole == null || mRole.lotDay != Today)
			{
				rsp.errno = ErrNoLot;
				return;
			}
			mRole.lotSigned = true;
			rsp.errno = 0;
			rsp.lot_id = mRole.lotRank;
			rsp.lot_attr_list = LotAttributes();
			rsp.fortune_show_args = new List<string> { LotBonus.ToString() };
			rsp.fortune_args = new List<long>();
			rsp.fortune_valid_time = 0;
			rsp.fortune_status = 0;
			rsp.lot_status = 2;
		}

		/// <summary>
		/// Feeds the bag's goblin biscuits to the goblins: one (0, the biscuit), as many as the next level
		/// needs (1) or the top level (2); with none, the game's message.
		/// </summary>
		[Answers(GameProtocol.game_c2s_goblin_level_up.Tag)]
		private void GoblinLevelUp(game_c2s_goblin_level_up.request req, game_c2s_goblin_level_up.response rsp)
		{
			if (mRole == null || mRole.goblinLevel >= MaxGoblinLevel || (req.upgrade_type == 0 && req.exp_item_id != GoblinBiscuit))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			long levels = req.upgrade_type == 2 ? MaxGoblinLevel - mRole.goblinLevel : 1;
			long need = req.upgrade_type == 0 ? 1 : (levels * GoblinLevelExp - mRole.goblinExp + BiscuitExp - 1) / BiscuitExp;
			long used = Math.Min(need, mRole.CountOf(GoblinBiscuit));
			if (used <= 0)
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_MATERIAL;
				return;
			}
			mRole.TakeItem(GoblinBiscuit, used);
			AddGoblinExp(used * BiscuitExp);
			rsp.errno = 0;
			PushGoblinData();
		}

		/// <summary>The hour of the day from which the goblins travel (for twelve hours).</summary>
		[Answers(GameProtocol.game_c2s_set_goblin_travel_begin_time.Tag)]
		private void SetGoblinTravelBeginTime(game_c2s_set_goblin_travel_begin_time.request req, game_c2s_set_goblin_travel_begin_time.response rsp)
		{
			if (mRole == null || req.hour < 0 || req.hour > 23)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			mRole.goblinTravelHour = req.hour;
			rsp.errno = 0;
			PushGoblinData();
		}

		private GoblinAdventure FreshAdventure(string guid)
		{
			return mRole != null ? mRole.adventures.Find(x => x.guid == guid && x.status == AdventureFresh) : null;
		}

		[Answers(GameProtocol.game_c2s_give_up_goblin_adventure.Tag)]
		private void GiveUpGoblinAdventure(game_c2s_give_up_goblin_adventure.request req, game_c2s_give_up_goblin_adventure.response rsp)
		{
			GoblinAdventure adv = FreshAdventure(req.adventure_uid);
			if (adv == null)
			{
				rsp.errno = ErrNoAdventure;
				return;
			}
			adv.status = AdventureFailed;
			rsp.errno = 0;
			PushAdventure(adv);
		}

		/// <summary>The treasure map's hint, for silver coins.</summary>
		[Answers(GameProtocol.game_c2s_get_goblin_adventure_tip.Tag)]
		private void GetGoblinAdventureTip(game_c2s_get_goblin_adventure_tip.request req, game_c2s_get_goblin_adventure_tip.response rsp)
		{
			GoblinAdventure adv = FreshAdventure(req.adventure_uid);
			if (adv == null)
			{
				rsp.errno = ErrNoAdventure;
				return;
			}
			if (!adv.tipped && !mRole.TakeItem(Role.SilverCoin, TreasureMapHint))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_MONEY;
				return;
			}
			adv.tipped = true;
			rsp.errno = 0;
			PushAdventure(adv);
		}

		/// <summary>The goblins the role has found, by whom and when, of all the goblin sheet's goblins.</summary>
		[Answers(GameProtocol.game_c2s_get_goblin_called_list.Tag)]
		private void GetGoblinCalledList(game_c2s_get_goblin_called_list.request req, game_c2s_get_goblin_called_list.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			rsp.errno = 0;
			rsp.list = mRole.foundGoblins.Select(x => new goblin_called_info { goblin_id = x[0], call_time = x[1], player_name = mRole.name }).ToList();
			rsp.total_count = gGoblins.Count;
		}

		/// <summary>A goblin's main character, what it adds to travel awards, its chance of a great lot and the lot's attributes.</summary>
		[Answers(GameProtocol.game_c2s_get_goblin_item_detail_info.Tag)]
		private void GetGoblinItemDetailInfo(game_c2s_get_goblin_item_detail_info.request req, game_c2s_get_goblin_item_detail_info.response rsp)
		{
			Goblin goblin = FindGoblin(req.item_guid);
			if (goblin == null)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			long[] main = MainCharacter(goblin);
			rsp.errno = 0;
			rsp.main_charactor_id = main[0];
			rsp.main_charactor_val = main[1];
			rsp.travel_add_val = LevelAwardBonus + goblin.intimacy * 100;
			rsp.lot_rank_1_rate = GreatLotChanceOf(goblin);
			rsp.lot_attr_add_val = LevelAttrBonus;
		}
	}
}
