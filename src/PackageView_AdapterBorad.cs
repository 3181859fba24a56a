/*
 * Builds the scrolling cell data for a package or depot grid from PackageService, according to the
 * chosen DataType. SetParam stores the type and whether to scroll to the top, then refreshes.
 * OnOrganizeData rebuilds the list, and DoUpdateExtViewModel applies the scroll afterwards.
 * Changes to package data and to the player's level also refresh the list, but they keep the
 * current scroll position.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


public class PackageView_AdapterBorad : AdapterBase
{
    public enum DataType
    {
        All = 0, // 全部
        Equip= 1, // 装备
        Item= 2, // 消耗品
        Other= 3, // 其他    
        Depot = 4,// 仓库
        DepotPackage = 5 //仓库ToPackage
    }

    private DataType mDataType;
    public DataType GetDataType{ get { return mDataType; } }

    protected override void Awake()
    {
        base.Awake();
        PackageService.mPackageItemModelSet.onDataChangeEvts += DataChange;

        ZoneObjectService.OnSelfLvChangeEvt += DataChange;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts -= DataChange;
        ZoneObjectService.OnSelfLvChangeEvt -= DataChange;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        // This is the default cell count for package views. Only the Depot case replaces it.
        wrapListCount = Formula.FMA_PACKAGE_MAX_CELL_COUNT;

        List<PackageItemModel> packageItemModels = null;
        switch (mDataType)
        {
            case DataType.All:
            // DepotPackage shows the same package grid as All, with empty slots left as null cells
            // up to the open slot count.
            case DataType.DepotPackage:
                packageItemModels = BuildSlotList(PackageService.GetAllPackageItem(), PackageService.NormalPackageOpenNum);
            break;
            case DataType.Equip:
                // Filtered tabs list only the matching items, sorted by pos, with no empty slots
                // between them.
                packageItemModels = PackageService.GetAllPackageItem().FindAll(x => x.isEquip);
                if (packageItemModels != null)
                {
                    packageItemModels.Sort(new PackageItemModelSort());
                }
                break;
            case DataType.Item:
                packageItemModels = PackageService.GetAllPackageItem().FindAll(x => x.isNormalItem);
                if (packageItemModels != null)
                {
                    packageItemModels.Sort(new PackageItemModelSort());
                }
            break;
            case DataType.Other:
                packageItemModels = PackageService.GetAllPackageItem().FindAll(x => !x.isEquip && !x.isNormalItem&&!x.isSpecial);
                if (packageItemModels != null)
                {
                    packageItemModels.Sort(new PackageItemModelSort());
                }
                break;
            case DataType.Depot:
                packageItemModels = BuildSlotList(PackageService.GetAllStorageItemModel(), PackageService.StoragePackageOpenNum);
                wrapListCount = Formula.FMA_STORAGE_CELL_COUNT;
                break;
        }

        if (packageItemModels != null)
        {
            data = packageItemModels.ConvertAll(x => (ModelBase)x);
        }
        else
        {
            data = null;
        }
    }

    /// <summary>
    /// Maps each position to its item, then emits one entry for each position from 0 to
    /// slotCount-1, with null where no item sits. For example, items at pos 0 and 2 with slotCount
    /// 4 give [item0, null, item2, null]. When two items share a pos, the first one stays. Items at
    /// a pos below 0, or at or above slotCount, are left out.
    /// </summary>
    private static List<PackageItemModel> BuildSlotList(List<PackageItemModel> items, int slotCount)
    {
        Dictionary<int, PackageItemModel> itemsByPos = new Dictionary<int, PackageItemModel>();
        foreach (PackageItemModel item in items)
        {
            if (!itemsByPos.ContainsKey(item.pos))
            {
                itemsByPos.Add(item.pos, item);
            }
        }

        List<PackageItemModel> slots = new List<PackageItemModel>();
        for (int pos = 0; pos < slotCount; pos++)
        {
            PackageItemModel slotItem;
            slots.Add(itemsByPos.TryGetValue(pos, out slotItem) ? slotItem : null);
        }
        return slots;
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();

        if (isMoveToTop)
        {
            MoveToPos(ScrollViewPos.top);
        }
    }

    public void SetParam(DataType eType, bool backToTop )
    {
        mDataType = eType;
        // DoUpdateExtViewModel reads this after the refresh to decide whether to jump to the top.
        isMoveToTop = backToTop;
        Refresh();
    }

    private void DataChange()
    {
        // Refreshes driven by data changes keep the current scroll position.
        isMoveToTop = false;
        Refresh();
    }
}
