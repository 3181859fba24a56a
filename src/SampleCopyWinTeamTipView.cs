/*
 * Tip panel inside SampleCopyWin, which shows and hides it; SetContentLabel replaces the message
 * text.
 */
using UnityEngine;

/// <summary>
/// SampleCopyWin 里的Team提示窗口
/// 用于判断玩家是否选择组队
/// </summary>
public class SampleCopyWinTeamTipView : UIViewModelBase
{
	public LabelModel GotoTeamLabel;
	public LabelModel OKLabel;
	public LabelModel ContentLabel;
	public ButtonModel GotoTeamBtn;
	public ButtonModel OKBtn;
	public void SetContentLabel(string str){
		ContentLabel.SetTextByStr(str);
	}
}
