using System;
using System.Collections.Generic;
using UnityEngine;

// Bind for AdapterView on [MarketAuctionRecordWin_Adapter] auto generated, Do not Edit it

public class MarketAuctionRecordWin_Adapter : AdapterBase
{
    public LabelModel tipsLab;

    protected override void Awake()
    {
        base.Awake();
        MarketService.marketAuctionDealInfoModelSet.onDataChangeEvts += Refresh;
    }

    protected override void OnEnable()
    {
        ResetParam();
        MarketService.marketAuctionDealInfoModelSet.ClearModel();
        QuestList(0, true);
        base.OnEnable();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MarketService.marketAuctionDealInfoModelSet.onDataChangeEvts -= Refresh;
    }


    protected override void onMoveToTop()
    {
        base.onMoveToTop();
        isMoveToTop = false;
        if (data != null && data.Count > 0)
        {
            MarketAuctionDealInfoModel infoModel = CustConvert.CastTo<MarketAuctionDealInfoModel>(data[0], null);
            QuestList(infoModel.time, false);
        }
        else
        {

            QuestList(0, false);
        }
    }

    protected override void OnMoveToEnd()
    {
        base.OnMoveToEnd();
        isMoveToTop = false;

        if (data != null && data.Count > 0)
        {
            MarketAuctionDealInfoModel infoModel = CustConvert.CastTo<MarketAuctionDealInfoModel>(data[data.Count - 1], null);
            QuestList(infoModel.time, true);
        }
        else
        {
            QuestList(0, true);
        }
    }

    bool isQuesting = false;

    private void QuestList(long time, bool isBack)
    {
        if (isQuesting)
        {
            return;
        }
        isQuesting = true;
        Singleton<MarketService>.instance.QuestGetPlayerAuctionHistory(time, isBack, () =>
         {
             isQuesting = false;
         });
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<MarketAuctionDealInfoModel> models = MarketService.marketAuctionDealInfoModelSet.GetAllModels();

        //按时间倒序排序（后端传到前端的数据无序）
        models.Sort((x, y) => -x.time.CompareTo(y.time));

        this.data = models.ConvertAll(x => (ModelBase) x);

        BackToTop(false);
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        SetGameObjectState(tipsLab, (data == null || data.Count == 0));
    }
}
