/*
 * Tip entry backed by a config row. After config loads, it parses its click commands and
 * completion conditions from strings and makes itself their parent. A click runs the commands in
 * parallel and replaces any previous run. GlobalTipsModel polls CheckConditionComplete to decide
 * when to drop the tip, then calls Final.
 */
using System.Collections.Generic;
using UnityEngine;


[InstModel("conf_cli_tips_tips", typeof(int), true)]
public class TipsModel : LiteModelBase 
{
    [ModelField("id")]
    public int id;

    [ModelField("name")]
    public string name;

    [ModelField("boss_type")]
    public int bossType;

    [ModelField("icon")]
    public string icon;

    [ModelField("cmds")]
    public string clickCmd;

    [ModelField("complete_conds")]
    public string complete_conds;

    [ModelField("tipsType")]
    public int tipsType;
    

    private List<ConditionModelBase> mConds;

    private List<CmdBaseModel> mClickCmds;

    //是否可以移动
    public bool showMove;

    //是否已经点击
    private bool isClick;

    //总剩余boss数
    public int totalBossCount;

    public int fixedBossType;

    //帮派名字
    public string gangName;
    
    public string gangUid;

    public string inviteUid;

    public string gangPos;
    
    public string mapName;

    public string activity;

    public string dynamicParam;

    BaseCmdExecutor executor = null;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
		mClickCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(this.clickCmd);
		mConds= ParamCfgsLoader.LoadList<ConditionModelBase>(this.complete_conds);
		foreach (var cond in mConds)
		{
			cond.liteParent = this;
			cond.Init();
		}
		foreach (var cmd in mClickCmds)
		{
			cmd.liteParent = this;
		}
    }

	public bool IsClick
	{
		get
		{
            return isClick;
		}
		set
		{
			isClick = value;
		}
	}

    public void ExcuteClickCmd()
    {
        if (this.mClickCmds == null || this.mClickCmds.Count == 0)
            return;

        foreach (var cmd in mClickCmds)
        {
            // Commands take the tip's current parent at click time, so a parent set after config
            // load is still seen.
            cmd.parent = this.parent;
        }
        // The previous executor is removed before a new run starts, so repeated clicks don't stack
        // parallel runs.
        CmdService.RemoveParallelCmdExecutor(executor);
        executor = CmdService.ExecuteParallelCmds(mClickCmds);
    }

	public bool CheckConditionComplete()
	{
		// Any one condition is enough: a null entry, or the first condition whose Execute returns
		// true, completes the tip. An empty list never completes.
		foreach (var cond in mConds)
		{
            if (cond == null)
				return true;
			
			if (cond.Execute())
				return true;
		}
		return false;
	} 

    /// <summary>
    /// Resolves context for the tip's conditions and commands: the ModelBase parent comes first,
    /// then liteParent, otherwise default.
    /// </summary>
    public override T GetModel<T>()
    {
        if (this.parent != null)
        {
            return (T)this.parentAs<T>();
        }
        else if (this.liteParent != null)
        {
            return this.liteParent as T;
        }
        else
        {
            return default(T);
        }
    }

    public void Final()
    {
        for(int i = 0; i < mConds.Count; i ++)
        {
            mConds[i].Final();
        }
    }
}
