/*
 * Builds one button per entry in GMService.gmCmds on start, then simulates a click on the first
 * button so that a command starts out selected. Picking a command, from a button or from the
 * drop-down list, sets liteDatum; that refreshes the parameter and description labels. SendGmCmd
 * sends the selected command's name together with the parameter label's current text.
 */
using System.Collections.Generic;
using UnityEngine;

public class GMCmdWin : FragmentModel
{
	public LabelModel paramLab;
	public LabelModel mTipsLab;
	public UITable mBtnTable;
	public GameObject mBtnPrefab;
	public UIWidget mCmdListWidget;
	public GameObject mCmdListPanelGo;
	
	public int height=44;
	public int MaxDisplayCount=5;
	
	protected override void Start() {
		base.Start();
		_SetData();
		_setDefaultItem();
	}

	private void _SetData() {
		if(mBtnTable!=null && mBtnPrefab!=null) {
			int count = GMService.gmCmds.Count;
			for(int i=0;i<count;i++) {
				GameObject tmpObj = UIService.AddObject(mBtnTable.gameObject, mBtnPrefab);
				SetLabelData(tmpObj.GetComponentInChildren<LabelModel>(), GMService.gmCmds[i].name);
				// memId stores the list index, so OnClickGMBtn can look the command up again in
				// the same list.
				tmpObj.GetComponentInChildren<ButtonModel>().memId = i;
			}
			mBtnTable.Reposition();
		}
	}
	
	private void _setDefaultItem() {
		if(mBtnTable!=null && mBtnTable.GetChildList().Count>0) {
			ButtonModel btnModel = mBtnTable.GetChildList()[0].GetComponentInChildren<ButtonModel>();
			if(btnModel!=null)
				btnModel.SimulationClick(true);
		}
	}
	
	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		GMCmdModel cmd = this.liteDatumAs<GMCmdModel>();
		// The parameter label is seeded with cmd.ps, and SendGmCmd later reads that label's text
		// back as the parameter.
		SetLabelData(paramLab, cmd==null?string.Empty:cmd.ps);
		SetLabelData(mTipsLab, cmd==null?string.Empty:cmd.desc);
	}
	
	public void OnClickGMBtn(ButtonModel btn) {
		liteDatum = GMService.gmCmds[btn.memId];
	}
	
	private void CloseCmdListWidget() {
		mCmdListWidget.gameObject.SetActive(false);
	}
	
	public void SendGmCmd() {
		//先关闭下拉列表
		mCmdListWidget.gameObject.SetActive(false);
		string csParam = paramLab.label.text;
		if(string.IsNullOrEmpty(paramLab.label.text)) {
			csParam=string.Empty;
		}
		GMCmdModel cmd = this.liteDatumAs<GMCmdModel>();
		if(cmd!=null) {
			GameFacade.QuestGMCommand(cmd.name,csParam);
		}
	}
	
	public void OnClickPopList() {
		List<GMCmdModel> tmpList = GMService.gmCmds;
		if(tmpList!=null && tmpList.Count>0) {
			// The height fits at most MaxDisplayCount rows. With the defaults, 8 commands give 5 ×
			// 44 = 220 pixels and 3 commands give 132.
			int showCount=tmpList.Count>=MaxDisplayCount?MaxDisplayCount:tmpList.Count;
			mCmdListWidget.SetDimensions(mCmdListWidget.width,height*showCount);
		}
		mCmdListWidget.gameObject.SetActive(tmpList!=null && tmpList.Count>0);
	}
	
	private void OnClickCmdItem(GMCmdModel cmd) {
		mCmdListWidget.gameObject.SetActive(false);
		liteDatum = cmd;
	}
}
