using System.Linq;
using Xunit;

public class GrowthJobsWorld : World
{
    public GrowthJobsWorld() : base(7560, "grower") { }
}

/// <summary>
/// The growth jobs from the main window: skills, pets, mounts, titles, heads and VIP.
/// </summary>
public class GrowthJobsTests : IClassFixture<GrowthJobsWorld>, System.IDisposable
{
    const string Mount = "UIRoot/Normal/MountWin(Clone)/";
    const string Meridian = "UIRoot/Normal/SkillWin(Clone)/Meridian/";
    const string Skills = "UIRoot/Normal/SkillWin(Clone)/Skill/Skills/Grid/";
    const string Learn = "UIRoot/Normal/SkillLearnWin(Clone)/";
    const string SkillBar = "UIRoot/Normal/FightWidgetsDownRight(Clone)/SkillList/";
    const string Target = "UIRoot/Normal/MainWin(Clone)/TargetRoleView/Target/";
    const string Vip = "UIRoot/Normal/VipWin(Clone)/";
    const string Title = "UIRoot/Normal/TitleWin(Clone)/";
    const string Head = "UIRoot/Normal/PlayerHeadSettingWin(Clone)/";
    const string Pet = "UIRoot/Normal/PetWin(Clone)/";
    const string Summon = "UIRoot/Normal/PetSummonWin(Clone)/List/Grid/";
    readonly GrowthJobsWorld mWorld;
    readonly Program mClient;

    public GrowthJobsTests(GrowthJobsWorld world)
    {
        mWorld = world;
        mClient = world.Client;
    }

    public void Dispose()
    {
        mWorld.EndTest();
    }

    /// <summary>The head button of the last chat line the named role said in the chat window.</summary>
    static string HeadOf(string screen, string name)
    {
        string row = screen.Split('\n').Select(l => l.Trim()).LastOrDefault(l => l.StartsWith("label  UIRoot/Normal/ChatMainWin(Clone)/") && l.EndsWith("/Player(Clone)/Head/Name: " + name));
        return row == null ? null : row.Substring("label  ".Length, row.Length - "label  ".Length - ("/Name: " + name).Length);
    }

    [Fact]
    public void SkillsUpgradeTwoMeridianSkillsLearnTwoSkillsForSilverUntilItRunsShortAndUseThemOnAMonster()
    {
        World.OpenSystem(mClient, "SkillWin");
        mClient.Send("click UIRoot/Normal/SkillWin(Clone)/Menu/Grid/MenuItem(Clone)");
        // The first slot is chosen: its level, this level's and the next one's effect, the cost and the silver held.
        string screen = mClient.Screen(s => s.Contains(Meridian + "Costs/Have1/Num: 1000"));
        Assert.Contains(Meridian + "Skills/Skill1/Level: Lv.1", screen);
        Assert.Contains(Meridian + "NextDesc: " + World.TextOf(1600112), screen);
        Assert.Contains(Meridian + "Costs/Consume1/Num: 200", screen);

        mClient.Send("click " + Meridian + "Costs/UpLvBtn");
        mClient.Screen(s => s.Contains(Meridian + "Skills/Skill1/Level: Lv.2") && s.Contains(Meridian + "Costs/Have1/Num: 800") && s.Contains(Meridian + "Costs/Consume1/Num: 500"));
        mClient.Send("click " + Meridian + "Skills/Skill2");
        mClient.Screen(s => s.Contains(Meridian + "Name: " + World.TextOf(1600102)));
        mClient.Send("click " + Meridian + "Costs/UpLvBtn");
        mClient.Screen(s => s.Contains(Meridian + "Skills/Skill2/Level: Lv.2") && s.Contains(Meridian + "Costs/Have1/Num: 600"));
        mClient.Send("click " + Meridian + "Costs/UpLvBtn");
        mClient.Screen(s => s.Contains(Meridian + "Skills/Skill2/Level: Lv.3") && s.Contains(Meridian + "NextDesc: " + World.TextOf(180014)));

        // The first skill's next level costs 500 silver, and 100 are left.
        mClient.Send("click " + Meridian + "Skills/Skill1");
        mClient.Screen(s => s.Contains(Meridian + "Costs/Have1/Num: 100") && s.Contains(Meridian + "Costs/Consume1/Num: 500"));
        mClient.Send("click " + Meridian + "Costs/UpLvBtn");
        mClient.Screen(s => World.ShowsHint(s, World.TextOf(10023).Replace("{0}", World.TextOf(1500005))));

        // The skills page: each active skill costs 50 silver to learn; a learned one shows its level once it reaches the skill bar.
        mClient.Send("click UIRoot/Normal/SkillWin(Clone)/Menu/Grid/MenuItem(Clone)#2");
        mClient.Send("click " + Skills + "SkillItem(Clone)");
        Assert.Contains(Learn + "Costs/Grid/Cost(Clone)/Num: 100/50", mClient.Screen(s => s.Contains(Learn + "Name: " + World.TextOf(1400171))));
        mClient.Send("click " + Learn + "LearnBtn");
        mClient.Screen(s => s.Contains(Skills + "SkillItem(Clone)/Level: Lv.1") && !s.Contains(Learn));
        mClient.Send("click " + Skills + "SkillItem(Clone)#2");
        Assert.Contains(Learn + "Costs/Grid/Cost(Clone)/Num: 50/50", mClient.Screen(s => s.Contains(Learn + "Name: " + World.TextOf(1400172))));
        mClient.Send("click " + Learn + "LearnBtn");
        mClient.Screen(s => s.Contains(Skills + "SkillItem(Clone)#2/Level: Lv.1") && !s.Contains(Learn));
        mClient.Send("click " + Skills + "SkillItem(Clone)#3");
        mClient.Screen(s => s.Contains(Learn + "Costs/Grid/Cost(Clone)/Num: 0/50") && !World.ShowsHint(s, World.TextOf(10023).Replace("{0}", World.TextOf(1500005))));
        mClient.Send("click " + Learn + "LearnBtn");
        mClient.Screen(s => World.ShowsHint(s, World.TextOf(10023).Replace("{0}", World.TextOf(1500005))) && s.Contains(Learn));
        mClient.Send("click " + Learn + "CloseBtn");
        mClient.Screen(s => !s.Contains(Learn));
        mClient.Send("click UIRoot/Normal/SkillWin(Clone)/CloseBtn");
        // The skill bar: the two learned skills in their slots, the others still locked at their level.
        string bar = mClient.Screen(s => !s.Contains(Skills) && !s.Contains(SkillBar + "Skill1/OpenLv") && !s.Contains(SkillBar + "Skill2/OpenLv"));
        Assert.Contains(SkillBar + "Skill1/Icon: skill_1401001", bar);
        Assert.Contains(SkillBar + "Skill2/Icon: skill_1401002", bar);
        Assert.Contains(SkillBar + "Skill3/OpenLv: Lv.1", bar);

        // In the world: the next target is the wild boar beside the role. The first skill cools down and
        // takes its damage off the boar's hit points; the second one's hit kills it and it leaves the screen.
        mClient.Send("click " + SkillBar + "ChangeBtn");
        Assert.Contains(Target + "Hp: 300/300", mClient.Screen(s => s.Contains(Target + "Name: " + World.TextOf(1601081)) && s.Contains(Target + "Level: 3")));
        mClient.Send("click " + SkillBar + "Skill1");
        mClient.Screen(s => s.Contains(SkillBar + "Skill1/CDTime: ") && s.Contains(Target + "Hp: 100/300"));
        mClient.Send("click " + SkillBar + "Skill2");
        mClient.Screen(s => s.Contains(SkillBar + "Skill2/CDTime: ") && !s.Contains(Target));
        // It comes back after the time its row gives, for the next job.
        mClient.ClickUntil(SkillBar + "ChangeBtn", s => s.Contains(Target + "Hp: 300/300"));
    }

