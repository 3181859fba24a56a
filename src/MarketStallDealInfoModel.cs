/// <summary>
/// 交易记录Item bean
/// </summary>
[InstModel("MarketStallDealInfoModel", typeof(string), true)]
public class MarketStallDealInfoModel : ModelBase
{
    /// <summary>
    /// Server time of the sale; formatTime renders it.
    /// </summary>
    public long buyTime;
    public string buyName;
    public int career;
    public int sex;
    public int income;
    public int tax;
    public int count;
 
    private CareerDef mCareerDef;
    /// <summary>
    /// Fetched again whenever career differs from the cached definition's cfgId, so updating the
    /// object for another buyer picks up the new career. A null lookup is retried on the next read.
    /// </summary>
    public CareerDef careerDef
    {
        get
        {
            if (mCareerDef == null ||
                (mCareerDef != null && mCareerDef.cfgId != career))
            {
                mCareerDef = SysDefService.GetCareerById(career);
            }
            return mCareerDef;
        }
    }

    private MarketStallCfgModel mStallCfg;
    /// <summary>
    /// Same refresh rule, keyed on cfgId, which SetElseUpdateData fills from stall_id.
    /// </summary>
    public MarketStallCfgModel stallCfg
    {
        get
        {
            if (mStallCfg == null || (mStallCfg != null && mStallCfg.cfgId != cfgId))
            {
                mStallCfg = SetService.FindElseCreateMarketStallCfgModel(cfgId, cfgId);
            }
            return mStallCfg;
        }
    }

    /// <summary>
    /// Copies one stall_deal_info message, using deal_uid as uid and casting most numeric fields to
    /// int. The cached career and stall lookups refresh on their next read because their keys
    /// change here.
    /// </summary>
    public void SetElseUpdateData(GameSprotoType.stall_deal_info data)
    {
        uid = data.deal_uid;
        cfgId = (int)data.stall_id;
        buyTime = data.time;
        buyName = data.player_name;
        income = (int)data.income;
        tax = (int)data.tax;
        sex = (int)data.player_sex;
        career = (int)data.player_career;
        level = (int)data.player_level;
        count = (int) data.count;
    }

    #region 视图相关
    /// <summary>
    /// Career icon for the buyer's sex, passing true where careerIconS passes false. Both return an
    /// empty string when no career definition is found.
    /// </summary>
    public string careerIcon
    {
        get
        {
            if (careerDef != null)
            {
                return careerDef.getPlayerIcon(sex, true);
            }
            return string.Empty;
        }
    }
    public string careerIconS
    {
        get
        {
            if (careerDef != null)
            {
                return careerDef.getPlayerIcon(sex, false);
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Server time as date and 24-hour clock time.
    /// </summary>
    public string formatTime
    {
        get
        {
            return TimerService.TransferServTimeToFmt(buyTime, "yyyy/MM/dd HH:mm:ss");
        }
    }

    /// <summary>
    /// Name text of the stall row's item, or empty when the row or its text is missing.
    /// </summary>
    public string itemName
    {
        get
        {
            if (stallCfg != null && stallCfg.itemNameText != null)
            {
                return stallCfg.itemNameText.finalText;
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Icon of the stall row's currency item, or empty when the row or the item is missing.
    /// </summary>
    public string coinIcon
    {
        get
        {
            if (stallCfg != null && stallCfg.consumeItemCfg != null)
            {
                return stallCfg.consumeItemCfg.icon;
            }
            return string.Empty;
        }
    }
    #endregion
}
