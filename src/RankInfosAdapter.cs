/*
 * Adapter for the third-level sub menu list. Each refresh sets the selection back to the first
 * entry and then simulates a click on it, so the right-hand rank rows load for that entry.
 */
using System.Collections.Generic;
using UnityEngine;

//排行榜三级子菜单的列表
public class RankInfosAdapter : AdapterBase
{
	//下标选择的子类菜单
	public int selIndex;
	//数据集合
	public List<RankInfoLiteModel> myItemInfoList = new List<RankInfoLiteModel> ();

	public void DoRefresh (List<RankInfoLiteModel> list)
	{
		selIndex = 0;
		myItemInfoList = list;
		this.Refresh ();
	}

	protected override void OnOrganizeData ()
	{
		base.OnOrganizeData ();
		if (this.myItemInfoList != null) {
			this.liteData = myItemInfoList.ConvertAll(x=>(LiteModelBase)x) ;
		}
	}

	protected override void DoUpdateExtViewModel ()
	{
		base.DoUpdateExtViewModel ();
		SetSelIdx (selIndex);
		SimulationClickSel ();
	}
}
