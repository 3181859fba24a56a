using System;
using System.IO;
using System.Linq;
using Xunit;

public class RewardWorld : World
{
    public RewardWorld() : base(7640, "reward") { }
}

/// <summary>
/// The reward jobs from the main window: the day's activities, welfare, achievements and the ranking
/// lists, each answered by the server stand-in for the test's own role.
/// </summary>
public class RewardJobsTests : IClassFixture<RewardWorld>
{
    const string Activity = "UIRoot/Normal/ActivityWin(Clone)/";
    const string Rank = "UIRoot/Normal/RankWin(Clone)/";
    const string Welfare = "UIRoot/Normal/WelfareWin(Clone)/";
    const string Package = "UIRoot/Normal/PackageWin(Clone)/";
    const string Achieve = Package + "Achievement/Type/List/Grid/";
    readonly RewardWorld mWorld;

    public RewardJobsTests(RewardWorld world)
    {
        mWorld = world;
    }

    [Fact]
    public void ActivitiesShowTheDayAndTheWeekAndJoiningOneEarnsAPointReward()
    {
        Program client = mWorld.Client;
        World.OpenSystem(client, "ActivityWin");
        string screen = client.Screen(s => s.Contains(Activity + "List/Grid/ActivityItem(Clone)/Count"));
        Assert.Contains(Activity + "List/Grid/ActivityItem(Clone)/Name: " + World.TextOf(260111), screen);
        Assert.Contains(Activity + "List/Grid/ActivityItem(Clone)/Count: 0/3", screen);
        Assert.Contains(Activity + "Points/Count: Activity points: 0", screen);

        // An activity's info, then the week's calendar.
        client.Send("click " + Activity + "List/Grid/ActivityItem(Clone)");
        Assert.Contains("ActivityInfoWin(Clone)/Desc: " + World.TextOf(260112), client.Screen(s => s.Contains("ActivityInfoWin(Clone)/Desc")));
        client.Send("click UIRoot/Normal/ActivityInfoWin(Clone)/CloseBtn");
        client.Send("click " + Activity + "WeekBtn");
        Assert.Contains("Diary(Clone)#2/Name: " + World.TextOf(260121), client.Screen(s => s.Contains("WeekWin(Clone)/CloseBtn")));
        client.Send("click UIRoot/Normal/WeekWin(Clone)/CloseBtn");

        // Entering the trial leads to its window; a challenge counts once and earns its points.
        client.Send("click " + Activity + "List/Grid/ActivityItem(Clone)/GotoBtn");
        client.Screen(s => s.Contains("ActivityEnterWin(Clone)/View/GotoBtn"));
        client.Send("click UIRoot/Normal/ActivityEnterWin(Clone)/View/GotoBtn");
        client.Screen(s => s.Contains("SchoolBreakthroughWin(Clone)/BattleBtn"));
        client.Send("click UIRoot/Normal/SchoolBreakthroughWin(Clone)/BattleBtn");
        screen = client.Screen(s => s.Contains(Activity + "Points/Count: Activity points: 20"));
        Assert.Contains(Activity + "List/Grid/ActivityItem(Clone)/Count: 1/3", screen);
        Assert.DoesNotContain("SchoolBreakthroughWin", screen);

        // The first point reward is reached: it is taken.
        client.Send("click " + Activity + "Points/Rewards/Grid/PointItem(Clone)");
        screen = client.Screen(s => s.Contains("DefPopHintWin(Clone)/Hints/Template(Clone): " + World.TextOf(260011)));
        Assert.Contains(Activity + "Points/Rewards/Grid/PointItem(Clone)/Got/Label", screen);
        Assert.DoesNotContain("PointItem(Clone)#2/Got", screen);

        // A reward the points don't reach yet is not asked for: its tips show what it gives.
        client.Send("click " + Activity + "Points/Rewards/Grid/PointItem(Clone)#3");
        screen = client.Screen(s => s.Contains("TipsWin(Clone)/Table/TipsWin_ItemTips(Clone)/Name"));
        Assert.Contains("TipsWin(Clone)/Table/TipsWin_ItemTips(Clone)/Name: " + World.TextOf(1500005), screen);
        Assert.DoesNotContain("PointItem(Clone)#3/Got", screen);

        client.Send("click " + Activity + "CloseBtn");
        client.Screen(s => !s.Contains("ActivityWin(Clone)"));
    }

