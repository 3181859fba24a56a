/*
 * Reads equipment entry rows from the conf_cli_equip_extra_classify CSV table and builds runtime
 * entry data from them. On load, PlayerEquipmentEntryModel resolves the repair flag, the quality
 * definition with its colors, and the name text. Its string columns are parsed lazily on first
 * property access and cached. EntryInfoModel copies those static ranges from the config it finds
 * by id. Its equipt_tip constructor then overlays the rolled values sent in that data.
 * GetAttrInfoContentStr formats either the ranges or the rolled values into newline-separated
 * text.
 */
using GameSprotoType;
using System;
using UnityEngine;
using System.Collections.Generic;

[CSVModel("conf_cli_equip_extra_classify")]
public class PlayerEquipmentEntryModel : LiteModelBase
{
    /// <summary>
    /// 词条id
    /// </summary>
    [ModelField("id")]
    public int id;
    /// <summary>
    /// 词条名称
    /// </summary>
    [ModelField("name")]
    public int nameId;
    /// <summary>
    /// 名称的文本对象
    /// </summary>
    public TextModel nameText;
    /// <summary>
    /// 品质
    /// </summary>
    [ModelField("extra_quality")]
    public int extraQuality;
    /// <summary>
    /// 可修复
    /// </summary>
    [ModelField("is_can_repair")]
    public int isCanRepairIdx;
    /// <summary>
    /// 属性列表
    /// </summary>
    [ModelField("attr_list")]
    public string attrListStr;
    /// <summary>
    /// 强化附带武技
    /// </summary>
    [ModelField("levelup_skill_list")]
    public string levelupSkillListStr;
    /// <summary>
    /// 强化附带职业技能
    /// </summary>
    [ModelField("levelup_career_skill_list")]
    public string lvUpCareerSkillListStr;
    /// <summary>
    /// 损耗耐久
    /// </summary>
    [ModelField("reduce_dury_rate")]
    public string reduceDuryRateStr;
    /// <summary>
    /// 强化倍率
    /// </summary>
    [ModelField("levelup_bate_rate")]
    public string lvUpBateRateStr;
    /// <summary>
    /// 装备分数
    /// </summary>
    [ModelField("score")]
    public int score;
    /// <summary>
    /// 品质色
    /// </summary>
    public Color color { get; private set; }
    /// <summary>
    /// 黑底色
    /// </summary>
    public Color blackBGColor { get; private set; }
    /// <summary>
    /// 品质定义
    /// </summary>
    public QualityDef quaDef { get; private set; }
    /// <summary>
    /// 可修理
    /// </summary>
    public bool isCanRepair;
    /// <summary>
    /// 属性列表
    /// </summary>
    private List<AttrInfo> mAttrList;
    /// <summary>
    /// 强化武技
    /// </summary>
    private GenerralData mLvupSkill;
    /// <summary>
    /// Cached parse of lvUpCareerSkillListStr, filled by the lvUpCareerSkill getter.
    /// </summary>
    private GenerralData mLvUpCareerSkill;
    /// <summary>
    /// 降低耐久
    /// </summary>
    private GenerralData mReduceDuryRate;
    /// <summary>
    /// 强化倍率
    /// </summary>
    private GenerralData mLvUpBateRate;
    /// <summary>
    /// Parses attrListStr on first access and caches the result. An empty string leaves the list
    /// null, so callers must handle a null return.
    /// </summary>
    public List<AttrInfo> attrList
    {
        get
        {
            if (mAttrList == null && !string.IsNullOrEmpty(attrListStr))
            {
                MathHelper.parseAttrAndRangeListStr(attrListStr, out mAttrList);
            }
            return mAttrList;
        }
    }
    /// <summary>
    /// 强化附加武技
    /// </summary>
    public GenerralData lvUpSkill
    {
        get
        {
            // Expects id:min:max; for example "1001:5:10" gives id 1001, min 5 and max 10. With
            // fewer than three numbers the cache stays null, and parsing is tried again on the
            // next access.
            if (mLvupSkill == null && !string.IsNullOrEmpty(levelupSkillListStr))
            {
                List<int> rangeNList = MathHelper.ParseNumList(levelupSkillListStr, ':');
                if (rangeNList != null && rangeNList.Count >= 3)
                {
                    mLvupSkill = new GenerralData();
                    mLvupSkill.id = rangeNList[0];
                    mLvupSkill.min = rangeNList[1];
                    mLvupSkill.max = rangeNList[2];
                }
            }
            return mLvupSkill;
        }
    }
    public GenerralData lvUpCareerSkill
    {
        get
        {
            // Same id:min:max layout as lvUpSkill, read from the career skill column.
            if(mLvUpCareerSkill == null && !string.IsNullOrEmpty(lvUpCareerSkillListStr))
            {
                var rangeNList = MathHelper.ParseNumList(lvUpCareerSkillListStr, ':');
                if(rangeNList != null && rangeNList.Count >= 3)
                {
                    mLvUpCareerSkill = new GenerralData();
                    mLvUpCareerSkill.id = rangeNList[0];
                    mLvUpCareerSkill.min = rangeNList[1];
                    mLvUpCareerSkill.max = rangeNList[2];
                }
            }
            return mLvUpCareerSkill;
        }
    }
    /// <summary>
    /// 损耗耐久
    /// </summary>
    public GenerralData reduceDuryRate
    {
        get
        {
            // Expects min:max with no id, so id stays 0; for example "20:50" gives min 20 and max
            // 50.
            if (mReduceDuryRate == null && !string.IsNullOrEmpty(reduceDuryRateStr))
            {
                List<int> rangeNList = MathHelper.ParseNumList(reduceDuryRateStr, ':');
                if (rangeNList != null && rangeNList.Count >= 2)
                {
                    mReduceDuryRate = new GenerralData();
                    mReduceDuryRate.min = rangeNList[0];
                    mReduceDuryRate.max = rangeNList[1];
                }
            }
            return mReduceDuryRate;
        }
    }
    /// <summary>
    /// 强化倍率
    /// </summary>
    public GenerralData lvUpBateRate
    {
        get
        {
            // Same min:max layout as reduceDuryRate; id is left at 0.
            if (mLvUpBateRate == null && !string.IsNullOrEmpty(lvUpBateRateStr))
            {
                List<int> rangeNList = MathHelper.ParseNumList(lvUpBateRateStr, ':');
                if (rangeNList != null && rangeNList.Count >= 2)
                {
                    mLvUpBateRate = new GenerralData();
                    mLvUpBateRate.min = rangeNList[0];
                    mLvUpBateRate.max = rangeNList[1];
                }
            }
            return mLvUpBateRate;
        }
    }
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // Converts the integer column to the bool exposed as isCanRepair.
        isCanRepair = MathHelper.SwitchIntToBool(isCanRepairIdx);
        quaDef = SysDefService.GetQualityCfg(extraQuality);
        // When no quality definition exists for extraQuality, color and blackBGColor keep their
        // default Color values.
        if (quaDef != null)
        {
            color = quaDef.quaColor;
            blackBGColor = quaDef.tipsQuaColor;
        }
        nameText = SysDefService.GetTMById(nameId);
    }
}
/// <summary>
/// 拆分类型
/// </summary>
public class GenerralData
{
    /// <summary>
    /// 拆分后的id
    /// </summary>
    public int id;
    /// <summary>
    /// 赋值
    /// </summary>
    public int value;
    /// <summary>
    /// 最大
    /// </summary>
    public int max;
    /// <summary>
    /// 最小
    /// </summary>
    public int min;
}
/// <summary>
/// One entry instance on an item, built from config ranges and optionally overlaid with rolled
/// values from an equipt_tip.
/// </summary>
public class EntryInfoModel : LiteModelBase
{
    public int id;
    public GenerralData lvUpSkill;
    /// <summary>
    /// 强化附带技能，特定职业显示
    /// </summary>
    public GenerralData lvUpCareerSkill;
    public List<AttrInfo> attrList = new List<AttrInfo>();
    public int rdcDuryRate;     //降低耐久
    public GenerralData rdcDuryRateData;
    public int lvUpBateRate;    //强化倍率
    public GenerralData lvUpBateRateData;
    public PlayerEquipmentEntryModel cfg;
    public int entryPos;
    public EntryEquippedType entryEquippedType;

