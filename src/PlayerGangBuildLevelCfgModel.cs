/*
 * Config row for one level of a gang building. After loading, it links to its building type and,
 * when nextId is above 0, to the next level's row. Upgrade conditions are parsed lazily on the
 * first read of upgradeCondition, into both a type-to-level map and display strings.
 */
using UnityEngine;
using System.Collections.Generic;
using GameSprotoType;
using System.Security.Cryptography;
/// <summary>
/// Player gang build level cfg model.
/// </summary>
[CSVModel("conf_cli_league_building")]
public class PlayerGangBuildLevelCfgModel : LiteModelBase
{
    [ModelField("id")]
    public int cfgId;

    [ModelField("type")]
    public int type;

    [ModelField("level")]
    public int level;

    [ModelField("desc")]
    public int descId;

    [TextField("descId")]
    public TextModel descTxt;

    [ModelField("upgrade_condition")]
    public string upgradeConditionStr;
    /// <summary>
    /// 升级条件<建筑类型，等级>
    /// </summary>
    public Dictionary<int, int> upgradeConditionDic = new Dictionary<int, int>();

    /// <summary>
    /// Cache for upgradeCondition. upgradeConditionDic stays empty until this is first built, so
    /// read upgradeCondition before using the map.
    /// </summary>
    private List<string> mUpgradeCondition;

    public List<string> upgradeCondition
    {
        get
        {
            // Built only once; later changes to upgradeConditionStr are not seen.
            if (this.mUpgradeCondition == null)
            {
                this.mUpgradeCondition = new List<string>();

                // Each ';'-separated entry is 'type:level', so '3:2;5:4' gives the map {3:2, 5:4}
                // and two strings. Entries with fewer than two numbers are skipped, and a repeated
                // type keeps its last level.
                List<string> conditionList = MathHelper.ParseStringList(this.upgradeConditionStr, ';');
                if (conditionList != null && conditionList.Count > 0)
                {
                    for (int i = 0; i < conditionList.Count; i++)
                    {
                        List<int> cfgIdAndLvList = MathHelper.ParseNumList(conditionList[i], ':');
                        if (cfgIdAndLvList.Count >= 2)
                        {
                            if (this.upgradeConditionDic.ContainsKey(cfgIdAndLvList[0]))
                                this.upgradeConditionDic[cfgIdAndLvList[0]] = cfgIdAndLvList[1];
                            else
                                this.upgradeConditionDic.Add(cfgIdAndLvList[0], cfgIdAndLvList[1]);

                            string targetStr = string.Empty;
                            // This local typeCfg is the condition's building type, not this row's
                            // field of the same name.
                            var typeCfg = SetService.FindElseCreatePlayerGangBuildTypeCfgModel(cfgIdAndLvList[0], cfgIdAndLvList[0]);
                            var tmTmp = SysDefService.GetTMById(290400);
                            if (tmTmp != null)
                            {
                                targetStr = tmTmp.GetFinalText(new List<object>() { typeCfg.nameTxt != null ? typeCfg.nameTxt.finalText : string.Empty, cfgIdAndLvList[1] });
                            }

                            // Added even when the text template is missing, so each valid entry
                            // yields one string, empty in that case.
                            this.mUpgradeCondition.Add(targetStr);
                        }
                    }
                }
            }

            return mUpgradeCondition;
        }
    }

    [ModelField("upgrade_money")]
    public int upgradeMoney;

    [ModelField("level_up_time")]
    public int levelUpTime;

    [ModelField("max_money")]
    public int maxMoney;

    [ModelField("max_member")]
    public int maxMember;

    [ModelField("next_id")]
    public int nextId;

    [ModelField("keep_money")]
    public int keepMoney;

    [ModelField("name")]
    public int nameId;

    [TextField("nameId")]
    public TextModel nameTxt;

    [ModelField("upgrade_need_money")]
    public int upgradeNeedMoney;

    public PlayerGangBuildTypeCfgModel typeCfg;
    public PlayerGangBuildLevelCfgModel nextBuildLvCfg;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        this.typeCfg = SetService.FindElseCreatePlayerGangBuildTypeCfgModel(type, type);

        if (this.nextId > 0)
            this.nextBuildLvCfg = SetService.FindElseCreatePlayerGangBuildLevelCfgModel(nextId, nextId);
    }
}
