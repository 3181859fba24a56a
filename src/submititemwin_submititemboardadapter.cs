using System.Collections.Generic;
using UnityEngine;
public class SubmitItemWin_SubmitItemBoardAdapter : AdapterBase {

	#region Inspector Data

	public LabelModel mTipsLab;

	#endregion Inspector Data

	protected override void OnOrganizeData() {
		base.OnOrganizeData();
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
