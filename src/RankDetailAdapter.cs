/*
 * Scrolling list adapter for the rows of one rank board. It keeps the second-level menu, the board
 * classify and the clicked sub classify. Rows arrive either through DoRefresh, called by the
 * right-hand view, or through RankService's data event, which reads the menu's cached rows again.
 * Dragging to the bottom asks that menu for more rows, starting from the index of the last loaded
 * row.
 */
using System.Collections.Generic;
using UnityEngine;

public class RankDetailAdapter : AdapterBase
{
	private RankMenuModel belongMenu;
	public List<RankDetailModel> list = new List<RankDetailModel> ();

	public int clickClassify;
	public int Classify;

	protected override void Awake ()
	{
		base.Awake ();
		//添加排行榜数据更新的回调
		RankService.OnGetRequestRankDataEvt += OnGetRequestData;
	}

	protected override void OnDestroy ()
	{
		base.OnDestroy ();
		//移除排行榜数据更新的回调
		RankService.OnGetRequestRankDataEvt -= OnGetRequestData;
	}

	public void DoRefresh (List<RankDetailModel> list_out,int belongMenuClassify_out ,int clickClassify_out)
	{
		belongMenu = Singleton<RankService>.instance.GetSecondMenuModel (belongMenuClassify_out);
		clickClassify = clickClassify_out;
		Classify = belongMenuClassify_out;
		list = list_out;
		this.Refresh ();
	}

	/// <summary>
	/// Event handler that looks the rows up again by menu and sub classify. If the menu is not
	/// found it refreshes with a null list, and OnOrganizeData then skips converting it.
	/// </summary>
	private void OnGetRequestData (int belongMenuClassify_out ,int clickClassify_out)
	{
		belongMenu = Singleton<RankService>.instance.GetSecondMenuModel (belongMenuClassify_out);
		List<RankDetailModel> listDetail = null;
		if(belongMenu != null){
			listDetail = belongMenu.GetDetailsByChildClassify(clickClassify_out,false);
		}

		DoRefresh (listDetail,belongMenuClassify_out,clickClassify_out);
	}

	protected override void OnOrganizeData ()
	{
		base.OnOrganizeData ();
		if (this.list != null) {
			this.liteData = list.ConvertAll(x=>(LiteModelBase)x) ;
		}
	}

	override protected void onMoveToBottomInDrag(){
		base.onMoveToBottomInDrag ();
		// Index of the last loaded row, clamped at 0. With 20 rows it sends 19; with 0 or 1 rows
		// it sends 0.
		int id = liteData.Count - 1 > 0 ? liteData.Count - 1 : 0;
		if (belongMenu != null) {
			belongMenu.RequestRankDate (clickClassify, id);
		}
	}

	protected override void onMoveToTop(){
	}
}