    [Fact]
    public void RankingListsOrderTheRolesOfTheServerByTheListsValue()
    {
        // A second role joins the school trial twice: 40 activity points, more than this role's.
        Program rival = mWorld.Join("rival");
        World.OpenSystem(rival, "ActivityWin");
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
        client.Screen(s => s.Contains(Rank + "Right/List/Grid/Row(Clone)/Name"));
        client.Send("click " + Rank + "Menu/Grid/MainMenuItem(Clone)/Subs/Grid/SubItem(Clone)#2");
        string screen = client.Screen(s => s.Contains(Rank + "Right/List/Grid/Row(Clone)/Value: 40"));
        Assert.Contains(Rank + "Right/Header/H5: " + World.TextOf(370126), screen);
        Assert.Contains(Rank + "Right/List/Grid/Row(Clone)/Name: Rival", screen);
        Assert.Contains(Rank + "Right/List/Grid/Row(Clone)#2/Name: Reward", screen);
        Assert.Contains(Rank + "Right/Mine/Name: Reward", screen);
        // The school column names the role's school (chosen at random on creating it).
        string school = screen.Replace("\r", "").Split('\n').First(l => l.Contains(Rank + "Right/Mine/School: "));
        Assert.Contains(school.Substring(school.IndexOf(": ") + 2), new[] { World.TextOf(1001001), World.TextOf(1001003), World.TextOf(1001005) });

        // A row's name opens that role's info.
        client.Send("click " + Rank + "Right/List/Grid/Row(Clone)/Name");
        Assert.Contains("TargetRoleLiteInfoAndMenuWin(Clone)/Bg/Top/Name: Rival", client.Screen(s => s.Contains("TargetRoleLiteInfoAndMenuWin(Clone)/Bg/Top/Name")));
        client.Send("click UIRoot/Pop/TargetRoleLiteInfoAndMenuWin(Clone)/Bg/CloseBtn");

        client.Send("click " + Rank + "CloseBtn");
        client.Screen(s => !s.Contains("RankWin(Clone)"));
    }

