/*
 * A sell list cell that gives its datum to an embedded prop icon whose own collider is turned off.
 * On click it passes itself to the fragment's OnClickShopSellItem, which reads its datum and
 * memId.
 */
using UnityEngine;

public class SellPageShopItem : WrapContentItemView
{
	public Package_PropItem mItem;
	protected override void Awake ()
	{
		base.Awake();
        if (mItem != null)
        {
            mItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_PACKAGE_TIPS;
            if (mItem.GetComponent<BoxCollider>() != null)
            {
                mItem.GetComponent<BoxCollider>().enabled = false;
            }
        }
	}

	protected override void DoUpdateView ()
	{
		base.DoUpdateView();
		mItem.datum = datum;
	}

	protected override void OnClick ()
	{
		base.OnClick();
		NotifyFragment("OnClickShopSellItem", this as UIViewModelBase);
	}
}
