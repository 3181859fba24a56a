/*
 * Builds the row list for one stone type. In the upgrade window it keeps only stones below max
 * level and appends the type's general stones after them. Each group is sorted with
 * FrogeInlayGemStoneSort. When there are no stones, one null entry is added so the row shows its
 * placeholder. SetParam stores the type and triggers a refresh.
 */
using System.Collections.Generic;
using System;

public partial class EquipmentForgeWin_Inlay_StoneItem_Adapter : AdapterBase
{
	public bool onUpWin;
	public EquipPartStoneTypeModel stoneTypeModel
	{
		get;
		private set;
	}

	protected override void OnOrganizeData()
	{
		base.OnOrganizeData();
		List<ItemModelBase> baseList = new List<ItemModelBase>();
		if(stoneTypeModel != null && stoneTypeModel.stoneList.Count > 0)
		{
			if(onUpWin)
			{
				List<PlayerGemStoneModel> gemStoneUpList = stoneTypeModel.stoneList.ConvertAll<PlayerGemStoneModel>
					(x=>(PlayerGemStoneModel)x).FindAll(x=>!x.isMaxLv);
				baseList.AddRange(gemStoneUpList.ConvertAll<ItemModelBase>(x=>x));
			}else{
				baseList.AddRange(stoneTypeModel.stoneList);
			}
			baseList.Sort(new FrogeInlayGemStoneSort());
		}else{
			// The null entry becomes a single row whose DoUpdateView shows the get placeholder for
			// this type.
			baseList.Add(null);
		}

		if(stoneTypeModel != null && onUpWin)
		{
			// General stones are added after the sorted type stones, so the two groups are never
			// interleaved.
			List<ItemModelBase> generalList = new List<ItemModelBase>(stoneTypeModel.generalStoneList);
			if(stoneTypeModel.generalStoneList.Count > 0)
			{
				generalList.Sort(new FrogeInlayGemStoneSort());
				baseList.AddRange(generalList);
			}
		}
		this.data = baseList.ConvertAll<ModelBase>(x=>x);
		MoveToTop();
	}
	/// <summary>
	/// 宝石类型参数
	/// </summary>
	public void SetParam(EquipPartStoneTypeModel stoneTypeModel)
	{
		this.stoneTypeModel = stoneTypeModel;
		Refresh();
	}
}
public class FrogeInlayGemStoneSort : IComparer<ItemModelBase>
{
	/// <summary>
	/// Sorts by ascending level, with bound items first at equal level. bool.CompareTo ranks true
	/// above false, and the minus sign reverses that. For example, bound x against unbound y gives
	/// -(1) = -1.
	/// </summary>
	public int Compare(ItemModelBase x, ItemModelBase y)
	{
		if(x.level < y.level)
		{
			return -1;
		}
		else if(x.level == y.level)
		{
			return -x.IsBind.CompareTo(y.IsBind);
		}else{
			return 1;
		}
	}
}
