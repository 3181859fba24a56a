/*
 * One gem socket on an equipment slot, combining hole configuration with server state. DoCfgLoaded
 * parses the allowed stone types into config and type-id lists. SetDateByNet stores the socket's
 * stone id and experience and resolves the inlaid gem. The isCanUpgrade and isCanInlay flags are
 * recomputed on every read by scanning the package, while SendDropGem asks the server to remove
 * the gem and reports success through a callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameSprotoType;

[InstModel("conf_cli_equip_stone_hole", typeof(int), true)]
public class StoneHoleModel : ModelBase
{
    [ModelField("equip_pos")]
    public int equipPos;
    [ModelField("hole_oft")]
    public int holeIndex;
    [ModelField("stone_type_list")]
    public string stoneTypeListStr;

    /// <summary>
    /// 显示开启宝石孔等级
    /// </summary>
    [ModelField("unlock_show_id")]
    public int showTextId;

    /// <summary>
    /// 城卫等级
    /// </summary>
    [ModelField("chengwei_level")]
    public int chengWeiLv;

    public int stoneId;//宝石类型id ==-1表示未开放 ==0表示宝石为空 != 为镶嵌宝石的 cfgid
    /// <summary>
    /// 当前经验
    /// </summary>
    public int exp;

    public PlayerGemStoneModel item;

    /// <summary>
    /// Both lists come only from DoCfgLoaded and stay null until it runs. typeIdList logs a warning
    /// when read while still null.
    /// </summary>
    List<EquipPartStoneTypeModel> mStoneTypeList;
    public List<EquipPartStoneTypeModel> stoneTypeList
    {
        get { return mStoneTypeList; }
    }
    List<int> mTypeIdList;
    public List<int> typeIdList
    {
        get
        {
            if (mTypeIdList == null)
            {
                Debug.LogWarning("配置解析出错");
            }
            return mTypeIdList;
        }
    }

    public bool isLock
    {
        get
        {
            return stoneId < 0 ? true : false;
        }
    }

    public bool isCanUpgrade
    {
        get
        {
            return CheckPackageGemsMeetUpgrade();
        }
    }

    public bool isCanInlay
    {
        get
        {
            return HoleCanInlay();
        }
    }

    public bool isInlayItem
    {
        get
        {
            return item != null;
        }
    }

    /// <summary>
    /// A null packet leaves all state unchanged. item is set only when stoneId is positive, so
    /// locked and empty holes both have a null item.
    /// </summary>
    public void SetDateByNet(stone_hole data)
    {
        if (data == null)
            return;
        stoneId = (int)data.itemid;
        exp = (int)data.exp;

        item = stoneId > 0 ? ItemService.FindElseCreateItemCfg(stoneId) as PlayerGemStoneModel : null;
    }

    List<PlayerGemStoneModel> canInlayList = new List<PlayerGemStoneModel>();
    /// <summary>
    /// 包裹中的宝石是否能升级该孔的宝石
    /// </summary>
    /// <returns></returns>
    bool CheckPackageGemsMeetUpgrade()
    {
        // No upgrade is possible for a locked hole, an empty hole, a gem at max level, or when the
        // next-level gem exceeds the inlay level.
        if (isLock || item == null || item.isMaxLv)
            return false;

        PlayerGemStoneModel nextItem = ItemService.FindElseCreateItemCfg(item.nextLevelId) as PlayerGemStoneModel;
        if (nextItem == null || !nextItem.isMeetInlayLv)
            return false;


        // The stored exp already reaches the next level's requirement, so this returns false.
        if (exp >= item.nextLvNeedExp)
            return false;

        // Candidates are ordered: gems of the same subtype first, then items with subtype 0, each
        // group sorted by StoneAutoAddSort.
        List<ItemModelBase> allList = new List<ItemModelBase>();

        List<ItemModelBase> gemItems = Singleton<PackageService>.instance.FindAllNormalItems(x => x != null && item != null && x.subType == item.subType);//优先使用同类型宝石
        if (gemItems != null && gemItems.Count > 0)
        {
            gemItems.Sort(new StoneAutoAddSort());
            allList.AddRange(gemItems);
        }

        List<ItemModelBase> mineralItems = Singleton<PackageService>.instance.FindAllNormalItems(x => x != null && x.subType == 0);//再次使用矿物
        if (mineralItems != null && mineralItems.Count > 0)
        {
            mineralItems.Sort(new StoneAutoAddSort());
            allList.AddRange(mineralItems);
        }

        if (allList.Count == 0)
            return false;
        // curExp keeps growing across candidates. For example, with exp 40 and need 100, two
        // same-type gems of 25 exp bring it to 90, and one subtype-0 item of 20 reaches 110, so
        // the method returns true.
        int curExp = exp;
        int needExp = item.nextLvNeedExp;
        foreach (ItemModelBase itemModel in allList)
        {
            bool isMeet = false;
            PlayerGemStoneModel itemStone = itemModel as PlayerGemStoneModel;
            // Items that are not gem models, or are at max level, add no experience.
            if (itemStone != null && !itemStone.isMaxLv)
            {
                for (int i = 0; i < itemStone.count; i++)
                {
                    curExp += itemStone.exp;
                    if (curExp >= needExp)
                    {
                        isMeet = true;
                        break;
                    }
                }
            }


            if (isMeet)
                return true;
        }
        return false;
    }


    /// <summary>
    /// Only an empty hole can take a gem, and only if the package holds at least one stone whose
    /// subtype is allowed here and which meets its inlay level.
    /// </summary>
    bool HoleCanInlay()
    {
        if (item != null)//有宝石无法镶嵌
            return false;
        List<PlayerGemStoneModel> cans = GetCanInlayList();
        if (cans != null && cans.Count > 0)
            return true;

        return false;
    }

    /// <summary>
    /// canInlayList is a shared field that is cleared and reassigned on each call. An empty result
    /// is returned as null.
    /// </summary>
    List<PlayerGemStoneModel> GetCanInlayList()
    {
        canInlayList.Clear();
        List<ItemModelBase> items = Singleton<PackageService>.instance.GetItemsByType((int)PackageClassify.ePackage_Stone);
        if (items != null && items.Count > 0)
        {
            List<PlayerGemStoneModel> gems = items.ConvertAll(x => (PlayerGemStoneModel)x);
            if (gems != null && gems.Count > 0)
                canInlayList = gems.FindAll(x => typeIdList.Contains(x.subType) && x.isMeetInlayLv);
        }
        if (canInlayList.Count > 0)
            return canInlayList;
        return null;
    }

    /// <summary>
    /// succEvt runs only when the server answers with errno 0. Local hole state is not changed
    /// here.
    /// </summary>
    public void SendDropGem(Action succEvt)
    {
        GameFacade.QuestStoneDrop(equipPos, holeIndex, new RequestResponseHandler((rsp) =>
        {
            GameSprotoType.game_c2s_stone_drop.response response = (GameSprotoType.game_c2s_stone_drop.response)rsp;

            if (response.errno == 0 && succEvt != null)
            {
                succEvt();
            }
        }));
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        // Fills mStoneTypeList and mTypeIdList from the stone type string together with the
        // player's career.
        MathHelper.ParseStoneTypeByCareer(stoneTypeListStr, out mStoneTypeList, out mTypeIdList);
    }
}
