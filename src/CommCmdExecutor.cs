/*
 * Runs the command list in order inside a coroutine. Each command is initialised and executed; if
 * it supplies a completion condition, the coroutine yields until that condition finishes, and then
 * the command is undone and finalised. A command or condition flagged failedToBreak ends the
 * sequence and fires the failure callback instead of completion. DoClear releases whatever command
 * and condition are in flight if the run is cleared midway.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
//utility
/// <summary>
/// 顺序执行命令的容器
/// 命令如果不能执行会中断
/// </summary>
public class CommCmdExecutor : BaseCmdExecutor
{
	private CmdBaseModel mCurrCmd;

	private ConditionModelBase mCurrCond;
	
	void Completed()
	{
		state = ExecuteState.completed;
        if(onCompletedEvts != null)
		{
			onCompletedEvts(this);
		}
	}
	
	void Failed()
	{
		state = ExecuteState.completed;
		if(onFailedEvts != null)
		{
			onFailedEvts(this);
		}
	}
	
	public override IEnumerator ExecuteCo()
	{
		// A null or empty list completes at once, without ever entering the executing state.
		if(cmds == null || cmds.Count <= 0)
		{
			Completed();
			yield break;
		}
		state = ExecuteState.executing;
		
		for(int ii = 0, max = cmds.Count;ii < max;ii++)
		{
			currStep = ii;
			
			mCurrCmd = cmds[ii];
			if(mCurrCmd != null)
			{
				mCurrCmd.Init();
				mCurrCmd.Execute();
				// mCurrCmd and mCurrCond are re-checked after each call because DoClear sets them
				// to null when the run is cleared.
				if(mCurrCmd != null && mCurrCmd.failedToBreak)
				{
					mCurrCmd.Unexecute();
					if (mCurrCmd != null)
					{
						mCurrCmd.Final();
					}

					Failed();
					yield break;
				}

				if(mCurrCmd != null)
				{
					mCurrCond = mCurrCmd.CreateCompleteCondition();
					if(mCurrCond != null)
					{
						mCurrCond.Init();
						mCurrCond.Execute();
						yield return mCurrCond;
						if(mCurrCond != null && mCurrCond.failedToBreak)
						{
							mCurrCond.Final();
							if (mCurrCmd != null)
							{
								mCurrCmd.Unexecute();
								mCurrCmd.Final();
							}
							// After cleanup for a failed condition, one frame passes before the
							// failure callback runs.
							yield return null;
							Failed();
							yield break;
						}

						if (mCurrCond != null)
						{
							mCurrCond.Final();
						}
					}
					if (mCurrCmd != null)
					{
						mCurrCmd.Unexecute();
						if (mCurrCmd != null)
						{
							mCurrCmd.Final();
						}
					}
				}
			}
		}
		Completed();
	}
	

	public override void DoClear()
	{		
		if(mCurrCond != null)
		{
			mCurrCond.Final();
			mCurrCond = null;
		}
		
		// On clear, only commands with autoUnexecute are undone and finalised. Other commands are
		// left as they are and the reference is kept.
		if(mCurrCmd != null && mCurrCmd.autoUnexecute)
		{
			mCurrCmd.Unexecute();
			mCurrCmd.Final();
			mCurrCmd = null;
		}
	}
}
