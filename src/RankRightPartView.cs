/*
 * Right-hand rank panel. Binding a RankMenuModel fills the sub menu list and the column headers,
 * and sub menu clicks pass rows to the detail adapter. It also tracks the player's own row: each
 * rank data event stores a row for that board. Each detail data change shows that row only if it
 * belongs to the board being listed, and otherwise shows a no-rank hint.
 */
using System.Collections.Generic;
using UnityEngine;

//右侧排行榜
public class RankRightPartView : UIViewModelBase
{
	//菜单下方的三级菜单列表
	public RankInfosAdapter ranksInfoAdapter;
	//标签头名字列表
	public RankHeaderNameList headerNameList;
	//详细数据适配器
	public RankDetailAdapter detailAdapter;
	public RankDetailItem myRankInfo;
	public LabelModel NoInRank;
	public UIWrapContentEx wrapContentEx;

	protected override void Awake ()
	{
		base.Awake ();
		RankService.OnGetRequestRankDataEvt += UpdateMyselfInfo;
		detailAdapter.onDatumChangeEvts += UpdateDetailAdapter;
	}

	protected override void OnDestroy ()
	{
		base.OnDestroy ();
		RankService.OnGetRequestRankDataEvt -= UpdateMyselfInfo;
		detailAdapter.onDatumChangeEvts -= UpdateDetailAdapter;
	}

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		RankMenuModel model = datum as RankMenuModel;
		// For a main menu, the sub list and headers are left unchanged.
		if(model.isMainMenu)
			return ;
		if(ranksInfoAdapter){
			ranksInfoAdapter.DoRefresh(model.myItemInfoList);
		}
		if(headerNameList){
			headerNameList.SetData(model.headerNameList);
		}				
	}

	//每次接到服务器请求
	void UpdateDetailAdapter ()
	{
		RankDetailModel myModel = myRankInfo.liteDatumAs<RankDetailModel>();
		// The own row counts only when its belong_type and sub_type match the adapter's current
		// board, so a row kept from a previously viewed board stays hidden.
		bool haveRank = myModel != null && (detailAdapter.Classify == myModel.belong_type && detailAdapter.clickClassify == myModel.sub_type);
		//没进入排行榜 还没刷新排行榜
		SetGameObjectState (NoInRank.transform.parent,!haveRank);
		SetGameObjectState (myRankInfo, haveRank);

		//根据ui设计图 只有帮派排行榜没有进入排行榜 才会显示提示文字
		RankMenuModel modle = datum as RankMenuModel;
		// Hint 370060 applies only to gang boards when the player has no gang; every other case
		// uses 370059.
		SetLabelData (NoInRank, (modle.isGang && Singleton<GangService>.instance.GetSelfGangModel() == null ) ? 370060 : 370059);
	}

	public void UpdateMyselfInfo (int type , int subType)
	{
		RankMenuModel model = Singleton<RankService>.instance.GetSecondMenuModel (type);
		if (model != null) {
			// The first row of the list fetched with the true flag becomes the own-rank row. If
			// that list is empty, myRankInfo keeps its earlier row, and UpdateDetailAdapter then
			// filters it by board.
			List<LiteModelBase> list = model.GetDetailsByChildClassify (subType, true).ConvertAll (x=>(LiteModelBase)x);
			if (list != null && list.Count > 0 && list [0] != null) {
				myRankInfo.liteDatum = list [0];
			}
		}
	}

	public void OnClickSubType (List<RankDetailModel> details,int belongMenuClassify_out , int clickClassify_out)
	{
		detailAdapter.DoRefresh (details,belongMenuClassify_out,clickClassify_out);
	}

	//对列表数据刷新表现
	public void WaitToRefresh ()
	{
		wrapContentEx.BackToTop ();
		wrapContentEx.BackToTop2 ();
	}

	//二级菜单 调准到对应子项菜单
	public void OnSelClickinfoAdapters (int subtype)
	{
		ranksInfoAdapter.SetSelIdx (subtype);
		ranksInfoAdapter.Refresh ();
	}
}
