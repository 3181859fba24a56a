/*
 * Static helpers that turn item, attribute and player-level data into display strings and colors
 * for item tips and coin panels. Attribute entries become text through templates looked up by id
 * in SysDefService; the template is chosen by whether the attribute is a reduction, whether it is
 * a flat value, and whether a range is shown. The coin-panel helpers may first swap the requested
 * item for a replacement when the package holds none of it, then fill a ContainerItem for each
 * panel. Attribute score models are loaded on first query into a set held by SetService and then
 * filtered by one classification field. Two comparers order score models by sort or by petSort.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every member shown is static, so callers reach it through the type name rather than through the
/// singleton instance.
/// </summary>
public class UIPropService : Singleton<UIPropService>
{

    /// <summary>
    /// 满足需求的属性条目颜色
    /// </summary>
    public static Color MeetColor
    {
        get
        {
            // Read from configuration on every access rather than cached, so a changed color id
            // takes effect on the next call.
            return SysDefService.GetColorById(Formula.FMA_MEET_COLOR_ID);
        }
    }
    /// <summary>
    /// 未满足需求的属性条目颜色
    /// </summary>
    public static Color UnMeetColor = Color.red;
    /// <summary>
    /// tips右侧按钮类型
    /// </summary>
    public enum PROP_SHOW_OPERATION
    {
        /// <summary>
        /// Values are implicit and start at 0 with this entry, so inserting a member in the middle
        /// renumbers every member after it.
        /// </summary>
        PROP_SHOW_OPEATION_NO_DEFINE,                   //没有定义
        PROP_SHOW_OPERATION_TIPS,                       //简易tips
        PROP_SHOW_OPERATION_PACKAGE_TIPS,               //背包物品tips
        PROP_SHOW_OPERATION_EQUIP_TIPS,                 //装备tips（详细tips）
        PROP_SHOW_OPERATION_CONSUME_TIPS,               //消耗物品tips（看消耗）
        PROP_SHOW_OPERATION_GET_AWAY,                   //获取途径tips（待办图书）
        PROP_SHOW_OPERATION_SHOPITEM,                   //商店tips
        PROP_SHOW_OPERATION_MARKETITEM_ONSALE,          //交易所物品带上架按钮tips，供待售列表
        PROP_SHOW_OPERATION_MARKETITEM,                 //交易所物品tips
        PROP_SHOW_OPERATION_AWARD,                      //物品奖励(计数不同于大部分物品计数)
        PROP_SHOW_OPEARTION_SUBMITITEM,                 //任务提交物品(显示已有数量(获得数量))
        PROP_SHOW_OPEARTION_INLAY_GEM_ITEM,             //宝石镶嵌tips
        PROP_SHOW_OPEARTION_PREVIEW_ITEM,               //装备预览tips
        PROP_SHOW_OPERATION_DEPOT_TIPS,                 //仓库物品(比较tips，仓库自身物品点击会同步 PackageTips tips)
        PROP_SHOW_OPERATION_DEPOT_PACKAGE_TIPS,         //具有拖拽功能的 PackageTips
        PROP_SHOW_OPERATION_OTHER_PLAYER_EQUIP_TIPS,    //查看其他玩家的装备Tips
        PROP_SHOW_OPERATION_ADVANCED_DECOMPOSE_TIPS,    //显示物品可分解属性
        PROP_SHOW_OPERATION_PARENT_CLICK,               //作用在parent上的点击事件
        PROP_SHOW_OPERATION_NOSHOW_TAG,                 //不显示tag标签       
    }
    /// <summary>
    /// 根据品质id 获取颜色
    /// </summary>
    /// <param name="qua"></param>
    /// <returns></returns>
    public static Color GetColorByQua(int qua)
    {
        // Color lookup is delegated to the configuration service; no range check is made on the
        // quality here.
        return SysDefService.GetColorByQuality(qua);
    }
    /// <summary>
    /// 获取属性值列表
    /// </summary>
    /// <returns></returns>
    public static string GetAttrInfoListContentStr(List<AttrInfo> attrList, string sep = ",")
    {
        // Returns an empty string for a null list. Null entries add no text.
        string result = string.Empty;
        if (null != attrList)
        {
            AttrInfo ai = null;
            for (int i = 0; i < attrList.Count; ++i)
            {
                ai = attrList[i];

                if (null != ai)
                {
                    // Formats each entry with the single-item overload, so isRange is false and
                    // the computed value is shown.
                    result += GetAttrInfoContentStr(ai);

                    if (i != attrList.Count - 1)
                    {
                        result += sep;
                    }
                }
            }
        }

        return result;
    }
    /// <summary>
    /// 比较使用等级与玩家等级
    /// </summary>
    /// <param name="useLv"></param>
    /// <returns></returns>
    public static bool CheckMeetUseLv(int useLv)
    {
        // The requirement is met when the player's level equals or exceeds it; for example, level
        // 30 with useLv 30 passes.
        return ZoneObjectService.selfLevel >= useLv;
    }
    /// <summary>
    /// 显示使用等级的颜色
    /// </summary>
    /// <param name="useLv"></param>
    /// <returns></returns>
    public static Color GetLvDisplayColorByUseLv(int useLv)
    {
        // Uses the configured meet color when the level check passes, and the red unmet color when
        // it fails.
        if (CheckMeetUseLv(useLv))
        {
            return UIPropService.MeetColor;
        }
        else
        {
            return UIPropService.UnMeetColor;
        }
    }
    /// <summary>
    /// 获取物品数量与名称组合
    /// </summary>
    /// <param name="list"></param>
    /// <returns></returns>
    public static string GetItemInfoNumAndNameStr(List<ItemInfoModel> list)
    {
        string result = string.Empty;
        if (null != list)
        {
            int count = list.Count;
            for (int i = 0; i < list.Count; ++i)
            {
                // Only entries with a positive id and a positive count add text, so placeholder
                // entries with zero id or count are left out.
                if (list[i].itemId > 0 && list[i].itemCount > 0)
                {
                    result += list[i].GetNumAndNameStr();
                    if (!i.Equals(count - 1))
                    {
                        result += ",";
                    }
                }
            }
        }
        return result;
    }
    /// <summary>
    /// When change is true and the package holds zero of the item, the item returned by
    /// PackageService.GetReplaceItem is used instead. The swap happens before either panel is
    /// filled, so the consume and have panels both show the same item.
    /// </summary>
    public static void SetCoinConsumeAndHave(CoinPanel consume, CoinPanel have, ItemInfoModel itemInfo, bool isShowZero = false, bool change = true)
    {
        if (change)
        {
            if (itemInfo != null)
            {
                // The third argument is passed as true on this count. Only an exact zero triggers
                // the replacement lookup.
                long count = PackageService.GetItemCountById(itemInfo.itemId, itemInfo.bindType, true);
                if (count == 0)
                {
                    ReplaceItemModel replaceItem = PackageService.GetReplaceItem(itemInfo);
                    if (replaceItem != null)
                    {
                        if (replaceItem.replaceItem != null)
                        {
                            itemInfo = replaceItem.replaceItem;
                        }
                    }
                }
            }
        }

        if (consume != null)
        {
            // A fresh ContainerItem is built for the consume panel. A null itemInfo leaves id and
            // type at their defaults and shows a count of 0.
            ContainerItem itm = new ContainerItem();
            if (itemInfo != null)
            {
                itm.id = itemInfo.itemId;
                itm.type = itemInfo == null ? itemBindType.bind : itemInfo.bindType;
                // isShowZero forces the displayed count to 0 even when itemInfo carries a positive
                // count.
                itm.consumeCount = isShowZero ? 0 : itemInfo.itemCount;
            }
            else
            {
                itm.consumeCount = 0;
            }
            consume.liteDatum = itm;
        }

        // The have panel receives the same possibly replaced itemInfo that the consume panel used.
        SetCoinHave(have, itemInfo, isShowZero);
    }
    /// <summary>
    /// Builds the same ContainerItem as the consume-panel setup. The only difference is the
    /// isGetPackageCount flag set on the panel's data.
    /// </summary>
    public static void SetCoinHave(CoinPanel have, ItemInfoModel itemInfo, bool isShowZero = false)
    {
        if (have != null)
        {
            ContainerItem itm = new ContainerItem();
            if (itemInfo != null)
            {
                itm.id = itemInfo.itemId;
                itm.type = itemInfo == null ? itemBindType.bind : itemInfo.bindType;
                itm.consumeCount = isShowZero ? 0 : itemInfo.itemCount;
                itm.isGetPackageCount = true;
            }
            else
            {
                itm.consumeCount = 0;
            }
            have.liteDatum = itm;
        }
    }
    /// <summary>
    /// Works like SetCoinConsumeAndHave with change true, but the replacement check always runs and
    /// only the consume panel is filled.
    /// </summary>
    public static void SetCoinConsumeCanReplace(CoinPanel consume, ItemInfoModel itemInfo, bool isShowZero = false)
    {
        if (itemInfo != null)
        {
            long count = PackageService.GetItemCountById(itemInfo.itemId, itemInfo.bindType, true);
            if (count == 0)
            {
                ReplaceItemModel replaceItem = PackageService.GetReplaceItem(itemInfo);

                if (replaceItem != null)
                {
                    if (replaceItem.replaceItem != null)
                    {
                        itemInfo = replaceItem.replaceItem;
                    }
                }
            }
        }

        if (null != consume)
        {
            ContainerItem itm = new ContainerItem();
            if (itemInfo != null)
            {
                itm.id = itemInfo.itemId;
                itm.type = itemInfo == null ? itemBindType.bind : itemInfo.bindType;
                itm.consumeCount = isShowZero ? 0 : itemInfo.itemCount;
            }
            else
            {
                itm.consumeCount = 0;
            }
            consume.liteDatum = itm;
        }
    }
    /// <summary>
    /// Builds a two-argument list, the name and then the value text, and formats it with template
    /// 130041. A null model or a null equipment returns an empty string.
    /// </summary>
    public static string GetShowEquipBaseAttrInfoStr(ShowAttrInfoModel showModel, PlayerEquipmentModel equip, bool isCalcuPart = true)
    {
        if (showModel == null || equip == null)
        {
            return string.Empty;
        }

        List<object> list = new List<object>();
        list.Add(showModel.nameText != null ? showModel.nameText.finalText : string.Empty);

        string attrVal = string.Empty;
        if (equip.isAppraisal)
        {
            // For appraised equipment, each attribute's computed base value is rounded up and the
            // values are joined with "-". For example, 12.2 and 18.7 give "13-19".
            for (int i = 0; i < showModel.attrList.Count; ++i)
            {
                if (i > 0)
                {
                    attrVal += "-";
                }
                int attVal = Mathf.CeilToInt(equip.GetCalcuBaseAttrValue(showModel.attrList[i], true));
                attrVal += attVal;
            }
            // An empty attrList leaves attrVal empty, so the value argument is an empty string.
            list.Add(string.IsNullOrEmpty(attrVal) ? string.Empty : attrVal);
        }
        else
        {
            // Unappraised equipment shows text 130026 in place of the numbers.
            TextModel tm = SysDefService.GetTMById(130026);
            list.Add(tm != null ? tm.finalText : string.Empty);
        }

        return SysDefService.GetTextStrById(130041, list);
    }
    /// <summary>
    /// A null input returns null and an empty input returns an empty list. Attack and magic-attack
    /// min/max pairs are merged into single range entries placed first, and all other attributes
    /// follow one per entry in input order.
    /// </summary>
    public static List<ShowAttrInfoModel> GetShowAttrInfoModelList(List<AttrInfo> list)
    {
        if (null == list)
        {
            return null;
        }
        List<ShowAttrInfoModel> result = new List<ShowAttrInfoModel>();
        if (null != list && list.Count > 0)
        {
            // Find returns the first match only, so a duplicate min or max id beyond the first is
            // ignored.
            AttrInfo minAtkAI = list.Find(x => x.attrId.Equals((int)BaseAttr.atk_min));
            AttrInfo maxAtkAI = list.Find(x => x.attrId.Equals((int)BaseAttr.atk_max));
            // A pair is merged only when both ends are present. The loop below skips all four ids,
            // so a lone min or lone max does not appear in the result at all.
            if (minAtkAI != null && maxAtkAI != null)
            {
                ShowAttrInfoModel attkRangeAI = new ShowAttrInfoModel();
                attkRangeAI.nameText = SysDefService.GetTMById(30500);
                attkRangeAI.attrList.Add(minAtkAI);
                attkRangeAI.attrList.Add(maxAtkAI);
                result.Add(attkRangeAI);
            }

            AttrInfo minMAtkAI = list.Find(x => x.attrId.Equals((int)BaseAttr.mAtk_min));
            AttrInfo maxMAtkAI = list.Find(x => x.attrId.Equals((int)BaseAttr.mAtk_max));
            if (minMAtkAI != null && maxMAtkAI != null)
            {
                ShowAttrInfoModel mAtkRangeAI = new ShowAttrInfoModel();
                mAtkRangeAI.nameText = SysDefService.GetTMById(30501);
                mAtkRangeAI.attrList.Add(minMAtkAI);
                mAtkRangeAI.attrList.Add(maxMAtkAI);
                result.Add(mAtkRangeAI);
            }

            for (int i = 0; i < list.Count; ++i)
            {
                AttrInfo attrInfo = list[i];
                if (!attrInfo.attrId.Equals((int)BaseAttr.atk_min)
                    && !attrInfo.attrId.Equals((int)BaseAttr.atk_max)
                    && !attrInfo.attrId.Equals((int)BaseAttr.mAtk_min)
                    && !attrInfo.attrId.Equals((int)BaseAttr.mAtk_max))
                {
                    ShowAttrInfoModel showModel = new ShowAttrInfoModel();
                    // The entry's name is null when the attribute has no attrModel.
                    showModel.nameText = attrInfo.attrModel != null ? attrInfo.attrModel.nameText : null;
                    showModel.attrList.Add(attrInfo);
                    result.Add(showModel);
                }
            }
        }
        return result;
    }
    /// <summary>
    /// True for the three resistance attribute ids. GetAttrInfoContentStr uses it to pick the
    /// reduction templates 130022 and 130024.
    /// </summary>
    private static bool _isReduce(int attrId)
    {
        return attrId.Equals((int)BaseAttr.res_p_def) || attrId.Equals((int)BaseAttr.res_m_def) || attrId.Equals((int)BaseAttr.res_spell);
    }

    #region 属性文字
    /// <summary>
    /// Shared global set; every score query reads and fills this same object.
    /// </summary>
    private static PlayerAttrScoreModelSet attrScoreSet
    {
        get
        {
            return SetService.gPlayerAttrScoreModelSet;
        }
    }
    private static void LoadAllAttrScore()
    {
        // Loads only while the set is empty. If filling adds nothing, every later query tries to
        // load again.
        if (attrScoreSet.count.Equals(0))
        {
            SetService.FillAllPlayerAttrScoreModel(attrScoreSet);
        }
    }
    /// <summary>
    /// 获取所有属性得分枚举
    /// </summary>
    /// <returns></returns>
    public static List<PlayerAttrScoreModel> GetAllAttrScore()
    {
        LoadAllAttrScore();
        return attrScoreSet.models;
    }
    /// <summary>
    /// 根据id获取属性得分数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static PlayerAttrScoreModel GetAttrScoreById(int id)
    {
        LoadAllAttrScore();
        return attrScoreSet.GetModel(id);
    }
    /// <summary>
    /// 根据分类获取属性得分列表
    /// </summary>
    /// <param name="classify"></param>
    /// <returns></returns>
    public static List<PlayerAttrScoreModel> GetAttrScoreListByClassify(int classify)
    {
        // Returns null when no score list is available; otherwise FindAll returns a new list,
        // which may be empty.
        List<PlayerAttrScoreModel> tempList = null;
        List<PlayerAttrScoreModel> totalList = GetAllAttrScore();
        if (null != totalList)
        {
            tempList = totalList.FindAll(x => x.classify.Equals(classify));
        }
        return tempList;
    }
    /// <summary>
    /// 根据分类获取属性得分列表
    /// </summary>
    /// <param name="classify"></param>
    /// <returns></returns>
    public static List<PlayerAttrScoreModel> GetAttrScoreListByShowClassify(int classify)
    {
        // Same as the classify filter, but matches on showClassify.
        List<PlayerAttrScoreModel> tempList = null;
        List<PlayerAttrScoreModel> totalList = GetAllAttrScore();
        if (null != totalList)
        {
            tempList = totalList.FindAll(x => x.showClassify.Equals(classify));
        }
        return tempList;
    }
    /// <summary>
    /// 宠物分类获取属性得分列表
    /// </summary>
    /// <param name="classify"></param>
    /// <returns></returns>
    public static List<PlayerAttrScoreModel> GetAttrScoreListByPetClassify(int classify)
    {
        // Same filter, matching petClassify.
        List<PlayerAttrScoreModel> tempList = null;
        List<PlayerAttrScoreModel> totalList = GetAllAttrScore();
        if (null != totalList)
        {
            tempList = totalList.FindAll(x => x.petClassify.Equals(classify));
        }
        return tempList;
    }
    /// <summary>
    /// 坐骑职业分类获取属性得分信息
    /// </summary>
    /// <param name="career"></param>
    /// <returns></returns>
    public static List<PlayerAttrScoreModel> GetAttrScoreListByMountCareerMask(int career)
    {
        List<PlayerAttrScoreModel> tempList = null;
        List<PlayerAttrScoreModel> totalList = GetAllAttrScore();
        if (null != totalList)
        {
            // A model matches when LayerInMask accepts the given career against that model's
            // mountCareerMask.
            tempList = totalList.FindAll(x => LayerBase<CommonLayerStruct>.LayerInMask(career, x.mountCareerMask));
        }
        return tempList;
    }
    #endregion 属性文字
    #region 显示属性数值        
    /// <summary>
    /// 获取属性信息内容
    /// </summary>
    /// <param name="list">属性列表</param>
    /// <param name="isWrap">是否换行</param>
    /// <returns></returns>
    public static string GetAttrInfoContentStr(List<AttrInfo> list, bool isRange = false, bool isWrap = true)
    {
        // Entries are separated by a newline when isWrap is true and by ";" otherwise, with no
        // separator after the last one. For example, two entries with isWrap false give "A;B". A
        // null list gives an empty string.
        string result = string.Empty;
        if (null != list)
        {
            for (int i = 0; i < list.Count; ++i)
            {
                result += GetAttrInfoContentStr(list[i], isRange);
                if (!i.Equals(list.Count - 1))
                {
                    if (isWrap)
                    {
                        result += "\n";
                    }
                    else
                    {
                        result += ";";
                    }
                }
            }
        }
        return result;
    }
    /// <summary>
    /// 属性规则，可显示文本
    /// </summary>
    /// <param name="attrInfo"></param>
    /// <returns></returns>
    public static string GetAttrInfoContentStr(AttrInfo attrInfo, bool isRange = false)
    {
        // A null attribute yields an empty string before any template lookup.
        if (null == attrInfo)
        {
            return string.Empty;
        }
        TextModel tm = null;

        bool isReduce = _isReduce(attrInfo.attrId);
        // Min and max are compared exactly, so only identical values count as the same and use the
        // single-value template.
        bool isSame = attrInfo.GetMaxValue == attrInfo.GetMinValue;
        bool isValue = attrInfo.valueType == AttrInfo.AttrValueType.value;

        // In range mode, differing min and max use 130021 for flat values or 130023 otherwise.
        // Equal values, and all non-range calls, use 130022/130024 for reductions or 130020/130025
        // for the rest.
        if (isRange)
        {
            if (isSame)
            {
                if (isReduce)
                {
                    tm = SysDefService.GetTMById(isValue ? 130022 : 130024);
                }
                else
                {
                    tm = SysDefService.GetTMById(isValue ? 130020 : 130025);
                }
            }
            else
            {
                tm = SysDefService.GetTMById(isValue ? 130021 : 130023);
            }
        }
        else
        {
            if (isReduce)
            {
                tm = SysDefService.GetTMById(isValue ? 130022 : 130024);
            }
            else
            {
                tm = SysDefService.GetTMById(isValue ? 130020 : 130025);
            }
        }


        // The argument list starts with the attribute name, which is empty when no model or name
        // text exists. It then holds either the min and max or a single computed value.
        List<object> list = new List<object>();
        if (null != attrInfo)
        {
            list.Add(attrInfo.attrModel != null && attrInfo.attrModel.nameText != null ? attrInfo.attrModel.nameText.finalText : string.Empty);
            if (isRange)
            {
                list.Add(attrInfo.GetMinValue);
                list.Add(attrInfo.GetMaxValue);
            }
            else
            {
                // A computed value of exactly zero is replaced by text 130026 instead of printing
                // "0".
                list.Add(!attrInfo.CalcuAttrValue.Equals(0.0f) ? attrInfo.CalcuAttrValue.ToString() : SysDefService.GetTextStrById(130026));
            }
        }
        // A missing template yields an empty string rather than an unformatted name.
        return tm != null ? tm.GetFinalText(list) : string.Empty;
    }
    #endregion
}
/// <summary>
/// 角色属性工具
/// </summary>
public class PlayerAttrScoreModelSort : IComparer<PlayerAttrScoreModel>
{
    /// <summary>
    /// Orders ascending by the sort field; it is meant for List.Sort and similar calls.
    /// </summary>
    public int Compare(PlayerAttrScoreModel lhs, PlayerAttrScoreModel rhs)
    {
        return lhs.sort.CompareTo(rhs.sort);
    }
}
/// <summary>
/// 角色属性工具
/// </summary>
public class PlayerAttrScoreModelPetSort : IComparer<PlayerAttrScoreModel>
{
    /// <summary>
    /// Orders ascending by petSort, for lists used in pet contexts.
    /// </summary>
    public int Compare(PlayerAttrScoreModel lhs, PlayerAttrScoreModel rhs)
    {
        return lhs.petSort.CompareTo(rhs.petSort);
    }
}
