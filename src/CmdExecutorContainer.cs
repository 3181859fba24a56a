/*
 * MonoBehaviour that holds at most one executor at a time and runs its coroutines. Each Execute
 * entry first clears the existing executor, so a new sequence replaces the old one. Serial and
 * parallel runs use a CommCmdExecutor driven by StartCoroutine, while guide runs use a
 * GuideCmdExecutor started through Init. Destroying the component clears whatever is running.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
//utility
/// <summary>
/// 命令执行容器
/// </summary>
public class CmdExecutorContainer : MonoBehaviour
{
	public BaseCmdExecutor cmdExecutor{ get; private set; }
	
	public ModelBase modelParam
	{
		get;
		set;
	}

	public List<object> txtFormatParams
	{
		get;
		set;
	}

	void OnDestroy()
	{
		ClearCmds();
	}
	
	/// <summary>
	/// With no executor, it still stops every coroutine on this component. With one, stopping and
	/// clearing happen only if CanClear allows the layer; otherwise the executor and its coroutines
	/// are kept. The default of 0 always clears.
	/// </summary>
	public void ClearCmds(int ctrlLayer = 0)
	{
		if(cmdExecutor == null)
		{
			StopAllCoroutines();
			return;
		}
		if(cmdExecutor.CanClear(ctrlLayer))
		{
			StopAllCoroutines();
			cmdExecutor.Clear();
			cmdExecutor = null;
		}
	}
	
	/// <summary>
	/// Before the new run starts, auto assist is switched off, the focused actor is cleared and the
	/// focus config id is reset to 0. The executor is returned so callers can keep it for later
	/// comparison.
	/// </summary>
	public BaseCmdExecutor ExecuteSerialCmds(ModelBase parent, List<CmdBaseModel> cmds, System.Action<BaseCmdExecutor> onCompletedEvt)
	{
		ClearSerialCmds(0);

		AssistService.SetAuto(false);//serial cmds clear auto assist
		AssistService.FocusActor(null, false);//serial cmds clear auto assist
		AssistService.SetFocusCfgId(0); //serial cmds highlight thing
		
		cmdExecutor = new CommCmdExecutor();
		cmdExecutor.cmdExecutorContainer = this;
		cmdExecutor.parent = parent;
        cmdExecutor.onCompletedEvts = onCompletedEvt;
		cmdExecutor.SetCmds(cmds);
		StartCoroutine(cmdExecutor.ExecuteCo());
		return cmdExecutor;
	}
	
	public void ClearSerialCmds(int ctrlLayer)
	{
		ClearCmds(ctrlLayer);
	}
	
	
	/// <summary>
	/// Clears only when the running executor belongs to this parent, so destroying one owner does
	/// not cancel another owner's sequence.
	/// </summary>
	public void ParentDestroied(ModelBase parent)
	{
		if(cmdExecutor != null && cmdExecutor.parent == parent)
		{
			ClearSerialCmds(0);
		}
	}
	
	public void ExecuteGuideCmds(ModelBase parent, List<CmdBaseModel> cmds, System.Action<BaseCmdExecutor> onCompletedEvt)
	{
		ClearCmds();
		
		cmdExecutor = new GuideCmdExecutor();
		cmdExecutor.cmdExecutorContainer = this;
		cmdExecutor.parent = parent;
		cmdExecutor.onCompletedEvts = onCompletedEvt;
		cmdExecutor.SetCmds(cmds);
		cmdExecutor.Init();
	}
	
	public void ClearGuideCmds()
	{
		ClearCmds();
	}
		
	/// <summary>
	/// Handles both completion and failure of a parallel run. It clears the executor and then
	/// destroys this component, so a container that runs parallel commands lasts for one run.
	/// </summary>
	void OnParalleCmdCompletedEvt(BaseCmdExecutor executor)
	{
		ClearCmds();
		Destroy(this);
	}
	
	public void ExecuteParallelCmds(List<CmdBaseModel> cmds, System.Action<BaseCmdExecutor> onCompletedEvt, System.Action<BaseCmdExecutor> onFailedEvt)
	{
		ClearCmds();
		cmdExecutor = new CommCmdExecutor();
		cmdExecutor.cmdExecutorContainer = this;
		cmdExecutor.onCompletedEvts = onCompletedEvt;
		cmdExecutor.onFailedEvts = onFailedEvt;
		// The caller's callbacks are assigned first and this handler is appended after them, so
		// the caller's handlers run before the component is destroyed.
		cmdExecutor.onCompletedEvts += OnParalleCmdCompletedEvt;
		cmdExecutor.onFailedEvts += OnParalleCmdCompletedEvt;
		cmdExecutor.SetCmds(cmds);
		StartCoroutine(cmdExecutor.ExecuteCo());
	}
    
    public bool ContainsCmd(CmdBaseModel cmd)
    {
        return cmdExecutor != null && cmdExecutor.cmds != null && cmdExecutor.cmds.Contains(cmd);
    }
}
