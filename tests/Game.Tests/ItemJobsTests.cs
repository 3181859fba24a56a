using Xunit;

public class ItemJobsWorld : World
{
    public ItemJobsWorld() : base(7540, "itemer") { }
}

/// <summary>
/// The item jobs from the main window: the bag, equipment, compose and decompose, the strengthen
/// guide. The new role's bag holds what the server stand-in gives a new role.
/// </summary>
public class ItemJobsTests : IClassFixture<ItemJobsWorld>, System.IDisposable
{
    const string Win = "UIRoot/Normal/PackageWin(Clone)/";
    const string Bag = Win + "Package/Bag/Cells/Wrap/";
    const string Tips = "UIRoot/Normal/TipsWin(Clone)/";
    const string Menu = Tips + "Table/Menu/Btns/Grid/";
    const string Hint = "DefPopHintWin(Clone)/Hints/";
    const string Change = "UIRoot/Normal/EquipAttrChangeWin(Clone)";
    const string Forge = "UIRoot/Normal/EquipmentForgeWin(Clone)/";

    readonly ItemJobsWorld mWorld;

    public ItemJobsTests(ItemJobsWorld world)
    {
        mWorld = world;
    }

    public void Dispose()
    {
        mWorld.EndTest();
    }

    /// <summary>
    /// Clicks a cell and a button of its tips once the tips show the item's name (a piece's tips show
    /// the one worn on its part first).
    /// </summary>
    static void UseMenu(Program client, string cell, string name, string button)
    {
        client.Send("click " + cell);
        client.Screen(s => s.Contains(Tips + "Table/TipsWin_ItemTips(Clone)/Name: " + name) || s.Contains(Tips + "Table/TipsWin_EquipTips(Clone)/Name: " + name)
            || s.Contains(Tips + "Table/TipsWin_EquipTips(Clone)#2/Name: " + name));
        client.Send("click " + Menu + button);
    }

    /// <summary>The path of the nth cell of a list whose item shows the icon, once the screen shows it.</summary>
    static string CellOf(Program client, string cells, string icon, int nth = 1)
    {
        string cell = null;
        client.Screen(s => (cell = FindCell(s, cells, icon, nth)) != null);
        return cell;
    }

    static string FindCell(string screen, string cells, string icon, int nth = 1)
    {
        string shows = "/PropItem(Clone)/Icon: " + icon;
        foreach (string line in screen.Split('\n'))
        {
            string row = line.Trim();
            if (row.StartsWith("sprite " + cells) && row.EndsWith(shows) && --nth == 0)
                return row.Substring("sprite ".Length, row.Length - "sprite ".Length - shows.Length);
        }
        return null;
    }

    /// <summary>The path of the first cell of a list that shows its lock.</summary>
    static string FirstLocked(string screen, string cells)
    {
        foreach (string line in screen.Split('\n'))
        {
            string row = line.Trim();
            if (row.StartsWith("label  " + cells) && row.EndsWith("/Lock/Label: Locked"))
                return row.Substring("label  ".Length, row.Length - "label  ".Length - "/Lock/Label: Locked".Length);
        }
        return null;
    }

    /// <summary>The path of the first empty cell of a list.</summary>
    static string FirstFree(string screen, string cells)
    {
        foreach (string line in screen.Split('\n'))
        {
            string row = line.Trim();
            if (row.StartsWith("button " + cells) && row.EndsWith(" (disabled)"))
                return row.Substring("button ".Length, row.Length - "button ".Length - " (disabled)".Length);
        }
        return null;
    }

    /// <summary>A cell's place in its list, counted from 1.</summary>
    static int Number(string cell)
    {
        int mark = cell.LastIndexOf('#');
        return mark < 0 ? 1 : int.Parse(cell.Substring(mark + 1));
    }

    /// <summary>The text a label shows, or null.</summary>
    static string LabelOf(string screen, string path)
    {
        foreach (string line in screen.Split('\n'))
        {
            if (line.Trim().StartsWith("label  " + path + ": "))
                return line.Trim().Substring(("label  " + path + ": ").Length);
        }
        return null;
    }

    /// <summary>The item of a list whose label (its path below the item and its text) shows, or null.</summary>
    static string ItemOf(string screen, string list, string label)
    {
        foreach (string line in screen.Split('\n'))
        {
            string row = line.Trim();
            if (row.StartsWith("label  " + list) && row.EndsWith("/" + label))
                return row.Substring("label  ".Length, row.Length - "label  ".Length - label.Length - 1);
        }
        return null;
    }

    /// <summary>The button of the open tips' menu whose label shows the text.</summary>
    static string MenuButton(string screen, string text)
    {
        string button = LabelOf(screen, Menu + "Btn(Clone)/Label") == text ? Menu + "Btn(Clone)" : null;
        for (int k = 2; button == null && k < 10; k++)
        {
            if (LabelOf(screen, Menu + "Btn(Clone)#" + k + "/Label") == text)
                button = Menu + "Btn(Clone)#" + k;
        }
        return button;
    }

    /// <summary>Runs a GM command of the debug client's test window (its place in the list, from 1) once the screen shows what it gives.</summary>
    static void Gm(Program client, int command, string param, string shows)
    {
        const string Test = "UIRoot/Normal/TestView(Clone)/";
        const string Gm = Test + "Content/Panel/GMCmdWin(Clone)/";
        client.Send("click " + Test + "OpenBtn");
        client.Screen(s => s.Contains(Gm + "Cmds/CmdBtn(Clone)#3"));
        client.Send("click " + Gm + "Cmds/CmdBtn(Clone)" + (command > 1 ? "#" + command : ""));
        client.Send("input " + Gm + "Param " + param);
        client.Send("click " + Gm + "SendBtn");
        client.Screen(s => s.Contains(shows));
        client.Send("click " + Test + "OpenBtn");
    }

    /// <summary>Puts on the bag's piece of the icon and name; the attribute change window that follows is closed.</summary>
    internal static void PutOn(Program client, string icon, string name)
    {
        UseMenu(client, CellOf(client, Bag, icon), name, "Btn(Clone)");
        client.Screen(s => FindCell(s, Bag, icon) == null && s.Contains(Change + "/Attrs/Grid/Attr(Clone)/Name"));
        client.Send("click " + Change);
        client.Screen(s => !s.Contains(Change));
    }

