/*
 * Shows the player's stall deal records. The window and its adapter both listen to the shared
 * MarketService.marketStallDealInfoModelSet: the window shows an empty-list tip, and the adapter
 * rebuilds its rows. The adapter pages through the records using a buyTime cursor and keeps them
 * sorted newest first.
 */
using System.Collections.Generic;
using System;

public class MarketStallRecordWin : WindowModel
{
    public LabelModel tipsLab;
    protected override void Awake()
    {
        base.Awake();
        // The set is static, so the handler is removed in DoOnDestroy to drop the reference.
        MarketService.marketStallDealInfoModelSet.onDataChangeEvts += onDataChangeEvts;
    }
    protected override void DoOnDestroy()
    { 
        base.DoOnDestroy();
        MarketService.marketStallDealInfoModelSet.onDataChangeEvts -= onDataChangeEvts;
    }
    protected override void DoEnable()
    {
        // The tip starts hidden and appears only when a data-change event finds the set empty.
        SetGameObjectState(tipsLab,false);
        base.DoEnable();
    }

    void onDataChangeEvts()
    {
        SetGameObjectState(tipsLab, MarketService.marketStallDealInfoModelSet.count == 0);
    }
}

public class MarketStallRecordWin_Adapter : AdapterBase
{
    /// <summary>
    /// Only one request runs at a time; only the request's callback clears this flag, and until it
    /// runs, further requests are ignored.
    /// </summary>
    private bool isQuesting;

    protected override void Awake()
    {
        base.Awake();
        MarketService.marketStallDealInfoModelSet.onDataChangeEvts += Refresh;
    }
    protected override void OnEnable()
    {
        ResetParam();
        // Clears old records before the first request from time 0, so rows from an earlier opening
        // do not show.
        MarketService.marketStallDealInfoModelSet.ClearModel();
        QuestList(0, true);
        base.OnEnable();
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MarketService.marketStallDealInfoModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void onMoveToTop()
    {
        base.onMoveToTop();
        isMoveToTop = false;
        if (data != null && data.Count > 0)
        {
            // Rows are sorted newest first, so data[0] holds the latest buyTime, which is used as
            // the cursor with isBack false.
            MarketStallDealInfoModel model = data[0].CastTo<MarketStallDealInfoModel>();
            QuestList(model.buyTime, false);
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
            // The last row is the oldest, and its buyTime is used as the cursor with isBack true
            // to fetch earlier records.
            MarketStallDealInfoModel model = data[data.Count - 1].CastTo<MarketStallDealInfoModel>();
            QuestList(model.buyTime, true);
        }
        else
        {
            QuestList(0, true);
        }
    }

    void QuestList(long time, bool isBack)
    {
        if (isQuesting)
            return;

        isQuesting = true;
        Singleton<MarketService>.instance.QuestStallDealList(time, isBack, () =>
        {
            isQuesting = false;
        }
        );
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<MarketStallDealInfoModel> modelList = MarketService.marketStallDealInfoModelSet.GetAllModels();
        // Negated compare sorts descending, e.g. buyTimes 5, 9, 7 become 9, 7, 5.
        modelList.Sort((x, y) => { return -x.buyTime.CompareTo(y.buyTime); });
        data = modelList.ConvertAll<ModelBase>(x => x);
        BackToTop(false);
    }
}
