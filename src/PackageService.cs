/*
 * Keeps the client's copy of the player's packages in step with the server and answers item
 * queries for other game systems. Full snapshots (SetPackageData) and per-record deltas
 * (UpdateItems) write into the shared model set behind mPackageItemModelSet. That set's change
 * events drive UpdateMaxScoreEquipment, which caches in putOnApiDic the best wearable upgrade for
 * each equipment slot from 1 to 8. Count queries add direct holdings to what config conversion
 * chains can produce, and the cost checks built on them report shortfalls and offer replacement
 * items through confirmation dialogs. Decompose requests go to the server through GameFacade, and
 * automatic decomposition follows per-quality settings saved as a ';'-separated string. Awake
 * creates the slot keys and subscribes the handlers that OnDestroy removes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Sproto;

/// <summary>
/// 背包接口
/// 负责背包业务逻辑
/// </summary>
public class PackageService : Singleton<PackageService>, IServiceUpdatedCfg, IService
{
    /// <summary>
    /// 玩家装备栏栏位数量
    /// </summary>
    private const int maxEquipmentNumber = 8;

    #region properties

    /// <summary>
    /// Static view of the model set owned by SetService. Every lookup, removal and change
    /// notification in this class goes through it, so the item state lives there and not in this
    /// instance.
    /// </summary>
    public static PackageItemModelSet mPackageItemModelSet
    {
        get { return SetService.gPackageItemModelSet; }
    }

    /// <summary>
    /// Maps equipment slot ids 1 to maxEquipmentNumber to the highest-scoring wearable item in the
    /// normal package that beats what is worn in that slot, or to null when nothing does.
    /// UpdateMaxScoreEquipment fills it and GetMaxScoreEquipment reads it.
    /// </summary>
    public Dictionary<int, PlayerEquipmentModel> putOnApiDic = new Dictionary<int, PlayerEquipmentModel>();
    /// <summary>
    /// Scratch list for conversion counts, laid out as pairs of (count held of the next item in the
    /// chain, conversion ratio). GetConvertItemCount clears and rebuilds it on every call.
    /// </summary>
    private List<long> convertList = new List<long>();

    //普通背包已开格子
    public static int NormalPackageOpenNum { get; private set; }

    //储蓄背包已开格子
    public static int StoragePackageOpenNum { get; private set; }

    /// <summary>
    /// Raised by SetStorageAutoInOut after the storageAutoInOut flag has been assigned, so
    /// listeners read the new value.
    /// </summary>
    public static Action storageAutoInOutEvt;


    //是否存储装备自动放入
    public static bool storageAutoInOut { get; private set; }

    #endregion

    #region interface inherited from IServiceUpdatedCfg

    /// <summary>
    /// Runs once configuration tables are loaded and fills the unlock-cell and recycle-item config
    /// sets from SetService.
    /// </summary>
    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllPackageUnlockCellModel(SetService.gPackageUnlockCellModelSet);
        SetService.FillAllRecycleItemModel(SetService.gRecycleItemModelSet);
    }

    #endregion

    #region interface inherited from IService

    /// <summary>
    /// Resets per-account state when the player returns to login. Clear on putOnApiDic removes the
    /// slot keys as well as their values; UpdateMaxScoreEquipment adds keys 1 to 8 back when it
    /// next runs.
    /// </summary>
    private void onReturnToLogin()
    {
        mPackageItemModelSet.ClearModel();

        NormalPackageOpenNum = 0;
        StoragePackageOpenNum = 0;
        putOnApiDic.Clear();
    }

    private void Awake()
    {
        //装备栏初始化
        for (int i = 1, j = maxEquipmentNumber + 1; i < j; i++)
        {
            // Each slot gets a null entry up front, so GetMaxScoreEquipment can index any slot
            // from 1 to maxEquipmentNumber before the first score pass without a missing-key
            // exception.
            putOnApiDic[i] = null;
        }

        // Every data change on the shared set recomputes the best upgrade for each slot, so the
        // cache follows adds, removes and moves.
        mPackageItemModelSet.onDataChangeEvts += UpdateMaxScoreEquipment;

        EventService.GSPushEvents.OnUpdatePackageCount += UpdatePackageCount;
    }

    private void OnDestroy()
    {
        // Removes the same two handlers Awake added, so a destroyed service is no longer called
        // from the shared set or the push event.
        mPackageItemModelSet.onDataChangeEvts -= UpdateMaxScoreEquipment;

        EventService.GSPushEvents.OnUpdatePackageCount -= UpdatePackageCount;
    }

    #endregion

    #region public functions

    //清除指定类型背包的物品
    public void ClearPackageData(int classify)
    {
        // Matches are collected first and removed afterwards, so removal runs over a separate list
        // rather than over the set being searched.
        List<PackageItemModel> models = mPackageItemModelSet.FindAllModel(x => x.classify == classify);
        foreach (PackageItemModel model in models)
        {
            mPackageItemModelSet.RemoveModel(model.uid);
        }
    }

    /// <summary>
    /// Applies a full snapshot for one package classify. Each entry's position is its index in
    /// item_list, so entry 0 lands in cell 0. An entry whose uid resolves to empty is skipped, but
    /// it still uses up its index, which leaves that cell unassigned.
    /// </summary>
    public void SetPackageData(GameSprotoType.package_data data, int classify)
    {
        if (data == null)
        {
            return;
        }

        //背包物品列表
        if (data.HasItem_list)
        {
            for (var i = 0; i < data.item_list.Count; i++)
            {
                string uid = ItemService.GetItemUidByXItem(data.item_list[i]);
                if (!string.IsNullOrEmpty(uid))
                {
                    PackageItemModel model = SetService.FindElseCreatePackageItemModel(uid);
                    model.SetDataByNet(data.item_list[i], classify);
                    model.SetPos(i);
                    if (model.item != null) model.item.ClearMemo();
                }
            }
        }

        //设置格子数
        if (classify == (int)PackageModel_Type.PackageModel_Type_Normal)
        {
            // For the normal package the snapshot count becomes the open cell count (type 1 in
            // SetNormalPackageCellCount), and the upgrade cache is then rebuilt against the new
            // contents.
            SetNormalPackageCellCount((int)data.count, 1);
            UpdateMaxScoreEquipment();
        }
        else if (classify == (int)PackageModel_Type.PackageModel_Type_Storage)
        {
            StoragePackageOpenNum = (int)data.count;
        }

    }

    /// <summary>
    /// Works like the other overload, except each entry carries its own server position, which is
    /// 1-based: pos 1 maps to cell 0 through the minus one below.
    /// </summary>
    public void SetPackageData(GameSprotoType.package_data2 data, int classify)
    {
        if (data == null)
        {
            return;
        }

        //背包物品列表
        if (data.HasItem_list)
        {
            for (var i = 0; i < data.item_list.Count; i++)
            {
                string uid = ItemService.GetItemUidByXItem(data.item_list[i].item);
                if (!string.IsNullOrEmpty(uid))
                {
                    PackageItemModel model = SetService.FindElseCreatePackageItemModel(uid);
                    model.SetDataByNet(data.item_list[i].item, classify);
                    model.SetPos((int)data.item_list[i].pos - 1);
                    if (model.item != null) model.item.ClearMemo();
                }
            }
        }

        //设置格子数
        if (classify == (int)PackageModel_Type.PackageModel_Type_Normal)
        {
            SetNormalPackageCellCount((int)data.count, 1);
            UpdateMaxScoreEquipment();
        }
        else if (classify == (int)PackageModel_Type.PackageModel_Type_Storage)
        {
            StoragePackageOpenNum = (int)data.count;
        }
    }



    /// <summary>
    /// 检测是否使用背包装载
    /// </summary>
    /// <param name="eType"></param>
    /// <returns></returns>
    private bool isBelongPackageType(int eType)
    {
        // UpdateItems only applies a delete or update record when its package type is one of these
        // four values and ignores records of any other type.
        return eType == (int)PackageModel_Type.PackageModel_Type_Normal || eType == 2 || eType == 6 || eType == (int)PackageModel_Type.PackageModel_Type_Storage;
    }

    //更新储蓄空间可用格子数
    private void UpdatePackageCount(GameS2CSprotoType.game_s2c_update_package_count.request request)
    {
        // Push handler subscribed in Awake. Only a message that carries a count changes the
        // storage cell count.
        if (request.HasCount)
        {
            StoragePackageOpenNum = (int)request.count;
        }
    }

    /// <summary>
    /// 更新物品列表（增删改）
    /// </summary>
    /// <param name="delItems">删除物品列表</param>
    /// <param name="updateItems">更改物品列表</param>
    public void UpdateItems(List<DelItemRec> delItems, List<UpdateItemRec> updateItems)
    {
        // bNotify records whether any delete or update touched a tracked package type.
        // NotifyDataChange and the equipment SetDirty below then fire once for the whole batch
        // instead of once per record.
        bool bNotify = false;
        if (delItems != null)
        {
            bNotify = bNotify || delItems.Exists(x => isBelongPackageType(x.packageType));
            for (var i = 0; i < delItems.Count; i++)
            {
                DelItemRec item = delItems[i];
                if (isBelongPackageType(item.packageType))
                {
                    mPackageItemModelSet.RemoveModel(item.itemUid);
                }
            }
        }

        if (updateItems != null)
        {
            bNotify = bNotify || updateItems.Exists(x => isBelongPackageType(x.packageType));
            // itemList gathers gain hints. Records with the same cfgId and the same src merge into
            // one ItemInfoModel whose itemCount is the sum of their changeCount values.
            List<ItemInfoModel> itemList = new List<ItemInfoModel>();
            for (int i = 0; i < updateItems.Count; i++)
            {
                UpdateItemRec updateItem = updateItems[i];
                int packageType = updateItem.packageType;
                if (isBelongPackageType(packageType))
                {
                    string uid = updateItem.itemUid;
                    PackageItemModel model = SetService.FindElseCreatePackageItemModel(uid);
                    model.SetData(updateItem.item, packageType);
                    // A pos of 0 leaves the model's current position unchanged; any other value is
                    // a 1-based server position.
                    if (updateItem.pos != 0)
                        model.SetPos(updateItem.pos - 1);

                    int cfgId = updateItem.item != null ? updateItem.item.cfgId : 0;
                    int src = updateItem.item != null ? updateItem.item.src : 0;

                    // Items from a muted source are stored but never produce a hint or a use tip.
                    // One specific source value also registers the uid with WelfareService before
                    // the record is skipped.
                    if (_IsMuteItemSource(src))
                    {
                        if (src == 301702)
                            WelfareService.AddAwardUid(uid);
                        continue;
                    }
                    if (packageType == (int)PackageModel_Type.PackageModel_Type_Normal)
                    {
                        // Normal-package records go through UpdateItemOperationCheck, which may
                        // auto-decompose new equipment. When it returns false, the record produces
                        // no gain hint.
                        if (UpdateItemOperationCheck(updateItem.item) == false)
                            continue;
                    }

                    //位置改变不用显示tips
                    if (updateItem.isMoved)
                        continue;

                    // Merging example: two records for the same cfgId and src with changeCount 3
                    // and 2 end as one entry with itemCount 5, which shows one hint.
                    ItemInfoModel itemInfo = itemList.Find(x => x.itemId.Equals(cfgId) && x.item != null && x.item.src == updateItem.item.src);
                    if (itemInfo == null && updateItem.item)
                    {
                        itemInfo = new ItemInfoModel(updateItem.item);
                        itemInfo.itemId = cfgId;
                        itemInfo.itemCount = 0;
                        itemList.Add(itemInfo);
                    }

                    itemInfo.itemCount += updateItem.changeCount;
                }
            }


            foreach (ItemInfoModel item in itemList)
            {
                // Only net gains are shown. An entry whose summed changeCount is zero or negative
                // is dropped, so records of +3 and -3 for one item show nothing.
                if (item.itemCount > 0)
                    UIDefWinService.ShowPopHintByItemInfo(item);
            }

        }

        if (bNotify)
        {
            mPackageItemModelSet.NotifyDataChange();
            EquipmentService.mEquipmentPartSet.SetDirty();
        }
    }

    /// <summary>
    /// Requests decomposition for equipment that passes CheckAutoDecompose(false) and returns true,
    /// so the caller shows no put-on tip for it.
    /// </summary>
    bool _AutoDecompose(PlayerEquipmentModel equip)
    {
        if (equip != null && equip.CheckAutoDecompose(false))
        {
            DecomposeEquipment(equip.uid, null);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Decides whether a newly updated item should get a gain hint. A null item passes. Equipment
    /// is either auto-decomposed (returns false) or offered as a put-on tip (returns true). Any
    /// other item gets a use tip when showUseTips is set and returns true.
    /// </summary>
    public bool UpdateItemOperationCheck(ItemModelBase item)
    {
        if (item == null)
            return true;

        bool show = true;
        PlayerEquipmentModel eqItem = item as PlayerEquipmentModel;
        if (eqItem != null)
        {
            if (_AutoDecompose(eqItem))
                show = false;
            else
                UILogicService.EquipPutOnTip(eqItem);
        }
        else if (item.showUseTips)
        {
            UILogicService.CanUseTips(item);
        }
        return show;
    }


    bool _IsMuteItemSource(int src)
    {
        // Checks membership in the configured list of source ids whose gains show no hint.
        return ConstantService.commonConst.PackageMuteItemSource.Contains(src);
    }

    #region 装备

    private bool IsShowAnimationSource(int src)
    {
        // Checks membership in the configured list of source ids tied to the get-item animation.
        return ConstantService.commonConst.getItemAnimationSource.Contains(src);
    }

    /// <summary>
    /// 刷新装备评分
    /// </summary>
    internal static void UpdateEquipmentScore(int partId = -1)
    {
        // Scans every classify in the set, not only the normal package, for equipment-type items.
        // A partId of -1 updates all of them; any other value updates only equipment of that part.
        List<PackageItemModel> equipmentList = mPackageItemModelSet.FindAllModel(x =>
            x.item != null && x.item.type.Equals((int)PackageClassify.ePackage_Equipment));

        for (int i = 0; i < equipmentList.Count; i++)
        {
            var equipItem = equipmentList[i].asEquip;
            if (null != equipItem)
            {
                if (partId == -1 || equipItem.equipPart.Equals(partId))
                {
                    equipItem.UpdateEquipScore();
                }
            }
        }
    }

    #region GetPackageItem
    /// <summary>
    /// 根据uid返回背包单元格实体
    /// </summary>
    /// <param name="uid">uid.</param>
    public static PackageItemModel GetPackageItem(string uid)
    {
        // Linear search by uid. string.Equals compares ordinally, so case must match. Returns null
        // when no model has the uid.
        return mPackageItemModelSet.FindModel(x => string.Equals(x.uid, uid));
    }
    #endregion

    #region GetItem
    /// <summary>
    /// 获取指定uid物品
    /// </summary>
    public static ItemModelBase GetItem(string uid)
    {
        // Returns null both when no model has the uid and when the model holds no item.
        PackageItemModel model = GetPackageItem(uid);
        if (model != null) return model.item;

        return null;
    }
    #endregion

    #region GetAllPackageItem
    /// <summary>
    /// 获取所有的在背包中的道具
    /// </summary>
    /// <returns>The all package item.</returns>
    public static List<PackageItemModel> GetAllPackageItem()
    {
        // Returns cell models, including ones whose item is null, unlike GetAllNormalItemModel,
        // which filters those out.
        return mPackageItemModelSet.FindAllModel(x => x.classify == (int)PackageModel_Type.PackageModel_Type_Normal);
    }
    #endregion
    #region GetAllStorageItemModel
    ///获取储蓄空间所有的道具
    public static List<PackageItemModel> GetAllStorageItemModel()
    {
        return mPackageItemModelSet.FindAllModel(x => x.classify == (int)PackageModel_Type.PackageModel_Type_Storage);
    }
    #endregion

    #region GetAllBagItemModel
    /// 获取普通背包所有道具
    public static List<ItemModelBase> GetAllNormalItemModel()
    {
        // Entries with a null item are dropped before conversion, so the result holds no nulls.
        List<ItemModelBase> packageItemList = mPackageItemModelSet.FindAllModel(x => x.item != null && x.classify == (int)PackageModel_Type.PackageModel_Type_Normal).
            ConvertAll(x => x.item);
        return packageItemList;
    }
    #endregion

    #region GetAllTaskItemModel
    /// 获取任务背包所有道具
    public static List<ItemModelBase> GetAllTaskItemModel()
    {
        // Filters on classify 6, the same value that GetItemsByTypes uses for its task-package
        // case.
        List<ItemModelBase> taskItemList = mPackageItemModelSet.FindAllModel(x => x.item != null && x.classify == 6).
            ConvertAll(x => x.item);
        return taskItemList;
    }
    #endregion

    #region GetItemsByPackageTypeAndId
    /// <summary>
    /// 根据类型和Id指定类型背包中物品
    /// </summary>
    /// <param name="packageType">Package type.</param>
    public static List<ItemModelBase> GetItemsByPackageTypeAndId(int packageType, itemBindType bindType, int cfgId)
    {
        List<ItemModelBase> items = null;
        // Returns null, not an empty list, when cfgId is not positive or nothing matches.
        // itemBindType.all applies no bind filter.
        if (cfgId <= 0) return items;

        List<PackageItemModel> packageItems = mPackageItemModelSet.FindAllModel(x => x.classify == packageType && x.item != null && x.item.cfgId == cfgId);

        if (packageItems != null && packageItems.Count > 0)
        {
            items = packageItems.ConvertAll(delegate (PackageItemModel x) { return x.item; });

            if (items != null)
            {
                if (bindType == itemBindType.bind)
                {
                    items = items.FindAll(x => x.IsBind);
                }
                else if (bindType == itemBindType.unBind)
                {
                    items = items.FindAll(x => !x.IsBind);
                }
            }
        }

        return items;
    }
    #endregion

    #region GetPackageItemsByPackageType
    ///<summary>
    ///所有背包物品
    ///param types 背包类型
    ///</summary>
    public static List<ItemModelBase> GetPackageItemsByPackageType(List<int> types)
    {
        List<ItemModelBase> items = new List<ItemModelBase>();
        // There is no null-item filter here, so cells without an item come back as null entries in
        // the result.
        List<PackageItemModel> models = mPackageItemModelSet.FindAllModel(x => types.Contains(x.classify));
        items.AddRange(models.ConvertAll(delegate (PackageItemModel x) { return x.item; }));
        return items;
    }
    #endregion

    #region GetEquipInPackage
    ///<summary>
    ///背包中可穿戴装备
    ///param bType 绑定状态
    ///</summary>
    public static List<PlayerEquipmentModel> GetEquipInPackage(itemBindType bType = itemBindType.all)
    {
        // Each equipment-type item is cast to PlayerEquipmentModel. itemBindType.all skips the
        // bind filter, bind keeps bound items, and any other value keeps unbound ones.
        List<ItemModelBase> items = GetAllNormalItemModel().FindAll(x => x.type.Equals((int)PackageClassify.ePackage_Equipment));

        if (bType != itemBindType.all)
        {
            bool isBind = bType == itemBindType.bind;
            items = items.FindAll(x => x.IsBind == isBind);
        }

        if (items != null)
        {
            return items.ConvertAll(x => (PlayerEquipmentModel)x);
        }

        return null;
    }
    #endregion

    #region GetHandInEquipsInPackage

    ///<summary>
    ///背包中符合要求的可提交的装备
    ///param level 等级 
    ///param classify 装备分类
    ///param subClassify 装备 子分类
    ///param quality 品质
    ///param bType 绑定状态(unBind非绑定，bind绑定，all所有)
    ///</summary>
    public static List<PlayerEquipmentModel> GetHandInEquipsInPackage(int level, int classify, int subClassify, int quality, itemBindType bType)
    {
        List<PlayerEquipmentModel> equipList = GetEquipInPackage(bType);
        List<PlayerEquipmentModel> resultList = null;
        if (equipList != null && equipList.Count > 0)
        {
            // level is a minimum, so equal or higher passes, while classify, subType and quality
            // must match exactly. Returns null when the package holds no equipment in the
            // requested bind state.
            resultList = equipList.FindAll(x => x.level >= level && x.classify == classify &&
                            x.subType == subClassify && x.quality == quality);
        }
        return resultList;
    }
    #endregion

    #endregion

    #region 道具统计
    ///获取指定道具数量
    private long GetItemCount(int packageType, int id, itemBindType bType = itemBindType.all)
    {
        // Sums count over every matching stack, so stacks of 20 and 5 give 25. A null result from
        // GetItemsByPackageTypeAndId gives 0.
        long itemCount = 0;

        List<ItemModelBase> items = GetItemsByPackageTypeAndId(packageType, bType, id);

        if (items != null && items.Count > 0)
        {
            for (int i = 0; i < items.Count; i++)
            {
                itemCount += items[i].count;
            }
        }
        return itemCount;
    }

    ///根据道具id取得道具总数量
    public static long GetItemCountById(int id, itemBindType bType = itemBindType.all, bool isConvert = true)
    {
        // Counts package type 2 first, with no bind filter there, plus what conversion chains can
        // produce. Only when that total is 0 does it fall back to the normal package filtered by
        // bType, adding conversion counts for both package types. Any nonzero total from type 2 is
        // returned without looking at the normal package.
        long itemCount = Singleton<PackageService>.instance.GetItemCount(2, id, itemBindType.all);
        if (isConvert)
            itemCount += Singleton<PackageService>.instance.GetConvertItemCount(2, id, itemBindType.all);

        if (itemCount.Equals(0))
        {
            itemCount = Singleton<PackageService>.instance.GetItemCount((int)PackageModel_Type.PackageModel_Type_Normal, id, bType);
            if (isConvert)
            {
                itemCount += Singleton<PackageService>.instance.GetConvertItemCount(2, id, itemBindType.all);
                itemCount += Singleton<PackageService>.instance.GetConvertItemCount((int)PackageModel_Type.PackageModel_Type_Normal, id, bType);
            }
        }
        return itemCount;
    }
    #endregion

    #region 根据类型GetItems
    public List<ItemModelBase> FindAllNormalItems(Predicate<ItemModelBase> match)
    {
        // Returns null rather than an empty list when the normal package has no cells. The match
        // predicate receives null for cells that hold no item.
        List<PackageItemModel> models = mPackageItemModelSet.FindAllModel(x => x.classify == (int)PackageModel_Type.PackageModel_Type_Normal);
        if (models != null && models.Count > 0)
        {
            return models.ConvertAll(delegate (PackageItemModel x) { return x.item; }).FindAll(match);
        }
        return null;
    }

    public List<ItemModelBase> FindAllItems(Predicate<ItemModelBase> match)
    {
        // Same as FindAllNormalItems, but over every classify in the set.
        List<PackageItemModel> models = mPackageItemModelSet.GetAllModels();
        if (models != null && models.Count > 0)
        {
            return models.ConvertAll(delegate (PackageItemModel x) { return x.item; }).FindAll(match);
        }
        return null;
    }

    public List<ItemModelBase> GetItemsByType(int type)
    {
        // Keeps only normal-package cells with an item, matched on the item's own type field.
        List<PackageItemModel> models = mPackageItemModelSet.FindAllModel(x => x.classify == (int)PackageModel_Type.PackageModel_Type_Normal &&
                                                                x.item != null && x.item.type == type);

        return models.ConvertAll(delegate (PackageItemModel x) { return x.item; });
    }

    public List<ItemModelBase> GetItemsByTypeAndPackageType(int type, int packageType)
    {
        List<ItemModelBase> items = null;
        // packageType 8 reads the goblin entity set instead of the package, 1 reads the normal
        // package, and any other value returns null.
        switch (packageType)
        {
            case 8: //妖精盒子
                items = SetService.gGoblinEntityModelSet.FindAllModel(x => x.type == type).ConvertAll(x => (ItemModelBase)x);
                break;
            case 1:
                items = GetItemsByType(type);
                break;
        }
        return items;
    }

    public List<ItemModelBase> GetItemsByTypes(int type, int subType, int bindType, int packageType)
    {
        List<ItemModelBase> items = null;
        // Here packageType is a selector, not a classify value: 0 is the normal package, 1 is
        // classify 6, and anything else is both. Then bindType 0 keeps unbound items, 1 keeps
        // bound items, and other values keep all; type and subType must match in every case.
        switch (packageType)
        {
            case 0: //普通背包
                items = mPackageItemModelSet.FindAllModel(x => x.classify == (int)PackageModel_Type.PackageModel_Type_Normal).
                    ConvertAll(x => x.item);
                break;
            case 1: //任务背包
                items = mPackageItemModelSet.FindAllModel(x => x.classify == 6).
                    ConvertAll(x => x.item);
                break;
            default:
                items = mPackageItemModelSet.FindAllModel(x => x.classify == 6 || x.classify == (int)PackageModel_Type.PackageModel_Type_Normal).
                    ConvertAll(x => x.item);
                break;
        }

        if (items != null && items.Count > 0)
        {
            //非绑定
            if (bindType == 0)
            {
                items = items.FindAll(x => !x.IsBind && x.type.Equals(type) && x.subType.Equals(subType));
            }
            else if (bindType == 1)
            {
                //绑定
                items = items.FindAll(x => x.IsBind && x.type.Equals(type) && x.subType.Equals(subType));
            }
            else
            {
                items = items.FindAll(x => x.type.Equals(type) && x.subType.Equals(subType));
            }
        }
        return items;
    }


    public List<ItemModelBase> GetItemsByCfgId(int bindType, int itemCfgId, int packageType = 0)
    {
        List<ItemModelBase> items = new List<ItemModelBase>();
        // Uses the same selector as GetItemsByTypes: 0 is normal, 1 is task, and any other value
        // concatenates the normal results followed by the task results.
        switch (packageType)
        {
            case 0:
                return items = GetNormalPackageItemsByIdNType((itemBindType)bindType, itemCfgId);

            case 1:
                return items = GetTaskPackageItemsByIdNType((itemBindType)bindType, itemCfgId);

            default:
                items = GetNormalPackageItemsByIdNType((itemBindType)bindType, itemCfgId);
                items.AddRange(GetTaskPackageItemsByIdNType((itemBindType)bindType, itemCfgId));
                return items;
        }
    }

    //获取普通背包指定绑定状态的道具
    public List<ItemModelBase> GetNormalPackageItemsByIdNType(itemBindType type, int id)
    {
        // Normal-package items with this cfgId. itemBindType.all keeps both bind states.
        List<ItemModelBase> items = GetAllNormalItemModel().FindAll(x => x.cfgId == id);
        if (items != null)
        {
            if (type == itemBindType.bind)
            {
                items = items.FindAll(x => x.IsBind);
            }
            else if (type == itemBindType.unBind)
            {
                items = items.FindAll(x => !x.IsBind);
            }
        }
        return items;
    }

    //获取任务背包指定绑定状态的道具
    public List<ItemModelBase> GetTaskPackageItemsByIdNType(itemBindType type, int id)
    {
        // Task-package items with this cfgId, bind-filtered the same way as
        // GetNormalPackageItemsByIdNType.
        List<ItemModelBase> items = GetAllTaskItemModel().FindAll(x => x.cfgId == id);
        if (items != null)
        {
            if (type == itemBindType.bind)
            {
                items = items.FindAll(x => x.IsBind);
            }
            else if (type == itemBindType.unBind)
            {
                items = items.FindAll(x => !x.IsBind);
            }
        }
        return items;
    }
    #endregion

    #region ConvertItems
    ///获取可以兑换为指定道具的数量
    private long GetConvertItemCount(int packageType, int id, itemBindType bindType)
    {
        long itemCount = 0;
        convertList.Clear();
        // CalcuConvertList must fill convertList before the loop reads it in pairs.
        CalcuConvertList(packageType, id, bindType);

        // Walks the pairs from last to first. Each step adds what the deeper level can produce to
        // the count held at this level, then divides by the ratio using integer division. Example:
        // the item converts from A at 3 per unit, and A from B at 5 per unit. Holding 4 A and 12 B
        // gives [4,3,12,5], then (12+0)/5 = 2, then (4+2)/3 = 2.
        for (int i = convertList.Count - 1; i > 0; i -= 2)
        {
            itemCount = (convertList[i - 1] + itemCount) / convertList[i];
        }
        return itemCount;
    }

    private void CalcuConvertList(int packageType, int id, itemBindType bindType)
    {
        // Appends a (held count, convertNum) pair for this item's convertId, then recurses into
        // that id. The chain ends at the first item whose config is missing or whose convertId is
        // not positive.
        ItemModelBase tempItem = ItemService.FindElseCreateItemCfg(id);
        if (tempItem != null && tempItem.convertId > 0)
        {
            convertList.Add(GetItemCount(packageType, (int)tempItem.convertId, bindType));
            convertList.Add(tempItem.convertNum);
            CalcuConvertList(packageType, (int)tempItem.convertId, bindType);
        }
    }
    #endregion

    #region ItemsMeetCost

    ///检测指定物品是否满足需求
    public static long IsItemMeetRequire(int itemid, long require, itemBindType bType)
    {
        // Returns the shortfall, not a bool. A requirement of 10 with 7 held gives 3; with 12 held
        // it gives 0.
        long costItemCount = 0;

        long itemCount = GetItemCountById(itemid, bType);

        if (itemCount < require)
        {
            costItemCount = require - itemCount;
        }

        return costItemCount;
    }

    ///检测物品消耗是否满足,
    public static ItemInfoModel IsOperationMeetCost(List<ItemInfoModel> cost)
    {
        if (cost == null)
        {
            Debug.Log("消耗列表为空！");
            return null;
        }

        ItemInfoModel itemInfo = null;

        int i = 0, count = cost.Count;

        // Each shortfall replaces the previous one, so the result is the last unmet cost in list
        // order. Null means every cost is covered.
        for (; i < count; i++)
        {
            ItemInfoModel costItem = cost[i];

            long needCount = IsItemMeetRequire(costItem.itemId, costItem.itemCount, costItem.bindType);

            if (needCount > 0)
            {
                itemInfo = new ItemInfoModel(costItem);
                itemInfo.itemCount = needCount;
            }
        }
        return itemInfo;
    }

    /// <summary>
    /// 返回满足物品消耗的物品列表 强化 
    /// </summary>
    /// <param name="cost"></param>
    /// <returns></returns>
    public static List<ItemInfoModel> IsOperationMeetCostList(List<ItemInfoModel> cost)
    {
        if (cost == null)
        {
            Debug.Log("消耗列表为空！");
            return null;
        }
        ItemInfoModel itemInfo = null;
        List<ItemInfoModel> infoList = new List<ItemInfoModel>();
        // Unlike IsOperationMeetCost, this keeps every shortfall and skips null entries. An empty
        // list means all costs are covered.
        int i = 0, count = cost.Count;
        for (; i < count; i++)
        {
            ItemInfoModel costItem = cost[i];
            if (costItem == null)
                continue;
            long needCount = IsItemMeetRequire(costItem.itemId, costItem.itemCount, costItem.bindType);
            if (needCount > 0)
            {
                itemInfo = new ItemInfoModel(costItem);
                itemInfo.itemCount = needCount;
                infoList.Add(itemInfo);
            }
        }
        return infoList;
    }
    #endregion

    /// <summary>
    /// 检测操作是否满足消耗
    /// </summary>
    /// <param name="cost"></param>
    /// <returns></returns>
    public static OperationResult CheckOperationMeetCost(List<ItemInfoModel> cost)
    {
        // A fresh OperationResult is returned as created when all costs are met. Otherwise it
        // names the last missing item and how many are lacking.
        OperationResult result = new OperationResult();
        ItemInfoModel meetResult = IsOperationMeetCost(cost);
        if (meetResult != null)
        {
            result.result = OperationResultEnum.needItemCount;
            result.NeedItemCount = meetResult.itemCount;
            result.needItemId = meetResult.itemId;
            result.needItem = meetResult.item;
        }
        return result;
    }
    #region 装备操作

    #region NormalEquip

    #region 获取背包部位装备

    ///获取可穿着的指定部位评分最高的装备
    private PlayerEquipmentModel GetPackageMaxScoreEquipByPartId(int partId)
    {
        // Picks normal-package equipment that fits partId and passes CheckCanPutOn. After sorting
        // with PlayerEquipmentScoreSort, the last element is taken as the top score. Returns null
        // when nothing qualifies.
        PlayerEquipmentModel resultItem = null;
        List<ItemModelBase> items =
            GetAllNormalItemModel().FindAll(x => x.type.Equals((int)PackageClassify.ePackage_Equipment));
        if (items != null && items.Count > 0)
        {
            List<PlayerEquipmentModel> equipList = items.ConvertAll(x => (PlayerEquipmentModel)x);

            equipList = equipList.FindAll(x => x.equipPart.Equals(partId) && x.CheckCanPutOn().success);

            if (equipList.Count == 0) return resultItem;

            //排序取最大
            equipList.Sort(new PlayerEquipmentScoreSort());

            resultItem = equipList[equipList.Count - 1];
        }
        return resultItem;
    }

    ///获取比身上穿着装备大的最高评分的装备
    private PlayerEquipmentModel GetNormalGreaterThanEquipScoreByPartId(int partId)
    {
        PlayerEquipmentModel resultItem = null;
        PlayerEquipmentModel maxEquip = GetPackageMaxScoreEquipByPartId(partId);

        // Strictly greater, so an item that only equals the score worn in that slot is not
        // reported.
        if (maxEquip != null && maxEquip.TotalScore > Singleton<EquipmentService>.instance.GetPartScoreByPartId(partId))
        {
            resultItem = maxEquip;
        }
        return resultItem;
    }

    #endregion
    /// <summary>
    /// 更新评分最大装备
    /// </summary>
    public void UpdateMaxScoreEquipment()
    {
        // Recomputes every slot from 1 to maxEquipmentNumber, which also re-creates keys that
        // onReturnToLogin removed.
        for (int i = 1, j = maxEquipmentNumber + 1; i < j; i++)
        {
            putOnApiDic[i] = GetNormalGreaterThanEquipScoreByPartId(i);
        }
    }

    public PlayerEquipmentModel GetMaxScoreEquipment(int partId)
    {
        // Reads the cache only. A partId that is not a current key makes the dictionary indexer
        // throw KeyNotFoundException.
        return putOnApiDic[partId];
    }

    #endregion

    #endregion MaxScoreEquip

    #region EquipmentDecompose

    ///分解装备
    public static void DecomposeEquipment(string item_guid, Action cbOk = null)
    {
        // The response is handled in the callback. Only errno 0 shows the obtained-item hints and
        // invokes cbOk, so a failed request calls neither.
        GameFacade.QuestEquipDecompose(item_guid, (rsp) =>
        {
            GameSprotoType.game_c2s_equip_decompose.response response = (GameSprotoType.game_c2s_equip_decompose.response)rsp;
            if (response.errno == 0)
            {
                decomposeResponse(response.item_list);
                if (cbOk != null) cbOk();
            }
        });
    }

    //分解多件装备
    public static void DecomposeEquipments(List<string> ids, Action cbOk = null)
    {
        // Batch version of DecomposeEquipment with the same errno 0 rule for hints and cbOk.
        GameFacade.QuestManyEquipDecompose(ids, (rsp) =>
        {
            GameSprotoType.game_c2s_equip_decompose.response response = (GameSprotoType.game_c2s_equip_decompose.response)rsp;
            if (response.errno == 0)
            {
                decomposeResponse(response.item_list);
                if (cbOk != null) cbOk();
            }
        });
    }

    //按品质分解装备
    public static void DecomposeEquipmentByQuality(int quality, Action succEvt = null)
    {
        List<ItemModelBase> itemList = GetAllNormalItemModel();
        List<string> uids = new List<string>();
        for (int i = 0, iLen = itemList.Count; i < iLen; i++)
        {
            PlayerEquipmentModel equipment = itemList[i] as PlayerEquipmentModel;
            // Selects normal-package equipment of exactly this quality that passes
            // CheckAutoDecompose(true) and sends all of it in one batch request.
            if (null != equipment && equipment.quality == quality && equipment.CheckAutoDecompose(true))
            {
                uids.Add(equipment.uid);
            }
        }
        DecomposeEquipments(uids, succEvt);
    }

    private static void decomposeResponse(List<GameSprotoType.get_item> list)
    {
        // Shows one hint per returned item. Items of type 1 use text 10144 with the count and then
        // the name; others use text 10143 with the quality colour, name and count. A missing name
        // or quality definition falls back to an empty string.
        for (int i = 0, len = list.Count; i < len; i++)
        {
            GameSprotoType.get_item item = list[i];
            ItemModelBase itemBase = ItemService.FindElseCreateItemCfg((int)item.itemid);
            if (itemBase != null)
            {
                if (itemBase.type == 1)
                {
                    UIDefWinService.ShowPopHintByTextId(10144, new List<object>(){item.itemcount , (itemBase.nameText != null ? itemBase.nameText.finalText :string.Empty)});
                }
                else
                {
                    UIDefWinService.ShowPopHintByTextId(10143, new List<object>() { (itemBase.QuaDef != null ? itemBase.QuaDef.hexColorStr : string.Empty) , (itemBase.nameText != null ? itemBase.nameText.finalText : string.Empty) , item.itemcount });
                }
            }
        }
    }
    #endregion

    #endregion 装备操作

    #region decomposeEquipment
    //设置自动分解装备设置
    public static void SetAutoDecomposeData(string str)
    {
        // Loads the config set lazily on first use.
        if (SetService.gPackageAutoDecomposeModelSet.count == 0)
            SetService.FillAllPackageAutoDecomposeModel(SetService.gPackageAutoDecomposeModelSet);

        // Qualities listed in the ';'-separated string become open and all others closed, and each
        // open quality is decomposed right away. For example, "3;5;" opens 3 and 5.
        List<int> qualityList = MathHelper.ParseNumList(str, ';');
        for (int i = 0; i < SetService.gPackageAutoDecomposeModelSet.count; i++)
        {
            PackageAutoDecomposeModel tempModel = SetService.gPackageAutoDecomposeModelSet.GetModelAt(i);
            tempModel.SetState(qualityList.Contains(tempModel.quality));
            if (tempModel.isOpen)
            {
                DecomposeEquipmentByQuality(tempModel.quality);
            }
        }
    }

    //检测已开启自动分解的装备
    public static void CheckPackageAutoDecompose()
    {
        // Reads the saved string directly. Unlike SetAutoDecomposeData it leaves the models' open
        // states as they are, and it does nothing when the config set is empty.
        string datastr = Singleton<ClientDataService>.instance.GetData(PlayerClientDataType.AutoDecomposeEquip);
        List<int> qualityList = MathHelper.ParseNumList(datastr, ';');
        for (int i = 0; i < SetService.gPackageAutoDecomposeModelSet.count; i++)
        {
            PackageAutoDecomposeModel tempModel = SetService.gPackageAutoDecomposeModelSet.GetModelAt(i);
            if (qualityList.Contains(tempModel.quality))
            {
                DecomposeEquipmentByQuality(tempModel.quality);
            }
        }
    }

    //是否自动分解指定品质
    public static bool isCanAutoDecompose(int qua)
    {
        bool value = false;

        // Returns false when no config entry exists for the quality.
        PackageAutoDecomposeModel model = SetService.gPackageAutoDecomposeModelSet.FindModel(x => x.quality == qua);
        if (model != null)
        {
            value = model.isOpen;
        }

        return value;
    }
    //保存装备分解开启装备
    public static void SaveAutoDecomposeData(int qua, bool value)
    {
        // Builds the full saved string from the current states, with the given quality's value
        // overriding its own. Example: qualities 3, 4 and 5 with only 3 open, called with (5,
        // true), give "3;5;". SetAutoDecomposeData is passed to SaveData as the callback.
        string datastr = string.Empty;
        {
            foreach (var item in SetService.gPackageAutoDecomposeModelSet.models)
            {
                bool isOpen = false;
                if (qua == item.quality)
                {
                    isOpen = value;
                }
                else
                {
                    isOpen = item.isOpen;
                }

                if (isOpen)
                {
                    datastr = datastr + item.quality.ToString() + ";";
                }
            }
        }
        Singleton<ClientDataService>.instance.SaveData(
                PlayerClientDataType.AutoDecomposeEquip, datastr, SetAutoDecomposeData);
    }

    //是否存在指定qua的装备
    public static bool isExistDescomposeEquip(int quality)
    {
        List<ItemModelBase> itemList = GetAllNormalItemModel();
        // Uses CheckAutoDecompose(true), as DecomposeEquipmentByQuality does, so true here means a
        // batch decompose of this quality would pick up at least one item.
        return itemList.Exists(x => x is PlayerEquipmentModel && x.quality == quality && (x as PlayerEquipmentModel).CheckAutoDecompose(true));
    }

    #endregion

    #region 背包已开格子
    public static void SetNormalPackageCellCount(int count, int type)
    {
        // Type 3 sets the storage count and type 1 the normal count; other values change neither.
        // NotifyDatumChange runs in every case.
        switch (type)
        {
            case 3:
                StoragePackageOpenNum = count;
                break;
            case 1:
                NormalPackageOpenNum = count;
                break;
        }
        mPackageItemModelSet.NotifyDatumChange();
    }
    #endregion

    #region 道具排序功能已经移至服务器

    ///排序背包
    public void SortPackage(int packageTtype, Action succEvt = null)
    {
        // The server decides the order. On errno 0 the returned guid list, when present, is
        // applied as positions, and succEvt runs either way.
        GameFacade.QuestSortPackage(packageTtype, (rsp) =>
        {
            GameSprotoType.game_c2s_sort_packge.response response = (GameSprotoType.game_c2s_sort_packge.response)rsp;
            if (response.errno == 0)
            {
                if (response.HasItem_guid_list)
                {
                    _SortPackageItem(response.item_guid_list);
                }
                if (succEvt != null) succEvt();
            }
        });
    }

    void _SortPackageItem(List<string> guids)
    {
        bool bNotify = false;
        // Each guid's index becomes its cell position. A guid with no model is skipped but still
        // uses up its index. Listeners are notified only if at least one position actually
        // changed.
        for (int i = 0, iLen = guids.Count; i < iLen; i++)
        {
            PackageItemModel model = mPackageItemModelSet.GetModel(guids[i]);
            if (null != model)
            {
                if (!bNotify && i != model.pos)
                    bNotify = true;
                model.SetPos(i);
            }
        }
        if (bNotify)
        {
            mPackageItemModelSet.NotifyDataChange();
        }
    }
    #endregion

    #region 道具交换

    public static ReplaceItemModel GetReplaceItem(ItemInfoModel item)
    {
        // Looks up by itemId for both arguments and stores the request on the model, so the
        // returned model carries both the original need and the replacement.
        ReplaceItemModel model = SetService.FindElseCreateReplaceItemModel(item.itemId, item.itemId);
        if (model == null || model.replaceItem == null) return null;
        if (model.replaceItem != null)
        {
            model.itemInfo = item;
            ItemInfoModel go = model.replaceItem;
            // meetReplaceCount is true only when replacement holdings cover the whole requested
            // count. For example, a need of 4 with 6 replacements held leaves a shortfall of 0, so
            // the flag is true.
            long needCount = IsItemMeetRequire(go.itemId, item.itemCount, go.bindType);

            if (needCount == 0)
            {
                model.meetReplaceCount = true;
                go.itemCount = item.itemCount;
            }
            else
            {
                model.meetReplaceCount = false;
                // When the replacement falls short and none of model.cfgId is held, itemCount is
                // still set to the full need; otherwise it keeps its previous value.
                if (GetItemCountById(model.cfgId) == 0)
                {
                    go.itemCount = item.itemCount;
                }
            }
        }
        return model;
    }

    public static void CheckCanReplace(List<ItemInfoModel> itemInfoList, OperationResult result, Action successEvt = null)
    {
        // Does nothing unless the earlier check reported a missing item count. It also calls
        // nothing when no cost turns out to be short.
        if (result.result != OperationResultEnum.needItemCount)
            return;
        List<ItemInfoModel> infoList = IsOperationMeetCostList(itemInfoList);
        if (infoList != null && infoList.Count > 0)
        {
            ReplaceItemModel item;
            List<ReplaceItemModel> modelItems = new List<ReplaceItemModel>();
            for (int i = 0; i < infoList.Count; i++)
            {
                item = GetReplaceItem(infoList[i]);
                long Count = GetItemCountById(infoList[i].itemId, infoList[i].bindType, false);
                // Stops with a tip at the first shortfall that either holds some of the item while
                // its replacement cannot cover the gap, or holds none and has no replacement.
                if ((Count > 0 && (item == null || !item.meetReplaceCount)) || (Count <= 0 && item == null))
                {
                    result.needItemId = infoList[i].itemId;
                    result.needItem = infoList[i].item;
                    result.NeedItemCount = infoList[i].itemCount;
                    UILogicService.ShowOperationResultTips(result);
                    return;
                }
                else
                {
                    // Second stop case: nothing is held and a replacement exists but falls short;
                    // the tip then names the replacement item.
                    if (Count <= 0 && item != null && item.replaceItem != null && !item.meetReplaceCount)
                    {
                        result.needItemId = item.replaceItem.itemId;
                        result.needItem = item.replaceItem.item;
                        UILogicService.ShowOperationResultTips(result);
                        return;
                    }
                    else
                    {
                        modelItems.Add(item);
                    }
                }
            }

            if (modelItems.Count > 0)
            {
                for (int i = 0; i < modelItems.Count; i++)
                {
                    if (modelItems[i] == null || modelItems[i].itemInfo == null) continue;
                    // If any collected entry is still partly held, a confirmation dialog describes
                    // the replacement for one or two entries, and successEvt waits for OK. With
                    // more than two entries no dialog appears and success is not called. If no
                    // collected entry is held at all, success runs directly.
                    long costItemCount = GetItemCountById(modelItems[i].itemInfo.itemId, modelItems[i].itemInfo.bindType);
                    if (costItemCount != 0)
                    {
                        List<ConfirmWinBtn> btnWidgetList = new List<ConfirmWinBtn>();
                        btnWidgetList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 430006,
                            WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));
                        btnWidgetList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 280107,
                            WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.Nil, 0));


                        if (modelItems.Count == 1)
                        {
                            string message =
                                SysDefService.GetTextStrById(320819, new List<object>() { modelItems[0].item.nameText , (modelItems[0].replaceItem.itemCount.ToString() + modelItems[0].replaceItem.GetItemName()) });
                            UIDefWinService.ShowMessage(message,
                                   (w) =>
                                   {
                                       if (w.modelResult == WindowModel.ModalResult.mrOK)
                                       {
                                           if (successEvt != null) successEvt();
                                       }
                                   }, 0, btnWidgetList);
                        }
                        else if (modelItems.Count == 2)
                        {
                            string message =
                                SysDefService.GetTextStrById(320820, new List<object>() { modelItems[0].item.nameText , modelItems[1].item.nameText , (modelItems[0].replaceItem.itemCount.ToString() + modelItems[0].replaceItem.GetItemName()) ,
                                    (modelItems[1].replaceItem.itemCount.ToString() + modelItems[1].replaceItem.GetItemName()) });
                            UIDefWinService.ShowMessage(message,
                                   (w) =>
                                   {
                                       if (w.modelResult == WindowModel.ModalResult.mrOK)
                                       {
                                           if (successEvt != null) successEvt();
                                       }
                                   }, 0, btnWidgetList);
                        }
                        return;
                    }
                }

                if (successEvt != null) successEvt();
            }
        }
    }

    public static void CostCheckReplace(List<ItemInfoModel> costList, Action successEvt, Action faliedEvt = null)
    {
        // Same decision flow as CheckCanReplace, but it starts from the cost list itself and sets
        // result.result before each tip. A null list, a stop case, a cancelled dialog or more than
        // two entries call faliedEvt; no shortfall or an OK with a successEvt call successEvt.
        if (costList != null)
        {
            OperationResult result = new OperationResult();
            List<ItemInfoModel> infoList = IsOperationMeetCostList(costList);
            if (infoList != null && infoList.Count > 0)
            {
                ReplaceItemModel item;
                List<ReplaceItemModel> modelItems = new List<ReplaceItemModel>();
                for (int i = 0; i < infoList.Count; i++)
                {
                    item = GetReplaceItem(infoList[i]);
                    long Count = GetItemCountById(infoList[i].itemId, infoList[i].bindType, false);
                    if ((Count > 0 && (item == null || !item.meetReplaceCount)) || (Count <= 0 && item == null))
                    {
                        result.needItemId = infoList[i].itemId;
                        result.needItem = infoList[i].item;
                        result.NeedItemCount = infoList[i].itemCount;
                        result.result = OperationResultEnum.needItemCount;
                        UILogicService.ShowOperationResultTips(result);
                        if (faliedEvt != null) faliedEvt();
                        return;
                    }
                    else
                    {
                        if (Count <= 0 && item != null && item.replaceItem != null && !item.meetReplaceCount)
                        {
                            result.needItemId = item.replaceItem.itemId;
                            result.needItem = item.replaceItem.item;
                            result.result = OperationResultEnum.needItemCount;
                            UILogicService.ShowOperationResultTips(result);
                            if (faliedEvt != null) faliedEvt();
                            return;
                        }
                        else
                        {
                            modelItems.Add(item);
                        }
                    }
                }

                if (modelItems.Count > 0)
                {
                    for (int i = 0; i < modelItems.Count; i++)
                    {
                        if (modelItems[i] == null || modelItems[i].itemInfo == null) continue;
                        long costItemCount = GetItemCountById(modelItems[i].itemInfo.itemId, modelItems[i].itemInfo.bindType);
                        if (costItemCount != 0)
                        {
                            List<ConfirmWinBtn> btnWidgetList = new List<ConfirmWinBtn>();
                            btnWidgetList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 430006,
                                WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));
                            btnWidgetList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 280107,
                                WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.Nil, 0));


                            if (modelItems.Count == 1)
                            {
                                string message =
                                    SysDefService.GetTextStrById(320819, new List<object>() { modelItems[0].item.nameText, (modelItems[0].replaceItem.itemCount.ToString() + modelItems[0].replaceItem.GetItemName()) });
                                UIDefWinService.ShowMessage(message,
                                       (w) =>
                                       {
                                           // An OK press with a null successEvt falls into the
                                           // else branch and calls faliedEvt.
                                           if (w.modelResult == WindowModel.ModalResult.mrOK && successEvt != null)
                                           {
                                               if (successEvt != null)
                                               {
                                                   successEvt();
                                               }
                                           }
                                           else
                                           {
                                               if (faliedEvt != null) faliedEvt();
                                           }
                                       }, 0, btnWidgetList);
                            }
                            else if (modelItems.Count == 2)
                            {
                                string message =
                                    SysDefService.GetTextStrById(320820, new List<object>() { modelItems[0].item.nameText, modelItems[1].item.nameText, (modelItems[0].replaceItem.itemCount.ToString() + modelItems[0].replaceItem.GetItemName()),
                                        (modelItems[1].replaceItem.itemCount.ToString() + modelItems[1].replaceItem.GetItemName())});
                                UIDefWinService.ShowMessage(message,
                                       (w) =>
                                       {
                                           if (w.modelResult == WindowModel.ModalResult.mrOK && successEvt != null)
                                           {
                                               if (successEvt != null)
                                               {
                                                   successEvt();
                                               }
                                           }
                                           else
                                           {
                                               if (faliedEvt != null) faliedEvt();
                                           }
                                       }, 0, btnWidgetList);
                            }
                            else
                            {
                                if (faliedEvt != null) faliedEvt();
                            }
                            return;
                        }
                    }

                    if (successEvt != null) successEvt();
                }
            }
            else
            {
                if (successEvt != null) successEvt();
            }
        }
        else
        {
            if (faliedEvt != null) faliedEvt();
        }
    }


    #region ReturnConvertItems(弃用)
    /// <summary>
    /// 返回转换后的物品列表(弃用)
    /// </summary>
    /// <param name="items">Items.</param>
    public static List<ItemInfoModel> ReturnConvertItems(List<ItemInfoModel> items, out OperationResult result)
    {
        // The result starts as needItemCount and becomes success only after every entry is met,
        // directly or through a replacement. An early return leaves needItemCount with needItemId
        // set.
        result = new OperationResult();
        result.result = OperationResultEnum.needItemCount;
        if (items == null || items.Count <= 0) return null;

        List<ItemInfoModel> removeItems = new List<ItemInfoModel>();

        for (int i = 0; i < items.Count; i++)
        {
            long needItem = IsItemMeetRequire(items[i].itemId, items[i].itemCount, items[i].bindType);

            //有缺码,需要补码
            if (needItem > 0)
            {
                //转码构建传入模型
                ItemInfoModel needItemModel = new ItemInfoModel(items[i]);
                needItemModel.itemCount = needItem;

                //转码数据
                ReplaceItemModel replaceItemModel = GetReplaceItem(needItemModel);

                //可换取补码
                if (replaceItemModel != null && replaceItemModel.meetReplaceCount)
                {
                    // When a replacement covers the shortfall, the caller's entry is rewritten to
                    // the held count, and both it and the replacement go into the returned list.
                    items[i].itemCount = GetItemCountById(items[i].itemId, items[i].bindType);
                    removeItems.Add(items[i]);
                    removeItems.Add(replaceItemModel.replaceItem);

                }
                else //无法补码
                {
                    //物品为空且有替代品需要提示消耗替代品材料值
                    if (GetItemCountById(items[i].itemId, items[i].bindType) == 0 && replaceItemModel != null && replaceItemModel.replaceItem != null)
                    {
                        removeItems.Add(replaceItemModel.replaceItem);
                        result.needItemId = replaceItemModel.replaceItem.itemId;
                        result.needItem = ItemService.FindElseCreateItemCfg(result.needItemId);
                    }
                    else
                    {
                        result.needItem = items[i].item;
                        result.needItemId = items[i].itemId;
                    }
                    return removeItems;
                }
            }
            else
            {
                // Entries met directly are returned as given.
                removeItems.Add(items[i]);
            }
        }
        result.result = OperationResultEnum.success;
        return removeItems;
    }
    #endregion
    #endregion

    #region 标记数据
    public static void SetStorageAutoInOut(bool value)
    {
        // The flag is assigned before the event fires, so handlers read the new value.
        storageAutoInOut = value;
        if (storageAutoInOutEvt != null) storageAutoInOutEvt();
    }
    #endregion

    /// <summary>
    /// 清理包中物品无效缓存引用
    /// </summary>
    public static void ClearUnvalidRef()
    {
        // Acts only once the singleton exists, handing putOnApiDic to
        // CollectionsHelper.ClearUnvalidRefValue.
        if (Singleton<PackageService>.instance != null)
        {
            CollectionsHelper.ClearUnvalidRefValue(Singleton<PackageService>.instance.putOnApiDic);
        }
    }
}
