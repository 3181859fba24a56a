using System.Linq;
using Xunit;

public class TradeWorld : World
{
    /// <summary>The server takes one gift code.</summary>
    public const string GiftCode = "WELCOME2026";

    public TradeWorld() : base(7620, "trader", "11006 0 - " + GiftCode) { }
}

/// <summary>
/// The trade jobs as a player does them from the main window: the shops, the market and the
/// operation events, each from the main window back to it.
/// </summary>
public class TradeJobsTests : IClassFixture<TradeWorld>, System.IDisposable
{
    const string Shop = "UIRoot/Normal/ShopWin(Clone)/";
    const string Buy = Shop + "ShopPage/BuyPage/";
    const string Sell = Shop + "ShopPage/SellParent/SellPage/";
    readonly TradeWorld mWorld;

    public TradeJobsTests(TradeWorld world)
    {
        mWorld = world;
    }

    public void Dispose()
    {
        mWorld.EndTest();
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

        // The silver's add button exchanges the bag's silver coins for it: one coin, ten silver.
        client.Send("click " + Buy + "Right/Money/AddBtn");
        client.Screen(s => s.Contains("CoinExchangeWin(Clone)/Get/Num: 10") && s.Contains("CoinExchangeWin(Clone)/Need/Icon: item_silver_coin"));
        client.Send("click UIRoot/Normal/CoinExchangeWin(Clone)/ExchangeBtn");
        client.Screen(s => !s.Contains("CoinExchangeWin(Clone)") && s.Contains(Buy + "Right/Money/Num: 20"));

        // The sell page buys the potion back for 10 silver; nothing else is left to sell.
        client.Send("toggle " + Shop + "ShopPage/SellBuyToggle");
        client.Screen(s => s.Contains(Sell + "Right/HaveData/Name: Healing Potion") && s.Contains(Sell + "Right/HaveData/Price/Num: 10"));
        client.Send("click " + Sell + "Right/HaveData/SellBtn");
        client.Screen(s => s.Contains(Sell + "Right/Money/Num: 30") && s.Contains(Sell + "Items/Tips: " + World.TextOf(1900013)));

        client.Send("click " + Shop + "CloseBtn");
        client.Screen(s => !s.Contains(Shop) && s.Contains(World.Main + "ExtendBtn"));

        // A role at VIP 1, past the one VIP level the charm's limits list, finds the goods and the same one a day.
        Program regular = mWorld.Join("regular", true);
        GroupJobsTests.GiveItem(regular, 20054, 100);
        regular.Screen(s => s.Contains("VipLevelUpWin(Clone)/CloseBtn"));
        regular.Send("click UIRoot/Normal/VipLevelUpWin(Clone)/CloseBtn");
        World.OpenSystem(regular, "ShopWin");
        regular.Screen(s => s.Contains(Buy + "Right/Name: Healing Potion"));
        regular.Send("click " + Buy + "Items/Grid/ShopItem(Clone)#2");
        regular.Screen(s => s.Contains(Buy + "Right/Name: Lucky Charm") && s.Contains(Buy + "Right/Limit: Today: 1 left"));
        // Its activity window, whose VIP count lists hold one level too, shows the exam's count.
        regular.Send("click " + Shop + "CloseBtn");
        World.OpenSystem(regular, "ActivityWin");
        string exam = regular.Screen(s => s.Contains("/Name: " + World.TextOf(310101))).Split('\n')
            .Select(x => x.Trim()).First(x => x.EndsWith("/Name: " + World.TextOf(310101)));
        exam = exam.Substring("label  ".Length, exam.IndexOf("/Name: ") - "label  ".Length);
        Assert.Matches(System.Text.RegularExpressions.Regex.Escape(exam + "/Count: ") + "[0-9]+/[0-9]+", regular.Screen(s => s.Contains(exam + "/Count: ")));
    }

