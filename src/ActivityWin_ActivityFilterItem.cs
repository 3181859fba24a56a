/// <summary>
/// 活动过滤器数据项视图
/// </summary>
public class ActivityWin_ActivityFilterItem : UIViewModelBase
{
    public LabelModel labName;
    /// <summary>
    /// Shows the filter's name text and applies its line spacing to the underlying label.
    /// </summary>
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PlayerActivityFilterModel model = datumAs<PlayerActivityFilterModel>();
        if (model != null)
        {
            SetLabelData(labName, model.nameId);
            labName.label.spacingY = model.spacing;
        }
    }
    #region Event handler
    protected override void OnClick()
    {
        base.OnClick();

        PlayerActivityFilterModel model = datumAs<PlayerActivityFilterModel>();
        if (model != null)
        {
            // Calls the parent window's method by name, so the string must match
            // ActivityWin.OnClickActivityFilterItem.
            NotifyParentWin("OnClickActivityFilterItem", model);
        }
    }
    #endregion
}
