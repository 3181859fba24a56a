/*
 * One gem entry of the compose list: it shows the grouped item's name, quality box, icon and total
 * count, and on click passes its ItemInfoModel to the parent's OnClickGemItem.
 */
using UnityEngine;

public class GemComposeWin_GemItem : ListItemView
{
	public LabelModel mGemNameLab;
	public UISprite mQuaBox;
	public UISprite mIcon;
	public LabelModel mNumLab;
	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		var item = liteDatum as ItemInfoModel;
		if(item!=null){
			SetLabelData(mGemNameLab, item.GetItemNameTxt());
			QualityDef quaDef = item.GetItemQuaDef();
			if(quaDef!=null){
				SetSprite(mQuaBox, quaDef.stdQuaBox);
			}
			SetSprite(mIcon, item.GetItemIcon());
			SetLabelData(mNumLab, item.itemCount.ToString());
		}
	}

	protected override void OnClick(){
		base.OnClick();
		NotifyParentWin("OnClickGemItem", liteDatum);
	}
}