    [Fact]
    public void MountsUnlockTwoChooseOneToRideLevelTheRankAndRide()
    {
        // Riding before a mount is chosen shows the game's message.
        mClient.Send("click " + World.Main + "RideBtn");
        mClient.Screen(s => World.ShowsHint(s, World.TextOf(250050)));

        mClient.Send("click " + World.Main + "QuickRidingBtn");
        mClient.Screen(s => s.Contains(Mount + "Level/Right/Name: " + World.TextOf(1600001)) && s.Contains(Mount + "Level/Right/Cmds/UnlockBtn"));
        mClient.Send("click " + Mount + "Level/Right/Cmds/UnlockBtn");
        mClient.Screen(s => s.Contains(Mount + "Level/Right/Cmds/TakeOnBtn") && s.Contains(Mount + "Level/Right/Score/Lab: 100"));
        mClient.Send("click " + Mount + "Level/Menu/Grid/MenuItem(Clone)#2");
        mClient.Screen(s => s.Contains(Mount + "Level/Right/Name: " + World.TextOf(1600002)));
        mClient.Send("click " + Mount + "Level/Right/Cmds/UnlockBtn");
        // This one has a price: the game asks first.
        mClient.Screen(s => s.Contains("CommonCostConfirmWin(Clone)/RightBtn"));
        mClient.Send("click UIRoot/Normal/CommonCostConfirmWin(Clone)/RightBtn");
        // Both unlocked: the menu puts the higher quality first and its score is its level's.
        mClient.Screen(s => s.Contains(Mount + "Level/Menu/Grid/MenuItem(Clone)/Name: " + World.TextOf(1600002)));
        mClient.Send("click " + Mount + "Level/Menu/Grid/MenuItem(Clone)");
        mClient.Screen(s => s.Contains(Mount + "Level/Right/Score/Lab: 150") && s.Contains(Mount + "Level/Right/Cmds/TakeOnBtn"));
        mClient.Send("click " + Mount + "Level/Right/Cmds/TakeOnBtn");
        mClient.Screen(s => s.Contains(Mount + "Level/Right/Cmds/TakeOffBtn"));

        // Each jade shard of the bag adds 10 to the rank value: two fill rank 1's 20, one-key spends three more to the top.
        Assert.Contains(Mount + "Rank/Upgrade/Prop/Num: 10/1", mClient.Screen(s => s.Contains(Mount + "Rank/Upgrade/Prop/Name: " + World.TextOf(1500004))));
        mClient.Send("click " + Mount + "Rank/Upgrade/CostAndUp/UpBtn");
        mClient.Screen(s => s.Contains(Mount + "Rank/Upgrade/UpgradeVal: 10") && s.Contains(Mount + "Rank/Upgrade/Prop/Num: 9/1"));
        mClient.Send("click " + Mount + "Rank/Upgrade/CostAndUp/UpBtn");
        Assert.Contains(Mount + "Rank/Speed: Speed +15%", mClient.Screen(s => s.Contains(Mount + "Rank/CurrRank: Rank 2")));
        mClient.Send("click " + Mount + "Rank/Upgrade/CostAndUp/OneKeyUpBtn");
        Assert.Contains(Mount + "Rank/Upgrade/MaxRank", mClient.Screen(s => s.Contains(Mount + "Rank/CurrRank: Rank 3")));

        mClient.Send("click " + Mount + "CloseBtn");
        mClient.Screen(s => !s.Contains(Mount));
    }

    [Fact]
    public void VipShowsTheLevelsGiftsAndAwardsThatTheRolesLevelDoesNotReach()
    {
        World.OpenSystem(mClient, "VipWin");
        // A role without top-ups is at VIP 0: the window opens on VIP 1, whose gift and award it can't take.
        string screen = mClient.Screen(s => s.Contains(Vip + "GiftBag/Title: VIP 1 gift bag"));
        Assert.Contains(Vip + "Title/Need: VIP exp to VIP 1: 100 more", screen);
        Assert.Contains(Vip + "GiftBag/CurPrice: 30", screen);
        Assert.Contains(Vip + "GiftBag/Items/Grid/Award(Clone)/Name: " + World.TextOf(1500003), screen);
        Assert.Contains(Vip + "GiftBag/BuyBtn (disabled)", screen);
        Assert.Contains(Vip + "Privilege/Desc: " + World.TextOf(1600221), screen);
        Assert.Contains(Vip + "Privilege/GetBtn (disabled)", screen);
        // A greyed button takes no click: nothing is bought and nothing is asked of the server
        // (once the login's own hints are gone).
        mClient.Screen(s => !s.Contains("DefPopHintWin"));
        mClient.Send("click " + Vip + "GiftBag/BuyBtn");
        mClient.Send("wait 1");
        Assert.DoesNotContain("DefPopHintWin", mClient.Screen(s => s.Contains(Vip + "GiftBag/BuyBtn (disabled)")));

        mClient.Send("click " + Vip + "GiftBag/RightBtn");
        screen = mClient.Screen(s => s.Contains(Vip + "GiftBag/Title: VIP 2 gift bag"));
        Assert.Contains(Vip + "GiftBag/CurPrice: 60", screen);
        Assert.Contains(Vip + "Privilege/Desc: " + World.TextOf(1600222), screen);
        mClient.Send("click " + Vip + "CloseBtn");
        mClient.Screen(s => !s.Contains(Vip));
    }

    [Fact]
    public void TitlesShowAnEarnedTitleOverTheHeadAndTakeItOff()
    {
        World.OpenSystem(mClient, "TitleWin");
        // The first title, earned by every role, is chosen.
        mClient.Screen(s => s.Contains(Title + "Normal/Info/Name: " + World.TextOf(1600401)) && s.Contains(Title + "Normal/ShowBtn"));
        mClient.Send("click " + Title + "Normal/ShowBtn");
        mClient.Screen(s => s.Contains(Title + "Normal/CancelBtn") && World.ShowsHint(s, World.TextOf(400021)));
        mClient.Send("click " + Title + "Normal/CancelBtn");
        mClient.Screen(s => s.Contains(Title + "Normal/ShowBtn") && World.ShowsHint(s, World.TextOf(400022)));
        mClient.Send("click " + Title + "CloseBtn");
        mClient.Screen(s => !s.Contains(Title));
    }

    [Fact]
    public void HeadsUnlockOneForIronOreAndWearIt()
    {
        World.OpenSystem(mClient, "PackageWin");
        mClient.Send("click UIRoot/Normal/PackageWin(Clone)/Package/LeftContent/HeadBtn");
        // The plain face is worn; the iron mask is locked until five iron ore are paid.
        mClient.Screen(s => s.Contains(Head + "Icons/Grid/Icon(Clone)/Worn") && s.Contains(Head + "Icons/Grid/Icon(Clone)#2/Locked"));
        mClient.Send("click " + Head + "Icons/Grid/Icon(Clone)#2");
        string screen = mClient.Screen(s => s.Contains(Head + "Left/Name: " + World.TextOf(1600502)) && s.Contains(Head + "Left/Cond/UnlockBtn"));
        Assert.Contains(Head + "Left/Cond/Desc: Pay " + World.TextOf(1500003), screen);
        Assert.Contains(Head + "Left/Cond/Number: 20/5", screen);
        mClient.Send("click " + Head + "Left/Cond/UnlockBtn");
        mClient.Screen(s => s.Contains(Head + "Left/SetBtn") && !s.Contains(Head + "Icons/Grid/Icon(Clone)#2/Locked"));
        mClient.Send("click " + Head + "Left/SetBtn");
        mClient.Screen(s => s.Contains(Head + "Left/Current") && s.Contains(Head + "Icons/Grid/Icon(Clone)#2/Worn"));
        mClient.Send("click " + Head + "CloseBtn");
        mClient.Send("click UIRoot/Normal/PackageWin(Clone)/CloseBtn");
        mClient.Screen(s => !s.Contains(Head) && !s.Contains("PackageWin(Clone)"));
    }

