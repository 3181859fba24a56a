/*
 * Holds one configured state of a task. On config load it parses trigger and command strings into
 * lists and parents every entry to this state, and InstallTrigger and UninstallTrigger execute and
 * undo the triggers. Commands run as a chain driven by completion callbacks: ExecuteParaCmds runs
 * the parallel list, then ExecuteGotoCmds runs the goto list serially, then ExecuteCmds runs the
 * main list. The guide path runs goto commands, then guide commands, then the main list in
 * parallel. A protection window set by Protected stops every Execute and Guide step of both
 * chains.
 */
using System.Collections.Generic;
using UnityEngine;

[InstModel("conf_cli_task_task_state")]
public class TaskStateModel: ModelBase
{
	public enum TaskState // 任务的状态
	{
		unknown			=	-2, //任务状态未知
		unacceptable	=	0,	// 不可接
		acceptable		=	1,	// 可接
		accepted			= 2, 	// 已接
		finished			= 3,  // 已完成
		commited			= 4,  // 已提交
		timeout				=	5,  // 已超时
		destroyed			= 6,
	}

	[ModelField("type")]
	public TaskStateType type;
	[ModelField("exclusive")]
	public bool exclusive;
	[ModelField("auto")]
	public bool auto;
	[ModelField("triggers")]
	public string triggers;
	[ModelField("goto_cmds")]
	public string gotoCmds;
	[ModelField("cmds")]
	public string cmds;
	[ModelField("is_wait")]
	public bool isWait;
	[ModelField("guide_cmds")]
	public string guideCmds;
	[ModelField("para_cmds")]
	public string paraCmds;
	[ModelField("no_auto_circle")]
	public string noAutoCircle;
	public List<int> noAutoCircleList;

	TaskState mState;

	public TaskModel task{get; private set;}
	public TaskState state
	{
		get
		{
			return mState;
		}
	}
	/// <summary>
	/// Built from the config strings in DoCfgLoaded and kept as the loader returns them, so the
	/// code below null-checks each list before use.
	/// </summary>
	List<TaskTrigger> mTriggers;
	List<CmdBaseModel> mGotoCmds;
	List<CmdBaseModel> mCmds;
	List<CmdBaseModel> mGuideCmds;
	List<CmdBaseModel> mParaCmds;

	/// <summary>
	/// Serial executor for the goto or main list; OnDestroy detaches this model's completion
	/// handlers from it.
	/// </summary>
	BaseCmdExecutor mCmdExecutor;
	/// <summary>
	/// Shared by the goto phase and the final main-list phase of the guide path; each new run
	/// removes the previous executor first.
	/// </summary>
	BaseCmdExecutor mGuideParaCmdExecutor;
	BaseCmdExecutor mParaExecutor;

	/// <summary>
	/// While true, every Execute and Guide method returns at once; Protected sets it and
	/// Unprotected clears it.
	/// </summary>
	bool mProtected = false;
	public bool clickDo;

	void OnDestroy()
	{
		// When the app is quitting, all cleanup is skipped.
		if(App.appQuited)
		{
			return;
		}
		UninstallTrigger();
		if(mCmdExecutor != null)
		{
			mCmdExecutor.onCompletedEvts -= OnCmdsCompleted;
			mCmdExecutor.onCompletedEvts -= OnGotoCmdsCompleted;
		}
		CmdService.ParentDestroied (this);
		CmdService.RemoveParallelCmdExecutor(mParaExecutor);
		CmdService.RemoveParallelCmdExecutor(mGuideParaCmdExecutor);

	}
	
	/// <summary>
	/// Points each command back at this state; a null list is ignored.
	/// </summary>
	void SetCmdParent<T>(List<T> cmds) where T : CmdBaseModel
	{ 
		if (cmds == null) { return; }
		for (int i = 0, count = cmds.Count; i < count; ++i)
		{
			T cmd =  cmds[i];
			cmd.parent = this;
		}
	}

	protected override void DoCfgLoaded ()
	{
		base.DoCfgLoaded ();
		mTriggers = ParamCfgsLoader.LoadList<TaskTrigger>(triggers);
		mGotoCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(gotoCmds);
		mCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(cmds);
		mGuideCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(guideCmds);
		mParaCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(paraCmds);
		noAutoCircleList = MathHelper.ParseNumList(noAutoCircle, ',');
		// With isWait set, a non-empty main list is made to end in a TaskWaitStateChangedCmd
		// unless it already does; an empty or null list gets none.
		if(mCmds != null && mCmds.Count > 0)
		{
			if(! (mCmds[mCmds.Count-1] is TaskWaitStateChangedCmd) && isWait)
			{
				mCmds.Add(new TaskWaitStateChangedCmd());

			}
		}
		// Parenting runs after the append, so the added wait command also gets this state as
		// parent.
		SetCmdParent(mGotoCmds);
		SetCmdParent(mTriggers);
		SetCmdParent(mCmds);
		SetCmdParent(mGuideCmds);
		SetCmdParent(mParaCmds);
	}

