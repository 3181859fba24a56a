/*
 * Each test drives a client Program through the game's UI. Send issues "click <path>" or "input
 * <path> <text>" commands, and Screen waits for screen text accepted by a predicate and returns
 * it. One AppearanceWorld is shared by every test of the class through xUnit's IClassFixture.
 * xUnit builds a new AppearanceJobsTests for each test and disposes it afterwards, so EndTest runs
 * once after every test. Numbers inside the checks, such as "20/3" or "Value: 20", follow from the
 * purchases and upgrades earlier in the same test.
 */
using Xunit;

public class AppearanceWorld : World
{
    /// <summary>
    /// The base arguments are passed as they stand; this class adds nothing else to World.
    /// </summary>
    public AppearanceWorld() : base(7570, "stylist") { }
}

/// <summary>
/// The appearance jobs from the main window: renaming the role, fashions.
/// </summary>
public class AppearanceJobsTests : IClassFixture<AppearanceWorld>, System.IDisposable
{
    const string Buy = "UIRoot/Normal/ShopWin(Clone)/ShopPage/BuyPage/";
    const string Package = "UIRoot/Normal/PackageWin(Clone)/";
    const string Rename = "UIRoot/Normal/ChangeNameWin(Clone)/";
    /// <summary>
    /// Hint has no UIRoot prefix. Every check uses Contains, so it matches the hint template
    /// wherever that sits in the full path.
    /// </summary>
    const string Hint = "DefPopHintWin(Clone)/Hints/Template(Clone)";
    readonly AppearanceWorld mWorld;
    readonly Program mClient;

    /// <summary>
    /// xUnit injects the shared fixture; the client is cached so each test reaches it through
    /// mClient.
    /// </summary>
    public AppearanceJobsTests(AppearanceWorld world)
    {
        mWorld = world;
        mClient = world.Client;
    }

    /// <summary>
    /// Runs after each test, because xUnit disposes the test class instance once its test ends.
    /// </summary>
    public void Dispose()
    {
        mWorld.EndTest();
    }

    /// <summary>Clicks the bag's filled cells in turn until the tips show the item; returns its cell.</summary>
    static string ClickBagCellOf(Program client, string name)
    {
        const string Cells = "UIRoot/Normal/PackageWin(Clone)/Package/Bag/Cells/Wrap/";
        // The screen is read once. It waits until a second cell is listed, and the disabled marks
        // below are judged on this snapshot, not on a fresh one.
        string screen = client.Screen(s => s.Contains(Cells + "Cell(Clone)#2"));
        // The loop has no bound of its own. When k passes the last cell, the Assert.Contains fails
        // and ends it, so a missing item fails the test instead of hanging.
        for (int k = 1; ; k++)
        {
            // The first cell has no suffix and later ones are numbered: k = 1 gives "Cell(Clone)"
            // and k = 3 gives "Cell(Clone)#3".
            string cell = Cells + (k == 1 ? "Cell(Clone)" : "Cell(Clone)#" + k);
            Assert.Contains("button " + cell, screen);
            if (screen.Contains("button " + cell + " (disabled)"))
                continue;
            client.Send("click " + cell);
            // The trailing newline makes the name match whole. A tip reading "Name: Card Pack"
            // does not match a search for "Card".
            if (client.Screen(s => s.Contains("TipsWin(Clone)/Table/TipsWin_")).Contains("Tips(Clone)/Name: " + name + "\n"))
                return cell;
        }
    }

