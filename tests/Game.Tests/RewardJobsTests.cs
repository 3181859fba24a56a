/*
 * Tests of the game's reward windows drive client programs through text commands such as click,
 * input and toggle. Program.Screen keeps asking for a UI dump, one element path per line, until a
 * predicate holds, and the assertions then read that same dump. Most tests share the class-wide
 * RewardWorld and its Client or Join roles, so state made in one test stays in the world for later
 * ones. A few start their own debug client with GM commands and quit it at the end. Helpers cut
 * element paths out of dump lines so that rows can be clicked by their text.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

/// <summary>
/// Class fixture that xUnit builds once and hands to every test of RewardJobsTests; it only passes
/// fixed arguments to the World base, so all tests using mWorld work in one and the same world.
/// </summary>
public class RewardWorld : World
{
    public RewardWorld() : base(7640, "reward") { }
}

/// <summary>
/// The reward jobs from the main window: the day's activities, welfare, achievements and the ranking
/// lists, each answered by the server stand-in for the test's own role.
/// </summary>
public class RewardJobsTests : IClassFixture<RewardWorld>, System.IDisposable
{
    /// <summary>
    /// Path prefixes of the windows under test; each ends in a slash so a child path can be
    /// appended directly, e.g. Activity + "CloseBtn".
    /// </summary>
    const string Activity = "UIRoot/Normal/ActivityWin(Clone)/";
    const string Rank = "UIRoot/Normal/RankWin(Clone)/";
    const string Welfare = "UIRoot/Normal/WelfareWin(Clone)/";
    const string Package = "UIRoot/Normal/PackageWin(Clone)/";
    /// <summary>
    /// Built on Package because the achievements are a page inside the package window, reached by
    /// toggling its AchieveTab.
    /// </summary>
    const string Achieve = Package + "Achievement/Type/List/Grid/";
    readonly RewardWorld mWorld;

    /// <summary>
    /// xUnit creates a new instance of this class for each test and passes in the shared fixture,
    /// so mWorld is the same object in every test.
    /// </summary>
    public RewardJobsTests(RewardWorld world)
    {
        mWorld = world;
    }

    /// <summary>
    /// xUnit disposes each test's instance when the test ends, whether it passed or failed, so the
    /// shared world's EndTest runs once per test.
    /// </summary>
    public void Dispose()
    {
        mWorld.EndTest();
    }

    [Fact]
    public void ActivitiesShowTheDayAndTheWeekAndJoiningOneEarnsAPointReward()
    {
        Program client = mWorld.Client;
        World.OpenSystem(client, "ActivityWin");
        // Waits for the Count line, which is there only once the activity list is filled, and
        // asserts on that dump; Screen throws TimeoutException after 60 seconds if the line never
        // appears.
        string screen = client.Screen(s => s.Contains(Activity + "List/Grid/ActivityItem(Clone)/Count"));
        Assert.Contains(Activity + "List/Grid/ActivityItem(Clone)/Name: " + World.TextOf(260111), screen);
        // Count reads done/limit: 0/3 before the trial is joined; after one battle it must read
        // 1/3, with the points at 20.
        Assert.Contains(Activity + "List/Grid/ActivityItem(Clone)/Count: 0/3", screen);
        Assert.Contains(Activity + "Points/Count: Activity points: 0", screen);

        // An activity's info, then the week's calendar.
        client.Send("click " + Activity + "List/Grid/ActivityItem(Clone)");
        // The dump returned by the wait for the info window's Desc line is asserted on directly.
        Assert.Contains("ActivityInfoWin(Clone)/Desc: " + World.TextOf(260112), client.Screen(s => s.Contains("ActivityInfoWin(Clone)/Desc")));
        client.Send("click UIRoot/Normal/ActivityInfoWin(Clone)/CloseBtn");
        // The info window is closed without a wait; the next Screen call, which looks for
        // WeekWin's close button, is what confirms both clicks took effect.
        client.Send("click " + Activity + "WeekBtn");
        // Diary(Clone)#2 is the second entry of the week's calendar; its name is the text with id
        // 260121, the same text the main window's targets test looks for.
        Assert.Contains("Diary(Clone)#2/Name: " + World.TextOf(260121), client.Screen(s => s.Contains("WeekWin(Clone)/CloseBtn")));
        client.Send("click UIRoot/Normal/WeekWin(Clone)/CloseBtn");

        // Entering the trial leads to its window; a challenge counts once and earns its points.
        client.Send("click " + Activity + "List/Grid/ActivityItem(Clone)/GotoBtn");
        // Each click waits for its target button to be on screen first, so no click is sent to a
        // window that is still opening.
        client.Screen(s => s.Contains("ActivityEnterWin(Clone)/View/GotoBtn"));
        client.Send("click UIRoot/Normal/ActivityEnterWin(Clone)/View/GotoBtn");
        client.Screen(s => s.Contains("SchoolBreakthroughWin(Clone)/BattleBtn"));
        client.Send("click UIRoot/Normal/SchoolBreakthroughWin(Clone)/BattleBtn");
        // Reaching 20 points confirms the battle finished; the same dump must no longer hold the
        // battle window.
        screen = client.Screen(s => s.Contains(Activity + "Points/Count: Activity points: 20"));
        Assert.Contains(Activity + "List/Grid/ActivityItem(Clone)/Count: 1/3", screen);
        Assert.DoesNotContain("SchoolBreakthroughWin", screen);

        // The first point reward is reached: it is taken (its hint follows the hints of the items it gives).
        client.Send("click " + Activity + "Points/Rewards/Grid/PointItem(Clone)");
        // Two conditions: the hint with text 260011 and the first reward's Got label, so the wait
        // ends only when both the hint and the list have updated.
        screen = client.Screen(s => World.ShowsHint(s, World.TextOf(260011)) && s.Contains(Activity + "Points/Rewards/Grid/PointItem(Clone)/Got/Label"));
        // At 20 points only the first point reward is reached, so the second must stay without a
        // Got mark.
        Assert.DoesNotContain("PointItem(Clone)#2/Got", screen);

        // A reward the points don't reach yet is not asked for: its tips show what it gives.
        client.Send("click " + Activity + "Points/Rewards/Grid/PointItem(Clone)#3");
        // Clicking the third reward opens TipsWin with its item's name instead of claiming it; the
        // reward must stay without a Got mark.
        screen = client.Screen(s => s.Contains("TipsWin(Clone)/Table/TipsWin_ItemTips(Clone)/Name"));
        Assert.Contains("TipsWin(Clone)/Table/TipsWin_ItemTips(Clone)/Name: " + World.TextOf(1500005), screen);
        Assert.DoesNotContain("PointItem(Clone)#3/Got", screen);

        client.Send("click " + Activity + "CloseBtn");
        // Waits for the activity window to be gone so the next test starts with it closed.
        client.Screen(s => !s.Contains("ActivityWin(Clone)"));
    }

    [Fact]
    public void RankingListsOrderTheRolesOfTheServerByTheListsValue()
    {
        // A second role joins the school trial twice: 40 activity points, more than this role's.
        Program rival = mWorld.Join("rival");
        World.OpenSystem(rival, "ActivityWin");
        // Two rounds: after round i the rival's count must read 20 * i, that is 20 and then 40,
        // and each round waits for it before clicking again.
        for (int i = 1; i <= 2; i++)
        {
            rival.Send("click " + Activity + "List/Grid/ActivityItem(Clone)/GotoBtn");
            rival.Screen(s => s.Contains("ActivityEnterWin(Clone)/View/GotoBtn"));
            rival.Send("click UIRoot/Normal/ActivityEnterWin(Clone)/View/GotoBtn");
            rival.Screen(s => s.Contains("SchoolBreakthroughWin(Clone)/BattleBtn"));
            rival.Send("click UIRoot/Normal/SchoolBreakthroughWin(Clone)/BattleBtn");
            rival.Screen(s => s.Contains(Activity + "Points/Count: Activity points: " + 20 * i));
        }

        Program client = mWorld.Client;
        World.OpenSystem(client, "RankWin");
        // Waits for the first list to be filled; the click below then picks the second sub-item of
        // the first menu, the list in which the rival's 40 points are expected.
        client.Screen(s => s.Contains(Rank + "Right/List/Grid/Row(Clone)/Name"));
        client.Send("click " + Rank + "Menu/Grid/MainMenuItem(Clone)/Subs/Grid/SubItem(Clone)#2");
        // Waiting for Value: 40 on the first row means the rival is on top; this role, "Reward",
        // is expected second and in the Mine row as well.
        string screen = client.Screen(s => s.Contains(Rank + "Right/List/Grid/Row(Clone)/Value: 40"));
        Assert.Contains(Rank + "Right/Header/H5: " + World.TextOf(370126), screen);
        Assert.Contains(Rank + "Right/List/Grid/Row(Clone)/Name: Rival", screen);
        Assert.Contains(Rank + "Right/List/Grid/Row(Clone)#2/Name: Reward", screen);
        Assert.Contains(Rank + "Right/Mine/Name: Reward", screen);
        // The school column names the role's school (chosen at random on creating it).
        string school = screen.Replace("\r", "").Split('\n').First(l => l.Contains(Rank + "Right/Mine/School: "));
        // Assert.Contains(item, collection): the school must equal one of the three listed school
        // texts.
        Assert.Contains(school.Substring(school.IndexOf(": ") + 2), new[] { World.TextOf(1001001), World.TextOf(1001003), World.TextOf(1001005) });

        // The rival puts on its sword: the score list ranks it by the score its main window shows.
        World.OpenSystem(rival, "PackageWin");
        // PutOn is a helper of another test class; the rival's new score is awaited on its own
        // main window before the client looks at the list.
        ItemJobsTests.PutOn(rival, "equip_iron_sword", "Iron Sword");
        rival.Send("click " + Package + "CloseBtn");
        // Requiring both the 1200 score and the package window gone means the sword is on before
        // the client opens the score list.
        rival.Screen(s => s.Contains(World.Main + "RoleDisplay/Score/Label: 1200") && !s.Contains(Package));
        // The fourth sub-item is the score list, with header text 370127 where the activity list
        // had 370126.
        client.Send("click " + Rank + "Menu/Grid/MainMenuItem(Clone)/Subs/Grid/SubItem(Clone)#4");
        screen = client.Screen(s => s.Contains(Rank + "Right/List/Grid/Row(Clone)/Value: 1200"));
        Assert.Contains(Rank + "Right/Header/H5: " + World.TextOf(370127), screen);
        Assert.Contains(Rank + "Right/List/Grid/Row(Clone)/Name: Rival", screen);
        // The second row holds 1000, below the rival's 1200, so the rows run from highest value
        // down.
        Assert.Contains(Rank + "Right/List/Grid/Row(Clone)#2/Value: 1000", screen);

        // A row's name opens that role's menu with its head, whose View info shows its info: its
        // score and the sword on its part.
        const string menu = "TargetRoleLiteInfoAndMenuWin(Clone)/Bg/";
        const string info = "UIRoot/Normal/TargetRoleInfoWin(Clone)/";
        client.Send("click " + Rank + "Right/List/Grid/Row(Clone)/Name");
        // Waits for the first menu item's name, which must be text 1400161; the role's name and
        // head icon come from the same dump.
        screen = client.Screen(s => s.Contains(menu + "Menu/Grid/MenuItem(Clone)/Name"));
        Assert.Contains(menu + "Top/Name: Rival", screen);
        Assert.Contains(menu + "Top/Icon: head_plain", screen);
        Assert.Contains(menu + "Menu/Grid/MenuItem(Clone)/Name: " + World.TextOf(1400161), screen);
        client.Send("click UIRoot/Normal/" + menu + "Menu/Grid/MenuItem(Clone)");
        // Waiting also for the second part's Empty line makes sure the parts grid is filled, so
        // the first part's sword icon can be read from that dump.
        screen = client.Screen(s => s.Contains(info + "Attr/Level") && s.Contains(info + "Visual/Parts/Grid/PartItem(Clone)#2/Empty"));
        Assert.Contains(info + "Board/Title: Rival", screen);
        Assert.Contains(info + "Visual/Power: 1200", screen);
        Assert.Contains(info + "Visual/Parts/Grid/PartItem(Clone)/Icon: equip_iron_sword", screen);
        client.Send("click " + info + "Board/CloseBtn");
        client.Screen(s => !s.Contains("TargetRoleInfoWin(Clone)"));

        client.Send("click " + Rank + "CloseBtn");
        client.Screen(s => !s.Contains("RankWin(Clone)"));
    }

    [Fact]
    public void WelfareGivesTheFirstDaysGiftADrawAndTheExperienceOfTheTimeAway()
    {
        // A role leaves the world by the settings' Change role; it comes back at the end.
        Program away = mWorld.Join("away");
        // ChangeRole leaves "away" at the role screen; the time is taken right after, so the wait
        // near the end counts from the moment the role left.
        ChangeRole(away);
        DateTime left = DateTime.Now;

        Program client = mWorld.Client;
        World.OpenSystem(client, "WelfareWin");
        // The first welfare menu item is the seven-day page; the wait is on the seventh row's Day
        // so all seven rows exist before asserting.
        client.Send("click " + Welfare + "Menu/Grid/MenuItem(Clone)");
        string screen = client.Screen(s => s.Contains(Welfare + "Pages/SevenDay/List/Grid/Item(Clone)#7/Day"));
        // The role entered the world on one day: the first day's gift can be taken, the second's not yet.
        Assert.Contains(Welfare + "Pages/SevenDay/List/Grid/Item(Clone)/Day: Day 1", screen);
        // Carriage returns are removed and a newline is put after the expected path, so it only
        // matches a GetBtn line that ends there and is not followed by " (disabled)", as the
        // second row's is.
        Assert.Contains(Welfare + "Pages/SevenDay/List/Grid/Item(Clone)/GetBtn\n", screen.Replace("\r", ""));
        Assert.Contains(Welfare + "Pages/SevenDay/List/Grid/Item(Clone)#2/GetBtn (disabled)", screen);

        client.Send("click " + Welfare + "Pages/SevenDay/List/Grid/Item(Clone)/GetBtn");
        // Row indices follow the current order, so after taking the gift its Taken label is
        // awaited on row #7, and "Day 2" then sits in the first row.
        screen = client.Screen(s => s.Contains(Welfare + "Pages/SevenDay/List/Grid/Item(Clone)#7/Taken"));
        // The taken gift goes to the end of the list and offers no button again.
        Assert.Contains(Welfare + "Pages/SevenDay/List/Grid/Item(Clone)#7/Day: Day 1", screen);
        Assert.DoesNotContain(Welfare + "Pages/SevenDay/List/Grid/Item(Clone)#7/GetBtn", screen);
        Assert.Contains(Welfare + "Pages/SevenDay/List/Grid/Item(Clone)/Day: Day 2", screen);

        // The lucky draw: a card turned for its silver shows its prize; once all are turned, none is left to turn.
        const string draw = "UIRoot/Normal/RuYiDrawWin(Clone)/";
        const string cost = "UIRoot/Normal/CommonCostItemDefaultWin(Clone)/";
        client.Send("click " + Welfare + "Menu/Grid/MenuItem(Clone)#2");
        // Waits for the sixth card's price of 100 so all cards are on screen before one is turned.
        client.Screen(s => s.Contains(draw + "Cards/Grid/Card(Clone)#6/Cost/Num: Price: 100"));
        client.Send("click " + draw + "Cards/Grid/Card(Clone)#2");
        // Turning a card first asks for its cost in CommonCostItemDefaultWin; RightBtn accepts it.
        client.Screen(s => s.Contains(cost + "RightBtn"));
        client.Send("click " + cost + "RightBtn");
        screen = client.Screen(s => s.Contains(draw + "Cards/Grid/Card(Clone)#2/Prize/Count"));
        Assert.Contains(draw + "Cards/Grid/Card(Clone)#2/Prize/Count: 300", screen);
        // Only the chosen second card shows a prize; the first card has none.
        Assert.DoesNotContain(draw + "Cards/Grid/Card(Clone)/Prize", screen);
        client.Send("click " + draw + "OneKeyBtn");
        // The one-key cost shown is 500, which matches five unturned cards at 100 each; RightBtn
        // accepts it.
        client.Screen(s => s.Contains(cost + "Special/Cost/Num: 500"));
        client.Send("click " + cost + "RightBtn");
        // Card #6 showing a prize means the one-key turn reached the last card.
        client.Screen(s => s.Contains(draw + "Cards/Grid/Card(Clone)#6/Prize/Count"));
        client.Send("click " + draw + "OneTimeBtn");
        client.Screen(s => World.ShowsHint(s, World.TextOf(465016)));
        // All cards turned: their extra prize is taken once.
        const string allTurned = "UIRoot/Normal/OneKeyAllCoverWin(Clone)/";
        client.Send("click " + draw + "AllTurnedBtn");
        // The all-turned window's first award must show 1000; the assertion reads the dump
        // returned once its GetBtn is on screen.
        Assert.Contains(allTurned + "Awards/Grid/Award(Clone)/PropItem(Clone)/Num: 1000", client.Screen(s => s.Contains(allTurned + "GetBtn")));
        client.Send("click " + allTurned + "GetBtn");
        client.Screen(s => !s.Contains("OneKeyAllCoverWin(Clone)"));
        // Reopened after the award was taken, the window shows its Taken label and no GetBtn.
        client.Send("click " + draw + "AllTurnedBtn");
        Assert.DoesNotContain(allTurned + "GetBtn", client.Screen(s => s.Contains(allTurned + "Taken/Label")));
        // Both windows are closed without a wait; the sign-in page's own wait below is what
        // follows them.
        client.Send("click " + allTurned + "CloseBtn");
        client.Send("click " + draw + "CloseBtn");

        // The daily sign-in: signed once a day (a second time shows the game's message), then one draw shows its prize.
        const string sign = Welfare + "Pages/DailyLottery/";
        // Menu item #4 is the daily sign-in page; its CheckInBtn label changes from text 340017 to
        // text 340018 once signed.
        client.Send("click " + Welfare + "Menu/Grid/MenuItem(Clone)#4");
        client.Screen(s => s.Contains(sign + "CheckInBtn/Label: " + World.TextOf(340017)));
        client.Send("click " + sign + "CheckInBtn");
        client.Screen(s => s.Contains(sign + "CheckInBtn/Label: " + World.TextOf(340018)));
        client.Send("click " + sign + "CheckInBtn");
        // The second check-in gives a pop hint: the wait checks for a hint template and for text
        // 20171 anywhere in the dump.
        client.Screen(s => s.Contains("DefPopHintWin(Clone)/Hints/Template(Clone)") && s.Contains(World.TextOf(20171)));
        client.Send("click " + sign + "LotteryBtn");
        // Only the prize line's prefix is matched, so any drawn count after "x" is accepted.
        screen = client.Screen(s => s.Contains(sign + "Prize: You drew Silver Coin x"));
        // Matched by its "/Drawn/Label" ending alone, whatever path comes before it.
        Assert.Contains("/Drawn/Label: " + World.TextOf(260254), screen);

        // The three-day online gifts: one not reached yet shows the game's message, a reached one is taken.
        const string online = Welfare + "Pages/OnLineGift/List/Grid/";
        client.Send("click " + Welfare + "Menu/Grid/MenuItem(Clone)#5");
        // Menu item #5 is the online gift list; its third row asks for 900 seconds online and is
        // clicked while not yet reached.
        client.Screen(s => s.Contains(online + "Item(Clone)#3/Time: After 900 s online"));
        client.Send("click " + online + "Item(Clone)#3/GetBtn");
        client.Screen(s => s.Contains("DefPopHintWin(Clone)/Hints/Template(Clone)") && s.Contains(World.TextOf(20172)));
        // The first row is reached and taken; afterwards row #3 holds the gift that asks for 5
        // seconds, with its Taken label, so the taken gift moved down as on the seven-day page.
        client.Send("click " + online + "Item(Clone)/GetBtn");
        screen = client.Screen(s => s.Contains(online + "Item(Clone)#3/Taken/Label"));
        Assert.Contains(online + "Item(Clone)#3/Time: After 5 s online", screen);

        client.Send("click " + Welfare + "CloseBtn");
        client.Screen(s => !s.Contains("WelfareWin(Clone)"));

        // The role that left by Change role comes back, a minute later, to the minute's experience, which it gains.
        const string select = "UIRoot/Normal/SelectRoleWin(Clone)/";
        const string offline = "UIRoot/Normal/OffLineExpWin(Clone)/";
        // Sleeps until 61 seconds after the role left; Math.Max keeps the value at zero or above,
        // because Thread.Sleep waits forever on -1 and throws on other negatives. E.g. after 40 s
        // of welfare steps it sleeps about 21 s; after 70 s it does not sleep.
        System.Threading.Thread.Sleep(Math.Max(0, (int)(left.AddSeconds(61) - DateTime.Now).TotalMilliseconds));
        away.Send("click " + select + "EnterBtn");
        // Both the away window's Exp line and the +10 hint with text 2602626 must show; the 61
        // seconds away are reported as 1 whole minute, worth 10 experience.
        screen = away.Screen(s => s.Contains(offline + "Exp") && World.ShowsHint(s, World.TextOf(2602626) + " +10"));
        Assert.Contains(offline + "Time: You were away 1 minutes.", screen);
        Assert.Contains(offline + "Exp: Experience gained: 10", screen);
        away.Send("click " + offline + "OkBtn");
        away.Screen(s => !s.Contains("OffLineExpWin(Clone)"));

        // Back after a few seconds, it was not away a whole minute: no experience.
        ChangeRole(away);
        away.Send("click " + select + "EnterBtn");
        away.Screen(s => s.Contains(World.Main + "ExtendBtn"));
        // "wait 1" gives a late window a second to appear before the dump; OffLineExpWin must
        // still be absent.
        away.Send("wait 1");
        Assert.DoesNotContain("OffLineExpWin", away.Screen(s => s.Contains(World.Main + "ExtendBtn")));
    }

    /// <summary>The settings' Change role: the role leaves the world for the role screen.</summary>
    internal static void ChangeRole(Program client)
    {
        World.OpenSystem(client, "SettingWin");
        client.Screen(s => s.Contains("SettingWin(Clone)/ChangeRoleBtn"));
        client.Send("click UIRoot/Normal/SettingWin(Clone)/ChangeRoleBtn");
        client.Screen(s => s.Contains("SelectRoleWin(Clone)/EnterBtn"));
    }

    [Fact]
    public void TheMainWindowsTargetsShowTheDaysActivitiesAndLeadToOne()
    {
        const string targets = World.Main + "ShortTarget/List/Grid/";
        const string target = "UIRoot/Normal/ShortTargetWin(Clone)/";
        Program client = mWorld.Client;
        // Waits for the second target's Desc so at least two targets are listed.
        string screen = client.Screen(s => s.Contains(targets + "Target(Clone)#2/Desc"));
        // The activities told ahead, in the order of their opening: the trial (open all day) and the Saturday escort.
        string trial = null;
        string escort = null;
        foreach (string line in screen.Replace("\r", "").Split('\n'))
        {
            if (line.EndsWith("/Name: " + World.TextOf(260111)))
            {
                // Cuts the element path out of the line, from where the targets prefix starts to
                // the last "/Name": e.g. "…Grid/Target(Clone)#2/Name: T" gives
                // "…Grid/Target(Clone)#2", dropping anything before the prefix.
                trial = line.Substring(line.IndexOf(targets), line.LastIndexOf("/Name") - line.IndexOf(targets));
            }
            if (line.EndsWith("/Name: " + World.TextOf(260121)))
            {
                escort = line.Substring(line.IndexOf(targets), line.LastIndexOf("/Name") - line.IndexOf(targets));
            }
        }
        // Fails here if either activity is missing from the targets, before any path built from
        // them is used.
        Assert.NotNull(trial);
        Assert.NotNull(escort);
        Assert.Contains(trial + "/Desc: " + World.TextOf(370044), screen);

        // The escort opens on Saturdays only: on other days its window offers no way there.
        if (DateTime.Now.DayOfWeek != DayOfWeek.Saturday)
        {
            // Text 370043 holds a {0} placeholder, filled here with the time range, so the
            // expected line is built the same way.
            Assert.Contains(escort + "/Desc: " + World.TextOf(370043).Replace("{0}", "20:00~21:00"), screen);
            client.Send("click " + escort);
            screen = client.Screen(s => s.Contains(target + "Activity/Desc: " + World.TextOf(260192)));
            // On these days the target window offers no Go button for the escort.
            Assert.DoesNotContain(target + "Btns/GotoBtn", screen);
            client.Send("click " + target + "CloseBtn");
            client.Screen(s => !s.Contains("ShortTargetWin(Clone)"));
        }

        // The trial's window shows its reward and leads to its entry.
        client.Send("click " + trial);
        screen = client.Screen(s => s.Contains(target + "Btns/GotoBtn"));
        Assert.Contains(target + "Activity/Title: " + World.TextOf(260111), screen);
        // The trial target's first award must show 500.
        Assert.Contains(target + "Activity/Awards/Grid/Award(Clone)/PropItem(Clone)/Num: 500", screen);
        client.Send("click " + target + "Btns/GotoBtn");
        // Its Go closes the target window and opens the activity's entry window, which is awaited.
        Assert.DoesNotContain("ShortTargetWin(Clone)", client.Screen(s => s.Contains("ActivityEnterWin(Clone)/View/GotoBtn")));
        client.Send("click UIRoot/Normal/ActivityEnterWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("ActivityEnterWin(Clone)"));

        // The matrix trial opened as the role came in: its tip on the main window (one with no boss count) opens its window too.
        screen = World.OpenTip(client, World.TextOf(260195));
        Assert.Contains(target + "Activity/Desc: " + World.TextOf(260197), screen);
        client.Send("click " + target + "CloseBtn");
        client.Screen(s => !s.Contains("ShortTargetWin(Clone)"));
    }

    [Fact]
    public void TheFirstDaysTargetsGiveTheirAwardsOnceReached()
    {
        const string first = "UIRoot/Normal/FirstDayWin(Clone)/";
        const string items = first + "List/Grid/";
        // A new role has entered the world, not yet joined the school trial.
        Program newcomer = mWorld.Join("newcomer");
        World.OpenSystem(newcomer, "FirstDayWin");
        // Total/Progress counts taken targets against the two asked for: 0/2 at first, 1/2 after
        // the first is taken.
        string screen = newcomer.Screen(s => s.Contains(first + "Total/Progress/Label"));
        Assert.Contains(items + "Item(Clone)/Name: " + World.TextOf(260242), screen);
        Assert.Contains(items + "Item(Clone)#2/GetBtn (disabled)", screen);
        Assert.Contains(first + "Total/Progress/Label: 0/2", screen);
        Assert.Contains(first + "Total/GetBtn (disabled)", screen);

        // The first target is already reached for a new role, so its button is enabled; the
        // second's is disabled until the trial is joined.
        newcomer.Send("click " + items + "Item(Clone)/GetBtn");
        screen = newcomer.Screen(s => s.Contains(items + "Item(Clone)/Taken"));
        Assert.Contains(first + "Total/Progress/Label: 1/2", screen);
        Assert.DoesNotContain(items + "Item(Clone)/GetBtn", screen);
        newcomer.Send("click " + first + "CloseBtn");

        // Joining the school trial reaches the second; both taken, the first day's own award is taken.
        World.OpenSystem(newcomer, "ActivityWin");
        newcomer.Send("click " + Activity + "List/Grid/ActivityItem(Clone)/GotoBtn");
        newcomer.Screen(s => s.Contains("ActivityEnterWin(Clone)/View/GotoBtn"));
        newcomer.Send("click UIRoot/Normal/ActivityEnterWin(Clone)/View/GotoBtn");
        newcomer.Screen(s => s.Contains("SchoolBreakthroughWin(Clone)/BattleBtn"));
        newcomer.Send("click UIRoot/Normal/SchoolBreakthroughWin(Clone)/BattleBtn");
        newcomer.Screen(s => s.Contains(Activity + "Points/Count: Activity points: 20"));
        newcomer.Send("click " + Activity + "CloseBtn");
        World.OpenSystem(newcomer, "FirstDayWin");
        // Carriage returns are removed and a newline required right after GetBtn, so the wait ends
        // only when the second button no longer reads "(disabled)".
        newcomer.Screen(s => s.Replace("\r", "").Contains(items + "Item(Clone)#2/GetBtn\n"));
        newcomer.Send("click " + items + "Item(Clone)#2/GetBtn");
        newcomer.Screen(s => s.Contains(items + "Item(Clone)#2/Taken"));
        // With both targets taken the total button is usable; the wait below ends once 400 silver
        // coins are shown and the button is gone.
        newcomer.Send("click " + first + "Total/GetBtn");
        // Its hint may be gone by then: the chat keeps it.
        newcomer.Screen(s => s.Contains("Silver Coin +400") && !s.Contains(first + "Total/GetBtn"));

        newcomer.Send("click " + first + "CloseBtn");
        newcomer.Screen(s => !s.Contains("FirstDayWin(Clone)"));
    }

    /// <summary>A client of its own in debug mode (its test window gives GM commands), its new role in the main city.</summary>
    static Program DebugClient(string account)
    {
        // A fresh directory per call, named with a GUID in "N" format (32 hex digits, no hyphens),
        // so clients never share their data.
        string data = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(data);
        // Copies the project's appSetting.json there with two exact text replacements: ":7002/"
        // becomes ":7641/" and "\"debugMode\": false" becomes true; the file must contain those
        // exact strings for them to apply.
        string setting = File.ReadAllText(Path.Combine(TestPaths.Root, "Resources", "appSetting.json"));
        File.WriteAllText(Path.Combine(data, "appSetting.json"), setting.Replace(":7002/", ":7641/").Replace("\"debugMode\": false", "\"debugMode\": true"));
        // The data directory is the program's only argument; quitWait 10000 gives a client that
        // was sent "quit" up to 10 seconds to exit on Dispose before it is killed.
        var client = new Program("host", "Game.dll", data, 10000);
        const string login = "UIRoot/Normal/LoginView(Clone)/";
        client.Screen(s => s.Contains(login + "LoginBtn"));
        client.Send("input " + login + "Account " + account);
        client.Send("input " + login + "Password secret");
        client.Send("click " + login + "LoginBtn");
        client.Screen(s => s.Contains("ServerView(Clone)/ServerBtn/Name: Local"));
        client.Send("click UIRoot/Normal/ServerView(Clone)/LoginGameBtn");
        client.Screen(s => s.Contains("CreateRoleWin(Clone)/CreateBtn"));
        // The role's name is the account with its first letter upper-cased, e.g. "seven" becomes
        // "Seven"; an empty account would throw at account[0].
        client.Send("input UIRoot/Normal/CreateRoleWin(Clone)/NameInput " + char.ToUpperInvariant(account[0]) + account.Substring(1));
        client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/CreateBtn");
        // Done once the main window's ExtendBtn shows and the creation window is gone.
        client.Screen(s => s.Contains(World.Main + "ExtendBtn") && !s.Contains("CreateRoleWin"));
        return client;
    }

    /// <summary>Sends a GM command of the debug client's test window: the command's row in its list, and its parameter.</summary>
    static void Gm(Program client, string command, string param)
    {
        const string test = "UIRoot/Normal/TestView(Clone)/";
        const string gm = test + "Content/Panel/GMCmdWin(Clone)/";
        client.Send("click " + test + "OpenBtn");
        // Opens the test view and waits for the command list's labels.
        string screen = client.Screen(s => s.Contains(gm + "Cmds/CmdBtn(Clone)/Label"));
        // Takes the first line whose label is exactly the command, e.g. "…/CmdBtn(Clone)#3/Label:
        // setlevel", and cuts its path from the GM prefix to before "/Label"; First throws if the
        // command is not listed.
        string row = screen.Replace("\r", "").Split('\n').First(l => l.EndsWith("/Label: " + command));
        client.Send("click " + row.Substring(row.IndexOf(gm), row.LastIndexOf("/Label") - row.IndexOf(gm)));
        client.Send("input " + gm + "Param " + param);
        client.Send("click " + gm + "SendBtn");
        // Nothing on screen confirms the command, so half a second is given before OpenBtn closes
        // the test view; callers then wait for its effect in their own windows.
        client.Send("wait 0.5");
        client.Send("click " + test + "OpenBtn");
    }

    [Fact]
    public void AnAchievementTheRoleReachedGivesItsAwardOnce()
    {
        // A new role of its own: nothing reached yet, so no award can be taken.
        Program hero = mWorld.Join("hero");
        World.OpenSystem(hero, "PackageWin");
        hero.Send("toggle " + Package + "AchieveTab");
        // Waits for the third item's progress so the list is filled before asserting.
        string screen = hero.Screen(s => s.Contains(Achieve + "Item(Clone)#3/Progress/Slider/Progress"));
        Assert.Contains(Achieve + "Item(Clone)/Name: " + World.TextOf(1602001), screen);
        Assert.Contains(Achieve + "Item(Clone)/Getting: " + World.TextOf(20408), screen);
        Assert.Contains(Achieve + "Item(Clone)/Progress/Slider/Progress: 0/1", screen);
        Assert.Contains(Achieve + "Item(Clone)#3/Progress/Slider/Progress: 1/10", screen);
        // No AwardBtn anywhere while nothing is reached.
        Assert.DoesNotContain("AwardBtn", screen);
        hero.Send("click " + Package + "CloseBtn");

        // Joining an activity reaches the first one: it is told, and its award is taken once.
        World.OpenSystem(hero, "ActivityWin");
        hero.Send("click " + Activity + "List/Grid/ActivityItem(Clone)/GotoBtn");
        hero.Screen(s => s.Contains("ActivityEnterWin(Clone)/View/GotoBtn"));
        hero.Send("click UIRoot/Normal/ActivityEnterWin(Clone)/View/GotoBtn");
        hero.Screen(s => s.Contains("SchoolBreakthroughWin(Clone)/BattleBtn"));
        hero.Send("click UIRoot/Normal/SchoolBreakthroughWin(Clone)/BattleBtn");
        // Joining the trial raises an achievement tip naming the first achievement; it is read
        // from the dump returned by the wait.
        Assert.Contains("AchieveTipsWin(Clone)/Tips/Name: " + World.TextOf(1602001), hero.Screen(s => s.Contains("AchieveTipsWin(Clone)/Tips/Name")));
        hero.Send("click " + Activity + "CloseBtn");
        World.OpenSystem(hero, "PackageWin");
        hero.Send("toggle " + Package + "AchieveTab");
        screen = hero.Screen(s => s.Contains(Achieve + "Item(Clone)/AwardBtn"));
        // After one trial: the total reads 10/60 and the second item 20/60.
        Assert.Contains(Package + "Achievement/Total/Slider/Progress: 10/60", screen);
        Assert.Contains(Achieve + "Item(Clone)#2/Progress/Slider/Progress: 20/60", screen);
        hero.Send("click " + Achieve + "Item(Clone)/AwardBtn");
        screen = hero.Screen(s => s.Contains(Achieve + "Item(Clone)/Taken"));
        Assert.DoesNotContain(Achieve + "Item(Clone)/AwardBtn", screen);

        hero.Send("click " + Package + "CloseBtn");
        hero.Screen(s => !s.Contains("PackageWin(Clone)"));
    }

    [Fact]
    public void SevenDayTargetsGiveAReachedAimsAwardOnceKeepTheNextDayLockedAndGiveTheGrandAward()
    {
        const string target = "UIRoot/Normal/SevenTargetWin(Clone)/";
        const string aims = target + "Aims/List/Grid/";
        // The using block disposes the client at the end; the "quit" sent last lets it exit within
        // Dispose's 10-second wait instead of being killed.
        using (Program client = DebugClient("seven"))
        {
            World.OpenSystem(client, "SevenTargetWin");
            // The window opens on the role's day, the first: its aims, the role's level reaching the first, not yet the second.
            string screen = client.Screen(s => s.Contains(aims + "AimItem(Clone)#2/Desc") && s.Contains(target + "Progress/Lab"));
            Assert.Contains(target + "Days/Day1: on", screen);
            // Carriage returns are removed, so this matches only a line that is exactly "button"
            // plus the lock's path, ending right there.
            Assert.Contains("button " + target + "Days/Day2/Lock\n", screen.Replace("\r", ""));
            // Aim descriptions end with their progress in brackets: level 1 of 10 for the first
            // aim, 1/1 for the second, which is reached.
            Assert.Contains(aims + "AimItem(Clone)/Desc: " + World.TextOf(260302) + " (1/10)", screen);
            Assert.Contains(aims + "AimItem(Clone)#2/Desc: " + World.TextOf(260301) + " (1/1)", screen);
            // The grand target: one of the two aims it asks for is reached.
            Assert.Contains(target + "Progress/Lab: 1/2", screen);
            Assert.Contains(target + "CantGet/Label: " + World.TextOf(260308), screen);
            Assert.DoesNotContain(target + "TotalBtn", screen);

            // The aim not reached leads to the tasks, where levels are won.
            client.Send("click " + aims + "AimItem(Clone)/GotoBtn");
            client.Screen(s => s.Contains("TaskWin(Clone)/CloseBtn"));
            client.Send("click UIRoot/Normal/TaskWin(Clone)/CloseBtn");
            client.Screen(s => !s.Contains("TaskWin(Clone)"));

            client.Send("click " + aims + "AimItem(Clone)#2/GetBtn");
            screen = client.Screen(s => s.Contains(aims + "AimItem(Clone)#2/Taken"));
            // Once taken, the second aim's line must end right after its text: the bracketed count
            // is gone, which the newline after the text enforces.
            Assert.Contains(aims + "AimItem(Clone)#2/Desc: " + World.TextOf(260301) + "\n", screen.Replace("\r", ""));
            Assert.DoesNotContain(aims + "AimItem(Clone)#2/GetBtn", screen);

            // The second day is not reached yet: it tells when it opens.
            client.Send("click " + target + "Days/Day2/Lock");
            // The hint is text 380008 with its {0} filled with 1.
            client.Screen(s => World.ShowsHint(s, World.TextOf(380008).Replace("{0}", "1")));
            client.Send("click " + target + "CloseBtn");
            client.Screen(s => !s.Contains("SevenTargetWin(Clone)"));

            // At level 10 the second aim is reached, and with it the grand target: its award is taken once.
            Gm(client, "setlevel", "10");
            World.OpenSystem(client, "SevenTargetWin");
            client.Screen(s => s.Contains(target + "Progress/Lab: 2/2") && s.Contains(target + "TotalBtn"));
            client.Send("click " + target + "TotalBtn");
            // Taking the grand award both shows a 5000 silver hint and closes the window.
            client.Screen(s => World.ShowsHint(s, "Silver Coin +5000") && !s.Contains("SevenTargetWin(Clone)"));
            World.OpenSystem(client, "SevenTargetWin");
            // Reopened, the window shows HadGet and no TotalBtn.
            screen = client.Screen(s => s.Contains(target + "HadGet/Label"));
            Assert.DoesNotContain(target + "TotalBtn", screen);
            client.Send("click " + target + "CloseBtn");
            client.Screen(s => !s.Contains("SevenTargetWin(Clone)"));
            client.Send("quit");
        }
    }

    [Fact]
    public void TheRecoverPageRecoversTheUnusedTriesOfTheSchoolTrialOnce()
    {
        const string item = Welfare + "Pages/Recover/List/Grid/Item(Clone)/";
        Program client = mWorld.Join("recoverer");
        World.OpenSystem(client, "WelfareWin");
        // Waits for the sixth menu item to carry its name, text 260205, before clicking it.
        client.Screen(s => s.Contains(Welfare + "Menu/Grid/MenuItem(Clone)#6/Name: " + World.TextOf(260205)));
        client.Send("click " + Welfare + "Menu/Grid/MenuItem(Clone)#6");
        // The trial's three tries are unused: 300 experience, for 60 silver coins or, in full, 90 silver.
        string screen = client.Screen(s => s.Contains(item + "Btns/PerfectCost/Num"));
        Assert.Contains(item + "Name: " + World.TextOf(260111), screen);
        Assert.Contains(item + "Awards/Grid/AwardItem(Clone)/Count: x300", screen);
        Assert.Contains(item + "Btns/NormalCost/Num: 60", screen);
        Assert.Contains(item + "Btns/PerfectCost/Num: 90", screen);

        // A new role has 60 silver: too little for the full price.
        client.Send("click " + item + "Btns/PerfectBtn");
        // The full price of 90 is more than the role's 60, so only the hint with text 1900014
        // appears.
        client.Screen(s => World.ShowsHint(s, World.TextOf(1900014)));
        client.Send("click " + item + "Btns/NormalBtn");
        // The normal price of 60 succeeds: the item shows Taken and the experience hint reads
        // +150, half of the 300 shown for the three tries.
        screen = client.Screen(s => s.Contains(item + "Taken/Label") && World.ShowsHint(s, World.TextOf(2602626) + " +150"));
        Assert.DoesNotContain(item + "Btns/NormalBtn", screen);

        client.Send("click " + Welfare + "CloseBtn");
        client.Screen(s => !s.Contains("WelfareWin(Clone)"));
    }

    [Fact]
    public void TheStrengthenGuidesBoxesGiveTheDaysAwardAndAPowerAwardOnce()
    {
        const string score = "UIRoot/Normal/StrengthenWin(Clone)/Score/";
        const string preview = "UIRoot/Normal/CommonAwardsPreviewWin(Clone)/";
        using (Program client = DebugClient("strong"))
        {
            // Level 10: a power of 10000, the first power award's.
            Gm(client, "setlevel", "10");
            World.OpenSystem(client, "StrengthenWin");
            // Waits for the 10000 power that level 10 gives, and for the daily box.
            string screen = client.Screen(s => s.Contains(score + "Power: 10000") && s.Contains(score + "DailyBox"));
            // NextPower is text 1500726 with {0} filled with 1.
            Assert.Contains(score + "NextPower: " + World.TextOf(1500726).Replace("{0}", "1"), screen);

            client.Send("click " + score + "DailyBox");
            // The daily box gives 200 silver and is replaced by OpenedBox.
            screen = client.Screen(s => s.Contains(score + "OpenedBox/Label") && World.ShowsHint(s, "Silver Coin +200"));
            Assert.DoesNotContain(score + "DailyBox", screen);
            client.Send("click " + score + "PowerBox");
            // The power box gives 300 silver and moves NextPower's {0} from 1 to 2.
            client.Screen(s => s.Contains(score + "NextPower: " + World.TextOf(1500726).Replace("{0}", "2")) && World.ShowsHint(s, "Silver Coin +300"));

            // The next award asks for 20000: its box shows what it gives.
            client.Send("click " + score + "PowerBox");
            // Clicked again below the next target, the box only opens a preview, whose first award
            // shows 800.
            Assert.Contains(preview + "Awards/Grid/Award(Clone)/Prop/PropItem(Clone)/Num: 800", client.Screen(s => s.Contains(preview + "CloseBtn")));
            client.Send("click " + preview + "CloseBtn");
            client.Send("click UIRoot/Normal/StrengthenWin(Clone)/CloseBtn");
            // Both close clicks were sent back to back; the wait is for both windows to be gone.
            client.Screen(s => !s.Contains("StrengthenWin(Clone)") && !s.Contains("CommonAwardsPreviewWin(Clone)"));
            client.Send("quit");
        }
    }

    [Fact]
    public void OperationTasksGiveTheirAwardsOnceReachedAndTheContestTellsTheRolesPlace()
    {
        const string win = "UIRoot/Normal/OperationWin(Clone)/";
        const string tasks = win + "Pages/Tasks/List/Grid/";
        // A client of its own, which leaves at the end: its points would lead the ranking's lists.
        using (Program client = DebugClient("racer"))
        {
            World.OpenSystem(client, "OperationWin");
            // Waits for menu item #5 to be named Trial Race before clicking it.
            client.Screen(s => s.Contains(win + "Menu/Grid/MenuItem(Clone)#5/Name: Trial Race"));
            client.Send("click " + win + "Menu/Grid/MenuItem(Clone)#5");
            string screen = client.Screen(s => s.Contains(tasks + "Task(Clone)#2/Progress"));
            Assert.Contains(tasks + "Task(Clone)/Desc: Join the school trial once", screen);
            Assert.Contains(tasks + "Task(Clone)/Progress: 0/1", screen);
            // The first task asks for one trial, the second for three.
            Assert.Contains(tasks + "Task(Clone)#2/Progress: 0/3", screen);

            // A task's Go leads to the activities: the school trial, three times.
            client.Send("click " + tasks + "Task(Clone)/GoBtn");
            // GoBtn opened the activity window; the loop runs the trial three times, waiting for
            // 20, 40 and then 60 points.
            for (int i = 1; i <= 3; i++)
            {
                client.Send("click " + Activity + "List/Grid/ActivityItem(Clone)/GotoBtn");
                client.Screen(s => s.Contains("ActivityEnterWin(Clone)/View/GotoBtn"));
                client.Send("click UIRoot/Normal/ActivityEnterWin(Clone)/View/GotoBtn");
                client.Screen(s => s.Contains("SchoolBreakthroughWin(Clone)/BattleBtn"));
                client.Send("click UIRoot/Normal/SchoolBreakthroughWin(Clone)/BattleBtn");
                client.Screen(s => s.Contains(Activity + "Points/Count: Activity points: " + 20 * i));
            }
            client.Send("click " + Activity + "CloseBtn");

            // Both reached: each award is taken once.
            client.Screen(s => s.Contains(tasks + "Task(Clone)#2/Progress: 3/3") && s.Contains(tasks + "Task(Clone)#2/GetBtn"));
            client.Send("click " + tasks + "Task(Clone)/GetBtn");
            client.Screen(s => s.Contains(tasks + "Task(Clone)/Taken/Label") && s.Contains("Silver Coin +100"));
            client.Send("click " + tasks + "Task(Clone)#2/GetBtn");
            screen = client.Screen(s => s.Contains(tasks + "Task(Clone)#2/Taken/Label") && s.Contains("Silver Coin +300"));
            // No GetBtn is left anywhere once both awards are taken.
            Assert.DoesNotContain("GetBtn", screen);

            // The winter race has not started: its Go says so.
            client.Send("click " + win + "Menu/Grid/MenuItem(Clone)#6");
            client.Screen(s => s.Contains(win + "Pages/Tasks/Name: Winter Race") && s.Contains(tasks + "Task(Clone)/GoBtn"));
            client.Send("click " + tasks + "Task(Clone)/GoBtn");
            // Go on a race not yet started gives the hint with text 460004.
            client.Screen(s => World.ShowsHint(s, World.TextOf(460004)));

            // The contest tells the role's place in the activity points' list, and leads to the ranking.
            client.Send("click " + win + "Menu/Grid/MenuItem(Clone)#7");
            // The contest page fills text 1900088 with 60, the points of three trials, and text
            // 1900087 with 1, the role's place.
            screen = client.Screen(s => s.Contains(win + "Pages/Rank/Self/Value: " + World.TextOf(1900088).Replace("{0}", "60")));
            Assert.Contains(win + "Pages/Rank/Self/Place: " + World.TextOf(1900087).Replace("{0}", "1"), screen);
            client.Send("click " + win + "Pages/Rank/Self/GotoBtn");
            client.Screen(s => s.Contains(Rank + "CloseBtn"));
            client.Send("click " + Rank + "CloseBtn");
            client.Send("click " + win + "CloseBtn");
            // Waits for both windows to be gone, since the ranking and then the operation window
            // were closed without a wait.
            client.Screen(s => !s.Contains("OperationWin(Clone)") && !s.Contains("RankWin(Clone)"));
            client.Send("quit");
        }
    }

    /// <summary>The path of the item whose line ends with the ending (e.g. "/Name: Wedding gifts"), without it.</summary>
    static string ItemOf(string screen, string ending)
    {
        // Removes carriage returns, splits into lines and takes the first line ending with the
        // ending; First throws if none does.
        string line = screen.Replace("\r", "").Split('\n').First(l => l.EndsWith(ending));
        // Drops anything before "UIRoot/", such as a "button " prefix; the line must contain
        // "UIRoot/", or Substring throws.
        line = line.Substring(line.IndexOf("UIRoot/"));
        // Cuts the ending off, e.g. "UIRoot/…/Item(Clone)#3/Name: Wedding gifts" with ending
        // "/Name: Wedding gifts" gives "UIRoot/…/Item(Clone)#3".
        return line.Substring(0, line.Length - ending.Length);
    }

    [Fact]
    public void TheSevenDayGiftsWindowShowsTheDaysAndGivesAReachedDaysGiftOnce()
    {
        const string win = "UIRoot/Normal/SevenDayWin(Clone)/";
        Program client = mWorld.Join("weekly");
        World.OpenSystem(client, "SevenDayWin");
        // The first day is chosen: its gift can be taken.
        string screen = client.Screen(s => s.Contains(win + "Days/Grid/Day(Clone)#7/Name") && s.Contains(win + "Content/GetBtn"));
        Assert.Contains(win + "Days/Grid/Day(Clone)/Name: Day 1", screen);
        Assert.Contains(win + "Content/Awards/Grid/AwardItem(Clone)/Count: x1000", screen);
        client.Send("click " + win + "Content/GetBtn");
        // Taking the gift shows 1000 silver, as its x1000 award count said, and the day entry then
        // shows Complete.
        screen = client.Screen(s => s.Contains(win + "Content/Taken/Label") && World.ShowsHint(s, "Silver Coin +1000"));
        Assert.Contains(win + "Days/Grid/Day(Clone)/Complete/Label", screen);
        // The second day is not reached: no button.
        client.Send("click " + win + "Days/Grid/Day(Clone)#2");
        // The x2000 award count shows the content switched to the second day, which has NotYet in
        // place of GetBtn.
        screen = client.Screen(s => s.Contains(win + "Content/Awards/Grid/AwardItem(Clone)/Count: x2000"));
        Assert.Contains(win + "Content/NotYet/Label", screen);
        Assert.DoesNotContain(win + "Content/GetBtn", screen);
        client.Send("click " + win + "CloseBtn");
        client.Screen(s => !s.Contains("SevenDayWin(Clone)"));
    }

    [Fact]
    public void WeddingGiftsAskFirstThenScatterARedEnvelopeAmongTheOtherRoles()
    {
        const string check = "UIRoot/Normal/CommonCheckConfirmWin(Clone)/";
        const string bonus = "UIRoot/Normal/BonusWin(Clone)/";
        const string confirm = "UIRoot/Normal/CommonPopConfirmWin(Clone)/";
        Program groom = mWorld.Join("groom");
        Program guest = mWorld.Join("guest");
        World.OpenSystem(groom, "FriendNewWin");
        // ItemOf finds the element named with text 9220045 wherever it sits in the friend window;
        // its path is kept for the second open below.
        string gifts = ItemOf(groom.Screen(s => s.Contains("/Name: " + World.TextOf(9220045))), "/Name: " + World.TextOf(9220045));
        groom.Send("click " + gifts);
        // The question, not to be asked again.
        Assert.Contains(check + "Desc: " + World.TextOf(9220047), groom.Screen(s => s.Contains(check + "RightBtn")));
        // Ticking Check before RightBtn is what keeps the question from being asked again.
        groom.Send("click " + check + "Check");
        groom.Send("click " + check + "RightBtn");
        string screen = groom.Screen(s => s.Contains(bonus + "Bonuses/Grid/Bonus(Clone)#2/Name"));
        Assert.Contains(bonus + "Bonuses/Grid/Bonus(Clone)/Cost/Count: x100", screen);
        Assert.Contains(bonus + "Bonuses/Grid/Bonus(Clone)#2/Cost/Count: x2000", screen);

        // The large envelope costs more than the new role's 1000 silver coins.
        groom.Send("click " + bonus + "Bonuses/Grid/Bonus(Clone)#2");
        groom.Send("click " + bonus + "OkBtn");
        groom.Screen(s => s.Contains(confirm + "RightBtn"));
        groom.Send("click " + confirm + "RightBtn");
        groom.Screen(s => World.ShowsHint(s, World.TextOf(20153)));
        // The small one is shared among the other roles in the world.
        groom.Send("click " + bonus + "Bonuses/Grid/Bonus(Clone)");
        groom.Send("click " + bonus + "OkBtn");
        groom.Screen(s => s.Contains(confirm + "RightBtn"));
        groom.Send("click " + confirm + "RightBtn");
        // The result is awaited on the guest's own client: a hint starting "Silver Coin +", with
        // any amount.
        guest.Screen(s => s.Contains("DefPopHintWin(Clone)/Hints/Template(Clone): Silver Coin +"));
        groom.Send("click " + bonus + "CloseBtn");

        // Not asked again: the wedding gifts open at once.
        groom.Screen(s => !s.Contains("BonusWin(Clone)"));
        // The first friend-menu item is clicked before the stored gifts path is clicked again.
        groom.Send("click UIRoot/Normal/FriendNewWin(Clone)/Menu/Grid/MenuItem(Clone)");
        groom.Send("click " + gifts);
        // The wait ends at BonusWin's OkBtn, and that dump must not contain the check window.
        Assert.DoesNotContain("CommonCheckConfirmWin", groom.Screen(s => s.Contains(bonus + "OkBtn")));
        groom.Send("click " + bonus + "CloseBtn");
        groom.Send("click UIRoot/Normal/FriendNewWin(Clone)/CloseBtn");
        groom.Screen(s => !s.Contains("FriendNewWin(Clone)"));
    }

    [Fact]
    public void TheMountsRulesAndPriceTheTeamsCallAndAnAnnouncementsGoShowTheCommonWindows()
    {
        const string mount = "UIRoot/Normal/MountWin(Clone)/";
        const string rule = "UIRoot/Normal/RuleDescPopWin(Clone)/";
        const string cost = "UIRoot/Normal/CommonCostConfirmWin(Clone)/";
        Program client = mWorld.Join("rider");
        client.Send("click " + World.Main + "QuickRidingBtn");
        client.Screen(s => s.Contains(mount + "Level/RuleBtn"));
        client.Send("click " + mount + "Level/RuleBtn");
        // Each of the two RuleBtn opens the same rule window with its own text, 291032 and 291031.
        client.Screen(s => s.Contains(rule + "Content/Desc: " + World.TextOf(291032)));
        client.Send("click " + rule + "CloseBtn");
        client.Send("click " + mount + "Rank/RuleBtn");
        client.Screen(s => s.Contains(rule + "Content/Desc: " + World.TextOf(291031)));
        client.Send("click " + rule + "CloseBtn");

        // The Snow Lion has a price: asked first; cancelled, it stays locked.
        client.Send("click " + mount + "Level/Menu/Grid/MenuItem(Clone)#2");
        client.Screen(s => s.Contains(mount + "Level/Right/Name: " + World.TextOf(1600002)));
        client.Send("click " + mount + "Level/Right/Cmds/UnlockBtn");
        string screen = client.Screen(s => s.Contains(cost + "Special/Have/Num"));
        // The cost is 50 against 60 held, so the price can be paid.
        Assert.Contains(cost + "Special/Cost/Num: 50", screen);
        Assert.Contains(cost + "Special/Have/Num: 60", screen);
        // LeftBtn cancels; the unlock button must still be there once the window closes.
        client.Send("click " + cost + "LeftBtn");
        client.Screen(s => !s.Contains("CommonCostConfirmWin(Clone)") && s.Contains(mount + "Level/Right/Cmds/UnlockBtn"));
        client.Send("click " + mount + "Level/Right/Cmds/UnlockBtn");
        client.Screen(s => s.Contains(cost + "RightBtn"));
        client.Send("click " + cost + "RightBtn");
        // After confirming, the unlocked mount's name is expected in the first menu row.
        client.Screen(s => s.Contains(mount + "Level/Menu/Grid/MenuItem(Clone)/Name: " + World.TextOf(1600002)));
        client.Send("click " + mount + "CloseBtn");

        // The team's call: with no target the game says so; then its channels, the horn's needing a horn.
        const string group = "UIRoot/Normal/MyGroupWin(Clone)/MyGroup/";
        const string target = "UIRoot/Normal/GroupTargetWin(Clone)/";
        const string pop = "UIRoot/Normal/PopupListContentWin(Clone)/Bg/Grid/";
        World.OpenSystem(client, "GroupPlatformWin");
        client.Screen(s => s.Contains("GroupPlatformWin(Clone)/BtnGrid/CreateGroupBtn"));
        client.Send("click UIRoot/Normal/GroupPlatformWin(Clone)/BtnGrid/CreateGroupBtn");
        client.Screen(s => s.Contains(group + "SetTargetBtn"));
        client.Send("click " + group + "LeftBottomGrid/OneKeySayBtn");
        // Calling with no target set gives the hint with text 210017.
        client.Screen(s => s.Contains("DefPopHintWin(Clone)/Hints/Template(Clone)") && s.Contains(World.TextOf(210017)));
        client.Send("click " + group + "SetTargetBtn");
        client.Screen(s => s.Contains(target + "Types/Grid/TypeItem(Clone)#2"));
        // The second target type and its first target are chosen and confirmed with OkBtn; the
        // team's label then reads text 9110202.
        client.Send("click " + target + "Types/Grid/TypeItem(Clone)#2");
        client.Screen(s => s.Contains(target + "GroupTargets/Grid/TargetItem(Clone)/Name"));
        client.Send("click " + target + "GroupTargets/Grid/TargetItem(Clone)");
        client.Send("click " + target + "OkBtn");
        client.Screen(s => !s.Contains("GroupTargetWin(Clone)") && s.Contains(group + "TargetLab: " + World.TextOf(9110202)));
        client.Send("click " + group + "LeftBottomGrid/OneKeySayBtn");
        screen = client.Screen(s => s.Contains(pop + "Item(Clone)#2/Label"));
        // With a target set the call offers a channel list; the first entry is text 210018 with
        // {0} filled by text 220041.
        Assert.Contains(pop + "Item(Clone)/Label: " + World.TextOf(210018).Replace("{0}", World.TextOf(220041)), screen);
        client.Send("click " + pop + "Item(Clone)");
        // Choosing it gives a hint of text 210507 filled the same way and a world chat line
        // beginning "[World] Rider: ".
        client.Screen(s => s.Contains("DefPopHintWin(Clone)/Hints/Template(Clone)") && s.Contains(World.TextOf(210507).Replace("{0}", World.TextOf(220041)))
            && s.Contains("MainWin(Clone)/Chat/Messages/List/Table/Item(Clone)/Line(Clone)/Text: [World] Rider: "));
        client.Send("click UIRoot/Normal/MyGroupWin(Clone)/CloseBtn");

        // An announcement's Go opens the go-to window, whose Go leads to the activities.
        const string go = "UIRoot/Normal/CommonGotoWin(Clone)/";
        // The server program is told to post an announcement; the go-to window's title and
        // description are then checked against texts whose ids also appear in that command.
        mWorld.Server.Send("announce notice 710:9980017|9980171,9980172,-1,1911");
        client.Screen(s => s.Contains("MiniAnnounceWin(Clone)/GotoBtn"));
        client.Send("click UIRoot/Normal/MiniAnnounceWin(Clone)/GotoBtn");
        screen = client.Screen(s => s.Contains(go + "GotoBtn"));
        Assert.Contains(go + "Title: " + World.TextOf(9980171), screen);
        Assert.Contains(go + "Desc: " + World.TextOf(9980172), screen);
        client.Send("click " + go + "GotoBtn");
        // Its Go closes the go-to window and opens the activity window.
        client.Screen(s => s.Contains(Activity + "CloseBtn") && !s.Contains("CommonGotoWin(Clone)"));
        client.Send("click " + Activity + "CloseBtn");
        client.Send("click UIRoot/Normal/MiniAnnounceWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("ActivityWin(Clone)") && !s.Contains("MiniAnnounceWin(Clone)"));
    }

    [Fact]
    public void TheSystemListsTipsAndInputAndTheSettingsPerformanceWindowsOpen()
    {
        const string tips = "UIRoot/Normal/NoBangTipsWin(Clone)/";
        const string input = "UIRoot/Normal/CommonStringInputWin(Clone)/";
        const string performance = "UIRoot/Normal/PerformanceSelectWin(Clone)/";
        Program client = mWorld.Join("loner");
        // A role in no guild: the tips lead to the guilds.
        World.OpenSystem(client, "NoBangTipsWin");
        // The tips' description is text 290040; JoinBtn closes them and opens the guild platform.
        Assert.Contains(tips + "Desc: " + World.TextOf(290040), client.Screen(s => s.Contains(tips + "JoinBtn")));
        client.Send("click " + tips + "JoinBtn");
        client.Screen(s => s.Contains("GangPlatformWin(Clone)") && !s.Contains("NoBangTipsWin(Clone)"));
        client.Send("click UIRoot/Normal/GangPlatformWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("GangPlatformWin(Clone)"));

        World.OpenSystem(client, "CommonStringInputWin");
        client.Screen(s => s.Contains(input + "OkBtn"));
        client.Send("input " + input + "Input hello");
        // The input command sets the field's text, and the dump must then show it.
        Assert.Contains(input + "Input: hello", client.Screen(s => s.Contains(input + "Input: hello")));
        client.Send("click " + input + "OkBtn");
        client.Screen(s => !s.Contains("CommonStringInputWin(Clone)"));

        // The settings' performance levels: the device's, and a lower one chosen.
        World.OpenSystem(client, "SettingWin");
        client.Screen(s => s.Contains("SettingWin(Clone)/PerformanceBtn"));
        client.Send("click UIRoot/Normal/SettingWin(Clone)/PerformanceBtn");
        string screen = client.Screen(s => s.Contains(performance + "High: on"));
        // The window opens with High on, and its description is text 100075.
        Assert.Contains(performance + "Desc: " + World.TextOf(100075), screen);
        client.Send("click " + performance + "Low");
        // Choosing Low turns it on and High off in the same dump.
        client.Screen(s => s.Contains(performance + "Low: on") && s.Contains(performance + "High: off"));
        client.Send("click " + performance + "ConfirmBtn");
        client.Screen(s => !s.Contains("PerformanceSelectWin(Clone)"));
        client.Send("click UIRoot/Normal/SettingWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("SettingWin(Clone)"));
    }

    [Fact]
    public void ThePolishsAutoConditionsAreSetInTheirCommonWindow()
    {
        const string forge = "UIRoot/Normal/EquipmentForgeWin(Clone)/";
        const string conds = "UIRoot/Normal/AutoCheckCondWin(Clone)/";
        Program client = mWorld.Join("tinker");

        // The polish tab's auto conditions: one left out, and so it stays.
        World.OpenSystem(client, "EquipmentForgeWin");
        client.Screen(s => s.Contains(forge + "Tabs/Grid/Tab(Clone)#2"));
        client.Send("click " + forge + "Tabs/Grid/Tab(Clone)#2");
        // The third part of the polish tab, named Iron Sword, is chosen before its auto-condition
        // button shows.
        client.Screen(s => s.Contains(forge + "Parts/Grid/Part(Clone)#3/Name: Iron Sword"));
        client.Send("click " + forge + "Parts/Grid/Part(Clone)#3");
        client.Screen(s => s.Contains(forge + "Polish/Can/AutoCondBtn"));
        client.Send("click " + forge + "Polish/Can/AutoCondBtn");
        string screen = client.Screen(s => s.Contains(conds + "Conds/Grid/Cond(Clone)#2/Btn"));
        // The second condition starts checked.
        Assert.Contains(conds + "Conds/Grid/Cond(Clone)#2/Check/Label", screen);
        // Its Btn unchecks it; RightBtn confirms and closes the window.
        client.Send("click " + conds + "Conds/Grid/Cond(Clone)#2/Btn");
        client.Send("click " + conds + "RightBtn");
        client.Screen(s => !s.Contains("AutoCheckCondWin(Clone)"));
        client.Send("click " + forge + "Polish/Can/AutoCondBtn");
        screen = client.Screen(s => s.Contains(conds + "Conds/Grid/Cond(Clone)#2/Btn"));
        // Reopened, the first condition stays checked and the second does not, so the choice was
        // kept.
        Assert.Contains(conds + "Conds/Grid/Cond(Clone)/Check/Label", screen);
        Assert.DoesNotContain(conds + "Conds/Grid/Cond(Clone)#2/Check/Label", screen);
        client.Send("click " + conds + "RightBtn");
        client.Send("click " + forge + "CloseBtn");
        client.Screen(s => !s.Contains("EquipmentForgeWin(Clone)"));
    }
}
