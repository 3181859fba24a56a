/*
 * Models of the mount system: the role's current rank with its total score and summed attributes,
 * filled from server data, and rows of the mount sheets (fate, level, fate per mount, rank) whose
 * item and attribute strings are parsed once the sheet is loaded. MountCurrRankModel and
 * MountMountFateModel find their sheet rows through MountService, by rank or by fate id and level.
 * Their update methods end with NotifyDatumChange, so views showing them redraw.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// An attribute as it is now and as it would be after the next upgrade; next stays null when not
/// given.
/// </summary>
public class MountAttrInfoModel : LiteModelBase
{
    public AttrInfo currAttr
    {
        get;
        private set;
    }

    public AttrInfo nextAttr
    {
        get;
        private set;
    }

	public void SetAttr( AttrInfo curr,AttrInfo next = null)
    {
        currAttr = curr;
        nextAttr = next;
    }
}

public class MountCurrRankModel : ModelBase
{
    public MountRankModel rank
    {
        get;
        private set;
    }

    public long totalScore
    {
        get;
        private set;
    }

    public List<AttrInfo> totalAttrList
    {
        get;
        private set;
    }

    public int rankLevel
    {
        // A role with no rank row reads as rank level 0.
        get { return rank != null ? rank.rankLevel : 0; }
    }
    /// <summary>
    /// Rebuilds totalAttrList from scratch with one entry per attribute the role's career lists,
    /// ordered by sort, taking the server's value or 0 when the server sent none. For example,
    /// career attributes A (sort 2) and B (sort 1) with only A=50 sent give [B=0, A=50]. Without an
    /// attribute list the result is empty.
    /// </summary>
    public void UpdateRank(GameSprotoType.mount_data data)
    {
        rank = MountService.GetRank( (int)data.rank );
        if (rank != null)
        {
            // Progress toward the next rank is stored on the rank row itself, in currUpgradeVal.
            rank.currUpgradeVal = (int)data.rank_val;
        }

        totalScore = data.total_score;
        if (totalAttrList == null)
        {
            totalAttrList = new List<AttrInfo>();
        }

        totalAttrList.Clear();
        List<PlayerAttrScoreModel> attrScoreList = UIPropService.GetAttrScoreListByMountCareerMask(ZoneObjectService.selfCareer - 1);
        if (data.HasAttr_list && attrScoreList != null)
        {
            attrScoreList.Sort((x, y) =>
            {
                return x.sort.CompareTo(y.sort);
            });

            for (int i = 0, max = attrScoreList.Count; i < max; i++)
            {
                AttrInfo attr = new AttrInfo();
                attr.attrId = attrScoreList[i].id;
                var beLocal = data.attr_list.Find(x => (int)x.attr_type == attr.attrId);
                attr.CalcuAttrValue = beLocal != null ? beLocal.attr_value : 0;
                totalAttrList.Add(attr);
            }
        }

        NotifyDatumChange();
    }

    /// <summary>
    /// Merges instead of rebuilding: each attribute sent overwrites the matching entry or is
    /// appended, and entries not sent keep their values. For example, [B=0, A=50] with A=70 and C=5
    /// sent becomes [B=0, A=70, C=5]. The rank is left unchanged.
    /// </summary>
    public void UpdateRank(GameS2CSprotoType.game_s2c_update_mount_data.request request)
    {
        totalScore = request.total_score;
        if (totalAttrList == null)
        {
            totalAttrList = new List<AttrInfo>();
        }

        for (int i = 0, max = request.HasAttr_list ? request.attr_list.Count : 0; i < max; i++ )
        {
            AttrInfo attrinfo = totalAttrList.Find(x => (int)x.attrId == (int)request.attr_list[i].attr_type);
            if (attrinfo == null)
            {
                attrinfo = new AttrInfo();
                attrinfo.attrId = (int)request.attr_list[i].attr_type;
                attrinfo.CalcuAttrValue = request.attr_list[i].attr_value;
                totalAttrList.Add(attrinfo);
            }
            else
            {
                attrinfo.attrId = (int)request.attr_list[i].attr_type;
                attrinfo.CalcuAttrValue = request.attr_list[i].attr_value;
            }
        }

        NotifyDatumChange();
    }

    /// <summary>
    /// Sets only the rank and its progress; score and attributes keep their values.
    /// </summary>
    public void UpdateRank(int rankId, int rankVal)
    {
        rank = MountService.GetRank(rankId);
        if (rank != null)
        {
            rank.currUpgradeVal = rankVal;
        }

        NotifyDatumChange();
    }
}

[CSVModel("conf_cli_mount_fate")]
public class MountFateModel : LiteModel
{
    [ModelField("fate_id")]
    public int fateId;

    [ModelField("attr_list")]
    public string attrListStr;

    [ModelField("condition_list")]
    public string conditionListStr;

    public List<string> conditonList;

    [ModelField("upgrade_consume")]
    public string upgradeConsumeStr;

    public List<ItemInfoModel> upgradeConsumeList;

    [ModelField("quality")]
    public int quality;

    public string qualitySprite;

    [ModelField("need_level")]
    public int needLevel;

    /// <summary>
    /// Parsed again on every read for the role's current career, so the result follows the career
    /// and is not cached.
    /// </summary>
    public List<AttrInfo> attrList
    {
        get
        {
            return MathHelper.ParseAttrListStrByCareer(attrListStr, ZoneObjectService.selfCareer);
        }
    }

    /// <summary>
    /// The same fate one level higher, looked up by fate id and level plus one.
    /// </summary>
    public MountFateModel nextFateModel
    {
        get { return MountService.GetFate(fateId, level + 1); }
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        MathHelper.ParseItemStr(upgradeConsumeStr, out upgradeConsumeList);
        // Entries are split on ';' with empty ones dropped; canUpgrade later reads each entry as
        // colon-separated parts.
        conditonList  =  MathHelper.ParseStringList(conditionListStr, new char[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries);
        qualitySprite = CfgService.gQualityDefCSVCfgLoader.GetmountBgById(quality);
    }
}

[CSVModel("conf_cli_mount_level")]
public class MountLevelModel : LiteModel
{
    [ModelField("mount_id")]
    public int mountId;

    [ModelField("attr_list")]
    public string attrStr;
    public List<AttrInfo> attrList;

    [ModelField("upgrade_consume")]
    public string upgradeConsumeStr;
    public List<ItemInfoModel> consumeList;

    [ModelField("need_level")]
    public int needLevel;
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        MathHelper.ParseItemStr(upgradeConsumeStr, out consumeList);
        MathHelper.ParseAttrListStr(attrStr, out attrList);
    }
}

/// <summary>
/// The role's level in the fate whose id is cfgId; level 0 means the fate is still locked.
/// </summary>
[CSVModel("conf_cli_mount_mount_fate")]
public class MountMountFateModel : ModelBase
{
    public int levelId
    {
        get;
        private set;
    }

    public MountFateModel currFateModel
    {
        get
        {
            return MountService.GetFate(cfgId, levelId);
        }
    }

    public MountFateModel nextFateModel
    {
        get { return MountService.GetFate(cfgId, levelId + 1); }
    }

    public bool unlock
    {
        get { return levelId > 0; }
    }

    /// <summary>
    /// False when there is no row for the current level. Each condition with at least three parts
    /// names a mount in its second part, and that mount must exist and be unlocked; for example
    /// "x:12:y" requires mount 12. Entries with fewer parts are skipped. Last, the role's level
    /// must reach needLevel.
    /// </summary>
    public bool canUpgrade
    {
        get 
        {
            if (currFateModel == null)
            {
                return false;
            }

            for ( int i = 0, max = currFateModel.conditonList.Count; i < max; i ++ )
            {
                string[] conds = currFateModel.conditonList[i].Split(':');
                if (conds.Length < 3)
                {
                    continue;
                }
                PlayerMountModel mountModel = MountService.GetModel(MathHelper.TransStrToInt(conds[1]));
                if (mountModel == null || !mountModel.unlock)
                {
                    return false;
                }
            }
            return ZoneObjectService.selfLevel >= currFateModel.needLevel;

        }
    }

    /// <summary>
    /// True only when the bag holds the upgrade cost of the current level and canUpgrade holds.
    /// </summary>
    public bool UpgradeMeetCond
    {
        get 
        {
            OperationResult opre = PackageService.CheckOperationMeetCost(currFateModel.upgradeConsumeList);
            return opre.success && canUpgrade;            
        }
    }

    /// <summary>
    /// Setting the level also switches which fate rows currFateModel and nextFateModel return.
    /// </summary>
    public void SetLevel(int level)
    {
        levelId = level;
        NotifyDatumChange();
    }
}

[CSVModel("conf_cli_mount_rank")]
public class MountRankModel : LiteModel
{
    [ModelField("rank")]
    public int rankLevel;

    [ModelField("rank_val")]
    public int rankVal;

    [ModelField("upgrade_consume")]
    public string upgradeConsumeStr;
    public List<ItemInfoModel> consumeList;

    [ModelField("attr_list")]
    public string attrListStr;
    public List<AttrInfo> attrList;

    [ModelField("speed")]
    public int speed;

    [ModelField("need_level")]
    public int needLevel;

    /// <summary>
    /// The row one rank higher, looked up by rank level plus one.
    /// </summary>
    public MountRankModel nextRank
    {
        get
        {
            return MountService.GetRank(rankLevel + 1);
        }
    }
    /// <summary>
    /// Not read from the sheet; MountCurrRankModel.UpdateRank writes it.
    /// </summary>
    public int currUpgradeVal;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        MathHelper.ParseItemStr(upgradeConsumeStr, out consumeList);
        MathHelper.ParseAttrListStr(attrListStr, out attrList);
    }
}
