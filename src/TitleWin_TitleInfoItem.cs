/*
 * Draws one title's name, lock icon and finished or unfinished markers from a TitleMenuModel, and
 * on click asks the parent window to select it.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 称号详细信息
/// </summary>
public class TitleWin_TitleInfoItem : UIViewModelBase
{
	public LabelModel myName;
	public Transform finishedTex;
	public Transform unfinishedTex;
	public GameObject locked;
	public int QualityColorMode = 0;//品质颜色模式
	[Tooltip("未达成是是否置灰")]
	public bool isSetGrayWhenUnfinished = false;
	public int unfinishedColorId = 54;
	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		var model = datumAs<TitleMenuModel>();
		if (model != null)
		{
			// The localized title text, with its dynamic parameters filled in, is passed as the
			// single argument of label format 400051.
			SetLabelData(myName, 400051, new List<object> { SetService.FindElseCreateTextModel(model.nameId, model.cfgId).GetFinalText(model.dynamicParam) });
			SetGameObjectState(locked, !model.isFinished);
			// Unfinished titles use the model's default color, and finished ones use their quality
			// color in the chosen QualityColorMode.
			if (!model.isFinished)
			{
				SetLabelColor(myName, SysDefService.GetColorById(model.defaultColorId));
			}
			else
			{
				SetLabelColor(myName, model.qualityDef.getQuaColor(QualityColorMode));//设置品质颜色
			}
			if (finishedTex != null)
			{
				finishedTex.gameObject.SetActive(model.isFinished);
			}
			if (unfinishedTex != null)
			{
				unfinishedTex.gameObject.SetActive(!model.isFinished);
			}
		}
    }
    protected override void OnClick()
    {
		// If the datum is not a GameMenuItem, the as cast sends null to the parent.
		NotifyParentWin("SelToClickMenu", datum as GameMenuItem);
	}
}
