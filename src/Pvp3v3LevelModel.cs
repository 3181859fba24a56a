/*
 * One level of the 3v3 ladder from the pvp table, with its first-time and break award lists and a
 * display text for its score range, all built when the config finishes loading.
 */
using System.Collections.Generic;

[CSVModel("conf_cli_battle_pvp", typeof(int), true)]
public class Pvp3v3LevelModel : ModelBase
{
	[ModelField("layer")]
	public int layer;

	[ModelField("max_score")]
	public int max_score;

	[ModelField("victory_award")]
	public string firstAward;

	[ModelField("break_award_list")]
	public string breakAward;

	[ModelField("small_icon")]
	public string small_icon;

	public string scoreInterval;

	public List<ItemInfoModel> firstList = new List<ItemInfoModel>();

	public List<ItemInfoModel> breakList = new List<ItemInfoModel>();

	protected override void DoCfgLoaded()
	{
		base.DoCfgLoaded();
		MathHelper.ParseItemStrAddTime(this.firstAward, out this.firstList);
		MathHelper.ParseItemStr(this.breakAward, out this.breakList);
		// Layer 1 with max_score 1000 shows 0 to 999. A later layer shows the previous layer's
		// max_score up to its own minus one, for example 1000 to 1999. A max_score above 999999
		// marks an open-ended top range that shows only the lower bound.
		if (this.layer == 1)
		{
			this.scoreInterval = TextService.GetTextModelFinalText(270824, new List<object>
			{
				0,
				this.max_score - 1
			});
		}
		else if (this.max_score > 999999)
		{
			// The previous layer is found, or created, by the key layer - 1.
			Pvp3v3LevelModel pvp3v3LevelModel = SetService.gPvp3v3LevelModelSet.FindElseCreateModel(this.layer - 1, this.layer - 1);
			this.scoreInterval = TextService.GetTextModelFinalText(270825, new List<object>
			{
				pvp3v3LevelModel.max_score
			});
		}
		else
		{
			Pvp3v3LevelModel pvp3v3LevelModel2 = SetService.gPvp3v3LevelModelSet.FindElseCreateModel(this.layer - 1, this.layer - 1);
			this.scoreInterval = TextService.GetTextModelFinalText(270824, new List<object>
			{
				pvp3v3LevelModel2.max_score,
				this.max_score - 1
			});
		}
	}
}