    [Fact]
    public void WelfareGivesTheFirstDaysGiftADrawAndTheExperienceOfTheTimeAway()
    {
        Program client = mWorld.Client;
        World.OpenSystem(client, "WelfareWin");
        client.Send("click " + Welfare + "Menu/Grid/MenuItem(Clone)");
        string screen = client.Screen(s => s.Contains(Welfare + "Pages/SevenDay/List/Grid/Item(Clone)#7/Day"));
        // The role entered the world on one day: the first day's gift can be taken, the second's not yet.
        Assert.Contains(Welfare + "Pages/SevenDay/List/Grid/Item(Clone)/Day: Day 1", screen);
        Assert.Contains(Welfare + "Pages/SevenDay/List/Grid/Item(Clone)/GetBtn\n", screen.Replace("\r", ""));
        Assert.Contains(Welfare + "Pages/SevenDay/List/Grid/Item(Clone)#2/GetBtn (disabled)", screen);

        client.Send("click " + Welfare + "Pages/SevenDay/List/Grid/Item(Clone)/GetBtn");
        screen = client.Screen(s => s.Contains(Welfare + "Pages/SevenDay/List/Grid/Item(Clone)#7/Taken"));
        // The taken gift goes to the end of the list and offers no button again.
        Assert.Contains(Welfare + "Pages/SevenDay/List/Grid/Item(Clone)#7/Day: Day 1", screen);
        Assert.DoesNotContain(Welfare + "Pages/SevenDay/List/Grid/Item(Clone)#7/GetBtn", screen);
        Assert.Contains(Welfare + "Pages/SevenDay/List/Grid/Item(Clone)/Day: Day 2", screen);

        // The lucky draw: a card turned for its silver shows its prize; once all are turned, none is left to turn.
        const string draw = "UIRoot/Normal/RuYiDrawWin(Clone)/";
        const string cost = "UIRoot/Normal/CommonCostItemDefaultWin(Clone)/";
        client.Send("click " + Welfare + "Menu/Grid/MenuItem(Clone)#2");
        client.Screen(s => s.Contains(draw + "Cards/Grid/Card(Clone)#6/Cost/Num: Price: 100"));
        client.Send("click " + draw + "Cards/Grid/Card(Clone)#2");
        client.Screen(s => s.Contains(cost + "RightBtn"));
        client.Send("click " + cost + "RightBtn");
        screen = client.Screen(s => s.Contains(draw + "Cards/Grid/Card(Clone)#2/Prize/Count"));
        Assert.Contains(draw + "Cards/Grid/Card(Clone)#2/Prize/Count: 300", screen);
        Assert.DoesNotContain(draw + "Cards/Grid/Card(Clone)/Prize", screen);
        client.Send("click " + draw + "OneKeyBtn");
        client.Screen(s => s.Contains(cost + "Special/Cost/Num: 500"));
        client.Send("click " + cost + "RightBtn");
        client.Screen(s => s.Contains(draw + "Cards/Grid/Card(Clone)#6/Prize/Count"));
        client.Send("click " + draw + "OneTimeBtn");
        client.Screen(s => s.Contains("DefPopHintWin(Clone)/Hints/Template(Clone): " + World.TextOf(465016)));
        // All cards turned: their extra prize is taken once.
        const string allTurned = "UIRoot/Normal/OneKeyAllCoverWin(Clone)/";
        client.Send("click " + draw + "AllTurnedBtn");
        Assert.Contains(allTurned + "Awards/Grid/Award(Clone)/PropItem(Clone)/Num: 1000", client.Screen(s => s.Contains(allTurned + "GetBtn")));
        client.Send("click " + allTurned + "GetBtn");
        client.Screen(s => !s.Contains("OneKeyAllCoverWin(Clone)"));
        client.Send("click " + draw + "AllTurnedBtn");
        Assert.DoesNotContain(allTurned + "GetBtn", client.Screen(s => s.Contains(allTurned + "Taken/Label")));
        client.Send("click " + allTurned + "CloseBtn");
        client.Send("click " + draw + "CloseBtn");

        // The daily sign-in: signed once a day (a second time shows the game's message), then one draw shows its prize.
        const string sign = Welfare + "Pages/DailyLottery/";
        client.Send("click " + Welfare + "Menu/Grid/MenuItem(Clone)#4");
        client.Screen(s => s.Contains(sign + "CheckInBtn/Label: " + World.TextOf(340017)));
        client.Send("click " + sign + "CheckInBtn");
        client.Screen(s => s.Contains(sign + "CheckInBtn/Label: " + World.TextOf(340018)));
        client.Send("click " + sign + "CheckInBtn");
        client.Screen(s => s.Contains("DefPopHintWin(Clone)/Hints/Template(Clone)") && s.Contains(World.TextOf(20171)));
        client.Send("click " + sign + "LotteryBtn");
        screen = client.Screen(s => s.Contains(sign + "Prize: You drew Silver Coin x"));
        Assert.Contains("/Drawn/Label: " + World.TextOf(260254), screen);

        // The three-day online gifts: one not reached yet shows the game's message, a reached one is taken.
        const string online = Welfare + "Pages/OnLineGift/List/Grid/";
        client.Send("click " + Welfare + "Menu/Grid/MenuItem(Clone)#5");
        client.Screen(s => s.Contains(online + "Item(Clone)#3/Time: After 900 s online"));
        client.Send("click " + online + "Item(Clone)#2/GetBtn");
        client.Screen(s => s.Contains("DefPopHintWin(Clone)/Hints/Template(Clone)") && s.Contains(World.TextOf(20172)));
        client.Send("click " + online + "Item(Clone)/GetBtn");
        screen = client.Screen(s => s.Contains(online + "Item(Clone)#3/Taken/Label"));
        Assert.Contains(online + "Item(Clone)#3/Time: After 5 s online", screen);

        client.Send("click " + Welfare + "CloseBtn");
        client.Screen(s => !s.Contains("WelfareWin(Clone)"));

        // A role that was away comes back to the experience of the minutes it was away.
        using (Program away = new Program("host", "Game.dll", DataFolder(), 10000))
        {
            LogIn(away, "away");
            away.Screen(s => s.Contains("CreateRoleWin(Clone)/CreateBtn"));
            away.Send("input UIRoot/Normal/CreateRoleWin(Clone)/NameInput Away");
            away.Send("click UIRoot/Normal/CreateRoleWin(Clone)/CreateBtn");
            away.Screen(s => s.Contains("MainWin(Clone)") && !s.Contains("CreateRoleWin"));
            Assert.DoesNotContain("OffLineExpWin", away.Screen(s => s.Contains(World.Main + "ExtendBtn")));
            away.Send("quit");
        }
        using (Program back = new Program("host", "Game.dll", DataFolder(), 10000))
        {
            LogIn(back, "away");
            back.Screen(s => s.Contains("SelectRoleWin(Clone)/EnterBtn"));
            back.Send("click UIRoot/Normal/SelectRoleWin(Clone)/EnterBtn");
            screen = back.Screen(s => s.Contains("OffLineExpWin(Clone)/Exp"));
            Assert.Contains("OffLineExpWin(Clone)/Time: You were away 1 minutes.", screen);
            Assert.Contains("OffLineExpWin(Clone)/Exp: Experience gained: 10", screen);
            back.Send("click UIRoot/Normal/OffLineExpWin(Clone)/OkBtn");
            back.Screen(s => !s.Contains("OffLineExpWin(Clone)"));
            back.Send("quit");
        }
    }

