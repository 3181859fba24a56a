/*
 * Cell for one light effect: it shows the icon and a lock unless the effect is permanently
 * unlocked. A click selects the effect, and when the effect is not valid it also selects the
 * fashion the effect comes from.
 */
using UnityEngine;

public class ApperanceEffectItem : UIViewModelBase
{
	public UISprite iconSprite;
	public UISprite lockSprite;
	public UIToggle toggle;

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		ApperanceBaseModel v = this.datumAs<ApperanceBaseModel>();
		if (v != null) {
			cfgId = v.cfgId;
			iconSprite.spriteName = v.icon;
			// Only UnLock_Permanent hides the lock; any other state shows it.
			var isPermanOrOn = v.nowUnclockState == NowUnclockState.UnLock_Permanent;
			lockSprite.gameObject.SetActive(!isPermanOrOn);
		}
	}


	protected override void OnClick ()
	{
		base.OnClick ();
		if (datum != null) { 
			var effect = this.datumAs<LightEffectModel>();
            ApperanceService.SelectEffect(datum as ApperanceBaseModel);
            if (!effect.validEffect)
            {
                ApperanceService.SelectFashion(effect.getFromFashion);
            }
		}
	}

	public void SetToggle (bool value)
	{
		this.SetToggleValue (toggle, value);
	}
}
