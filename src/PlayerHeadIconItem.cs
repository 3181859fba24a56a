/*
 * Draws one head icon and highlights it when its cfgId equals the player's current head icon,
 * using 0 when there is no self object. It masks the icon while locked and forwards clicks to the
 * parent's OnClickHeadIconItem.
 */
using UnityEngine;

public class PlayerHeadIconItem : UIViewModelBase
{
    public UISprite mSprite;

    public UISprite onClick;

    public GameObject mask;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PlayerHeadIconModel model = this.datumAs<PlayerHeadIconModel>();
        if (model != null)
        {
            SetSprite(mSprite, model.GetIconBySize());
            SetGameObjectState(onClick, model.cfgId.Equals(ZoneObjectService.SelfObject != null ? ZoneObjectService.SelfObject.curHeadIconID : 0));
            SetGameObjectState(mask, !model.unlock);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        PlayerHeadIconModel model = this.datumAs<PlayerHeadIconModel>();
        if (model != null)
        {
            NotifyParentWin("OnClickHeadIconItem", model);
        }
    }
}
