/// <summary>
/// desc: 自动选择条件选择窗口 条件item
/// </summary>
public class AutoCheckCondWin_CondItem : UIViewModelBase
{
    // 点击对勾
    public UISprite clickSprite;

    // 条件描述
    public LabelModel descLab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        AutoCheckCondModel model = datum as AutoCheckCondModel;
        if (model != null)
        {
            SetLabelData(descLab, model.descId);
            SetGameObjectState(clickSprite, model.openState);
        }
    }

    void OnClickCondBtn(ButtonModel btn)
    {
        AutoCheckCondModel model = datum as AutoCheckCondModel;
        if (model != null)
        {
            // Only the tick sprite flips here. model.openState is unchanged until the window's
            // right button applies the selection, so a redraw through DoUpdateView shows openState
            // again.
            SetGameObjectState(clickSprite, !clickSprite.gameObject.activeInHierarchy);
            // The window's OnClickCondItem adds or removes this cfgId from its pending list.
            NotifyParentWin("OnClickCondItem", model);
        }
    }
         
}
