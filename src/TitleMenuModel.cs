/*
 * Title config row with player state. After config load it parses component ids, the attribute
 * list and getway ids, then resolves its quality definition and default name colour.
 * UpdateTitleComponents links titles into a parent/child graph through the global title set, and
 * the count helpers read that graph. Activating, wearing and removing a title each send a request
 * and change local flags only inside the request's callback.
 */
using System.Collections.Generic;
using GameS2CSprotoType;

[CSVModel("conf_cli_task_title")]
public class TitleMenuModel : GameMenuItem
{
    //追踪ID列表 
    [ModelField("getway_list")]
    public string getwayIdList;
    public List<int> getwayDesList;
    //是否可以形成新称号
    [ModelField("is_can_form")]
    public bool isCanBeFormed;
    [ModelField("title_classify")]
    public int titleClassify;
    //所需子组件，若没有填空
    [ModelField("title_components")]
    public string titleComponentsStr;
    //属性
    [ModelField("attr_list")]
    public string attribute;
    public List<AttrInfo> mAttrList;


    [ModelField("show_progress")]
    public bool show_progress;
    //色阶id
    [ModelField("quality")]
    public int qualityId;
    public QualityDef qualityDef;
    //默认字体颜色id（若是不可形成的类型，默认字体颜色是灰色）
    [ModelField("defaultColorId")]
    public int defaultColorId;
    //是否显示未完成时的名字
    [ModelField("is_show_no_completed")]
    public bool isShowNoCompleted;
    [ModelField("bg_icon")]
    public string bg_icon;

    public int progress_min;

    public int progress_max;

    public long valid_time;

    public long finishedTime;

	public bool isFinished;

	public bool isOverTime;

	/// <summary>
	/// GameSubMenu_TitleView passes these to GetFinalText to fill in the title's name text.
	/// </summary>
	public List<string> dynamicParam = new List<string>();

    public List<TitleMenuModel> titleParents = new List<TitleMenuModel>();

    public List<TitleMenuModel> titleComponents = new List<TitleMenuModel>();

    private List<int> mTitleComponents = new List<int>();

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        mTitleComponents = MathHelper.ParseNumList(titleComponentsStr);
        mAttrList = this.ParseAttribute();
        getwayDesList = MathHelper.ParseNumList(getwayIdList);

        var qualityDefSet = SetService.gQualityDefSet;
        // The quality set is filled on first use, so loading any title makes it available.
        if (qualityDefSet.count == 0)
        {
            SetService.FillAllQualityDef(qualityDefSet);
        }
        qualityDef = qualityDefSet.FindModel(x => x.id == qualityId);
        // The default colour is applied at load; SetReallyColor later replaces it with the quality
        // colour.
        nameColor = SysDefService.GetColorById(this.defaultColorId);
    }

    public void UpdateTitleComponents()
    {
        // Call this once, after every title is in gTitleMenuModelSet. It appends without clearing,
        // and ids not yet in the set are skipped with no later retry.
        for(int i = 0, cnt = mTitleComponents.Count; i < cnt; i ++)
        {
            var id = mTitleComponents[i];
            var titleModel = SetService.gTitleMenuModelSet.FindModel(x => x.cfgId == id);
            if (titleModel != null)
            {
                this.titleComponents.Add(titleModel);
                titleModel.titleParents.Add(this);
            }
        }
    }
    /// <summary>
    /// 获得已获得子节点的数量
    /// </summary>
    /// <returns>The geted title count.</returns>
    public int GetedTitleCount()
    {
        int count = 0;
        for(int i = 0; i < this.titleComponents.Count; i ++)
        {
            if (this.titleComponents[i].isFinished)
            {
                count ++;
            }
        }
        return count;
    }

    public int LackTitleCount
    {
        get
        {
            // Counts against the configured ids rather than the linked titles, so an id missing
            // from the set still counts as lacking. For example, 3 ids with 2 linked and 1
            // finished gives 2.
            return (this.mTitleComponents.Count - this.GetedTitleCount()); 
        }
    }
    /// <summary>
    /// 解析属性字符串
    /// </summary>
    /// <returns>The attribute.</returns>
    private List<AttrInfo> ParseAttribute()
    {
        List<AttrInfo> attrList = null;
        MathHelper.ParseAttrListStr(attribute, out attrList);
        return attrList;
    }

    /// <summary>
    /// 激活称号
    /// </summary>
    public void ActiceMySelf()
    {
        if(isCanBeFormed)
        {
            GameFacade.QuestTitleActiveTitle(cfgId, go =>
                {
                UIDefWinService.ShowPopHintByTextId(400020);
                // isFinished changes only once the callback runs, so the view updates after the
                // response rather than on the click.
                this.isFinished = true;
                NotifyDatumChange();
                TitleService.myMenuModelSet.SetDirty();
                });
        }
    }

    /// <summary>
    /// 设置称号到头顶
    /// </summary>
    public void SetPlayTitle()
    {
        if(this.isFinished)
        {
            GameFacade.QuestSetPlayerTitle(cfgId, go =>
                {
                UIDefWinService.ShowPopHintByTextId(400021);
                this.isChecked = true;
                // TitleService is told which title is now worn, or null after cancelling.
                Singleton<TitleService>.instance.OnSetPlayerTitle(this);
                });
        }
    }

    /// <summary>
    /// 取消称号头顶
    /// </summary>
    public void CancleTitle()
    {
        if(this.isFinished && this.isChecked)
        {
            GameFacade.QuestCanclePlayerTitle(go => 
                {
                UIDefWinService.ShowPopHintByTextId(400022);
                this.isChecked = false;
                Singleton<TitleService>.instance.OnSetPlayerTitle(null);
                });
        }
    }

    public bool CheckChildrenIsReached()
    {
        // An empty component list counts as reached.
        for(int i = 0, cnt = titleComponents.Count; i < cnt; i ++)
        {
            if (!titleComponents[i].isFinished)
            {
                return false;
            }
        }
        return true;
    }

    public void SetReallyColor()
    {
        // Without a resolved quality definition, the default colour set at load remains.
        if (qualityDef != null)
        {
            this.nameColor = this.qualityDef.quaColor;
        }
    }
}