    [Fact]
    public void TheBagSellsUsesRecyclesSortsUnlocksAndStoresItemsAndRefusesAnItemAboveTheLevel()
    {
        Program client = mWorld.Client;
        const string Shop = "UIRoot/Normal/ShopWin(Clone)/ShopPage/";
        const string Sell = Shop + "SellParent/SellPage/Right/";
        // A healing potion bought in the shop lands in the bag's first free cell.
        World.OpenSystem(client, "PackageWin");
        string free = FirstFree(client.Screen(s => FindCell(s, Bag, "item_iron_ore") != null), Bag);
        client.Send("click " + Win + "CloseBtn");
        client.Screen(s => !s.Contains(Win));
        World.OpenSystem(client, "ShopWin");
        client.Screen(s => s.Contains(Shop + "BuyPage/Right/Name: Healing Potion"));
        client.Send("click " + Shop + "BuyPage/Right/BuyBtn");
        client.Screen(s => s.Contains(Shop + "BuyPage/Right/Have: Have: 1"));
        client.Send("click UIRoot/Normal/ShopWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains(Shop));

        // Its tips' Sell leads to the shop's sell page, which buys it back: the money rises by its price.
        World.OpenSystem(client, "PackageWin");
        client.Send("click " + free);
        string screen = client.Screen(s => s.Contains(Tips + "Table/TipsWin_ItemTips(Clone)/Name: Healing Potion"));
        client.Send("click " + MenuButton(screen, "Sell"));
        client.Screen(s => s.Contains(Shop + "SellBuyToggle: off"));
        client.Send("toggle " + Shop + "SellBuyToggle");
        screen = client.Screen(s => s.Contains(Sell + "HaveData/Name: Healing Potion") && s.Contains(Sell + "HaveData/Price/Num: 10"));
        long money = long.Parse(LabelOf(screen, Sell + "Money/Num"));
        client.Send("click " + Sell + "HaveData/SellBtn");
        client.Screen(s => s.Contains(Sell + "Money/Num: " + (money + 10)));
        client.Send("click UIRoot/Normal/ShopWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains(Shop) && s.Contains("button " + free + " (disabled)"));

        // Sorted by item: the armor follows the sword, the daggers come before the pouches.
        client.Send("click " + Win + "Package/Bag/SortBtn");
        client.Screen(s => FindCell(s, Bag, "equip_iron_sword") != null && FindCell(s, Bag, "equip_leather_armor") != null
            && Number(FindCell(s, Bag, "equip_leather_armor")) == Number(FindCell(s, Bag, "equip_iron_sword")) + 1
            && Number(FindCell(s, Bag, "equip_worn_dagger", 2)) < Number(FindCell(s, Bag, "item_silver_pouch")));

        // Two of the three silver pouches opened at once: one is left, and their silver shows as gained.
        const string Batch = "UIRoot/Normal/CommonUseBatchItemWin(Clone)/";
        string pouch = CellOf(client, Bag, "item_silver_pouch");
        UseMenu(client, pouch, "Silver Pouch", "Btn(Clone)");
        client.Screen(s => s.Contains(Batch + "Input/Num: 3"));
        client.Send("click " + Batch + "Input/SubBtn");
        client.Screen(s => s.Contains(Batch + "Input/Num: 2"));
        client.Send("click " + Batch + "OkBtn");
        screen = client.Screen(s => World.ShowsHint(s, "Silver Coin +200") && !s.Contains(Batch));
        Assert.Contains(pouch + "/PropItem(Clone)/Icon: item_silver_pouch", screen);
        Assert.DoesNotContain(pouch + "/PropItem(Clone)/Num", screen);
        // The quick-use window offers the last one: its use opens it, and the pouch is gone.
        const string Quick = "UIRoot/Normal/UseItemWin(Clone)/Top/Item/";
        Assert.Contains(Quick + "PropItem/Icon: item_silver_pouch", screen);
        client.Send("click " + Quick + "UseBtn");
        client.Screen(s => s.Contains(Batch + "Input/Num: 1"));
        client.Send("click " + Batch + "OkBtn");
        screen = client.Screen(s => World.ShowsHint(s, "Silver Coin +100") && !s.Contains(Quick));
        Assert.Null(FindCell(screen, Bag, "item_silver_pouch"));

        // The elixir needs level 30: the server refuses it with the game's message.
        UseMenu(client, CellOf(client, Bag, "item_elixir"), "Elixir of Might", "Btn(Clone)");
        client.Screen(s => World.ShowsHint(s, World.TextOf(20157)));

        // Twenty iron ore recycled for two silver each, after the game's question.
        string ore = CellOf(client, Bag, "item_iron_ore");
        UseMenu(client, ore, "Iron Ore", "Btn(Clone)#2");
        client.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/Desc: Recycle [FFFFFF]Iron Ore[-] x20"));
        client.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
        screen = client.Screen(s => World.ShowsHint(s, "Silver Coin +40"));
        Assert.DoesNotContain(ore + "/PropItem", screen);

        // Sorting again closes the gaps of the pouches and the ore: the jade moves up, no empty cell before it.
        string jade = FindCell(screen, Bag, "item_jade_shard");
        client.Send("click " + Win + "Package/Bag/SortBtn");
        screen = client.Screen(s => FindCell(s, Bag, "item_jade_shard") != jade);
        Assert.True(Number(FindCell(screen, Bag, "item_jade_shard")) < Number(FirstFree(screen, Bag)));

        // The first locked cell offers five more for silver.
        string locked = FirstLocked(client.Screen(s => true), Bag);
        int first = Number(locked);
        client.Send("click " + locked);
        client.Screen(s => s.Contains("CommonCostItemDefaultWin(Clone)/Desc: Spend 50"));
        client.Send("click UIRoot/Normal/CommonCostItemDefaultWin(Clone)/RightBtn");
        screen = client.Screen(s => World.ShowsHint(s, World.TextOf(130095)));
        Assert.Equal(Bag + "Cell(Clone)#" + (first + 5), FirstLocked(screen, Bag));

        // The elixirs go to the depot and come back.
        const string Depot = Win + "Depot/";
        client.Send("click " + Win + "DepotTab");
        client.Screen(s => s.Contains(Depot + "DepotNum: 1/20"));
        client.Send("click " + CellOf(client, Depot + "BagCells/Wrap/", "item_elixir"));
        client.Screen(s => s.Contains(Tips + "Table/TipsWin_ItemTips(Clone)/Name: Elixir of Might"));
        client.Send("click " + Menu + "Btn(Clone)");
        client.Screen(s => FindCell(s, Depot + "BagCells/Wrap/", "item_elixir") == null && s.Contains(Depot + "DepotNum: 2/20"));
        string stored = CellOf(client, Depot + "DepotCells/Wrap/", "item_elixir");
        Assert.Contains(stored + "/PropItem(Clone)/Num: 2", client.Screen(s => true));
        client.Send("click " + stored);
        client.Screen(s => s.Contains(Tips + "Table/TipsWin_ItemTips(Clone)/Name: Elixir of Might"));
        client.Send("click " + Menu + "Btn(Clone)");
        client.Screen(s => s.Contains(Depot + "DepotNum: 1/20"));
        Assert.Contains(CellOf(client, Depot + "BagCells/Wrap/", "item_elixir") + "/PropItem(Clone)/Num: 2", client.Screen(s => true));
        client.Send("click " + Win + "BagTab");
        client.Screen(s => s.Contains(Win + "Package/Bag/SortBtn"));

        client.Send("click " + Win + "CloseBtn");
        client.Screen(s => !s.Contains(Win));
    }

    [Fact]
    public void TwoPiecesArePutOnAndTakenOffAndTheSuitShowsWhatItTakes()
    {
        Program client = mWorld.Client;
        const string Parts = Win + "Package/LeftContent/Parts/Grid/";
        World.OpenSystem(client, "PackageWin");
        // The sword and the armor each go onto their part.
        UseMenu(client, CellOf(client, Bag, "equip_iron_sword"), "Iron Sword", "Btn(Clone)");
        client.Screen(s => s.Contains("button " + Parts + "Part(Clone)\n") && World.ShowsHint(s, World.TextOf(10000)));
        UseMenu(client, CellOf(client, Bag, "equip_leather_armor"), "Leather Armor", "Btn(Clone)");
        string screen = client.Screen(s => s.Contains("button " + Parts + "Part(Clone)#2\n"));
        Assert.Contains("button " + Parts + "Part(Clone)\n", screen);
        Assert.Null(FindCell(screen, Bag, "equip_iron_sword"));
        Assert.Null(FindCell(screen, Bag, "equip_leather_armor"));

        // The suit's tips: none yet; the next takes two parts at rank 1, which no part has.
        const string Suit = "UIRoot/Normal/EquipSuitTipsWin(Clone)/";
        client.Send("click " + Win + "Package/LeftContent/Suit");
        screen = client.Screen(s => s.Contains(Suit + "Table/Bottom/Condition: Two parts at rank 1: 0/2"));
        Assert.Contains(Suit + "Table/NextTitle/Label: Next suit: Iron Suit", screen);
        Assert.Contains(Suit + "Table/NextAttrs/Grid/NextAttr(Clone)/Label: Attack +30", screen);
        Assert.DoesNotContain(Suit + "Table/CurTitle", screen);
        client.Send("click " + Suit + "CloseBtn");
        client.Screen(s => !s.Contains(Suit));

        // A worn piece's tips take it off, back into the bag.
        client.Send("click " + Parts + "Part(Clone)");
        client.Screen(s => s.Contains(Tips + "Table/TipsWin_EquipTips(Clone)/Name: Iron Sword"));
        client.Send("click " + Menu + "Btn(Clone)");
        client.Screen(s => s.Contains("button " + Parts + "Part(Clone) (disabled)") && World.ShowsHint(s, World.TextOf(10001)));
        client.Send("click " + Parts + "Part(Clone)#2");
        client.Screen(s => s.Contains(Tips + "Table/TipsWin_EquipTips(Clone)/Name: Leather Armor"));
        client.Send("click " + Menu + "Btn(Clone)");
        screen = client.Screen(s => s.Contains("button " + Parts + "Part(Clone)#2 (disabled)"));
        Assert.NotNull(FindCell(screen, Bag, "equip_iron_sword"));
        Assert.NotNull(FindCell(screen, Bag, "equip_leather_armor"));

        client.Send("click " + Win + "CloseBtn");
        client.Screen(s => !s.Contains(Win));
    }

    [Fact]
    public void AWornSwordIsStrengthenedInTheForgeUntilTheOreRunsShortAndAGemIsSetUpgradedAndTakenOffAndItsEntryPolished()
    {
        // A role of its own: twenty iron ore and a thousand silver, the sword worn, the rubies taken from the depot.
        Program client = mWorld.Join("forger");
        const string Forge = "UIRoot/Normal/EquipmentForgeWin(Clone)/";
        const string Page = Forge + "Strength/";
        World.OpenSystem(client, "PackageWin");
        UseMenu(client, CellOf(client, Bag, "equip_iron_sword"), "Iron Sword", "Btn(Clone)");
        client.Screen(s => s.Contains("button " + Win + "Package/LeftContent/Parts/Grid/Part(Clone)\n"));
        client.Send("click " + Win + "DepotTab");
        UseMenu(client, CellOf(client, Win + "Depot/DepotCells/Wrap/", "gem_ruby_1"), "Ruby", "Btn(Clone)");
        client.Screen(s => FindCell(s, Win + "Depot/DepotCells/Wrap/", "gem_ruby_1") == null);
        client.Send("click " + Win + "CloseBtn");
        client.Screen(s => !s.Contains(Win));

        // The strengthen tab lists the parts, the sword's first: level 1 costs 8 ore and 100 silver.
        World.OpenSystem(client, "EquipmentForgeWin");
        client.Screen(s => s.Contains(Forge + "Tabs/Grid/Tab(Clone)/Name: Strengthen"));
        client.Send("click " + Forge + "Tabs/Grid/Tab(Clone)");
        string screen = client.Screen(s => s.Contains(Page + "Current: Rank 0 level 0"));
        Assert.Contains(Forge + "Parts/Grid/Part(Clone)/Name: Iron Sword", screen);
        Assert.Contains(Page + "Attrs/Attr(Clone)/Added: +10 next", screen);
        Assert.Contains(Page + "Bottom/Cost/Prop/Num: 20/8", screen);
        Assert.Contains(Page + "Bottom/Cost/Coin/Num: 100", screen);

        // Two strengthens: the part's level and attribute rise, the ore and silver are taken.
        client.Send("click " + Page + "Bottom/StrenBtn");
        client.Screen(s => s.Contains(Page + "Current: Rank 0 level 1") && s.Contains(Page + "Attrs/Attr(Clone)/Value: Attack 10"));
        client.Send("click " + Page + "Bottom/StrenBtn");
        screen = client.Screen(s => s.Contains(Page + "Current: Rank 0 level 2") && s.Contains(Page + "Bottom/Cost/Have/Num: 700"));
        Assert.Contains(Forge + "Parts/Grid/Part(Clone)/Level: Rank 0 +2", screen);
        Assert.Contains(Page + "Attrs/Attr(Clone)/Value: Attack 20", screen);
        Assert.Contains(Page + "Bottom/Cost/Prop/Num: 4/8", screen);

        // Four ore left for a level that takes eight: the game's message, the level stays.
        client.Send("click " + Page + "Bottom/StrenBtn");
        screen = client.Screen(s => World.ShowsHint(s, string.Format(World.TextOf(10023), "Iron Ore")));
        Assert.Contains(Page + "Current: Rank 0 level 2", screen);

        // The inlay tab: the sword's first hole is empty, the bag's seven rubies are offered.
        const string Inlay = Forge + "Inlay/";
        const string Hole = Inlay + "Holes/Hole1/Have/";
        client.Send("click " + Forge + "Tabs/Grid/Tab(Clone)#3");
        client.Screen(s => s.Contains(Inlay + "Types/Grid/Type(Clone)/Name: Gem x7") && s.Contains(Inlay + "Holes/Hole1/Add/Label"));
        // One is set after the game's question: the hole shows it and its attribute, six are left.
        client.Send("click " + Inlay + "Types/Grid/Type(Clone)/Stones/Grid/Stone(Clone)");
        client.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/Desc: " + World.TextOf(140079)));
        client.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
        screen = client.Screen(s => s.Contains(Hole + "Name: Lv.1") && World.ShowsHint(s, World.TextOf(10030)));
        Assert.Contains(Hole + "Desc: Attack +10", screen);
        Assert.Contains(Inlay + "Types/Grid/Type(Clone)/Name: Gem (set)", screen);
        // Three rubies fed to it make it a fine ruby: its attribute rises.
        const string Up = "UIRoot/Normal/StoneUpgradeWin(Clone)/";
        client.Send("click " + Hole + "LvUpBtn");
        client.Screen(s => s.Contains(Up + "Gem/Name: Ruby") && s.Contains(Up + "Stones/Grid/Stone(Clone)/Have/Count/Num: 0"));
        for (int k = 1; k <= 3; k++)
        {
            client.Send("click " + Up + "Stones/Grid/Stone(Clone)/Have/Count/AddBtn");
            client.Screen(s => s.Contains(Up + "Stones/Grid/Stone(Clone)/Have/Count/Num: " + k));
        }
        client.Send("click " + Up + "UpgradeBtn");
        client.Screen(s => s.Contains(Up + "Gem/Name: Fine Ruby") && s.Contains(Up + "Gem/Desc: Attack +30"));
        client.Send("click " + Up + "CloseBtn");
        client.Screen(s => !s.Contains(Up) && s.Contains(Hole + "Name: Lv.2") && s.Contains(Hole + "Desc: Attack +30"));
        // Taken off, it is back in the bag beside the three rubies left.
        client.Send("click " + Hole + "DropBtn");
        client.Screen(s => World.ShowsHint(s, World.TextOf(10032)) && s.Contains(Inlay + "Types/Grid/Type(Clone)/Name: Gem x4"));

        // The polish tab: the sword's entry, rolled anew for two of the four ore left; the second roll replaces it.
        const string Polish = Forge + "Polish/Can/";
        client.Send("click " + Forge + "Tabs/Grid/Tab(Clone)#2");
        // The list shows the pieces with their levels.
        screen = client.Screen(s => s.Contains(Polish + "Cur/Desc: Attack +8") && s.Contains(Polish + "Cost/Prop/Num: 4/2") && s.Contains(Forge + "Parts/Grid/Part(Clone)/Lv: Level 1"));
        Assert.Contains(Forge + "Parts/Grid/Part(Clone)/Name: Iron Sword", screen);
        Assert.DoesNotContain(Forge + "Parts/Grid/Part(Clone)/Level", screen);
        client.Send("click " + Polish + "Manual/PolishBtn");
        client.Screen(s => LabelOf(s, Polish + "New/Desc") != null && s.Contains(Polish + "Cost/Prop/Num: 2/2"));
        client.Send("click " + Polish + "Manual/PolishBtn");
        screen = client.Screen(s => s.Contains(Polish + "Cost/Prop/Num: 0/2"));
        string rolled = LabelOf(screen, Polish + "New/Desc");
        client.Send("click " + Polish + "Save/ReplaceBtn");
        client.Screen(s => s.Contains(Polish + "Cur/Desc: " + rolled) && LabelOf(s, Polish + "New/Desc") == null);
        // No ore left for another: the game says so.
        client.Send("click " + Polish + "Manual/PolishBtn");
        client.Screen(s => World.ShowsHint(s, string.Format(World.TextOf(10023), "Iron Ore")));
        // The material window offers jade instead: one shard rolls it again.
        const string Choose = "UIRoot/Normal/EquipPolishSelectItemWin(Clone)/Items/Grid/";
        client.Send("click " + Polish + "ChooseBtn");
        client.Screen(s => s.Contains(Choose + "Item(Clone)/Name: Iron Ore") && s.Contains(Choose + "Item(Clone)#2/Name: Jade Shard"));
        client.Send("click " + Choose + "Item(Clone)#2/Btn");
        client.Screen(s => !s.Contains(Choose) && s.Contains(Polish + "Cost/Prop/Num: 10/1"));
        client.Send("click " + Polish + "Manual/PolishBtn");
        client.Screen(s => LabelOf(s, Polish + "New/Desc") != null && s.Contains(Polish + "Cost/Prop/Num: 9/1"));

        client.Send("click " + Forge + "CloseBtn");
        client.Screen(s => !s.Contains(Forge));
    }

    [Fact]
    public void RubiesTakenFromTheDepotAreComposedIntoFineRubiesUntilTooFewAreLeft()
    {
        // A role of its own: seven rubies in its depot.
        Program client = mWorld.Join("jeweler");
        const string Depot = Win + "Depot/DepotCells/Wrap/";
        const string Gem = "UIRoot/Normal/GemComposeWin(Clone)/";
        World.OpenSystem(client, "PackageWin");
        client.Send("click " + Win + "DepotTab");
        UseMenu(client, CellOf(client, Depot, "gem_ruby_1"), "Ruby", "Btn(Clone)");
        client.Screen(s => FindCell(s, Depot, "gem_ruby_1") == null);
        client.Send("click " + Win + "CloseBtn");
        client.Screen(s => !s.Contains(Win));

        // The gem window lists the bag's rubies: three make a fine ruby.
        World.OpenSystem(client, "GemComposeWin");
        string screen = client.Screen(s => s.Contains(Gem + "Compose/Needs/Grid/Need(Clone)/PropItem/Num: 7/3"));
        Assert.Contains(Gem + "Gems/Grid/Gem(Clone)/Name: Ruby", screen);
        Assert.Contains(Gem + "Compose/Title/Name: Fine Ruby", screen);
        client.Send("click " + Gem + "Compose/ComposeOnceBtn");
        screen = client.Screen(s => s.Contains(Gem + "Gems/Grid/Gem(Clone)#2/Num: 1") && s.Contains(Gem + "Gems/Grid/Gem(Clone)/Num: 4") && !s.Contains(Gem + "Compose/ComposeAllBtn (disabled)"));
        Assert.Contains(Gem + "Gems/Grid/Gem(Clone)#2/Name: Fine Ruby", screen);
        Assert.Contains("Fine Ruby[-] x1 composed", screen);
        // All at once: four rubies make one more, one is left.
        client.Send("click " + Gem + "Compose/ComposeAllBtn");
        // The compose buttons take clicks again once the answer is in.
        client.Screen(s => s.Contains(Gem + "Gems/Grid/Gem(Clone)#2/Num: 2") && s.Contains(Gem + "Compose/Needs/Grid/Need(Clone)/PropItem/Num: 1/3")
            && !s.Contains(Gem + "Compose/ComposeOnceBtn (disabled)"));

        // One ruby is too few: the game says so.
        client.Send("click " + Gem + "Compose/ComposeOnceBtn");
        client.Screen(s => World.ShowsHint(s, string.Format(World.TextOf(10023), "Ruby")));
        client.Send("click " + Gem + "CloseBtn");
        client.Screen(s => !s.Contains(Gem));
    }

    [Fact]
    public void TheGuideGradesTheWaysToGrowByTheRolesScoreAndItsGoButtonOpensTheBag()
    {
        Program client = mWorld.Client;
        const string Guide = "UIRoot/Normal/StrengthenWin(Clone)/";
        World.OpenSystem(client, "StrengthenWin");
        // A level 1 role wearing nothing: its power of 1000 for its level, 0 for its equipment; the main window shows the same score.
        string screen = client.Screen(s => s.Contains(Guide + "Ways/Grid/Way(Clone)#2/Grade: Good"));
        Assert.Contains(Guide + "Score/Power: 1000", screen);
        Assert.Contains(World.Main + "RoleDisplay/Score/Label: 1000", screen);
        Assert.Contains(Guide + "Ways/Grid/Way(Clone)/Name: Equipment", screen);
        Assert.Contains(Guide + "Ways/Grid/Way(Clone)/Grade: Weak", screen);
        Assert.Contains(Guide + "Ways/Grid/Way(Clone)#2/Name: Character level", screen);

        // The Go button opens the bag. With the sword worn the server's scores grade the equipment Good, and the guide reads the main window's score.
        client.Send("click " + Guide + "Ways/Grid/Way(Clone)/GoBtn");
        PutOn(client, "equip_iron_sword", "Iron Sword");
        screen = client.Screen(s => s.Contains(Guide + "Ways/Grid/Way(Clone)/Grade: Good"));
        Assert.Contains(Guide + "Score/Power: 1200", screen);
        Assert.Contains(World.Main + "RoleDisplay/Score/Label: 1200", screen);
        UseMenu(client, Win + "Package/LeftContent/Parts/Grid/Part(Clone)", "Iron Sword", "Btn(Clone)");
        client.Screen(s => s.Contains(Guide + "Ways/Grid/Way(Clone)/Grade: Weak") && s.Contains(Guide + "Score/Power: 1000"));
        client.Send("click " + Win + "CloseBtn");
        client.Screen(s => !s.Contains(Win) && s.Contains(Guide + "CloseBtn"));
        client.Send("click " + Guide + "CloseBtn");
        client.Screen(s => !s.Contains(Guide));
    }

    [Fact]
    public void JadeIsComposedIntoPendantsUntilItRunsShortAndTwoDaggersAreDecomposed()
    {
        // A role of its own: the bag as a new role has it, unsorted.
        Program client = mWorld.Join("composer");
        const string Compose = "UIRoot/Normal/ItemComposeWin(Clone)/";
        World.OpenSystem(client, "PackageWin");
        string jade = CellOf(client, Bag, "item_jade_shard");
        Assert.Contains(jade + "/PropItem(Clone)/Num: 10", client.Screen(s => true));

        // The jade's tips lead to its recipe: five shards make a pendant.
        UseMenu(client, jade, "Jade Shard", "Btn(Clone)#3");
        client.Screen(s => s.Contains(Compose + "Recipes/Grid/Recipe(Clone)/Name: Jade Pendant") && s.Contains(Compose + "Needs/Grid/Need(Clone)/Num: 10/5"));
        client.Send("click " + Compose + "Input/MaxBtn");
        client.Screen(s => s.Contains(Compose + "Input/Num: 2") && s.Contains(Compose + "Needs/Grid/Need(Clone)/Num: 10/10"));
        client.Send("click " + Compose + "ComposeBtn");
        client.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/Desc: Compose with unbound Jade Shard?"));
        client.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
        client.Screen(s => s.Contains(Hint + "PropItem(Clone)/Text: Got ") && s.Contains("Jade Pendant[-][/url][-] x2")
            && s.Contains(Compose + "Needs/Grid/Need(Clone)/Num: 0/5 (too few)"));

        // No jade left: the game says so and sends nothing.
        client.Send("click " + Compose + "ComposeBtn");
        client.Screen(s => World.ShowsHint(s, World.TextOf(472009)));
        // The short need tells where to get more: its way opens the activities.
        const string Get = "UIRoot/Normal/GetItemWin(Clone)/";
        client.Send("click " + Compose + "Needs/Grid/Need(Clone)");
        client.Screen(s => s.Contains(Get + "Name: Jade Shard") && s.Contains(Get + "Ways/Wrap/Way(Clone)/Name: Activities"));
        client.Send("click " + Get + "Ways/Wrap/Way(Clone)");
        client.Screen(s => s.Contains("UIRoot/Normal/ActivityWin(Clone)/CloseBtn"));
        client.Send("click UIRoot/Normal/ActivityWin(Clone)/CloseBtn");
        client.Send("click " + Get + "CloseBtn");
        client.Screen(s => !s.Contains(Get) && !s.Contains("ActivityWin(Clone)"));
        client.Send("click " + Compose + "CloseBtn");
        client.Screen(s => !s.Contains(Compose) && FindCell(s, Bag, "item_jade_shard") == null);
        Assert.Contains(CellOf(client, Bag, "item_jade_pendant") + "/PropItem(Clone)/Num: 2", client.Screen(s => true));

        // Each worn dagger decomposes into four iron ore.
        string ore = CellOf(client, Bag, "item_iron_ore");
        UseMenu(client, CellOf(client, Bag, "equip_worn_dagger"), "Worn Dagger", "Btn(Clone)#4");
        client.Screen(s => s.Contains(ore + "/PropItem(Clone)/Num: 24") && World.ShowsHint(s, "Got [FFFFFF]Iron Ore[-] x4"));
        UseMenu(client, CellOf(client, Bag, "equip_worn_dagger"), "Worn Dagger", "Btn(Clone)#4");
        string screen = client.Screen(s => s.Contains(ore + "/PropItem(Clone)/Num: 28"));
        Assert.Null(FindCell(screen, Bag, "equip_worn_dagger"));

        client.Send("click " + Win + "CloseBtn");
        client.Screen(s => !s.Contains(Win));
    }

    [Fact]
    public void AllPartsAreStrengthenedTwoRankUpAndTheirSuitComesUntilTheOreRunsShort()
    {
        // A role of its own, given ore and silver for six levels: sixty ore, two thousand silver.
        Program client = mWorld.Join("breaker", true);
        Gm(client, 2, "30003 40", "Iron Ore[-][/url][-] x40");
        Gm(client, 3, "1000", "Silver Coin +1000");
        World.OpenSystem(client, "PackageWin");
        PutOn(client, "equip_iron_sword", "Iron Sword");
        PutOn(client, "equip_leather_armor", "Leather Armor");
        client.Send("click " + Win + "CloseBtn");
        client.Screen(s => !s.Contains(Win));

        // Strengthen all takes both parts to their rank's last level; the next suit wants them at rank 1.
        const string Page = Forge + "Strength/";
        World.OpenSystem(client, "EquipmentForgeWin");
        client.Screen(s => s.Contains(Forge + "Tabs/Grid/Tab(Clone)/Name: Strengthen"));
        client.Send("click " + Forge + "Tabs/Grid/Tab(Clone)");
        client.Screen(s => s.Contains(Page + "Current: Rank 0 level 0"));
        client.Send("click " + Page + "Bottom/AllStrenBtn");
        string screen = client.Screen(s => s.Contains(Forge + "Parts/Grid/Part(Clone)#2/Level: Rank 0 +3") && s.Contains(Page + "Bottom/RankBtn") && World.ShowsHint(s, World.TextOf(140054)));
        Assert.Contains(Forge + "Parts/Grid/Part(Clone)/Level: Rank 0 +3", screen);
        Assert.Contains(Page + "NextSuit: Two parts at rank 1: 0/2", screen);
        Assert.Contains(Page + "Bottom/Cost/Prop/Num: 10/2", screen);

        // The sword's rank rises for two jade shards, then the armor's: the suit comes.
        client.Send("click " + Page + "Bottom/RankBtn");
        client.Screen(s => s.Contains(Forge + "Parts/Grid/Part(Clone)/Level: Rank 1 +0") && s.Contains(Page + "NextSuit: Two parts at rank 1: 1/2"));
        client.Send("click " + Forge + "Parts/Grid/Part(Clone)#2");
        client.Screen(s => s.Contains(Page + "Attrs/Attr(Clone)/Value: Defence 24"));
        client.Send("click " + Page + "Bottom/RankBtn");
        const string Suit = "UIRoot/Normal/SuitLvUpWin(Clone)";
        screen = client.Screen(s => s.Contains(Suit + "/Name: Suit reached: Iron Suit") && s.Contains(Page + "Suit: Iron Suit"));
        Assert.Contains(Suit + "/Attrs/Grid/Attr(Clone)/Label: Attack +30", screen);
        Assert.Contains(Forge + "Parts/Grid/Part(Clone)#2/Level: Rank 1 +0", screen);
        // It takes a click only after its second on the screen.
        client.Send("wait 1");
        client.Send("click " + Suit);
        client.Screen(s => !s.Contains(Suit));

        // The twelve ore left raise the sword one more level; then four are too few.
        client.Send("click " + Page + "Bottom/AllStrenBtn");
        client.Screen(s => s.Contains(Forge + "Parts/Grid/Part(Clone)/Level: Rank 1 +1"));
        client.Send("click " + Page + "Bottom/AllStrenBtn");
        screen = client.Screen(s => World.ShowsHint(s, string.Format(World.TextOf(10023), "Iron Ore")));
        Assert.Contains(Forge + "Parts/Grid/Part(Clone)#2/Level: Rank 1 +0", screen);
        client.Send("click " + Forge + "CloseBtn");
        client.Screen(s => !s.Contains(Forge));

        // The bag's suit tips show it as the role's.
        World.OpenSystem(client, "PackageWin");
        client.Send("click " + Win + "Package/LeftContent/Suit");
        client.Screen(s => s.Contains("EquipSuitTipsWin(Clone)/Table/CurTitle/Label: Current suit: Iron Suit"));
        client.Send("click UIRoot/Normal/EquipSuitTipsWin(Clone)/CloseBtn");
        client.Send("click " + Win + "CloseBtn");
        client.Screen(s => !s.Contains(Win) && !s.Contains("EquipSuitTipsWin"));
    }

    [Fact]
    public void ASwordShowsWhatPuttingItOnChangedItsEntryIsRecastUntilTheJadeRunsShortAndADaggerIsRepaired()
    {
        // A role of its own: ten jade shards, five recasts.
        Program client = mWorld.Join("recaster");
        World.OpenSystem(client, "PackageWin");
        UseMenu(client, CellOf(client, Bag, "equip_iron_sword"), "Iron Sword", "Btn(Clone)");
        string screen = client.Screen(s => s.Contains(Change + "/Attrs/Grid/Attr(Clone)/Right/Value: 200"));
        Assert.Contains(Change + "/Attrs/Grid/Attr(Clone)/Name: Score", screen);
        Assert.Contains(Change + "/Attrs/Grid/Attr(Clone)/Old/Value: 0", screen);
        client.Send("click " + Change);
        client.Screen(s => !s.Contains(Change));

        // A worn dagger is repaired for the points it lacks; then its tips offer no repair.
        string dagger = CellOf(client, Bag, "equip_worn_dagger");
        client.Send("click " + dagger);
        screen = client.Screen(s => s.Contains(Tips + "Table/TipsWin_EquipTips(Clone)#2/Name: Worn Dagger") && s.Contains(Menu + "Btn(Clone)#4/Label"));
        client.Send("click " + MenuButton(screen, "Repair"));
        client.Screen(s => World.ShowsHint(s, string.Format(World.TextOf(10003), "60[FFFFFF][Silver Coin][-]", 100)));
        client.Send("click " + dagger);
        screen = client.Screen(s => s.Contains(Tips + "Table/TipsWin_EquipTips(Clone)#2/Name: Worn Dagger") && s.Contains(Menu + "Btn(Clone)#4/Label"));
        Assert.Null(MenuButton(screen, "Repair"));
        client.Send("click " + Tips + "CloseBtn");
        client.Send("click " + Win + "CloseBtn");
        client.Screen(s => !s.Contains(Win));

        // The forge's recast tab: the sword's entry is rolled anew for two jade shards, and saved.
        const string Recast = Forge + "Recast/";
        World.OpenSystem(client, "EquipmentForgeWin");
        client.Screen(s => s.Contains(Forge + "Tabs/Grid/Tab(Clone)#4/Name: Recast"));
        client.Send("click " + Forge + "Tabs/Grid/Tab(Clone)#4");
        client.Screen(s => s.Contains(Recast + "Cur/Entries/Grid/Entry(Clone)/Attr: Attack +8") && s.Contains(Recast + "Can/Cost/Prop/Num: 10/2"));
        client.Send("click " + Recast + "Can/RecastBtn");
        screen = client.Screen(s => s.Contains(Recast + "Can/SaveBtn") && s.Contains(Recast + "Can/Cost/Prop/Num: 8/2"));
        string rolled = LabelOf(screen, Recast + "New/Entries/Grid/Entry(Clone)/Attr");
        client.Send("click " + Recast + "Can/SaveBtn");
        client.Screen(s => s.Contains(Recast + "Cur/Entries/Grid/Entry(Clone)/Attr: " + rolled) && s.Contains(Recast + "New/None"));
        // Four more recasts take the jade; a fifth is refused with the game's message.
        client.Send("click " + Recast + "Can/RecastBtn");
        for (int left = 4; left >= 0; left -= 2)
        {
            client.Screen(s => s.Contains(Recast + "Can/Cost/Prop/Num: " + (left + 2) + "/2") && s.Contains(Recast + "Can/ContinueBtn"));
            client.Send("click " + Recast + "Can/ContinueBtn");
        }
        client.Screen(s => s.Contains(Recast + "Can/Cost/Prop/Num: 0/2"));
        client.Send("click " + Recast + "Can/ContinueBtn");
        client.Screen(s => World.ShowsHint(s, string.Format(World.TextOf(10023), "Jade Shard")));
        // Its entries: the range each may roll in.
        client.Send("click " + Recast + "Can/EntriesBtn");
        client.Screen(s => s.Contains("CommonShowEntryWin(Clone)/Entries/Scroll/List/Grid/Entry(Clone)/Range: Attack +5~15"));
        client.Send("click UIRoot/Normal/CommonShowEntryWin(Clone)/CloseBtn");
        client.Send("click " + Forge + "CloseBtn");
        client.Screen(s => !s.Contains(Forge) && !s.Contains("CommonShowEntryWin"));
    }

    [Fact]
    public void TheDaggersAreDecomposedAtOnceTheBladeForItsSilverAndTheGuideShowsThePartsAndTheirSoul()
    {
        Program client = mWorld.Join("decomposer", true);
        World.OpenSystem(client, "PackageWin");
        PutOn(client, "equip_iron_sword", "Iron Sword");

        // The blade goes to the advanced window: ten ore back for 1500 silver, which the role lacks.
        const string Advanced = "UIRoot/Normal/AdvancedDecomposeWin(Clone)/";
        string blade = CellOf(client, Bag, "equip_unknown_blade");
        UseMenu(client, blade, "Unknown Blade", "Btn(Clone)#4");
        string screen = client.Screen(s => s.Contains(Advanced + "Returns/Grid/Return(Clone)/Name: Iron Ore"));
        Assert.Contains(Advanced + "Returns/Grid/Return(Clone)/Prop/PropItem(Clone)/Num: 10", screen);
        Assert.Contains(Advanced + "Cost/Num: 1500", screen);
        Assert.Contains(Advanced + "Have/Num: 1000", screen);
        client.Send("click " + Advanced + "DecomposeBtn");
        client.Screen(s => World.ShowsHint(s, string.Format(World.TextOf(10023), "Silver Coin")));
        Gm(client, 3, "1000", "Silver Coin +1000");
        client.Send("click " + Advanced + "DecomposeBtn");
        client.Screen(s => !s.Contains(Advanced) && s.Contains("Iron Ore[-][/url][-] x10") && FindCell(s, Bag, "equip_unknown_blade") == null);
        client.Send("click " + Win + "CloseBtn");
        client.Screen(s => !s.Contains(Win));

        // The white pieces, both daggers, go at once.
        const string Auto = "UIRoot/Normal/AutoDecomposeWin(Clone)/Qualities/Grid/";
        World.OpenSystem(client, "AutoDecomposeWin");
        client.Screen(s => s.Contains(Auto + "Quality(Clone)/Name: White pieces") && s.Contains("button " + Auto + "Quality(Clone)/DecomposeBtn\n"));
        client.Send("click " + Auto + "Quality(Clone)/DecomposeBtn");
        client.Screen(s => s.Contains("button " + Auto + "Quality(Clone)/DecomposeBtn (disabled)") && s.Contains(string.Format(World.TextOf(132004), "Common")));
        client.Send("click UIRoot/Normal/AutoDecomposeWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("AutoDecomposeWin(Clone)/"));

        // The guide's suit way shows the parts' ranks and levels; its soul way the entries' scores.
        const string Guide = "UIRoot/Normal/StrengthenWin(Clone)/";
        World.OpenSystem(client, "StrengthenWin");
        client.Screen(s => s.Contains(Guide + "Ways/Grid/Way(Clone)#3/Name: Equipment suit") && s.Contains(Guide + "Ways/Grid/Way(Clone)#4/Name: Equipment soul"));
        client.Send("click " + Guide + "Ways/Grid/Way(Clone)#3/GoBtn");
        const string Parts = "UIRoot/Normal/EquipStrengthenWin(Clone)/Parts/Grid/";
        screen = client.Screen(s => s.Contains(Parts + "Part(Clone)/Name: Iron Sword"));
        Assert.Contains(Parts + "Part(Clone)/Level: Rank 0 +0", screen);
        Assert.Contains(Parts + "Part(Clone)#2/Name: Armor (empty)", screen);
        client.Send("click UIRoot/Normal/EquipStrengthenWin(Clone)/CloseBtn");
        client.Send("click " + Guide + "Ways/Grid/Way(Clone)#4/GoBtn");
        const string Soul = "UIRoot/Normal/EquipSoulWin(Clone)/";
        screen = client.Screen(s => s.Contains(Soul + "Parts/Grid/Part(Clone)/Have/Name: Iron Sword"));
        Assert.Contains(Soul + "Total/Score: 8", screen);
        Assert.Contains(Soul + "Total/Recommend: 20", screen);
        Assert.Contains(Soul + "Parts/Grid/Part(Clone)#2/None/Label", screen);
        // Its recast leads to the forge.
        client.Send("click " + Soul + "Parts/Grid/Part(Clone)/Have/GotoBtn");
        client.Screen(s => s.Contains(Forge + "CloseBtn"));
        client.Send("click " + Forge + "CloseBtn");
        client.Send("click " + Soul + "CloseBtn");
        client.Send("click " + Guide + "CloseBtn");
        client.Screen(s => !s.Contains(Forge) && !s.Contains(Soul) && !s.Contains(Guide));
    }

    [Fact]
    public void AChestGivesTwoPicksTheTowerBundleItsTicketsAPillItsHourAndExperienceRaisesTheLevel()
    {
        Program client = mWorld.Join("opener", true);
        World.OpenSystem(client, "PackageWin");
        // A forge chest: two of its three picks; Open stays off (pressed, nothing opens) until the second pick.
        const string Pick = "UIRoot/Normal/MultiSelectGiftBagWin(Clone)/";
        const string Off = "button " + Pick + "ConfirmBtn (disabled)";
        UseMenu(client, CellOf(client, Bag, "item_forge_chest"), "Forge Chest", "Btn(Clone)");
        client.Screen(s => s.Contains(Pick + "Tips: Pick 2") && s.Contains(Pick + "Gifts/Grid/Gift(Clone)#3/Count: 200") && s.Contains(Off));
        client.Send("click " + Pick + "Gifts/Grid/Gift(Clone)/Toggle");
        client.Send("click " + Pick + "ConfirmBtn");
        client.Screen(s => s.Contains(Pick + "Gifts/Grid/Gift(Clone)/Toggle: on") && s.Contains(Off));
        client.Send("click " + Pick + "Gifts/Grid/Gift(Clone)#3/Toggle");
        client.Screen(s => s.Contains("button " + Pick + "ConfirmBtn\n"));
        client.Send("click " + Pick + "ConfirmBtn");
        const string Got = "UIRoot/Normal/CommonGetAward2Win(Clone)/Awards/Grid/";
        string screen = client.Screen(s => !s.Contains(Pick) && s.Contains(Got + "Award(Clone)#2/Prop/PropItem(Clone)/Name: Silver Coin"));
        Assert.Contains(Got + "Award(Clone)/Prop/PropItem(Clone)/Name: Iron Ore", screen);
        Assert.Contains(Got + "Award(Clone)/Prop/PropItem(Clone)/Num: 10", screen);
        client.Screen(s => s.Contains("UIRoot/Normal/CommonGetAward2Win(Clone)/CloseBtn"));
        client.Send("click UIRoot/Normal/CommonGetAward2Win(Clone)/CloseBtn");
        // The second chest comes with none picked; a third pick unticks the first, leaving another pair.
        UseMenu(client, CellOf(client, Bag, "item_forge_chest"), "Forge Chest", "Btn(Clone)");
        client.Screen(s => s.Contains(Pick + "Gifts/Grid/Gift(Clone)/Toggle: off") && s.Contains(Pick + "Gifts/Grid/Gift(Clone)#3/Toggle: off") && s.Contains(Off));
        client.Send("click " + Pick + "Gifts/Grid/Gift(Clone)/Toggle");
        client.Send("click " + Pick + "Gifts/Grid/Gift(Clone)#2/Toggle");
        client.Send("click " + Pick + "Gifts/Grid/Gift(Clone)#3/Toggle");
        client.Screen(s => s.Contains(Pick + "Gifts/Grid/Gift(Clone)/Toggle: off") && s.Contains("button " + Pick + "ConfirmBtn\n"));
        client.Send("click " + Pick + "ConfirmBtn");
        screen = client.Screen(s => !s.Contains(Pick) && s.Contains(Got + "Award(Clone)/Prop/PropItem(Clone)/Name: Jade Shard"));
        Assert.Contains(Got + "Award(Clone)#2/Prop/PropItem(Clone)/Num: 200", screen);
        client.Send("click UIRoot/Normal/CommonGetAward2Win(Clone)/CloseBtn");
        // The elite chest is for level 30: the server's check refuses it.
        UseMenu(client, CellOf(client, Bag, "item_elite_forge_chest"), "Elite Forge Chest", "Btn(Clone)");
        client.Screen(s => World.ShowsHint(s, World.TextOf(20157)));

        // Two experience pills: each adds its hour of hang experience, counting down.
        const string Pill = "UIRoot/Normal/ExperienceDanTipsWin(Clone)/";
        UseMenu(client, CellOf(client, Bag, "item_experience_pill"), "Experience Pill", "Btn(Clone)");
        client.Screen(s => s.Contains(Pill + "Duration: Each pill lasts 60 minutes") && s.Contains(Pill + "Left: Hang experience left: 00h00m00s"));
        client.Send("click " + Pill + "OpenBtn");
        client.Screen(s => s.Contains(Pill + "Left: Hang experience left: 00h59m"));
        client.Send("click " + Pill + "OpenBtn");
        client.Screen(s => s.Contains(Pill + "Left: Hang experience left: 01h59m"));
        client.Send("click " + Pill + "CloseBtn");

        // Not enough experience for level 2; 350 make it level 3.
        const string Info = Win + "RoleAttr/Info/";
        client.Send("click " + Win + "AttrTab");
        client.Screen(s => s.Contains(Info + "Exp/Lab: 0/100"));
        client.Send("click " + Info + "UpLvBtn");
        client.Screen(s => World.ShowsHint(s, World.TextOf(131027)));
        Gm(client, 2, "20009 350", Info + "Exp/Lab: 350/100");
        client.Send("click " + Info + "UpLvBtn");
        client.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/Desc: " + string.Format(World.TextOf(131029), 3)));
        client.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
        screen = client.Screen(s => s.Contains(Info + "Level: Level 3") && World.ShowsHint(s, World.TextOf(131030)));
        Assert.Contains(Info + "Exp/Lab: 50/300", screen);
        // The stuck level's button tells, from the server, up to which level it is raised by hand.
        client.Send("click " + Win + "RoleAttr/LeftContent/DescBtn");
        client.Screen(s => s.Contains("UIRoot/Normal/RuleDescPopWin(Clone)/Content/Desc: " + string.Format(World.TextOf(2602603), 5)));
        client.Send("click UIRoot/Normal/RuleDescPopWin(Clone)/CloseBtn");
        client.Send("click " + Win + "CloseBtn");
        client.Screen(s => !s.Contains(Win) && !s.Contains("RuleDescPopWin(Clone)"));

        // The tower's tickets: a bundle opens into five, told in the drop window, whose button goes to the tower.
        const string Open = "UIRoot/Normal/CommonConsumeItemWin(Clone)/";
        const string Drop = "UIRoot/Normal/ComGetDropWin(Clone)/";
        World.OpenSystem(client, "ActivityWin");
        string tower = null;
        client.Screen(s => (tower = ItemOf(s, "UIRoot/Normal/ActivityWin(Clone)/List/Grid/", "Name: Tower")) != null);
        string add = tower + "/Add/ConsumeItemAdd(Clone)";
        client.Send("click " + add);
        client.Screen(s => s.Contains(Open + "View/Costs/Grid/Cost(Clone)/Num: 1/1"));
        client.Send("click " + Open + "ExchangeBtn");
        screen = client.Screen(s => s.Contains(Drop + "Drops/Grid/Drop(Clone)/Name: Tower Ticket"));
        Assert.Contains(Drop + "Drops/Grid/Drop(Clone)/Prop/PropItem(Clone)/Num: 5", screen);
        client.Send("click " + Drop + "LeftBtn");
        client.Screen(s => !s.Contains(Drop) && s.Contains("UIRoot/Normal/TowerWin(Clone)/CloseBtn"));
        client.Send("click UIRoot/Normal/TowerWin(Clone)/CloseBtn");
        client.Send("click " + add);
        client.Screen(s => s.Contains(Open + "View/Costs/Grid/Cost(Clone)/Num: 0/1"));
        client.Send("click " + Open + "ExchangeBtn");
        client.Screen(s => World.ShowsHint(s, string.Format(World.TextOf(10023), "Tower Ticket Bundle")));
        client.Send("click " + Open + "CancelBtn");
        client.Send("click UIRoot/Normal/ActivityWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("ActivityWin(Clone)/") && !s.Contains(Open) && !s.Contains("TowerWin(Clone)/"));

        // The lucky draw's prizes, all of them.
        const string Draw = "UIRoot/Normal/RuYiDrawWin(Clone)/";
        const string Prizes = "UIRoot/Normal/CommonAwardsPreviewWin(Clone)/Awards/Grid/";
        World.OpenSystem(client, "WelfareWin");
        client.Screen(s => s.Contains("WelfareWin(Clone)/Menu/Grid/MenuItem(Clone)#2/Name: Lucky draw"));
        client.Send("click UIRoot/Normal/WelfareWin(Clone)/Menu/Grid/MenuItem(Clone)#2");
        client.Screen(s => s.Contains(Draw + "Cards/Grid/Card(Clone)/Cost/Num"));
        client.Send("click " + Draw + "AllAwardsBtn");
        screen = client.Screen(s => s.Contains(Prizes + "Award(Clone)#6/Name: Silver Coin"));
        Assert.Contains(Prizes + "Award(Clone)/Prop/PropItem(Clone)/Num: 300", screen);
        client.Send("click UIRoot/Normal/CommonAwardsPreviewWin(Clone)/CloseBtn");
        client.Send("click UIRoot/Normal/WelfareWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("WelfareWin(Clone)/") && !s.Contains(Prizes));
    }

    [Fact]
    public void TheRolesScoreIsItsLevelsPowerAndTheScoresOfThePiecesItWears()
    {
        Program client = mWorld.Join("scorer");
        const string Score = World.Main + "RoleDisplay/Score/Label: ";
        World.OpenSystem(client, "PackageWin");
        client.Screen(s => s.Contains(Score + "1000") && s.Contains(Win + "Package/LeftContent/Score/Lab: 1000"));
        PutOn(client, "equip_iron_sword", "Iron Sword");
        client.Screen(s => s.Contains(Score + "1200") && s.Contains(Win + "Package/LeftContent/Score/Lab: 1200"));
        PutOn(client, "equip_leather_armor", "Leather Armor");
        client.Screen(s => s.Contains(Score + "1350") && s.Contains(Win + "Package/LeftContent/Score/Lab: 1350"));
        // Taken off, the sword counts no more.
        client.Send("click " + Win + "Package/LeftContent/Parts/Grid/Part(Clone)");
        client.Screen(s => s.Contains(Tips + "Table/TipsWin_EquipTips(Clone)/Name: Iron Sword"));
        client.Send("click " + Menu + "Btn(Clone)");
        client.Screen(s => s.Contains(Score + "1150") && s.Contains(Win + "Package/LeftContent/Score/Lab: 1150"));
        client.Send("click " + Win + "CloseBtn");
        client.Screen(s => !s.Contains(Win));
    }
}
