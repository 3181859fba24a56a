/*
 * A pokedex cell that, when clicked, passes its liteModel field to the parent window's
 * OnClickLiteTalisman, which selects the matching talisman or clears the selection.
 */
using UnityEngine;

public class Talisman_TalismanLiteItem : UIViewModelBase
{
    /// <summary>
    /// 品质
    /// </summary>
    public UISprite mQua;

    /// <summary>
    /// icon
    /// </summary>
    public UISprite mIcon;
    PlayerTalismanLiteModel liteModel;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

    }

    protected override void OnClick()
    {
        base.OnClick();
        NotifyParentWin("OnClickLiteTalisman", liteModel);
    }
}
