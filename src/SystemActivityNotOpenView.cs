/// <summary>
/// 临时活动未开启的视图
/// </summary>
public class SystemActivityNotOpenView : UIViewModelBase
{
    /// <summary>
    /// 提示文本id
    /// </summary>
    public int hintTxtId = 40224;

    protected override void OnClick()
    {
        base.OnClick();

        // The hint text id can be set per instance in the inspector.
        UIDefWinService.ShowPopHint(hintTxtId);
    }
}
