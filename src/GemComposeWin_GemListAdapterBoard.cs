/*
 * Lists the package's type-4 items grouped by config id and keeps a selection across package
 * changes. OnOrganizeData merges stacks sharing a cfgId into one ItemInfoModel with summed counts.
 * DoUpdateExtViewModel finds the row of the window's current gem, else that of its next-level gem,
 * else row 0, and simulates a click so the window updates.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class GemComposeWin_GemListAdapterBoard : AdapterBase
{
	private List<ItemInfoModel> liteList = new List<ItemInfoModel>();
	public LabelModel tipsLab;
	protected override void Awake()
	{
		base.Awake();
		PackageService.mPackageItemModelSet.onDataChangeEvts += Refresh;
	}

	protected override void DoOnDestroy()
	{
		base.DoOnDestroy();
		PackageService.mPackageItemModelSet.onDataChangeEvts -= Refresh;
	}

	protected override void OnOrganizeData()
	{
		base.OnOrganizeData();
		liteList.Clear();
		List<ItemModelBase> list = Singleton<PackageService>.instance.GetItemsByType(4);
		for(int i=0; i<list.Count; ++i){
			ItemModelBase temp = list[i];
			// Linear search per stack; a second stack with the same cfgId adds its count to the
			// entry made for the first.
			ItemInfoModel itemTemp = liteList.Find(
				(ItemInfoModel obj)=>{
					return obj.itemId.Equals(temp.cfgId);
				}
			);
			if(itemTemp!=null){
				itemTemp.itemCount += temp.count;
			}else{
				itemTemp = new ItemInfoModel(temp, itemBindType.all);
				liteList.Add(itemTemp);
			}
		}
		liteData = liteList.ConvertAll<LiteModelBase>(
			(ItemInfoModel obj)=>{
				return obj;
			}
		);
	}

	protected override void DoUpdateExtViewModel(){
		base.DoUpdateExtViewModel();
		int index = 0;
		ItemInfoModel itemModel = liteDatumAs<ItemInfoModel>();
		if(itemModel!=null){
			index = liteList.FindIndex(
				(ItemInfoModel x)=>{
					return x.itemId.Equals(itemModel.itemId);
				}
			);
			// When the selected gem is no longer listed, e.g. after all of it was composed, its
			// next-level gem's row is tried, then row 0.
			if(index == -1){
				PlayerGemStoneModel stoneModel = CustConvert.CastTo<PlayerGemStoneModel>(itemModel.item);
				if(stoneModel!=null){
					index = liteList.FindIndex(
						(ItemInfoModel x)=>{
							return x.itemId.Equals(stoneModel.nextLevelId);
						}
					);
				}
				index = Mathf.Max(0, index);
			}
		}
		UIViewModelBase item = listViewModel.GetVM(index);
		if (item != null) {
			(item).SimulationClick (true);
		}else{
			// No row at the index, as with an empty list, clears the window's selection.
			parentWindow.liteDatum = null;
		}
		SetGameObjectState(tipsLab, liteList.Count==0);
	}
}
