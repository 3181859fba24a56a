using System.Collections.Generic;
using UnityEngine;
public class SubmitItemWin_SubmitItemBoardAdapter : AdapterBase {

	#region Inspector Data

	public LabelModel mTipsLab;

	#endregion Inspector Data

	/// <summary>
	/// Lists what the bag holds of what the window's HandInItemInfo asks for: the item by its
	/// id, else the equipment by its level, classify and quality. The tip shows when it holds none.
	/// </summary>
	protected override void OnOrganizeData() {
		base.OnOrganizeData();
		HandInItemInfo info = liteDatum as HandInItemInfo;
		if (info == null) {
			data = null;
		} else if (info.itemId > 0) {
			SetItem(info);
		} else {
			SetEquip(info);
		}
		mTipsLab.gameObject.SetActive(!haveData);
	}

	private void SetEquip(HandInItemInfo info)
    {
        List<PlayerEquipmentModel> equipList = PackageService.GetHandInEquipsInPackage(info.itemLv, info.itemClassify, info.itemSubClassify, info.itemQuality,info.itemBindType);
        if (equipList != null)
        {
            data = equipList.ConvertAll<ModelBase>(x => x);
        }
        else
        {
            data = null;
        }
    }
    private void SetItem(HandInItemInfo info)
    {
        // The first argument selects the package type, passed as the literal 1.
        List<ItemModelBase> itemList = PackageService.GetItemsByPackageTypeAndId(1, info.itemBindType,info.itemId);
        if (itemList != null)
        {
            data = itemList.ConvertAll<ModelBase>(x => x);
        }
        else
        {
            data = null;
        }
    }
    /// <summary>
    /// Unlike the other adapters, this neither calls the base nor checks that data is non-empty
    /// before selecting the first row.
    /// </summary>
    protected override void DoUpdateExtViewModel() {
		UIViewModelBase vModel = listViewModel.GetVM(0);
		if (vModel != null)
		{
			vModel.SimulationClick();
		}
	}
}
