/// <summary>
/// Holds one finished auction deal sent by the server. SetElseUpdateData copies an
/// auction_deal_info message into the fields, uses deal_uid as uid and casts most numeric values to
/// int. The auction configuration and career definition are cached and fetched again whenever
/// auctionId or career no longer matches the cached cfgId, so reusing the object for another deal
/// stays consistent. The display properties build on those caches: item name, currency icon, and a
/// large or small career icon picked by sex. Each returns an empty string when a lookup yields
/// null, and formatTime renders the server time as date and 24-hour clock.
/// </summary>
public class MarketAuctionDealInfoBaseModel : ModelBase
{
    public int auctionId;
    public int finalPrice;
    public long time;
    public int income;
    public int tax;
    public string playerName;
    public int sex;
    public int career;
    public long count;

    private MarketAuctionCfgModel mAuctionCfgItem;
    public MarketAuctionCfgModel auctionCfgItem
    {
        get
        {
            if (mAuctionCfgItem == null || 
                (mAuctionCfgItem != null && mAuctionCfgItem.cfgId != auctionId))
            {
                mAuctionCfgItem = SetService.FindElseCreateMarketAuctionCfgModel(auctionId, auctionId);
            }
            return mAuctionCfgItem;
        }
    }


    private CareerDef mCareerDef;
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

    public void SetElseUpdateData(GameSprotoType.auction_deal_info data)
    {
        uid = data.deal_uid;
        auctionId = (int)data.auction_id;
        finalPrice = (int)data.final_price;
        time = data.time;
        income = (int)data.income;
        tax = (int)data.tax;
        playerName = data.player_name;
        sex = (int)data.player_sex;
        career = (int)data.player_career;
        level = (int)data.player_level;
        count = data.count;
    }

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

    public string formatTime
    {
        get
        {
            return TimerService.TransferServTimeToFmt(time, "yyyy/MM/dd HH:mm:ss");
        }
    }

    public string itemName
    {
        get
        {
            if (auctionCfgItem != null && auctionCfgItem.itemNameText != null)
            {
                return auctionCfgItem.itemNameText.finalText;
            }
            return string.Empty;
        }
    }

    public string coinIcon
    {
        get
        {
            if (auctionCfgItem != null && auctionCfgItem.consumeItem != null)
            {
                return auctionCfgItem.consumeItem.icon;
            }
            return string.Empty;
        }
    }
}
