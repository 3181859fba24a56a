/*
 * Keeps per-type caches of config-backed models in step with the config tables that CfgService
 * loads. The FillAll methods walk a CSV loader's sheet by row position. Most of them map each row
 * to an entry id, use it as the set key, and create and row-fill only the models the set does not
 * yet hold. The ByList variants instead append a new model for every row to a list the caller
 * owns. The FindElseCreate methods look a key up in a set and, on a miss, create and fill the
 * model from CfgService; most types also refill the same instance when the stored cfgId differs,
 * while a few are create-only. Overloads without a set argument forward to the static gXxxSet
 * fields, so FillAll and FindElseCreate calls on the same shared set see each other's models.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class SetService : Singleton<SetService>
{
    //LabelModel
    public static LabelModel FindElseCreateLabelModel(LabelModelSet set,int key,int cfgId)
    {
        // A model already under this key is reused rather than replaced, so any code holding a
        // reference to it sees later refills.
        LabelModel ret = set.GetModel(key);
        // A null result from GetModel is the only miss signal, and this method never removes or
        // swaps out a stored model, whatever cfgId it carries.
        if(ret == null)
        {
            // The new model is created with the config id and filled at once, so a caller never
            // gets a model that has not been filled.
            ret = set.CreateModel(key,cfgId);
            CfgService.FillLabelModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            // A refill runs only on a cfgId mismatch. For example, if key 3 is stored with cfgId
            // 5, a call with (3, 5) returns the model untouched, while a call with (3, 7) fills
            // that same instance from config 7.
            CfgService.FillLabelModel(ret,cfgId);
        }
        return ret;
    }
    
    //LevelGiftModel
    public static void FillAllLevelGiftModel(LevelGiftModelSet set)
    {
        // The loader is read from a static CfgService field, so every call walks the same sheet.
        // If that loader or its sheet is null, the first entryCount read throws before any model
        // is made.
        LevelGiftModelCSVCfgLoader loader = CfgService.gLevelGiftModelCSVCfgLoader;
        // The size is read once before the loop. Each i is a row position in the sheet, not a
        // config id.
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            // FindEntryId maps a row position to its id, and that id is then used as the key. For
            // example, row 0 might yield id 1001, giving key 1001 and config id 1001.
            int index = loader.sheet.FindEntryId(i);
            // Rows whose id comes back negative are skipped, so no model is made for them.
            if(index< 0){
                // A skipped row leaves the set unchanged, so entryCount can be larger than the
                // number of models this loop creates.
                continue;
            }
            // The lookup is by entry id, so a model that FindElseCreateLevelGiftModel already made
            // under the same key blocks this row's fill, even if it was filled from a different
            // config id.
            LevelGiftModel ret = set.GetModel(index);
            // Models that already exist are left untouched, so a second call does not refresh data
            // that has changed since.
            if (ret == null)
            {
                // The entry id is passed as both key and config id. A later FindElse call with
                // that id as config id will therefore not refill the model.
                ret = set.CreateModel(index,index);
                // The model is filled by row position i, not by id, because the loader reads rows
                // by position.
                loader.FillModelByEntryIndex(ret, i);
            }
        }
    }
    /// <summary>
    /// If the key is new, this creates and fills the model. If the key exists with a different
    /// config id, it refills the model in place.
    /// </summary>
    public static LevelGiftModel FindElseCreateLevelGiftModel(LevelGiftModelSet set,int key,int cfgId)
    {
        // Key and cfgId are independent here. A call with key 7 and cfgId 1001 stores config
        // 1001's data under key 7, whereas in FillAll both values come from the entry id.
        LevelGiftModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            // This fill goes through CfgService by config id, not through the loader by row
            // position as in FillAll.
            CfgService.FillLevelGiftModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            // On a hit the refill works on the existing instance, so no second model is created
            // and the set keeps one entry per key.
            CfgService.FillLevelGiftModel(ret,cfgId);
        }
        return ret;
    }
    /// <summary>
    /// This overload works on the shared gLevelGiftModelSet, so every caller shares one cache.
    /// </summary>
    public static LevelGiftModel FindElseCreateLevelGiftModel(int key,int cfgId)
    {
        // Because this passes the shared set, a model created here is also found by
        // FillAllLevelGiftModel(gLevelGiftModelSet) and skipped there, and the reverse holds too.
        return FindElseCreateLevelGiftModel(gLevelGiftModelSet,key,cfgId);
    }
    
    //LightEffectModel
    public static void FillAllLightEffectModel(LightEffectModelSet set)
    {
        LightEffectModelCSVCfgLoader loader = CfgService.gLightEffectModelCSVCfgLoader;
        // Row positions run from 0 to entryCount - 1. An empty sheet, with entryCount 0, leaves
        // the set untouched.
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            // If two rows yield the same id, the first row's model goes into the set and the later
            // row finds it and is skipped, so the earlier row wins.
            int index = loader.sheet.FindEntryId(i);
            if(index< 0){
                continue;
            }
            LightEffectModel ret = set.GetModel(index);
            if (ret == null)
            {
                // A model created here keeps the row data under its entry id.
                // FindElseCreateLightEffectModel later returns it without a fill when called with
                // that id as both key and cfgId.
                ret = set.CreateModel(index,index);
                loader.FillModelByEntryIndex(ret, i);
            }
        }
    }
    /// <summary>
    /// This follows the same create-or-refill rule: a model under the key is refilled only when its
    /// config id differs.
    /// </summary>
    public static LightEffectModel FindElseCreateLightEffectModel(LightEffectModelSet set,int key,int cfgId)
    {
        // When the stored cfgId equals cfgId, no fill call happens at all, so repeated lookups
        // with the same pair only do the GetModel step.
        LightEffectModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillLightEffectModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            CfgService.FillLightEffectModel(ret,cfgId);
        }
        return ret;
    }
    /// <summary>
    /// This overload works on the shared gLightEffectModelSet.
    /// </summary>
    public static LightEffectModel FindElseCreateLightEffectModel(int key,int cfgId)
    {
        // Models created through this overload live in gLightEffectModelSet, the same set a
        // FillAllLightEffectModel call on the shared set would populate.
        return FindElseCreateLightEffectModel(gLightEffectModelSet,key,cfgId);
    }
    
    //LineMapModel
    public static LineMapModel FindElseCreateLineMapModel(LineMapModelSet set,string key,int cfgId)
    {
        // LineMap models are keyed by string, and this file has no FillAll for them, so a model
        // enters the set only through this lookup.
        LineMapModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillLineMapModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            // A string key with a changed cfgId keeps the same instance and only reloads its
            // config data into it.
            CfgService.FillLineMapModel(ret,cfgId);
        }
        return ret;
    }
    /// <summary>
    /// This overload works on the shared gLineMapModelSet.
    /// </summary>
    public static LineMapModel FindElseCreateLineMapModel(string key,int cfgId)
    {
        return FindElseCreateLineMapModel(gLineMapModelSet,key,cfgId);
    }
    
    //ListViewModelBase
    public static ListViewModelBase FindElseCreateListViewModelBase(ListViewModelBaseSet set,int key,int cfgId)
    {
        // Only the set-taking form exists for ListViewModelBase in this file, so every caller must
        // supply the set to search and fill.
        ListViewModelBase ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillListViewModelBase(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            CfgService.FillListViewModelBase(ret,cfgId);
        }
        return ret;
    }
    
    //MarketAuctionBidderItemModel
    public static MarketAuctionBidderItemModel FindElseCreateMarketAuctionBidderItemModel(MarketAuctionBidderItemModelSet set,string key,int cfgId = 0)
    {
        // cfgId defaults to 0. A call that omits it creates and fills a new model with config id
        // 0, and it refills a stored model whose cfgId is not 0 with config 0.
        MarketAuctionBidderItemModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillMarketAuctionBidderItemModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            CfgService.FillMarketAuctionBidderItemModel(ret,cfgId);
        }
        return ret;
    }
    /// <summary>
    /// This overload works on the shared gMarketAuctionBidderItemModelSet.
    /// </summary>
    public static MarketAuctionBidderItemModel FindElseCreateMarketAuctionBidderItemModel(string key,int cfgId = 0)
    {
        // The default of 0 is declared again on this overload and passed through, so omitting
        // cfgId gives the same result on both forms.
        return FindElseCreateMarketAuctionBidderItemModel(gMarketAuctionBidderItemModelSet,key,cfgId);
    }
    
    //MarketAuctionDealInfoModel
    public static MarketAuctionDealInfoModel FindElseCreateMarketAuctionDealInfoModel(MarketAuctionDealInfoModelSet set,string key,int cfgId = 0)
    {
        // Deal-info entries use the same string-keyed create-or-refill path, so at most one fill
        // runs per call.
        MarketAuctionDealInfoModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillMarketAuctionDealInfoModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            CfgService.FillMarketAuctionDealInfoModel(ret,cfgId);
        }
        return ret;
    }
    /// <summary>
    /// This overload works on the shared gMarketAuctionDealInfoModelSet.
    /// </summary>
    public static MarketAuctionDealInfoModel FindElseCreateMarketAuctionDealInfoModel(string key,int cfgId = 0)
    {
        // This forwards to gMarketAuctionDealInfoModelSet, so every caller that omits the set
        // shares one cache of deal-info models.
        return FindElseCreateMarketAuctionDealInfoModel(gMarketAuctionDealInfoModelSet,key,cfgId);
    }
    
    //MarketAuctionItemModel
    public static MarketAuctionItemModel FindElseCreateMarketAuctionItemModel(MarketAuctionItemModelSet set,string key,int cfgId = 0)
    {
        // Each call either returns the cached item, refills it in place, or creates and fills a
        // new one; these three outcomes never combine.
        MarketAuctionItemModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillMarketAuctionItemModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            CfgService.FillMarketAuctionItemModel(ret,cfgId);
        }
        return ret;
    }
    /// <summary>
    /// This overload works on the shared gMarketAuctionItemModelSet.
    /// </summary>
    public static MarketAuctionItemModel FindElseCreateMarketAuctionItemModel(string key,int cfgId = 0)
    {
        // Because of the default cfgId of 0, a caller who passes only a key can trigger a refill
        // of an item first created with a non-zero cfgId.
        return FindElseCreateMarketAuctionItemModel(gMarketAuctionItemModelSet,key,cfgId);
    }
    
    //MarketAuctionModel
    public static void FillAllMarketAuctionModel(MarketAuctionModelSet set)
    {
        MarketAuctionModelCSVCfgLoader loader = CfgService.gMarketAuctionModelCSVCfgLoader;
        // The loop runs entryCount times even when many rows yield negative ids, because there is
        // no early exit.
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            int index = loader.sheet.FindEntryId(i);
            if(index< 0){
                continue;
            }
            MarketAuctionModel ret = set.GetModel(index);
            if (ret == null)
            {
                // The entry id from FindEntryId becomes both the key and the stored config id of
                // the new auction model.
                ret = set.CreateModel(index,index);
                loader.FillModelByEntryIndex(ret, i);
            }
        }
    }
    /// <summary>
    /// A model is refilled only when the stored config id differs from cfgId.
    /// </summary>
    public static MarketAuctionModel FindElseCreateMarketAuctionModel(MarketAuctionModelSet set,int key,int cfgId)
    {
        MarketAuctionModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillMarketAuctionModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            // The stored model is refilled with the requested config even if
            // FillAllMarketAuctionModel originally filled it from a sheet row.
            CfgService.FillMarketAuctionModel(ret,cfgId);
        }
        return ret;
    }
    public static MarketAuctionModel FindElseCreateMarketAuctionModel(int key,int cfgId)
    {
        // This forwards to gMarketAuctionModelSet, the set that FillAllMarketAuctionModel fills
        // when it is given the shared set.
        return FindElseCreateMarketAuctionModel(gMarketAuctionModelSet,key,cfgId);
    }
    
    //MarketGangAuctionDealInfoModel
    public static MarketGangAuctionDealInfoModel FindElseCreateMarketGangAuctionDealInfoModel(MarketGangAuctionDealInfoModelSet set,string key,int cfgId = 0)
    {
        // Gang deal-info models are string-keyed with a default cfgId of 0, and they follow the
        // same create-or-refill rule.
        MarketGangAuctionDealInfoModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillMarketGangAuctionDealInfoModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            CfgService.FillMarketGangAuctionDealInfoModel(ret,cfgId);
        }
        return ret;
    }
    public static MarketGangAuctionDealInfoModel FindElseCreateMarketGangAuctionDealInfoModel(string key,int cfgId = 0)
    {
        // A key looked up through this overload and through the set-taking form with
        // gMarketGangAuctionDealInfoModelSet reaches the same model.
        return FindElseCreateMarketGangAuctionDealInfoModel(gMarketGangAuctionDealInfoModelSet,key,cfgId);
    }
    
    //MarketSearchHistoryModel
    public static void FillAllMarketSearchHistoryModel(MarketSearchHistoryModelSet set)
    {
        MarketSearchHistoryModelCSVCfgLoader loader = CfgService.gMarketSearchHistoryModelCSVCfgLoader;
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            int index = loader.sheet.FindEntryId(i);
            if(index< 0){
                continue;
            }
            MarketSearchHistoryModel ret = set.GetModel(index);
            if (ret == null)
            {
                // CreateModel takes only the key for this type, so the entry id is not recorded as
                // a config id. A later FindElseCreateMarketSearchHistoryModel on this key returns
                // the row-filled model whatever cfgId it is given.
                ret = set.CreateModel(index);
                loader.FillModelByEntryIndex(ret, i);
            }
        }
    }
    /// <summary>
    /// Every row is appended, including rows whose id FindEntryId would report as negative. Nothing
    /// is de-duplicated, so calling this twice doubles the list.
    /// </summary>
    public static void FillAllMarketSearchHistoryModelByList(List<MarketSearchHistoryModel> set)
    {
        MarketSearchHistoryModelCSVCfgLoader loader = CfgService.gMarketSearchHistoryModelCSVCfgLoader;
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            // Each instance is made with new rather than through a set, so these models are not
            // registered in any MarketSearchHistoryModelSet.
            MarketSearchHistoryModel ret = new MarketSearchHistoryModel();
            // The model is added to the list before it is filled. If filling throws, a partly
            // filled model stays in the list.
            set.Add(ret);
            loader.FillModelByEntryIndex(ret, i);
        }
    }
    /// <summary>
    /// A model is created only on a miss. An existing model is returned as it is even when cfgId
    /// differs, because there is no refill branch.
    /// </summary>
    public static MarketSearchHistoryModel FindElseCreateMarketSearchHistoryModel(MarketSearchHistoryModelSet set,int key,int cfgId)
    {
        MarketSearchHistoryModel ret = set.GetModel(key);
        if(ret == null)
        {
            // CreateModel takes no config id here, so the cfgId passed in reaches only the fill
            // call.
            ret = set.CreateModel(key);
            // Only a miss reaches this fill, so the first cfgId used for a key decides the model's
            // data for as long as it stays in the set.
            CfgService.FillMarketSearchHistoryModel(ret,cfgId);
        }
        return ret;
    }
    public static MarketSearchHistoryModel FindElseCreateMarketSearchHistoryModel(int key,int cfgId)
    {
        // A key first created by FillAllMarketSearchHistoryModel on the shared set stays as the
        // sheet filled it when looked up here.
        return FindElseCreateMarketSearchHistoryModel(gMarketSearchHistoryModelSet,key,cfgId);
    }
    
    //MarketSellAuctionItemModel
    public static MarketSellAuctionItemModel FindElseCreateMarketSellAuctionItemModel(MarketSellAuctionItemModelSet set,string key,int cfgId = 0)
    {
        // Sell-auction items use the usual string-keyed create-or-refill path, with cfgId
        // defaulting to 0.
        MarketSellAuctionItemModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillMarketSellAuctionItemModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            CfgService.FillMarketSellAuctionItemModel(ret,cfgId);
        }
        return ret;
    }
    public static MarketSellAuctionItemModel FindElseCreateMarketSellAuctionItemModel(string key,int cfgId = 0)
    {
        return FindElseCreateMarketSellAuctionItemModel(gMarketSellAuctionItemModelSet,key,cfgId);
    }
    
    //MarketStallDealInfoModel
    public static MarketStallDealInfoModel FindElseCreateMarketStallDealInfoModel(MarketStallDealInfoModelSet set,string key,int cfgId = 0)
    {
        // Stall deal-info models are created or refilled the same way, and a call that omits cfgId
        // compares the stored cfgId against 0.
        MarketStallDealInfoModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillMarketStallDealInfoModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            CfgService.FillMarketStallDealInfoModel(ret,cfgId);
        }
        return ret;
    }
    public static MarketStallDealInfoModel FindElseCreateMarketStallDealInfoModel(string key,int cfgId = 0)
    {
        return FindElseCreateMarketStallDealInfoModel(gMarketStallDealInfoModelSet,key,cfgId);
    }
    
    //MarketStallItemModel
    public static MarketStallItemModel FindElseCreateMarketStallItemModel(MarketStallItemModelSet set,string key,int cfgId = 0)
    {
        // Stall items follow the same rule: a key miss creates and fills, and a cfgId mismatch
        // refills the cached instance.
        MarketStallItemModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillMarketStallItemModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            CfgService.FillMarketStallItemModel(ret,cfgId);
        }
        return ret;
    }
    public static MarketStallItemModel FindElseCreateMarketStallItemModel(string key,int cfgId = 0)
    {
        return FindElseCreateMarketStallItemModel(gMarketStallItemModelSet,key,cfgId);
    }
    
    //MarketStallModel
    public static void FillAllMarketStallModel(MarketStallModelSet set)
    {
        MarketStallModelCSVCfgLoader loader = CfgService.gMarketStallModelCSVCfgLoader;
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            // Stall rows follow the same id mapping as the other int-keyed tables, and a negative
            // id yields no model.
            int index = loader.sheet.FindEntryId(i);
            if(index< 0){
                continue;
            }
            MarketStallModel ret = set.GetModel(index);
            if (ret == null)
            {
                // Key and config id both come from the entry id, so a lookup with that id and a
                // matching cfgId skips the refill branch.
                ret = set.CreateModel(index,index);
                loader.FillModelByEntryIndex(ret, i);
            }
        }
    }
    public static MarketStallModel FindElseCreateMarketStallModel(MarketStallModelSet set,int key,int cfgId)
    {
        MarketStallModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillMarketStallModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            // A stall model filled from a sheet row can be refilled here from another config id,
            // and later FillAll calls will not restore the row data.
            CfgService.FillMarketStallModel(ret,cfgId);
        }
        return ret;
    }
    public static MarketStallModel FindElseCreateMarketStallModel(int key,int cfgId)
    {
        return FindElseCreateMarketStallModel(gMarketStallModelSet,key,cfgId);
    }
    
    //MarketStallSellItemModel
    public static MarketStallSellItemModel FindElseCreateMarketStallSellItemModel(MarketStallSellItemModelSet set,string key,int cfgId = 0)
    {
        // Stall sell items use the string-keyed create-or-refill path with a default cfgId of 0.
        MarketStallSellItemModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillMarketStallSellItemModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            CfgService.FillMarketStallSellItemModel(ret,cfgId);
        }
        return ret;
    }
    public static MarketStallSellItemModel FindElseCreateMarketStallSellItemModel(string key,int cfgId = 0)
    {
        return FindElseCreateMarketStallSellItemModel(gMarketStallSellItemModelSet,key,cfgId);
    }
    
    //MarriageTimeModel
    public static void FillAllMarriageTimeModel(MarriageTimeModelSet set)
    {
        MarriageTimeModelCSVCfgLoader loader = CfgService.gMarriageTimeModelCSVCfgLoader;
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            // A negative id means the row gets no model in the set, although
            // FillAllMarriageTimeModelByList still builds one for that row.
            int index = loader.sheet.FindEntryId(i);
            if(index< 0){
                continue;
            }
            MarriageTimeModel ret = set.GetModel(index);
            if (ret == null)
            {
                // As with search history, CreateModel takes only the key here, so the entry id
                // does not become a stored config id.
                ret = set.CreateModel(index);
                loader.FillModelByEntryIndex(ret, i);
            }
        }
    }
    /// <summary>
    /// This appends a model for every row without any id check. Repeated calls add duplicates.
    /// </summary>
    public static void FillAllMarriageTimeModelByList(List<MarriageTimeModel> set)
    {
        MarriageTimeModelCSVCfgLoader loader = CfgService.gMarriageTimeModelCSVCfgLoader;
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            // The list receives one new instance per row, in row order, so list position matches
            // the sheet's row position.
            MarriageTimeModel ret = new MarriageTimeModel();
            set.Add(ret);
            loader.FillModelByEntryIndex(ret, i);
        }
    }
    /// <summary>
    /// This is create-only. On a hit, the cached model is returned even when cfgId differs.
    /// </summary>
    public static MarriageTimeModel FindElseCreateMarriageTimeModel(MarriageTimeModelSet set,int key,int cfgId)
    {
        MarriageTimeModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key);
            // Only a miss fills, so the first cfgId used for a key sticks until the model leaves
            // the set.
            CfgService.FillMarriageTimeModel(ret,cfgId);
        }
        return ret;
    }
    public static MarriageTimeModel FindElseCreateMarriageTimeModel(int key,int cfgId)
    {
        return FindElseCreateMarriageTimeModel(gMarriageTimeModelSet,key,cfgId);
    }
    
    //MasterRelationModel
    public static MasterRelationModel FindElseCreateMasterRelationModel(MasterRelationModelSet set,string key,int cfgId)
    {
        // Unlike the market types, cfgId has no default here, so every caller must pass one, and a
        // differing value triggers a refill.
        MasterRelationModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillMasterRelationModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            CfgService.FillMasterRelationModel(ret,cfgId);
        }
        return ret;
    }
    public static MasterRelationModel FindElseCreateMasterRelationModel(string key,int cfgId)
    {
        // This forwards to gMasterRelationModelSet, so lookups by the same string key from
        // anywhere share one instance.
        return FindElseCreateMasterRelationModel(gMasterRelationModelSet,key,cfgId);
    }
    
    //MessageLogModel
    public static void FillAllMessageLogModel(MessageLogModelSet set)
    {
        MessageLogModelCSVCfgLoader loader = CfgService.gMessageLogModelCSVCfgLoader;
        // MessageLog rows are not filtered through FindEntryId, so every row position yields a
        // model, including rows other loops would skip.
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            // CreateModel takes no key and no GetModel check comes first, so this method does
            // nothing to stop a second call from creating another model per row; the row position
            // i is the only link between a model and its row.
            MessageLogModel ret = set.CreateModel();
            loader.FillModelByEntryIndex(ret, i);
        }
    }
    /// <summary>
    /// This appends every row without an id check. Repeated calls add duplicates.
    /// </summary>
    public static void FillAllMessageLogModelByList(List<MessageLogModel> set)
    {
        MessageLogModelCSVCfgLoader loader = CfgService.gMessageLogModelCSVCfgLoader;
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            MessageLogModel ret = new MessageLogModel();
            set.Add(ret);
            loader.FillModelByEntryIndex(ret, i);
        }
    }
    /// <summary>
    /// This is create-only. An existing model under the key is never refilled, whatever cfgId is
    /// passed.
    /// </summary>
    public static MessageLogModel FindElseCreateMessageLogModel(MessageLogModelSet set,string key,int cfgId)
    {
        MessageLogModel ret = set.GetModel(key);
        if(ret == null)
        {
            // The string key goes to CreateModel, and cfgId reaches only the fill, which runs just
            // once per key.
            ret = set.CreateModel(key);
            CfgService.FillMessageLogModel(ret,cfgId);
        }
        return ret;
    }
    public static MessageLogModel FindElseCreateMessageLogModel(string key,int cfgId)
    {
        return FindElseCreateMessageLogModel(gMessageLogModelSet,key,cfgId);
    }
    
    //NPCDialogModel
    public static void FillAllNPCDialogModel(NPCDialogModelSet set)
    {
        NPCDialogModelCSVCfgLoader loader = CfgService.gNPCDialogModelCSVCfgLoader;
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            int index = loader.sheet.FindEntryId(i);
            if(index< 0){
                continue;
            }
            NPCDialogModel ret = set.GetModel(index);
            if (ret == null)
            {
                ret = set.CreateModel(index,index);
                loader.FillModelByEntryIndex(ret, i);
            }
        }
    }
    public static NPCDialogModel FindElseCreateNPCDialogModel(NPCDialogModelSet set,int key,int cfgId)
    {
        NPCDialogModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillNPCDialogModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            CfgService.FillNPCDialogModel(ret,cfgId);
        }
        return ret;
    }
    public static NPCDialogModel FindElseCreateNPCDialogModel(int key,int cfgId)
    {
        return FindElseCreateNPCDialogModel(gNPCDialogModelSet,key,cfgId);
    }
    
    //ObjectBuff
    public static void FillAllObjectBuff(ObjectBuffSet set)
    {
        ObjectBuffCSVCfgLoader loader = CfgService.gObjectBuffCSVCfgLoader;
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            // As with MessageLog, each row gets a new buff from a keyless CreateModel, with no
            // entry id lookup or existence check before it.
            ObjectBuff ret = set.CreateModel();
            loader.FillModelByEntryIndex(ret, i);
        }
    }
    /// <summary>
    /// This appends every row to the list, with duplicates on repeated calls.
    /// </summary>
    public static void FillAllObjectBuffByList(List<ObjectBuff> set)
    {
        ObjectBuffCSVCfgLoader loader = CfgService.gObjectBuffCSVCfgLoader;
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            // These list entries are separate from any ObjectBuffSet, so later lookups through
            // FindElseCreateObjectBuff do not see them.
            ObjectBuff ret = new ObjectBuff();
            set.Add(ret);
            loader.FillModelByEntryIndex(ret, i);
        }
    }
    /// <summary>
    /// This is create-only. A buff already under the key keeps its data even when cfgId differs.
    /// </summary>
    public static ObjectBuff FindElseCreateObjectBuff(ObjectBuffSet set,string key,int cfgId)
    {
        ObjectBuff ret = set.GetModel(key);
        if(ret == null)
        {
            // This file has no shared-set overload for buffs, so callers pass the set explicitly.
            // The key goes to CreateModel and the cfgId goes only to the fill.
            ret = set.CreateModel(key);
            CfgService.FillObjectBuff(ret,cfgId);
        }
        return ret;
    }
    
    //ObjectLiteInfoModel
    public static void FillAllObjectLiteInfoModel(ObjectLiteInfoModelSet set)
    {
        ObjectLiteInfoModelCSVCfgLoader loader = CfgService.gObjectLiteInfoModelCSVCfgLoader;
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            // Every sheet row produces a new lite-info model, with no id filtering and no lookup
            // before it is created.
            ObjectLiteInfoModel ret = set.CreateModel();
            loader.FillModelByEntryIndex(ret, i);
        }
    }
    /// <summary>
    /// This appends every row to the list, with duplicates on repeated calls.
    /// </summary>
    public static void FillAllObjectLiteInfoModelByList(List<ObjectLiteInfoModel> set)
    {
        ObjectLiteInfoModelCSVCfgLoader loader = CfgService.gObjectLiteInfoModelCSVCfgLoader;
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            ObjectLiteInfoModel ret = new ObjectLiteInfoModel();
            set.Add(ret);
            loader.FillModelByEntryIndex(ret, i);
        }
    }
    /// <summary>
    /// This is create-only. An existing model is returned unchanged even when cfgId differs.
    /// </summary>
    public static ObjectLiteInfoModel FindElseCreateObjectLiteInfoModel(ObjectLiteInfoModelSet set,string key,int cfgId = 0)
    {
        ObjectLiteInfoModel ret = set.GetModel(key);
        if(ret == null)
        {
            // With the default cfgId of 0, a miss fills the new model from config 0, and later
            // calls with any cfgId return that same data.
            ret = set.CreateModel(key);
            CfgService.FillObjectLiteInfoModel(ret,cfgId);
        }
        return ret;
    }
    public static ObjectLiteInfoModel FindElseCreateObjectLiteInfoModel(string key,int cfgId = 0)
    {
        return FindElseCreateObjectLiteInfoModel(gObjectLiteInfoModelSet,key,cfgId);
    }
    
    //OnLineModel
    public static void FillAllOnLineModel(OnLineModelSet set)
    {
        OnLineModelCSVCfgLoader loader = CfgService.gOnLineModelCSVCfgLoader;
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            // OnLine rows are keyed by entry id, and negative ids are passed over before any
            // lookup.
            int index = loader.sheet.FindEntryId(i);
            if(index< 0){
                continue;
            }
            OnLineModel ret = set.GetModel(index);
            if (ret == null)
            {
                // Only a row whose id is not yet in the set creates a model, so an earlier
                // FindElseCreateOnLineModel call decides what that key holds.
                ret = set.CreateModel(index,index);
                loader.FillModelByEntryIndex(ret, i);
            }
        }
    }
    /// <summary>
    /// This is create-or-refill. A differing config id refills the same instance.
    /// </summary>
    public static OnLineModel FindElseCreateOnLineModel(OnLineModelSet set,int key,int cfgId)
    {
        OnLineModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillOnLineModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            // The refill keeps the same OnLineModel object, so references handed out earlier stay
            // valid and reflect the new config.
            CfgService.FillOnLineModel(ret,cfgId);
        }
        return ret;
    }
    public static OnLineModel FindElseCreateOnLineModel(int key,int cfgId)
    {
        return FindElseCreateOnLineModel(gOnLineModelSet,key,cfgId);
    }
    
    //OperationModel
    public static void FillAllOperationModel(OperationModelSet set)
    {
        OperationModelCSVCfgLoader loader = CfgService.gOperationModelCSVCfgLoader;
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            // Operation rows follow the same entry-id mapping, and the loop's bound is read once
            // before the first row.
            int index = loader.sheet.FindEntryId(i);
            if(index< 0){
                continue;
            }
            OperationModel ret = set.GetModel(index);
            if (ret == null)
            {
                ret = set.CreateModel(index,index);
                loader.FillModelByEntryIndex(ret, i);
            }
        }
    }
    public static OperationModel FindElseCreateOperationModel(OperationModelSet set,int key,int cfgId)
    {
        // A lookup here can hit a model that FillAllOperationModel created, and it refills that
        // model only if cfgId differs from the entry id stored for it.
        OperationModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillOperationModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            // Refilling on a mismatch means two callers that use one key with different cfgIds
            // will keep overwriting each other's data in the shared instance.
            CfgService.FillOperationModel(ret,cfgId);
        }
        return ret;
    }
    public static OperationModel FindElseCreateOperationModel(int key,int cfgId)
    {
        return FindElseCreateOperationModel(gOperationModelSet,key,cfgId);
    }
    
    //OperationTaskModel
    public static void FillAllOperationTaskModel(OperationTaskModelSet set)
    {
        OperationTaskModelCSVCfgLoader loader = CfgService.gOperationTaskModelCSVCfgLoader;
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            // Task rows whose id is negative are skipped, so they can never be found by key
            // afterwards.
            int index = loader.sheet.FindEntryId(i);
            if(index< 0){
                continue;
            }
            OperationTaskModel ret = set.GetModel(index);
            if (ret == null)
            {
                ret = set.CreateModel(index,index);
                loader.FillModelByEntryIndex(ret, i);
            }
        }
    }
    /// <summary>
    /// Task models use int keys and the create-or-refill rule, with no default cfgId.
    /// </summary>
    public static OperationTaskModel FindElseCreateOperationTaskModel(OperationTaskModelSet set,int key,int cfgId)
    {
        OperationTaskModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillOperationTaskModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            CfgService.FillOperationTaskModel(ret,cfgId);
        }
        return ret;
    }
    public static OperationTaskModel FindElseCreateOperationTaskModel(int key,int cfgId)
    {
        return FindElseCreateOperationTaskModel(gOperationTaskModelSet,key,cfgId);
    }
    
    //PackageItemModel
    public static PackageItemModel FindElseCreatePackageItemModel(PackageItemModelSet set,string key,int cfgId = 0)
    {
        PackageItemModel ret = set.GetModel(key);
        if(ret == null)
        {
            // A new package item takes the given cfgId, which is 0 when omitted, both as its
            // stored config id and as the config to fill from.
            ret = set.CreateModel(key,cfgId);
            CfgService.FillPackageItemModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            CfgService.FillPackageItemModel(ret,cfgId);
        }
        return ret;
    }
    public static PackageItemModel FindElseCreatePackageItemModel(string key,int cfgId = 0)
    {
        return FindElseCreatePackageItemModel(gPackageItemModelSet,key,cfgId);
    }
    
    //PetFormationEyeModel
    public static void FillAllPetFormationEyeModel(PetFormationEyeModelSet set)
    {
        PetFormationEyeModelCSVCfgLoader loader = CfgService.gPetFormationEyeModelCSVCfgLoader;
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            // Formation-eye rows map to models the same way, one model per distinct non-negative
            // id.
            int index = loader.sheet.FindEntryId(i);
            if(index< 0){
                continue;
            }
            PetFormationEyeModel ret = set.GetModel(index);
            if (ret == null)
            {
                ret = set.CreateModel(index,index);
                loader.FillModelByEntryIndex(ret, i);
            }
        }
    }
    public static PetFormationEyeModel FindElseCreatePetFormationEyeModel(PetFormationEyeModelSet set,int key,int cfgId)
    {
        PetFormationEyeModel ret = set.GetModel(key);
        if(ret == null)
        {
            // On a miss the model is created under the key and filled from cfgId through
            // CfgService, not from a sheet row.
            ret = set.CreateModel(key,cfgId);
            CfgService.FillPetFormationEyeModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            CfgService.FillPetFormationEyeModel(ret,cfgId);
        }
        return ret;
    }
    public static PetFormationEyeModel FindElseCreatePetFormationEyeModel(int key,int cfgId)
    {
        return FindElseCreatePetFormationEyeModel(gPetFormationEyeModelSet,key,cfgId);
    }
    
    //PetFormationModel
    public static void FillAllPetFormationModel(PetFormationModelSet set)
    {
        PetFormationModelCSVCfgLoader loader = CfgService.gPetFormationModelCSVCfgLoader;
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            // Formation rows use the same id mapping, and a repeated id keeps the first row's
            // data.
            int index = loader.sheet.FindEntryId(i);
            if(index< 0){
                continue;
            }
            PetFormationModel ret = set.GetModel(index);
            if (ret == null)
            {
                ret = set.CreateModel(index,index);
                loader.FillModelByEntryIndex(ret, i);
            }
        }
    }
    public static PetFormationModel FindElseCreatePetFormationModel(PetFormationModelSet set,int key,int cfgId)
    {
        PetFormationModel ret = set.GetModel(key);
        if(ret == null)
        {
            // A new formation model stores cfgId at creation, and the next lookup compares against
            // that value to decide whether to refill.
            ret = set.CreateModel(key,cfgId);
            CfgService.FillPetFormationModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            CfgService.FillPetFormationModel(ret,cfgId);
        }
        return ret;
    }
    public static PetFormationModel FindElseCreatePetFormationModel(int key,int cfgId)
    {
        return FindElseCreatePetFormationModel(gPetFormationModelSet,key,cfgId);
    }
    
    //PlayerActivityModel
    public static void FillAllPlayerActivityModel(PlayerActivityModelSet set)
    {
        PlayerActivityModelCSVCfgLoader loader = CfgService.gPlayerActivityModelCSVCfgLoader;
        for (int i = 0, size = loader.sheet.entryCount; i < size; i++)
        {
            // Activity rows with a negative id produce no model, and every other row creates a
            // model only if its id is not yet in the set.
            int index = loader.sheet.FindEntryId(i);
            if(index< 0){
                continue;
            }
            PlayerActivityModel ret = set.GetModel(index);
            if (ret == null)
            {
                ret = set.CreateModel(index,index);
                loader.FillModelByEntryIndex(ret, i);
            }
        }
    }
    public static PlayerActivityModel FindElseCreatePlayerActivityModel(PlayerActivityModelSet set,int key,int cfgId)
    {
        PlayerActivityModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillPlayerActivityModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            // A mismatched cfgId refills the activity model in place rather than replacing it in
            // the set.
            CfgService.FillPlayerActivityModel(ret,cfgId);
        }
        return ret;
    }
    public static PlayerActivityModel FindElseCreatePlayerActivityModel(int key,int cfgId)
    {
        return FindElseCreatePlayerActivityModel(gPlayerActivityModelSet,key,cfgId);
    }
    
    //PlayerBattleFieldFightingModel
    public static PlayerBattleFieldFightingModel FindElseCreatePlayerBattleFieldFightingModel(PlayerBattleFieldFightingModelSet set,string key,int cfgId)
    {
        // Battle-field fighting models are string-keyed and need an explicit cfgId, and a
        // differing value refills the cached model.
        PlayerBattleFieldFightingModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillPlayerBattleFieldFightingModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            CfgService.FillPlayerBattleFieldFightingModel(ret,cfgId);
        }
        return ret;
    }
    public static PlayerBattleFieldFightingModel FindElseCreatePlayerBattleFieldFightingModel(string key,int cfgId)
    {
        return FindElseCreatePlayerBattleFieldFightingModel(gPlayerBattleFieldFightingModelSet,key,cfgId);
    }
    
    //PlayerBattleFieldInfoModel
    public static PlayerBattleFieldInfoModel FindElseCreatePlayerBattleFieldInfoModel(PlayerBattleFieldInfoModelSet set,string key,int cfgId = 0)
    {
        // Battle-field info models use a string key with cfgId defaulting to 0, so a call without
        // cfgId refills any stored model whose cfgId is not 0.
        PlayerBattleFieldInfoModel ret = set.GetModel(key);
        if(ret == null)
        {
            ret = set.CreateModel(key,cfgId);
            CfgService.FillPlayerBattleFieldInfoModel(ret,cfgId);
        }else if(ret.cfgId != cfgId){
            CfgService.FillPlayerBattleFieldInfoModel(ret,cfgId);
        }
        return ret;
    }
    public static PlayerBattleFieldInfoModel FindElseCreatePlayerBattleFieldInfoModel(string key,int cfgId = 0)
    {
        // This forwards to gPlayerBattleFieldInfoModelSet, so all callers that omit the set share
        // and refill the same instances.
        return FindElseCreatePlayerBattleFieldInfoModel(gPlayerBattleFieldInfoModelSet,key,cfgId);
    }
}
