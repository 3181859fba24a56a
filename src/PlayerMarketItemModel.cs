/*
 * Describes one market item row. After the config loads, names are resolved from text ids, the
 * selling price is set to the original price and the currency is fixed to the market consume item.
 * Price and stock queries then read from those fields.
 */
using UnityEngine;

[InstModel("conf_cli_market_market", typeof(int), true)]
public class PlayerMarketItemModel : ShopItemModelBase
{
    [ModelField("market_zone_name")]
    public int NameId = 0;
    [ModelField("ban_type_name")]
    public int bTypeNameId = 0;
    public TextModel bTypeName = null;

    [ModelField("original_stock")]
    public int originStock = 0;
    [ModelField("stock_type")]
    public int stockType = 0;

    [ModelField("buy_type")]
    public int buyType = 0;

    [ModelField("watered_limit")]
    public int wateredLimit = 0;
    [ModelField("watered")]
    public int watered = 0;

    [ModelField("market_zone")]
    public int marketZone = 0;

    public int curStock = 0;

    public PlayerMarketItemModel() : base()
    {
    }

    public bool isSoldOut
    {
        get
        {
            // Only a stock of exactly zero counts as sold out.
            return curStock == 0;
        }
    }

    public int curPrice
    {
        get
        {
            int curPrice = price;

            //浮动后的市场价格
            PlayerStockPriceCfg cfg = null;
            if (cfg != null)
            {
                curPrice = (int)(price * (1.0f + cfg.drift / 100.0f));
            }

            return curPrice;
        }
    }

    public int gap
    {
        get
        {
            // Positive when the current price is above the original price, negative when below.
            return curPrice - oriPrice;
        }
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        if(NameId!=0)
        {
            nameText= SysDefService.GetTMById(NameId);
        }
        if (bTypeNameId != 0)
        {
            bTypeName= SysDefService.GetTMById(bTypeNameId);
        }

        // Because price now equals oriPrice, hasDiscount is false for market items after loading.
        price = oriPrice;
        //市场的价格用了原价
        currencyId = Formula.FMA_MARKET_CONSUME_ITEMID;
        currency = ItemService.FindElseCreateItemCfg(Formula.FMA_MARKET_CONSUME_ITEMID) as PlayerSpecialItemModel;
    }

    public override long calcPrice(long count = 1)
    {
        // No discount applies here; price 30 and count 4 give 120, computed as long.
        return price * count;
    }

    public OperationResult CheckCanSell(long count)
    {
        OperationResult result = new OperationResult();

        return result;
    }
}
