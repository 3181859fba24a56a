/*
 * Combines one row of the battlefield config table with that battlefield's live server state: the
 * open flag, matching state, score, ranks and win counts. SetBattleInfoData tracks opening and
 * raises a tip when the field opens. SetStatusData drives the matching state and its timers, while
 * UpdatePvp3Info and UpdateRank fill the statistics, and each of these notifies listeners. The
 * Quest methods only forward requests to GameFacade.
 */
using System;

[InstModel("conf_cli_battle_battle_feild", typeof(int), true)]
public class PlayerBattlefieldModel : ModelBase
{
	[ModelField("battle_type")]
	public int battleType;

	[TextField("nameId")]
	public TextModel nameTxt;

	[TextField("descId")]
	public TextModel descTxt;

	[ModelField("rule")]
	public int ruleId;

	[ModelField("rule_desc")]
	public int ruleDescId;

	[ModelField("award_name")]
	public int awardNameId;

	[ModelField("award_desc")]
	public int awardDescId;

	[ModelField("enter_icon")]
	public string enterIcon;

	[ModelField("thumbnail")]
	public string thumbnail;

	[ModelField("open_level")]
	public int openLevel;

	[ModelField("name_sprite")]
	public string nameSprite;

	/// <summary>
	/// Match state: 0 is idle after ResetState, 1 matching, 2 choosing whether to enter, 3 waiting
	/// to enter.
	/// </summary>
	private int mState;

	public bool isGetBreakAward;

	public bool isGetFirstAward;

	public bool isOpening
	{
		get;
		private set;
	}

	public bool isMatching
	{
		get
		{
			return this.mState == 1;
		}
	}

	public bool isSelEnterBattle
	{
		get
		{
			return this.mState == 2;
		}
	}

	public bool isWaitEnterBattle
	{
		get
		{
			return this.mState == 3;
		}
	}

	public int score
	{
		get;
		private set;
	}

	public int rank
	{
		get;
		private set;
	}

	public int careerRank
	{
		get;
		private set;
	}

	public int victoryTimes
	{
		get;
		private set;
	}

	public int totalTimes
	{
		get;
		private set;
	}

	public DateTime matchStartTime
	{
		get;
		private set;
	}

	public long matchEstimatedTime
	{
		get;
		private set;
	}

	public DateTime waitEnterCountDown
	{
		get;
		private set;
	}

	public int maxScore
	{
		get;
		private set;
	}

	public void SetBattleInfoData(GameSprotoType.battle_info data)
	{
		if (data.HasIs_open)
		{
			// Tips are raised only on a change from closed to open, so repeated open messages
			// don't repeat them.
			if (this.isOpening != data.is_open && data.is_open)
			{
				if (data.battle_type == 1L || data.battle_type == 3L)
				{
					long battle_type = data.battle_type;
					if (battle_type != 3L)
					{
						if (battle_type == 1L)
						{
							PlayerActivityModel activityByType = ActivityService.GetActivityByType(8);
							if (activityByType != null)
							{
								TipsService.AddTips(activityByType, 40030003, TipsType.OnlyInWindow);
							}
						}
					}
					else
					{
						PlayerActivityModel activityByType2 = ActivityService.GetActivityByType(10);
						// For type 3 the tip also needs the activity to have uses left under its
						// VIP-adjusted cap.
						if (activityByType2 != null && activityByType2.usedCount < activityByType2.ActivityMaxCountAddVip)
						{
							TipsService.AddTips(activityByType2, 40030015, TipsType.OnlyInWindow);
						}
					}
				}
			}
			this.isOpening = data.is_open;
			this.clicked = false;
		}
		// This runs even when the message has no is_open, so a closed field always returns to
		// state 0.
		if (!this.isOpening)
		{
			this.ResetState();
		}
		this.NotifyDatumChange();
	}

	public void SetStatusData(GameS2CSprotoType.game_s2c_update_pvp_status.request data)
	{
		if (data.HasBattle_status)
		{
			int battle_status = (int)data.battle_status;
			// Timers start only when the status changes; a repeated status keeps the original
			// start time and deadline.
			if (battle_status != this.mState)
			{
				if (battle_status == 1)
				{
					this.matchStartTime = TimerService.Now;
				}
				else if (battle_status == 2)
				{
					// The confirm deadline is the current time plus a formula constant in seconds.
					this.waitEnterCountDown = TimerService.Now.AddSeconds((double)Formula.FMA_PVP_3V3_CONFIRM_ENTER_COUNTDOWN);
				}
			}
			this.mState = (int)data.battle_status;
		}
		if (data.HasSec)
		{
			this.matchEstimatedTime = data.sec;
		}
		this.NotifyDatumChange();
	}

	public void UpdatePvp3Info(GameS2CSprotoType.game_s2c_update_pvp_3_info.request data)
	{
		if (data.HasCur_score)
		{
			this.score = (int)data.cur_score;
		}
		if (data.HasIs_get_first_award)
		{
			this.isGetFirstAward = data.is_get_first_award;
		}
		if (data.HasTotal_count)
		{
			this.totalTimes = (int)data.total_count;
		}
		if (data.HasWin_count)
		{
			this.victoryTimes = (int)data.win_count;
		}
		if (data.HasMax_score)
		{
			this.maxScore = (int)data.max_score;
		}
		// Recomputed on every update from the stored maxScore. It compares against max_score of
		// the second-to-last row of the 3v3 level table, so with 10 rows it uses the row at index
		// 8.
		this.isGetBreakAward = (this.maxScore >= CfgService.gPvp3v3LevelModelCSVCfgLoader.Getmax_scoreByIndex(CfgService.gPvp3v3LevelModelCSVCfgLoader.count - 2, 0));
		this.NotifyDatumChange();
	}

	public void UpdatePvpByActivityInfo(GameSprotoType.activity_data datum)
	{
		// Nothing from the activity datum is stored; it only triggers a notify when a pvp reward
		// flag is present.
		if (datum == null || !datum.HasPvp || !datum.pvp.HasIs_get_reward)
		{
			return;
		}
		this.NotifyDatumChange();
	}

	public void UpdateRank(int rank, int careerRank)
	{
		this.rank = rank;
		this.careerRank = careerRank;
		this.NotifyDatumChange();
	}

	public void ResetState()
	{
		this.mState = 0;
	}

	public void QuestSignIn(int matchType)
	{
		// Signs in for this battlefield's own battle type.
		GameFacade.QuestSignIn(this.battleType, matchType);
	}

	public void QuestSignOut()
	{
		GameFacade.QuestSignOut();
	}

	public void QuestConfirtEnterPvp(bool isEnter)
	{
		GameFacade.QuestConfirtEnterPvp(isEnter);
	}

	public void QuestLeavePvp()
	{
		GameFacade.QuestLeavePvp();
	}

	public void QuestEnterOb()
	{
		GameFacade.QuestEnterOb();
	}
}
