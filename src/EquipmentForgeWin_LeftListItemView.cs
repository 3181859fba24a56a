/*
 * Renders one row of the forge window's left list, whose datum is either an equipment part slot
 * (EquipPartsSortDef) or a loose equipment model. DoUpdateView branches on that type: a part row
 * fills its name, rank and strength label and gem holes, switches the parent view mask by forge
 * classify and decides whether to flash changeEffect, while an equipment row shows the plain item
 * and its level. lastPart, lastRankLv and lastCalcStren persist across refreshes so that a
 * strength change on the same part can be detected, and ResetEffectData clears them. Clicks go to
 * the parent window as OnClickItem.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class EquipmentForgeWin_LeftListItemView : WrapContentItemView {

	public EquipmentForgeWin_LeftListItemView_PartItem partItem;
	public EquipmentForgeWin_LeftListItemView_Item item;
	public LabelModel mNameLab;
	public LabelModel mRankAndStrenLvLab;
	public EquipmentForgeWin_LeftListItemView_StoneItem_Adapter gemAdapter;
	public LabelModel mEquipLvLab;

	[EnumFlags]
	public List<MaskedEnum> maskEnums;
	public List<int> showGemList;
	public List<int> showStrengthList;
	public Color unMeetColor = Color.red;
	public int meetColorId = 40;

	public UIEffectModel changeEffect;

	/// <summary>
	/// Rank level and strength of lastPart at its previous refresh, compared with the new datum to
	/// decide whether changeEffect plays.
	/// </summary>
	private int lastRankLv;
	private int lastCalcStren;
	private bool isDirty;
	//记录上一个件点击强化件的，主要是为第一个件变更显示显示以及第一次显示做容错处理
	private EquipPartsSortDef lastPart;

	private void OnDisable(){
		ResetEffectData();
	}

	protected override void DoUpdateView() {
		base.DoUpdateView ();
		bool isPart = datum is EquipPartsSortDef;

		SetViewDatum (partItem, datum);
		cfgId = datum.cfgId;
		//第一行为部位式样
		if (isPart) {
			EquipPartsSortDef tempDatum = datum as EquipPartsSortDef;
			SetLabelColor(mNameLab, Color.white);
			if(tempDatum.equip == null){
				SetLabelData(mNameLab, 140014, new List<object>(){tempDatum.nameText!=null?tempDatum.nameText.finalText:string.Empty});
			}else{
				_SetName(tempDatum!=null?tempDatum.equip:null);
			}
			SetGameObjectState (mRankAndStrenLvLab, showStrengthList.Contains(tempDatum.forgeClassify));
			SetLabelData (mRankAndStrenLvLab, tempDatum.rankLv, tempDatum.CalcStren);

			gemAdapter.SetParam (tempDatum.holeList);
			SetGameObjectState (gemAdapter, showGemList.Contains(tempDatum.forgeClassify));
			if(this.apiView != null && maskEnums.Count>0){
				//偷懒做法，配置中forgeClassify 是从1开始的，但是枚举是从0开始的
				if(tempDatum.forgeClassify>0 && maskEnums.Count>=tempDatum.forgeClassify && !apiView.validViewMask.Equals(maskEnums[tempDatum.forgeClassify-1])){
					apiView.validViewMask = maskEnums[tempDatum.forgeClassify-1];
				}
			}

			//检查是否需要显示强化特效,特指强化、洗练
			if(showStrengthList.Contains(tempDatum.forgeClassify)){
				//不是的情况直接重置
				if(lastPart != null && lastPart.sort == tempDatum.sort){
					//洗练取第一个
					if(tempDatum.bottomAttrList!=null && tempDatum.bottomAttrList.Count>0 && tempDatum.bottomAttrList[0].value != 0){
						SetUIEffectState(changeEffect, true);
					//强化取等级
					}else if(lastRankLv!=tempDatum.rankLv || (lastRankLv==tempDatum.rankLv && lastCalcStren!=tempDatum.CalcStren)){
						SetUIEffectState(changeEffect, true);
					}
				}
				// Recorded whether or not the effect played; on a row's first strength-type
				// refresh lastPart is null, so nothing plays.
				lastRankLv = tempDatum.rankLv;
				lastCalcStren = tempDatum.CalcStren;
				lastPart = tempDatum;
			}else{
				ResetEffectData();
			}

		} else {
			SetViewDatum (item, datum);
			_SetName(datum);
			SetGameObjectState (mRankAndStrenLvLab, false);
			SetGameObjectState (gemAdapter, false);

			PlayerEquipmentModel tempDatum = datum as PlayerEquipmentModel;
			if (tempDatum != null) {
				SetLabelData (mEquipLvLab, new List<object> { tempDatum.upLevel });
				SetLabelColor(mEquipLvLab, SysDefService.GetColorById(meetColorId));
			}
			ResetEffectData();
		}

		// Exactly one of partItem and item is visible, and the level label shows only for
		// equipment rows.
		SetGameObjectState (partItem, isPart);
		SetGameObjectState (item, !isPart);
		SetGameObjectState (mEquipLvLab, !isPart);
	}

	//重置强化特效数据
	private void ResetEffectData(){
		isDirty = false;
		lastPart = null;
		SetUIEffectState(changeEffect, false);
	}

	private void _SetName(ModelBase model){
		var equip = model as PlayerEquipmentModel;
		if(equip!=null){
			mNameLab.SetTextByStr(equip.nameText!=null?equip.nameText.finalText:String.Empty);
			if(equip.QuaDef!=null){
				mNameLab.SetColor(equip.QuaDef.quaColor);
			}
		}
	}

	protected override void OnClick(){
		base.OnClick();
		NotifyParentWin("OnClickItem", datum);
	}
}
