/*
 * Shows an equipment part slot through a spawned PartItem child. The slot is clickable only when
 * an equipment is fitted: DoUpdateView enables the BoxCollider just in that case, and OnClick
 * opens the fitted equipment's tips.
 */
using UnityEngine;

public class EquipmentForgeWin_LeftListItemView_PartItem : UIViewModelBase {
	private BoxCollider mBoxCollider;
	private PartItem partItem;
	protected override void Awake ()
	{
		base.Awake ();
		mBoxCollider = GetComponent<BoxCollider> ();
		GameObject go = UILoadPrefabService.LoadPartItem();
		if(go!=null){
			partItem = UIService.AddObject<PartItem>(gameObject, go);
		}
	}
	protected override void DoUpdateView(){
		base.DoUpdateView();
		EquipPartsSortDef part = datum as EquipPartsSortDef;
		if(mBoxCollider!=null){
			mBoxCollider.enabled = part!=null && part.equip!=null;
		}
		SetViewDatum (partItem, datum);
	}
	protected override void OnClick(){
		base.OnClick();
		EquipPartsSortDef part = datum as EquipPartsSortDef;
		// Repeats the collider's condition, because an empty slot has no equipment to show.
		if(part!=null && part.equip!=null)
		{
			UIDefWinService.ShowTips(part.equip, false, true);
		}
	}
}