    [Fact]
    public void RenameTheRoleWithARenameCardRefusingAnEmptyAndATakenName()
    {
        // A rename card from the shop, for 40 of the role's 60 silver.
        World.OpenSystem(mClient, "ShopWin");
        mClient.Send("click " + Buy + "Items/Grid/ShopItem(Clone)#3");
        // The third shop item is waited on by its shown name before buying, so the buy button acts
        // on the rename card.
        mClient.Screen(s => s.Contains(Buy + "Right/Name: " + World.TextOf(1600601)));
        mClient.Send("click " + Buy + "Right/BuyBtn");
        // The role's silver drops from 60 to 20 after the 40-silver card is bought.
        mClient.Screen(s => s.Contains(Buy + "Right/Money/Num: 20"));
        mClient.Send("click UIRoot/Normal/ShopWin(Clone)/CloseBtn");

        // The card's use in the bag opens the rename window.
        World.OpenSystem(mClient, "PackageWin");
        string card = ClickBagCellOf(mClient, World.TextOf(1600601));
        mClient.Send("click UIRoot/Normal/TipsWin(Clone)/Table/Menu/Btns/Grid/Btn(Clone)");
        mClient.Screen(s => s.Contains(Rename + "ConfirmBtn"));

        mClient.Send("click " + Rename + "ConfirmBtn");
        // Confirming with the name field still empty shows hint text 10016, and no rename is sent.
        mClient.Screen(s => s.Contains(Hint + ": " + World.TextOf(10016)));
        // The role's own name is taken: the server refuses it and the card stays.
        mClient.Send("input " + Rename + "NameInput Stylist");
        mClient.Send("click " + Rename + "ConfirmBtn");
        // Waiting for both text 20110 and the still-open confirm button proves the window stayed
        // after the refusal.
        mClient.Screen(s => s.Contains(World.TextOf(20110)) && s.Contains(Rename + "ConfirmBtn"));
        mClient.Send("input " + Rename + "NameInput Dandy");
        mClient.Send("click " + Rename + "ConfirmBtn");
        // The rename window must be gone and the bag header must show the new name before the main
        // window is checked.
        string screen = mClient.Screen(s => !s.Contains(Rename) && s.Contains(Package + "Package/LeftContent/Name: Dandy"));
        Assert.Contains(World.Main + "RoleDisplay/Name: Dandy", screen);
        // The card is used up: its cell is empty.
        Assert.Contains(card + " (disabled)", screen);

        mClient.Send("click " + Package + "CloseBtn");
        mClient.Screen(s => !s.Contains(Package));
    }

    [Fact]
    public void FashionsUnlockTwoForIronOrePutOneOnAndTakeItOff()
    {
        const string Win = "UIRoot/Normal/ApperanceWin(Clone)/";
        World.OpenSystem(mClient, "ApperanceWin");
        mClient.Send("click " + Win + "Menu/Grid/MenuItem(Clone)");
        // The school's plain robe is owned; the crimson and the jade robe are locked.
        mClient.Screen(s => s.Contains(Win + "Items/Grid/Item(Clone)#2/Attr/Lock") && s.Contains(Win + "Items/Grid/Item(Clone)#3/Attr/Lock"));
        mClient.Send("click " + Win + "Items/Grid/Item(Clone)#2");
        string screen = mClient.Screen(s => s.Contains(Win + "Info/Name: " + World.TextOf(1604002)));
        // The cost reads held/needed: 20 iron ore held and 3 needed for the crimson robe.
        Assert.Contains(Win + "Full/Fashion/Cond/Grid/Cost(Clone)/Num: 20/3", screen);
        mClient.Send("click " + Win + "Full/Cmds/Req/UnlockBtn");
        // Success shows hint 250040, swaps in the take-on button and removes the lock mark from
        // the second item.
        mClient.Screen(s => s.Contains(Hint + ": " + World.TextOf(250040)) && s.Contains(Win + "Full/Cmds/Req/TakeOnBtn") && !s.Contains(Win + "Items/Grid/Item(Clone)#2/Attr/Lock"));
        mClient.Send("click " + Win + "Items/Grid/Item(Clone)#3");
        // 20 - 3 = 17 ore remain, and the jade robe needs 4.
        mClient.Screen(s => s.Contains(Win + "Info/Name: " + World.TextOf(1604003)) && s.Contains(Win + "Full/Fashion/Cond/Grid/Cost(Clone)/Num: 17/4"));
        mClient.Send("click " + Win + "Full/Cmds/Req/UnlockBtn");
        // After the jade unlock 17 - 4 = 13 ore remain, which this check does not read.
        mClient.Screen(s => !s.Contains(Win + "Items/Grid/Item(Clone)#3/Attr/Lock") && s.Contains(Win + "Full/Cmds/Req/TakeOnBtn"));

        // The jade robe is worn, then taken off: the plain robe is worn again; then the jade robe once more.
        mClient.Send("click " + Win + "Full/Cmds/Req/TakeOnBtn");
        mClient.Screen(s => s.Contains(Win + "Items/Grid/Item(Clone)#3/Attr/Worn") && s.Contains(Win + "Full/Cmds/Req/TakeOffBtn"));
        mClient.Send("click " + Win + "Full/Cmds/Req/TakeOffBtn");
        // Taking the jade robe off leaves the first item, the plain robe, marked as worn.
        mClient.Screen(s => s.Contains(Win + "Items/Grid/Item(Clone)/Attr/Worn") && !s.Contains(Win + "Items/Grid/Item(Clone)#3/Attr/Worn"));
        mClient.Send("click " + Win + "Items/Grid/Item(Clone)#3");
        mClient.Screen(s => s.Contains(Win + "Info/Name: " + World.TextOf(1604003)) && s.Contains(Win + "Full/Cmds/Req/TakeOnBtn"));
        mClient.Send("click " + Win + "Full/Cmds/Req/TakeOnBtn");
        // Wearing the jade robe again must clear the worn mark from the plain robe, so only one
        // fashion is worn at a time.
        mClient.Screen(s => s.Contains(Win + "Items/Grid/Item(Clone)#3/Attr/Worn") && !s.Contains(Win + "Items/Grid/Item(Clone)/Attr/Worn"));
        mClient.Send("click " + Win + "CloseBtn");
        mClient.Screen(s => !s.Contains(Win));
    }