    [Fact]
    public void TheMainWindowsTargetsShowTheDaysActivitiesAndLeadToOne()
    {
        const string targets = World.Main + "ShortTarget/List/Grid/";
        const string target = "UIRoot/Normal/ShortTargetWin(Clone)/";
        Program client = mWorld.Client;
        string screen = client.Screen(s => s.Contains(targets + "Target(Clone)#2/Desc"));
        // The activities told ahead, in the order of their opening: the trial (open all day) and the Saturday escort.
        string trial = null;
        string escort = null;
        foreach (string line in screen.Replace("\r", "").Split('\n'))
        {
            if (line.EndsWith("/Name: " + World.TextOf(260111)))
            {
                trial = line.Substring(line.IndexOf(targets), line.LastIndexOf("/Name") - line.IndexOf(targets));
            }
            if (line.EndsWith("/Name: " + World.TextOf(260121)))
            {
                escort = line.Substring(line.IndexOf(targets), line.LastIndexOf("/Name") - line.IndexOf(targets));
            }
        }
        Assert.NotNull(trial);
        Assert.NotNull(escort);
        Assert.Contains(trial + "/Desc: " + World.TextOf(370044), screen);

        // The escort opens on Saturdays only: on other days its window offers no way there.
        if (DateTime.Now.DayOfWeek != DayOfWeek.Saturday)
        {
            Assert.Contains(escort + "/Desc: " + World.TextOf(370043).Replace("{0}", "20:00~21:00"), screen);
            client.Send("click " + escort);
            screen = client.Screen(s => s.Contains(target + "Activity/Desc: " + World.TextOf(260192)));
            Assert.DoesNotContain(target + "Btns/GotoBtn", screen);
            client.Send("click " + target + "CloseBtn");
            client.Screen(s => !s.Contains("ShortTargetWin(Clone)"));
        }

        // The trial's window shows its reward and leads to its entry.
        client.Send("click " + trial);
        screen = client.Screen(s => s.Contains(target + "Btns/GotoBtn"));
        Assert.Contains(target + "Activity/Title: " + World.TextOf(260111), screen);
        Assert.Contains(target + "Activity/Awards/Grid/Award(Clone)/PropItem(Clone)/Num: 500", screen);
        client.Send("click " + target + "Btns/GotoBtn");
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
        string screen = newcomer.Screen(s => s.Contains(first + "Total/Progress/Label"));
        Assert.Contains(items + "Item(Clone)/Name: " + World.TextOf(260242), screen);
        Assert.Contains(items + "Item(Clone)#2/GetBtn (disabled)", screen);
        Assert.Contains(first + "Total/Progress/Label: 0/2", screen);
        Assert.Contains(first + "Total/GetBtn (disabled)", screen);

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
        newcomer.Screen(s => s.Replace("\r", "").Contains(items + "Item(Clone)#2/GetBtn\n"));
        newcomer.Send("click " + items + "Item(Clone)#2/GetBtn");
        newcomer.Screen(s => s.Contains(items + "Item(Clone)#2/Taken"));
        newcomer.Send("click " + first + "Total/GetBtn");
        screen = newcomer.Screen(s => s.Contains("DefPopHintWin(Clone)/Hints/Template(Clone): Silver Coin +400"));
        Assert.DoesNotContain(first + "Total/GetBtn", screen);

        newcomer.Send("click " + first + "CloseBtn");
        newcomer.Screen(s => !s.Contains("FirstDayWin(Clone)"));
    }

    /// <summary>A data folder of its own for a client of the test's server.</summary>
    static string DataFolder()
    {
        string data = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(data);
        File.WriteAllText(Path.Combine(data, "appSetting.json"), File.ReadAllText(Path.Combine(TestPaths.Root, "Resources", "appSetting.json")).Replace(":7002/", ":7641/"));
        return data;
    }

    static void LogIn(Program client, string account)
    {
        const string login = "UIRoot/Normal/LoginView(Clone)/";
        client.Screen(s => s.Contains(login + "LoginBtn"));
        client.Send("input " + login + "Account " + account);
        client.Send("input " + login + "Password secret");
        client.Send("click " + login + "LoginBtn");
        client.Screen(s => s.Contains("ServerView(Clone)/LoginGameBtn"));
        client.Send("click UIRoot/Normal/ServerView(Clone)/LoginGameBtn");
    }

