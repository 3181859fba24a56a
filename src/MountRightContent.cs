/*
 * Detail panel for one PlayerMountModel: name, description, score, stars, quality sprite,
 * attribute grid, and the upgrade or unlock cost with its level requirement. An unlocked mount
 * with a next level shows its current level's first consume entry and gates the upgrade button on
 * the player's level. Otherwise the mount's own first consume entry is shown and the level hint is
 * hidden. OnSelfLevelChangeEvt redoes only the level-dependent parts when the player's level
 * changes. cmdView receives the datum even when it is null.
 */
using UnityEngine;
using System.Collections.Generic;

public class MountRightContent : UIViewModelBase {
	/// <summary>
	/// 名称
	/// </summary>
	public LabelModel nameLab;
	/// <summary>
	/// 描述
	/// </summary>
	public LabelModel desLab;
	public MountCmdView cmdView;
	public Package_PropItem propItem;
	public LabelModel unlockInfoLab;
	public NumChangeView numChangeView;
	public AdapterBase attrGrid;
	public UISprite qualitySprite;
	public MountStarView mountStarView;
	public float oneAttrX;
	public float twoAttrX;
	public LabelModel needLevelLab;
	public ButtonModel upBtn;

	List<MountAttrInfoModel> mAttrInfoList;

	protected override void Awake() {
		base.Awake();

		ZoneObjectService.OnSelfLvChangeEvt += OnSelfLevelChangeEvt;
	}

	protected override void DoOnDestroy() {
		base.DoOnDestroy();

		ZoneObjectService.OnSelfLvChangeEvt -= OnSelfLevelChangeEvt;
	}

	protected override void DoUpdateView() {
		base.DoUpdateView();

		PlayerMountModel tempDatum = datumAs<PlayerMountModel>();
		if(tempDatum != null && tempDatum.currLevelModel != null) {
			SetLabelData(desLab, tempDatum.descId);
			
			SetGameObjectState(unlockInfoLab, !tempDatum.unlock);
			SetLabelData(nameLab, tempDatum.nameId);
			numChangeView.SetParam(tempDatum.score);
			mountStarView.ShowStar(tempDatum.levelId);
			SetSpriteMakePixelPerfect(qualitySprite, tempDatum.qualityTxtSprite);
			SetAttr(tempDatum);
			// The two-column layout is used only for an unlocked mount that has a next level. A
			// locked mount, or one already at its last level, uses oneAttrX.
			ResetGrid((!tempDatum.unlock) || (tempDatum.unlock && tempDatum.nextLevelModel == null));
			if(propItem != null) {
				// The cost item is hidden whenever there is no next level, whether or not the
				// mount is unlocked.
				SetGameObjectState(propItem, !(tempDatum.nextLevelModel == null));
				propItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_CONSUME_TIPS;
				if(tempDatum.unlock && tempDatum.nextLevelModel != null) {
					SetViewDatum(propItem,
						(tempDatum.currLevelModel.consumeList != null && tempDatum.currLevelModel.consumeList.Count > 0) ?
						tempDatum.currLevelModel.consumeList [0].item : null);
					if(propItem != null && tempDatum.currLevelModel.consumeList != null && tempDatum.currLevelModel.consumeList.Count > 0) {
						propItem.SetConsume(tempDatum.currLevelModel.consumeList [0].itemCount, 0, tempDatum.currLevelModel.consumeList [0].bindType);
						propItem.UpdatePropName();
					}
					SetLabelData(needLevelLab, new List<object>() { tempDatum.currLevelModel.needLevel });
					// The hint shows while the player is below needLevel, and the button is
					// enabled from needLevel on. At exactly needLevel the hint is hidden and the
					// button is on.
					SetGameObjectState(needLevelLab, ZoneObjectService.selfLevel < tempDatum.currLevelModel.needLevel);
					SetButtonState(upBtn, ZoneObjectService.selfLevel >= tempDatum.currLevelModel.needLevel);
				}
				else {
					SetViewDatum(propItem, 
						tempDatum.consumList != null && tempDatum.consumList.Count > 0 ? 
						tempDatum.consumList [0].item : null);
					if(propItem != null && tempDatum.consumList != null && tempDatum.consumList.Count > 0) {
						propItem.SetConsume(tempDatum.consumList [0].itemCount, 0, tempDatum.consumList [0].bindType);
						propItem.UpdatePropName();
					}
					SetGameObjectState(needLevelLab, false);
				}
			}
		}
		cmdView.datum = tempDatum;
	}

	void OnSelfLevelChangeEvt() {
		PlayerMountModel tempDatum = datumAs<PlayerMountModel>();
		if(tempDatum != null && tempDatum.currLevelModel != null) {
			if(tempDatum.unlock && tempDatum.nextLevelModel != null) {
				SetGameObjectState(needLevelLab, ZoneObjectService.selfLevel < tempDatum.currLevelModel.needLevel);
				SetButtonState(upBtn, ZoneObjectService.selfLevel >= tempDatum.currLevelModel.needLevel);
			}
			else {
				SetGameObjectState(needLevelLab, false);
			}
		}
	}

	void SetAttr(PlayerMountModel mount) {
		if(mAttrInfoList == null) {
			mAttrInfoList = new List<MountAttrInfoModel>();
		}
		else {
			mAttrInfoList.Clear();
		}
		// A locked mount lists its current attributes alone. An unlocked mount pairs each one with
		// the same index in nextLevelModel, which must then have at least as many entries.
		for(int i = 0, max = mount.currLevelModel.attrList.Count; i < max; i++) {
			MountAttrInfoModel mountAttr = new MountAttrInfoModel();
			if(mount.unlock) {
				mountAttr.SetAttr(mount.currLevelModel.attrList[i], (mount.nextLevelModel != null) ? mount.nextLevelModel.attrList [i] : null);
			}
			else {
				mountAttr.SetAttr(mount.currLevelModel != null ? mount.currLevelModel.attrList [i] : null);
			}
			mAttrInfoList.Add(mountAttr);
		}
		attrGrid.SetLiteData(mAttrInfoList.ConvertAll(x => x as LiteModelBase));
		
	}
	void ResetGrid(bool isOneX) {
		Vector3 pos = attrGrid.transform.localPosition;
		pos.x = isOneX ? oneAttrX : twoAttrX;
		attrGrid.transform.localPosition = pos;
	}
}