    [Fact]
    public void PetsSummonTwoSendOneToBattleStandByLevelRenameDecomposeCultureAndLearnASkill()
    {
        World.OpenSystem(mClient, "PetWin");
        // Three empty pet cells: an empty one opens the bag's pets to summon, the higher quality first.
        mClient.Screen(s => s.Contains(Pet + "Left/List/Wrap/Slot(Clone)/Add: +") && s.Contains(Pet + "Left/List/Wrap/Slot(Clone)#3/Add: +"));
        mClient.Send("click " + Pet + "Left/List/Wrap/Slot(Clone)");
        mClient.Screen(s => s.Contains(Summon + "Item(Clone)/Name: " + World.TextOf(1601002)) && s.Contains(Summon + "Item(Clone)#2/Name: " + World.TextOf(1601001)));
        mClient.Send("click " + Summon + "Item(Clone)/SummonBtn");
        mClient.Screen(s => s.Contains(Summon + "Item(Clone)/Name: " + World.TextOf(1601001)) && !s.Contains(Summon + "Item(Clone)#2"));
        mClient.Send("click " + Summon + "Item(Clone)/SummonBtn");
        mClient.Screen(s => !s.Contains(Summon + "Item(Clone)"));
        mClient.Send("click UIRoot/Normal/PetSummonWin(Clone)/CloseBtn");
        // Two cells hold the summoned pets; the chosen one shows its name, score and level.
        mClient.Screen(s => !s.Contains("PetSummonWin(Clone)") && !s.Contains(Pet + "Left/List/Wrap/Slot(Clone)#2/Add"));
        mClient.Send("click " + Pet + "Left/List/Wrap/Slot(Clone)");
        string screen = mClient.Screen(s => s.Contains(Pet + "Left/Base/Name: " + World.TextOf(1601002)));
        Assert.Contains(Pet + "Left/List/Wrap/Slot(Clone)#3/Add: +", screen);
        Assert.Contains(Pet + "Left/Base/Score: Score 350", screen);
        Assert.Contains(Pet + "Pet/Content/Level: Lv.1", screen);

        // Into battle from the standby window, while no pet is in battle: the pet window closes.
        const string Embattle = "UIRoot/Normal/PetEmbattleWin(Clone)/";
        mClient.Send("click " + Pet + "Pet/Content/EmbattleBtn");
        mClient.Screen(s => s.Contains(Embattle + "Fight/None") && s.Contains(Embattle + "FightBtn"));
        mClient.Send("click " + Embattle + "FightBtn");
        mClient.Screen(s => World.ShowsHint(s, World.TextOf(240055)) && !s.Contains(Pet) && !s.Contains(Embattle));
        World.OpenSystem(mClient, "PetWin");
        mClient.Send("click " + Pet + "Left/List/Wrap/Slot(Clone)");
        mClient.Screen(s => s.Contains("/PetItem(Clone)/Fighting: In battle") && s.Contains(Pet + "Pet/Content/RestBtn"));

        // Levelling with the bag's three exp pills: one pill for level 2, two more for level 3.
        const string UpLv = "UIRoot/Normal/PetUpLvWin(Clone)/";
        mClient.Send("click " + Pet + "Pet/Content/AddExpBtn");
        mClient.Screen(s => s.Contains(UpLv + "Level: Lv.1") && s.Contains(UpLv + "Items/Grid/Item(Clone)/Prop/Name: " + World.TextOf(1601043)));
        mClient.Send("click " + UpLv + "Items/Grid/Item(Clone)/UseBtn");
        mClient.Screen(s => s.Contains(UpLv + "Level: Lv.2") && s.Contains(UpLv + "Exp/Lab: 0/200"));
        mClient.Send("click " + UpLv + "UpLvOneBtn");
        mClient.Screen(s => s.Contains(UpLv + "Level: Lv.3") && s.Contains(UpLv + "Items/Grid/Item(Clone)/UseBtn (disabled)"));
        mClient.Send("click " + UpLv + "CloseBtn");
        mClient.Screen(s => !s.Contains(UpLv) && s.Contains(Pet + "Pet/Content/Level: Lv.3") && s.Contains(Pet + "Left/Base/Score: Score 450"));

        // Renaming: an empty name shows the game's message, a name is the server's from then on.
        const string Rename = "UIRoot/Normal/PetReNameWin(Clone)/";
        mClient.Send("click " + Pet + "Left/Base/ReNameBtn");
        mClient.Screen(s => s.Contains(Rename + "OkBtn"));
        mClient.Send("click " + Rename + "OkBtn");
        mClient.Screen(s => s.Contains("DefPopHintWin(Clone)/Hints/") && s.Contains(World.TextOf(240030)));
        mClient.Send("input " + Rename + "Input Pebble");
        mClient.Send("click " + Rename + "OkBtn");
        mClient.Screen(s => !s.Contains(Rename) && s.Contains(Pet + "Left/Base/Name: Pebble") && s.Contains(World.TextOf(10135)));

        // Standing by: the other pet stands by the one in battle, then rests.
        mClient.Send("click " + Pet + "Left/List/Wrap/Slot(Clone)#2");
        mClient.Screen(s => s.Contains(Pet + "Left/Base/Name: " + World.TextOf(1601001)));
        mClient.Send("click " + Pet + "Pet/Content/EmbattleBtn");
        mClient.Screen(s => s.Contains(Embattle + "Fight/Have/Name: Pebble") && s.Contains(Embattle + "Substitute/None"));
        mClient.Send("click " + Embattle + "SubstituteBtn");
        mClient.Screen(s => !s.Contains(Embattle) && s.Contains(World.TextOf(240121)) && s.Contains("/PetItem(Clone)/Substitute: Standby") && s.Contains(Pet + "Pet/Content/RestBtn"));
        mClient.Send("click " + Pet + "Pet/Content/RestBtn");
        mClient.Screen(s => s.Contains(World.TextOf(240056)) && !s.Contains("/PetItem(Clone)/Substitute: Standby"));
        mClient.Send("click " + Pet + "Left/List/Wrap/Slot(Clone)");
        mClient.Screen(s => s.Contains(Pet + "Left/Base/Name: Pebble"));

        // Decomposing: not the pet in battle; the other one leaves its cell for what the pet table gives.
        mClient.Send("click " + Pet + "Pet/Content/DecomposeBtn");
        mClient.Screen(s => s.Contains("DefPopHintWin(Clone)/Hints/") && s.Contains(World.TextOf(240057)));
        mClient.Send("click " + Pet + "Left/List/Wrap/Slot(Clone)#2");
        mClient.Screen(s => s.Contains(Pet + "Left/Base/Name: " + World.TextOf(1601001)));
        mClient.Send("click " + Pet + "Pet/Content/DecomposeBtn");
        mClient.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/Desc: ") && s.Contains(World.TextOf(1601041)));
        mClient.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
        mClient.Screen(s => s.Contains(World.TextOf(240043)) && s.Contains(Pet + "Left/List/Wrap/Slot(Clone)#2/Add: +"));

        // Culturing with the essence: at level 3 twice, each raising every aptitude by 20; the pet page shows the aptitude without it.
        const string Culture = "UIRoot/Normal/PetAptitudeCultureWin(Clone)/";
        mClient.Send("click " + Pet + "Left/List/Wrap/Slot(Clone)");
        mClient.Screen(s => s.Contains(Pet + "Left/Base/Name: Pebble"));
        mClient.Send("click " + Pet + "Pet/Content/CultureBtn");
        screen = mClient.Screen(s => s.Contains(Culture + "Costs/Grid/Cost(Clone)/Num: 2/1"));
        Assert.Contains(Culture + "Aptitudes/Grid/Aptitude(Clone)/Name: " + World.TextOf(1601051), screen);
        Assert.Contains(Culture + "Aptitudes/Grid/Aptitude(Clone)/Value: 1100", screen);
        mClient.Send("click " + Culture + "CultureBtn");
        mClient.Screen(s => s.Contains(Culture + "Aptitudes/Grid/Aptitude(Clone)/Value: 1120") && s.Contains(Culture + "Count: Cultured 1 times"));
        mClient.Send("click " + Culture + "CultureBtn");
        mClient.Screen(s => s.Contains(Culture + "Aptitudes/Grid/Aptitude(Clone)#2/Value: 1040") && s.Contains(Culture + "Costs/Grid/Cost(Clone)/Num: 0/1"));
        mClient.Send("click " + Culture + "CultureBtn");
        mClient.Screen(s => s.Contains("DefPopHintWin(Clone)/Hints/") && s.Contains(World.TextOf(240050)));
        mClient.Send("click " + Culture + "CloseBtn");
        mClient.Screen(s => !s.Contains(Culture) && s.Contains(Pet + "Pet/Content/AptitudeSkill/Aptitudes/Aptitude(Clone)/Value: 1100"));

        // Learning a skill: the tortoise has its own Shell bash; the passive Thick hide, for the bag's book.
        const string Learn = "UIRoot/Normal/PetLearnSkillWin(Clone)/";
        mClient.Send("click " + Pet + "Pet/Content/LearnSkillBtn");
        mClient.Screen(s => s.Contains(Learn + "PassiveTab: off") && s.Contains(Learn + "Pet/SkillName: " + World.TextOf(1601068)));
        mClient.Send("click " + Learn + "PassiveTab");
        screen = mClient.Screen(s => s.Contains(Learn + "Skill/Name: " + World.TextOf(1601061)));
        Assert.Contains(Learn + "Skill/State: " + World.TextOf(240069), screen);
        Assert.Contains(Learn + "List/Grid/Item(Clone)/Count: 1", screen);
        Assert.DoesNotContain(Learn + "Pet/Skills/Passives/Grid/Passive(Clone)/Level", screen);
        mClient.Send("click " + Learn + "Skill/LearnBtn");
        mClient.Screen(s => s.Contains(Learn + "Skill/State: " + World.TextOf(240068)) && s.Contains(Learn + "Pet/Skills/Passives/Grid/Passive(Clone)/Level: Lv.1"));
        mClient.Send("click " + Learn + "CloseBtn");
        mClient.Screen(s => !s.Contains(Learn));
        mClient.Send("click " + Pet + "CloseBtn");
        mClient.Screen(s => !s.Contains(Pet));
    }

