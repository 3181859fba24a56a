/*
 * Runs tutorial guide commands according to whichever window is on top, not in a fixed order. Init
 * opens the guide point window, subscribes to top-window changes and to guide-hide completion, and
 * then triggers the change handler itself. Each real change stops the running guide coroutine and
 * undoes its command. After three frames, it picks the first command whose widget exists in the
 * new top window and runs from that index to the end of the list. The run completes when the list
 * is exhausted, when it is empty at Init, or when the guide reports that its hide has completed.
 */
using System.Collections.Generic;
using System.Collections;
using System;
using UnityEngine;

public class GuideCmdExecutor : BaseCmdExecutor
{
	private CmdBaseModel mCurrGuideCmd;

	private ConditionModelBase mCurrGuideCond;

    private List<GuideBaseAutoCmd> mGuideCmds;

	private WindowModel mOldWin;

	private WindowModel mGuidePointWin;

	/// <summary>
	/// The caller's callback runs first. The guide point window is then closed,
	/// GuideService.guidePoint is cleared and the top-window handler is removed.
	/// </summary>
	void Completed()
	{
		state = ExecuteState.completed;
		if(onCompletedEvts != null)
		{
			onCompletedEvts(this);
		}
		UIService.CloseWindow(mGuidePointWin);
        GuideService.guidePoint = null;
		UIService.onTopWindowChangedEvts -= OnTopWindowChangeEvt;
	}

    /// <summary>
    /// The first call, while mOldWin is null, is always processed. A later call for the same top
    /// window returns early, so repeated events for one window do not restart the guide.
    /// </summary>
    private void OnTopWindowChangeEvt(WindowModel win)
    {
		if(mOldWin == null)
		{
			mOldWin = win;
		}
		else if(mOldWin == win)
		{
			return;
		}
		else
		{
			mOldWin = win;
		}

        // Stopping coroutines also ends any ExecuteOnTopChange or ExecuteCmdByIdx still running on
        // the shared container. The interrupted command is undone here.
        ClearCurrGuideCmds();
		if(mCurrGuideCond != null)
		{
			mCurrGuideCond.Final();
			mCurrGuideCond = null;
		}
		if(mCurrGuideCmd != null)
		{
			mCurrGuideCmd.Unexecute();
			mCurrGuideCmd = null;
		}
		
		GuideService.HidePointWidget();
		
        // The coroutine runs on the container because this executor is not a MonoBehaviour.
        cmdExecutorContainer.StartCoroutine(ExecuteOnTopChange());
    }

    /// <summary>
    /// Handles the guide's hide completion. It unsubscribes and drops the command list so no
    /// further step can start, stops the coroutines, hides the pointer and completes.
    /// </summary>
    private void HideCompletedEvt()
    {         
		UIService.onTopWindowChangedEvts -= OnTopWindowChangeEvt;
        SetCmds(null);
        ClearCurrGuideCmds();
        GuideService.HidePointWidget();
        Completed();
    }

    /// <summary>
    /// Every entry is cast to GuideBaseAutoCmd, so the list must hold only that type. The first
    /// entry in list order whose widgetId is found in the top window wins. The method returns null
    /// when there is no list, no top window or no match.
    /// </summary>
    GuideBaseAutoCmd GetCurrGuideCmds()
    {
        if (cmds == null)
        {
            return null;
        }
		
        if(UIService.topWindow == null)
        {
            return null;
        }

        for (int ii = 0, max = cmds.Count; ii < max; ii++)
        {
            var targetUI = UIService.topWindow.FindWidget(((GuideBaseAutoCmd)cmds[ii]).widgetId);
            if (targetUI != null)
            {
                return (GuideBaseAutoCmd)cmds[ii];
            }
        }
        return null;
    }
    		
