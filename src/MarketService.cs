/*
 * Client-side market logic for player stalls and auctions. Each Quest method sends a request
 * through GameFacade, casts the reply to its response type inside the callback, and writes the
 * result into a shared model set exposed from SetService. It also updates the static page or booth
 * counters and then runs any caller callback. The Parse helpers wrap their updates between
 * SaveBakeData and OnDataSaved on the target set. Static tool methods look up config models,
 * filling a config set from its CSV loader when the set's count differs from the sheet's
 * entryCount, and keep filter lists in static caches. onReturnToLogin zeroes the counters and
 * ClearUnvalidRef prunes the caches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using GameSprotoType;

/// <summary>
/// 市场系统
/// </summary>
public class MarketService : Singleton<MarketService>, IServiceUpdatedCfg, IService
{
    public static Action OnTempSetEvtInvoke;
    /// <summary>
    /// Cache built on the first call to GetAllLvFilters and then reused. onReturnToLogin does not
    /// reset it; ClearUnvalidRef only passes it to CollectionsHelper.
    /// </summary>
    private static List<EquipFilterModel> mLvFilters = null;
    /// <summary>
    /// Cache built on the first call to GetEquipTypes, with one entry per distinct equip type. It
    /// is not rebuilt after that.
    /// </summary>
    private static List<EquipFilterModel> mEquipTypeFilters = null;
    /// <summary>
    /// Cache of stall config rows whose subType matches an equip type, built on the first call to
    /// GetStallEquipByParam. Later calls only filter it.
    /// </summary>
    private static List<EquipFilterModel> mStallEquips = null;
    /// <summary>
    /// Auction counterpart of mStallEquips, built on the first call to GetAuctionEquipByParam.
    /// </summary>
    private static List<EquipFilterModel> mAuctionEquips = null;

    #region BindWithSproto
    /// <summary>
    /// Each property here reads the SetService field on every access, so it returns whatever set
    /// SetService holds at that moment.
    /// </summary>
    public static MarketLvFilterCfgModelSet marketLvFilterCfgModelSet { get { return SetService.gMarketLvFilterCfgModelSet; } }
    public static MarketEquipTypeCfgModelSet marketEquipTypeCfgModelSet { get { return SetService.gMarketEquipTypeCfgModelSet; } }
    public static MarketStallItemTypeCfgModelSet marketStallItemTypeCfgModelSet { get { return SetService.gMarketStallItemTypeCfgModelSet; } }
    public static MarketStallCfgModelSet marketStallCfgModelSet { get { return SetService.gMarketStallCfgModelSet; } }
    public static MarketStallModelSet marketStallModelSet { get { return SetService.gMarketStallModelSet; } }
    public static MarketStallItemModelSet marketStallItemModelSet { get { return SetService.gMarketStallItemModelSet; } }
    public static MarketStallSellItemModelSet marketStallSellItemModelSet { get { return SetService.gMarketStallSellItemModelSet; } }
    public static MarketStallDealInfoModelSet marketStallDealInfoModelSet { get { return SetService.gMarketStallDealInfoModelSet; } }
    public static MarketAuctionItemTypeCfgModelSet marketAuctionItemTypeCfgModelSet { get { return SetService.gMarketAuctionItemTypeCfgModelSet; } }
    public static MarketAuctionCfgModelSet marketAuctionCfgModelSet { get { return SetService.gMarketAuctionCfgModelSet; } }
    public static MarketAuctionModelSet marketAuctionModelSet { get { return SetService.gMarketAuctionModelSet; } }
    public static MarketAuctionItemModelSet marketAuctionItemModelSet { get { return SetService.gMarketAuctionItemModelSet; } }
    public static MarketAuctionBidderItemModelSet marketAuctionBidderItemModelSet { get { return SetService.gMarketAuctionBidderItemModelSet; } }
    /// <summary>
    /// 军团拍卖记录
    /// </summary>
    public static MarketGangAuctionDealInfoModelSet marketGangAuctionDealInfoModelSet { get { return SetService.gMarketGangAuctionDealInfoModelSet; } }
    /// <summary>
    /// 个人拍卖记录
    /// </summary>
    public static MarketAuctionDealInfoModelSet marketAuctionDealInfoModelSet { get { return SetService.gMarketAuctionDealInfoModelSet; } }
    /// <summary>
    /// 我的拍卖位
    /// </summary>
    public static MarketSellAuctionItemModelSet marketSellAuctionItemModelSet { get { return SetService.gMarketSellAuctionItemModelSet; } }
    #endregion

    /// <summary>
    /// 摆摊详细数据的总页数
    /// </summary>
    /// <value>The stall detail info page count.</value>
    public static int StallDetailInfoPageCount { get; private set; }

    /// <summary>
    /// 摆摊关注详细信息的总页数
    /// </summary>
    /// <value>The stall follow detail info page count.</value>
    public static int StallFollowDetailInfoPageCount { get; private set; }

    /// <summary>
    /// 开通摊位数量
    /// </summary>
    /// <value>The stall open detail total booth.</value>
    public static int StallOpenDetailTotalBooth { get; private set; }

    /// <summary>
    /// 玩家购买以后，所有摊位物品的总数量
    /// </summary>
    /// <value>The stall has item total count.</value>
    public static int stallHasItemTotalCount { get; private set; }

    /// <summary>
    /// 拍卖详细数据的总页数
    /// </summary>
    /// <value>The stall detail info page count.</value>
    public static int AuctionPageCount { get; private set; }

    /// <summary>
    /// 最新拍卖记录的数量
    /// </summary>
    /// <value>The latest page count.</value>
    public static int latestPageCount { get; private set; }

    /// <summary>
    /// 拍卖出价记录的总页数
    /// </summary>
    /// <value>The auction bidder page count.</value>
    public static int AuctionBidderPageCount { get; private set; }

    /// <summary>
    /// Fills the level-filter, equip-type and the two item-type config sets. For each item-type
    /// set, UpdateTree runs on every model only after the Fill call for that set has returned. The
    /// stall and auction config sets are not filled here; the tool methods fill them on demand.
    /// </summary>
    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllMarketLvFilterCfgModel(marketLvFilterCfgModelSet);
        SetService.FillAllMarketEquipTypeCfgModel(marketEquipTypeCfgModelSet);
        SetService.FillAllMarketStallItemTypeCfgModel(marketStallItemTypeCfgModelSet);
        for (int i = 0, max = marketStallItemTypeCfgModelSet.count; i < max; i++)
        {
            marketStallItemTypeCfgModelSet.GetModelAt(i).UpdateTree();
        }

        SetService.FillAllMarketAuctionItemTypeCfgModel(marketAuctionItemTypeCfgModelSet);
        for (int i = 0, max = marketAuctionItemTypeCfgModelSet.count; i < max; i++)
        {
            marketAuctionItemTypeCfgModelSet.GetModelAt(i).UpdateTree();
        }
    }

    /// <summary>
    /// Requests the player's own stall booths on every game entry. A reconnect does the same,
    /// because isReconnected is not checked.
    /// </summary>
    private void onEnterGame(bool isReconnected)
    {
        Singleton<MarketService>.instance.QuestStallDetailBoothList();
    }

    /// <summary>
    /// Zeroes all seven counters. The model sets and the static filter caches are left as they are.
    /// </summary>
    private void onReturnToLogin()
    {
        StallDetailInfoPageCount = 0;
        StallFollowDetailInfoPageCount = 0;
        StallOpenDetailTotalBooth = 0;
        stallHasItemTotalCount = 0;
        AuctionPageCount = 0;
        latestPageCount = 0;
        AuctionBidderPageCount = 0;
    }

    #region Stall

    /// <summary>
    /// 请求摆摊信息
    /// </summary>
    public void QuestStallInfoList(int stallSubType)
    {
        // If the response has no list, the parser is not called and marketStallModelSet is left
        // untouched.
        GameFacade.QuestStallInfoList(stallSubType, new RequestResponseHandler(rsp =>
        {
            var response = (game_c2s_stall_info_list.response)rsp;

            if (response.HasList)
            {
                _ParseStallInfoList(response.list);
            }
        }));
    }

    /// <summary>
    /// 请求摆摊Id信息
    /// </summary>
    public void QuestStallIdInfoList(List<int> ids, Action evt = null)
    {
        // evt runs whether or not the response had a list, so callers are notified even when
        // nothing was parsed.
        GameFacade.QuestStallIdInfoList(ids, new RequestResponseHandler(rsp =>
        {
            var response = (game_c2s_stall_id_info_list.response)rsp;

            if (response.HasList)
            {
                _ParseStallInfoList(response.list);
            }

            if (evt != null)
            {
                evt();
            }
        }));
    }

    /// <summary>
    /// 请求摆摊搜索详细信息
    /// </summary>
    public void QuestStallDetailInfo(int id, int page, Action evt = null)
    {
        // total_page is stored as an int before parsing. detail_list goes straight to the parser,
        // which skips its loop when the list is null but still calls SaveBakeData and OnDataSaved.
        GameFacade.QuestGetStallDetailInfo(id, page, new RequestResponseHandler(rsp =>
        {
            var response = (game_c2s_get_stall_detail_info.response)rsp;

            StallDetailInfoPageCount = (int)response.total_page;

            _ParseStallDetailInfoList(response.detail_list);

            if (evt != null)
            {
                evt();
            }
        }));
    }

    /// <summary>
    /// 请求摊位关注详细信息
    /// </summary>
    public void QuestStallFollowDetailList(int page)
    {
        // Follow results go into the same marketStallItemModelSet that QuestStallDetailInfo fills.
        // Only the page count is kept separately, in StallFollowDetailInfoPageCount.
        GameFacade.QuestStallFollowList(page, new RequestResponseHandler(rsp =>
        {
            var response = (game_c2s_get_stall_follow_detail_list.response)rsp;

            StallFollowDetailInfoPageCount = (int)response.total_page;

            _ParseStallDetailInfoList(response.detail_list);
        }));
    }

    /// <summary>
    /// 客户端请求 关注或取消关注
    /// </summary>
    /// <param name="isFollow"> true=关注 false=取消关注 </param>
    public void QuestFollow(string uid, bool isFollow, int stallId, int price, bool isDel, Action failedActtion = null
                            , Action followAction = null)
    {
        // When errno is 0 and isDel is set, the model with this uid is removed and the whole set
        // is notified; followAction is not called in that branch. Otherwise the follow state is
        // changed on the matching model, which is then notified, and followAction runs only if a
        // model was found. A non-zero errno runs only failedActtion.
        GameFacade.QuestStallFollowOperate(uid, isFollow, stallId, price, new RequestResponseHandler(rsp =>
        {
            var response = (game_c2s_stall_follow_operate.response)rsp;

            if (response.errno == 0)
            {
                if (isDel)
                {
                    marketStallItemModelSet.RemoveModel(uid);
                    marketStallItemModelSet.NotifyDataChange();
                }
                else
                {
                    var itemModel = marketStallItemModelSet.FindModel(x => x.uid.Equals(uid));

                    if (itemModel != null)
                    {
                        itemModel.ChangeFollowState(isFollow);
                        itemModel.NotifyDatumChange();

                        if (followAction != null)
                        {
                            followAction();
                        }
                    }
                }
            }
            else
            {
                if (failedActtion != null)
                {
                    failedActtion();
                }
            }
        }));
    }

    /// <summary>
    /// 客户端请求购买摆摊物品
    /// </summary>
    public void QuestStallBuyItem(string uid, int page, int count, int stallId, int price, Action succAction
                                  , Action failedAction = null)
    {
        // count, stallId and price are sent with the uid. Exactly one of the two callbacks runs,
        // chosen by whether errno is 0.
        GameFacade.QuestStallBuyItem(uid, count, stallId, price, new RequestResponseHandler(rsp =>
        {
            var response = (game_c2s_stall_buy_item.response)rsp;

            if (response.errno == 0)
            {
                if (succAction != null)
                {
                    succAction();
                }
            }
            else
            {
                if (failedAction != null)
                {
                    failedAction();
                }
            }
        }));
    }

    /// <summary>
    /// 请求摆摊详细摆位信息
    /// </summary>
    public void QuestStallDetailBoothList()
    {
        // total_booth is always stored. stallHasItemTotalCount is updated only when the detail
        // list is present, so it keeps its previous value otherwise.
        GameFacade.QuestGetStallDetailBoothList(new RequestResponseHandler(rsp =>
        {
            var response = (game_c2s_get_stall_detail_booth_list.response)rsp;

            StallOpenDetailTotalBooth = (int)response.total_booth;

            if (response.HasDetail_list)
            {
                stallHasItemTotalCount = response.detail_list.Count;
                _ParseStallDetailBoothList(response.detail_list);
            }
        }));
    }

    /// <summary>
    /// Deal records with an empty uid are skipped. The rest are found or created by uid and
    /// updated. There is no SaveBakeData/OnDataSaved pair here, only one set-level NotifyDataChange
    /// after the loop. evt runs even when the response has no list.
    /// </summary>
    public void QuestStallDealList(long time, bool isBack, Action evt = null)
    {
        GameFacade.QuestStallDealList(time, isBack, new RequestResponseHandler(rsp =>
        {
            var response = (game_c2s_get_stall_deal_list.response)rsp;
            if (response.HasDeal_list)
            {
                for (int i = 0; i < response.deal_list.Count; i++)
                {
                    var uid = response.deal_list[i].deal_uid;
                    if (!string.IsNullOrEmpty(uid))
                    {
                        var dealModel = SetService.FindElseCreateMarketStallDealInfoModel(uid);
                        dealModel.SetElseUpdateData(response.deal_list[i]);
                    }
                }
                marketStallDealInfoModelSet.NotifyDataChange();
            }
            if (evt != null)
                evt();
        }));
    }

    #region ParseList

    /// <summary>
    /// 解析摊位策划模型
    /// </summary>
    /// <param name="list">List.</param>
    private void _ParseStallInfoList(List<GameSprotoType.generral_data> list)
    {
        // The snapshot is taken before any model is touched, and OnDataSaved runs after the loop
        // even when the list is null.
        marketStallModelSet.SaveBakeData();

        if (list != null)
        {
            for (int i = 0; i < list.Count; i++)
            {
                // The server id is cast to int and used as both key arguments of
                // FindElseCreateMarketStallModel.
                int id = (int)list[i].id;

                var stallModel = SetService.FindElseCreateMarketStallModel(marketStallModelSet, id, id);
                stallModel.SetElseUpdateData(list[i]);
            }
        }

        marketStallModelSet.OnDataSaved();
    }

    /// <summary>
    /// 解析摆摊详细信息
    /// </summary>
    /// <param name="list">List.</param>
    private void _ParseStallDetailInfoList(List<GameSprotoType.stall_info> list)
    {
        marketStallItemModelSet.SaveBakeData();

        if (list != null)
        {
            for (int i = 0; i < list.Count; i++)
            {

                // Models are looked up by stall_uid, so a uid already in the set is updated in
                // place rather than added twice.
                var stallItemModel = SetService.FindElseCreateMarketStallItemModel(marketStallItemModelSet, list[i].stall_uid);
                // sortWeight records the position in this response, 0, 1, 2 and so on. After the
                // sort below, models from a reply listing A, B, C come out as A, B, C, whatever
                // order they were inserted in.
                stallItemModel.sortWeight = i;
                stallItemModel.SetElseUpdateData(list[i], (int)MarketModel.MarketOwnerType.Stall);
            }
        }
        // Sorts the list returned by GetAllModels by ascending sortWeight. Models not in this
        // response keep the weight they got earlier.
        marketStallItemModelSet.GetAllModels().Sort(delegate (MarketStallItemModel x, MarketStallItemModel y) 
        { 
            return x.sortWeight.CompareTo(y.sortWeight); 
        });

        marketStallItemModelSet.OnDataSaved();
    }

    /// <summary>
    /// 解析摆摊详细摆位信息
    /// </summary>
    /// <param name="list">List.</param>
    private void _ParseStallDetailBoothList(List<GameSprotoType.stall_info> list)
    {
        // Same SaveBakeData/OnDataSaved pattern as the other parsers, applied to the player's own
        // stall slots.
        marketStallSellItemModelSet.SaveBakeData();

        if (list != null)
        {
            for (int i = 0; i < list.Count; i++)
            {
                var stallSellItemModel = SetService.FindElseCreateMarketStallSellItemModel(marketStallSellItemModelSet, list[i].stall_uid);
                // These models are tagged with the StallOpen owner type, which keeps them apart
                // from the Stall-tagged search results.
                stallSellItemModel.SetElseUpdateData(list[i], (int)MarketModel.MarketOwnerType.StallOpen);
            }
        }

        marketStallSellItemModelSet.OnDataSaved();
    }
    #endregion

    #region Tool
    /// <summary>
    /// 根据物品名获得摆摊物品策划Id
    /// </summary>
    /// <returns>The market stall cfg ids by name.</returns>
    public static List<MarketStallCfgModel> GetMarketStallCfgIdsByName(string name)
    {
        // A null or empty name returns an empty list and does not fill the set.
        var cfgIds = new List<MarketStallCfgModel>();

        if (!string.IsNullOrEmpty(name))
        {
            // Fills every stall config row when the set's count differs from the CSV entryCount,
            // so the search below covers the whole sheet.
            if (marketStallCfgModelSet.count != CfgService.gMarketStallCfgModelCSVCfgLoader.sheet.entryCount)
            {
                SetService.FillAllMarketStallCfgModel(marketStallCfgModelSet);
            }

            var cfgs = marketStallCfgModelSet.GetAllModels();

            foreach (var cfg in cfgs)
            {
                var modelCfg = cfg;

                // Uses string.Contains, an ordinal and case-sensitive substring test on the
                // display text. For example, a search for "剑" matches every name containing that
                // character. Rows with missing text are skipped.
                if (modelCfg != null && modelCfg.itemNameText != null && modelCfg.itemNameText.finalText != null && modelCfg.itemNameText.finalText.Contains(name))
                {
                    cfgIds.Add(modelCfg);
                }
            }
        }

        return cfgIds;
    }

    /// <summary>
    /// 根据选中的标签数据列表,将需要客户端过滤的数据进行一次过滤
    /// </summary>
    /// <returns>The market stall cfg by tag.</returns>
    public static List<MarketStallCfgModel> GetMarketStallCfgBySubType(int subType)
    {
        // Same on-demand fill as in the name search, then every model whose subType equals the
        // argument is returned.
        if (marketStallCfgModelSet.count != CfgService.gMarketStallCfgModelCSVCfgLoader.sheet.entryCount)
        {
            SetService.FillAllMarketStallCfgModel(marketStallCfgModelSet);
        }

        return marketStallCfgModelSet.FindAllModel(x => x.subType == subType);
    }

    /// <summary>
    /// 获取全部数据的等级过滤配置
    /// </summary>
    public static List<EquipFilterModel> GetAllLvFilters()
    {
        // The list is built once from the models of marketLvFilterCfgModelSet. If this first runs
        // before the config is filled, the cached list stays as it was built.
        if (mLvFilters == null)
        {
            mLvFilters = new List<EquipFilterModel>();

            foreach (var lvModel in marketLvFilterCfgModelSet.models)
            {
                var filterModel = new EquipFilterModel();
                filterModel.liteModel = lvModel;

                mLvFilters.Add(filterModel);
            }
        }
        return mLvFilters;
    }

    /// <summary>
    /// 获得装备的类别
    /// </summary>
    public static List<EquipFilterModel> GetEquipTypes()
    {
        // Built once. Only the first config row seen for each type becomes a filter.
        if (mEquipTypeFilters == null)
        {
            mEquipTypeFilters = new List<EquipFilterModel>();

            var equipTypeCfgModels = marketEquipTypeCfgModelSet.GetAllModels();

            foreach (var equipType in equipTypeCfgModels)
            {
                var equipTypeCfgModel = equipType;

                if (equipTypeCfgModel != null)
                {
                    // Dedupes by type. With rows (type 1, sub 10), (type 1, sub 11) and (type 2,
                    // sub 20), only the first and third rows are added.
                    if (!mEquipTypeFilters.Exists(x => x.asTypeFilter != null && x.asTypeFilter.type.Equals(equipTypeCfgModel.type)))
                    {
                        var filterModel = new EquipFilterModel();
                        filterModel.liteModel = equipTypeCfgModel;

                        mEquipTypeFilters.Add(filterModel);
                    }
                }
            }
        }

        return mEquipTypeFilters;
    }

    /// <summary>
    /// 根据具体的装备类型，过滤出来对应的子装备类型
    /// </summary>
    /// <returns>The sub equip typs by type.</returns>
    public static List<EquipFilterModel> GetSubEquipTypsByType(int type)
    {
        // Builds a new list on every call, with one filter for every config row of the given type
        // and no dedupe. Unlike GetEquipTypes, it does not check for null rows.
        var filterModelList = new List<EquipFilterModel>();

        var equipTypeCfgModels = marketEquipTypeCfgModelSet.GetAllModels();

        foreach (var subEquipType in equipTypeCfgModels)
        {
            var modelCfg = subEquipType;

            if (modelCfg.type == type)
            {
                var filterModel = new EquipFilterModel();
                filterModel.liteModel = modelCfg;

                filterModelList.Add(filterModel);
            }
        }

        return filterModelList;
    }

    /// <summary>
    /// 通过选择子装备类型, 品质以及等级进行过滤
    /// </summary>
    /// <returns>The stall equip by sub equip type int.</returns>
    public static List<EquipFilterModel> GetStallEquipByParam(int minLv, int maxLv, int subType, int qua)
    {
        // The cache is built once by walking the stall CSV sheet by row index. It keeps only rows
        // whose subType appears among the equip type configs, so marketEquipTypeCfgModelSet must
        // be filled before the first call.
        if (mStallEquips == null)
        {
            mStallEquips = new List<EquipFilterModel>();
            for (int index = 0; index < CfgService.gMarketStallCfgModelCSVCfgLoader.sheet.entryCount; index++)
            {
                var stallSubType = CfgService.gMarketStallCfgModelCSVCfgLoader.GetsubTypeByIndex(index);

                var equipType = marketEquipTypeCfgModelSet.FindModel(x => x.subType.Equals(stallSubType));

                if (equipType != null)
                {
                    var cfgId = CfgService.gMarketStallCfgModelCSVCfgLoader.GetcfgIdByIndex(index);
                    // Created through the overload without a set argument, unlike the set-targeted
                    // call in GetStallCfgByItemId.
                    var stallCfgModel = SetService.FindElseCreateMarketStallCfgModel(cfgId, cfgId);

                    var filterModel = new EquipFilterModel();
                    filterModel.liteModel = stallCfgModel;

                    mStallEquips.Add(filterModel);
                }
            }
        }

        // Each call filters the cache with an inclusive level range, an exact quality and an exact
        // subType. With minLv 40 and maxLv 49, items with upLevel 40 or 49 pass and 50 does not.
        // The item's type must also equal 3.
        return mStallEquips.FindAll(x => x.asStallCfgFilter != null && x.asStallCfgFilter.itemCfg != null && x.asStallCfgFilter.itemCfg.type == 3
            && x.asStallCfgFilter.itemCfg.upLevel >= minLv
            && x.asStallCfgFilter.itemCfg.upLevel <= maxLv
            && x.asStallCfgFilter.itemCfg.quality == qua
            && x.asStallCfgFilter.subType == subType);
    }

    /// <summary>
    /// 通过物品 ID 获得摆摊模型（不考虑个人摆摊 还是 军团摆摊）
    /// </summary>
    public static MarketStallCfgModel GetStallCfgByItemId(int itemId)
    {
        // Searches models already in the set first. The CSV sheet is scanned only when there is no
        // match and the set is not yet complete.
        var model = marketStallCfgModelSet.FindModel(x => x.itemId.Equals(itemId));

        if (model == null && CfgService.gMarketStallCfgModelCSVCfgLoader.sheet.entryCount != marketStallCfgModelSet.count)
        {
            // Finds the first sheet row with this itemId and creates only that model in the set.
            // It returns null if no row matches, or if the set was already complete and held no
            // match.
            for (int i = 0; i < CfgService.gMarketStallCfgModelCSVCfgLoader.sheet.entryCount; i++)
            {
                int tmpItemId = CfgService.gMarketStallCfgModelCSVCfgLoader.GetitemIdByIndex(i);

                if (itemId == tmpItemId)
                {
                    var stallCfgId = CfgService.gMarketStallCfgModelCSVCfgLoader.GetcfgIdByIndex(i);
                    model = SetService.FindElseCreateMarketStallCfgModel(marketStallCfgModelSet, stallCfgId, stallCfgId);
                    break;
                }
            }
        }

        return model;
    }

    /// <summary>
    /// 根据物品获得拍卖物品策划Id
    /// </summary>
    /// <returns>The auction cfg by item identifier.</returns>
    public static MarketAuctionCfgModel GetAuctionCfgByItemId(int itemId)
    {
        // Same search-then-scan lookup as GetStallCfgByItemId, applied to the auction config sheet
        // and set.
        var model = marketAuctionCfgModelSet.FindModel(x => x.itemId.Equals(itemId));

        if (model == null && CfgService.gMarketAuctionCfgModelCSVCfgLoader.sheet.entryCount != marketAuctionCfgModelSet.count)
        {
            for (int i = 0; i < CfgService.gMarketAuctionCfgModelCSVCfgLoader.sheet.entryCount; i++)
            {
                int tmpItemId = CfgService.gMarketAuctionCfgModelCSVCfgLoader.GetitemIdByIndex(i);

                if (itemId == tmpItemId)
                {
                    var auctionCfgId = CfgService.gMarketAuctionCfgModelCSVCfgLoader.GetcfgIdByIndex(i);

                    model = SetService.FindElseCreateMarketAuctionCfgModel(marketAuctionCfgModelSet, auctionCfgId, auctionCfgId);
                    break;
                }
            }
        }

        return model;
    }

    /// <summary>
    /// 客户端根据摊位 ID 获得已挂售物品数量
    /// </summary>
    public static int GetStallItemSellCountByStallId(int stallId)
    {
        // Returns 0 when no stall model with this cfgId is loaded, for example before any
        // QuestStallInfoList reply has arrived.
        var stallCfg = marketStallModelSet.FindModel(x => x.cfgId == stallId);

        return stallCfg != null ? stallCfg.count : 0;
    }
    #endregion
    #endregion

    #region Auction
    /// <summary>
    /// 客户端请求竞标信息 0可筛选所有分类类别
    /// </summary>
    public void QuestAuctionInfoList(int subType)
    {
        // response.list is passed without a HasList check; the parser treats a null list as empty.
        // A subType of 0 asks for all categories.
        GameFacade.QuestAuctionInfoList(subType, new RequestResponseHandler(rsp =>
        {
            var response = (game_c2s_auction_info_list.response)rsp;

            _ParseAuctionInfoList(response.list);
        }));
    }

    /// <summary>
    /// 根据策划表id列表获取指定物品拍卖列表
    /// </summary>
    public void QuestAuctionIdInfoList(List<int> auctionIds, Action evt = null)
    {
        // Unlike QuestStallIdInfoList, evt runs only when the response has a list.
        GameFacade.QuestAuctionIdInfoList(auctionIds, new RequestResponseHandler(rsp =>
        {
            var response = (game_c2s_auction_id_info_list.response)rsp;

            if (response.HasList)
            {
                _ParseAuctionInfoList(response.list);
                if (evt != null)
                {
                    evt();
                }
            }
        }));
    }

    /// <summary>
    /// 请求最近拍卖信息
    /// </summary>
    public void QuestGetLatestAuctionDetail(int page, Action evt = null)
    {
        // latestPageCount, the parse and evt all happen only when errno is 0. On any error nothing
        // changes and the caller is not notified.
        GameFacade.QuestGetAuctionRecentlyList(page, new RequestResponseHandler(rsp =>
        {
            var response = (game_c2s_get_auction_recently_list.response)rsp;

            if (response.errno.Equals(0L))
            {
                latestPageCount = (int)response.total_page;
                _ParseAuctionList(response.list);
                if (evt != null)
                {
                    evt();
                }
            }
        }));
    }

    /// <summary>
    /// 请求拍卖详细信息
    /// </summary>
    public void QuestGetAuctionList(bool isLeague, int auctionId, int page, Action evt = null)
    {
        // Parses into marketAuctionItemModelSet, the same set that QuestGetLatestAuctionDetail
        // fills. Only the page count, AuctionPageCount, is kept separately.
        GameFacade.QuestGetAuctionList(isLeague, auctionId, page, new RequestResponseHandler(rsp =>
        {
            var response = (game_c2s_get_auction_list.response)rsp;

            AuctionPageCount = (int)response.total_page;

            _ParseAuctionList(response.list);

            if (evt != null)
            {
                evt();
            }
        }));
    }

    /// <summary>
    /// 请求拍卖竞价列表信息
    /// </summary>
    public void QuestGetAuctionBidderList(int page)
    {
        // Stores the page count and parses into the bidder set. No caller callback is offered.
        GameFacade.QuestGetAuctionBidderList(page, new RequestResponseHandler(rsp =>
        {
            var response = (game_c2s_get_auction_bidder_list.response)rsp;

            AuctionBidderPageCount = (int)response.total_page;

            _ParseAuctionBidderList(response.list);
        }));
    }

    /// <summary>
    /// League history follows the same pattern as QuestStallDealList. Records are found or created
    /// by deal_uid with no snapshot bracket, then the gang deal set is notified once, and evt
    /// always runs.
    /// </summary>
    public void QuestGetLeagueAuctionHistory(long time, bool isBack, Action evt = null)
    {
        GameFacade.QuestGetLeagueAuctionHistory(time, isBack, new RequestResponseHandler(rsp =>
        {
            var response = (game_c2s_get_leauge_auction_history.response)rsp;
            if (response.HasList)
            {
                for (int i = 0; i < response.list.Count; i++)
                {
                    var uid = response.list[i].deal_uid;
                    if (!string.IsNullOrEmpty(uid))
                    {
                        var dealModel = SetService.FindElseCreateMarketGangAuctionDealInfoModel(uid);
                        dealModel.SetElseUpdateData(response.list[i]);
                    }
                }
                marketGangAuctionDealInfoModelSet.NotifyDataChange();
            }
            if (evt != null)
                evt();
        }));
    }

    /// <summary>
    /// Player history uses the same pattern, writing into marketAuctionDealInfoModelSet.
    /// </summary>
    public void QuestGetPlayerAuctionHistory(long time, bool isBack, Action evt = null)
    {
        GameFacade.QuestGetPlayerAuctionHistory(time, isBack, new RequestResponseHandler(rsp =>
        {
            var response = (game_c2s_get_player_auction_history.response)rsp;
            if (response.HasList)
            {
                for (int i = 0; i < response.list.Count; i++)
                {
                    var uid = response.list[i].deal_uid;
                    if (!string.IsNullOrEmpty(uid))
                    {
                        var dealModel = SetService.FindElseCreateMarketAuctionDealInfoModel(uid);
                        dealModel.SetElseUpdateData(response.list[i]);
                    }
                }
                marketAuctionDealInfoModelSet.NotifyDataChange();
            }
            if (evt != null)
                evt();
        }));
    }

    /// <summary>
    /// 请求拍卖位信息
    /// </summary>
    public void QuestAuctionBoothList()
    {
        // Parses inline with the same SaveBakeData/OnDataSaved pair as the Parse helpers. Entries
        // with an empty auction_uid are skipped, and the rest are tagged AuctionOpen.
        GameFacade.QuestAuctionBoothList(new RequestResponseHandler(rsp =>
        {
            var response = (game_c2s_get_auction_booth_list.response)rsp;

            marketSellAuctionItemModelSet.SaveBakeData();

            if (response.HasList)
            {
                for (int i = 0; i < response.list.Count; i++)
                {
                    var uid = response.list[i].auction_uid;
                    if (!string.IsNullOrEmpty(uid))
                    {
                        var model = SetService.FindElseCreateMarketSellAuctionItemModel(uid);
                        model.SetElseUpdateData(response.list[i], (int)MarketModel.MarketOwnerType.AuctionOpen);
                    }
                }
            }

            marketSellAuctionItemModelSet.OnDataSaved();
        }));
    }

    /// <summary>
    /// 根据指定拍卖物品UID获取拍卖信息列表
    /// </summary>
    public void QuesetGetAuctionInfo(string uid, Action succEvt = null, Action failedEvt = null)
    {
        // A null or empty uid sends no request and runs neither callback.
        if (!string.IsNullOrEmpty(uid))
        {
            GameFacade.QuestGetAuctionInfo(uid, new RequestResponseHandler(rsp =>
            {
                var response = (game_c2s_get_aution_info.response)rsp;
                // On errno 0 the single item is found or created by uid, updated as AuctionLeague,
                // notified on its own and then succEvt runs. Any other errno runs only failedEvt.
                if (response.errno == 0)
                {
                    var model = SetService.FindElseCreateMarketAuctionItemModel(uid);
                    model.SetElseUpdateData(response.auction_info, (int)MarketModel.MarketOwnerType.AuctionLeague);
                    model.NotifyDatumChange();
                    if (succEvt != null)
                    {
                        succEvt();
                    }
                }
                else
                {
                    if (failedEvt != null)
                    {
                        failedEvt();
                    }
                }
            }));
        }
    }

    #region ParseList

    /// <summary>
    /// 解析拍卖策划表数据
    /// </summary>
    private void _ParseAuctionInfoList(List<GameSprotoType.generral_data> list)
    {
        // Snapshot, update, then OnDataSaved, as in _ParseStallInfoList, except that ids of 0 or
        // below are skipped.
        marketAuctionModelSet.SaveBakeData();

        if (list != null)
        {
            for (int i = 0; i < list.Count; i++)
            {
                int id = (int)list[i].id;

                if (id > 0)
                {
                    var auctionModel = SetService.FindElseCreateMarketAuctionModel(id, id);
                    auctionModel.SetElseUpdateData(list[i]);
                }
            }
        }

        marketAuctionModelSet.OnDataSaved();
    }

    /// <summary>
    /// 解析拍卖详细信息
    /// </summary>
    private void _ParseAuctionList(List<GameSprotoType.auction_info> list)
    {
        // Entries with an empty auction_uid are skipped. The others are found or created by uid
        // and tagged AuctionLeague.
        marketAuctionItemModelSet.SaveBakeData();

        if (list != null)
        {
            for (int i = 0; i < list.Count; i++)
            {
                var uid = list[i].auction_uid;
                if (!string.IsNullOrEmpty(uid))
                {
                    var auctionItemModel = SetService.FindElseCreateMarketAuctionItemModel(uid);
                    auctionItemModel.SetElseUpdateData(list[i], (int)MarketModel.MarketOwnerType.AuctionLeague);
                }
            }
        }

        marketAuctionItemModelSet.OnDataSaved();
    }

    /// <summary>
    /// 解析拍卖竞价列表信息
    /// </summary>
    private void _ParseAuctionBidderList(List<GameSprotoType.auction_info> list)
    {
        // Same as _ParseAuctionList, but it writes to the bidder set and tags models
        // AuctionLeagueBid.
        marketAuctionBidderItemModelSet.SaveBakeData();

        if (list != null)
        {
            for (int i = 0; i < list.Count; i++)
            {
                var uid = list[i].auction_uid;
                if (!string.IsNullOrEmpty(uid))
                {
                    var auctionItemModel = SetService.FindElseCreateMarketAuctionBidderItemModel(uid);
                    auctionItemModel.SetElseUpdateData(list[i], (int)MarketModel.MarketOwnerType.AuctionLeagueBid);
                }
            }
        }

        marketAuctionBidderItemModelSet.OnDataSaved();
    }
    #endregion

    #region Tool

    /// <summary>
    /// 根据物品名获得拍卖Id
    /// </summary>
    /// <returns>The market auction cfg ids by name.</returns>
    public static List<MarketAuctionCfgModel> GetMarketAuctionCfgIdsByName(string name)
    {
        // Auction counterpart of GetMarketStallCfgIdsByName. A null or empty name returns an empty
        // list; otherwise the set is filled on demand and matched by substring.
        var auctionIds = new List<MarketAuctionCfgModel>();

        if (!string.IsNullOrEmpty(name))
        {
            if (marketAuctionCfgModelSet.count != CfgService.gMarketAuctionCfgModelCSVCfgLoader.sheet.entryCount)
            {
                SetService.FillAllMarketAuctionCfgModel(marketAuctionCfgModelSet);
            }

            var cfgs = marketAuctionCfgModelSet.GetAllModels();

            foreach (var cfg in cfgs)
            {
                var modelCfg = cfg;

                if (modelCfg != null && modelCfg.itemNameText != null && modelCfg.itemNameText.finalText != null && modelCfg.itemNameText.finalText.Contains(name))
                {
                    auctionIds.Add(modelCfg);
                }
            }
        }

        return auctionIds;
    }

    /// <summary>
    /// 通过选择子装备类型, 品质以及等级进行过滤
    /// </summary>
    /// <returns>The stall equip by sub equip type int.</returns>
    public static List<EquipFilterModel> GetAuctionEquipByParam(int minLv, int maxLv, int subType, int qua)
    {
        // Built once from the auction CSV sheet. It keeps only rows whose subType appears in
        // marketEquipTypeCfgModelSet.
        if (mAuctionEquips == null)
        {
            mAuctionEquips = new List<EquipFilterModel>();
            for (int index = 0; index < CfgService.gMarketAuctionCfgModelCSVCfgLoader.sheet.entryCount; index++)
            {
                var auctionSubType = CfgService.gMarketAuctionCfgModelCSVCfgLoader.GetsubTypeByIndex(index);

                var equipType = marketEquipTypeCfgModelSet.FindModel(x => x.subType.Equals(auctionSubType));

                if (equipType != null)
                {
                    var cfgId = CfgService.gMarketAuctionCfgModelCSVCfgLoader.GetcfgIdByIndex(index);
                    var auctionCfgModel = SetService.FindElseCreateMarketAuctionCfgModel(cfgId, cfgId);

                    var filterModel = new EquipFilterModel();
                    filterModel.liteModel = auctionCfgModel;

                    mAuctionEquips.Add(filterModel);
                }
            }
        }

        // Same filter as the stall version: type 3, inclusive level range, exact quality and exact
        // subType.
        return mAuctionEquips.FindAll(x => x.asAuctionCfgFilter != null && x.asAuctionCfgFilter.itemCfg != null
                                && x.asAuctionCfgFilter.itemCfg.type == 3
                                && x.asAuctionCfgFilter.itemCfg.upLevel >= minLv
                                && x.asAuctionCfgFilter.itemCfg.upLevel <= maxLv
                                && x.asAuctionCfgFilter.itemCfg.quality == qua
                                && x.asAuctionCfgFilter.subType == subType);
    }

    /// <summary>
    /// 根据选中的标签数据列表,将需要客户端过滤的数据进行一次过滤
    /// </summary>
    /// <returns>The market auction cfg by tag.</returns>
    public static List<MarketAuctionCfgModel> GetMarketAuctionCfgBySubType(int subType)
    {
        // Fills the auction config set when its count differs from the sheet, then returns every
        // model with the given subType.
        if (marketAuctionCfgModelSet.count != CfgService.gMarketAuctionCfgModelCSVCfgLoader.sheet.entryCount)
        {
            SetService.FillAllMarketAuctionCfgModel(marketAuctionCfgModelSet);
        }

        return marketAuctionCfgModelSet.FindAllModel(x => x.subType.Equals(subType));
    }
    #endregion
    #endregion

    /// <summary>
    /// 客户端根据摊位或者拍卖位的数量获得所需的VipID
    /// </summary>
    /// <param name="checkType">检查类型 0 无意义， 1 摊位 ， 2拍卖位</param>
    public static int GetVipIDByStallSellID(int memID, int checkType = 1)
    {
        // Walks consecutive VIP models as pairs (i, i+1). When memID is at least the current
        // level's booth count and below the next level's, it returns the next level's cfgId. With
        // stall counts 2, 4, 6 for cfgIds 1, 2, 3, memID 3 returns 2. memID 1 and memID 6 both
        // return 0.
        int vipId = 0;

        for (int i = 0; i < VipService.gVipModelSet.count; i++)
        {
            var vipCfg = VipService.gVipModelSet.GetModelAt(i);
            if (i < VipService.gVipModelSet.count - 1)
            {
                var vipNCfg = VipService.gVipModelSet.GetModelAt(i + 1);

                if (vipCfg == null || vipNCfg == null)
                    continue;

                // Only the Stall and Auction check types are tested. Any other checkType falls
                // through every pair and returns 0.
                if (checkType.Equals((int)ShopModel.VipCheckSellBoothType.Stall))
                {
                    if (memID >= vipCfg.stall_booth_count && memID < vipNCfg.stall_booth_count)
                    {
                        return vipNCfg.cfgId;
                    }
                }
                else if (checkType.Equals((int)ShopModel.VipCheckSellBoothType.Auction))
                {
                    if (memID >= vipCfg.auction_booth_count && memID < vipNCfg.auction_booth_count)
                    {
                        return vipNCfg.cfgId;
                    }
                }
            }
        }

        return vipId;
    }

    /// <summary>
    /// 根据拍卖表id获得本地已经挂上去的拍卖物品,提供拍卖界面当前拍卖数量显示
    /// </summary>
    /// <returns>The item sell count by auctionId.</returns>
    public static int GetAuctionItemSellCountByAuctionId(int auctionId)
    {
        // Returns 0 when no auction model with this cfgId is loaded.
        var auctionCfg = marketAuctionModelSet.FindModel(x => x.cfgId == auctionId);

        return auctionCfg != null ? auctionCfg.count : 0;
    }

    /// <summary>
    /// 获取一个搜索记录
    /// </summary>
    /// <returns>The search history model.</returns>
    public static MarketSearchHistoryModel GetSearchHistoryModel(int cfgId)
    {
        // Looks up or creates the search history model, passing cfgId as the first key and 0 as
        // the second.
        return SetService.FindElseCreateMarketSearchHistoryModel(cfgId, 0);
    }

    /// <summary>
    /// Passes each of the four cached filter lists to CollectionsHelper. The fields are not set to
    /// null, so later calls reuse the same list objects instead of rebuilding them.
    /// </summary>
    public static void ClearUnvalidRef()
    {
        CollectionsHelper.ClearUnvalidRefValue(mLvFilters);
        CollectionsHelper.ClearUnvalidRefValue(mEquipTypeFilters);
        CollectionsHelper.ClearUnvalidRefValue(mStallEquips);
        CollectionsHelper.ClearUnvalidRefValue(mAuctionEquips);
    }
}
