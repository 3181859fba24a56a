/*
 * Shows sign-up state from the shared OperationService.bombManModel, which Awake also binds as
 * this view's datum. One of two objects is visible depending on isInMatch, and a label counts down
 * to signTime. DoUpdateView caches signTime, and LateUpdate then refreshes the countdown every
 * frame while that value is positive.
 */
using UnityEngine;

public class BombManSignView : UIViewModelBase {
	public GameObject inSignGo;
	public GameObject outSignGo;
	public LabelModel timeLab;

	long signTime;

	protected override void Awake() {
		base.Awake();
		datum = OperationService.bombManModel;
	}

	void LateUpdate() {
		if(signTime > 0) {
			SetLabelData(timeLab, TimerService.FormatIntervalTime(TimerService.GetLeaveTimeByValidTime(signTime)));
		}
	}

	protected override void DoUpdateView() {
		base.DoUpdateView();
		if(OperationService.bombManModel == null) {
			return;
		}
		SetGameObjectState(inSignGo, OperationService.bombManModel.isInMatch);
		SetGameObjectState(outSignGo, !OperationService.bombManModel.isInMatch);
		signTime = OperationService.bombManModel.signTime;
		SetLabelData(timeLab, TimerService.FormatIntervalTime(TimerService.GetLeaveTimeByValidTime(signTime)));
	}

	void OnClickSignBtn() {
		GameFacade.BombSignId();
	}
	void OnClickCancelSignBtn() {
		GameFacade.BombCancelSign();
	}
}
