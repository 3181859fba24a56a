/*
 * Window that shows BombManItemModel rows from a server push and polls while it is open. OnOpen
 * shows the progress panel when cmdArgs1 is empty and the result panel otherwise. It then runs the
 * goto command once and every 2 seconds after that, until OnClose cancels the repeat. Each
 * OnTerroristInfo push rebuilds the adapter rows from the pushed list.
 */
using GameS2CSprotoType;
using UnityEngine;
using System.Collections.Generic;

public class BombManWin : WindowModel {
	/// <summary>
	/// 进度版块
	/// </summary>
	public GameObject progressGo;
	/// <summary>
	/// 结果版块
	/// </summary>
	public GameObject resultGo;

	public AdapterBase adapter;
	public int openCmdId = 100249;

	GotoModel mGotoModel;

	protected override void Awake() {
		base.Awake();
		EventService.GSPushEvents.OnTerroristInfo += UpdateInfo;
		mGotoModel = SetService.FindElseCreateGotoModel(openCmdId, openCmdId);
	}

	protected override void DoOnDestroy() {
		base.DoOnDestroy();
		EventService.GSPushEvents.OnTerroristInfo -= UpdateInfo;
	}

	void OnOpen() {
		ShowGo(string.IsNullOrEmpty(intent.cmdArgs1));
		GetBattleData();

		CancelInvoke();
		// InvokeRepeating finds the method by its name string, so renaming GetBattleData stops the
		// polling without a compile error. The CancelInvoke just above keeps a reopen from
		// stacking a second 2-second poll.
		InvokeRepeating("GetBattleData", 2, 2);
	}

	void OnClose() {
		CancelInvoke();
	}

	void UpdateInfo(game_s2c_terrorist_info.request request) {
		if(request != null && adapter != null && request.HasList) {
			List<BombManItemModel> list = new List<BombManItemModel>();
			for(int i = 0, count = request.list.Count; i < count; i++) {
				BombManItemModel tempItem = new BombManItemModel();
				tempItem.SetByNet(request.list[i]);
				list.Add(tempItem);
			}
			adapter.SetLiteData_New(list, true);
		}
	}

	void ShowGo(bool result) { 
		SetGameObjectState(progressGo, result);
		SetGameObjectState(resultGo, !result);
	}

	void OnClickLevelBtn() {
		CloseSelf();
		ZoneService.AskLeaveMap(true);
	}

	void GetBattleData() {
		if(mGotoModel != null) {
			mGotoModel.Excute(null, null);
		}
	}
}
