
/// <summary>
/// 公共界面的(设置title Close按钮)
/// 外层要压着panelmask
/// </summary>
public class WindowCommonBoard : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Title label; both title setters do nothing while it is unassigned.
    /// </summary>
    public LabelModel lbl;
    internal void SetTitleId(int titleId)
    {
        if (null != lbl)
            lbl.SetText(titleId);
    }

    internal void SetTitle(string title)
    {
        if (null != lbl)
            lbl.SetTextByStr(title);
    }

    /// <summary>
    /// 设置关闭按钮
    /// </summary>
    /// <param name="value"></param>
    public void SetCloseBtnVisible(bool value)
    {
        //获取关闭按钮
        var closeBtn = GetComponentInChildren<ButtonModel>(true);
        // The first ButtonModel found below this board, inactive ones included, is taken as the
        // close button.
        if (closeBtn != null)
            closeBtn.gameObject.SetActive(value);
    }
}
