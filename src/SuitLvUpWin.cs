/*
 * Pop-up for the current equipment suit. OnOpen records the open time, takes the current suit as
 * liteDatum, starts the spine and tween and notifies the suit set. DoUpdateView fills the name,
 * attribute list and condition text. A click closes it only once needShowTime seconds have passed
 * since opening.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class SuitLvUpWin : WindowModel {
	public LabelModel suitNameLab;
	public SuitLvUpWin_AttrItem_Adapter adapter;
	public LabelModel conditionLab;

	public UISpineModel spine;
	public UIPlayTween playTween;

	private DateTime openTime;
	public float needShowTime = 3;

	private void OnOpen(){
		openTime = TimerService.Now;
		liteDatum = EquipmentService.GetCurEquipmentSuit ();
		SetUISpineState (spine, true);
		playTween.Play (true);
		SetService.gPlayerEquipmentSuitModelSet.NotifyDatumChange();
	}

	private void OnClose(){
		SetUISpineState (spine, false);
	}

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		PlayerEquipmentSuitModel suit = liteDatum as PlayerEquipmentSuitModel;
		if (suit != null) {
			SetLabelData(suitNameLab, new List<object>(){suit.nameText!=null?suit.nameText.finalText:string.Empty});
			adapter.SetParam(suit.attrList);
			SetLabelData(conditionLab, new List<object>(){suit.descText!=null?suit.descText.finalText:string.Empty});
		}
	}

	protected override void OnClick(){
		base.OnClick ();
		// With needShowTime 3, a click 1.5 seconds after opening is ignored and one at 3 seconds
		// closes the window.
		if ((TimerService.Now - openTime).TotalSeconds < needShowTime) {
			return;
		}
		CloseSelf ();
	}
}
