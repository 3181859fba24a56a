/*
 * One equipped-talisman slot. DoUpdateView shows the icon and quality frame for a
 * PlayerTalismanModel datum, or the default sprite when the slot is empty. Clicks tell the parent
 * window whether an empty or a filled slot was chosen.
 */
using UnityEngine;

public class Talisman_WearItem : UIViewModelBase
{
    public UISprite mDefaultSprite;
    public UISprite mIconSprite;

    public UISprite mQuaSprite;

  
   PlayerTalismanModel talisman;

    private UIToggle toggle;

    protected override void Awake()
    {
        base.Awake();
        toggle = gameObject.GetComponent<UIToggle>();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        talisman = CustConvert.CastTo<PlayerTalismanModel>(datum);
        if (talisman == null)
        {
            mDefaultSprite.gameObject.SetActive(true);
            mIconSprite.gameObject.SetActive(false);
            mQuaSprite.gameObject.SetActive(false);
        }
        else
        {
            // The quality sprite is hidden when a slot empties and is shown again here.
            mDefaultSprite.gameObject.SetActive(false);
            mIconSprite.gameObject.SetActive(true);
            mQuaSprite.gameObject.SetActive(true);
            mIconSprite.spriteName = talisman.icon;
            mQuaSprite.spriteName = talisman.QuaDef != null ? talisman.QuaDef.stdQuaBox : string.Empty;
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        if(talisman == null)
        {
            NotifyParentWin("OnClickWearKongTalisman");
        }      
        else
        {
            NotifyParentWin("OnClickWearTalisman", talisman);
        } 
    }

    public void SelToggle()
    {
        // Sets the toggle and then runs OnClick directly, so the parent is notified even when the
        // toggle was already on; without a UIToggle nothing happens.
        if (toggle != null)
        {
            toggle.Set(true);
            OnClick();
        }
    }
}
