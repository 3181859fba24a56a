/***
 *玩家委托奖励模型 
 */
using UnityEngine;
using System.Collections.Generic;

[CSVModel("conf_cli_activity_active_point")]
public class PlayerActivepointModel : ModelBase
{
	[ModelField("itemid")]
	public int	  itemId;
	[ModelField("active_point")]
	public int	  activityPoint;
	[ModelField("reward_drop")]
	public string rewardDrop;
    [ModelField("open_icon")]
    public string open_icon;
    [ModelField("close_icon")]
    public string close_icon;

	/// <summary>
	/// The full parsed reward list stays private; only its first entry is exposed.
	/// </summary>
	private List<ItemInfoModel>	mAwardItems;
	
	public ItemModelBase item { get; private set; }

	/// <summary>
	/// True only when the activity service's claimed reward list exists and contains this row's
	/// cfgId.
	/// </summary>
	public bool isGet{
		get{
			if (Singleton<ActivityService>.instance.getActiveRewardList != null) {
				return Singleton<ActivityService>.instance.getActiveRewardList.Contains (cfgId);
			}
			return false;
		}
	}

    protected override void DoCfgLoaded()
    {
		base.DoCfgLoaded();
		// Only the first parsed reward becomes item; with no parsed rewards, item stays null.
		MathHelper.ParseItemStr(rewardDrop, out mAwardItems);
		if(mAwardItems!=null&&mAwardItems.Count>0){
			item = mAwardItems[0].item;
		}
    }
}
