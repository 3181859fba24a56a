/*
 * Shows a non-part row as a prop icon: Awake spawns a Package_PropItem under this object,
 * DoUpdateView hands the datum to it, and a click opens the item's tips window.
 */
using UnityEngine;

public class EquipmentForgeWin_LeftListItemView_Item : UIViewModelBase {

	private Package_PropItem propItem;

	protected override void Awake ()
	{
		base.Awake ();
		GameObject propItemPrefab = UILoadPrefabService.LoadPropItem ();
		if (propItemPrefab != null) {
			propItem = UIService.AddObject<Package_PropItem> (gameObject, propItemPrefab);
			propItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEATION_NO_DEFINE;	
		}		
	}

	protected override void DoUpdateView(){
		base.DoUpdateView();
		SetViewDatum (propItem, datum);
	}

	protected override void OnClick(){
		base.OnClick();
		UIDefWinService.ShowTips(datum as ItemModelBase, false, true);
	}
}
