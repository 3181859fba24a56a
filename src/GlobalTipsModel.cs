/*
 * Holds every on-screen tip, grouped by an integer group type, and most lookups create a group the
 * first time its type is asked for. Adders append a tip to the end of a group's list and mark only
 * the newest tip to animate. Readers return that last tip unless it has been clicked. Update walks
 * all groups and drops a tip whose completion condition is met, at most one per group per call.
 * Changes are announced through NotifyDatumChange, and onReturnToLogin resets everything.
 */
using System.Collections.Generic;

public class GlobalTipsModel : ModelBase
{
    /// <summary>
    /// Lookups use Find on tipsGroupType, so only the first group of a given type is ever seen.
    /// </summary>
    public List<TipsGroupModel> list_Group;

    TipsModel teamNewsTips;
    TipsModel gangNewsTips;

	// Use this for initialization
	void Awake()
	{
		this.list_Group = new List<TipsGroupModel>();
	}

    /// <summary>
    /// Returns the newest tip while it is unclicked. Once it is clicked, the whole group is cleared
    /// and null is returned, so one click dismisses all stacked news. No change notification is
    /// raised here.
    /// </summary>
    public TipsModel GetNewsTips(int groupType)
    {
        TipsGroupModel tipsGroup = this.list_Group.Find(x => x.tipsGroupType == groupType);
        if (tipsGroup == null)
        {
            TipsGroupModel newTipsGroup = new TipsGroupModel();
            newTipsGroup.tipsGroupType = groupType;
            this.list_Group.Add(newTipsGroup);
            tipsGroup = newTipsGroup;
        }

        if (tipsGroup.tips != null && tipsGroup.tips.Count != 0)
        {
            if (!tipsGroup.tips[tipsGroup.tips.Count - 1].IsClick)
            {
                return tipsGroup.tips[tipsGroup.tips.Count - 1];
            }
            else
            {
                tipsGroup.tips.Clear();
                return null;
            }
        }
        else
        {
            return null;
        }

    }

    /// <summary>
    /// 第一个Tip提示，点击后会移除
    /// </summary>
    /// <param name="groupType"></param>
    /// <returns></returns>
    public TipsModel FirstTip(int groupType)
    {
        TipsGroupModel tipsGroup = this.list_Group.Find(x => x.tipsGroupType == groupType);
        if (tipsGroup == null)
        {
            TipsGroupModel newTipsGroup = new TipsGroupModel();
            newTipsGroup.tipsGroupType = groupType;
            this.list_Group.Add(newTipsGroup);
            tipsGroup = newTipsGroup;
        }

        if (tipsGroup.tips != null && tipsGroup.tips.Count != 0)
        {
            if (!tipsGroup.tips[tipsGroup.tips.Count - 1].IsClick )
            {
                return tipsGroup.tips[tipsGroup.tips.Count - 1];
            }
            else
            {
                // A clicked newest tip is removed and the method recurses, so clicked tips are
                // peeled off the end until an unclicked one or an empty list remains; for example,
                // [A, B(clicked)] yields A. A notification fires for each removal.
                tipsGroup.tips.RemoveAt(tipsGroup.tips.Count - 1);
				NotifyDatumChange();
				return FirstTip(groupType);
            }
        }
        else
        {
            return null;
        }
    }
    #region Fixed Boss

    /// <summary>
    /// 固定boss的tips放在这里
    /// </summary>
    /// <returns>The fixed bo ss.</returns>
    public List<TipsModel> FixedBossTips
    {
        get 
        {
            if (this.list_Group == null)
            {
                return null;
            }
            // Group type 3 holds the fixed-boss tips. It is created on demand, so this getter
            // returns null only when list_Group itself is null.
            TipsGroupModel tipsGroup = this.list_Group.Find(x => x.tipsGroupType == 3);
            if (tipsGroup == null)
            {
                TipsGroupModel newGroup = new TipsGroupModel();
                newGroup.tipsGroupType = 3;
                this.list_Group.Add(newGroup);
                return newGroup.tips;
            }
            return tipsGroup.tips;
        }
    }