    [Fact]
    public void AnAchievementTheRoleReachedGivesItsAwardOnce()
    {
        // A new role of its own: nothing reached yet, so no award can be taken.
        Program hero = mWorld.Join("hero");
        World.OpenSystem(hero, "PackageWin");
        hero.Send("toggle " + Package + "AchieveTab");
        string screen = hero.Screen(s => s.Contains(Achieve + "Item(Clone)#3/Progress/Slider/Progress"));
        Assert.Contains(Achieve + "Item(Clone)/Name: " + World.TextOf(1602001), screen);
        Assert.Contains(Achieve + "Item(Clone)/Getting: " + World.TextOf(20408), screen);
        Assert.Contains(Achieve + "Item(Clone)/Progress/Slider/Progress: 0/1", screen);
        Assert.Contains(Achieve + "Item(Clone)#3/Progress/Slider/Progress: 1/10", screen);
        Assert.DoesNotContain("AwardBtn", screen);
        hero.Send("click " + Package + "CloseBtn");

        // Joining an activity reaches the first one: it is told, and its award is taken once.
        World.OpenSystem(hero, "ActivityWin");
        hero.Send("click " + Activity + "List/Grid/ActivityItem(Clone)/GotoBtn");
        hero.Screen(s => s.Contains("ActivityEnterWin(Clone)/View/GotoBtn"));
        hero.Send("click UIRoot/Normal/ActivityEnterWin(Clone)/View/GotoBtn");
        hero.Screen(s => s.Contains("SchoolBreakthroughWin(Clone)/BattleBtn"));
        hero.Send("click UIRoot/Normal/SchoolBreakthroughWin(Clone)/BattleBtn");
        Assert.Contains("AchieveTipsWin(Clone)/Tips/Name: " + World.TextOf(1602001), hero.Screen(s => s.Contains("AchieveTipsWin(Clone)/Tips/Name")));
        hero.Send("click " + Activity + "CloseBtn");
        World.OpenSystem(hero, "PackageWin");
        hero.Send("toggle " + Package + "AchieveTab");
        screen = hero.Screen(s => s.Contains(Achieve + "Item(Clone)/AwardBtn"));
        Assert.Contains(Package + "Achievement/Total/Slider/Progress: 10/60", screen);
        Assert.Contains(Achieve + "Item(Clone)#2/Progress/Slider/Progress: 20/60", screen);
        hero.Send("click " + Achieve + "Item(Clone)/AwardBtn");
        screen = hero.Screen(s => s.Contains(Achieve + "Item(Clone)/Taken"));
        Assert.DoesNotContain(Achieve + "Item(Clone)/AwardBtn", screen);

        hero.Send("click " + Package + "CloseBtn");
        hero.Screen(s => !s.Contains("PackageWin(Clone)"));
    }

    [Fact]
    public void SevenDayTargetsGiveAReachedAimsAwardOnceAndKeepTheNextDayLocked()
    {
        const string target = "UIRoot/Normal/SevenTargetWin(Clone)/";
        const string aims = target + "Aims/List/Grid/";
        Program client = mWorld.Client;
        World.OpenSystem(client, "SevenTargetWin");
        // The window opens on the role's day, the first: its aims, the role's level reaching the first, not yet the second.
        string screen = client.Screen(s => s.Contains(aims + "AimItem(Clone)#2/Desc"));
        Assert.Contains(target + "Days/Day1: on", screen);
        Assert.Contains("button " + target + "Days/Day2/Lock\n", screen.Replace("\r", ""));
        Assert.Contains(aims + "AimItem(Clone)/Desc: " + World.TextOf(260302) + " (1/10)", screen);
        Assert.Contains(aims + "AimItem(Clone)/GotoBtn", screen);
        Assert.Contains(aims + "AimItem(Clone)#2/Desc: " + World.TextOf(260301) + " (1/1)", screen);

        client.Send("click " + aims + "AimItem(Clone)#2/GetBtn");
        screen = client.Screen(s => s.Contains(aims + "AimItem(Clone)#2/Taken"));
        Assert.Contains(aims + "AimItem(Clone)#2/Desc: " + World.TextOf(260301) + "\n", screen.Replace("\r", ""));
        Assert.DoesNotContain(aims + "AimItem(Clone)#2/GetBtn", screen);

        // The second day is not reached yet: it tells when it opens.
        client.Send("click " + target + "Days/Day2/Lock");
        client.Screen(s => s.Contains("DefPopHintWin(Clone)/Hints/Template(Clone): " + World.TextOf(380008).Replace("{0}", "1")));

        client.Send("click " + target + "CloseBtn");
        client.Screen(s => !s.Contains("SevenTargetWin(Clone)"));
    }
}
