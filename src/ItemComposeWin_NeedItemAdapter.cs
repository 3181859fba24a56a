/// <summary>
/// description:合成页面右侧列表
/// </summary>

public class ItemComposeWin_NeedItemAdapter : AdapterBase
{
    /// <summary>
    /// The window supplies rows through SetLiteData.
    /// </summary>
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
    }
}