    [Fact]
    public void FashionsLevelOneUpExtendOneOwnedForATimeAndUnlockLightAndPutOutItsLightEffect()
    {
        const string Win = "UIRoot/Normal/ApperanceWin(Clone)/";
        const string Req = Win + "Full/Cmds/Req/";
        const string Effect = Win + "Full/Cmds/Effects/Grid/Effect(Clone)";
        const string Cost = "UIRoot/Normal/CommonCostConfirmWin(Clone)/";
        // Runs on a second client from mWorld.Join instead of the class's client, and every step
        // below goes through it.
        Program dresser = mWorld.Join("dresser");
        World.OpenSystem(dresser, "ApperanceWin");
        dresser.Send("click " + Win + "Menu/Grid/MenuItem(Clone)");
        dresser.Screen(s => s.Contains(Win + "Items/Grid/Item(Clone)#2/Attr/Lock"));
        dresser.Send("click " + Win + "Items/Grid/Item(Clone)#2");
        // The second item must be selected and its effect cell locked before the effect is
        // clicked.
        dresser.Screen(s => s.Contains(Win + "Info/Name: " + World.TextOf(1604002)) && s.Contains(Effect + "/Lock"));

        // The crimson glow asks the crimson robe owned: unlocking it before shows the game's message.
        dresser.Send("click " + Effect);
        // The get-way button appears because the glow's robe is not owned yet; clicking it gives
        // hint 20133.
        dresser.Screen(s => s.Contains(Win + "Info/Name: " + World.TextOf(1605001)) && s.Contains(Req + "GetWayLightBtn"));
        dresser.Send("click " + Req + "GetWayLightBtn");
        dresser.Screen(s => s.Contains(Hint + ": " + World.TextOf(20133)));

        // The robe owned, it goes up a level for two jade shards, then three: its attack rises to the top.
        dresser.Send("click " + Win + "Items/Grid/Item(Clone)#2");
        dresser.Screen(s => s.Contains(Win + "Info/Name: " + World.TextOf(1604002)) && s.Contains(Req + "UnlockBtn"));
        dresser.Send("click " + Req + "UnlockBtn");
        // Once the robe is unlocked its first attribute reads 10, and the level-up button appears.
        dresser.Screen(s => s.Contains(Req + "LevelUpBtn") && s.Contains(Win + "Full/Fashion/Attrs/Grid/Attr(Clone)/Value: 10"));
        dresser.Send("click " + Req + "LevelUpBtn");
        // Text 250091 has its {0} filled with the count 2 and the shard's name in the game's
        // markup. The item line shows 10 shards held and 2 needed.
        dresser.Screen(s => s.Contains(Cost + "Desc: " + World.TextOf(250091).Replace("{0}", "2[50C850][" + World.TextOf(1500004) + "][-]")) && s.Contains(Cost + "Normal/PropItem(Clone)/Num: 10/2"));
        dresser.Send("click " + Cost + "RightBtn");
        // The confirm window closes and the attribute rises from 10 to 20.
        dresser.Screen(s => !s.Contains(Cost) && s.Contains(Win + "Full/Fashion/Attrs/Grid/Attr(Clone)/Value: 20"));
        dresser.Send("click " + Req + "LevelUpBtn");
        // 10 - 2 = 8 shards remain, and the next level needs 3.
        dresser.Screen(s => s.Contains(Cost + "Normal/PropItem(Clone)/Num: 8/3"));
        dresser.Send("click " + Cost + "RightBtn");
        // The value reaches 30 and the level-up button disappears, so no higher level is offered.
        dresser.Screen(s => s.Contains(Win + "Full/Fashion/Attrs/Grid/Attr(Clone)/Value: 30") && !s.Contains(Req + "LevelUpBtn"));

        // Its glow is now unlocked, lit (the robe is put on with it) and put out.
        dresser.Send("click " + Effect);
        dresser.Screen(s => s.Contains(Req + "UnlockLightBtn"));
        dresser.Send("click " + Req + "UnlockLightBtn");
        // After the unlock the take-on light button replaces it, and the effect's lock mark is
        // gone.
        dresser.Screen(s => s.Contains(Req + "TakeOnLightBtn") && !s.Contains(Effect + "/Lock"));
        dresser.Send("click " + Req + "TakeOnLightBtn");
        // Lighting the glow also marks the crimson robe as worn.
        dresser.Screen(s => s.Contains(Req + "TakeOffLightBtn") && s.Contains(Win + "Items/Grid/Item(Clone)#2/Attr/Worn"));
        dresser.Send("click " + Req + "TakeOffLightBtn");
        dresser.Screen(s => !s.Contains(Req + "TakeOffLightBtn") && s.Contains(Win + "Info/Name: " + World.TextOf(1604002)));

        // The festival robe is owned for seven days for two iron ore, and extended by seven more: its cost reads the bag left.
        const string Ore = Win + "Full/Fashion/Cond/Grid/Cost(Clone)/Num: ";
        dresser.Send("click " + Win + "Items/Grid/Item(Clone)#4");
        // The festival robe costs 2 of the 17 ore held.
        dresser.Screen(s => s.Contains(Win + "Info/Name: " + World.TextOf(1604041)) && s.Contains(Ore + "17/2"));
        dresser.Send("click " + Req + "UnlockBtn");
        // The remaining time may already read 6d23h once a moment has passed since the unlock, so
        // either label is accepted; the ore drops from 17 to 15.
        Assert.Contains(Ore + "15/2", dresser.Screen(s => s.Contains(Win + "Full/RemainTime/Label: 7d00h") || s.Contains(Win + "Full/RemainTime/Label: 6d23h")));
        dresser.Send("click " + Req + "RenewalBtn");
        // Renewal adds seven days (14d00h or 13d23h) for another 2 ore, leaving 13.
        Assert.Contains(Ore + "13/2", dresser.Screen(s => s.Contains(Win + "Full/RemainTime/Label: 14d00h") || s.Contains(Win + "Full/RemainTime/Label: 13d23h")));
        dresser.Send("click " + Win + "CloseBtn");
        dresser.Screen(s => !s.Contains(Win));
    }
}
