using UnityEngine;
using System.Collections.Generic;
using GameSprotoType;

/// <summary>
/// A gem. Gems are inlaid into the holes of equip parts listed in can_inlay_list, give the
/// attributes of attr_list, and are composed into the gem of next_level_id with the items of
/// upgrade_consume. exp is what the gem is worth when it feeds a hole's gem.
/// </summary>
public class PlayerGemStoneModel : ItemModelBase
{
    [ModelField("can_inlay_list")]
    public string canInlayPartListStr;

    [ModelField("next_level_id")]
    public int nextLevelId;

    [ModelField("exp")]
    public int exp;

    [ModelField("upgrade_consume")]
    public string upgradeConsumeStr;

    [ModelField("attr_list")]
    public string attrListStr;

    [ModelField("attr_info")]
    public int attrInfoId;

    [ModelField("reduce_dury_rate")]
    public int reducDuryRate;

    [ModelField("score")]
    public int score;

    [ModelField("type_desc_id")]
    public int typeDescId;

    [ModelField("type_attr_desc_id")]
    public int typeAttrDescId;

    [TextField("typeDescId")]
    public TextModel typeDescText;

    [TextField("typeAttrDescId")]
    public TextModel typeAttrDesc;

    /// <summary>
    /// Compose types of the compose request: one gem, or every gem of the stack.
    /// </summary>
    public const int gComposeOnce = 1;
    public const int gComposeAll = 2;

    public List<int> canInlayPartList = new List<int>();

    public List<ItemInfoModel> upgradeConsume;

    public List<AttrInfo> attrList;

    public QualityDef quaDef
    {
        get { return QuaDef; }
    }

    public bool isMaxLv
    {
        get { return nextLevelId <= 0; }
    }

    public bool isCanCompose
    {
        get { return !isMaxLv; }
    }

    /// <summary>
    /// A general gem fits no part; it only feeds other gems.
    /// </summary>
    public bool isGeneralStone
    {
        get { return canInlayPartList.Count == 0; }
    }

    public bool isMeetInlayLv
    {
        get { return ZoneObjectService.selfLevel >= use_level; }
    }

    /// <summary>
    /// Exp of the next level's gem, which a hole's gem must gather to level up; 0 at the top level.
    /// </summary>
    public int nextLvNeedExp
    {
        get
        {
            var next = isMaxLv ? null : ItemService.FindElseCreateItemCfg(nextLevelId) as PlayerGemStoneModel;
            return next != null ? next.exp : 0;
        }
    }

    /// <summary>
    /// Score of the gem's attributes, rounded up.
    /// </summary>
    public int AttrScore
    {
        get
        {
            float value = 0f;
            if (attrList != null)
            {
                for (int i = 0; i < attrList.Count; i++)
                {
                    value += attrList[i].ScoreValue;
                }
            }
            return Mathf.CeilToInt(value);
        }
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        canInlayPartList = MathHelper.ParseNumList(canInlayPartListStr, ';');
        MathHelper.ParseItemStr(upgradeConsumeStr, out upgradeConsume);
        MathHelper.ParseAttrListStr(attrListStr, out attrList);
    }

    public override void SaveMemo()
    {
        SetMemoValue(MemoCount, count);
    }

    public void SetByNetParam(item datum)
    {
        if (isSelf)
        {
            SaveMemo();
        }

        uid = datum.guid;
        count = datum.count;
        IsBind = MathHelper.SwitchIntToBool((int)datum.bind);
        src = (int)datum.src;
    }

    /// <summary>
    /// Composing needs a next level and the upgrade items in the bag.
    /// </summary>
    public OperationResult CheckCompose()
    {
        OperationResult result = new OperationResult();
        if (isMaxLv)
        {
            result.result = OperationResultEnum.levelMax;
            return result;
        }
        ItemInfoModel needItem = PackageService.IsOperationMeetCost(upgradeConsume);
        if (needItem != null)
        {
            result.result = OperationResultEnum.needItemCount;
            result.needItemId = needItem.itemId;
            result.needItem = needItem.item;
            result.NeedItemCount = needItem.itemCount;
        }
        return result;
    }

    public void SendComposeGemOnce()
    {
        GameFacade.QuestCompose(uid, gComposeOnce);
    }

    public void SendComposeGemAll()
    {
        GameFacade.QuestCompose(uid, gComposeAll);
    }

    /// <summary>
    /// The attribute lines, joined by attrSep, after the text of the gem type when it has one,
    /// separated by lineSep.
    /// </summary>
    public string GetAttrInfoContentStr(bool isRange, string lineSep, string attrSep)
    {
        string content = string.Empty;
        if (attrList != null)
        {
            for (int i = 0; i < attrList.Count; i++)
            {
                if (i > 0)
                {
                    content += attrSep;
                }
                content += UIPropService.GetAttrInfoContentStr(attrList[i], isRange);
            }
        }
        if (typeAttrDesc != null && !string.IsNullOrEmpty(typeAttrDesc.finalText))
        {
            content = string.IsNullOrEmpty(content) ? typeAttrDesc.finalText : typeAttrDesc.finalText + lineSep + content;
        }
        return content;
    }
}