	public void SetTask(TaskModel value)
	{
		task = value;
	}
	public void InstallTrigger()
	{
		if(mTriggers == null) { return; }

		for (int i = 0, count = mTriggers.Count; i < count; ++i)
		{
			TaskTrigger trigger =  mTriggers[i];
			trigger.Execute();
		}
	}
	void UninstallTrigger()
	{
		if(mTriggers == null) { return; }

		for (int i = 0, count = mTriggers.Count; i < count; ++i)
		{
			TaskTrigger trigger =  mTriggers[i];
			trigger.Unexecute();
		}

	}

	public void SetState(TaskState value)
	{
		mState = value;
	}
	public string GetDesc(object arg)
	{
		return "";
	}

	void OnParaCmdsCompleted(BaseCmdExecutor executor)
	{
		ExecuteGotoCmds();
	}


	void OnGotoCmdsCompleted(BaseCmdExecutor executor)
	{
		ExecuteCmds();
	}


	/// <summary>
	/// Last guide step: runs the main list in parallel, replacing any running guide executor.
	/// </summary>
	void OnGuideCmdsCompleted(BaseCmdExecutor executor)
	{
	    if(mProtected) { return; }
	    
		if(mGuideParaCmdExecutor != null)
		{
			CmdService.RemoveParallelCmdExecutor(mGuideParaCmdExecutor);
		}
		if(mCmds != null)
		{
			mGuideParaCmdExecutor = CmdService.ExecuteParallelCmds(mCmds, OnCmdsCompleted);
		}
	}

	void OnGotoCmdsCompletedToGuide(BaseCmdExecutor executor)
	{
		GuideExecuteGuideCmds();
	}

	void OnCmdsCompleted(BaseCmdExecutor executor)
	{

	}

	/// <summary>
	/// Entry of the normal chain. A previous parallel run is removed before the new one starts, and
	/// without a parallel list it falls straight through to the goto step.
	/// </summary>
	public void ExecuteParaCmds()
	{
        if(mProtected) { return; }
		if(mParaCmds != null)
		{
			CmdService.RemoveParallelCmdExecutor(mParaExecutor);
			mParaExecutor = CmdService.ExecuteParallelCmds (mParaCmds, OnParaCmdsCompleted);
		}else
		{
			ExecuteGotoCmds();
		}


	}
	/// <summary>
	/// Runs the goto commands and then, through OnGotoCmdsCompleted, the main list; without goto
	/// commands the main list runs at once.
	/// </summary>
	public void ExecuteGotoCmds()
	{
        if(mProtected) { return; }
		if(mGotoCmds != null)
		{
			mCmdExecutor = CmdService.ExecuteSerialCmds (this, mGotoCmds, OnGotoCmdsCompleted);
		}
		else if(mCmds != null)
		{
			mCmdExecutor = CmdService.ExecuteSerialCmds (this, mCmds, OnCmdsCompleted);
		}
	}
	public void ExecuteCmds()
	{
        if(mProtected) { return; }
		if(mCmds != null)
		{
			mCmdExecutor = CmdService.ExecuteSerialCmds (this, mCmds, OnCmdsCompleted);
		}
	}

    /// <summary>
    /// Entry of the guide chain, skipped while guides are hidden. It starts at the first non-null
    /// list of goto, guide and main. Goto completion leads to the guide commands, and their
    /// completion leads to the main list.
    /// </summary>
    public void GuideExecuteGotoCmds()
    {
        if(mProtected) { return; }
        if(GuideService.hideGuide) { return; }
	    if(mGuideParaCmdExecutor != null)
		{
			CmdService.RemoveParallelCmdExecutor(mGuideParaCmdExecutor);
		}
		if(mGotoCmds != null)
		{
			mGuideParaCmdExecutor = CmdService.ExecuteParallelCmds (mGotoCmds, OnGotoCmdsCompletedToGuide);
		}
		else if(mGuideCmds != null)
		{
			CmdService.ExecuteGuideCmds(this, mGuideCmds, OnGuideCmdsCompleted);
		}
		else if(mCmds != null)
		{
			mGuideParaCmdExecutor = CmdService.ExecuteParallelCmds (mCmds, OnCmdsCompleted);
		}
	}

	public void GuideExecuteGuideCmds()
	{
        if(mProtected) { return; }
		if(mGuideCmds != null)
		{
			CmdService.ExecuteGuideCmds(this, mGuideCmds, OnGuideCmdsCompleted);
		}
	}

	public void RecordStep()
	{
		if(mCmdExecutor != null)
		{
		}
	}
	public void Unprotected()
	{
	    mProtected = false;
    }
	/// <summary>
	/// Each call schedules its own Unprotected after 0.2 s plus time, 0.7 s with the default, so
	/// the earliest pending call ends protection.
	/// </summary>
	public void Protected(float time = 0.5f)
	{
	    mProtected = true;
	    Invoke("Unprotected", 0.2f + time);
    }
}