    public void AddFixedBossTips(TipsModel newTip)
    {
        if (this.FixedBossTips != null)
        {
            // When an existing tip has the same nonzero bossType, only its totalBossCount is
            // updated. Otherwise the tip is appended if no tip has its id, or if its bossType is
            // nonzero. For example, a repeated id with bossType 0 is not added and only the
            // notification fires.
            TipsModel sameTip = this.FixedBossTips.Find(x => x.bossType == newTip.bossType && newTip.bossType != 0);
            TipsModel existTips = this.FixedBossTips.Find(x => x.id == newTip.id);

            if (sameTip != null)
            {
                sameTip.totalBossCount = newTip.totalBossCount;
            }
            else if (existTips == null || newTip.bossType != 0)
            {
                newTip.showMove = true;
                this.FixedBossTips.Add(newTip);
            }
        }
        // The notification fires even when nothing was added or updated.
        NotifyDatumChange();
    }

    public void RemoveFixedBossTip(int bossType)
    {
        if (this.FixedBossTips != null)
        {
            // A bossType of 0 never matches, so tips without a boss type can't be removed this
            // way.
            TipsModel bossTip = this.FixedBossTips.Find(x => x.bossType == bossType && bossType != 0);
            if (bossTip != null)
            {
                bossTip.showMove = true;
                this.FixedBossTips.Remove(bossTip);
				NotifyDatumChange();
            }
        }
    }
    #endregion

    /// <summary>
    /// 初始或刷新提示
    /// </summary>
    /// <param name="newTip"></param>
    /// <param name="groupType"></param>
    public void AddTips(TipsModel newTip, int groupType)
    {
        TipsGroupModel tipsGroup = this.list_Group.Find(x => x.tipsGroupType == groupType);
        if (tipsGroup == null)
        {
            TipsGroupModel newTipsGroup = new TipsGroupModel();
            newTipsGroup.tipsGroupType = groupType;
            this.list_Group.Add(newTipsGroup);
            tipsGroup = newTipsGroup;
        }

		if (groupType == 2)
		{
            TipsModel tip = tipsGroup.tips.Find(x => x.gangName == newTip.gangName);
		}
        else if (groupType == 5 || groupType == 6)
        {
            if (tipsGroup.tips != null && tipsGroup.tips.Count != 0)
            {
                // In groups 5 and 6 the new tip's count becomes the group size after appending, so
                // two existing tips give totalBossCount 3. The first tip in an empty group keeps
                // its own count.
                newTip.totalBossCount = tipsGroup.tips.Count + 1;
                newTip.IsClick = false;
            }
        }
        tipsGroup.tips.Add(newTip);
        // All older tips lose showMove, so only the just-appended tip animates in.
        for (int i = 0, cnt = tipsGroup.tips.Count - 1; i < cnt; i++)
        {
            tipsGroup.tips[i].showMove = false;
        }
        tipsGroup.tips[tipsGroup.tips.Count - 1].showMove = true;
        NotifyDatumChange();
    }

    private void CheckCondition(List<TipsModel> tips)
    {
        if (tips == null)
        {
            return;
        }
        bool isModelChange = false;
        // Scanning from the end keeps RemoveAt from shifting unvisited entries. The loop stops
        // after the first completed tip, so any other completed tips wait for later calls. Final
        // runs before removal so the tip's conditions are finalized.
        for (int i = tips.Count - 1; i >= 0; i--)
        {
            if (tips[i].CheckConditionComplete())
            {
                //remove tip
                tips[i].Final();
                tips.RemoveAt(i);
                isModelChange = true;
                break;
            }
        
        }
        if (isModelChange)
        {
            NotifyDatumChange();
        }
    }

    void Update()
    {
        if (this.list_Group == null)
        {
            return;
        }
        for (int i = 0; i < list_Group.Count; i++)
        {
            if (this.list_Group[i].tips != null && this.list_Group[i].tips.Count != 0)
            {
                this.CheckCondition(this.list_Group[i].tips);
            }
        }

    }

    /// <summary>
    /// 返回登陆界面时，清除数据
    /// </summary>
    public void onReturnToLogin()
    {
        if (this.FixedBossTips != null)
        {
            this.FixedBossTips.Clear();
        }
        if (this.list_Group != null)
        {
            this.list_Group.Clear();
        }
        // The groups are cleared and replaced by a new list; the next lookup recreates each group
        // as needed.
        this.list_Group = new List<TipsGroupModel>();
    }

}
