/*
 * Clickable name cell of a rank row, where showTipType picks the action. For a player it fetches
 * base info and then opens the player info window. For a gang it opens the apply popup at the
 * click point, but only when the local player has no gang. Null does nothing.
 */
using System;
using UnityEngine;

/// <summary>
/// OnClick casts RankDetailModel.showTipType to these values.
/// </summary>
public enum ShowTipType{
	Null = 0,
	Player ,
	Gang,
}

public class RankDetailItemName : UIViewModelBase
{
	public Transform calPosObj;
	public int playerTipsClassify = 7;

	protected override void OnClick ()
	{
		RankDetailModel detail = this.liteDatumAs<RankDetailModel> ();
		switch ((ShowTipType)detail.showTipType) {
		case ShowTipType.Player:
			ShowPlayerInfo (detail);
			break;
		case ShowTipType.Gang:
			ShowApplyGangBtn ();
			break;
		case ShowTipType.Null:
			break;
		}
	}

	void ShowPlayerInfo (RankDetailModel model)
	{
		// Clicking your own name opens nothing.
		if(model.uid.Equals(ZoneObjectService.selfUid)){
			return;
		}
		// The window opens inside the callback, after the info arrives, and the target uid is set
		// before it opens.
		SystemPlayerService.RequestPlayerBaseInfo (model.uid, (ModelBase data) => {
			TargetRoleService.SetTargetUid (model.uid);

			Intent intent = new Intent (null, UI.n9440003_tempUIBattlePlayerInfo);
			intent.SetValue ("classify", playerTipsClassify);
			intent.SetValue ("showPivot", UIWidget.Pivot.Center);
			intent.senderObject = gameObject;
			intent.senderDatum = data;
			UIService.OpenWindow (intent);
		});
	}

	void ShowApplyGangBtn ()
	{
		PlayerGangModel gangModel = Singleton<GangService>.instance.GetSelfGangModel ();
		if(gangModel == null ){
			Intent intent = new Intent(null,UI.n9410006_dynamicGangRankApplyTip);
			WindowModel windowModel = UIService.OpenWindow(intent);
			Vector3 showPos = GetMouseDownPos();
			windowModel.transform.localPosition = showPos;

			RankDetailModel rankModel = this.liteDatumAs<RankDetailModel>();
			// The popup gets the row model as its liteDatum, after it has been opened and
			// positioned.
			windowModel.liteDatum = rankModel;
		}
	}

	Vector3 GetMouseDownPos ()
	{
		RaycastHit hit;
		Vector3 screenPos = Vector3.zero;
		Ray ray = UICamera.mainCamera.ScreenPointToRay(Input.mousePosition);
		// If the ray from the mouse hits no collider, the popup is placed at local position zero
		// under its parent.
		if (Physics.Raycast(ray, out hit))
		{
			screenPos = UIService.uiRoot.transform.InverseTransformPoint(hit.point);
		}
		return screenPos;
	}
}