    /// <summary>
    /// Calls _Init first, so that attrList and the GenerralData objects already exist from config
    /// before the rolled values in data are written onto them.
    /// </summary>
    public EntryInfoModel(equipt_tip data)
    {
        id = (int)data.tip_id;
        _Init();
        //动态
        if (data.HasArgs)
        {
            for (int i = 0; i < data.args.Count; i++)
            {
                // Each arg is matched to an existing attribute by OriginalAttrId; args with no
                // match are ignored, and no new attributes are added.
                int attrId = (int)data.args[i].attr_type;
                //无效属性就跳过
                if (attrId.Equals(0))
                {
                    continue;
                }
                AttrInfo attr = attrList.Find(x => x.OriginalAttrId.Equals(attrId));
                if (attr != null)
                {
                    attr.CalcuAttrValue = data.args[i].attr_value;
                }
            }
        }
        // The rolled value is stored only when config already supplied the skill; the skill id
        // always comes from config, not from data.
        if (data.HasLevelup_skill && data.levelup_skill.id > 0 && lvUpSkill != null)
        {
            lvUpSkill.value = (int)data.levelup_skill.value;
        }
        if(data.HasLevelup_career_skill && data.levelup_career_skill.id > 0 && lvUpCareerSkill != null)
        {
            lvUpCareerSkill.value = (int)data.levelup_career_skill.value;
        }
        // A rate of 0 in data leaves value at 0, which the non-range text then shows as 0.
        if (data.rdc_dury_rate > 0 && rdcDuryRateData!= null )
        {
            rdcDuryRateData.value = (int)data.rdc_dury_rate;
        }
        if (data.levelup_bate_rate > 0 && lvUpBateRateData != null)
        {
            lvUpBateRateData.value = (int)data.levelup_bate_rate;
        }
    }

