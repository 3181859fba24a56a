/// <summary>
/// 活动显示任务进度视图
/// </summary>
public class OperationTaskProgressView : OperationTaskItem
{
	public ProgressView progress;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();

        if (null == mOperationTaskModel)
        {
			return;
		}

		SetProgressValue(progress, mOperationTaskModel.curNum, mOperationTaskModel.maxNum);
        // After the bar is set to curNum out of maxNum, the task's maxNum is sent by name to
        // ResetPosition in a parent.
        NotifyParent("ResetPosition", mOperationTaskModel.maxNum);
    }
}
