/*
 * Shows the overall first-day task. While the task is accepted, a progress bar is shown. A claim
 * button is enabled only once the task is finished, and a click shows a tip for the first reward.
 * Claiming commits the task and refreshes the view when the server reports error 0.
 */
using UnityEngine;

public class FirstDayTottleView : UIViewModelBase
{
    TaskModel mTaskModel;

    public ProgressView progress;

    public ButtonModel btn;

    #region 接口
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        if (datumIs<TaskModel>())
        {
            mTaskModel = datumAs<TaskModel>();
            btn.SetAPIViewDatum(mTaskModel);
            if (mTaskModel.currState == TaskStateModel.TaskState.accepted)
            {
                btn.SetBtnState(false);
                // While accepted, the bar shows curNum out of maxNum, e.g. 3 of 7; the other
                // states leave the bar as it was.
                progress.SetValue(mTaskModel.curNum, mTaskModel.maxNum, false, false);
                progress.DisplayValue();
            }
            else if (mTaskModel.currState == TaskStateModel.TaskState.finished)
            {
                btn.SetBtnState(true);
            }
            else
            {
                btn.SetBtnState(false);
            }
            // The button is visible only for accepted (disabled) or finished (enabled); a
            // committed task hides it.
            SetGameObjectState(btn, mTaskModel.currState == TaskStateModel.TaskState.finished || mTaskModel.currState == TaskStateModel.TaskState.accepted);
        }
    }


    protected override void OnClick()
    {
        base.OnClick();

        if (mTaskModel != null)
        {
            // With no rewards there is no tip, and only the item of the first reward is ever
            // shown.
            if (mTaskModel.rewards == null || mTaskModel.rewards.Count <= 0)
                return;
            ItemInfoModel info = mTaskModel.rewards[0];
            if (info != null && info.item != null)
                UIDefWinService.ShowPropTips(UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_TIPS, info.item, false);
        }
    }
    #endregion

    #region 响应
    void GetFirstDayTottleAward()
    {
        if (mTaskModel != null)
        {
            GameFacade.QuestCommitTask(mTaskModel.cfgId, CB);
        }
    }

    void CB(int error)
    {
        if (error == 0)
        {
            Refresh();
        }
    }
    #endregion
}
