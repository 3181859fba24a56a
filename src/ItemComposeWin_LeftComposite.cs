/*
 * One row of the left composite list. A mask shows when the composite cannot be composed, and the
 * label shows the produced item's name. A click passes the composite to the window's
 * WhenClickLeftComposite.
 */
using System.Collections.Generic;

/// <summary>
/// description:合成页面左侧物品显示
/// </summary>

public class ItemComposeWin_LeftComposite : UIViewModelBase
{
    // 资源名
    public LabelModel lab_CompositeName;
    //道具图标
    public UISprite mask;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        CompositeModel data = datumAs<CompositeModel>();
        if (data == null)
            return;

        SetGameObjectState(mask, !data.IsCanCompose);

        SetLabelData(lab_CompositeName, new List<object> { SysDefService.GetTMById(data.GetComposite().item.nameId).GetFinalText() });
    }

    protected override void OnClick()
    {
        base.OnClick();
        CompositeModel data = datumAs<CompositeModel>();
        if (data != null)
        {
            NotifyParentWin("WhenClickLeftComposite", data);
        }
    }
}
