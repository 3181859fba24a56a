using UnityEngine;

/// <summary>
/// 提交物品窗口
/// </summary>
public class SubmitItemWin : WindowModel
{
    #region Inspector Data

    public SubmitItemWin_SubmitItemBoardAdapter mSubmitItemBoardAdapter;

    public UIWidget mContentWidget;

    #endregion Inspector Data

    /// <summary>
    /// 任务状态
    /// </summary>
    private TaskStateModel taskState;

    /// <summary>
    /// 选中的物品
    /// </summary>
    private ItemModelBase mSelItem;

    /// <summary>
    /// Passes straight to the base with no extra handling.
    /// </summary>
    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
    }

    public void OnClickSumitBtn(ButtonModel btn)
    {
    }

    public void OnClickSumitItem(ItemModelBase item)
    {
    }

    private void ShowTipsView(ItemModelBase item)
    {
    }
}
