/*
 * One rank-range award row from its config table, whose award string is parsed into awardList once
 * loading finishes. score, showScore and isLast are filled at runtime by the battle explain model.
 */
using System.Collections.Generic;
using UnityEngine;

[InstModel("conf_cli_battle_pvp_rank_award", typeof(int), true)]
public class PlayerPvpRankAwardModel : LiteModelBase
{
	[ModelField("id")]
	public int cfgId;

	[ModelField("battle_type")]
	public int battleType;

	[ModelField("min_rank")]
	public int minRank;

	[ModelField("max_rank")]
	public int maxRank;

	[ModelField("award")]
	public string awardStr;

	public long score;

	public bool showScore;

	public bool isLast;

	public bool showCurrGo;

	public List<ItemInfoModel> awardList;

	public bool hasRank
	{
		get
		{
			// Both bounds must be positive; a row with minRank 0 counts as having no rank.
			return this.minRank > 0 && this.maxRank > 0;
		}
	}

	protected override void DoCfgLoaded()
	{
		base.DoCfgLoaded();
		MathHelper.ParseItemStr(this.awardStr, out this.awardList);
	}
}
