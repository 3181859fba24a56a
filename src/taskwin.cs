/*
 * Runs the task window. A toggle change clears the detail pane and sets the tab on the classify
 * board, which opens the first classify with tasks. That row fills TaskWin_TaskBoardAdapter, whose
 * first row is clicked and reports back through OnClickTaskItem. That call stores mSelTask, which
 * the give-up and go-to buttons act on, and fills in the target text, rewards and buttons. Task
 * data changes refresh the classify board, so the selection is picked again.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 任务窗口
/// </summary>
public class TaskWin : WindowModel
{
    /// <summary>
    /// 任务分类类型
    /// </summary>
    public enum TaskTabType
    {
        NotDefine = 0,				 //非法
        Received = 1,                //已领
        CanReceived = 2,             //可领
    }
		
    #region Inspector Data

    public UIToggle mReceivedToggle;

    public UIToggle mCanReceivedTogge;

    public TaskWin_TaskTypeBoardAdapter mTaskTypeBoardAdapter;

    public LabelModel mTaskTargetLab;

    public AwardAdapterBoard mAardAdapterBoard;

    public ButtonModel mGiveUpTaskBtn;
    public ButtonModel mGoOnBtn;

    #endregion Inspector Data

    private TaskModel mSelTask;

    protected override void Awake()
    {
        base.Awake();

        EventDelegate.Add(mReceivedToggle.onChange, OnToggleChange);
        EventDelegate.Add(mCanReceivedTogge.onChange, OnToggleChange);

        EventService.GSResponseEvents.OnGiveUpTaskSucceedEvt += GiveUpTaskSucc;
        SetService.gTaskModelSet.onDataChangeEvts += RefreshTask;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        EventDelegate.Remove(mReceivedToggle.onChange, OnToggleChange);
        EventDelegate.Remove(mCanReceivedTogge.onChange, OnToggleChange);

        EventService.GSResponseEvents.OnGiveUpTaskSucceedEvt -= GiveUpTaskSucc;
        SetService.gTaskModelSet.onDataChangeEvts -= RefreshTask;
    }

    protected override void Start()
    {
        base.Start();
        StartCoroutine(UpdateContentStartCo());
    }

    protected override void DoEnable()
    {
        base.DoEnable();
        // Reruns the opening step on later enables when isReset is set; the first open goes
        // through Start.
        if (!isFirstOpen && isReset)
        {
            StartCoroutine(UpdateContentStartCo());
        }
    }

    IEnumerator UpdateContentStartCo()
    {
        // Waits one frame before choosing. If Received is already on, setting it again would not
        // change the value, so the board is reselected directly; otherwise, turning it on runs
        // OnToggleChange.
        yield return 1;
        if (mReceivedToggle.value)
        {
            mTaskTypeBoardAdapter.ResetSelItem();
        }
        else
        {
            mReceivedToggle.value = true;
        }
    }

    /// <summary>
    /// Toggle改变
    /// </summary>
    public void OnToggleChange()
    {
        // Both toggles share this handler, so it reads which toggle is on rather than which one
        // changed.
        if (mReceivedToggle.value)
        {
            ResetTaskContent();
            mTaskTypeBoardAdapter.TaskTabType = TaskTabType.Received;
        }
        else if (mCanReceivedTogge.value)
        {
            ResetTaskContent();
            mTaskTypeBoardAdapter.TaskTabType = TaskTabType.CanReceived;
        }
    }

    public void OnClickTaskItem(TaskModel task)
    {
        mSelTask = task;
        if (task != null)
        {
            mTaskTargetLab.SetTextByStr(UILogicService.GetTaskTargetStr(task));
            if (mAardAdapterBoard != null && task.rewards != null)
            {
                mAardAdapterBoard.SetLiteData(task.rewards.ConvertAll<LiteModelBase>(x => x));
            }
            // The give-up button shows only on the Received tab, and only for tasks that allow
            // giving up.
            mGiveUpTaskBtn.gameObject.SetActive(mReceivedToggle.value && task.canGiveUp);
            mGoOnBtn.gameObject.SetActive(true);
        }
        else
        {
            ResetTaskContent();
        }
    }

    /// <summary>
    /// Also called by name from TaskWin_TaskTypeItem when a classify row closes.
    /// </summary>
    private void ResetTaskContent()
    {
        mTaskTargetLab.SetTextByStr(string.Empty);
        if (mAardAdapterBoard != null)
        {
            mAardAdapterBoard.SetLiteData(null);
        }
        //hide the button go on
        mGoOnBtn.gameObject.SetActive(false);
        mGiveUpTaskBtn.gameObject.SetActive(false);
    }

    /// <summary>
    /// 点击放弃任务
    /// </summary>
    /// <param name="btn"></param>
    public void OnClickGiveUpTask(ButtonModel btn)
    {
        if (mSelTask != null)
        {
            if (mSelTask.canGiveUp)
            {
                OperationResult result = mSelTask.CheckCanAbort();
                if (result.success)
                {
                    // Timed-out tasks are dropped without asking. Others wait for message 190024
                    // to be confirmed, and the lambda reads mSelTask at that moment.
                    if (mSelTask.currState == TaskStateModel.TaskState.timeout)
                    {
                        mSelTask.Abort();
                    }
                    else
                    {
                        UIDefWinService.ShowMessage(190024, () => mSelTask.Abort());
                    }
                }
                else
                {
                    // A refused abort shows the result returned by CheckCanAbort.
                    UILogicService.ShowOperationResultTips(result);
                }
            }
        }
    }

    /// <summary>
    /// 点击前往
    /// </summary>
    /// <param name="btn"></param>
    public void OnClickGoToTask(ButtonModel btn)
    {
        if (mSelTask != null)
        {
            mSelTask.currStateModel.ExecuteParaCmds();
        }
        // The window closes even when no task is selected.
        UIService.CloseWindow(this);
    }

    public void GiveUpTaskSucc()
    {
        UIDefWinService.ShowPopHintByTextId(10056);
    }

    public void RefreshTask()
    {
        // Refreshing rebuilds the classify rows and reruns SetSelItem, so the first classify with
        // tasks is opened again.
        mTaskTypeBoardAdapter.Refresh();
    }
}
