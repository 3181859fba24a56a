/*
 * Base for executors that run a list of command models for a CmdExecutorContainer. It holds the
 * command list, the current step index, an execution state and the completion and failure
 * callbacks, while subclasses supply the run itself through ExecuteCo and release in-flight work
 * in DoClear. Clear acts only while executing: it returns the state to idle, calls DoClear, and
 * drops both callbacks so neither fires after a clear.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

//utility
/// <summary>
/// 具体执行容器
/// </summary>
public class BaseCmdExecutor : CmdBaseModel
{
	public enum ExecuteState
	{ 
		/// <summary>
		/// 空闲
		/// </summary>
		idle,
		/// <summary>
		/// 执行中
		/// </summary>
		executing,
		/// <summary>
		/// 执行结束
		/// </summary>
		completed,
	}
	
	public ExecuteState state{ get; protected set; }

	public CmdExecutorContainer cmdExecutorContainer;

	public Action<BaseCmdExecutor> onFailedEvts;

	public Action<BaseCmdExecutor> onCompletedEvts;

	public BaseCmdExecutor()
	{
	}

	/// <summary>
	/// Both idle and completed count as idle here, so a finished executor reports isIdle.
	/// </summary>
	public bool isIdle
	{
		get
		{
			return state != ExecuteState.executing;
		}
	}

	public bool isExecuting
	{
		get
		{
			return state == ExecuteState.executing;
		}
	}

	public bool isCompleted
	{
		get
		{
			return state == ExecuteState.completed;
		}
	}

	public List<CmdBaseModel> cmds
	{
		get;
		private set;
	}

	public int currStep{ get; protected set; }

	/// <summary>
	/// Returns null instead of throwing when there is no list or currStep lies outside it.
	/// </summary>
	public CmdBaseModel currCmd
	{
		get
		{
			if(cmds == null)return null;
			if(currStep < 0 || currStep >= cmds.Count)return null;
			return cmds[currStep];
		}
	}

	public bool looped
	{
		get;
		private set;
	}
	
	public virtual System.Collections.IEnumerator ExecuteCo()
	{
		yield return 1;
	}

	public virtual void DoClear()
	{}
	
	public void SetCmds(List<CmdBaseModel> cmds)
	{
		this.cmds = cmds;
	}

	public void SetLooped(bool value)
	{
		looped = value;
	}

	/// <summary>
	/// A ctrlLayer of zero or less always allows the clear. Otherwise the clear is refused only
	/// when LayerInMask places that layer in the current command's ctrlMask, so such a command
	/// keeps running.
	/// </summary>
	public bool CanClear(int ctrlLayer)
	{
		if(ctrlLayer <= 0)
		{
			return true;
		}
		CmdBaseModel cmd = currCmd;
		if(cmd == null)return true;
		return !LayerBase<CommonLayerStruct>.LayerInMask(ctrlLayer, cmd.ctrlMask);
	}
	
	public void Clear()
	{
		if(!isExecuting)
		{
			return;
		}
		
		state = ExecuteState.idle;
		DoClear();
		onCompletedEvts = null;
		onFailedEvts = null;
	}
}