    /// <summary>
    /// Builds config-only entry data; every rolled value stays 0, so this suits range display.
    /// </summary>
    public EntryInfoModel(int entryId)
    {
        id = entryId;
        _Init();
    }

    public bool mIsMultiContent
    {
        get
        {
            return attrList != null && attrList.Count > 1;
        }
    }

    private void _Init()
    {
        // If no config is found for id, every range stays empty or null, and GetAttrInfoContentStr
        // returns an empty string.
        cfg = SetService.FindElseCreatePlayerEquipmentEntryModel(id, id);
        if (cfg != null)
        {
            _SetCfgData();
        }
    }

    /// <summary>
    /// Copies values into new AttrInfo and GenerralData objects, so later writes to rolled values
    /// do not change the cached config objects. Only attrId, min and max are copied into each
    /// AttrInfo.
    /// </summary>
    private void _SetCfgData()
    {
        if (cfg == null)
            return;
        //静态
        if (cfg.attrList != null && cfg.attrList.Count > 0)
        {
            for (int i = 0; i < cfg.attrList.Count; i++)
            {
                AttrInfo attr = new AttrInfo();
                attr.attrId = cfg.attrList[i].OriginalAttrId;
                attr.min = cfg.attrList[i].min;
                attr.max = cfg.attrList[i].max;
                attrList.Add(attr);
            }
        }
        //强化附加武技
        if (cfg.lvUpSkill != null)
        {
            if (lvUpSkill == null)
            {
                lvUpSkill = new GenerralData();
            }
            lvUpSkill.id = cfg.lvUpSkill.id;
            lvUpSkill.max = cfg.lvUpSkill.max;
            lvUpSkill.min = cfg.lvUpSkill.min;
        }
        if(cfg.lvUpCareerSkill != null)
        {
            if(lvUpCareerSkill ==null)
            {
                lvUpCareerSkill = new GenerralData();
            }
            lvUpCareerSkill.id = cfg.lvUpCareerSkill.id;
            lvUpCareerSkill.max = cfg.lvUpCareerSkill.max;
            lvUpCareerSkill.min = cfg.lvUpCareerSkill.min;
        }
        if (cfg.reduceDuryRate != null)
        {
            if (rdcDuryRateData == null)
            {
                rdcDuryRateData = new GenerralData();
            }
            rdcDuryRateData.id = cfg.reduceDuryRate.id;
            rdcDuryRateData.min = cfg.reduceDuryRate.min;
            rdcDuryRateData.max = cfg.reduceDuryRate.max;            
        }

        if (cfg.lvUpBateRate != null)
        {
            if (lvUpBateRateData == null)
            {
                lvUpBateRateData = new GenerralData();
            }
            lvUpBateRateData.min = cfg.lvUpBateRate.min;
            lvUpBateRateData.max = cfg.lvUpBateRate.max;
           
        }
    }
    /// <summary>
    /// Each section adds "\n" only when content is already non-empty, so the text never starts with
    /// a newline. isRange picks min/max text over rolled-value text.
    /// </summary>
    public string GetAttrInfoContentStr(bool isRange = false)
    {
        string content = string.Empty;
        if (attrList != null && attrList.Count > 0)
            content += UIPropService.GetAttrInfoContentStr(attrList, isRange, true);
        //强化武技
        if (lvUpSkill != null)
        {
            if (!string.IsNullOrEmpty(content))
                content += "\n";

            // Resolves the skill's name through the skill config's name id, then through the text
            // table.
            string lvUpSkilName = SysDefService.GetTextStrById(CfgService.gPlayerSkillModelCSVCfgLoader.GetnameIdById(lvUpSkill.id), null);
            if (isRange)
            {
                content += SysDefService.GetTextStrById(130085, new List<object>() { lvUpSkilName, lvUpSkill.min, lvUpSkill.max });
            }
            else
            {
                content += SysDefService.GetTextStrById(130085, new List<object>() { lvUpSkilName, lvUpSkill.value });
            }
        }
        if(lvUpCareerSkill != null)
        {
            if (!string.IsNullOrEmpty(content))
                content += "\n";
            var careerName = string.Empty;
            //职业技能
            List<int> careerIdList;
            // Expands the career id into a list of career ids; their names are joined with single
            // spaces and no trailing space, for example "A B C" for three careers.
            MathHelper.ParseCareer(lvUpCareerSkill.id, out careerIdList);
            for(int i =0; i < careerIdList.Count; i++)
            {
                careerName += SysDefService.GetTextStrById(CfgService.gCareerDefCSVCfgLoader.GetnameIdById(careerIdList[i]));
                if (!i.Equals(careerIdList.Count- 1)) careerName += " ";
            }
            // Range mode shows min and max. A rolled value of 0 substitutes text 130026 for the
            // value, and any other value is shown as is.
            if (isRange)
            {
                content += SysDefService.GetTextStrById(130029, new List<object>() {careerName, lvUpCareerSkill.min, lvUpCareerSkill.max });
            }else if(lvUpCareerSkill.value == 0)
            {
                //没有可使用技能
                content += SysDefService.GetTextStrById(130027, new List<object>() { careerName, SysDefService.GetTextStrById(130026) });
            }
            else
            {
                content += SysDefService.GetTextStrById(130027, new List<object>() { careerName, lvUpCareerSkill.value });
            }
        }
        //降低使用耐久
        if (rdcDuryRateData != null)
        {
            if (!string.IsNullOrEmpty(content))
                content += "\n";
            //百分比
            if (isRange)
            {
                // Stored rates are divided by 100, so a stored value of 250 is shown as 2.5.
                content += SysDefService.GetTextStrById(130088, new List<object>() { rdcDuryRateData.min / 100f, rdcDuryRateData.max / 100f });
            }
            else
            {
                content += SysDefService.GetTextStrById(130087, new List<object>() { rdcDuryRateData.value / 100f });
            }
        }
        //强化倍率
        if (lvUpBateRateData != null)
        {
            if (!string.IsNullOrEmpty(content))
                content += "\n";
            if (isRange)
            {
                // When min equals max, the single-value text is used; for example, 150 and 150
                // show one value of 1.5 instead of a range.
                if (lvUpBateRateData.min != lvUpBateRateData.max)
                {
                    content += SysDefService.GetTextStrById(130030, new List<object>() { lvUpBateRateData.min / 100f, lvUpBateRateData.max / 100f });
                }
                else
                {
                    content += SysDefService.GetTextStrById(130028, new List<object>() { lvUpBateRateData.min / 100f });
                }
            }
            else
            {
                content += SysDefService.GetTextStrById(130028, new List<object>() { lvUpBateRateData.value / 100f });
            }
        }            
        // Returns an empty string when the entry has no attributes and no GenerralData sections.
        return content;
    }
}
