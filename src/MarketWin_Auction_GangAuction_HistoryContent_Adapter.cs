/*
 * Lists gang auction deal records, paging by time. Reaching the end asks from the last row's time
 * with isBack true, and reaching the top asks from the first row's time with isBack false. An
 * empty list sends 0 instead. Each change to the record set rebuilds the rows and the empty tip.
 */
using UnityEngine;
using DG.Tweening;

public class MarketWin_Auction_GangAuction_HistoryContent_Adapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        MarketService.marketGangAuctionDealInfoModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MarketService.marketGangAuctionDealInfoModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void OnMoveToEnd()
    {
        base.OnMoveToEnd();
        isMoveToTop = false;
        if (data != null && data.Count > 0)
        {
            MarketGangAuctionDealInfoModel model = CustConvert.CastTo<MarketGangAuctionDealInfoModel>(data[data.Count - 1]);
            // With rows timed t0, t1, t2, this sends QuestList(t2, true).
            QuestList(model.time, true);
        }
        else
        {
            QuestList((long)0, true);
        }
    }

    protected override void onMoveToTop()
    {
        base.onMoveToTop();
        isMoveToTop = false;
        if (data != null && data.Count > 0)
        {
            MarketGangAuctionDealInfoModel model = CustConvert.CastTo<MarketGangAuctionDealInfoModel>(data[0]);
            QuestList(model.time, false);
        }
        else
        {
            QuestList((long)0, false);
        }
    }

    bool isQuesting = false;
    public LabelModel tipsLab;
    public void QuestList(long time, bool isBack)
    {
        // Only one request runs at a time; calls made before the callback clears isQuesting are
        // dropped, not queued.
        if (isQuesting)
        {
            return;
        }

        isQuesting = true;
        MarketService service = Singleton<MarketService>.instance;
        service.QuestGetLeagueAuctionHistory(time, isBack, () => {
            isQuesting = false;
        });
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        // Rows are rebuilt from the whole set rather than appended, and the view returns to the
        // top.
        data = MarketService.marketGangAuctionDealInfoModelSet.GetAllModels().ConvertAll<ModelBase>(x =>
        {
            return x;
        });
        BackToTop(false);
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        SetGameObjectState(tipsLab, data == null || data.Count == 0);
    }

}