    [Fact]
    public void AnotherRolesPetInBattleShowsInItsInfoItsSkillsCoolDownAndTheKilledBoarComesBack()
    {
        const string Chat = "UIRoot/Normal/ChatMainWin(Clone)/";
        const string Info = "UIRoot/Normal/TargetRoleInfoWin(Clone)/";
        const string PetInfo = "UIRoot/Normal/TargetRolePetWin(Clone)/";
        Program keeper = mWorld.Join("keeper");
        // The other role summons its stone tortoise, sends it into battle and says a line in the chat.
        World.OpenSystem(keeper, "PetWin");
        keeper.Send("click " + Pet + "Left/List/Wrap/Slot(Clone)");
        keeper.Screen(s => s.Contains(Summon + "Item(Clone)/SummonBtn"));
        keeper.Send("click " + Summon + "Item(Clone)/SummonBtn");
        keeper.Screen(s => !s.Contains(Summon + "Item(Clone)#2"));
        keeper.Send("click UIRoot/Normal/PetSummonWin(Clone)/CloseBtn");
        keeper.Screen(s => !s.Contains("PetSummonWin(Clone)"));
        keeper.Send("click " + Pet + "Left/List/Wrap/Slot(Clone)");
        keeper.Screen(s => s.Contains(Pet + "Left/Base/Name: " + World.TextOf(1601002)));
        keeper.Send("click " + Pet + "Pet/Content/EmbattleBtn");
        keeper.Screen(s => s.Contains("PetEmbattleWin(Clone)/FightBtn"));
        keeper.Send("click UIRoot/Normal/PetEmbattleWin(Clone)/FightBtn");
        keeper.Screen(s => !s.Contains(Pet));
        keeper.Send("click UIRoot/Normal/FullChatWin(Clone)/ChatBtn");
        keeper.Send("input " + Chat + "Input/Keyboard/Text hello");
        keeper.Send("click " + Chat + "Input/Keyboard/SendBtn");
        keeper.Send("click " + Chat + "CloseBtn");

        // Its head in the chat, View info, Pet: the pet in battle with its name, score and level.
        mClient.Send("click UIRoot/Normal/FullChatWin(Clone)/ChatBtn");
        mClient.Send("click " + HeadOf(mClient.Screen(s => HeadOf(s, "Keeper") != null), "Keeper"));
        mClient.Screen(s => s.Contains("TargetRoleLiteInfoAndMenuWin(Clone)/Bg/Menu/Grid/MenuItem(Clone)#3/Name: " + World.TextOf(1400161)));
        mClient.Send("click UIRoot/Normal/TargetRoleLiteInfoAndMenuWin(Clone)/Bg/Menu/Grid/MenuItem(Clone)#3");
        mClient.Screen(s => s.Contains(Info + "PetBtn"));
        mClient.Send("click " + Info + "PetBtn");
        string screen = mClient.Screen(s => s.Contains(PetInfo + "Pet/Name: " + World.TextOf(1601002)));
        Assert.Contains(PetInfo + "Pet/Score: 350", screen);
        Assert.Contains(PetInfo + "Pet/Level: Lv.1", screen);
        Assert.DoesNotContain(PetInfo + "NoPet", screen);
        mClient.Send("click " + PetInfo + "Board/CloseBtn");
        mClient.Send("click " + Info + "Board/CloseBtn");
        mClient.Send("click " + Chat + "CloseBtn");
        mClient.Screen(s => !s.Contains("TargetRoleInfoWin") && !s.Contains(PetInfo) && !s.Contains(Chat));

        // The other role learns two skills and hits the boar: the first skill's cooldown counts down
        // from its sheet's time (no error of a cooldown longer than the sheet's), and clicked again
        // meanwhile it does nothing; the second kills the boar, which comes back at full hit points.
        World.OpenSystem(keeper, "SkillWin");
        keeper.Send("click UIRoot/Normal/SkillWin(Clone)/Menu/Grid/MenuItem(Clone)#2");
        foreach (string item in new[] { "SkillItem(Clone)", "SkillItem(Clone)#2" })
        {
            keeper.Send("click " + Skills + item);
            keeper.Screen(s => s.Contains(Learn + "LearnBtn"));
            keeper.Send("click " + Learn + "LearnBtn");
            keeper.Screen(s => s.Contains(Skills + item + "/Level: Lv.1") && !s.Contains(Learn));
        }
        keeper.Send("click UIRoot/Normal/SkillWin(Clone)/CloseBtn");
        keeper.Send("click " + SkillBar + "ChangeBtn");
        keeper.Screen(s => s.Contains(Target + "Hp: 300/300"));
        bool cdError = false;
        keeper.Send("click " + SkillBar + "Skill1");
        keeper.Screen(s => (cdError |= s.Contains("ErrorCDTime")) || s.Contains(SkillBar + "Skill1/CDTime: 4") && s.Contains(Target + "Hp: 100/300"));
        keeper.Send("click " + SkillBar + "Skill1");
        keeper.Screen(s => (cdError |= s.Contains("ErrorCDTime")) || s.Contains(SkillBar + "Skill1/CDTime: 3"));
        Assert.False(cdError);
        Assert.Contains(Target + "Hp: 100/300", keeper.Screen(s => s.Contains(Target)));
        keeper.Send("click " + SkillBar + "Skill2");
        keeper.Screen(s => !s.Contains(Target));
        keeper.ClickUntil(SkillBar + "ChangeBtn", s => s.Contains(Target + "Hp: 300/300"));
    }

