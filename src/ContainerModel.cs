/*
 * Builds a row of item children from a configuration record. Awake fills the fields from config by
 * cfgId. Start loads the child prefab, splits itemListStr on ';' and each entry on ':', then
 * creates a child for each entry and attaches a ContainerItem to it. OnDestroy releases the asset
 * bundles collected while loading. ContainerItemFactory converts ItemInfoModel records into
 * ContainerItem objects.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[InstModel("conf_cli_widgets_container", null, false, LoadTime.launchAndUpdated)]
public class ContainerModel : UIViewModelBase 
{
    [ModelField("item_prefab_path")]
    public string perfaberPath;

    [ModelField("item_list")]
    public string itemListStr;

    private UnityEngine.GameObject perfab;
    private List<AssetBundleInfo> mABIs = new List<AssetBundleInfo>();

    protected override void Awake()
    {
        CfgService.FillContainerModel(this, cfgId);
    }

    protected override void Start()
    {
        base.Start();
        // Bundles loaded here are recorded in mABIs so that OnDestroy can release them.
        perfab = ResourcesService.Load<GameObject>(perfaberPath, mABIs, false);
        string[] items = itemListStr.Split(';');
        for (int i = 0; i < items.Length; i++)
        {
            string[] item = items[i].Split(':');
            if (item.Length < 2) { continue; }//至少有物品Id和绑定属性

            GameObject go = NGUITools.AddChild(this.gameObject, perfab);
            NGUITools.SetActive(go, true);
            UIViewModelBase model = go.GetComponent<UIViewModelBase>();
            // Only entries with exactly two parts get data. For example, "1001:1" yields id 1001
            // with its bind type, while "1001:1:5" still creates a child but leaves it without a
            // liteDatum. Parsing falls back to 0 and to the all bind type.
            if (model != null && item.Length == 2)
            {
                //装配数据
                ContainerItem cItem = new ContainerItem();
                cItem.id = item[0].CastTo<int>(0);
                cItem.type = item[1].CastTo<itemBindType>(itemBindType.all);
                cItem.isGetPackageCount = true;
                model.liteDatum = cItem;
            }
        }

        // The grid is repositioned once, after every child has been added.
        if (gameObject.GetComponent<UIGrid>())
        {
            gameObject.GetComponent<UIGrid>().Reposition();
        }
    }

    protected override void OnDestroy()
    {
        AssetBundleService.DecAssetBundles(mABIs, 0.0f);
        base.OnDestroy();
    }
}

/// <summary>
/// consumeCount stays 0 on the path through Start; only the factory copies in itemCount.
/// </summary>
public class ContainerItem : LiteModelBase
{
    public int id;
    public itemBindType type;
    public long consumeCount = 0;
    public bool isGetPackageCount;
}

/// <summary>
/// 容器子物品工厂
/// </summary>
public class ContainerItemFactory
{
    /// <summary>
    /// 构造一个容器子物品对象
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    public static ContainerItem Create(ItemInfoModel item)
    {
        // A null record gives null rather than an empty item.
        if (item == null)
        {
            return null;
        }

        return new ContainerItem()
        {
            id = item.itemId,
            consumeCount = item.itemCount,
            type = item.bindType,
            isGetPackageCount = true
        } as ContainerItem;
    }

    /// <summary>
    /// 构造一个容器子物品对象列表
    /// </summary>
    /// <param name="items"></param>
    /// <returns></returns>
    public static List<ContainerItem> Create(List<ItemInfoModel> items)
    {
        // A null list gives an empty list, so the caller never receives null.
        if (items == null)
        {
            return new List<ContainerItem>();
        }

        List<ContainerItem> ret = new List<ContainerItem>();

        for (int i = 0, imax = items.Count; i < imax; i++)
        {
            // Every result is added, including null, so [a, null] becomes [ContainerItem, null].
            var item = Create(items[i]);
            if (ret != null)
                ret.Add(item);
        }

        return ret;
    }
}
