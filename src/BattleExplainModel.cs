/*
 * Builds the data behind a battle explanation view. SetBaseInfo takes the base info and finds the
 * battlefield model whose battle type equals its rank type. It then loads that type's rank award
 * rows and assembles a separate currRank entry for the player's own standing. QueryScore asks the
 * server for the score at each award row's maxRank and writes the scores back into the rows, at
 * most once per baseInfo.updateScoreTime seconds. SetBaseInfo must run first, since QueryScore
 * reads both awards and baseInfo.
 */
using System.Collections.Generic;
using UnityEngine;


public class BattleExplainModel : LiteModelBase
{
	/// <summary>
	/// Starts at float.MinValue so the first QueryScore always passes the time check:
	/// realtimeSinceStartup minus this value is about 3.4e38, larger than any update interval.
	/// </summary>
	private float mLastQueryScore = -3.4028235E+38f;

	public BattleExplainBaseInfoModel baseInfo
	{
		get;
		private set;
	}

	public PlayerBattlefieldModel battleField
	{
		get;
		private set;
	}

	public PlayerPvpRankAwardModel currRank
	{
		get;
		private set;
	}

	public List<PlayerPvpRankAwardModel> awards
	{
		get;
		private set;
	}

	public List<ItemInfoModel> battle20v20Award
	{
		get;
		private set;
	}

	public void SetBaseInfo(BattleExplainBaseInfoModel value)
	{
		this.baseInfo = value;
		// A battlefield model with this battle type has to exist, because the currRank setup below
		// reads its ranks and score without a null check.
		this.battleField = SetService.gPlayerBattlefieldModelSet.FindModel((PlayerBattlefieldModel x) => x.battleType == this.baseInfo.rankType);
		this.awards = Singleton<BattleFieldService>.instance.GetPVPRankAwards(this.baseInfo.rankType);
		if (this.awards != null)
		{
			int i = 0;
			int count = this.awards.Count;
			while (i < count)
			{
				PlayerPvpRankAwardModel playerPvpRankAwardModel = this.awards[i];
				playerPvpRankAwardModel.showScore = this.baseInfo.showScore;
				// Only the final row is flagged; with 5 rows that is index 4.
				playerPvpRankAwardModel.isLast = (i == count - 1);
				i++;
			}
		}
		this.currRank = new PlayerPvpRankAwardModel();
		this.currRank.battleType = this.baseInfo.rankType;
		// By default minRank carries the career rank and maxRank the rank; case 1 replaces minRank
		// with the level id.
		this.currRank.minRank = this.battleField.careerRank;
		this.currRank.maxRank = this.battleField.rank;
		this.currRank.showScore = this.baseInfo.showScore;
		// Battle types other than 1, 3 and 4 leave currRank.awardList null.
		switch (this.currRank.battleType)
		{
		case 1:
		{
			Pvp3v3LevelModel curLevelModel = Singleton<BattleFieldService>.instance.GetCurLevelModel(this.battleField.score);
			this.currRank.minRank = curLevelModel.cfgId;
			// Award rows are looked up by position, so level cfgId 3 reads the row at index 2.
			this.currRank.awardList = SetService.gPlayerPvpRankAwardModelSet.GetModelAt(curLevelModel.cfgId - 1).awardList;
			break;
		}
		case 3:
		{
			PlayerActivityModel activityByType = ActivityService.GetActivityByType(10);
			this.currRank.awardList = activityByType.rewardList;
			this.battle20v20Award = activityByType.rewardList;
			break;
		}
		case 4:
		{
			// Inside case 4 the rank type is 4, so the conditional always picks careerRank.
			PlayerPvpRankAwardModel pvpRankAwardByTypeAndLv = Singleton<BattleFieldService>.instance.GetPvpRankAwardByTypeAndLv(this.baseInfo.rankType, (this.baseInfo.rankType != 1) ? this.battleField.careerRank : this.battleField.rank);
			this.currRank.awardList = ((pvpRankAwardByTypeAndLv == null) ? null : pvpRankAwardByTypeAndLv.awardList);
			break;
		}
		}
		this.currRank.score = this.battleField.score;
		this.currRank.NotifyDatumChange();
	}

	public void QueryScore()
	{
		if (this.awards == null)
		{
			return;
		}
		if (Time.realtimeSinceStartup - this.mLastQueryScore < this.baseInfo.updateScoreTime)
		{
			return;
		}
		this.mLastQueryScore = Time.realtimeSinceStartup;
		List<long> list = new List<long>();
		int i = 0;
		int count = this.awards.Count;
		while (i < count)
		{
			list.Add((long)this.awards[i].maxRank);
			i++;
		}
		// Rank list id 8 for rank type 1, otherwise 6, sent with 0 and the list of every award
		// row's maxRank.
		int num = (this.baseInfo.rankType != 1) ? 6 : 8;
		GameFacade.QuestPVPRankInfo(num, 0, list, delegate(Sproto.SprotoTypeBase rsp)
		{
			GameSprotoType.game_c2s_rank_data.response response = (GameSprotoType.game_c2s_rank_data.response)rsp;
			if (response.errno == 0L && response.list != null)
			{
				int j = 0;
				int count2 = response.list.Count;
				while (j < count2)
				{
					GameSprotoType.rank_row rank_row = response.list[j];
					// Each returned row is matched to the award row whose maxRank equals its rank,
					// and col_5 becomes that row's score; rows with no match are ignored.
					PlayerPvpRankAwardModel playerPvpRankAwardModel = this.awards.Find((PlayerPvpRankAwardModel x) => x.maxRank == rank_row.rank);
					if (playerPvpRankAwardModel != null)
					{
						playerPvpRankAwardModel.score = rank_row.col_5;
					}
					j++;
				}
			}
			// Listeners are notified even when errno is non-zero or the list is missing.
			this.NotifyDatumChange();
		});
	}
}