    [Fact]
    public void RanksVipTitleFormingSkillSettingsABrokenSkillItsBuffAndAnotherRolesSkills()
    {
        const string Test = "UIRoot/Normal/TestView(Clone)/";
        const string Gm = Test + "Content/Panel/GMCmdWin(Clone)/";
        const string VipUp = "UIRoot/Normal/VipLevelUpWin(Clone)/";
        const string Rank = "UIRoot/Normal/ChengWeiWin(Clone)/";
        const string Form = Title + "Form/";
        const string Setting = "UIRoot/Normal/SkillSettingWin(Clone)/List/Wrap/";
        const string Map = "UIRoot/Normal/MapWin(Clone)/";
        const string Buff = World.Main + "RoleDisplay/Buffs/Grid/Buff(Clone)";
        const string BuffInfo = "UIRoot/Normal/BuffInfoWin(Clone)";
        const string Chat = "UIRoot/Normal/ChatMainWin(Clone)/";
        const string SpSkill = "UIRoot/Normal/SPSkillWin(Clone)/";
        Program ranker = mWorld.Join("ranker", true);

        // VIP exp from the GM window's additem reaches VIP 1: the level-up window tells it.
        ranker.Send("click " + Test + "OpenBtn");
        ranker.Screen(s => s.Contains(Gm + "Cmds/CmdBtn(Clone)#2/Label: additem"));
        ranker.Send("click " + Gm + "Cmds/CmdBtn(Clone)#2");
        ranker.Send("input " + Gm + "Param 20054 100");
        ranker.Send("click " + Gm + "SendBtn");
        string screen = ranker.Screen(s => s.Contains(VipUp + "Vip/Ge: V_1"));
        Assert.Contains(VipUp + "Privilege: " + World.TextOf(1600221), screen);
        ranker.Send("click " + VipUp + "CloseBtn");
        ranker.Send("click " + Test + "OpenBtn");
        ranker.Screen(s => !s.Contains(VipUp) && !s.Contains(Gm));

        // The rank title: the first rank for two jade shards; the second asks a tower floor not cleared.
        World.OpenSystem(ranker, "ChengWeiWin");
        Assert.Contains(Rank + "Cost/Prop/Num: 10/2", ranker.Screen(s => s.Contains(Rank + "Next/Desc: " + World.TextOf(1600711))));
        ranker.Send("click " + Rank + "ActivateBtn");
        screen = ranker.Screen(s => s.Contains(Rank + "Curr/Rank: Rank 1") && s.Contains("CommonPopConfirmWin(Clone)/Desc: " + World.TextOf(400073)));
        Assert.Contains(Rank + "Cost/Prop/Num: 8/3", screen);
        ranker.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
        ranker.Send("click " + Rank + "PromoteBtn");
        ranker.Screen(s => World.ShowsHint(s, World.TextOf(400061)) && s.Contains(Rank + "Curr/Rank: Rank 1"));
        ranker.Send("click " + Rank + "CloseBtn");

        // Hero of the Plains is formed of Newcomer and Meridian Master: a meridian skill at level 3
        // earns the missing part, and the formed title is shown over the head.
        World.OpenSystem(ranker, "TitleWin");
        ranker.Send("click " + Title + "Menu/Grid/MainItem(Clone)/Subs/Grid/SubItem(Clone)#4");
        Assert.Contains(Form + "Part2/Name: " + World.TextOf(1600403), ranker.Screen(s => s.Contains(Form + "CannotActiveBtn")));
        ranker.Send("click " + Title + "CloseBtn");
        World.OpenSystem(ranker, "SkillWin");
        ranker.Send("click UIRoot/Normal/SkillWin(Clone)/Menu/Grid/MenuItem(Clone)");
        ranker.Send("click " + Meridian + "Skills/Skill2");
        ranker.Screen(s => s.Contains(Meridian + "Name: " + World.TextOf(1600102)));
        ranker.Send("click " + Meridian + "Costs/UpLvBtn");
        ranker.Screen(s => s.Contains(Meridian + "Skills/Skill2/Level: Lv.2"));
        ranker.Send("click " + Meridian + "Costs/UpLvBtn");
        ranker.Screen(s => s.Contains(Meridian + "Skills/Skill2/Level: Lv.3"));
        // The third skill, Guard, sings two seconds before it hits; the first one, Slash, hits at once.
        ranker.Send("click UIRoot/Normal/SkillWin(Clone)/Menu/Grid/MenuItem(Clone)#2");
        ranker.Send("click " + Skills + "SkillItem(Clone)#3");
        ranker.Screen(s => s.Contains(Learn + "Name: " + World.TextOf(1400173)));
        ranker.Send("click " + Learn + "LearnBtn");
        ranker.Screen(s => s.Contains(Skills + "SkillItem(Clone)/Level: Lv.1") && !s.Contains(Learn));
        ranker.Send("click " + Skills + "SkillItem(Clone)#2");
        ranker.Screen(s => s.Contains(Learn + "Name: " + World.TextOf(1400171)));
        ranker.Send("click " + Learn + "LearnBtn");
        // Past the skills, their evolutions, none learned.
        screen = ranker.Screen(s => s.Contains(Skills + "SkillItem(Clone)#2/Level: Lv.1") && !s.Contains(Learn));
        Assert.Contains(Skills + "SkillItem(Clone)#5/Icon: skill_1401101", screen);
        Assert.Contains(Skills + "SkillItem(Clone)#12/Icon: skill_1401204", screen);
        ranker.Send("click UIRoot/Normal/SkillWin(Clone)/CloseBtn");
        World.OpenSystem(ranker, "TitleWin");
        ranker.Send("click " + Title + "Menu/Grid/MainItem(Clone)/Subs/Grid/SubItem(Clone)#4");
        ranker.Screen(s => s.Contains(Form + "ActiveBtn"));
        ranker.Send("click " + Form + "ActiveBtn");
        ranker.Screen(s => World.ShowsHint(s, World.TextOf(400020)) && s.Contains(Form + "ShowBtn"));
        ranker.Send("click " + Form + "ShowBtn");
        ranker.Screen(s => World.ShowsHint(s, World.TextOf(400021)) && s.Contains(Form + "CancelBtn"));
        ranker.Send("click " + Title + "CloseBtn");

        // The skill settings list the role's skills: the learned one may be used in auto fight.
        World.OpenSystem(ranker, "SkillSettingWin");
        screen = ranker.Screen(s => s.Contains(Setting + "Item(Clone)#2/Name: " + World.TextOf(1400173)) && s.Contains(Setting + "Item(Clone)#2/Auto: off"));
        Assert.DoesNotContain(Setting + "Item(Clone)#3/Auto", screen);
        ranker.Send("click " + Setting + "Item(Clone)#2/Auto");
        ranker.Screen(s => s.Contains(Setting + "Item(Clone)#2/Auto: on"));
        ranker.Send("click UIRoot/Normal/SkillSettingWin(Clone)/CloseBtn");

        // Guard sings two seconds, then hits the boar beside the role and gives it a buff for eight
        // seconds, whose info its icon opens; when its time is over the buff leaves.
        ranker.Send("click " + SkillBar + "ChangeBtn");
        ranker.Screen(s => s.Contains(Target + "Name: " + World.TextOf(1601081)));
        ranker.Send("click " + SkillBar + "Skill3");
        ranker.Screen(s => s.Contains(Buff + "/Icon: buff_fury"));
        ranker.Send("click " + Buff);
        screen = ranker.Screen(s => s.Contains(BuffInfo + "/Buffs/Grid/Buff(Clone)/Name: " + World.TextOf(1600801)));
        Assert.Contains(BuffInfo + "/Buffs/Grid/Buff(Clone)/Desc: " + World.TextOf(1600811), screen);
        Assert.Contains(BuffInfo + "/Buffs/Grid/Buff(Clone)/Time: 00m0", screen);
        ranker.Send("click " + BuffInfo);
        ranker.Screen(s => !s.Contains(BuffInfo) && !s.Contains(Buff) && !s.Contains(SkillBar + "Skill3/CDTime"));
        // Slash finishes the boar, which comes back.
        ranker.Send("click " + SkillBar + "Skill1");
        ranker.Screen(s => !s.Contains(Target));

        // The first day's preview.
        World.OpenSystem(ranker, "FirstDayWin");
        ranker.Send("click UIRoot/Normal/FirstDayWin(Clone)/PreviewBtn");
        ranker.Screen(s => s.Contains("MagicalPrewWin(Clone)/CloseBtn"));
        ranker.Send("click UIRoot/Normal/MagicalPrewWin(Clone)/CloseBtn");
        ranker.Send("click UIRoot/Normal/FirstDayWin(Clone)/CloseBtn");

        // Another role's skills, from its info window, each with its two evolutions: the ones it
        // has not learned show locked.
        ranker.Send("click UIRoot/Normal/FullChatWin(Clone)/ChatBtn");
        mClient.Send("click UIRoot/Normal/FullChatWin(Clone)/ChatBtn");
        mClient.Screen(s => s.Contains(Chat + "Input/Keyboard/SendBtn"));
        ranker.Send("input " + Chat + "Input/Keyboard/Text hello");
        ranker.Send("click " + Chat + "Input/Keyboard/SendBtn");
        ranker.Send("click " + Chat + "CloseBtn");
        mClient.Send("click " + HeadOf(mClient.Screen(s => HeadOf(s, "Ranker") != null), "Ranker"));
        mClient.Screen(s => s.Contains("TargetRoleLiteInfoAndMenuWin(Clone)/Bg/Menu/Grid/MenuItem(Clone)#3/Name: " + World.TextOf(1400161)));
        mClient.Send("click UIRoot/Normal/TargetRoleLiteInfoAndMenuWin(Clone)/Bg/Menu/Grid/MenuItem(Clone)#3");
        mClient.Screen(s => s.Contains("TargetRoleInfoWin(Clone)/SkillBtn"));
        mClient.Send("click UIRoot/Normal/TargetRoleInfoWin(Clone)/SkillBtn");
        screen = mClient.Screen(s => s.Contains(SpSkill + "Skills/Grid/Group(Clone)#4/E2/Icon: skill_1401204"));
        Assert.Contains(SpSkill + "Board/Title: Ranker", screen);
        Assert.Contains(SpSkill + "Skills/Grid/Group(Clone)/Skill/Icon: skill_1401001", screen);
        Assert.DoesNotContain(SpSkill + "Skills/Grid/Group(Clone)/Skill/Lock", screen);
        Assert.Contains(SpSkill + "Skills/Grid/Group(Clone)/E1/Icon: skill_1401101", screen);
        Assert.Contains(SpSkill + "Skills/Grid/Group(Clone)/E1/Lock: lock", screen);
        Assert.Contains(SpSkill + "Skills/Grid/Group(Clone)#2/Skill/Icon: skill_1401002", screen);
        Assert.Contains(SpSkill + "Skills/Grid/Group(Clone)#2/Skill/Lock: lock", screen);
        Assert.Contains(SpSkill + "Skills/Grid/Group(Clone)#3/Skill/Icon: skill_1401003", screen);
        mClient.Send("click " + SpSkill + "Board/CloseBtn");
        mClient.Send("click UIRoot/Normal/TargetRoleInfoWin(Clone)/Board/CloseBtn");
        mClient.Send("click " + Chat + "CloseBtn");
        mClient.Screen(s => !s.Contains("TargetRoleInfoWin") && !s.Contains(SpSkill) && !s.Contains(Chat));
        // The title the other role shows (Hero of the Plains) stays unformed among this role's own.
        World.OpenSystem(mClient, "TitleWin");
        mClient.Send("click " + Title + "Menu/Grid/MainItem(Clone)/Subs/Grid/SubItem(Clone)#4");
        Assert.DoesNotContain(Form + "ShowBtn", mClient.Screen(s => s.Contains(Form + "Part2/Name: " + World.TextOf(1600403))));
        mClient.Send("click " + Title + "CloseBtn");
        mClient.Screen(s => !s.Contains(Title));

        // Guard again on the boar come back, broken by a transfer to the field while it sings: it
        // gives no buff (and leaves the boar whole).
        // The boar is back five seconds after its death: until then the next target finds none.
        ranker.ClickUntil(SkillBar + "ChangeBtn", s => s.Contains(Target + "Hp: 300/300"));
        World.OpenSystem(ranker, "MapWin");
        ranker.Send("click " + Map + "WorldBtn");
        ranker.Screen(s => s.Contains(Map + "WorldMap/Scenes/Scene#2/Name"));
        ranker.Send("click " + SkillBar + "Skill3");
        ranker.Screen(s => s.Contains(SkillBar + "Skill3/CDTime"));
        ranker.Send("click " + Map + "WorldMap/Scenes/Scene#2");
        ranker.Screen(s => !s.Contains("MapWin(Clone)") && s.Contains(World.Main + "ExtendBtn"));
        ranker.Send("wait 2.5");
        Assert.DoesNotContain(Buff, ranker.Screen(s => s.Contains(World.Main + "ExtendBtn")));
    }

