using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class FightJobsWorld : World
{
    public FightJobsWorld() : base(7660, "fighter") { }
}

/// <summary>A server of a test's own, with no client in it yet (serverArgs: as World's).</summary>
public class BareWorld : World
{
    public BareWorld(int port, string serverArgs = null) : base(port, null, serverArgs) { }
}

/// <summary>
/// The fight jobs from the main window: battlefields and PK, copies and the tower, bosses, the
/// goblin, quizzes.
/// </summary>
public class FightJobsTests : IClassFixture<FightJobsWorld>, System.IDisposable
{
    const string Activity = "UIRoot/Normal/ActivityWin(Clone)/";
    const string Quiz = "UIRoot/Normal/QuestionWin(Clone)/Question/";
    const string Hint = "DefPopHintWin(Clone)/Hints/";
    const string Tower = "UIRoot/Normal/TowerWin(Clone)/Current/";

    readonly FightJobsWorld mWorld;

    public FightJobsTests(FightJobsWorld world)
    {
        mWorld = world;
    }

    public void Dispose()
    {
        mWorld.EndTest();
    }

    [Fact]
    public void TheCountyExamChecksEachAnswerAndCountsTheScore()
    {
        Program client = mWorld.Client;
        World.OpenSystem(client, "ActivityWin");
        // The exam is one of the day's activities: its Go button joins it.
        string item = client.Screen(s => s.Contains("/Name: " + World.TextOf(310101))).Split('\n')
            .Select(x => x.Trim()).First(x => x.EndsWith("/Name: " + World.TextOf(310101)));
        item = item.Substring("label  ".Length, item.IndexOf("/Name: ") - "label  ".Length);
        client.Send("click " + item + "/GotoBtn");
        client.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/Desc: " + World.TextOf(310109)));
        client.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");

        // The first question: its right option scores ten.
        client.Screen(s => s.Contains(Quiz + "Have/Content: How many seasons has a year?"));
        // Meanwhile the world's chat lines fly over it.
        client.Send("click UIRoot/Normal/FullChatWin(Clone)/ChatBtn");
        client.Screen(s => s.Contains("ChatMainWin(Clone)/Input/Keyboard/SendBtn"));
        client.Send("input UIRoot/Normal/ChatMainWin(Clone)/Input/Keyboard/Text Four, surely");
        client.Send("click UIRoot/Normal/ChatMainWin(Clone)/Input/Keyboard/SendBtn");
        client.Screen(s => s.Contains("QuestionBarrageWin(Clone)/Barrage/Container/Lane/Item(Clone)/Label: Four, surely"));
        client.Send("click UIRoot/Normal/ChatMainWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("ChatMainWin(Clone)"));
        client.Send("click " + Quiz + "Have/Answers/Grid/AnswerItem(Clone)#3");
        string screen = client.Screen(s => s.Contains(Quiz + "Have/Num: Question 2"));
        Assert.Contains(Hint + "Template(Clone): " + World.TextOf(310117), screen);
        Assert.Contains(Quiz + "Self/Score: Score 10", screen);
        Assert.Contains(Quiz + "Self/Rank: Rank 1", screen);

        // A wrong option of the second shows as wrong and scores nothing; no question is left.
        client.Send("click " + Quiz + "Have/Answers/Grid/AnswerItem(Clone)#2");
        screen = client.Screen(s => s.Contains(Quiz + "No/Tips"));
        Assert.Matches(Regex.Escape(Hint + "Template(Clone)") + "(#[0-9]+)?: " + Regex.Escape(World.TextOf(310118)), screen);
        Assert.Contains(Quiz + "Self/Score: Score 10", screen);

        client.Send("click UIRoot/Normal/QuestionWin(Clone)/CloseBtn");
        client.Send("click " + Activity + "CloseBtn");
        client.Screen(s => !s.Contains("QuestionWin(Clone)") && !s.Contains("QuestionBarrageWin(Clone)") && !s.Contains("ActivityWin(Clone)"));
    }

    [Fact]
    public void TheTowerIsClimbedFloorByFloorAndSwept()
    {
        Program client = mWorld.Client;
        World.OpenSystem(client, "TowerWin");
        // The first floor asks less power than the role has: it is cleared, with its first award.
        // Each challenge takes one of the day's five tickets.
        client.Screen(s => s.Contains(Tower + "Layer: 1") && s.Contains(Tower + "Recommend: 800") && s.Contains(Tower + "ChallengeBtn/Tries: Tries 0/5"));
        client.Send("click " + Tower + "ChallengeBtn");
        string screen = client.Screen(s => s.Contains("TowerSuccWin(Clone)/One/Layer: 1"));
        Assert.DoesNotContain("TowerWin(Clone)", screen);
        client.Screen(s => World.ShowsHint(s, "Silver Coin +500"));

        // The second asks more: the guardian keeps a third of its life.
        client.Send("click UIRoot/Normal/TowerSuccWin(Clone)/Normal/NextBtn");
        screen = client.Screen(s => s.Contains("TowerFailWin(Clone)/CurrRate: 34%"));
        Assert.Contains("TowerFailWin(Clone)/MinRate: 34%", screen);
        Assert.Contains("TowerFailWin(Clone)/AgainBtn/Tries: Tries 2/5", screen);
        client.Send("click UIRoot/Normal/TowerFailWin(Clone)/LeaveBtn");
        client.Screen(s => !s.Contains("TowerFailWin(Clone)"));

        // A cleared floor can be swept once a day for its normal award.
        World.OpenSystem(client, "TowerWin");
        // The tries count under the challenge button, which the sweep button takes the place of.
        Assert.DoesNotContain(Tower + "ChallengeBtn", client.Screen(s => s.Contains(Tower + "Layer: 2") && s.Contains(Tower + "QuickBtn")));
        client.Send("click " + Tower + "QuickBtn");
        screen = client.Screen(s => s.Contains(Tower + "ChallengeBtn/Tries: Tries 2/5"));
        Assert.DoesNotContain(Tower + "QuickBtn", screen);
        client.Screen(s => World.ShowsHint(s, "Silver Coin +100"));

        // The next floor asks more power than the role has: the game warns before the fight.
        client.Send("click " + Tower + "ChallengeBtn");
        client.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/Desc: " + World.TextOf(310210)));
        client.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/LeftBtn");
        client.Screen(s => !s.Contains("CommonPopConfirmWin(Clone)") && s.Contains(Tower + "Layer: 2"));

        client.Send("click UIRoot/Normal/TowerWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("TowerWin(Clone)"));
    }

    [Fact]
    public void ThePKModeIsChangedAndBack()
    {
        Program client = mWorld.Client;
        const string PK = "UIRoot/Normal/PKWin(Clone)/";
        const string Mode = World.Main + "RoleDisplay/PKBtn/Mode/Name: ";
        client.Screen(s => s.Contains(Mode + World.TextOf(310211)));
        client.Send("click " + World.Main + "RoleDisplay/PKBtn");
        client.Screen(s => s.Contains("toggle " + PK + "Mode1: on") && s.Contains(PK + "Mode4/View/Name: " + World.TextOf(310214)));
        client.Send("click " + PK + "Mode4");
        client.Screen(s => !s.Contains("PKWin(Clone)") && s.Contains(Mode + World.TextOf(310214)));

        client.Send("click " + World.Main + "RoleDisplay/PKBtn");
        client.Screen(s => s.Contains("toggle " + PK + "Mode4: on"));
        client.Send("click " + PK + "Mode1");
        client.Screen(s => !s.Contains("PKWin(Clone)") && s.Contains(Mode + World.TextOf(310211)));
    }

    [Fact]
    public void TheWorldBossesAndDemonKingsShowTheirStateAndGoToTheirMap()
    {
        Program client = mWorld.Client;
        const string Bosses = "UIRoot/Normal/WorldBossWin(Clone)/Bosses/Grid/";
        const string Boss = "UIRoot/Normal/WorldBossWin(Clone)/Content/";
        World.OpenSystem(client, "WorldBossWin");
        // The first boss is out all day; the second comes at midnight, past the role's level.
        string screen = client.Screen(s => s.Contains(Bosses + "BossItem(Clone)#2/Name") && s.Contains(Boss + "Name: " + World.TextOf(310231)));
        Assert.Contains(Bosses + "BossItem(Clone)/Name: " + World.TextOf(310231), screen);
        Assert.Contains(Bosses + "BossItem(Clone)/Alive/Label: " + World.TextOf(310224), screen);
        Assert.Matches(Regex.Escape(Bosses + "BossItem(Clone)#2/Wait/Time: Appears in ") + "[0-9]{2}h[0-9]{2}m[0-9]{2}s", screen);
        Assert.Contains(Bosses + "BossItem(Clone)#2/LevelLimit/Label: " + World.TextOf(310226), screen);
        Assert.Contains(Boss + "Map: " + World.TextOf(1100701), screen);
        Assert.Contains(Boss + "Times/Grid/TimeItem(Clone)/Time: 00:00~23:59", screen);

        // Below the second boss's level its Go button is off and tells the level.
        client.Send("click " + Bosses + "BossItem(Clone)#2");
        client.Screen(s => s.Contains("button " + Boss + "GotoBtn (disabled)") && s.Contains(Boss + "GotoBtn/Label: Needs level 50"));

        // The first boss's Go takes the role to the field, its map.
        client.Send("click " + Bosses + "BossItem(Clone)");
        client.Screen(s => s.Contains(Boss + "GotoBtn/Label: Go") && !s.Contains("GotoBtn (disabled)"));
        client.Send("click " + Boss + "GotoBtn");
        client.Screen(s => s.Contains(World.Main + "ExtendBtn") && !s.Contains(World.Main + "QuickRidingBtn"));
        client.Send("click UIRoot/Normal/WorldBossWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("WorldBossWin(Clone)"));
        // There the fight's progress shows: each league on the map (the role, in no guild) by the power it has dealt
        // against the boss's life, a fifth every two seconds, until the role's blow kills it.
        const string Progress = "UIRoot/Normal/WorldBossProgressWin(Clone)/Content/Leagues/Grid/League(Clone)/";
        screen = client.Screen(s => s.Contains(Progress + "Name: Fighter"));
        Assert.Matches(Regex.Escape(Progress + "Progress: ") + "[24]0%", screen);
        client.Screen(s => s.Contains(Progress + "Progress: 100%"));
        client.Send("click UIRoot/Normal/WorldBossProgressWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("WorldBossProgressWin(Clone)"));
        World.OpenSystem(client, "WorldBossWin");
        client.Screen(s => s.Contains(Bosses + "BossItem(Clone)/Killed/Killer: " + World.TextOf(310225).Replace("{0}", "Fighter")) && !s.Contains(Bosses + "BossItem(Clone)/Alive"));
        client.Send("click UIRoot/Normal/WorldBossWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("WorldBossWin(Clone)"));

        // Back to the main city, where the other jobs start.
        const string Map = "UIRoot/Normal/MapWin(Clone)/";
        System.Action backToCity = () =>
        {
            World.OpenSystem(client, "MapWin");
            client.Send("click " + Map + "WorldBtn");
            client.Screen(s => s.Contains(Map + "WorldMap/Scenes/Scene/Name"));
            client.Send("click " + Map + "WorldMap/Scenes/Scene");
            client.Screen(s => !s.Contains("MapWin(Clone)") && s.Contains(World.Main + "QuickRidingBtn"));
        };
        backToCity();

        // The demon kings' list tells, per field map and line, the kings and monsters left; Go takes the role there.
        const string Kings = "UIRoot/Normal/DemonKingWin(Clone)/List/Wrap/";
        World.OpenSystem(client, "DemonKingWin");
        screen = client.Screen(s => s.Contains(Kings + "Item(Clone)#2/Grid/Monsters"));
        Assert.Contains(Kings + "Item(Clone)/Map: " + World.TextOf(1100701) + ", line 1", screen);
        Assert.Contains(Kings + "Item(Clone)/Grid/Kings: Demon kings left: 1", screen);
        Assert.Contains(Kings + "Item(Clone)/Grid/Monsters: Monsters left: 12", screen);
        Assert.Contains(Kings + "Item(Clone)#2/Grid/Kings: Demon kings left: 2", screen);
        client.Send("click " + Kings + "Item(Clone)/GotoBtn");
        client.Screen(s => !s.Contains("DemonKingWin(Clone)") && s.Contains(World.Main + "ExtendBtn") && !s.Contains(World.Main + "QuickRidingBtn"));
        // The field's name shows for a while, as it did the first time.
        client.Screen(s => s.Contains("MapHintWin(Clone)/Content/Name: " + World.TextOf(1100701)));
        client.Screen(s => !s.Contains("MapHintWin(Clone)"));
        // A skill learned, the wolf beside the role is killed: one monster fewer is left there.
        const string Skills = "UIRoot/Normal/FightWidgetsDownRight(Clone)/SkillList/";
        World.OpenSystem(client, "SkillWin");
        client.Send("click UIRoot/Normal/SkillWin(Clone)/Menu/Grid/MenuItem(Clone)#2");
        client.Send("click UIRoot/Normal/SkillWin(Clone)/Skill/Skills/Grid/SkillItem(Clone)");
        client.Screen(s => s.Contains("SkillLearnWin(Clone)/LearnBtn"));
        client.Send("click UIRoot/Normal/SkillLearnWin(Clone)/LearnBtn");
        client.Screen(s => !s.Contains("SkillLearnWin(Clone)"));
        client.Send("click UIRoot/Normal/SkillWin(Clone)/CloseBtn");
        client.Screen(s => s.Contains(Skills + "Skill1/Icon: skill_1401001") && !s.Contains("SkillWin(Clone)"));
        client.Send("click " + Skills + "ChangeBtn");
        client.Screen(s => s.Contains(World.Main + "TargetRoleView/Target/Name: " + World.TextOf(1601082)));
        client.Send("click " + Skills + "Skill1");
        client.Screen(s => !s.Contains(World.Main + "TargetRoleView/Target"));
        World.OpenSystem(client, "DemonKingWin");
        client.Screen(s => s.Contains(Kings + "Item(Clone)/Grid/Monsters: Monsters left: 11"));
        client.Send("click UIRoot/Normal/DemonKingWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("DemonKingWin(Clone)"));
        backToCity();

        // The fixed-point bosses are an activity: its Go lists, per map line, the bosses and monsters left, and the main
        // window's tip counts them all; Go takes the role to the line's map.
        const string Fixed = "UIRoot/Normal/FixedPointBossWin(Clone)/List/Wrap/";
        World.OpenSystem(client, "ActivityWin");
        string item = client.Screen(s => s.Contains("/Name: " + World.TextOf(310360))).Split('\n')
            .Select(x => x.Trim()).First(x => x.EndsWith("/Name: " + World.TextOf(310360)));
        client.Send("click " + item.Substring("label  ".Length, item.IndexOf("/Name: ") - "label  ".Length) + "/GotoBtn");
        screen = client.Screen(s => s.Contains(Fixed + "Item(Clone)#2/Grid/Bosses"));
        Assert.Contains(Fixed + "Item(Clone)/Map: " + World.TextOf(1100701) + ", line 2", screen);
        Assert.Contains(Fixed + "Item(Clone)/Grid/Bosses: Bosses left: 2", screen);
        Assert.Contains(Fixed + "Item(Clone)/Grid/Monsters: Monsters left: 5", screen);
        Assert.Contains(Fixed + "Item(Clone)#2/Map: " + World.TextOf(1100901) + ", line 1", screen);
        Assert.DoesNotContain(Fixed + "Item(Clone)#2/Grid/Monsters", screen);
        Assert.Matches(Regex.Escape(World.Main + "TipsView/FixedBoss/Grid/FixedBossTip(Clone)") + "(#[0-9]+)?/Child/Count/Label: 8", screen);
        client.Send("click " + Fixed + "Item(Clone)#2/GotoBtn");
        client.Screen(s => !s.Contains("FixedPointBossWin(Clone)") && !s.Contains(World.Main + "QuickRidingBtn"));
        client.Send("click " + Activity + "CloseBtn");
        client.Screen(s => !s.Contains("ActivityWin(Clone)"));
        backToCity();

        // Beside them the great battlefield, open in the battle list, has its tip (one with no count): it opens its activity's window.
        client.Screen(s => s.Contains(World.Main + "TipsView/FixedBoss/Grid/FixedBossTip(Clone)#3/Child/Btn"));
        screen = World.OpenTip(client, World.TextOf(310351));
        Assert.Contains("ShortTargetWin(Clone)/Activity/Awards/Grid/Award(Clone)/PropItem(Clone)/Num: 2000", screen);
        client.Send("click UIRoot/Normal/ShortTargetWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("ShortTargetWin(Clone)"));
    }
    [Fact]
    public void TheBattlefieldsAreSignedInToCancelledFoughtAndRecorded()
    {
        Program client = mWorld.Client;
        const string Arena = "UIRoot/Normal/BattleFieldWin(Clone)/Content3V3/";
        World.OpenSystem(client, "BattleFieldWin");
        // The server's list of battlefields; the first is the arena: its tier and the buttons to sign in.
        client.Screen(s => s.Contains("BattleFieldWin(Clone)/Battles/Grid/BattleItem(Clone)/Name"));
        client.Send("click UIRoot/Normal/BattleFieldWin(Clone)/Battles/Grid/BattleItem(Clone)");
        string screen = client.Screen(s => s.Contains(Arena + "SelfBtn") && s.Contains(Arena + "Tier: Tier " + World.TextOf(310247)));
        Assert.Contains("BattleFieldWin(Clone)/Battles/Grid/BattleItem(Clone)/Name: " + World.TextOf(310241), screen);
        Assert.Contains(Arena + "Next: 30 points to " + World.TextOf(310248), screen);

        // A team sign-in needs a team.
        client.Send("click " + Arena + "TeamBtn");
        client.Screen(s => World.ShowsHint(s, World.TextOf(270701)));

        // Alone the role is matching until it cancels.
        client.Send("click " + Arena + "SelfBtn");
        screen = client.Screen(s => s.Contains(Arena + "CancelBtn"));
        Assert.Contains(Arena + "Matching/Time: Matching 0:", screen);
        Assert.DoesNotContain(Arena + "SelfBtn", screen);
        client.Send("click " + Arena + "CancelBtn");
        client.Screen(s => s.Contains(Arena + "SelfBtn") && !s.Contains(Arena + "Matching"));

        // Signed in again, the main window's matching button tells the battlefield and the time waited; matched, the
        // role meets its rival on the arena, whose window takes the main window's place: the stronger one wins.
        const string Result = "UIRoot/Normal/BattlefieldSettlementWin(Clone)/";
        client.Send("click " + Arena + "SelfBtn");
        client.Screen(s => s.Contains(World.Main + "BattleMatch/Matching/MatchingBtn"));
        client.Send("click " + World.Main + "BattleMatch/Matching/MatchingBtn");
        screen = client.Screen(s => s.Contains("BattleMatchingInfoWin(Clone)/Content/Wait: Waiting 0:"));
        Assert.Contains("BattleMatchingInfoWin(Clone)/Content/Name: " + World.TextOf(310241), screen);
        Assert.Contains("BattleMatchingInfoWin(Clone)/Content/Estimated: About 0:2", screen);
        client.Screen(s => s.Contains("CreateWindow: UIPrefab/BattleField/BattleField3V3Win") && !s.Contains(World.Main) && !s.Contains("BattleMatchingInfoWin(Clone)"));
        screen = client.Screen(s => s.Contains(Result + "Others/Grid/Item(Clone)/Power"));
        Assert.Contains(Result + "Self/Score: Won: 30 points (+30)", screen);
        Assert.Contains(Result + "Self/Power: Power 1000", screen);
        Assert.Contains(Result + "Others/Grid/Item(Clone)/Score: Lost: 0 points (0)", screen);
        Assert.Contains(Result + "Others/Grid/Item(Clone)/Power: Power 900", screen);
        Assert.Contains(Arena + "Fights: Fights 1", screen);
        Assert.Contains(Arena + "Wins: Wins 100%", screen);
        // The win's points reach the next tier: the game tells it with the tier's awards.
        const string Tier = "UIRoot/Normal/Battle3V3LevelChangeWin(Clone)/";
        screen = client.Screen(s => s.Contains(Tier + "Awards/Grid/AwardItem(Clone)/Count: x800"));
        Assert.Contains(Tier + "Tips: " + World.TextOf(270145), screen);
        Assert.Contains(Tier + "Tier: Tier: " + World.TextOf(310248), screen);
        client.Send("click " + Tier + "CloseBtn");
        client.Send("click " + Result + "ExitBtn");
        client.Screen(s => !s.Contains("BattlefieldSettlementWin(Clone)") && s.Contains(World.Main + "QuickRidingBtn"));

        // The great battlefield lists the day's sign-in times from the server.
        const string Great = "UIRoot/Normal/BattleFieldWin(Clone)/Content20V20/";
        const string Times = Great + "Times/Grid/";
        client.Screen(s => s.Contains("BattleItem(Clone)#3/Name: " + World.TextOf(310351)));
        client.Send("click UIRoot/Normal/BattleFieldWin(Clone)/Battles/Grid/BattleItem(Clone)#3");
        screen = client.Screen(s => s.Contains(Times + "TimeItem(Clone)#3/SignTime") && s.Contains(Times + "TimeItem(Clone)#2/SignInBtn"));
        Assert.Contains(Times + "TimeItem(Clone)#2/SignTime: Sign-in 20:00~20:25", screen);
        Assert.Contains(Times + "TimeItem(Clone)#2/Signed: 0", screen);
        Assert.Contains(Great + "Awards/Grid/AwardItem(Clone)/Name: Silver Coin", screen);

        // Signed in to one time, the role counts there and may cancel it.
        client.Send("click " + Times + "TimeItem(Clone)#2/SignInBtn");
        screen = client.Screen(s => s.Contains(Times + "TimeItem(Clone)#2/CancelBtn"));
        Assert.Contains(Times + "TimeItem(Clone)#2/Signed: 1", screen);
        Assert.Contains(Times + "TimeItem(Clone)/Signed: 0", screen);

        // A second time the same day is refused.
        client.Send("click " + Times + "TimeItem(Clone)/SignInBtn");
        client.Screen(s => s.Contains(Hint + "Template(Clone)") && s.Contains(": " + World.TextOf(20305)));

        client.Send("click " + Times + "TimeItem(Clone)#2/CancelBtn");
        client.Screen(s => s.Contains(Times + "TimeItem(Clone)#2/SignInBtn") && s.Contains(Times + "TimeItem(Clone)#2/Signed: 0") && !s.Contains(Hint + "Template(Clone)"));
        // The day's one sign-in was used, though cancelled.
        client.Send("click " + Times + "TimeItem(Clone)#2/SignInBtn");
        client.Screen(s => s.Contains(Hint + "Template(Clone)") && s.Contains(": " + World.TextOf(20305)));
        Assert.Contains(Times + "TimeItem(Clone)#2/Signed: 0", client.Screen(s => true));

        client.Send("click UIRoot/Normal/BattleFieldWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("BattleFieldWin(Clone)"));
    }

    [Fact]
    public void TheDuelLadderIsClimbedItsCooldownResetAndItsFightsRecorded()
    {
        Program client = mWorld.Client;
        const string Window = "UIRoot/Normal/BattleFieldWin(Clone)/";
        const string Duel = Window + "Content1V1/";
        const string Rivals = Duel + "Rivals/Grid/";
        // A second skill learned first, for the duel's defence.
        World.OpenSystem(client, "SkillWin");
        client.Send("click UIRoot/Normal/SkillWin(Clone)/Menu/Grid/MenuItem(Clone)#2");
        client.Send("click UIRoot/Normal/SkillWin(Clone)/Skill/Skills/Grid/SkillItem(Clone)#2");
        client.Screen(s => s.Contains("SkillLearnWin(Clone)/LearnBtn"));
        client.Send("click UIRoot/Normal/SkillLearnWin(Clone)/LearnBtn");
        client.Screen(s => !s.Contains("SkillLearnWin(Clone)"));
        client.Send("click UIRoot/Normal/SkillWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("SkillWin(Clone)"));
        World.OpenSystem(client, "BattleFieldWin");
        client.Screen(s => s.Contains(Window + "Battles/Grid/BattleItem(Clone)#2/Name: " + World.TextOf(310250)));
        // The arena's rank awards, from its rank button.
        client.Send("click " + Window + "Battles/Grid/BattleItem(Clone)");
        client.Screen(s => s.Contains(Window + "Content3V3/RankBtn"));
        client.Send("click " + Window + "Content3V3/RankBtn");
        const string Ranks = "UIRoot/Normal/BattleFieldRankWin(Clone)/Ranks/Grid/";
        string screen = client.Screen(s => s.Contains(Ranks + "RankItem(Clone)#3/Awards/Grid/AwardItem(Clone)/Count: x1"));
        Assert.Contains(Ranks + "RankItem(Clone)/Rank: Rank 1", screen);
        Assert.Contains(Ranks + "RankItem(Clone)#2/Coin: 200", screen);
        Assert.Contains(Ranks + "RankItem(Clone)#3/Rank: Rank 3 and below", screen);
        client.Send("click UIRoot/Normal/BattleFieldRankWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("BattleFieldRankWin(Clone)"));

        // The duel: a new role joins the ladder below the server's ten duelists (and the roles before it) and is offered
        // the four above it; a refresh offers the next four up.
        Func<string, string, string> value = (text, path) => Regex.Match(text, Regex.Escape(path) + "(.*)").Groups[1].Value.Trim();
        client.Send("click " + Window + "Battles/Grid/BattleItem(Clone)#2");
        screen = client.Screen(s => s.Contains(Rivals + "Rival(Clone)#4/Rank: ") && s.Contains(Duel + "Rank: Rank "));
        int rank = int.Parse(value(screen, Duel + "Rank: Rank "));
        Assert.True(rank >= 11);
        Assert.Contains(Rivals + "Rival(Clone)#4/Rank: " + (rank - 1), screen);
        Assert.Contains(Rivals + "Rival(Clone)/Rank: " + (rank - 4), screen);
        Assert.Contains(Duel + "Times: Challenges 3", screen);
        string nearest = value(screen, Rivals + "Rival(Clone)#4/Name: ");
        client.Send("click " + Duel + "RefreshBtn");
        // The refresh button rests a second after a refresh.
        client.Screen(s => s.Contains(Rivals + "Rival(Clone)#4/Rank: " + (rank - 5)) && !s.Contains(Duel + "RefreshBtn (disabled)"));
        client.Send("click " + Duel + "RefreshBtn");
        client.Screen(s => s.Contains(Rivals + "Rival(Clone)#4/Rank: " + (rank - 1)));

        // The nearest, as strong as the role, is beaten: the role takes its place; the challenge took a ticket and cools down.
        client.Send("click " + Rivals + "Rival(Clone)#4/ChallengeBtn");
        client.Screen(s => !s.Contains(Duel + "Rivals"));
        client.Send("click " + Window + "Battles/Grid/BattleItem(Clone)#2");
        screen = client.Screen(s => s.Contains(Duel + "Rank: Rank " + (rank - 1)) && s.Contains(Rivals + "Rival(Clone)#4/Rank: " + (rank - 2)));
        Assert.Contains(Duel + "Times: Challenges 2", screen);
        Assert.Matches(Regex.Escape(Duel + "Cooldown: Cooldown ") + "00h(0[0-9]|10)m[0-9]{2}s", screen);
        Assert.DoesNotContain(Duel + "RefreshBtn", screen);
        string strongest = value(screen, Rivals + "Rival(Clone)/Name: ");

        // While it cools down a challenge offers to end the cooldown for silver; the strongest of the four wins the next one.
        client.Send("click " + Rivals + "Rival(Clone)/ChallengeBtn");
        client.Screen(s => s.Contains("CommonCostItemDefaultWin(Clone)/Special/Cost/Num: 50"));
        client.Send("click UIRoot/Normal/CommonCostItemDefaultWin(Clone)/RightBtn");
        client.Screen(s => World.ShowsHint(s, World.TextOf(270135)) && s.Contains(Duel + "RefreshBtn"));
        client.Send("click " + Rivals + "Rival(Clone)/ChallengeBtn");
        client.Screen(s => !s.Contains(Duel + "Rivals"));
        client.Send("click " + Window + "Battles/Grid/BattleItem(Clone)#2");
        screen = client.Screen(s => s.Contains(Duel + "Times: Challenges 1") && s.Contains(Duel + "ResetBtn"));
        Assert.Contains(Duel + "Rank: Rank " + (rank - 1), screen);
        // The silver left doesn't end the cooldown again: the game says so.
        client.Send("click " + Duel + "ResetBtn");
        client.Screen(s => s.Contains("CommonCostItemDefaultWin(Clone)/Special/Cost/Num: 50"));
        client.Send("click UIRoot/Normal/CommonCostItemDefaultWin(Clone)/RightBtn");
        client.Screen(s => s.Contains(Hint + "Template(Clone)") && s.Contains(": " + World.TextOf(10023).Replace("{0}", World.TextOf(1900003))));
        client.Send("click UIRoot/Normal/CommonCostItemDefaultWin(Clone)/LeftBtn");

        // The defence: the skills by slot; a learned one clicked defends the role's place (a locked one only shows itself).
        const string Defence = "UIRoot/Normal/BattleField1V1SkillDefensiveWin(Clone)/";
        client.Send("click " + Duel + "DefenceBtn");
        client.Screen(s => s.Contains(Defence + "Groups/List/Grid/Group(Clone)#4/Center"));
        client.Send("click " + Defence + "Groups/List/Grid/Group(Clone)#3/Center");
        client.Screen(s => s.Contains(Defence + "Detail/Name: " + World.TextOf(1400173)));
        Assert.DoesNotContain(Defence + "Groups/List/Grid/Group(Clone)#3/Center/Fit", client.Screen(s => true));
        client.Send("click " + Defence + "Groups/List/Grid/Group(Clone)#2/Center");
        client.Screen(s => s.Contains(Defence + "Groups/List/Grid/Group(Clone)#2/Center/Fit/Label") && s.Contains(": " + World.TextOf(270901)));
        client.Send("click " + Defence + "CloseBtn");

        // The record lists both duels, newest first, with the role's rank after each.
        const string Record = "UIRoot/Normal/BattleField1V1RecordWin(Clone)/Records/List/Grid/";
        client.Send("click " + Duel + "RecordBtn");
        screen = client.Screen(s => s.Contains(Record + "Item(Clone)#2/Name: " + nearest));
        Assert.Contains(Record + "Item(Clone)/Name: " + strongest, screen);
        Assert.Contains(Record + "Item(Clone)/Failed/Rank: Lost (rank " + (rank - 1) + ")", screen);
        Assert.Contains(Record + "Item(Clone)#2/Win/Rank: Won (rank " + (rank - 1) + ")", screen);
        client.Send("click UIRoot/Normal/BattleField1V1RecordWin(Clone)/CloseBtn");
        client.Send("click " + Window + "CloseBtn");
        client.Screen(s => !s.Contains("BattleField1V1RecordWin(Clone)") && !s.Contains("BattleFieldWin(Clone)"));
    }

    [Fact]
    public void TheBanquetsTaoistsAndTheDoubleQuizAskTheirQuestions()
    {
        Program client = mWorld.Client;
        const string Banquet = "UIRoot/Normal/WineTaoistsWin(Clone)/";
        const string Taoists = "UIRoot/Normal/TaoistsQuestionWin(Clone)/Question/";
        // The banquet's Go button in the activity window.
        Func<Program, string> banquetGo = player =>
        {
            World.OpenSystem(player, "ActivityWin");
            string line = player.Screen(s => s.Contains("/Name: " + World.TextOf(311010))).Split('\n')
                .Select(x => x.Trim()).First(x => x.EndsWith("/Name: " + World.TextOf(311010)));
            return line.Substring("label  ".Length, line.IndexOf("/Name: ") - "label  ".Length) + "/GotoBtn";
        };
        client.Send("click " + banquetGo(client));
        client.Screen(s => s.Contains(Banquet + "View/Guests: Guests 0") && s.Contains(Banquet + "View/Rate: Experience +0%"));

        // The Taoists come once the role has drunk.
        client.Send("click " + Banquet + "TaoistsBtn");
        client.Screen(s => World.ShowsHint(s, World.TextOf(400056)));
        client.Send("click " + Banquet + "WineBtn");
        client.Screen(s => s.Contains("CommonCostItemDefaultWin(Clone)/Normal/Costs/Grid/Cost(Clone)/Num: 2/1"));
        client.Send("click UIRoot/Normal/CommonCostItemDefaultWin(Clone)/RightBtn");
        string screen = client.Screen(s => s.Contains(Banquet + "View/Rate: Experience +5%") && !s.Contains("CommonCostItemDefaultWin(Clone)"));
        Assert.Contains(Banquet + "View/Guests: Guests 1", screen);
        Assert.Matches(Regex.Escape(Banquet + "View/Taoists: Taoists 1/3 (") + "[0-9]+s\\)", screen);

        // Their questions one by one: a right answer earns silver coins, a wrong one nothing.
        client.Send("click " + Banquet + "TaoistsBtn");
        client.Screen(s => s.Contains(Taoists + "Title: What does the crane stand for?") && s.Contains(Taoists + "Options/Grid/Option(Clone)#3/Btn/Answer: War"));
        client.Send("click " + Taoists + "Options/Grid/Option(Clone)/Btn");
        client.Screen(s => s.Contains(Taoists + "Title: Which element does water overcome?") && s.Contains(": Silver Coin +50"));
        client.Send("click " + Taoists + "Options/Grid/Option(Clone)/Btn");
        screen = client.Screen(s => s.Contains(Taoists + "Title: How many trigrams are there?"));
        Assert.Contains(Banquet + "View/Taoists: Taoists 3/3", screen);
        client.Send("click UIRoot/Normal/TaoistsQuestionWin(Clone)/CloseBtn");
        client.Send("click " + Banquet + "CloseBtn");
        client.Send("click " + Activity + "CloseBtn");
        client.Screen(s => !s.Contains("TaoistsQuestionWin(Clone)") && !s.Contains("WineTaoistsWin(Clone)") && !s.Contains("ActivityWin(Clone)"));

        // A role back from the role screen (the settings' Change role) drinks its first cup: its Taoists' question counts down too.
        Program back = mWorld.Join("back");
        RewardJobsTests.ChangeRole(back);
        back.Send("click UIRoot/Normal/SelectRoleWin(Clone)/EnterBtn");
        back.Screen(s => s.Contains(World.Main + "ExtendBtn") && !s.Contains("SelectRoleWin"));
        back.Send("click " + banquetGo(back));
        back.Screen(s => s.Contains(Banquet + "WineBtn"));
        back.Send("click " + Banquet + "WineBtn");
        back.Screen(s => s.Contains("CommonCostItemDefaultWin(Clone)/RightBtn"));
        back.Send("click UIRoot/Normal/CommonCostItemDefaultWin(Clone)/RightBtn");
        Assert.Matches(Regex.Escape(Banquet + "View/Taoists: Taoists 1/3 (") + "[0-9]+s\\)", back.Screen(s => s.Contains(Banquet + "View/Taoists: Taoists 1/3")));

        // The double quiz, started on the server's terminal, asks the role in the main city: each answer shows
        // right or wrong with the answer, the right ones count, and after the last the window closes.
        const string Double = "UIRoot/Normal/DoubleQuestionWin(Clone)/Question/";
        mWorld.Server.Send("quiz");
        client.Screen(s => s.Contains(Double + "Index: Question 1/2") && s.Contains(Double + "Text: Which animal guards the east?"));
        client.Send("click " + Double + "Options/Grid/Option(Clone)#2/Btn");
        client.Screen(s => s.Contains(Double + "Index: Question 2/2") && s.Contains(Double + "Right: Right 1"));
        client.Send("click " + Double + "Options/Grid/Option(Clone)/Btn");
        screen = client.Screen(s => s.Contains(Double + "Options/Grid/Option(Clone)/Wrong") && s.Contains(Double + "Options/Grid/Option(Clone)#2/Missed"));
        Assert.Contains(Double + "Right: Right 1", screen);
        client.Screen(s => !s.Contains("DoubleQuestionWin(Clone)"));
    }

    [Fact]
    public void TheChallengeBossTheBombManAndTheFallenStars()
    {
        Program client = mWorld.Client;
        Func<string, string> activityGo = name =>
        {
            string line = client.Screen(s => s.Contains("/Name: " + name)).Split('\n').Select(x => x.Trim()).First(x => x.EndsWith("/Name: " + name));
            return line.Substring("label  ".Length, line.IndexOf("/Name: ") - "label  ".Length) + "/GotoBtn";
        };
        // The boss hunt, an activity: its entry opens HitBossWin; a hit (for the role's power) ranks the role.
        const string Hit = "UIRoot/Normal/HitBossWin(Clone)/";
        World.OpenSystem(client, "ActivityWin");
        client.Send("click " + activityGo(World.TextOf(311043)));
        client.Screen(s => s.Contains("ActivityEnterWin(Clone)/View/GotoBtn"));
        client.Send("click UIRoot/Normal/ActivityEnterWin(Clone)/View/GotoBtn");
        client.Screen(s => s.Contains(Hit + "First/Label") && s.Contains(Hit + "BattleBtn"));
        client.Send("click " + Hit + "BattleBtn");
        client.Screen(s => !s.Contains("HitBossWin(Clone)"));
        client.Send("click " + activityGo(World.TextOf(311043)));
        client.Screen(s => s.Contains("ActivityEnterWin(Clone)/View/GotoBtn"));
        client.Send("click UIRoot/Normal/ActivityEnterWin(Clone)/View/GotoBtn");
        string screen = client.Screen(s => s.Contains(Hit + "Ranked/Rank: Rank: 1") && s.Contains(Hit + "Ranked/Score: Score: 1,000"));
        Assert.Contains(Hit + "Awards/Grid/AwardItem(Clone)/Count: x300", screen);
        client.Send("click " + Hit + "CloseBtn");

        // The fallen stars' maps by tier with the bosses left; one above the role's level tells its level instead of Go.
        const string Stars = "UIRoot/Normal/StarsComeDownWin(Clone)/";
        client.Send("click " + activityGo(World.TextOf(311030)));
        screen = client.Screen(s => s.Contains(Stars + "Maps/Grid/MapItem(Clone)#3/Left"));
        Assert.Contains(Stars + "Stars: Fallen stars out: 4", screen);
        Assert.Contains(Stars + "Maps/Grid/MapItem(Clone)/Map: " + World.TextOf(1100701), screen);
        Assert.Contains(Stars + "Maps/Grid/MapItem(Clone)/Left: Left: 2", screen);
        Assert.Contains(Stars + "Maps/Grid/MapItem(Clone)#3/NeedLevel: Needs level 30", screen);
        Assert.DoesNotContain(Stars + "Maps/Grid/MapItem(Clone)#3/GotoBtn", screen);
        client.Send("click " + Stars + "CloseBtn");
        client.Send("click " + Activity + "CloseBtn");
        client.Screen(s => !s.Contains("StarsComeDownWin(Clone)") && !s.Contains("ActivityWin(Clone)"));

        // The operation events: the bomb man is signed in to, cancelled, and signed in again: matched, the role goes
        // to the bomb field, whose window ranks the bombs; the challenge boss tells the schools, the role's first by its hit.
        const string Pages = "UIRoot/Normal/OperationWin(Clone)/Pages/";
        World.OpenSystem(client, "OperationWin");
        client.Screen(s => s.Contains("OperationWin(Clone)/Menu/Grid/MenuItem(Clone)#9/Name: Bomb Man"));
        client.Send("click UIRoot/Normal/OperationWin(Clone)/Menu/Grid/MenuItem(Clone)#9");
        client.Screen(s => s.Contains(Pages + "Bomb/Sign/Out/SignBtn"));
        client.Send("click " + Pages + "Bomb/Sign/Out/SignBtn");
        client.Screen(s => s.Contains(Pages + "Bomb/Sign/In/CancelBtn") && s.Contains(Pages + "Bomb/Sign/In/Time: 00h00m0"));
        client.Send("click " + Pages + "Bomb/Sign/In/CancelBtn");
        client.Screen(s => s.Contains(Pages + "Bomb/Sign/Out/SignBtn"));
        client.Send("click " + Pages + "Bomb/Sign/Out/SignBtn");
        const string Bomb = "UIRoot/Normal/BombManWin(Clone)/Progress/Ranks/Grid/Rank(Clone)/";
        screen = client.Screen(s => s.Contains(Bomb + "Bombs") && s.Contains(Bomb + "School: "));
        Assert.Contains(Bomb + "Name: Fighter", screen);
        Assert.Contains(Bomb + "Bombs: 10", screen);
        string school = screen.Split('\n').Select(x => x.Trim()).First(x => x.Contains(Bomb + "School: "));
        school = school.Substring(school.IndexOf("School: ") + "School: ".Length);
        client.Send("click UIRoot/Normal/BombManWin(Clone)/LeaveBtn");
        client.Screen(s => !s.Contains("BombManWin(Clone)") && s.Contains(World.Main + "QuickRidingBtn"));
        client.Send("click UIRoot/Normal/OperationWin(Clone)/Menu/Grid/MenuItem(Clone)#8");
        client.Screen(s => s.Contains(Pages + "Boss/Info/Schools/Grid/School(Clone)#3/Name") && s.Contains(Pages + "Boss/Info/Schools/Grid/School(Clone)/Name: " + school));
        client.Send("click UIRoot/Normal/OperationWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("OperationWin(Clone)"));
    }

    [Fact]
    public void TheGreatBattlefieldIsEnteredWatchedAndLeft()
    {
        Program client = mWorld.Client;
        const string Great = "UIRoot/Normal/BattleFieldWin(Clone)/Content20V20/";
        const string Fight = "UIRoot/Normal/BattleField20V20Win(Clone)/";
        // No fight has begun: its activity's Go (to watch one) shows the game's message.
        World.OpenTip(client, World.TextOf(310351));
        client.Send("click UIRoot/Normal/ShortTargetWin(Clone)/Btns/GotoBtn");
        client.Screen(s => s.Contains(Hint + "Template(Clone)") && s.Contains(": " + World.TextOf(20306)));
        client.Send("click UIRoot/Normal/ShortTargetWin(Clone)/CloseBtn");

        // Another role signs in to the third time; its fight begins (typed on the server's terminal) and it enters:
        // its one entry is used, and it stands in the first camp.
        Program warrior = mWorld.Join("warrior");
        World.OpenSystem(warrior, "BattleFieldWin");
        warrior.Screen(s => s.Contains("BattleItem(Clone)#3/Name"));
        warrior.Send("click UIRoot/Normal/BattleFieldWin(Clone)/Battles/Grid/BattleItem(Clone)#3");
        warrior.Screen(s => s.Contains(Great + "Times/Grid/TimeItem(Clone)#3/SignInBtn") && s.Contains(Great + "Wins: Entries 1/1"));
        warrior.Send("click " + Great + "Times/Grid/TimeItem(Clone)#3/SignInBtn");
        warrior.Screen(s => s.Contains(Great + "Times/Grid/TimeItem(Clone)#3/CancelBtn"));
        warrior.Send("click UIRoot/Normal/BattleFieldWin(Clone)/CloseBtn");
        // A third role signs in to the same time and, asked to enter, declines (the prompt's left button).
        Program knight = mWorld.Join("knight");
        World.OpenSystem(knight, "BattleFieldWin");
        knight.Screen(s => s.Contains("BattleItem(Clone)#3/Name"));
        knight.Send("click UIRoot/Normal/BattleFieldWin(Clone)/Battles/Grid/BattleItem(Clone)#3");
        knight.Screen(s => s.Contains(Great + "Times/Grid/TimeItem(Clone)#3/SignInBtn"));
        knight.Send("click " + Great + "Times/Grid/TimeItem(Clone)#3/SignInBtn");
        knight.Screen(s => s.Contains(Great + "Times/Grid/TimeItem(Clone)#3/CancelBtn"));
        mWorld.Server.Send("battle 3");
        knight.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/Desc: " + World.TextOf(270506)));
        knight.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/LeftBtn");
        warrior.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/Desc: " + World.TextOf(270506)));
        warrior.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
        string screen = warrior.Screen(s => s.Contains(Fight + "Fighting/OurScore: Our camp 10"));
        Assert.Contains(Fight + "Fighting/Name: " + World.TextOf(310351), screen);
        Assert.Contains(Fight + "Fighting/TheirScore: Their camp 0", screen);
        Assert.DoesNotContain(World.Main, screen);
        warrior.Send("click " + Fight + "Fighting/FightingBtn");
        // The refusal reached the server: neither role is signed in to the time any more.
        knight.Screen(s => s.Contains(Great + "Times/Grid/TimeItem(Clone)#3/Over") && s.Contains(Great + "Times/Grid/TimeItem(Clone)#3/Signed: 0"));

        // Now the role watches it, from the same Go: it stands in no camp.
        World.OpenTip(client, World.TextOf(310351));
        client.Send("click UIRoot/Normal/ShortTargetWin(Clone)/Btns/GotoBtn");
        client.Screen(s => s.Contains(Fight + "Fighting/TheirScore: Their camp 10") && !s.Contains("ShortTargetWin(Clone)"));
        client.Send("click " + Fight + "MatchAndLeave/LeaveBtn");
        client.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/Desc: " + World.TextOf(270411)));
        client.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
        client.Screen(s => !s.Contains("BattleField20V20Win(Clone)") && s.Contains(World.Main + "QuickRidingBtn"));

        // Back in the city the entry is gone and the time's fight is over.
        warrior.Send("click " + Fight + "MatchAndLeave/LeaveBtn");
        warrior.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/RightBtn"));
        warrior.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
        warrior.Screen(s => s.Contains(World.Main + "QuickRidingBtn"));
        World.OpenSystem(warrior, "BattleFieldWin");
        warrior.Screen(s => s.Contains("BattleItem(Clone)#3/Name"));
        warrior.Send("click UIRoot/Normal/BattleFieldWin(Clone)/Battles/Grid/BattleItem(Clone)#3");
        warrior.Screen(s => s.Contains(Great + "Wins: Entries 0/1") && s.Contains(Great + "Times/Grid/TimeItem(Clone)#3/Over"));
        warrior.Send("click UIRoot/Normal/BattleFieldWin(Clone)/CloseBtn");
    }

    [Fact]
    public void ANewRoleFightsItsFirstFightOnTheBornMapThenEntersTheWorld()
    {
        // Started with the born map as its start map, the server has its new roles born there.
        using (World world = new BareWorld(7664, "11001"))
        {
            // A new role is born on the born map: FirstBattleWin and the fight's skills take the main window's place.
            Program client = world.LogIn("newbie", false);
            client.Screen(s => s.Contains("CreateRoleWin(Clone)/CreateBtn"));
            client.Send("input UIRoot/Normal/CreateRoleWin(Clone)/NameInput Newbie");
            client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/CreateBtn");
            string screen = client.Screen(s => s.Contains("FirstBattleWin(Clone)/Hint/Label: " + World.TextOf(311074)) && s.Contains("SkillList/HangUpBtn"));
            Assert.DoesNotContain("MainWin(Clone)", screen);
            Assert.DoesNotContain("CreateRoleWin(Clone)", screen);

            // Fighting the bandits on the road beats them: the role enters the world in the main city.
            client.Send("click UIRoot/Normal/FightWidgetsDownRight(Clone)/SkillList/HangUpBtn");
            screen = client.Screen(s => s.Contains(World.Main + "MiniMap/Name: " + World.TextOf(1100601)) && !s.Contains("FirstBattleWin(Clone)"));
            Assert.Contains(World.Main + "ExtendBtn", screen);
        }
    }

    [Fact]
    public void TheBossHuntsEndTellsEachHitterItsPlaceTheOneAboveAndItsAwards()
    {
        // On a server of its own two roles of one school hit the boss for the same power: the first by name ranks above.
        using (World world = new BareWorld(7666))
        {
            Program[] hunters = { world.Join("archer", false, 1), world.Join("bowman", false, 1) };
            foreach (Program hunter in hunters)
            {
                World.OpenSystem(hunter, "ActivityWin");
                string line = hunter.Screen(s => s.Contains("/Name: " + World.TextOf(311043))).Split('\n').Select(x => x.Trim()).First(x => x.EndsWith("/Name: " + World.TextOf(311043)));
                hunter.Send("click " + line.Substring("label  ".Length, line.IndexOf("/Name: ") - "label  ".Length) + "/GotoBtn");
                hunter.Send("click UIRoot/Normal/ActivityEnterWin(Clone)/View/GotoBtn");
                hunter.Send("click UIRoot/Normal/HitBossWin(Clone)/BattleBtn");
                hunter.Screen(s => !s.Contains("HitBossWin(Clone)") && s.Contains("MainWin(Clone)/Chat/Messages/List/Table/Item(Clone)/Line(Clone)/Text: Activity point +10"));
                hunter.Send("click " + Activity + "CloseBtn");
            }

            // The hunt ends (typed on the server's terminal): each one's result shows its place, score and awards;
            // the second's also the one above it, asked of the ranks.
            const string Result = "UIRoot/Normal/ThemeResultWin(Clone)/";
            world.Server.Send("hunt");
            string screen = hunters[0].Screen(s => s.Contains(Result + "Awards/Grid/AwardItem(Clone)/Count"));
            Assert.Contains(Result + "Self/Rank: Rank: 1", screen);
            Assert.Contains(Result + "Self/Score: Score: 1,000", screen);
            Assert.Contains(Result + "Self/Up/Score: +1,000", screen);
            Assert.Contains(Result + "Awards/Grid/AwardItem(Clone)/Count: x300", screen);
            Assert.DoesNotContain(Result + "Other", screen);
            screen = hunters[1].Screen(s => s.Contains(Result + "Other/Name") && s.Contains("/Line(Clone)/Text: Silver Coin +100"));
            Assert.Contains(Result + "Self/Rank: Rank: 2", screen);
            Assert.Contains(Result + "Awards/Grid/AwardItem(Clone)/Count: x100", screen);
            Assert.Contains(Result + "Other/Name: Archer", screen);
            Assert.Contains(Result + "Other/Rank: Rank: 1", screen);
            Assert.Contains(Result + "Other/Score: Score: 1,000", screen);
            foreach (Program hunter in hunters)
            {
                hunter.Send("click " + Result + "OkBtn");
                hunter.Screen(s => !s.Contains("ThemeResultWin(Clone)"));
            }
        }
    }

    [Fact]
    public void AGoblinTravelsRestsIsWashedAndDecomposed()
    {
        Program client = mWorld.Client;
        const string Goblin = "UIRoot/Normal/GoblinWin(Clone)/";
        const string Box = Goblin + "Package/Left/Grid/";
        const string Shown = Goblin + "Package/Content/Preview/";
        World.OpenSystem(client, "GoblinWin");
        // The box holds the role's two goblins, the better one chosen first; two cells are free, the rest locked.
        string screen = client.Screen(s => s.Contains(Shown + "Name: " + World.TextOf(310302)) && s.Contains(Box + "Item(Clone)#5/Lock/Label"));
        Assert.Contains(Box + "Item(Clone)#3/Add/Label: +", screen);
        Assert.Contains(Shown + "Intimacy: Intimacy 0", screen);

        // It sets out; a travelling goblin can't be decomposed.
        client.Send("click " + Goblin + "Package/Content/TravelBtn");
        screen = client.Screen(s => s.Contains(Goblin + "Main/Travel/Name: " + World.TextOf(310302)) && s.Contains(Goblin + "Package/Content/RestBtn")
            && s.Contains(Goblin + "Main/Info/Status: [508CFF][" + World.TextOf(310302) + "][-] is travelling."));
        Assert.Contains(Box + "Item(Clone)/Travel/Label: Travelling", screen);
        client.Send("click " + Goblin + "Package/Content/DecomposeBtn");
        client.Screen(s => s.Contains(Hint + "Template(Clone)") && s.Contains(": " + World.TextOf(20515)));

        // Called back to rest, it brings intimacy and its travel's award, taken once.
        client.Send("click " + Goblin + "Package/Content/RestBtn");
        client.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/Desc: Call [508CFF][" + World.TextOf(310302) + "][-] back"));
        client.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
        screen = client.Screen(s => s.Contains(Goblin + "Main/Info/AwardBtn") && s.Contains(Shown + "Intimacy: Intimacy 1"));
        Assert.DoesNotContain(Goblin + "Main/Travel/Name", screen);
        client.Send("click " + Goblin + "Main/Info/AwardBtn");
        const string Award = "UIRoot/Normal/CommonGetAwardWin(Clone)/";
        screen = client.Screen(s => s.Contains(Award + "Awards/Grid/AwardItem(Clone)/Name: Silver Coin"));
        Assert.Contains(Award + "Awards/Grid/AwardItem(Clone)/Prop/PropItem(Clone)/Num: 100", screen);
        Assert.Matches(Regex.Escape(Award + "Desc: [508CFF][" + World.TextOf(310302) + "][-] came back after ") + "[0-9]{2}h[0-9]{2}m[0-9]{2}s: ", screen);
        client.Send("click " + Award + "OkBtn");
        client.Screen(s => s.Contains(Hint + "Template(Clone)") && s.Contains(": Silver Coin +100") && !s.Contains(Goblin + "Main/Info/AwardBtn"));

        // Just back, it rests before it travels again.
        client.Send("click " + Goblin + "Package/Content/TravelBtn");
        client.Screen(s => s.Contains(Hint + "Template(Clone)") && s.Contains(": " + World.TextOf(20502)));
        Assert.DoesNotContain(Goblin + "Main/Travel/Name", client.Screen(s => true));

        // The other goblin is washed, and the wash saved.
        client.Send("click " + Box + "Item(Clone)#2");
        client.Screen(s => s.Contains(Shown + "Name: " + World.TextOf(310301)) && s.Contains(Shown + "Character: Main character: " + World.TextOf(310316) + " 6"));
        client.Send("click " + Goblin + "Package/Content/WashBtn");
        const string Wash = "UIRoot/Normal/GoblinWashWin(Clone)/";
        client.Screen(s => s.Contains(Wash + "WashBtn"));
        client.Send("click " + Wash + "WashBtn");
        screen = client.Screen(s => s.Contains(Wash + "SaveBtn"));
        Assert.Contains(Wash + "Preview/Wash/Character: Washed: " + World.TextOf(310312) + " 10", screen);
        Assert.Contains(Wash + "Preview/Wash/Value2: +5", screen);
        client.Send("click " + Wash + "SaveBtn");
        client.Screen(s => s.Contains(Shown + "Character: Main character: " + World.TextOf(310312) + " 10") && s.Contains(Wash + "Preview/Character: Main character: " + World.TextOf(310312) + " 10"));
        client.Send("click " + Wash + "CloseBtn");

        // Decomposed, it gives what the goblin sheet says, less the cost.
        client.Send("click " + Goblin + "Package/Content/DecomposeBtn");
        const string Decompose = "UIRoot/Normal/GoblinDecomposeWin(Clone)/";
        screen = client.Screen(s => s.Contains(Decompose + "Awards/Grid/AwardItem(Clone)/Name: Silver Coin"));
        Assert.Contains(Decompose + "Goblin/Name: " + World.TextOf(310301), screen);
        Assert.Contains(Decompose + "Consume/Num: 50", screen);
        client.Send("click " + Decompose + "DecomposeBtn");
        client.Screen(s => !s.Contains("GoblinDecomposeWin(Clone)") && s.Contains(": " + World.TextOf(430136)) && s.Contains(Box + "Item(Clone)#2/Add/Label") && s.Contains("Silver Coin +150"));

        // A locked cell is unlocked for silver.
        client.Send("click " + Box + "Item(Clone)#5");
        client.Screen(s => s.Contains("CommonCostItemDefaultWin(Clone)/Special/Cost/Num: 100"));
        client.Send("click UIRoot/Normal/CommonCostItemDefaultWin(Clone)/RightBtn");
        client.Screen(s => !s.Contains("CommonCostItemDefaultWin(Clone)") && s.Contains(": " + World.TextOf(430130)) && s.Contains(Box + "Item(Clone)#5/Add/Label"));

        client.Send("click " + Goblin + "CloseBtn");
        client.Screen(s => !s.Contains("GoblinWin(Clone)"));
    }

    [Fact]
    public void TheGoblinsDrawALotMeetAnAdventureLevelUpSetTheirTimeAndListTheFoundOnes()
    {
        // A role of its own, whose goblins no other job has sent out.
        Program client = mWorld.Join("gobby");
        const string Goblin = "UIRoot/Normal/GoblinWin(Clone)/";
        const string Lot = Goblin + "Main/Lot/";
        const string Confirm = "UIRoot/Normal/CommonPopConfirmWin(Clone)/";
        World.OpenSystem(client, "GoblinWin");
        client.Screen(s => s.Contains(Goblin + "Package/Content/Preview/Name: " + World.TextOf(310302)));

        // The lot is drawn only while a goblin travels.
        client.Send("click " + Lot + "None/DrawBtn");
        client.Screen(s => World.ShowsHint(s, World.TextOf(20488)));

        // The chosen goblin's details: its main character and what its level and character bring.
        const string Desc = "UIRoot/Normal/GoblinDescWin(Clone)/";
        client.Send("click " + Goblin + "Package/Content/InfoBtn");
        string screen = client.Screen(s => s.Contains(Desc + "GreatLot: Great fortune chance 70.00%"));
        Assert.Contains(Desc + "Character: Main character: " + World.TextOf(310311) + " 6", screen);
        Assert.Contains(Desc + "Award: Travel award +2.00%", screen);
        Assert.Contains(Desc + "Blessing: Blessing +0.50%", screen);
        client.Send("click " + Desc + "CloseBtn");

        // On its travels it finds a treasure map: its hint is bought for silver, the adventure given up.
        const string Adventure = "UIRoot/Normal/GoblinAdventureWin(Clone)/Content/";
        client.Send("click " + Goblin + "Package/Content/TravelBtn");
        // The treasure map comes after the travel's status: until then the adventure button opens nothing.
        screen = client.ClickUntil(Goblin + "Main/AdventureBtn", s => s.Contains(Adventure + "RightBtn/Label: " + World.TextOf(431043)));
        Assert.Contains(Adventure + "Type: " + World.TextOf(431041), screen);
        Assert.Contains(Adventure + "Awards/Grid/AwardItem(Clone)/Prop/PropItem(Clone)/Num: 50", screen);
        client.Send("click " + Adventure + "RightBtn");
        client.Screen(s => s.Contains(Confirm + "Desc: Buy the hint for 20"));
        client.Send("click " + Confirm + "RightBtn");
        client.Screen(s => s.Contains(Confirm + "Desc: " + World.TextOf(431052)) && World.ShowsHint(s, World.TextOf(430197)));
        client.Send("click " + Confirm + "CenterBtn");
        client.Send("click " + Goblin + "Main/AdventureBtn");
        client.Screen(s => s.Contains(Adventure + "LeftBtn"));
        client.Send("click " + Adventure + "LeftBtn");
        client.Screen(s => s.Contains(Confirm + "Desc: " + World.TextOf(430188)));
        client.Send("click " + Confirm + "RightBtn");
        client.Screen(s => !s.Contains("CommonPopConfirmWin(Clone)"));

        // The day's lot, by the goblins' level and the traveller's character: fair fortune; signed,
        // it raises the travel's award.
        client.Send("click " + Lot + "None/DrawBtn");
        client.Screen(s => s.Contains(Lot + "Have/New/Rank: " + World.TextOf(431012)));
        // The lot's answer comes after the given-up adventure's push, so the adventure is gone by now.
        client.Send("click " + Goblin + "Main/AdventureBtn");
        Assert.DoesNotContain("GoblinAdventureWin(Clone)", client.Screen(s => true));
        client.Send("click " + Lot + "Have/New/LookBtn");
        client.Screen(s => s.Contains(Lot + "Have/Signed/Fortune: Travel awards +5% today."));
        client.Send("click " + Goblin + "Package/Content/RestBtn");
        client.Send("click " + Confirm + "RightBtn");
        client.Screen(s => s.Contains(Goblin + "Main/Info/AwardBtn"));
        client.Send("click " + Goblin + "Main/Info/AwardBtn");
        const string Award = "UIRoot/Normal/CommonGetAwardWin(Clone)/Awards/Grid/";
        screen = client.Screen(s => s.Contains(Award + "AwardItem(Clone)#2/Name: " + World.TextOf(431061)));
        Assert.Contains(Award + "AwardItem(Clone)/Prop/PropItem(Clone)/Num: 105", screen);
        client.Send("click UIRoot/Normal/CommonGetAwardWin(Clone)/OkBtn");

        // The travel's biscuit raises the goblins a level; with none left the game says so.
        const string LvUp = "UIRoot/Normal/GoblinLvUpWin(Clone)/";
        client.Send("click " + Goblin + "Main/LvUpBtn");
        screen = client.Screen(s => s.Contains(LvUp + "Items/Grid/Item(Clone)/Prop/Name: " + World.TextOf(431061)) && s.Contains(LvUp + "Exp: Exp 10/100"));
        Assert.Contains(LvUp + "Level: Goblin level 1", screen);
        Assert.Contains(LvUp + "Next/Have/Award: 4.00", screen);
        client.Send("click " + LvUp + "UpLvOneBtn");
        client.Screen(s => s.Contains(LvUp + "Level: Goblin level 2") && s.Contains(LvUp + "Curr/Have/Award: 4.00"));
        client.Send("click " + LvUp + "UpLvOneBtn");
        client.Screen(s => s.Contains(Hint + "Template(Clone)") && s.Contains(": " + World.TextOf(20137)));
        client.Send("click " + LvUp + "CloseBtn");
        client.Screen(s => !s.Contains(LvUp) && s.Contains(Goblin + "Main/Info/Level: Goblin level 2"));

        // The hour the travels begin, and travel hours bought for silver.
        const string Setting = "UIRoot/Normal/GoblinSettingWin(Clone)/";
        const string Number = "UIRoot/Normal/CommonNumberInputWin(Clone)/";
        client.Send("click " + Goblin + "Main/SetBtn");
        client.Screen(s => s.Contains(Setting + "Time: Travel time 8:00~20:00"));
        client.Send("click " + Setting + "SetTimeBtn");
        client.Screen(s => s.Contains(Number + "Input/Num: 8"));
        client.Send("click " + Number + "Input/AddBtn");
        client.Send("click " + Number + "Input/AddBtn");
        client.Send("click " + Number + "OkBtn");
        client.Screen(s => s.Contains(Setting + "Time: Travel time 10:00~22:00") && s.Contains(": The goblins travel from 10:00 to 22:00."));
        client.Send("click " + Setting + "Input/AddBtn");
        client.Send("click " + Setting + "Input/AddBtn");
        client.Send("click " + Setting + "OkBtn");
        client.Screen(s => !s.Contains("GoblinSettingWin(Clone)") && s.Contains(": You bought 2 travel hours: 2 held."));

        // The goblins found, and who found them; a goblin's page.
        const string Map = Goblin + "Map/";
        client.Send("click " + Goblin + "MapTab");
        screen = client.Screen(s => s.Contains(Map + "Player: Found by Gobby"));
        Assert.Contains(Map + "Found: Goblins found 2/3", screen);
        Assert.Contains(Map + "Name: [50C850]" + World.TextOf(310301) + "[-]", screen);
        client.Send("click " + Map + "Grid/Item(Clone)#2");
        client.Screen(s => s.Contains(Map + "Name: [508CFF]" + World.TextOf(310302) + "[-]"));
        client.Send("click " + Map + "InfoBtn");
        client.Screen(s => s.Contains("GoblinMapInfoWin(Clone)/Preview/Desc: " + World.TextOf(310304)));
        client.Send("click UIRoot/Normal/GoblinMapInfoWin(Clone)/CloseBtn");
        client.Send("click " + Goblin + "CloseBtn");
        client.Screen(s => !s.Contains("GoblinWin(Clone)"));
    }
}
