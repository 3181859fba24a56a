using Xunit;

public class TradeWorld : World
{
    /// <summary>The server takes one gift code.</summary>
    public const string GiftCode = "WELCOME2026";

    public TradeWorld() : base(7620, "trader", "11006 " + GiftCode) { }
}

/// <summary>
/// The trade jobs as a player does them from the main window: the shops, the market and the
/// operation events, each from the main window back to it.
/// </summary>
public class TradeJobsTests : IClassFixture<TradeWorld>
{
    const string Shop = "UIRoot/Normal/ShopWin(Clone)/";
    const string Buy = Shop + "ShopPage/BuyPage/";
    const string Sell = Shop + "ShopPage/SellParent/SellPage/";
    readonly TradeWorld mWorld;

    public TradeJobsTests(TradeWorld world)
    {
        mWorld = world;
    }

    [Fact]
    public void TheShopSellsTwoItemsExchangesCoinsAndBuysOneBack()
    {
        Program client = mWorld.Client;
        World.OpenSystem(client, "ShopWin");
        // The goods of the first page; a new role has 60 silver and no potion.
        client.Screen(s => s.Contains(Buy + "Right/Name: Healing Potion") && s.Contains(Buy + "Right/Money/Num: 60") && s.Contains("Right/Have: Have: 0"));
        client.Send("click " + Buy + "Right/BuyBtn");
        client.Screen(s => s.Contains(Buy + "Right/Money/Num: 30") && s.Contains(Buy + "Right/Have: Have: 1"));
        client.Send("click " + Buy + "Items/Grid/ShopItem(Clone)#2");
        client.Screen(s => s.Contains(Buy + "Right/Name: Lucky Charm") && s.Contains(Buy + "Right/Limit: Today: 1 left"));
        client.Send("click " + Buy + "Right/BuyBtn");
        client.Screen(s => s.Contains(Buy + "Right/Money/Num: 10") && s.Contains(Buy + "Right/Limit: Today: 0 left"));

        // One a day: the second charm is past the limit.
        client.Send("click " + Buy + "Right/BuyBtn");
        client.Screen(s => s.Contains(World.TextOf(10137)));
        // 10 silver is too little for a potion.
        client.Send("click " + Buy + "Items/Grid/ShopItem(Clone)");
        client.Screen(s => s.Contains(Buy + "Right/Name: Healing Potion"));
        client.Send("click " + Buy + "Right/BuyBtn");
        client.Screen(s => s.Contains(string.Format(World.TextOf(10023), World.TextOf(1900003))));

        // The silver's add button exchanges gold for it: one gold, ten silver.
        client.Send("click " + Buy + "Right/Money/AddBtn");
        client.Screen(s => s.Contains("CoinExchangeWin(Clone)/Get/Num: 10"));
        client.Send("click UIRoot/Normal/CoinExchangeWin(Clone)/ExchangeBtn");
        client.Screen(s => !s.Contains("CoinExchangeWin(Clone)") && s.Contains(Buy + "Right/Money/Num: 20"));

        // The sell page buys the potion back for 10 silver; nothing else is left to sell.
        client.Send("toggle " + Shop + "ShopPage/SellBuyToggle");
        client.Screen(s => s.Contains(Sell + "Right/HaveData/Name: Healing Potion") && s.Contains(Sell + "Right/HaveData/Price/Num: 10"));
        client.Send("click " + Sell + "Right/HaveData/SellBtn");
        client.Screen(s => s.Contains(Sell + "Right/Money/Num: 30") && s.Contains(Sell + "Items/Tips: " + World.TextOf(1900013)));

        client.Send("click " + Shop + "CloseBtn");
        client.Screen(s => !s.Contains(Shop) && s.Contains(World.Main + "ExtendBtn"));
    }

    [Fact]
    public void TheOperationWindowShowsTheEventsOnOfferAndTakesAGiftCode()
    {
        const string Win = "UIRoot/Normal/OperationWin(Clone)/";
        Program client = mWorld.Client;
        World.OpenSystem(client, "OperationWin");
        // The server's events, then the sheet's gift code page; the first event shows.
        client.Screen(s => s.Contains(Win + "Menu/Grid/MenuItem(Clone)/Name: Harvest Festival") && s.Contains(Win + "Menu/Grid/MenuItem(Clone)#2/Name: Market Days")
            && s.Contains(Win + "Menu/Grid/MenuItem(Clone)#3/Name: " + World.TextOf(1900020))
            && s.Contains(Win + "Pages/Event/Desc: Monsters drop twice the loot while the festival lasts."));
        client.Send("click " + Win + "Menu/Grid/MenuItem(Clone)#2");
        client.Screen(s => s.Contains(Win + "Pages/Event/Name: Market Days") && s.Contains(Win + "Pages/Event/Desc: Stalls pay no fee for a week."));

        // A code the server was not given is refused; its own code gives the gift.
        client.Send("click " + Win + "Menu/Grid/MenuItem(Clone)#3");
        client.Screen(s => s.Contains(Win + "Pages/Code/UseBtn"));
        client.Send("input " + Win + "Pages/Code/Input NOT-A-CODE");
        client.Send("click " + Win + "Pages/Code/UseBtn");
        client.Screen(s => s.Contains(World.TextOf(1900023)));
        client.Send("input " + Win + "Pages/Code/Input " + TradeWorld.GiftCode);
        client.Send("click " + Win + "Pages/Code/UseBtn");
        client.Screen(s => s.Contains(World.TextOf(340055)));

        client.Send("click " + Win + "CloseBtn");
        client.Screen(s => !s.Contains(Win) && s.Contains(World.Main + "ExtendBtn"));
    }
}