    [Fact]
    public void MountsLevelAMountUnlockAndLevelTheirBondAndExploreMaterials()
    {
        const string Fate = Mount + "Fate/Right/";
        const string Materials = "UIRoot/Normal/MountMaterialWin(Clone)/";
        Program rider = mWorld.Join("rider");
        // The bond of the plains asks both mounts unlocked: till then its unlock is off.
        rider.Send("click " + World.Main + "QuickRidingBtn");
        string screen = rider.Screen(s => s.Contains(Fate + "Name/Curr: " + World.TextOf(1600091) + " Lv.1") && s.Contains(Mount + "Level/Right/Cmds/UnlockBtn"));
        Assert.Contains(Fate + "Matrix/Two/Mount2/Locked", screen);
        Assert.Contains(Fate + "Upgrade/EnableBtn (disabled)", screen);
        rider.Send("click " + Mount + "Level/Right/Cmds/UnlockBtn");
        rider.Screen(s => s.Contains(Mount + "Level/Right/Cmds/UpBtn"));
        rider.Send("click " + Mount + "Level/Menu/Grid/MenuItem(Clone)#2");
        rider.Screen(s => s.Contains(Mount + "Level/Right/Name: " + World.TextOf(1600002)));
        rider.Send("click " + Mount + "Level/Right/Cmds/UnlockBtn");
        rider.Screen(s => s.Contains("CommonCostConfirmWin(Clone)/RightBtn"));
        rider.Send("click UIRoot/Normal/CommonCostConfirmWin(Clone)/RightBtn");
        rider.Screen(s => !s.Contains(Fate + "Matrix/Two/Mount2/Locked"));

        // Unlocked for two jade shards, then levelled to the top for three.
        rider.Send("click " + Mount + "Fate/List/Grid/Item(Clone)");
        rider.Screen(s => s.Contains("button " + Fate + "Upgrade/EnableBtn\n") && s.Contains(Fate + "Upgrade/Prop/Num: 10/2"));
        rider.Send("click " + Fate + "Upgrade/EnableBtn");
        rider.Screen(s => s.Contains(Mount + "Fate/List/Grid/Item(Clone)/Level: Lv.1") && s.Contains(Fate + "Name/Next/Lab: Next: Lv.2") && s.Contains(Fate + "Upgrade/Prop/Num: 8/3"));
        rider.Send("click " + Fate + "Upgrade/UpBtn");
        rider.Screen(s => s.Contains(Mount + "Fate/List/Grid/Item(Clone)/Level: Lv.2") && !s.Contains(Fate + "Upgrade/"));

        // The swift horse goes to level 2 for eight of the twenty iron ore; level 3 asks fifteen.
        rider.Send("click " + Mount + "Level/Menu/Grid/MenuItem(Clone)#2");
        rider.Screen(s => s.Contains(Mount + "Level/Right/Name: " + World.TextOf(1600001)) && s.Contains(Mount + "Level/Right/Prop/Num: 20/8"));
        rider.Send("click " + Mount + "Level/Right/Cmds/UpBtn");
        rider.Screen(s => s.Contains(Mount + "Level/Right/Score/Lab: 200") && s.Contains(Mount + "Level/Right/Prop/Num: 12/15"));
        rider.Send("click " + Mount + "Level/Right/Cmds/UpBtn");
        rider.Screen(s => World.ShowsHint(s, World.TextOf(20137)) && s.Contains(Mount + "Level/Right/Score/Lab: 200"));
        rider.Send("click " + Mount + "CloseBtn");

        // Exploring mount materials for an explore token shows three; taking one gives what it gives.
        World.OpenSystem(rider, "MountMaterialWin");
        rider.Screen(s => s.Contains(Materials + "Free/ExploreBtn"));
        rider.Send("click " + Materials + "Free/ExploreBtn");
        screen = rider.Screen(s => s.Contains(Materials + "Materials/Grid/Material(Clone)#3/Has/Name: " + World.TextOf(1600053)));
        Assert.Contains(Materials + "Materials/Grid/Material(Clone)#2/Has/Name: " + World.TextOf(1600052), screen);
        rider.Send("click " + Materials + "Materials/Grid/Material(Clone)#2/Has/GotoBtn");
        rider.Screen(s => !s.Contains(Materials) && s.Contains("Hints/PropItem(Clone)/Text: ") && s.Contains(World.TextOf(1500004)));
        World.OpenSystem(rider, "MountMaterialWin");
        screen = rider.Screen(s => s.Contains(Materials + "Materials/Grid/Material(Clone)#2/Has/Name: " + World.TextOf(1600053)));
        Assert.DoesNotContain(Materials + "Materials/Grid/Material(Clone)#3", screen);
        // The second token explores anew; with none left, exploring shows the game's message.
        rider.Send("click " + Materials + "Free/ExploreBtn");
        rider.Screen(s => s.Contains(Materials + "Materials/Grid/Material(Clone)/Has/Name: " + World.TextOf(1600054)) && s.Contains(Materials + "Cost/ExploreBtn") && !World.ShowsHint(s, World.TextOf(20137)));
        rider.Send("click " + Materials + "Cost/ExploreBtn");
        rider.Screen(s => World.ShowsHint(s, World.TextOf(20137)));
        rider.Send("click " + Materials + "CloseBtn");
        rider.Screen(s => !s.Contains(Materials));
    }