    [Fact]
    public void TheOperationWindowShowsTheEventsOnOfferSellsAnOfferAndTakesAGiftCode()
    {
        const string Win = "UIRoot/Normal/OperationWin(Clone)/";
        Program client = mWorld.Client;
        World.OpenSystem(client, "OperationWin");
        // The server's events, then the sheet's gift code page; the first event shows.
        client.Screen(s => s.Contains(Win + "Menu/Grid/MenuItem(Clone)/Name: Harvest Festival") && s.Contains(Win + "Menu/Grid/MenuItem(Clone)#2/Name: Market Days")
            && s.Contains(Win + "Menu/Grid/MenuItem(Clone)#3/Name: Festival Shop") && s.Contains(Win + "Menu/Grid/MenuItem(Clone)#4/Name: " + World.TextOf(1900020))
            && s.Contains(Win + "Pages/Event/Desc: Monsters drop twice the loot while the festival lasts."));
        client.Send("click " + Win + "Menu/Grid/MenuItem(Clone)#2");
        client.Screen(s => s.Contains(Win + "Pages/Event/Name: Market Days") && s.Contains(Win + "Pages/Event/Desc: Stalls pay no fee for a week."));

        // The festival's shop sells each offer once, for silver coins.
        const string Offer = Win + "Pages/Shop/Offers/Offer1/";
        client.Send("click " + Win + "Menu/Grid/MenuItem(Clone)#3");
        string shop = client.Screen(s => s.Contains(Win + "Pages/Shop/Name: Festival Shop") && s.Contains(Offer + "Have/Num: ") && s.Contains(Offer + "BuyBtn"));
        int coins = int.Parse(shop.Substring(shop.IndexOf(Offer + "Have/Num: ") + (Offer + "Have/Num: ").Length).Split('\n')[0].Trim());
        client.Send("click " + Offer + "BuyBtn");
        client.Screen(s => s.Contains(Offer + "Have/Num: " + (coins - 3)) && s.Contains(Offer + "Bought/Label: " + World.TextOf(1900064)) && !s.Contains(Offer + "BuyBtn"));

        // A code the server was not given is refused; its own code gives the gift.
        client.Send("click " + Win + "Menu/Grid/MenuItem(Clone)#4");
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

    [Fact]
    public void TheAuctionHouseSellsWhatOneRolePutsUpToAnotherAndShowsTheDeal()
    {
        const string Market = "UIRoot/Normal/MarketWin(Clone)/Auction/";
        const string Mine = Market + "Self/OnSale/";
        const string Latest = Market + "World/Latest/";
        const string Sale = "UIRoot/Normal/MarketOnOffSaleWin(Clone)/Right/";
        const string Bid = "UIRoot/Normal/MarketAuctionBidderWin(Clone)/";
        const string Confirm = "UIRoot/Normal/CommonPopConfirmWin(Clone)/";
        const string Record = "UIRoot/Normal/MarketAuctionRecordWin(Clone)/Records/Grid/Record(Clone)/";
        // Two new roles of their own, each with 60 silver, a jade pendant and a silk scroll.
        Program seller = mWorld.Join("seller");
        World.OpenSystem(seller, "MarketWin");
        seller.Screen(s => s.Contains(Market + "SelfToggle"));
        seller.Send("toggle " + Market + "SelfToggle");
        seller.Send("toggle " + Market + "Self/OnSaleToggle");
        seller.Screen(s => s.Contains(Mine + "SellItems/Grid/SellItem(Clone)#2"));
        seller.Send("click " + Mine + "SellItems/Grid/SellItem(Clone)");
        // The price starts at the market's average and the fixed price at three times it.
        seller.Screen(s => s.Contains(Sale + "Name: Jade Pendant") && s.Contains(Sale + "AuctionOnSale/Bite/Num: 30"));
        seller.Send("click " + Sale + "AuctionOnSale/OnSaleBtn");
        seller.Screen(s => s.Contains(Mine + "Booths/Grid/Booth(Clone)/Have/Name: Jade Pendant") && !s.Contains("SellItem(Clone)#2"));
        seller.Send("click " + Mine + "SellItems/Grid/SellItem(Clone)");
        seller.Screen(s => s.Contains(Sale + "Name: Silk Scroll") && s.Contains(Sale + "AuctionOnSale/Bite/Num: 90"));
        seller.Send("click " + Sale + "AuctionOnSale/OnSaleBtn");
        seller.Screen(s => s.Contains(Mine + "Booths/Grid/Booth(Clone)#2/Have/Name: Silk Scroll") && !s.Contains("SellItem(Clone)"));

        // The other role finds both among the latest, newest first.
        Program buyer = mWorld.Join("buyer");
        World.OpenSystem(buyer, "MarketWin");
        buyer.Screen(s => s.Contains(Latest + "Items/Grid/AuctionItem(Clone)/Name: Silk Scroll") && s.Contains(Latest + "Items/Grid/AuctionItem(Clone)#2/Name: Jade Pendant"));
        // 60 silver is too little for the scroll's 90.
        buyer.Send("click " + Latest + "Items/Grid/AuctionItem(Clone)");
        buyer.Send("click " + Latest + "Bottom/BidBtn");
        buyer.Screen(s => s.Contains(Bid + "Bite/Num: 90"));
        buyer.Send("click " + Bid + "BiteBtn");
        buyer.Screen(s => s.Contains(Confirm + "Desc: " + string.Format(World.TextOf(320068), 90)));
        buyer.Send("click " + Confirm + "RightBtn");
        buyer.Screen(s => s.Contains(World.TextOf(1900014)));
        buyer.Send("click " + Bid + "CloseBtn");
        // The pendant's 30 it can pay: it is bought, and leaves the latest.
        buyer.Send("click " + Latest + "Items/Grid/AuctionItem(Clone)#2");
        buyer.Send("click " + Latest + "Bottom/BidBtn");
        buyer.Screen(s => s.Contains(Bid + "Item/Name: Jade Pendant") && s.Contains(Bid + "Bite/Num: 30"));
        buyer.Send("click " + Bid + "BiteBtn");
        buyer.Screen(s => s.Contains(Confirm + "RightBtn"));
        buyer.Send("click " + Confirm + "RightBtn");
        buyer.Screen(s => s.Contains(World.TextOf(320073)) && !s.Contains(Bid) && !s.Contains(Latest + "Items/Grid/AuctionItem(Clone)#2/Name: Jade Pendant"));

        // The seller's stalls hold only the scroll now; it takes the scroll off, back to its bag.
        seller.Send("toggle " + Market + "Self/BidderToggle");
        seller.Send("toggle " + Market + "Self/OnSaleToggle");
        seller.Screen(s => s.Contains(Mine + "Booths/Grid/Booth(Clone)/Have/Name: Silk Scroll") && !s.Contains("Booth(Clone)#2/Have"));
        seller.Send("click " + Mine + "Booths/Grid/Booth(Clone)");
        seller.Screen(s => s.Contains(Sale + "Name: Silk Scroll") && s.Contains(Sale + "AuctionOffSale/OffSaleBtn"));
        seller.Send("click " + Sale + "AuctionOffSale/OffSaleBtn");
        seller.Screen(s => !s.Contains(Sale) && !s.Contains("Booth(Clone)/Have") && s.Contains(Mine + "SellItems/Grid/SellItem(Clone)"));

        // The records: the seller got the 30 less the 5% tax, the buyer paid 30.
        seller.Send("click " + Mine + "RecordBtn");
        seller.Screen(s => s.Contains(Record + "Name: Buyer") && s.Contains(Record + "Desc: Jade Pendant x1") && s.Contains(Record + "Income: 29"));
        buyer.Send("toggle " + Market + "SelfToggle");
        buyer.Send("toggle " + Market + "Self/OnSaleToggle");
        buyer.Send("click " + Mine + "RecordBtn");
        buyer.Screen(s => s.Contains(Record + "Name: Seller") && s.Contains(Record + "Income: -30"));

        foreach (Program client in new[] { seller, buyer })
        {
            client.Send("click UIRoot/Normal/MarketAuctionRecordWin(Clone)/CloseBtn");
            client.Send("click UIRoot/Normal/MarketWin(Clone)/CloseBtn");
            client.Screen(s => !s.Contains("MarketWin(Clone)") && s.Contains(World.Main + "ExtendBtn"));
        }
    }
    [Fact]
    public void TheWorldAuctionListsAKindsGoodsTakesABidAndTheListingFee()
    {
        const string Market = "UIRoot/Normal/MarketWin(Clone)/Auction/";
        const string Kinds = Market + "World/";
        const string Lots = Kinds + "Detail/";
        const string Mine = Market + "Self/OnSale/";
        const string Sale = "UIRoot/Normal/MarketOnOffSaleWin(Clone)/Right/";
        const string Bid = "UIRoot/Normal/MarketAuctionBidderWin(Clone)/";
        // A new role puts up its pendant and its scroll; each listing costs 100 of its 250 copper.
        Program seller = mWorld.Join("hawker");
        World.OpenSystem(seller, "MarketWin");
        seller.Screen(s => s.Contains(Market + "SelfToggle"));
        seller.Send("toggle " + Market + "SelfToggle");
        seller.Send("toggle " + Market + "Self/OnSaleToggle");
        seller.Screen(s => s.Contains(Mine + "SellItems/Grid/SellItem(Clone)#2"));
        foreach (string goods in new[] { "Jade Pendant", "Silk Scroll" })
        {
            seller.Send("click " + Mine + "SellItems/Grid/SellItem(Clone)");
            seller.Screen(s => s.Contains(Sale + "Name: " + goods) && s.Contains(Sale + "AuctionOnSale/Fee/Num: 100") && s.Contains(Sale + "AuctionOnSale/Bite/Num: " + (goods == "Jade Pendant" ? 30 : 90)));
            seller.Send("click " + Sale + "AuctionOnSale/OnSaleBtn");
            seller.Screen(s => !s.Contains(Sale) && s.Contains("/Have/Name: " + goods));
        }

        // Another role finds both under their kind, each with how many are up; the scroll's lots show its price.
        Program buyer = mWorld.Join("collector");
        World.OpenSystem(buyer, "MarketWin");
        buyer.Screen(s => s.Contains(Kinds + "Menu/Grid/MenuItem(Clone)/Name: " + World.TextOf(1900071)));
        buyer.Send("click " + Kinds + "Menu/Grid/MenuItem(Clone)");
        buyer.Screen(s => s.Contains(Kinds + "Goods/Grid/Good(Clone)/Name: Jade Pendant") && s.Contains(Kinds + "Goods/Grid/Good(Clone)#2/Count: " + string.Format(World.TextOf(1900070), 1))
            && !s.Contains(Kinds + "Latest/"));
        buyer.Send("click " + Kinds + "Goods/Grid/Good(Clone)#2");
        buyer.Screen(s => s.Contains(Lots + "Items/Grid/AuctionItem(Clone)/Name: Silk Scroll") && s.Contains(Lots + "Items/Grid/AuctionItem(Clone)/Price/Num: 30") && !s.Contains(Kinds + "Goods/"));
        // A bid 5% over the price holds the buyer's money and tops the lot.
        buyer.Send("click " + Lots + "Items/Grid/AuctionItem(Clone)");
        buyer.Send("click " + Lots + "Bottom/BidBtn");
        buyer.Screen(s => s.Contains(Bid + "Offer/Num: 31"));
        buyer.Send("click " + Bid + "BidBtn");
        buyer.Screen(s => s.Contains(World.TextOf(320070)) && !s.Contains(Bid) && s.Contains(Lots + "Items/Grid/AuctionItem(Clone)/Price/Num: 31") && s.Contains(Lots + "Items/Grid/AuctionItem(Clone)/Top"));
        // The 29 silver left is too little for the pendant's fixed 30.
        buyer.Send("click " + Kinds + "Menu/Grid/MenuItem(Clone)");
        buyer.Screen(s => s.Contains(Kinds + "Goods/Grid/Good(Clone)/Name: Jade Pendant"));
        buyer.Send("click " + Kinds + "Goods/Grid/Good(Clone)");
        buyer.Screen(s => s.Contains(Lots + "Items/Grid/AuctionItem(Clone)/Name: Jade Pendant"));
        buyer.Send("click " + Lots + "Items/Grid/AuctionItem(Clone)");
        buyer.Send("click " + Lots + "Bottom/BidBtn");
        buyer.Screen(s => s.Contains(Bid + "BiteBtn"));
        buyer.Send("click " + Bid + "BiteBtn");
        buyer.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/RightBtn"));
        buyer.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
        buyer.Screen(s => s.Contains(World.TextOf(1900014)));
        buyer.Send("click " + Bid + "CloseBtn");

        // The seller takes both off (the scroll, bid on, after the game's question); putting one up
        // again needs 100 copper, and 50 are left.
        seller.Send("click " + Mine + "Booths/Grid/Booth(Clone)");
        seller.Screen(s => s.Contains(Sale + "Name: Jade Pendant"));
        seller.Send("click " + Sale + "AuctionOffSale/OffSaleBtn");
        seller.Screen(s => !s.Contains(Sale) && !s.Contains("Booth(Clone)#2/Have"));
        seller.Send("click " + Mine + "Booths/Grid/Booth(Clone)");
        seller.Screen(s => s.Contains(Sale + "Name: Silk Scroll"));
        seller.Send("click " + Sale + "AuctionOffSale/OffSaleBtn");
        seller.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/RightBtn"));
        seller.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
        seller.Screen(s => !s.Contains(Sale) && !s.Contains("Booth(Clone)/Have") && s.Contains(Mine + "SellItems/Grid/SellItem(Clone)#2"));
        seller.Send("click " + Mine + "SellItems/Grid/SellItem(Clone)");
        seller.Screen(s => s.Contains(Sale + "AuctionOnSale/Fee/Num: 100"));
        seller.Send("click " + Sale + "AuctionOnSale/OnSaleBtn");
        seller.Screen(s => s.Contains(World.TextOf(1900014)));
        seller.Send("click UIRoot/Normal/MarketOnOffSaleWin(Clone)/CloseBtn");

        foreach (Program client in new[] { seller, buyer })
        {
            client.Send("click UIRoot/Normal/MarketWin(Clone)/CloseBtn");
            client.Screen(s => !s.Contains("MarketWin(Clone)") && s.Contains(World.Main + "ExtendBtn"));
        }
    }

    [Fact]
    public void TheGuildAuctionSellsTheSpoilsOfAMembersKillsToTheMembersAPageAtATimeForTheGuildsFund()
    {
        const string Gang = "UIRoot/Normal/MarketWin(Clone)/Auction/Gang/";
        const string Lots = Gang + "Current/Items/Grid/AuctionItem(Clone)";
        const string Bid = "UIRoot/Normal/MarketAuctionBidderWin(Clone)/";
        const string Confirm = "UIRoot/Normal/CommonPopConfirmWin(Clone)/";
        const string Skills = "UIRoot/Normal/SkillWin(Clone)/Skill/Skills/Grid/";
        const string SkillBar = "UIRoot/Normal/FightWidgetsDownRight(Clone)/SkillList/";
        const string Target = "TargetRoleView/Target/Hp: ";
        // A role in debug mode gets the guild's cost from its test window and founds a guild.
        Program chief = mWorld.Join("chief", true);
        GroupJobsTests.GiveItem(chief, 20004, 50);
        GroupJobsTests.FoundGuild(chief, "Merchants");
        chief.Send("click UIRoot/Normal/SelfGangWin(Clone)/CloseBtn");

        // It learns two skills and kills the wild boar five times: each kill puts the boar's pendant and scroll up at the guild's auction.
        World.OpenSystem(chief, "SkillWin");
        chief.Send("click UIRoot/Normal/SkillWin(Clone)/Menu/Grid/MenuItem(Clone)#2");
        foreach (string skill in new[] { "SkillItem(Clone)", "SkillItem(Clone)#2" })
        {
            chief.Send("click " + Skills + skill);
            chief.Screen(s => s.Contains("SkillLearnWin(Clone)/LearnBtn"));
            chief.Send("click UIRoot/Normal/SkillLearnWin(Clone)/LearnBtn");
            chief.Screen(s => s.Contains(Skills + skill + "/Level: Lv.1") && !s.Contains("SkillLearnWin(Clone)"));
        }
        chief.Send("click UIRoot/Normal/SkillWin(Clone)/CloseBtn");
        chief.Screen(s => !s.Contains("SkillWin(Clone)") && !s.Contains(SkillBar + "Skill2/OpenLv"));
        for (int kill = 1; kill <= 5; kill++)
        {
            // After a kill it comes back in the time its row gives.
            if (kill > 1)
                chief.Send("wait 5");
            chief.Send("click " + SkillBar + "ChangeBtn");
            chief.Screen(s => s.Contains(Target + "300/300"));
            chief.Send("click " + SkillBar + "Skill1");
            chief.Screen(s => s.Contains(Target + "100/300"));
            // The second skill kills it the first time; later, while it cools down, two normal attacks do.
            if (kill > 1)
            {
                chief.Send("click " + SkillBar + "Attack");
                chief.Screen(s => s.Contains(Target + "50/300"));
                chief.Send("wait 1");
                chief.Screen(s => !s.Contains(SkillBar + "Attack/CDTime"));
            }
            chief.Send("click " + SkillBar + (kill > 1 ? "Attack" : "Skill2"));
            chief.Screen(s => !s.Contains("TargetRoleView/Target/"));
        }

        // The guild's page lists eight of the ten lots, the next page the last two.
        World.OpenSystem(chief, "MarketWin");
        chief.Screen(s => s.Contains("MarketWin(Clone)/Auction/GangToggle"));
        chief.Send("toggle UIRoot/Normal/MarketWin(Clone)/Auction/GangToggle");
        chief.Screen(s => s.Contains(Lots + "/Name: Jade Pendant") && s.Contains(Lots + "#2/Name: Silk Scroll") && s.Contains(Lots + "#8/Name: Silk Scroll") && !s.Contains(Lots + "#9")
            && s.Contains(Gang + "Current/Bottom/Page: 1/2"));
        chief.Send("click " + Gang + "Current/Bottom/NextBtn");
        chief.Screen(s => s.Contains(Gang + "Current/Bottom/Page: 2/2") && s.Contains(Lots + "#2/Name: Silk Scroll") && !s.Contains(Lots + "#3"));
        chief.Send("click " + Gang + "Current/Bottom/PreviousBtn");
        chief.Screen(s => s.Contains(Gang + "Current/Bottom/Page: 1/2") && s.Contains(Lots + "#8"));
        // The scroll's fixed 90 is more than the 60 silver held.
        chief.Send("click " + Lots + "#2");
        chief.Send("click " + Gang + "Current/Bottom/BidBtn");
        chief.Screen(s => s.Contains(Bid + "Bite/Num: 90"));
        chief.Send("click " + Bid + "BiteBtn");
        chief.Screen(s => s.Contains(Confirm + "RightBtn"));
        chief.Send("click " + Confirm + "RightBtn");
        chief.Screen(s => s.Contains(World.TextOf(1900014)));
        chief.Send("click " + Bid + "CloseBtn");
        // A pendant's 30 it pays: the lot leaves the guild's page, and the guild's fund has it at once, less the 5% tax.
        BuyGuildLot(chief, Lots);
        chief.Screen(s => s.Contains(Lots + "/Name: Silk Scroll"));
        ReadGuildFund(chief, 29);
        // A second pendant for its last 30: the fund has both.
        World.OpenSystem(chief, "MarketWin");
        chief.Screen(s => s.Contains("MarketWin(Clone)/Auction/GangToggle"));
        chief.Send("toggle UIRoot/Normal/MarketWin(Clone)/Auction/GangToggle");
        chief.Screen(s => s.Contains(Lots + "#2/Name: Jade Pendant"));
        BuyGuildLot(chief, Lots + "#2");
        chief.Send("toggle " + Gang + "HistoryToggle");
        chief.Screen(s => s.Contains(Gang + "History/Records/Grid/Record(Clone)#2/Name: Jade Pendant") && s.Contains(Gang + "History/Records/Grid/Record(Clone)/Price: 30")
            && s.Contains(Gang + "History/Records/Grid/Record(Clone)/Buyer: Chief"));
        ReadGuildFund(chief, 58);
    }

    /// <summary>Buys the guild's lot at its fixed price from the guild's page.</summary>
    static void BuyGuildLot(Program client, string lot)
    {
        const string Bid = "UIRoot/Normal/MarketAuctionBidderWin(Clone)/";
        client.Send("click " + lot);
        client.Send("click UIRoot/Normal/MarketWin(Clone)/Auction/Gang/Current/Bottom/BidBtn");
        client.Screen(s => s.Contains(Bid + "Item/Name: Jade Pendant") && s.Contains(Bid + "Bite/Num: 30"));
        client.Send("click " + Bid + "BiteBtn");
        client.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/RightBtn"));
        client.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
        client.Screen(s => s.Contains(World.TextOf(320073)) && !s.Contains(Bid));
    }

    /// <summary>Closes the market and reads the guild's fund on the guild's window, then goes back to the main window.</summary>
    static void ReadGuildFund(Program client, int fund)
    {
        client.Send("click UIRoot/Normal/MarketWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("MarketWin(Clone)") && s.Contains(World.Main + "ExtendBtn"));
        World.OpenSystem(client, "GangPlatformWin");
        client.Screen(s => s.Contains("UIRoot/Normal/SelfGangWin(Clone)/Info/MoneyLab: " + fund));
        client.Send("click UIRoot/Normal/SelfGangWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("SelfGangWin(Clone)") && s.Contains(World.Main + "ExtendBtn"));
    }

    [Fact]
    public void TheStallWindowShowsItsPartsAndItsMarketsDragonJade()
    {
        const string Stall = "UIRoot/Normal/StallWin(Clone)/";
        Program client = mWorld.Client;
        // The stall window opens on its stalls' buy page, with no kind chosen yet (page 0).
        World.OpenSystem(client, "StallWin");
        client.Screen(s => s.Contains(Stall + "Baitan/BuyTab: on") && s.Contains(Stall + "Baitan/Buy/List/BuyBtn"));
        client.Send("toggle " + Stall + "Baitan/ShowTab");
        client.Screen(s => s.Contains(Stall + "Baitan/Show/List/Page: 0") && !s.Contains(Stall + "Baitan/Buy/"));
        // The market page's sell part shows the dragon jade held, that its market counts in.
        client.Send("toggle " + Stall + "YishiTab");
        client.Screen(s => s.Contains(Stall + "Yishi/Sell/Money: 0") && !s.Contains(Stall + "Baitan/"));
        client.Send("click " + Stall + "CloseBtn");
        client.Screen(s => !s.Contains(Stall) && s.Contains(World.Main + "ExtendBtn"));
    }

    [Fact]
    public void TheWorldAuctionsDropDownsListTheEquipmentByLevelKindAndQualityAndANamesLots()
    {
        const string Auction = "UIRoot/Normal/MarketWin(Clone)/Auction/World/";
        const string Pop = "UIRoot/Normal/MarketPopListWin(Clone)/List/Table/Item(Clone)";
        Program client = mWorld.Client;
        // The drop-downs start at their first choices: the common blades of levels 1 to 29, the worn dagger.
        World.OpenSystem(client, "MarketWin");
        client.Screen(s => s.Contains(Auction + "Level/Content: Lv.1-29") && s.Contains(Auction + "SubType/Content: Blades")
            && s.Contains(Auction + "Quality/Content: Common") && s.Contains(Auction + "Name/Content: Worn Dagger"));
        client.Send("click " + Auction + "Menu/Grid/MenuItem(Clone)");
        client.Screen(s => s.Contains(Auction + "Goods/Grid/Good(Clone)/Name: Jade Pendant"));
        // The level drop-down lists its bands; levels 30 to 59 have no blades, so the names list none.
        client.Send("click " + Auction + "Level");
        client.Screen(s => s.Contains(Pop + "/Content: Lv.1-29") && s.Contains(Pop + "#2/Content: Lv.30-59"));
        client.Send("click " + Pop + "#2");
        client.Screen(s => s.Contains(Auction + "Level/Content: Lv.30-59") && !s.Contains("MarketPopListWin(Clone)"));
        client.Send("click " + Auction + "Name");
        client.Screen(s => s.Contains("window UIRoot/Normal/MarketPopListWin(Clone)") && !s.Contains(Pop));
        client.Send("click UIRoot/Normal/MarketPopListWin(Clone)");
        // Levels 1 to 29 name the worn dagger again, whose lots show in place of the goods.
        client.Send("click " + Auction + "Level");
        client.Screen(s => s.Contains(Pop + "#2"));
        client.Send("click " + Pop);
        client.Screen(s => s.Contains(Auction + "Level/Content: Lv.1-29") && !s.Contains(Auction + "Goods/"));
        // A fine quality names the iron sword; the name drop-down lists it with how many are up.
        client.Send("click " + Auction + "Quality");
        client.Screen(s => s.Contains(Pop + "#2/Content: Fine"));
        client.Send("click " + Pop + "#2");
        client.Screen(s => s.Contains(Auction + "Name/Content: Iron Sword"));
        client.Send("click " + Auction + "Name");
        client.Screen(s => s.Contains(Pop + "/Content: Iron Sword") && s.Contains(Pop + "/Count: " + string.Format(World.TextOf(1900070), 0)) && !s.Contains(Pop + "#2"));
        client.Send("click " + Pop);
        // Armour lists the body armours: the leather armour.
        client.Send("click " + Auction + "Type");
        client.Screen(s => s.Contains(Pop + "#2/Content: Armour"));
        client.Send("click " + Pop + "#2");
        client.Screen(s => s.Contains(Auction + "SubType/Content: Body armour") && s.Contains(Auction + "Name/Content: Leather Armor"));
        client.Send("click UIRoot/Normal/MarketWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("MarketWin(Clone)") && s.Contains(World.Main + "ExtendBtn"));
    }

    [Fact]
    public void RareEquipmentGoesUpIsFoundByTheDropDownsAPageAtATimeBidOnAndBought()
    {
        const string Market = "UIRoot/Normal/MarketWin(Clone)/Auction/";
        const string Auction = Market + "World/";
        const string Lots = Auction + "Detail/";
        const string Lot = Lots + "Items/Grid/AuctionItem(Clone)";
        const string Mine = Market + "Self/OnSale/";
        const string Bids = Market + "Self/Bidder/";
        const string Bid = "UIRoot/Normal/MarketAuctionBidderWin(Clone)/";
        const string Pop = "UIRoot/Normal/MarketPopListWin(Clone)/List/Table/Item(Clone)";
        // Three roles put up nine halo blades (a role's four booths take four lots).
        PutUpBlades(mWorld, "smith", 4);
        PutUpBlades(mWorld, "forger", 4);
        PutUpBlades(mWorld, "tinker", 1);

        // Another role's equipment search: levels 1 to 29 and blades are the first choices; the halo quality
        // names the blade, which the name drop-down lists with the nine up, and its lots show eight to a page.
        Program knight = mWorld.Join("knight", true);
        GroupJobsTests.GiveItem(knight, 20003, 170);
        // VIP exp that reaches VIP 1, whose five booths show below.
        GroupJobsTests.GiveItem(knight, 20054, 150);
        knight.Screen(s => s.Contains("VipLevelUpWin(Clone)/CloseBtn"));
        knight.Send("click UIRoot/Normal/VipLevelUpWin(Clone)/CloseBtn");
        World.OpenSystem(knight, "MarketWin");
        knight.Screen(s => s.Contains(Auction + "Level/Content: Lv.1-29") && s.Contains(Auction + "SubType/Content: Blades"));
        knight.Send("click " + Auction + "Quality");
        knight.Screen(s => s.Contains(Pop + "#6/Content: Halo"));
        knight.Send("click " + Pop + "#6");
        knight.Screen(s => s.Contains(Auction + "Name/Content: Halo Blade"));
        knight.Send("click " + Auction + "Name");
        knight.Screen(s => s.Contains(Pop + "/Content: Halo Blade") && s.Contains(Pop + "/Count: " + string.Format(World.TextOf(1900070), 9)));
        knight.Send("click " + Pop);
        knight.Screen(s => s.Contains(Lot + "#8/Name: Halo Blade") && !s.Contains(Lot + "#9") && s.Contains(Lots + "Bottom/Page: 1/2"));
        // The next page holds the ninth; a bid 5% over its 20 tops it.
        knight.Send("click " + Lots + "Bottom/NextBtn");
        knight.Screen(s => s.Contains(Lots + "Bottom/Page: 2/2") && s.Contains(Lot + "/Price/Num: 20") && !s.Contains(Lot + "#2"));
        knight.Send("click " + Lot);
        knight.Send("click " + Lots + "Bottom/BidBtn");
        knight.Screen(s => s.Contains(Bid + "Item/Name: Halo Blade") && s.Contains(Bid + "Offer/Num: 21"));
        knight.Send("click " + Bid + "BidBtn");
        knight.Screen(s => s.Contains(World.TextOf(320070)) && !s.Contains(Bid) && s.Contains(Lot + "/Top"));
        // The first page's eight, each bid on in turn.
        knight.Send("click " + Lots + "Bottom/PreviousBtn");
        knight.Screen(s => s.Contains(Lots + "Bottom/Page: 1/2") && !s.Contains("/Top"));
        for (int topped = 1; topped < 9; topped++)
        {
            knight.Send("click " + Lot + (topped > 1 ? "#" + topped : ""));
            knight.Send("click " + Lots + "Bottom/BidBtn");
            knight.Screen(s => s.Contains(Bid + "Offer/Num: 21"));
            knight.Send("click " + Bid + "BidBtn");
            knight.Screen(s => !s.Contains(Bid) && s.Split('\n').Count(x => x.Contains("/Top")) == topped);
        }

        // Its bids list the nine eight to a page (its previous button goes on to the next page).
        knight.Send("toggle " + Market + "SelfToggle");
        knight.Send("toggle " + Market + "Self/BidderToggle");
        knight.Screen(s => s.Contains(Bids + "Items/Grid/AuctionItem(Clone)#8/Top") && !s.Contains("AuctionItem(Clone)#9") && s.Contains(Bids + "Bottom/Page: 1/2"));
        knight.Send("click " + Bids + "Bottom/NextBtn");
        knight.Screen(s => s.Contains(Bids + "Bottom/Page: 2/2") && !s.Contains(Bids + "Items/Grid/AuctionItem(Clone)#2"));
        knight.Send("click " + Bids + "Bottom/PreviousBtn");
        knight.Screen(s => s.Contains(Bids + "Bottom/Page: 1/2"));
        // It buys one at the fixed 60 (its bid of 21 counts); the blade lands in its bag, where it may go up again.
        BuyBid(knight, Bids);
        knight.Screen(s => s.Contains(World.TextOf(320073)) && !s.Contains(Bid) && s.Contains(Bids + "Bottom/Page: 1/1"));
        // A second is past the silver left.
        BuyBid(knight, Bids);
        knight.Screen(s => s.Contains(World.TextOf(1900014)));
        knight.Send("click " + Bid + "CloseBtn");
        knight.Send("toggle " + Market + "Self/OnSaleToggle");
        knight.Screen(s => s.Contains(Mine + "SellItems/Grid/SellItem(Clone)#3") && !s.Contains("SellItem(Clone)#4"));
        // VIP 1's five booths are open, VIP 2 opens the sixth and VIP 3 the last two.
        knight.Screen(s => s.Contains(Mine + "Booths/Grid/Booth(Clone)#5") && !s.Contains("Booth(Clone)#5/Lock")
            && s.Contains(Mine + "Booths/Grid/Booth(Clone)#6/Lock/Label: VIP 2") && s.Contains(Mine + "Booths/Grid/Booth(Clone)#8/Lock/Label: VIP 3"));

        knight.Send("click UIRoot/Normal/MarketWin(Clone)/CloseBtn");
        knight.Screen(s => !s.Contains("MarketWin(Clone)") && s.Contains(World.Main + "ExtendBtn"));
    }

    /// <summary>
    /// A new role in debug mode, given halo blades (the sheet's halo quality is rare) and the copper for
    /// their fees from its test window, puts them up, a lot each, at the market's average price; its start
    /// pieces, not rare, can't go up.
    /// </summary>
    static void PutUpBlades(TradeWorld world, string account, int blades)
    {
        const string Market = "UIRoot/Normal/MarketWin(Clone)/Auction/";
        const string Mine = Market + "Self/OnSale/";
        const string Sale = "UIRoot/Normal/MarketOnOffSaleWin(Clone)/Right/";
        const string Gm = "UIRoot/Normal/TestView(Clone)/Content/Panel/GMCmdWin(Clone)/";
        Program smith = world.Join(account, true);
        smith.Send("click UIRoot/Normal/TestView(Clone)/OpenBtn");
        smith.Screen(s => s.Contains(Gm + "Cmds/CmdBtn(Clone)#2/Label: additem"));
        smith.Send("click " + Gm + "Cmds/CmdBtn(Clone)#2");
        smith.Send("input " + Gm + "Param 10105 " + blades);
        smith.Send("click " + Gm + "SendBtn");
        smith.Send("input " + Gm + "Param 20002 150");
        smith.Send("click " + Gm + "SendBtn");
        smith.Screen(s => s.Contains("Copper +150"));
        smith.Send("click UIRoot/Normal/TestView(Clone)/OpenBtn");
        World.OpenSystem(smith, "MarketWin");
        smith.Screen(s => s.Contains(Market + "SelfToggle"));
        smith.Send("toggle " + Market + "SelfToggle");
        smith.Send("toggle " + Market + "Self/OnSaleToggle");
        smith.Screen(s => s.Contains(Mine + "SellItems/Grid/SellItem(Clone)#" + (2 + blades)) && !s.Contains("SellItem(Clone)#" + (3 + blades)));
        for (int blade = 1; blade <= blades; blade++)
        {
            smith.Send("click " + Mine + "SellItems/Grid/SellItem(Clone)#3");
            smith.Screen(s => s.Contains(Sale + "Name: Halo Blade") && s.Contains(Sale + "AuctionOnSale/Bite/Num: 60"));
            smith.Send("click " + Sale + "AuctionOnSale/OnSaleBtn");
            smith.Screen(s => !s.Contains(Sale) && s.Contains(Mine + "Booths/Grid/Booth(Clone)" + (blade > 1 ? "#" + blade : "") + "/Have/Name: Halo Blade"));
        }
        smith.Send("click UIRoot/Normal/MarketWin(Clone)/CloseBtn");
        smith.Screen(s => !s.Contains("MarketWin(Clone)") && s.Contains(World.Main + "ExtendBtn"));
    }

    /// <summary>Bites the first lot of the role's bids at its fixed price.</summary>
    static void BuyBid(Program client, string bids)
    {
        const string Bid = "UIRoot/Normal/MarketAuctionBidderWin(Clone)/";
        client.Send("click " + bids + "Items/Grid/AuctionItem(Clone)");
        client.Send("click " + bids + "Bottom/BidBtn");
        client.Screen(s => s.Contains(Bid + "Item/Name: Halo Blade") && s.Contains(Bid + "Bite/Num: 60"));
        client.Send("click " + Bid + "BiteBtn");
        client.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/RightBtn"));
        client.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
    }

    [Fact]
    public void TheStallWindowListsTheStallsGoodsBuysThemAndTakesTheRolesOwnOff()
    {
        const string Stall = "UIRoot/Normal/StallWin(Clone)/Baitan/";
        const string Market = "UIRoot/Normal/MarketWin(Clone)/Stall/";
        const string Sale = "UIRoot/Normal/MarketOnOffSaleWin(Clone)/Right/StallOnSale/OnSaleBtn";
        const string Pop = "UIRoot/Normal/CommonPopUpList(Clone)/Scroll/Container/Grid/Item(Clone)";
        const string BuyWin = "UIRoot/Normal/StallBuyItemWin(Clone)/";
        const string SellWin = "UIRoot/Normal/StallSellItemWin(Clone)/";
        // A role puts its jade pendant (20) and silk scroll (90) up at the market's stalls.
        Program seller = mWorld.Join("stallkeeper");
        World.OpenSystem(seller, "MarketWin");
        seller.Screen(s => s.Contains("MarketWin(Clone)/StallToggle"));
        seller.Send("toggle UIRoot/Normal/MarketWin(Clone)/StallToggle");
        seller.Send("toggle " + Market + "SellToggle");
        for (int k = 0; k < 2; k++)
        {
            seller.Screen(s => s.Contains(Market + "Sell/SellItems/Grid/SellItem(Clone)") && !s.Contains("MarketOnOffSaleWin"));
            seller.Send("click " + Market + "Sell/SellItems/Grid/SellItem(Clone)");
            seller.Screen(s => s.Contains(Sale) && s.Contains("StallOnSale/Total/Num: " + (k == 0 ? 20 : 90)));
            seller.Send("click " + Sale);
        }
        seller.Screen(s => !s.Contains("MarketOnOffSaleWin") && !s.Contains("SellItem(Clone)"));
        seller.Send("click UIRoot/Normal/MarketWin(Clone)/CloseBtn");

        // Another role's stall window shows the pendant under its zone's kind, and buys it with 20 of its 60 silver.
        Program buyer = mWorld.Join("haggler");
        World.OpenSystem(buyer, "StallWin");
        buyer.Screen(s => s.Contains(Stall + "Buy/Menu/Grid/MenuItem(Clone)/Name: Trinkets") && s.Contains("MenuItem(Clone)#2/Name: Scrolls"));
        buyer.Send("toggle " + Stall + "ShowTab");
        buyer.Send("click " + Stall + "Show/Menu/Grid/MenuItem(Clone)");
        buyer.Send("click " + Stall + "Show/Menu/Grid/MenuItem(Clone)/Subs/Grid/SubItem(Clone)");
        buyer.Screen(s => s.Contains(Stall + "Show/List/Items/Grid/Item(Clone)/Prop/Name: Jade Pendant") && s.Contains(Stall + "Show/List/Page: 1/1"));
        buyer.Send("toggle " + Stall + "BuyTab");
        buyer.Send("click " + Stall + "Buy/Menu/Grid/MenuItem(Clone)");
        buyer.Screen(s => s.Contains("MenuItem(Clone)/Subs/Grid/SubItem(Clone)/Name: Pendants"));
        buyer.Send("click " + Stall + "Buy/Menu/Grid/MenuItem(Clone)/Subs/Grid/SubItem(Clone)");
        buyer.Screen(s => s.Contains(Stall + "Buy/List/Items/Grid/Item(Clone)/Price: 20"));
        buyer.Send("click " + Stall + "Buy/List/Items/Grid/Item(Clone)");
        buyer.Send("click " + Stall + "Buy/List/BuyBtn");
        buyer.Screen(s => s.Contains(BuyWin + "Item/Name: Jade Pendant") && s.Contains(BuyWin + "Total: 20") && s.Contains(BuyWin + "Have: 60"));
        buyer.Send("click " + BuyWin + "BuyBtn");
        buyer.Screen(s => s.Contains(World.TextOf(10046)) && !s.Contains(BuyWin) && !s.Contains(Stall + "Buy/List/Items/Grid/Item(Clone)"));

        // The scroll's zone searches: each condition's button lists its choices in the pop-up list.
        buyer.Send("click " + Stall + "Buy/Menu/Grid/MenuItem(Clone)#2");
        foreach (string cond in new[] { "Level", "Classify1", "Classify2", "Color" })
        {
            buyer.Send("click " + Stall + "Buy/Conds/" + cond + "Btn");
            buyer.Screen(s => s.Contains(Pop + "/Label") && !s.Contains(Pop + "#2"));
            buyer.Send("click " + Pop);
        }
        buyer.Screen(s => s.Contains(Stall + "Buy/Search/Classify2: Silk") && s.Contains(Stall + "Buy/Search/Name: Silk Scroll"));
        buyer.Send("click " + Stall + "Buy/Conds/SearchBtn");
        buyer.Screen(s => s.Contains(Stall + "Buy/List/Items/Grid/Item(Clone)/Price: 90"));
        buyer.Send("click " + Stall + "Buy/List/Items/Grid/Item(Clone)");
        buyer.Send("click " + Stall + "Buy/List/BuyBtn");
        buyer.Screen(s => s.Contains(BuyWin + "Item/Name: Silk Scroll") && s.Contains(BuyWin + "Have: 40"));
        // 40 silver is too little for it.
        buyer.Send("click " + BuyWin + "BuyBtn");
        buyer.Screen(s => s.Contains(World.TextOf(1900014)) && s.Contains(BuyWin));
        buyer.Send("click " + BuyWin + "CancelBtn");
        buyer.Send("click UIRoot/Normal/StallWin(Clone)/CloseBtn");
        buyer.Screen(s => !s.Contains("StallWin(Clone)") && s.Contains(World.Main + "ExtendBtn"));

        // The seller's stall window lists its goods on sale, the scroll alone now; it takes the scroll off, back to its bag.
        World.OpenSystem(seller, "StallWin");
        seller.Send("toggle " + Stall + "SellTab");
        seller.Screen(s => s.Contains(Stall + "Sell/OnSale/Grid/Item(Clone)/Prop/Name: Silk Scroll") && !s.Contains("OnSale/Grid/Item(Clone)#2") && !s.Contains("Sell/Bag/Grid/BagItem(Clone)"));
        seller.Send("click " + Stall + "Sell/OnSale/Grid/Item(Clone)");
        seller.Screen(s => s.Contains(SellWin + "Item/Icon: item_silk_scroll") && s.Contains(SellWin + "Total: 90") && s.Contains(SellWin + "OffSale/OffSaleBtn/Label: " + World.TextOf(170099)));
        seller.Send("click " + SellWin + "OffSale/OffSaleBtn");
        seller.Screen(s => s.Contains(World.TextOf(170101)) && !s.Contains(SellWin) && !s.Contains("Sell/OnSale/Grid/Item(Clone)")
            && s.Contains(Stall + "Sell/Bag/Grid/BagItem(Clone)/Icon: item_silk_scroll"));
        seller.Send("click UIRoot/Normal/StallWin(Clone)/CloseBtn");
        seller.Screen(s => !s.Contains("StallWin(Clone)") && s.Contains(World.Main + "ExtendBtn"));
    }

    [Fact]
    public void TheStallsSellWhatOneRolePutsUpToAnotherAndShowTheDeal()
    {
        const string Stall = "UIRoot/Normal/MarketWin(Clone)/Stall/";
        const string Sell = Stall + "Sell/";
        const string Goods = Stall + "Buy/Goods/Grid/";
        const string Detail = Stall + "Buy/Detail/";
        const string Sale = "UIRoot/Normal/MarketOnOffSaleWin(Clone)/Right/";
        const string BuyWin = "UIRoot/Normal/MarketStallBuyWin(Clone)/";
        const string Record = "UIRoot/Normal/MarketStallRecordWin(Clone)/Records/Grid/Record(Clone)/";
        // Two new roles of their own, each with 60 silver, a jade pendant and a silk scroll.
        Program seller = mWorld.Join("vendor");
        World.OpenSystem(seller, "MarketWin");
        seller.Screen(s => s.Contains("MarketWin(Clone)/StallToggle"));
        seller.Send("toggle UIRoot/Normal/MarketWin(Clone)/StallToggle");
        seller.Screen(s => s.Contains(Stall + "SellToggle"));
        seller.Send("toggle " + Stall + "SellToggle");
        seller.Screen(s => s.Contains(Sell + "SellItems/Grid/SellItem(Clone)#2"));
        // Each goes up at the market's average price: the pendant's 20, the scroll's 90.
        seller.Send("click " + Sell + "SellItems/Grid/SellItem(Clone)");
        seller.Screen(s => s.Contains(Sale + "Name: Jade Pendant") && s.Contains(Sale + "StallOnSale/Total/Num: 20"));
        seller.Send("click " + Sale + "StallOnSale/OnSaleBtn");
        seller.Screen(s => s.Contains(Sell + "Booths/Grid/Booth(Clone)/Have/Name: Jade Pendant") && !s.Contains("SellItem(Clone)#2"));
        seller.Send("click " + Sell + "SellItems/Grid/SellItem(Clone)");
        seller.Screen(s => s.Contains(Sale + "Name: Silk Scroll") && s.Contains(Sale + "StallOnSale/Total/Num: 90"));
        seller.Send("click " + Sale + "StallOnSale/OnSaleBtn");
        seller.Screen(s => s.Contains(Sell + "Booths/Grid/Booth(Clone)#2/Have/Price: 90") && !s.Contains("SellItem(Clone)"));

        // The other role finds the scroll under its kind; 60 silver is too little for it.
        Program buyer = mWorld.Join("patron");
        World.OpenSystem(buyer, "MarketWin");
        buyer.Screen(s => s.Contains("MarketWin(Clone)/StallToggle"));
        buyer.Send("toggle UIRoot/Normal/MarketWin(Clone)/StallToggle");
        buyer.Screen(s => s.Contains(Goods + "Good(Clone)/Count: " + string.Format(World.TextOf(1900070), 1)) && s.Contains(Goods + "Good(Clone)#2/Name: Silk Scroll"));
        buyer.Send("click " + Goods + "Good(Clone)#2");
        buyer.Screen(s => s.Contains(Detail + "Items/Grid/StallItem(Clone)/Price: 90"));
        buyer.Send("click " + Detail + "Bottom/Btns/BuyBtn");
        buyer.Screen(s => s.Contains(BuyWin + "Item/Name: Silk Scroll") && s.Contains(BuyWin + "Total/Num: 90") && s.Contains(BuyWin + "Have/Num: 60"));
        buyer.Send("click " + BuyWin + "BuyBtn");
        buyer.Screen(s => s.Contains(World.TextOf(1900014)) && !s.Contains(BuyWin));
        // The pendant's 20 it can pay: the pendant leaves the stalls.
        buyer.Send("click " + Stall + "Buy/Menu/Grid/MenuItem(Clone)");
        buyer.Send("click " + Goods + "Good(Clone)");
        buyer.Screen(s => s.Contains(Detail + "Items/Grid/StallItem(Clone)/Name: Jade Pendant"));
        buyer.Send("click " + Detail + "Bottom/Btns/BuyBtn");
        buyer.Screen(s => s.Contains(BuyWin + "Item/Name: Jade Pendant") && s.Contains(BuyWin + "Total/Num: 20"));
        buyer.Send("click " + BuyWin + "BuyBtn");
        buyer.Screen(s => s.Contains(World.TextOf(320104)) && !s.Contains(BuyWin) && !s.Contains(Detail + "Items/Grid/StallItem(Clone)"));

        // The seller's booths hold only the scroll now; it takes the scroll off, back to its bag.
        seller.Send("toggle " + Stall + "BuyToggle");
        seller.Send("toggle " + Stall + "SellToggle");
        seller.Screen(s => s.Contains(Sell + "Booths/Grid/Booth(Clone)/Have/Name: Silk Scroll") && !s.Contains("Booth(Clone)#2"));
        seller.Send("click " + Sell + "Booths/Grid/Booth(Clone)");
        seller.Screen(s => s.Contains(Sale + "Name: Silk Scroll") && s.Contains(Sale + "StallOffSale/OffSaleBtn"));
        seller.Send("click " + Sale + "StallOffSale/OffSaleBtn");
        seller.Screen(s => s.Contains(World.TextOf(170101)) && !s.Contains(Sale) && !s.Contains("Booth(Clone)") && s.Contains(Sell + "SellItems/Grid/SellItem(Clone)"));

        // The records: the seller got the 20 less the 5% tax, the buyer paid 20.
        seller.Send("click " + Sell + "RecordBtn");
        seller.Screen(s => s.Contains(Record + "Name: Patron") && s.Contains(Record + "Desc: Jade Pendant x1") && s.Contains(Record + "Income: 19"));
        buyer.Send("toggle " + Stall + "SellToggle");
        buyer.Send("click " + Sell + "RecordBtn");
        buyer.Screen(s => s.Contains(Record + "Name: Vendor") && s.Contains(Record + "Income: -20"));

        foreach (Program client in new[] { seller, buyer })
        {
            client.Send("click UIRoot/Normal/MarketStallRecordWin(Clone)/CloseBtn");
            client.Send("click UIRoot/Normal/MarketWin(Clone)/CloseBtn");
            client.Screen(s => !s.Contains("MarketWin(Clone)") && s.Contains(World.Main + "ExtendBtn"));
        }
    }
    [Fact]
    public void TheWelfareLevelGiftsGiveTheReachedLevelsGift()
    {
        const string Win = "UIRoot/Normal/WelfareWin(Clone)/";
        const string Gifts = Win + "Pages/LevelGift/List/Grid/";
        Program client = mWorld.Join("climber");
        World.OpenSystem(client, "WelfareWin");
        client.Screen(s => s.Contains(Win + "Menu/Grid/MenuItem(Clone)#3/Name: " + World.TextOf(1900077)));
        client.Send("click " + Win + "Menu/Grid/MenuItem(Clone)#3");
        client.Screen(s => s.Contains(Gifts + "Item(Clone)/Level: " + string.Format(World.TextOf(1900078), 1)) && s.Contains(Gifts + "Item(Clone)#2/Level: " + string.Format(World.TextOf(1900078), 10)));
        // A new role is level 1: the level 10 gift is refused, the level 1 gift taken (and listed last).
        client.Send("click " + Gifts + "Item(Clone)#2/GetBtn");
        client.Screen(s => s.Contains(World.TextOf(20157)));
        client.Send("click " + Gifts + "Item(Clone)/GetBtn");
        client.Screen(s => s.Contains(Gifts + "Item(Clone)#2/Level: " + string.Format(World.TextOf(1900078), 1)) && s.Contains(Gifts + "Item(Clone)#2/Taken/Label: " + World.TextOf(1900080))
            && !s.Contains(Gifts + "Item(Clone)#2/GetBtn"));
        client.Send("click " + Win + "CloseBtn");
        client.Screen(s => !s.Contains(Win) && s.Contains(World.Main + "ExtendBtn"));
    }
    [Fact]
    public void TheWanderingMerchantSellsItsWaresUpToTheDaysLimit()
    {
        const string Win = "UIRoot/Normal/RandomMerchantShopWin(Clone)/";
        const string Right = Win + "View/Right/";
        // A new role of its own, with 60 silver.
        Program client = mWorld.Join("peddler");
        World.OpenSystem(client, "RandomMerchantShopWin");
        // The merchant's wares from the server: the potion at half its price, two a day.
        client.Screen(s => s.Contains(Right + "Name: Healing Potion") && s.Contains(Right + "Off/OldPrice/Num: 30") && s.Contains(Right + "Off/NewPrice/Num: 15")
            && s.Contains(Right + "Money/Num: 60") && s.Contains(Win + "View/Items/Grid/ShopItem(Clone)#2/Name: Jade Pendant"));
        client.Send("click " + Right + "BuyBtn");
        client.Screen(s => s.Contains(Right + "Money/Num: 45") && s.Contains(Right + "Have: Have: 1"));
        client.Send("click " + Right + "BuyBtn");
        client.Screen(s => s.Contains(Right + "Money/Num: 30") && s.Contains(Right + "Have: Have: 2") && s.Contains(Right + "Limit: Today: 0 left"));
        // A third is past the day's limit; the pendant's 40 is more than the 30 left.
        client.Send("click " + Right + "BuyBtn");
        client.Screen(s => s.Contains(World.TextOf(10137)));
        client.Send("click " + Win + "View/Items/Grid/ShopItem(Clone)#2");
        client.Screen(s => s.Contains(Right + "Name: Jade Pendant") && s.Contains(Right + "Total/Num: 40"));
        client.Send("click " + Right + "BuyBtn");
        client.Screen(s => s.Contains(string.Format(World.TextOf(10023), World.TextOf(1900003))));
        client.Send("click " + Win + "CloseBtn");
        client.Screen(s => !s.Contains(Win) && s.Contains(World.Main + "ExtendBtn"));
    }

    [Fact]
    public void WornTalismansShowTheirPowerAndStayWornOnLoggingInAgain()
    {
        const string Win = "UIRoot/Normal/TalismanWin(Clone)/";
        const string List = Win + "NotWear/Grid/NotWearItem(Clone)";
        Program client = mWorld.Join("wearer");
        World.OpenSystem(client, "TalismanWin");
        // The jade talisman's power: its attack 20 and life 100 by the attribute score sheet.
        client.Screen(s => s.Contains(Win + "Attr/Name: Jade Talisman") && s.Contains(Win + "Attr/Power: 120"));
        client.Send("click " + Win + "Attr/WearBtn");
        client.Screen(s => s.Contains(Win + "Wear/Slot1/Icon: talisman_jade") && !s.Contains(List + "#3"));
        client.Send("click " + List);
        client.Screen(s => s.Contains(Win + "Attr/Name: Bronze Talisman") && s.Contains(Win + "Attr/Power: 95"));
        client.Send("click " + Win + "Attr/WearBtn");
        client.Screen(s => s.Contains(Win + "Wear/Slot2/Icon: talisman_bronze") && !s.Contains(List + "#2"));
        client.Send("click " + Win + "CloseBtn");

        // A new start of the client logs in again: both are still worn, in their slots.
        Program again = mWorld.Return("wearer");
        World.OpenSystem(again, "TalismanWin");
        again.Screen(s => s.Contains(Win + "Wear/Slot1/Icon: talisman_jade") && s.Contains(Win + "Wear/Slot2/Icon: talisman_bronze")
            && s.Contains(List + "/PropItem(Clone)/Icon: talisman_dragon") && !s.Contains(List + "#2"));
        again.Send("click " + Win + "CloseBtn");
        again.Screen(s => !s.Contains(Win) && s.Contains(World.Main + "ExtendBtn"));
    }

    [Fact]
    public void TheTalismanIsAppraisedRecastPutOnDecomposedAndTakenOff()
    {
        const string Win = "UIRoot/Normal/TalismanWin(Clone)/";
        const string Hint = "UIRoot/Normal/DefPopHintWin(Clone)/Hints/";
        const string List = Win + "NotWear/Grid/NotWearItem(Clone)";
        Program client = mWorld.Client;
        World.OpenSystem(client, "TalismanWin");
        // The bag's three talismans; the first is chosen, its entries not yet appraised.
        client.Screen(s => s.Contains(Win + "Attr/Name: Jade Talisman") && s.Contains(List + "#3/PropItem(Clone)/Icon: talisman_dragon")
            && s.Contains(Win + "Attr/Base/Grid/AttrItem(Clone)/Lab: Attack +20") && s.Contains(Win + "Attr/Extra/Grid/AttrItem(Clone)/Lab: " + World.TextOf(150009)));
        client.Send("click " + Win + "Attr/AppraisalBtn");
        client.Screen(s => World.ShowsHint(s, World.TextOf(10044)) && s.Contains(Win + "Attr/Extra/Grid/AttrItem(Clone)#2/Lab: " + World.TextOf(1400192) + " +8"));
        // Recasting the second entry (picked by a click) gives it another one, with its value.
        client.Send("click " + Win + "RecastTab");
        string screen = client.Screen(s => s.Contains(Win + "Recast/Entries/Grid/AttrItem(Clone)#2/Lab: " + World.TextOf(1400192)));
        // The recast's cost: one iron ore.
        Assert.Contains(Win + "Recast/Consume/PropItem_Consume(Clone)/Name: Iron Ore", screen);
        client.Send("click " + Win + "Recast/Entries/Grid/AttrItem(Clone)#2");
        client.Send("click " + Win + "Recast/RecastBtn");
        client.Screen(s => s.Contains(Win + "Recast/Entries/Grid/AttrItem(Clone)#2/Lab: " + World.TextOf(1400193) + " +60") && s.Contains(Win + "Recast/Entries/Grid/AttrItem(Clone)/Lab: " + World.TextOf(1400191) + " +12"));
        client.Send("click " + Win + "AttrTab");
        client.Screen(s => s.Contains(Win + "Attr/Extra/Grid/AttrItem(Clone)#2/Lab: " + World.TextOf(1400193) + " +60"));
        client.Send("click " + Win + "Attr/WearBtn");
        client.Screen(s => s.Contains(World.TextOf(10038)) && s.Contains(Win + "Wear/Slot1/Icon: talisman_jade") && s.Contains(Win + "Attr/UnloadBtn") && !s.Contains(List + "#3")
            && s.Contains(Win + "Attr/SuitActive: 1/4"));

        // The dragon talisman needs level 30.
        client.Send("click " + List + "#2");
        client.Screen(s => s.Contains(Win + "Attr/Name: Dragon Talisman"));
        client.Send("click " + Win + "Attr/WearBtn");
        client.Screen(s => World.ShowsHint(s, "Requires level 30."));

        // Decomposing the bronze one gives the sheet's jade shards.
        client.Send("click " + List);
        client.Screen(s => s.Contains(Win + "Attr/Name: Bronze Talisman"));
        client.Send("click " + Win + "Attr/DecomposeBtn");
        client.Screen(s => s.Contains(World.TextOf(10042)) && s.Contains("Jade Shard[-][/url][-] x3") && !s.Contains(List + "#2"));

        client.Send("click " + Win + "Wear/Slot1");
        client.Screen(s => s.Contains(Win + "Attr/Name: Jade Talisman") && s.Contains(Win + "Attr/UnloadBtn"));
        client.Send("click " + Win + "Attr/UnloadBtn");
        client.Screen(s => s.Contains(World.TextOf(10040)) && !s.Contains(Win + "Wear/Slot1/Icon") && s.Contains(List + "#2/PropItem(Clone)/Icon: talisman_dragon"));

        client.Send("click " + Win + "CloseBtn");
        client.Screen(s => !s.Contains(Win) && s.Contains(World.Main + "ExtendBtn"));
    }
}
