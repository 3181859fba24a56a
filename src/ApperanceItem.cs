/*
 * Grid cell for one fashion item. It shows the icon, the quality frame, a lock and mask for locked
 * states, and a marker when the item is the cloth or equip the server reports as worn. The marker
 * is rechecked on takeOnByServerEvt, which is subscribed in Awake and removed on destroy. A null
 * datum draws an empty cell with the toggle disabled.
 */
using UnityEngine;
public class ApperanceItem : UIViewModelBase
{
	public UIToggle toggle;
	public GameObject goAttr;
	public UISprite iconSprite;
	public UISprite lockSprite;
	public UISprite qualitySprite;
	public GameObject mask;
	public UISprite currSprite;
	public GameObject goShelf;
	public static int cellCnt = 3;

	protected override void Awake ()
	{
		base.Awake ();
		ApperanceService.takeOnByServerEvt += RefreshCurrSprite;
	}

	protected override void DoOnDestroy ()
	{
		base.DoOnDestroy ();
		ApperanceService.takeOnByServerEvt -= RefreshCurrSprite;
	}

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		FashionModel v = this.datumAs<FashionModel>();
		goAttr.SetActive (v != null);
		toggle.enabled = (v != null);
		if (v != null) {
			cfgId = v.cfgId;
			UIService.SetIcon (iconSprite, v.icon);
			SetSprite (qualitySprite, v.qualityIcon);
			// Both clock states show the lock icon and the dimming mask together.
			var isLock = v.nowUnclockState == NowUnclockState.TimeLimitClock || v.nowUnclockState == NowUnclockState.PermanentClockOnly;
			lockSprite.gameObject.SetActive (isLock);
            mask.gameObject.SetActive(isLock);
			SetGameObjectState(currSprite,ApperanceService.fashionSystem.takeOnSerCloth==v || ApperanceService.fashionSystem.takeOnSerEquip == v );
		}
		// The shelf appears when memId is a multiple of cellCnt, e.g. at 0, 3 and 6 with cellCnt
		// 3.
		goShelf.gameObject.SetActive (memId % cellCnt == 0);
	}

	protected override void OnClick ()
	{
		base.OnClick ();
        if (datum != null)
        {
            ApperanceService.SelectFashion(datum as ApperanceBaseModel);
            // Selects first, then runs the click handler, and only afterwards clears the
            // newly-unlocked flag.
            ApperanceService.ClickFashion(); 
            var fm = this.datumAs<FashionModel>();
            if (fm!=null && fm.isStateChangeToUnlock == true)
            {
                fm.isStateChangeToUnlock = false;
                // Clears the flag once and marks the global fashion set dirty so the change is
                // recorded.
                SetService.gFashionModelSet.SetDirty();
            }
        }
	}

	public void SetToggle (bool value)
	{
		this.SetToggleValue (toggle, value);
	}

	void RefreshCurrSprite ()
	{
		FashionModel m = this.datumAs<FashionModel>();
		if (m != null) {
			SetGameObjectState(currSprite,ApperanceService.fashionSystem.takeOnSerCloth==m || ApperanceService.fashionSystem.takeOnSerEquip == m );
		}
	}
}