    [Fact]
    public void PetsTakeAFreeOneReleaseOneWashLockRaiseAndTipASkillAndFillAFormationEyeKeptByTheRole()
    {
        const string Map = "UIRoot/Normal/PetWin_PetMap(Clone)/";
        const string Choose = "UIRoot/Normal/PetChooseWin(Clone)/Pets/Grid/";
        const string Release = "UIRoot/Normal/PetDecomposeWin(Clone)/";
        const string Tips = "UIRoot/Normal/TipsWin(Clone)/Table/Menu/Btns/Grid/";
        const string Polish = Pet + "Polish/Content/";
        const string Learn = "UIRoot/Normal/PetLearnSkillWin(Clone)/";
        const string Eye = Pet + "Formation/Eye1/";
        const string Recast = Pet + "Formation/Right/Unlock/";
        Program tamer = mWorld.Join("tamer");
        // The pet map's way to get the tortoise opens the free pets; the fox is taken from them.
        World.OpenSystem(tamer, "PetWin_PetMap");
        tamer.Screen(s => s.Contains(Map + "Info/Name: " + World.TextOf(1601002)));
        tamer.Send("click " + Map + "Info/GetBtn");
        tamer.Screen(s => s.Contains("GetItemWin(Clone)/Ways/Wrap/Way(Clone)/Name: " + World.TextOf(1601131)));
        tamer.Send("click UIRoot/Normal/GetItemWin(Clone)/Ways/Wrap/Way(Clone)");
        tamer.Screen(s => s.Contains(Choose + "Pet(Clone)/Name: " + World.TextOf(1601001)) && s.Contains(Choose + "Pet(Clone)#2/Name: " + World.TextOf(1601002)));
        tamer.Send("click " + Choose + "Pet(Clone)/GetBtn");
        tamer.Screen(s => World.ShowsHint(s, World.TextOf(230026)) && !s.Contains("PetChooseWin(Clone)"));
        tamer.Send("click UIRoot/Normal/GetItemWin(Clone)/CloseBtn");
        tamer.Send("click " + Map + "CloseBtn");
        // The tortoise and a fox summoned; the other fox stays in the bag.
        World.OpenSystem(tamer, "PetWin");
        tamer.Screen(s => s.Contains(Pet + "Left/List/Wrap/Slot(Clone)"));
        tamer.Send("click " + Pet + "Left/List/Wrap/Slot(Clone)");
        tamer.Screen(s => s.Contains(Summon + "Item(Clone)#3/Name: " + World.TextOf(1601001)));
        tamer.Send("click " + Summon + "Item(Clone)/SummonBtn");
        tamer.Screen(s => !s.Contains(Summon + "Item(Clone)#3"));
        tamer.Send("click " + Summon + "Item(Clone)/SummonBtn");
        tamer.Screen(s => !s.Contains(Summon + "Item(Clone)#2"));
        tamer.Send("click UIRoot/Normal/PetSummonWin(Clone)/CloseBtn");
        tamer.Send("click " + Pet + "CloseBtn");

        // Releasing the bag's fox from its tips costs two pet essence, and there is none yet.
        World.OpenSystem(tamer, "PackageWin");
        string fox = FoxCell(tamer.Screen(s => FoxCell(s) != null));
        tamer.Send("click " + fox);
        tamer.Screen(s => s.Contains(Tips + "Btn(Clone)#3/Label: " + World.TextOf(1601134)));
        tamer.Send("click " + Tips + "Btn(Clone)#3");
        tamer.Screen(s => s.Contains(Release + "Consume/Num: 2") && s.Contains(Release + "Have/Num: 0"));
        tamer.Send("click " + Release + "DecomposeBtn");
        tamer.Screen(s => World.ShowsHint(s, World.TextOf(10023).Replace("{0}", World.TextOf(1601041))));
        tamer.Send("click " + Release + "CancelBtn");
        tamer.Send("click UIRoot/Normal/PackageWin(Clone)/CloseBtn");
        // The tortoise decomposed gives three; the fox is released for two of them.
        World.OpenSystem(tamer, "PetWin");
        tamer.Screen(s => s.Contains(Pet + "Left/List/Wrap/Slot(Clone)"));
        tamer.Send("click " + Pet + "Left/List/Wrap/Slot(Clone)");
        tamer.Screen(s => s.Contains(Pet + "Left/Base/Name: " + World.TextOf(1601002)));
        tamer.Send("click " + Pet + "Pet/Content/DecomposeBtn");
        tamer.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/RightBtn"));
        tamer.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
        tamer.Screen(s => s.Contains(World.TextOf(240043)) && s.Contains(Pet + "Left/List/Wrap/Slot(Clone)#2/Add: +"));
        tamer.Send("click " + Pet + "CloseBtn");
        World.OpenSystem(tamer, "PackageWin");
        tamer.Send("click " + FoxCell(tamer.Screen(s => FoxCell(s) != null)));
        tamer.Screen(s => s.Contains(Tips + "Btn(Clone)#3"));
        tamer.Send("click " + Tips + "Btn(Clone)#3");
        tamer.Screen(s => s.Contains(Release + "Have/Num: 3"));
        tamer.Send("click " + Release + "DecomposeBtn");
        tamer.Screen(s => World.ShowsHint(s, World.TextOf(430136)) && !s.Contains(Release) && FoxCell(s) == null);
        tamer.Send("click UIRoot/Normal/PackageWin(Clone)/CloseBtn");

        // Washing the fox for the last essence rolls new aptitudes; kept, they raise its score.
        World.OpenSystem(tamer, "PetWin");
        tamer.Screen(s => s.Contains(Pet + "Left/List/Wrap/Slot(Clone)"));
        tamer.Send("click " + Pet + "Left/List/Wrap/Slot(Clone)");
        tamer.Send("click " + Pet + "PolishTab");
        tamer.Screen(s => s.Contains(Polish + "Cur/List/Grid/Item(Clone)/Value: 900/1200") && s.Contains(Polish + "Costs/Grid/Cost(Clone)/Num: 1/1"));
        tamer.Send("click " + Polish + "PolishBtn");
        tamer.Screen(s => s.Contains(Polish + "New/List/Grid/Item(Clone)/Value: 937/1200") && s.Contains(Polish + "New/List/Grid/Item(Clone)#2/Value: 798/1000"));
        tamer.Send("click " + Polish + "SaveBtn");
        tamer.Screen(s => s.Contains(Polish + "Cur/List/Grid/Item(Clone)/Value: 937/1200") && s.Contains(Pet + "Left/Base/Score: Score 263"));
        tamer.Send("click " + Polish + "PolishBtn");
        tamer.Screen(s => World.ShowsHint(s, World.TextOf(10023).Replace("{0}", World.TextOf(1601041))));

        // The learned passive is locked and unlocked; chosen again, it shows its tips.
        tamer.Send("click " + Pet + "PetTab");
        tamer.Send("click " + Pet + "Pet/Content/LearnSkillBtn");
        tamer.Screen(s => s.Contains(Learn + "PassiveTab"));
        tamer.Send("click " + Learn + "PassiveTab");
        tamer.Screen(s => s.Contains(Learn + "Skill/Name: " + World.TextOf(1601061)) && s.Contains(Learn + "Skill/LearnBtn"));
        tamer.Send("click " + Learn + "Skill/LearnBtn");
        tamer.Screen(s => s.Contains(Learn + "Pet/Skills/Passives/Grid/Passive(Clone)/Level: Lv.1"));
        tamer.Send("click " + Learn + "Pet/Skills/Passives/Grid/Passive(Clone)");
        tamer.Screen(s => s.Contains(Learn + "Pet/LockBtn"));
        tamer.Send("click " + Learn + "Pet/LockBtn");
        tamer.Screen(s => World.ShowsHint(s, World.TextOf(240076)) && s.Contains(Learn + "Pet/UnLockBtn"));
        tamer.Send("click " + Learn + "Pet/UnLockBtn");
        tamer.Screen(s => World.ShowsHint(s, World.TextOf(240075)) && s.Contains(Learn + "Pet/LockBtn"));
        tamer.Send("click " + Learn + "Pet/Skills/Passives/Grid/Passive(Clone)");
        tamer.Screen(s => s.Contains("PetSkillTipsWin(Clone)/Name: " + World.TextOf(1601061)) && s.Contains("PetSkillTipsWin(Clone)/NextDesc: " + World.TextOf(1601065)));
        tamer.Send("click UIRoot/Normal/PetSkillTipsWin(Clone)/CloseBtn");
        tamer.Send("click " + Learn + "CloseBtn");
        // Raised to level 2 for an exp pill.
        tamer.Send("click " + Pet + "SkillTab");
        tamer.Screen(s => s.Contains(Pet + "Skill/Content/Cost/Prop/Num: 3/1"));
        tamer.Send("click " + Pet + "Skill/Content/UpBtn");
        tamer.Screen(s => s.Contains(Pet + "Skill/Content/Selected/Level: Lv.2"));
        // The detail follows each skill clicked: the will-bring skill at level 1, then the passive again.
        tamer.Send("click " + Pet + "Skill/Content/Skills/WillBring");
        tamer.Screen(s => s.Contains(Pet + "Skill/Content/Skills/WillBring: on") && s.Contains(Pet + "Skill/Content/Selected/Level: Lv.1"));
        tamer.Send("click " + Pet + "Skill/Content/Skills/Passives/Grid/Passive(Clone)");
        tamer.Screen(s => s.Contains(Pet + "Skill/Content/Skills/Passives/Grid/Passive(Clone): on") && s.Contains(Pet + "Skill/Content/Selected/Level: Lv.2"));

        // The fox in the first eye adds its rank's share of its score; the second eye opens at level 10.
        tamer.Send("click " + Pet + "FormationTab");
        tamer.Screen(s => s.Contains(Pet + "Formation/Eye2/Lock/Level: " + World.TextOf(240145).Replace("{0}", "10")) && s.Contains(Recast + "Cur/Rank: [FFFFFF]" + World.TextOf(1601111) + " +10%"));
        tamer.Send("click " + Eye + "Add/AddBtn");
        tamer.Screen(s => s.Contains("Pet_PetFormationAddPetWin(Clone)/Pets/Grid/Pet(Clone)/Name: " + World.TextOf(1601001)));
        tamer.Send("click UIRoot/Normal/Pet_PetFormationAddPetWin(Clone)/Pets/Grid/Pet(Clone)/AddBtn");
        tamer.Screen(s => s.Contains(Eye + "Have/Score: Score 26") && s.Contains(Pet + "Formation/Score/Lab: 26") && !s.Contains("Pet_PetFormationAddPetWin(Clone)"));
        // Rolled anew for an exp pill and kept: rank A and the fox's own bonus.
        tamer.Send("click " + Recast + "RecastBtn");
        tamer.Screen(s => s.Contains(Recast + "Re/Rank: [508CFF]" + World.TextOf(1601113) + " +30%") && s.Contains(Recast + "Re/Exclusive: " + World.TextOf(1601122)));
        tamer.Send("click " + Recast + "SaveBtn");
        tamer.Screen(s => s.Contains(Eye + "Have/Share: Share +30%, exclusive +20%") && s.Contains(Pet + "Formation/Score/Lab: 131"));
        // A pet in the formation can't stand by.
        tamer.Send("click " + Pet + "PetTab");
        tamer.Screen(s => s.Contains(Pet + "Pet/Content/EmbattleBtn"));
        tamer.Send("click " + Pet + "Pet/Content/EmbattleBtn");
        tamer.Screen(s => World.ShowsHint(s, World.TextOf(240154)));

        // Logging in again, the formation is the role's.
        Program again = mWorld.Return("tamer");
        World.OpenSystem(again, "PetWin");
        again.Screen(s => s.Contains(Pet + "FormationTab"));
        again.Send("click " + Pet + "FormationTab");
        again.Screen(s => s.Contains(Eye + "Have/Name: " + World.TextOf(1601001)) && s.Contains(Pet + "Formation/Score/Lab: 131"));
    }

    /// <summary>The bag cell holding a fox, if any.</summary>
    static string FoxCell(string screen)
    {
        string row = screen.Split('\n').Select(l => l.Trim()).FirstOrDefault(l => l.StartsWith("sprite UIRoot/Normal/PackageWin(Clone)/") && l.EndsWith("/PropItem(Clone)/Icon: pet_fox"));
        return row == null ? null : row.Substring("sprite ".Length, row.IndexOf("/PropItem(Clone)/") - "sprite ".Length);
    }
}
