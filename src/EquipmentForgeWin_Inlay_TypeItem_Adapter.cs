/*
 * Orders the stone type headers and opens one of them. SetParam stores the list, sets
 * CloseAllToggle and refreshes. OnOrganizeData recomputes each model's owned count before sorting,
 * because the sort uses it. DoUpdateExtViewModel selects the type set through SetCurType, or else
 * the first row, and then resets the scroll.
 */
using System;
using System.Collections.Generic;

public partial class EquipmentForgeWin_Inlay_TypeItem_Adapter : AdapterBase
{
    /// <summary>
    /// Set by SetCurType and matched against stoneType in DoUpdateExtViewModel.
    /// </summary>
    int stoneTypeClick = -1;
	EquipPartsSortDef selPartItem;
	public bool CloseAllToggle
	{
		get;
		private set;
	}

	List<EquipPartStoneTypeModel> list;
	/// <summary>
	/// 传入的Grid的param
	/// </summary>
	public void SetParam(List<EquipPartStoneTypeModel> list)
	{
		this.list = list;
		CloseAllToggle = true;
		Refresh();
	}

	public void SetCurType(int type)
	{
		stoneTypeClick = type;
	}
	/// <summary>
	/// 处理数据
	/// </summary>
    protected override void OnOrganizeData()
	{
		base.OnOrganizeData();
		if (list != null)
		{
			foreach (EquipPartStoneTypeModel model in list)
			{
				model.SetHaveStoneCount();
			}
			list.Sort((l, r) =>
			{
				// Sorts by cfgId, then by higher owned count first, then by stoneType. For
				// example, two entries with equal cfgId and owned counts 3 and 0 put the 3 first.
				int order = l.cfgId.CompareTo(r.cfgId);
				if(order == 0)
				{
					order = -(l.haveStoneCount.CompareTo(r.haveStoneCount));
					if(order == 0)
					{
						order = l.stoneType.CompareTo(r.stoneType);
					}
				}
				return order;
			});
            liteData = list.ConvertAll<LiteModelBase>(x=>x);
		}
        else
        {
            liteData = null;
        }
	}

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        if(list != null && list.Count > 0)
        {
            EquipPartStoneTypeModel model = list.Find(x=>x.stoneType == stoneTypeClick);
            if(model != null)
            {
                int index = list.FindIndex(x=>x.stoneType == model.stoneType);
                SetSelIdx(index);
                SimulationClickSel();
            }else{
                // In the fallback case the first row is selected, and a click is simulated only if
                // its toggle is off, so an already open row is not toggled shut.
                SetSelIdx(0);
                UIViewModelBase childView = listViewModel.GetVM(GetSelIdx());
                if(childView != null)
                {
                    UIToggle mToggle = childView.GetComponent<UIToggle>();
                    if(mToggle != null && !mToggle.value)
                    {
                        SimulationClickSel();
                    }
                }
            }
        }
        listViewModel.ResetScroll();
    }
}