	protected override void DoInit()
	{
		base.DoInit();
        // Checking the invocation list stops the handler from being added twice when Init runs
        // again. A new delegate to the same method on the same instance compares equal, so IndexOf
        // finds an earlier one.
        var guideCompletedEvtList = GuideService.onHideCompletedEvt != null ? GuideService.onHideCompletedEvt.GetInvocationList() : null;
        if(guideCompletedEvtList == null || Array.IndexOf(guideCompletedEvtList, new Action(HideCompletedEvt)) < 0)
        {
		    GuideService.onHideCompletedEvt += HideCompletedEvt;
        }

		state = ExecuteState.executing;

        // Opens the guide point window with the parent task state. If the window opens, its
        // Guide_PointWin component becomes GuideService.guidePoint.
        Intent intent = new Intent(null, 9170000);
	    intent.SetValue("taskState", this.parentAs<TaskStateModel>());
	    mGuidePointWin = UIService.OpenWindow(intent);
        if(mGuidePointWin != null)
        {
            GuideService.guidePoint = mGuidePointWin.transform.GetComponent<Guide_PointWin>();
        }

        var OnTopWindowChangeEvtList = UIService.onTopWindowChangedEvts != null ? UIService.onTopWindowChangedEvts.GetInvocationList() : null;
        if (OnTopWindowChangeEvtList == null || Array.IndexOf(OnTopWindowChangeEvtList, new Action<WindowModel>(OnTopWindowChangeEvt)) < 0)
        {
	        UIService.onTopWindowChangedEvts += OnTopWindowChangeEvt;
        }

		// Calling the handler with null starts the first widget search without waiting for a real
		// window change.
		OnTopWindowChangeEvt(null);
		
		// An empty or null list completes at once. The search coroutine started above then finds
		// no command and does nothing.
		if(cmds == null || cmds.Count <= 0)
		{
			Completed();
		}
	}
    
    private IEnumerator ExecuteOnTopChange()
    {
        // The search happens three frames after the change, so widgets created during those frames
        // can be found.
        yield return null;
		yield return null;
        yield return null;
		
        //执行当层界面可以执行的指引
		var mGuideCmds = GetCurrGuideCmds();
		if (mGuideCmds != null)
		{			
			yield return ExecuteCmdByIdx(cmds.IndexOf(mGuideCmds));
		}
    }

    
	/// <summary>
	/// Recursively walks from idx to the end of the list. Each command is executed, its completion
	/// condition is awaited (or one frame passes if it has none), and the command is undone; null
	/// entries are skipped. For example, with three commands and a start at index 1, indices 1 and
	/// 2 run, and the call with 3 completes the executor.
	/// </summary>
	private IEnumerator ExecuteCmdByIdx(int idx)
	{
        if (cmds == null || idx >= cmds.Count)
        {
            Completed();
            yield break;
        }

        mCurrGuideCmd = cmds[idx];
        if (mCurrGuideCmd != null)
        {
            mCurrGuideCmd.Init();
            mCurrGuideCmd.Execute();
			
            if (mCurrGuideCmd != null)
            {
                mCurrGuideCond = mCurrGuideCmd.CreateCompleteCondition();
                if (mCurrGuideCond != null)
                {
                    mCurrGuideCond.Init();
                    mCurrGuideCond.Execute();
                    yield return mCurrGuideCond;
                    if (mCurrGuideCond != null)
                    {
                        mCurrGuideCond.Final();
                    }
                }
                else
                {
				    yield return null;
                }
			
                if (mCurrGuideCmd != null)
                {
                    mCurrGuideCmd.Unexecute();
                }
            }
		    idx ++;
		    yield return ExecuteCmdByIdx(idx);
        }
        else
        {
			idx++;
			yield return ExecuteCmdByIdx(idx);
        }
		
	}

    private void ClearCurrGuideCmds()
    {
		// Stops every coroutine on the container, not only the guide's.
		cmdExecutorContainer.StopAllCoroutines();
    }
	
	/// <summary>
	/// Unsubscribes from both events so a cleared guide stops reacting. Only commands with
	/// autoUnexecute are undone and finalised.
	/// </summary>
	public override void DoClear()
	{
		base.DoClear();
		ClearCurrGuideCmds();
		if(mCurrGuideCond != null)
		{
			mCurrGuideCond.Final();
			mCurrGuideCond = null;
		}
		
		if(mCurrGuideCmd != null && mCurrGuideCmd.autoUnexecute)
		{
			mCurrGuideCmd.Unexecute();
			mCurrGuideCmd.Final();
			mCurrGuideCmd = null;
		}
		UIService.onTopWindowChangedEvts -= OnTopWindowChangeEvt;
		GuideService.onHideCompletedEvt -= HideCompletedEvt;
	}
}
