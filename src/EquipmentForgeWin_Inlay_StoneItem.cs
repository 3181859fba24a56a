/*
 * A list row that shows one gem stone, or a placeholder for a stone type the player does not own,
 * inside either the inlay panel (inlayFragment set) or the stone upgrade window (upgradeWin set).
 * Awake subscribes Refresh to package data changes, and DoOnDestroy unsubscribes it. Awake also
 * creates a prop item under propWidget. DoUpdateView reads the datum as a PlayerGemStoneModel and
 * compares the parent adapter's stone type with the stone in EquipmentService.curHole to decide
 * which of the have, get, attribute and description parts appear. In the upgrade window the plus
 * and minus buttons send deltas through SetConsumeCount, which takes the consumed count from
 * upgradeWin and keeps it in curCount.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class EquipmentForgeWin_Inlay_StoneItem : ListItemView
{
	#region Public Fields
	public GameObject haveGo;
	public GameObject getGo;
	public UIWidget propWidget;
	public LabelModel nameLab;
	public LabelModel descLab;
	public LabelModel attrLab;
	public GameObject numGo;
	public ButtonModel addNumBtn;
	public ButtonModel descNumBtn;
	public LabelModel numLab;
	public LabelModel getNameLab;
	public EquipmentForgeWin_Inlay inlayFragment;
	public StoneUpgradeWin upgradeWin;
	public EquipmentForgeWin_Inlay_StoneItem_Adapter parentAdapter;
	//是否是升级界面
	[SerializeField] bool isUpWin;
	public int replaceClassify = 2;
	#endregion

	#region Private Fields
	Package_PropItem propItem;
	int curCount;
	#endregion

	#region Life Period Methods
	/// <summary>
	/// 加载
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		PackageService.mPackageItemModelSet.onDataChangeEvts += Refresh;
		GameObject prefab = UILoadPrefabService.LoadPropItem();
		if (prefab != null)
		{
			propItem = UIService.AddObject<Package_PropItem>(
                propWidget.gameObject, prefab);
		}
	}

	/// <summary>
	/// 销毁
	/// </summary>
	protected override void DoOnDestroy()
	{
		base.DoOnDestroy();
		PackageService.mPackageItemModelSet.onDataChangeEvts -= Refresh;
	}
	/// <summary>
	/// 刷新
	/// </summary>
	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		PlayerGemStoneModel mPlayerGemStoneModel = datum as PlayerGemStoneModel;
		PlayerGemStoneModel mInlayGemStoneModel = null;
		// isMeet becomes true only when the selected hole holds a stone whose subType equals this
		// row's stone type. It stays false when no hole or stone is selected.
		bool isMeet = false;
		if(EquipmentService.curHole != null && EquipmentService.curHole.item != null)
		{
			mInlayGemStoneModel = EquipmentService.curHole.item;
			isMeet = mInlayGemStoneModel != null && parentAdapter != null &&
				parentAdapter.stoneTypeModel != null &&
				parentAdapter.stoneTypeModel.stoneType == mInlayGemStoneModel.subType;
		}
		SetGameObjectState(haveGo, mPlayerGemStoneModel != null);
		if(inlayFragment != null)
		{
			// With no owned stone in the inlay panel, the get part shows unless the selected hole
			// already holds this type. In that case the attribute label shows instead.
			SetGameObjectState(getGo, mPlayerGemStoneModel == null && !isMeet);
			SetGameObjectState(attrLab, mPlayerGemStoneModel == null && isMeet);
			SetGameObjectState(descLab, curCount <= 0 && !isMeet);
		}
		else
		{
			SetGameObjectState(getGo, mPlayerGemStoneModel == null);
			SetGameObjectState(attrLab, false);
		}
		SetAPIViewDatum(mPlayerGemStoneModel != null ? mPlayerGemStoneModel : null);
		if(mPlayerGemStoneModel != null)
		{
			propItem.datum = mPlayerGemStoneModel;
			propItem.ShowNum();

			Color nameColor = mPlayerGemStoneModel.quaDef != null ? mPlayerGemStoneModel.quaDef.quaColor : Color.white;
			if(isUpWin)
			{
				SetLabelData(nameLab, mPlayerGemStoneModel.nameText);
			}
			else
			{
				// Outside the upgrade window the name label takes the stone level as its text
				// parameter, not the name text.
				SetLabelData(nameLab, new List<object>() { mPlayerGemStoneModel.level });
			}
			SetLabelColor(nameLab, nameColor);
			// curCount is reset on every refresh, and SetConsumeCount(0) then adopts whatever
			// count upgradeWin returns for a zero change. Outside the upgrade window that count
			// stays 0.
			curCount = 0;
			SetConsumeCount(0);

			SetGameObjectState(numGo, curCount >= 0 && inlayFragment == null);
			if(curCount <= 0)
			{
				SetLabelData(descLab, ChatService.ReplaceChatColor(mPlayerGemStoneModel.
					GetAttrInfoContentStr(true, "\n", ";"), replaceClassify));
			}
		}
		else if(parentAdapter != null && parentAdapter.stoneTypeModel != null)
		{
			SetLabelData(getNameLab, new List<object>() { parentAdapter.stoneTypeModel.stoneTypeNameStr });
			SetLabelData(descLab, ChatService.ReplaceChatColor(
				parentAdapter.stoneTypeModel.typeAttrDesc, replaceClassify));
			// Falls back to 0 when the selected hole holds no stone.
			SetLabelData(attrLab, mInlayGemStoneModel != null ? mInlayGemStoneModel.typeAttrDescId : 0);
		}
	}

	public void OnClickGetBtn(ButtonModel btn)
	{
		// Relies on parentAdapter and its stoneTypeModel being set, because they are dereferenced
		// directly.
		Singleton<GetItemService>.instance.OpenGetItemWin(parentAdapter.stoneTypeModel.cfgId);
	}
	#endregion

	#region Protected Methods
	/// <summary>
	/// 点击
	/// </summary>
	protected override void OnClick()
	{
		base.OnClick();
		if(inlayFragment != null)
		{
			inlayFragment.OnClickStoneItem(datum);
		}
		else if(upgradeWin != null)
		{
			bool canClick;
			// In the upgrade window the count is re-synced with a zero change only when
			// CheckCanUpgrade allows the click and nothing has been counted yet.
			upgradeWin.CheckCanUpgrade(datum as PlayerGemStoneModel,out canClick);
			if(canClick && curCount == 0)
			{
				SetConsumeCount(0);
			}
		}
	}
	#endregion

	#region Private Methods
	private void SetConsumeCount(int changeNum)
	{
		// maxCount is the item's owned count, or 0 when the datum is not an ItemModelBase.
		long maxCount = 0;
		ItemModelBase itemModel = datum as ItemModelBase;
		if(itemModel != null)
		{
			maxCount = itemModel.count;
		}
		// Rejects any step above the owned count and leaves every label unchanged. For example,
		// with count 3 and curCount 3, a +1 gives 4 > 3 and returns. There is no lower bound here,
		// but the minus button is disabled at 0 below.
		if(curCount + changeNum > maxCount) {
			return;
		}
		if (upgradeWin != null && datum != null)
		{
			curCount = upgradeWin.ChangeStoneLvItem(datum.uid, changeNum);
		}else{
			curCount = 0;
		}
		SetLabelData(numLab, curCount.ToString());
		// The plus button stays enabled while below the owned count. The minus button stays
		// enabled while anything is counted.
		SetButtonState(addNumBtn, curCount < maxCount);
		SetButtonState(descNumBtn, curCount != 0);
		SetGameObjectState(descLab, curCount == 0 && inlayFragment != null);
	}

	private void OnClickNumAddBtn(ButtonModel btn)
	{
		SetConsumeCount(1);
	}

	private void OnClickNumDescBtn(ButtonModel btn)
	{
		SetConsumeCount(-1);
	}
	#endregion
}
