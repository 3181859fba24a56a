using System;
using System.Collections.Generic;

using GameSprotoType;
/// <summary>
/// 小成就模型
/// </summary>
[InstModel("conf_cli_task_achieve", typeof(int))]
public class AchievementModel : ModelBase
{
	[ModelField("event_type")]
	public int event_type;

	[ModelField("args")]
	public string task_args;

	/// <summary>
	/// 达成难度
	/// </summary>
	[ModelField("achieve_hardness")]
	public int achieve_hardness;
	
	/// <summary>
	/// 奖励掉落ID
	/// </summary>
	[ModelField("reward_drop")]
	public int reward_drop;

	/// <summary>
	/// 奖励列表
	/// </summary>
	[ModelField("award_list")]
	public string awardListStr;

	/// <summary>
	/// 奖励列表
	/// </summary>
	public List<ItemInfoModel> AwardList;

	 /// <summary>
	/// 父级分类
	/// </summary>
	[ModelField("parent_classify")]
	public int parent_classify;

	/// <summary>
	/// 下一个成就
	/// </summary>
	[ModelField("next_achieve")]
	public int next_achieve;

	/// <summary>
	/// 获得积分
	/// </summary>
	[ModelField("score")]
	public int score;

	/// <summary>
	/// 当前成就达成进度
	/// </summary>
	public int curProgress;

	/// <summary>
	/// 总共需进度
	/// </summary>
	public int maxProgress;

	/// <summary>
	/// 前一个小成就，仅服务器有记录
	/// </summary>
	public AchievementModel prevAchievement;
	
	/// <summary>
	/// 达成时间
	/// </summary>
	public DateTime reachedTime_DateTime;
	public long reachedTime_Long;
	/// <summary>
	/// 是否已经完成
	/// </summary>
    public bool isFinished;
    /// <summary>
    /// 是否已经领取奖励
    /// </summary>
    public bool isGetAward;
    /// <summary>
    /// 获取人姓名
    /// </summary>
    public string AchieverName;
    /// <summary>
    /// 是否为本人领奖
    /// </summary>
    public bool isSelfAchiever=true;

	/// <summary>
	/// The award list is parsed only when the award string is not empty; otherwise AwardList stays
	/// null.
	/// </summary>
	protected override void DoCfgLoaded ()
	{
		base.DoCfgLoaded ();

		if (!string.IsNullOrEmpty (awardListStr)) 
		{
			MathHelper.ParseItemStr(awardListStr, out AwardList);
		}
	}

	public void SetProgress(int cur, int max)
	{
		this.curProgress = cur;
		this.maxProgress = max;
	}

	/// <summary>
	/// 检查成就是否达成
	/// </summary>
    public bool CheckReached()
    {
        return isFinished;
    }

    /// <summary>
    /// 检查奖励是否领取
    /// </summary>
    public bool CheckIsGetAward()
    {
        return isGetAward;
    }


    /// <summary>
    /// 进度文本
    /// </summary>
    /// <returns></returns>
	public string GetProgressDesc()
	{
		return curProgress.ToString() + "/" + maxProgress.ToString();
    }


    /// <summary>
    /// 进度数值
    /// </summary>
    /// <returns></returns>
    public float GetProgressValue()
    {
        if (maxProgress == 0)
        {
            return 0;
        }
        float temp = curProgress * 1f / maxProgress * 1f;
        return temp;
    }

}
