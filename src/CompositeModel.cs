/*
 * Compose recipe row: one result item made from a list of consumed items. DoCfgLoaded parses the
 * consume string into consumeItemList. GetConsumeList refreshes each entry's count from the
 * package, and IsCanCompose compares those counts with what each entry needs. GetComposite builds
 * the result item with its package count, and relevanceID uses it to find a mount that consumes
 * that item.
 */
using System.Collections.Generic;
using UnityEngine;

[CSVModel("conf_cli_compose_compose")]
public class CompositeModel : ModelBase
{
    //类型
    [ModelField("compose_type")]
    public int composeType;

    //合成道具
    [ModelField("compose_item_list")]
    public string composeItemList;
    //消耗道具
    [ModelField("consume_item_list")]
    public string comsumeList;

    //合成概率  小数
    [ModelField("rate")]
    public int rate;

    //坐骑还是头像框
    [ModelField("up_type")]
    public int upType;

    [ModelField("show_red")]
    public bool showRed;

    //关联类型
    [ModelField("relevance_type")]
    public int relevanceType;

    private int mRelevanceId;
    public int relevanceID
    {
        get
        {
            // The found id is cached. Only relevance type 1 is looked up, and a miss keeps the
            // cache at zero, so the search repeats on the next read.
            if (relevanceType > 0 && mRelevanceId <= 0 )
            {
                switch (relevanceType)
                { 
                    case 1://ride
                        if (GetComposite() != null)
                        {
                            // A mount matches when the first item in its consume list is this
                            // recipe's result item.
                            var mountModel = SetService.gPlayerMountModelSet.FindModel(x => x != null && x.consumList != null && x.consumList.Count > 0 &&  x.consumList[0].itemId == GetComposite().itemId);
                            if (mountModel != null)
                            {
                                mRelevanceId = mountModel.cfgId;
                            }
                        }
                        break;
                }
            }
            
            return mRelevanceId;
        }
    }

    public List<ItemInfoModel> consumeItemList;

    public CompositeModel Composite
    {
        get
        {
            // Matches when the first consume id equals the result id of this recipe.
            var resultId = composeItemList.Split(new char[] {':'})[0].CastTo<int>(0);
            var m = ItemComposeService.composeSet.FindModel(x => x.GetConsumeList()[0].itemId == resultId);

            return m;
        }
    }

    public ItemInfoModel itemModel;

    public int maxConsumeCount;

    private void Awake()
    {
        consumeItemList = new List<ItemInfoModel>();
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        // Clear needs the list that Awake created, and it keeps a reload from appending to the old
        // entries.
        consumeItemList.Clear();
        var tempArr = comsumeList.Split(new char[] {';'});
        if (tempArr != null && tempArr.Length > 0)
        {
            for (int i = 0; i < tempArr.Length; i++)
            {
                // Each ";"-separated segment is "id:count": "1001:2;1002:5" gives two entries with
                // itemNum 2 and 5, and a segment without ":" gets itemNum 0.
                var itemId = tempArr[i].Split(new char[] {':'}).Length > 0 ? tempArr[i].Split(new char[] { ':' })[0].CastTo<int>(0) : 0;
                var itemNum = tempArr[i].Split(new char[] {':'}).Length > 1 ? tempArr[i].Split(new char[] { ':' })[1].CastTo<int>(0) : 0;
                consumeItemList.Add(new ItemInfoModel(itemId, 0, itemNum));
            }
        }
    }

    public List<ItemInfoModel> GetConsumeList()
    {
        if (consumeItemList != null && consumeItemList.Count > 0)
        {
            // Each entry's itemCount is overwritten with how many the player owns, on every call.
            for (int i = 0; i < consumeItemList.Count; i++)
            {
                var haveCount = (int)PackageService.GetItemCountById(consumeItemList[i].itemId);
                consumeItemList[i].itemCount = haveCount;
            }
        }
        return consumeItemList;
    }

    public bool IsCanCompose
    {
        get
        {
            var cList = GetConsumeList();
            if (cList == null || cList.Count == 0)
                return false;

            for (int i = 0; i < cList.Count; i++)
            {
                // Any entry owning fewer than its composeNeedItemCount blocks composing, and an
                // empty list also returns false.
                if (cList[i].itemCount < cList[i].composeNeedItemCount)
                {
                    return false;
                }
            }

            return true;
        }
    }

    public ItemInfoModel GetComposite()
    {
        // Only the id before the first ":" is used, and the built item is also stored in
        // itemModel.
        var tempArr = composeItemList.Split(new char[] {':'});
        var itemId = tempArr.Length > 0 ? tempArr[0].CastTo<int>(0) : 0;
        var haveCount = (int)PackageService.GetItemCountById(itemId);
        itemModel = new ItemInfoModel(itemId, haveCount);
        return itemModel;
    }
}
