using Xunit;

public class WorldJobsWorld : World
{
    public WorldJobsWorld() : base(7524, "walker") { }
}

/// <summary>
/// The jobs past the main city, as a user does them from the main window: the map and moving
/// between maps, tasks and their story, the guide, the escort, another role's info; walking where
/// others see, a map's commands, deaths and relives, lines, task tips, a new function, auto fight
/// and PK values.
/// </summary>
public class WorldJobsTests : IClassFixture<WorldJobsWorld>, System.IDisposable
{
    const string Map = "UIRoot/Normal/MapWin(Clone)/";
    const string Scenes = Map + "WorldMap/Scenes/";
    const string Dungeons = "UIRoot/Normal/DungeonMapWin(Clone)/Maps/Grid/";
    const string Hint = "UIRoot/Normal/MapHintWin(Clone)/Content/";
    const string Tasks = "UIRoot/Normal/TaskWin(Clone)/";
    const string Track = World.Main + "TaskTrack/Table/TaskTrackItem(Clone)";
    const string Story = "UIRoot/Story/StoryWin(Clone)";
    const string Guide = "UIRoot/Normal/Guide_PointWin(Clone)/";
    const string Submit = "UIRoot/Normal/SubmitItemWin(Clone)/";

    readonly WorldJobsWorld mWorld;

    public WorldJobsTests(WorldJobsWorld world)
    {
        mWorld = world;
    }

    public void Dispose()
    {
        mWorld.EndTest();
    }

    /// <summary>Clicks the bag's filled cells in turn until the tips show the item; returns its cell.</summary>
    static string ClickBagCellOf(Program client, string name)
    {
        const string Cells = "UIRoot/Normal/PackageWin(Clone)/Package/Bag/Cells/Wrap/";
        string screen = client.Screen(s => s.Contains(Cells + "Cell(Clone)#2"));
        for (int k = 1; ; k++)
        {
            string cell = Cells + (k == 1 ? "Cell(Clone)" : "Cell(Clone)#" + k);
            Assert.Contains("button " + cell, screen);
            if (screen.Contains("button " + cell + " (disabled)"))
                continue;
            client.Send("click " + cell);
            if (client.Screen(s => s.Contains("TipsWin(Clone)/Table/TipsWin_")).Contains("Tips(Clone)/Name: " + name + "\n"))
                return cell;
        }
    }

    [Fact]
    public void TheMapShowsTheCurrentMapAndTransfersToAnotherMapOrDungeonTheRoleMayEnter()
    {
        Program client = mWorld.Client;
        World.OpenSystem(client, "MapWin");
        string screen = client.Screen(s => s.Contains(Map + "Board/Title"));
        Assert.Contains(Map + "Board/Title: " + World.TextOf(1100601), screen);
        Assert.Contains(Map + "SceneMap/Points/TransferPoint/Name: " + World.TextOf(1100611), screen);

        client.Send("click " + Map + "WorldBtn");
        screen = client.Screen(s => s.Contains(Scenes + "Scene#3/Name"));
        Assert.Contains(Scenes + "Scene#2/Name: " + World.TextOf(1100701), screen);
        Assert.Contains(Scenes + "Scene#3/Name: " + World.TextOf(1100801), screen);
        Assert.Contains(Scenes + "Scene#3/Level: 30", screen);

        // A new role is below the level the third map needs.
        client.Send("click " + Scenes + "Scene#3");
        // The hint may come after another that still shows.
        client.Screen(s => World.ShowsHint(s, World.TextOf(230211)));

        // The field: the map window closes, the field loads with its play mode, whose hint names
        // the map for a while, and the main window shows again, without the riding button the
        // city has; the map window now shows the field and its own transfer point.
        client.Send("click " + Scenes + "Scene#2");
        client.Screen(s => s.Contains(Hint + "Name: " + World.TextOf(1100701)) && s.Contains(Hint + "Hint: " + World.TextOf(1000128)));
        client.Screen(s => !s.Contains("MapWin(Clone)") && s.Contains(World.Main + "ExtendBtn") && !s.Contains(World.Main + "QuickRidingBtn"));
        World.OpenSystem(client, "MapWin");
        screen = client.Screen(s => s.Contains(Map + "Board/Title"));
        Assert.Contains(Map + "Board/Title: " + World.TextOf(1100701), screen);
        Assert.Contains(Map + "SceneMap/Points/TransferPoint/Name: " + World.TextOf(1100711), screen);

        // The dungeons: one above the role's level is refused with the game's message, the other
        // is entered and its hint shows.
        client.Send("click " + Map + "DungeonBtn");
        screen = client.Screen(s => s.Contains(Dungeons + "MapItem(Clone)#2/Level") && !s.Contains(World.TextOf(230211)));
        Assert.Contains(Dungeons + "MapItem(Clone)/Name: " + World.TextOf(1100901), screen);
        Assert.Contains(Dungeons + "MapItem(Clone)#2/Name: " + World.TextOf(1101101), screen);
        Assert.Contains(Dungeons + "MapItem(Clone)#2/Level: 40", screen);
        client.Send("click " + Dungeons + "MapItem(Clone)#2");
        client.Screen(s => World.ShowsHint(s, World.TextOf(230211)));
        client.Send("click " + Dungeons + "MapItem(Clone)");
        client.Screen(s => s.Contains(Hint + "Name: " + World.TextOf(1100901)) && !s.Contains("DungeonMapWin") && !s.Contains("MapWin(Clone)"));

        // Back to the main city, where the other jobs start.
        World.OpenSystem(client, "MapWin");
        client.Screen(s => s.Contains(Map + "Board/Title: " + World.TextOf(1100901)));
        client.Send("click " + Map + "WorldBtn");
        client.Screen(s => s.Contains(Scenes + "Scene/Name"));
        client.Send("click " + Scenes + "Scene");
        client.Screen(s => !s.Contains("MapWin(Clone)") && s.Contains(World.Main + "QuickRidingBtn"));
        World.OpenSystem(client, "MapWin");
        Assert.Contains(Map + "Board/Title: " + World.TextOf(1100601), client.Screen(s => s.Contains(Map + "Board/Title")));
        client.Send("click " + Map + "Board/CloseBtn");
        client.Screen(s => !s.Contains("MapWin(Clone)"));
    }

    [Fact]
    public void ANewRolesTasksAreGivenUpAcceptedFollowedThroughTheirStoryHandedItemsAndCommitted()
    {
        Program client = mWorld.Client;
        // The new role's side task is under way: the task window shows it with its target.
        World.OpenSystem(client, "TaskWin");
        string screen = client.Screen(s => s.Contains(Tasks + "GiveUpBtn"));
        Assert.Contains("TypeItem(Clone)#2/Tasks/Grid/TaskItem(Clone)/Name: " + World.TextOf(1400113), screen);
        Assert.Contains(Tasks + "Target: " + World.TextOf(1400124), screen);

        // Given up after the game's question, it leaves the window and the main window's track.
        client.Send("click " + Tasks + "GiveUpBtn");
        client.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/RightBtn"));
        client.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
        screen = client.Screen(s => s.Contains(World.TextOf(10056)));
        Assert.DoesNotContain(World.TextOf(1400113), screen);

        // The tasks to take: the main story's first task is accepted and shows on the track.
        client.Send("toggle " + Tasks + "CanReceiveTab");
        client.Screen(s => s.Contains("TypeItem(Clone)/Tasks/Grid/TaskItem(Clone)/Name: " + World.TextOf(1400111)) && s.Contains(Tasks + "GoOnBtn"));
        client.Send("click " + Tasks + "GoOnBtn");
        client.Screen(s => s.Contains(Track + "/Target: " + World.TextOf(1400122)) && !s.Contains("TaskWin(Clone)"));

        // A side task above the role's level is refused with the game's message.
        World.OpenSystem(client, "TaskWin");
        client.Screen(s => s.Contains(Tasks + "Types/Table/TypeItem(Clone)#2"));
        client.Send("toggle " + Tasks + "CanReceiveTab");
        client.Send("click " + Tasks + "Types/Table/TypeItem(Clone)#2");
        client.Screen(s => s.Contains("TaskItem(Clone)/Name: " + World.TextOf(1400114)) && s.Contains(Tasks + "GoOnBtn"));
        client.Send("click " + Tasks + "GoOnBtn");
        client.Screen(s => s.Contains(World.TextOf(1400003)));

        // The tracked task runs its story: the elder's two lines, then the task is committed; its
        // reward levels the role up and the chain's next task shows on the track.
        client.Send("click " + Track);
        Assert.Contains(Story + "/Content: " + World.TextOf(1400141), client.Screen(s => s.Contains(Story + "/Content")));
        Assert.Contains(Story + "/Name: " + World.TextOf(1400131), client.Screen(s => s.Contains(Story + "/Name")));
        client.Send("click " + Story);
        client.Screen(s => s.Contains(Story + "/Content: " + World.TextOf(1400142)));
        client.Send("click " + Story);
        screen = client.Screen(s => !s.Contains("StoryWin") && s.Contains(Track + "/Name: " + World.TextOf(1400116)));
        Assert.DoesNotContain(World.TextOf(1400111), screen);

        // That task asks for five jade shards: its track item opens the hand-in window on the
        // bag's ten; handed in, the task is done and committed, its silver reaches the role and
        // the chain's next task shows.
        client.Send("click " + Track);
        client.Screen(s => s.Contains(Submit + "Items/Grid/Item(Clone)/PropItem(Clone)/Num: 10"));
        client.Send("click " + Submit + "SubmitBtn");
        client.Screen(s => !s.Contains("SubmitItemWin") && s.Contains("Template(Clone): " + World.TextOf(1500005) + " +200")
            && s.Contains(Track + "/Name: " + World.TextOf(1400112)));

        // At its new level the role takes the side task it was refused.
        World.OpenSystem(client, "TaskWin");
        client.Screen(s => s.Contains(Tasks + "Types/Table/TypeItem(Clone)#2"));
        client.Send("toggle " + Tasks + "CanReceiveTab");
        client.Send("click " + Tasks + "Types/Table/TypeItem(Clone)#2");
        client.Screen(s => s.Contains("TaskItem(Clone)/Name: " + World.TextOf(1400114)) && s.Contains(Tasks + "GoOnBtn"));
        client.Send("click " + Tasks + "GoOnBtn");
        client.Screen(s => s.Contains(Track + "#2/Name: " + World.TextOf(1400114)) || s.Contains(Track + "/Name: " + World.TextOf(1400114)));
    }

    [Fact]
    public void ANewRolesGuidePointsAtTheListOfFunctionsThenAtItsTasks()
    {
        // A role of its own, whose guide has not been followed yet.
        Program client = mWorld.Join("pathfinder");
        string screen = client.Screen(s => s.Contains(Guide + "Point/MsgBoard/Text"));
        Assert.Contains(Guide + "Point/MsgBoard/Text: " + World.TextOf(1400151), screen);
        Assert.Contains(Guide + "HighLight", screen);

        // Clicking where it points opens the list, and the next step points at the tasks' button.
        client.Send("click " + Guide + "HighLight");
        screen = client.Screen(s => s.Contains(Guide + "Point/MsgBoard/Text: " + World.TextOf(1400152)));
        Assert.Contains("/Btn [TaskWin]", screen);
        client.Send("click " + Guide + "HighLight");
        client.Screen(s => s.Contains("TaskWin(Clone)/ReceivedTab") && !s.Contains("Guide_PointWin"));
    }

    [Fact]
    public void AnEscortsGoodsAreLoadedFromTheBagOrBoughtThenDeliveredForTheirAward()
    {
        const string Carry = "UIRoot/Normal/GangCarryWin(Clone)/";
        const string Goods = Carry + "Goods/Grid/GoodsItem(Clone)";
        const string Slot = Carry + "Right/Normal/Unfilled/";
        const string TrackList = World.Main + "TaskTrack/Table/";
        // A role of its own takes the guild caravan from the tasks to take.
        Program client = mWorld.Join("porter");
        World.OpenSystem(client, "TaskWin");
        client.Screen(s => s.Contains(Tasks + "CanReceiveTab"));
        client.Send("toggle " + Tasks + "CanReceiveTab");
        client.Screen(s => s.Contains(Tasks + "Types/Table/TypeItem(Clone)#3"));
        client.Send("click " + Tasks + "Types/Table/TypeItem(Clone)#3");
        client.Screen(s => s.Contains("TypeItem(Clone)#3/Tasks/Grid/TaskItem(Clone)/Name: " + World.TextOf(1400117)) && s.Contains(Tasks + "GoOnBtn"));
        client.Send("click " + Tasks + "GoOnBtn");

        // Its track item opens the caravan: four slots of goods, each with what the bag holds of
        // what it asks for; the first is chosen.
        string screen = client.Screen(s => LabelOf(s, TrackList, World.TextOf(1400117)) != null);
        client.Send("click " + LabelOf(screen, TrackList, World.TextOf(1400117)));
        screen = client.Screen(s => s.Contains(Goods + "#4/UnFilled/Num") && s.Contains(Slot + "FillBtn"));
        Assert.Contains(Goods + "/UnFilled/Num: 20/5", screen);
        Assert.Contains(Goods + "#3/UnFilled/Num: 2/4 (too few)", screen);
        Assert.Contains(Carry + "Right/MyItem/Name: " + World.TextOf(1500003), screen);

        // Two slots loaded from the bag; the next one then is chosen.
        client.Send("click " + Slot + "FillBtn");
        client.Screen(s => s.Contains(Goods + "/Filled/Label") && s.Contains(Carry + "Right/MyItem/Name: " + World.TextOf(1500004)) && s.Contains(Slot + "FillBtn"));
        client.Send("click " + Slot + "FillBtn");
        client.Screen(s => s.Contains(Goods + "#2/Filled/Label") && s.Contains(Carry + "Right/MyItem/Name: " + World.TextOf(1500002)) && s.Contains(Slot + "BuyBtn"));

        // Four elixirs cost more silver than the role has: the game's message, the slot stays empty.
        client.Send("click " + Slot + "BuyBtn");
        Assert.Contains(Goods + "#3/UnFilled/Num", client.Screen(s => s.Contains(World.TextOf(20153))));

        // Five silver pouches are bought and loaded: three slots loaded, the caravan may be delivered.
        client.Send("click " + Goods + "#4");
        client.Screen(s => s.Contains(Carry + "Right/MyItem/Name: " + World.TextOf(1500001)) && s.Contains(Slot + "BuyBtn"));
        client.Send("click " + Slot + "BuyBtn");
        // The loaded slots' extra awards: their silver, and the pouches' iron ore, which the other slots don't give.
        screen = client.Screen(s => s.Contains(Goods + "#4/Filled/Label") && s.Contains(Carry + "Left/SelfBtns/CompleteBtn")
            && s.Contains(Carry + "Left/Awards/Grid/AwardItem(Clone)#2/Prop/Icon: item_iron_ore"));
        Assert.Contains(Carry + "Left/Awards/Grid/AwardItem(Clone)/Num: 60", screen);

        // The empty slot's loading is asked of the guild for one of the caravan's help tokens.
        client.Send("click " + Goods + "#3");
        client.Screen(s => s.Contains("button " + Slot + "HelpBtn\n"));
        client.Send("click " + Slot + "HelpBtn");
        client.Screen(s => s.Contains(Goods + "#3/Helping/Label") && s.Contains(World.TextOf(360047)));

        // Delivered with a slot empty, after the game's question: the loaded slots' silver reaches
        // the role and the caravan leaves the track.
        client.Send("click " + Carry + "Left/SelfBtns/CompleteBtn");
        client.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/Desc: " + World.TextOf(360033)));
        client.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
        // Its hint may be gone by then: the chat keeps it.
        screen = client.Screen(s => s.Contains(World.TextOf(1500005) + " +360") && !s.Contains("GangCarryWin"));
        Assert.Null(LabelOf(screen, TrackList, World.TextOf(1400117)));
    }

    [Fact]
    public void AnotherRoleIsLookedUpFromItsTeamAndItsInfoShowsOverItsMenu()
    {
        const string Platform = "UIRoot/Normal/GroupPlatformWin(Clone)/";
        const string MyGroup = "UIRoot/Normal/MyGroupWin(Clone)/";
        const string GroupTarget = "UIRoot/Normal/GroupTargetWin(Clone)/";
        const string Menu = "UIRoot/Normal/TargetRoleLiteInfoAndMenuWin(Clone)/";
        const string Info = "UIRoot/Normal/TargetRoleInfoWin(Clone)/";
        const string Attrs = "UIRoot/Normal/DetailedAttrWin(Clone)/Scroll/Table/Attrs/Grid/";
        const string CommMenu = "UIRoot/Normal/TargetRoleCommMenuWin(Clone)/";
        const string Mount = "UIRoot/Normal/TargetRoleMountWin(Clone)/";
        const string Pet = "UIRoot/Normal/TargetRolePetWin(Clone)/";
        Program captain = mWorld.Join("captain");
        Program mate = mWorld.Join("mate");

        // The other role wears its sword.
        const string Bag = "UIRoot/Normal/PackageWin(Clone)/";
        World.OpenSystem(mate, "PackageWin");
        ClickBagCellOf(mate, "Iron Sword");
        mate.Send("click UIRoot/Normal/TipsWin(Clone)/Table/Menu/Btns/Grid/Btn(Clone)");
        mate.Screen(s => s.Contains("button " + Bag + "Package/LeftContent/Parts/Grid/Part(Clone)\n"));
        mate.Send("click " + Bag + "CloseBtn");

        // The other role, created first, is in the captain's team.
        World.OpenSystem(captain, "GroupPlatformWin");
        captain.Screen(s => s.Contains(Platform + "BtnGrid/CreateGroupBtn"));
        captain.Send("click " + Platform + "BtnGrid/CreateGroupBtn");
        captain.Screen(s => s.Contains(MyGroup + "MyGroup/SetTargetBtn"));
        captain.Send("click " + MyGroup + "MyGroup/SetTargetBtn");
        captain.Screen(s => s.Contains(GroupTarget + "Types/Grid/TypeItem(Clone)#2"));
        captain.Send("click " + GroupTarget + "Types/Grid/TypeItem(Clone)#2");
        captain.Screen(s => s.Contains(GroupTarget + "GroupTargets/Grid/TargetItem(Clone)/Name"));
        captain.Send("click " + GroupTarget + "GroupTargets/Grid/TargetItem(Clone)");
        captain.Send("click " + GroupTarget + "OkBtn");
        captain.Screen(s => s.Contains(MyGroup + "MyGroup/TargetLab") && !s.Contains("GroupTargetWin"));
        World.OpenSystem(mate, "GroupPlatformWin");
        mate.Screen(s => s.Contains(Platform + "Groups/Grid/GroupItem(Clone)/ApplyBtn"));
        mate.Send("click " + Platform + "Groups/Grid/GroupItem(Clone)/ApplyBtn");
        captain.Send("click " + MyGroup + "ApplyTab");
        captain.Screen(s => s.Contains(MyGroup + "ApplyList/Applies/Grid/ApplyItem(Clone)/AcceptBtn"));
        captain.Send("click " + MyGroup + "ApplyList/Applies/Grid/ApplyItem(Clone)/AcceptBtn");
        captain.Send("click " + MyGroup + "MyGroupTab");
        captain.Screen(s => s.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)#2/Have/Name: Mate"));

        // Clicking the member asks the server for the role: its name and level show over the menu
        // of what may be done with it.
        captain.Send("click " + MyGroup + "MyGroup/Members/MemberItem(Clone)#2");
        string screen = captain.Screen(s => LabelOf(s, Menu + "Bg/Menu/Grid/", World.TextOf(1400161)) != null);
        Assert.Contains(Menu + "Bg/Top/Name: Mate", screen);
        Assert.Contains(Menu + "Bg/Top/Level: 1", screen);
        captain.Send("click " + LabelOf(screen, Menu + "Bg/Menu/Grid/", World.TextOf(1400161)));
        screen = captain.Screen(s => s.Contains(Info + "Attr/Level"));
        Assert.Contains(Info + "Board/Title: Mate", screen);
        Assert.Contains(Info + "Attr/Level: " + World.TextOf(1500502).Replace("{0}", "1"), screen);
        Assert.Contains(Info + "Attr/Gang: " + World.TextOf(131006), screen);

        // Its attributes in detail: what its worn sword gives, and its health.
        captain.Send("click " + Info + "Attr/DetailedAttrBtn");
        screen = captain.Screen(s => s.Contains(Attrs + "Attr(Clone)#3/Value"));
        Assert.Contains(Attrs + "Attr(Clone)/Name: " + World.TextOf(1400191), screen);
        Assert.Contains(Attrs + "Attr(Clone)/Value: 20", screen);
        Assert.Contains(Attrs + "Attr(Clone)#3/Name: " + World.TextOf(1400193), screen);
        Assert.Contains(Attrs + "Attr(Clone)#3/Value: 100", screen);
        captain.Send("click UIRoot/Normal/DetailedAttrWin(Clone)/CloseBtn");

        // Its mount rank and its pet from the same answer, on the pages the info window opens.
        captain.Send("click " + Info + "MountBtn");
        screen = captain.Screen(s => s.Contains(Mount + "Rank/CurrRank"));
        Assert.Contains(Mount + "Rank/CurrRank: " + World.TextOf(1600010).Replace("{0}", "1"), screen);
        Assert.Contains(Mount + "Rank/Speed: " + World.TextOf(1600011).Replace("{0}", "10"), screen);
        captain.Send("click " + Mount + "CloseBtn");
        captain.Send("click " + Info + "PetBtn");
        screen = captain.Screen(s => s.Contains(Pet + "Board/Title"));
        Assert.Contains(Pet + "Board/Title: Mate", screen);
        Assert.Contains(Pet + "NoPet/Label: " + World.TextOf(1400183), screen);
        captain.Send("click " + Pet + "Board/CloseBtn");
        captain.Send("click " + Info + "Board/CloseBtn");
        captain.Screen(s => !s.Contains("TargetRole") && !s.Contains("DetailedAttrWin"));

        // The main window's team view offers the same role's menu.
        captain.Send("click " + MyGroup + "CloseBtn");
        captain.Send("click " + World.Main + "TeamView/Members/Grid/MemberItem(Clone)/InfoBtn");
        screen = captain.Screen(s => LabelOf(s, CommMenu + "Bg/Menu/Grid/", World.TextOf(1400161)) != null);
        captain.Send("click " + LabelOf(screen, CommMenu + "Bg/Menu/Grid/", World.TextOf(1400161)));
        captain.Screen(s => s.Contains(Info + "Board/Title: Mate") && !s.Contains("TargetRoleCommMenuWin"));
        captain.Send("click " + Info + "Board/CloseBtn");
        captain.Screen(s => !s.Contains("TargetRole") && !s.Contains("MyGroupWin"));
    }

    const string SkillBar = "UIRoot/Normal/FightWidgetsDownRight(Clone)/SkillList/";
    const string Target = World.Main + "TargetRoleView/Target/";
    const string Pos = World.Main + "MiniMap/Pos: ";
    const string TrackList = World.Main + "TaskTrack/Table/";
    const string Errands = Tasks + "Types/Table/TypeItem(Clone)#4";
    const string Dead = "UIRoot/Normal/RoleDeadWin(Clone)/";
    const string Cost = "UIRoot/Normal/CommonCostItemDefaultWin(Clone)/";

    /// <summary>The world map's Blood Plain: its hint, then the main window.</summary>
    internal static void ToBloodPlain(Program client)
    {
        World.OpenSystem(client, "MapWin");
        client.Screen(s => s.Contains(Map + "WorldBtn"));
        client.Send("click " + Map + "WorldBtn");
        client.Screen(s => s.Contains(Scenes + "Scene#4/Name: " + World.TextOf(1101201)));
        client.Send("click " + Scenes + "Scene#4");
        client.Screen(s => s.Contains(World.Main + "MiniMap/Name: " + World.TextOf(1101201)) && !s.Contains("MapWin(Clone)"));
    }

    /// <summary>Takes the errand of the name from the task window's Errands.</summary>
    internal static void TakeErrand(Program client, string name)
    {
        World.OpenSystem(client, "TaskWin");
        client.Screen(s => s.Contains(Tasks + "CanReceiveTab"));
        client.Send("toggle " + Tasks + "CanReceiveTab");
        client.Screen(s => s.Contains(Errands));
        client.Send("click " + Errands);
        string screen = client.Screen(s => LabelOf(s, Errands + "/Tasks/Grid/", name) != null);
        client.Send("click " + LabelOf(screen, Errands + "/Tasks/Grid/", name));
        client.Send("click " + Tasks + "GoOnBtn");
    }

    /// <summary>Clicks the task track's item of the name.</summary>
    internal static void Follow(Program client, string name)
    {
        client.Send("click " + LabelOf(client.Screen(s => LabelOf(s, TrackList, name) != null), TrackList, name));
    }

    /// <summary>Sets the PK mode from the main window's PK button.</summary>
    internal static void PKMode(Program client, int mode)
    {
        client.Send("click " + World.Main + "RoleDisplay/PKBtn");
        client.Screen(s => s.Contains("PKWin(Clone)/Mode" + mode));
        client.Send("click UIRoot/Normal/PKWin(Clone)/Mode" + mode);
        client.Screen(s => !s.Contains("PKWin(Clone)"));
    }

    /// <summary>Learns the first skill of the skill window for its silver; it takes the skill bar's first slot.</summary>
    internal static void LearnFirstSkill(Program client)
    {
        const string Learn = "UIRoot/Normal/SkillLearnWin(Clone)/";
        World.OpenSystem(client, "SkillWin");
        client.Screen(s => s.Contains("SkillWin(Clone)/Menu/Grid/MenuItem(Clone)#2"));
        client.Send("click UIRoot/Normal/SkillWin(Clone)/Menu/Grid/MenuItem(Clone)#2");
        client.Send("click UIRoot/Normal/SkillWin(Clone)/Skill/Skills/Grid/SkillItem(Clone)");
        client.Screen(s => s.Contains(Learn + "LearnBtn"));
        client.Send("click " + Learn + "LearnBtn");
        client.Screen(s => !s.Contains(Learn));
        client.Send("click UIRoot/Normal/SkillWin(Clone)/CloseBtn");
        client.Screen(s => !s.Contains("SkillWin(Clone)") && s.Contains(SkillBar + "Skill1/Icon") && !s.Contains(SkillBar + "Skill1/OpenLv"));
    }

    /// <summary>Clicks the next target until the one of the name is chosen.</summary>
    internal static void TargetRole(Program client, string name)
    {
        for (int k = 0; k < 3; k++)
        {
            client.Send("click " + SkillBar + "ChangeBtn");
            if (client.Screen(s => s.Contains(Target + "Name: ")).Contains(Target + "Name: " + name + "\n"))
                return;
        }
        throw new Xunit.Sdk.XunitException(name + " is never the next target");
    }

    [Fact]
    public void TheServerKeepsWhereARoleWalksShowsItToThoseInSightAndAMapsCommandsRunUntilItSaysToLeave()
    {
        Program walker = mWorld.Client;
        Program watcher = mWorld.Join("watcher");

        // Both at the Blood Plain's gate; the watcher, free to fight, has the walker in sight.
        ToBloodPlain(walker);
        ToBloodPlain(watcher);
        PKMode(watcher, 4);
        TargetRole(watcher, "Walker");

        // Riding is not allowed there: the main city's window says so.
        World.OpenSystem(walker, "MainCityWin");
        walker.Screen(s => s.Contains("MainCityWin(Clone)/RideBtn"));
        walker.Send("click UIRoot/Normal/MainCityWin(Clone)/RideBtn");
        walker.Screen(s => World.ShowsHint(s, World.TextOf(250022)));
        walker.Send("click UIRoot/Normal/MainCityWin(Clone)/CloseBtn");
        World.OpenSystem(walker, "WBMainWin");
        walker.Screen(s => s.Contains("WBMainWin(Clone)/Title: " + World.TextOf(1402044)) && !s.Contains("MainCityWin(Clone)"));
        walker.Send("click UIRoot/Normal/WBMainWin(Clone)/CloseBtn");

        // The scout's errand walks the walker to the watchtower: the server, keeping where it walks,
        // finishes the errand there (its silver), and the watcher loses it from sight.
        TakeErrand(walker, World.TextOf(1402001));
        Follow(walker, World.TextOf(1402001));
        walker.Screen(s => s.Contains(Pos + "50, 50") && World.ShowsHint(s, World.TextOf(1500005) + " +100"));
        watcher.Screen(s => !s.Contains(Target));

        // The watcher walks there too and has the walker in sight again.
        TakeErrand(watcher, World.TextOf(1402001));
        Follow(watcher, World.TextOf(1402001));
        watcher.Screen(s => s.Contains(Pos + "50, 50"));
        TargetRole(watcher, "Walker");

        // The Wolf Den's play mode adds its task, starts its monsters and opens its wave of bandits;
        // fighting by itself the walker beats them, the task is done and the server tells it to leave:
        // it is back at the main city's gate.
        World.OpenSystem(walker, "MapWin");
        walker.Screen(s => s.Contains(Map + "DungeonBtn"));
        walker.Send("click " + Map + "DungeonBtn");
        walker.Screen(s => s.Contains(Dungeons + "MapItem(Clone)/Name"));
        walker.Send("click " + Dungeons + "MapItem(Clone)");
        walker.Screen(s => LabelOf(s, TrackList, World.TextOf(1402002)) != null && s.Contains(Pos + "15, 15") && !s.Contains("MapHintWin"));
        walker.Send("click " + SkillBar + "ChangeBtn");
        walker.Screen(s => s.Contains(Target + "Name: " + World.TextOf(1601084)));
        walker.Send("click " + World.Main + "HangUpBtn");
        string screen = walker.Screen(s => s.Contains(World.Main + "MiniMap/Name: " + World.TextOf(1100601)) && s.Contains(Pos + "10, 10"));
        Assert.Null(LabelOf(screen, TrackList, World.TextOf(1402002)));

        // A guild's member gathers in its hall: the gathering asks for the guild's hall, and takes
        // the role there. Without a guild it can't be taken.
        TakeErrand(watcher, World.TextOf(1402003));
        watcher.Screen(s => World.ShowsHint(s, World.TextOf(20189)));
        using (Program founder = DebugClient("founder"))
        {
            GroupJobsTests.GiveItem(founder, 20004, 50);
            GroupJobsTests.FoundGuild(founder, "Scouts");
            founder.Send("click UIRoot/Normal/SelfGangWin(Clone)/CloseBtn");
            TakeErrand(founder, World.TextOf(1402003));
            Follow(founder, World.TextOf(1402003));
            founder.Screen(s => s.Contains("MapHintWin(Clone)/Content/Name: " + World.TextOf(1101301)));
            founder.Screen(s => s.Contains(World.Main + "MiniMap/Name: " + World.TextOf(1101301)) && LabelOf(s, TrackList, World.TextOf(1402003)) == null);
        }
        World.OpenSystem(walker, "MapWin");
        walker.Send("click " + Map + "Board/CloseBtn");
        walker.Screen(s => !s.Contains("MapWin(Clone)"));
    }

    [Fact]
    public void ARoleKilledByAMonsterOrByAnotherRoleInAPKFieldIsToldByWhomAndRelivesHereForSilverOrInTheCity()
    {
        Program victim = mWorld.Join("victim");
        Program killer = mWorld.Join("killer");
        ToBloodPlain(victim);
        ToBloodPlain(killer);

        // Fighting by itself the victim takes on the Blood Wolf, which strikes back until it lies dead.
        victim.Send("click " + World.Main + "HangUpBtn");
        string screen = victim.Screen(s => s.Contains(Dead + "Manual/Label"));
        Assert.Contains(Dead + "Manual/Label: " + World.TextOf(430015).Replace("{0}", World.TextOf(1601083)), screen);
        Assert.Contains(Dead + "Local/Cost/Num: 600", screen);

        // It relives where it fell for 600 of its 1000 silver.
        victim.Send("click " + Dead + "Manual/Btns/ReliveHereBtn");
        victim.Screen(s => s.Contains(Cost + "Special/Cost/Num: 600") && s.Contains(Cost + "Special/Have/Num: 1000"));
        victim.Send("click " + Cost + "RightBtn");
        victim.Screen(s => !s.Contains("RoleDeadWin") && !s.Contains("CommonCostItemDefaultWin") && s.Contains(World.Main + "MiniMap/Name: " + World.TextOf(1101201)));

        // The killer, free to fight, strikes it down with a learned skill.
        LearnFirstSkill(killer);
        PKMode(killer, 4);
        TargetRole(killer, "Victim");
        killer.Send("click " + SkillBar + "Skill1");
        victim.Screen(s => s.Contains(Dead + "Manual/Label: " + World.TextOf(430015).Replace("{0}", "Killer")));

        // Reliving there again costs more silver than is left: the game's message. It relives in the main city.
        victim.Send("click " + Dead + "Manual/Btns/ReliveHereBtn");
        victim.Screen(s => s.Contains(Cost + "Special/Have/Num: 400"));
        victim.Send("click " + Cost + "RightBtn");
        victim.Screen(s => World.ShowsHint(s, World.TextOf(10023).Replace("{0}", World.TextOf(1500005))));
        victim.Send("click " + Cost + "LeftBtn");
        victim.Send("click " + Dead + "Manual/Btns/BackCityBtn");
        victim.Screen(s => !s.Contains("RoleDeadWin") && s.Contains(World.Main + "MiniMap/Name: " + World.TextOf(1100601)));
    }

    [Fact]
    public void AFieldsLineIsSwitchedATimedTaskRunsOutAndTheTaskTipsShow()
    {
        const string Lines = "UIRoot/Normal/SwitchLineMap(Clone)/Lines/Grid/";
        const string TaskTips = "UIRoot/Normal/TaskTipsView(Clone)";
        Program carrier = mWorld.Join("carrier");

        // The Wild Field runs two lines: the role is on the first, switches to the second; the
        // second again is refused with the game's message.
        World.OpenSystem(carrier, "MapWin");
        carrier.Screen(s => s.Contains(Map + "WorldBtn"));
        carrier.Send("click " + Map + "WorldBtn");
        carrier.Screen(s => s.Contains(Scenes + "Scene#2/Name"));
        carrier.Send("click " + Scenes + "Scene#2");
        carrier.Screen(s => s.Contains(Pos + "20, 20 (line 1)"));
        carrier.Send("click " + World.Main + "MiniMap/LineBtn");
        string screen = carrier.Screen(s => s.Contains(Lines + "LineItem(Clone)#2/State"));
        Assert.Contains(Lines + "LineItem(Clone)/State: " + World.TextOf(350003).Replace("{0}", "1"), screen);
        Assert.Contains(Lines + "LineItem(Clone)#2/State: " + World.TextOf(350003).Replace("{0}", "2"), screen);
        carrier.Send("click " + Lines + "LineItem(Clone)#2");
        carrier.Screen(s => s.Contains(Pos + "20, 20 (line 2)") && !s.Contains("SwitchLineMap"));
        carrier.Send("click " + World.Main + "MiniMap/LineBtn");
        carrier.Screen(s => s.Contains(Lines + "LineItem(Clone)#2/State"));
        carrier.Send("click " + Lines + "LineItem(Clone)#2");
        carrier.Screen(s => World.ShowsHint(s, World.TextOf(20341)));
        World.OpenSystem(carrier, "MapWin");
        carrier.Screen(s => s.Contains(Map + "WorldBtn"));
        carrier.Send("click " + Map + "WorldBtn");
        carrier.Screen(s => s.Contains(Scenes + "Scene/Name"));
        carrier.Send("click " + Scenes + "Scene");
        carrier.Screen(s => s.Contains(World.Main + "MiniMap/Name: " + World.TextOf(1100601)) && !s.Contains("MapWin(Clone)"));

        // The letter's tips name it and its time; left alone its time runs out: the track marks it
        // and the update tips lead to the task window, where it is given up and offered again.
        TakeErrand(carrier, World.TextOf(1402004));
        carrier.Screen(s => s.Contains(TaskTips + "/Name: " + World.TextOf(1402004)) && s.Contains(TaskTips + "/Desc: " + World.TextOf(1402018)));
        carrier.Send("click " + TaskTips);
        carrier.Screen(s => s.Contains("TaskUpdateTipsWin(Clone)/GotoAcceptTaskBtn") && s.Contains(TrackList + "TaskTrackItem(Clone)/Target: " + World.TextOf(1402020)));
        carrier.Send("click UIRoot/Normal/TaskUpdateTipsWin(Clone)/GotoAcceptTaskBtn");
        carrier.Screen(s => s.Contains(Errands) && !s.Contains("TaskUpdateTipsWin"));
        carrier.Send("click " + Errands);
        carrier.Screen(s => s.Contains(Tasks + "Target: " + World.TextOf(1402020)));
        carrier.Send("click " + Tasks + "GiveUpBtn");
        carrier.Send("click " + Tasks + "CloseBtn");
        carrier.Screen(s => !s.Contains("TaskWin(Clone)") && LabelOf(s, TrackList, World.TextOf(1402004)) == null);

        // Taken again and carried at once, it is done: the completed tips lead to the task window.
        TakeErrand(carrier, World.TextOf(1402004));
        carrier.Screen(s => s.Contains(TaskTips + "/Name"));
        carrier.Send("click " + TaskTips);
        Follow(carrier, World.TextOf(1402004));
        carrier.Screen(s => s.Contains("TaskCompleteTipsWin(Clone)/CheckTaskBtn") && s.Contains(Pos + "40, 40") && World.ShowsHint(s, World.TextOf(1500005) + " +50"));
        carrier.Send("click UIRoot/Normal/TaskCompleteTipsWin(Clone)/CheckTaskBtn");
        carrier.Screen(s => s.Contains(Tasks + "CloseBtn") && !s.Contains("TaskCompleteTipsWin"));
        carrier.Send("click " + Tasks + "CloseBtn");
        carrier.Screen(s => !s.Contains("TaskWin(Clone)"));
    }

    [Fact]
    public void TheSecondLevelOpensTheGuideBookWhoseIconFliesToTheListOfFunctions()
    {
        Program opener = mWorld.Join("opener");
        // The first guide is followed to the task window, whose main task the role takes and plays.
        opener.Screen(s => s.Contains(Guide + "Point/MsgBoard/Text: " + World.TextOf(1400151)));
        opener.Send("click " + Guide + "HighLight");
        opener.Screen(s => s.Contains(Guide + "Point/MsgBoard/Text: " + World.TextOf(1400152)));
        opener.Send("click " + Guide + "HighLight");
        opener.Screen(s => s.Contains(Tasks + "CanReceiveTab") && !s.Contains("Guide_PointWin"));
        opener.Send("toggle " + Tasks + "CanReceiveTab");
        opener.Screen(s => s.Contains(Tasks + "GoOnBtn"));
        opener.Send("click " + Tasks + "GoOnBtn");
        Follow(opener, World.TextOf(1400111));
        opener.Screen(s => s.Contains(Story + "/Content"));
        opener.Send("click " + Story);
        opener.Screen(s => s.Contains(Story + "/Content: " + World.TextOf(1400142)));
        opener.Send("click " + Story);

        // At its second level the next guide points at the list of functions; clicked, the guide
        // book's icon flies there, and the list offers it.
        opener.Screen(s => s.Contains(Guide + "Point/MsgBoard/Text: " + World.TextOf(1402021)) && s.Contains(World.Main + "RoleDisplay/Level: 2"));
        opener.Send("click " + Guide + "HighLight");
        string screen = opener.Screen(s => s.Contains(Guide + "FuncOpen/Desc"));
        Assert.Contains(Guide + "FuncOpen/Icon: GuideWin", screen);
        opener.Screen(s => !s.Contains("Guide_PointWin"));
        World.OpenSystem(opener, "GuideWin");
        opener.Screen(s => s.Contains("GuideWin(Clone)/Text: " + World.TextOf(1402022)));
        opener.Send("click UIRoot/Normal/GuideWin(Clone)/CloseBtn");
        opener.Screen(s => !s.Contains("GuideWin(Clone)"));
    }

    [Fact]
    public void AutoFightProtectionAndTheReadMeACountdownAndAPKValueWashedAwayForItsSilver()
    {
        const string Protect = "UIRoot/Normal/PKProtectWin(Clone)/";
        Program hunter = mWorld.Join("hunter");
        Program prey = mWorld.Join("prey");

        // Auto fight is not allowed in the main city: the game's message.
        hunter.Send("click " + World.Main + "HangUpBtn");
        hunter.Screen(s => World.ShowsHint(s, World.TextOf(270513)));

        // The PK window's protection keeps the team out of the role's attacks, kept by the server;
        // its read-me tells the rules.
        hunter.Send("click " + World.Main + "RoleDisplay/PKBtn");
        hunter.Screen(s => s.Contains("PKWin(Clone)/ProtectBtn"));
        hunter.Send("click UIRoot/Normal/PKWin(Clone)/ProtectBtn");
        hunter.Screen(s => s.Contains("toggle " + Protect + "Team: off"));
        hunter.Send("toggle " + Protect + "Team");
        hunter.Send("click " + Protect + "CloseBtn");
        hunter.Screen(s => !s.Contains("PKProtectWin"));
        hunter.Send("click UIRoot/Normal/PKWin(Clone)/ProtectBtn");
        hunter.Screen(s => s.Contains("toggle " + Protect + "Team: on") && s.Contains("toggle " + Protect + "Guild: off"));
        hunter.Send("click " + Protect + "CloseBtn");
        hunter.Send("click UIRoot/Normal/PKWin(Clone)/ReadMeBtn");
        hunter.Screen(s => s.Contains("PKReadMeWin(Clone)/Table/Rule2: " + World.TextOf(1402032)));
        hunter.Send("click UIRoot/Normal/PKReadMeWin(Clone)/CloseBtn");
        hunter.Send("click UIRoot/Normal/PKWin(Clone)/Mode4");
        hunter.Screen(s => !s.Contains("PKWin(Clone)") && !s.Contains("PKReadMeWin"));

        // The Blood Plain counts down on entering; the hunter kills the prey there and gets a PK point.
        LearnFirstSkill(hunter);
        ToBloodPlain(hunter);
        int count = CountDown(hunter.Screen(s => CountDown(s) > 0));
        hunter.Screen(s => CountDown(s) >= 0 && CountDown(s) < count);
        ToBloodPlain(prey);
        TargetRole(hunter, "Prey");
        hunter.Send("click " + SkillBar + "Skill1");

        // The prey's death offers to wash away PK values for silver; it has none: the game's message.
        prey.Screen(s => s.Contains(Dead + "Gotos/Grid/GotoItem(Clone)/Name: " + World.TextOf(1402041)));
        prey.Send("click " + Dead + "Gotos/Grid/GotoItem(Clone)");
        prey.Screen(s => s.Contains(Cost + "Desc: " + World.TextOf(1402040).Replace("{0}", "100")));
        prey.Send("click " + Cost + "RightBtn");
        prey.Screen(s => World.ShowsHint(s, World.TextOf(20500)));
        prey.Send("click " + Cost + "LeftBtn");
        prey.Send("click " + Dead + "Manual/Btns/BackCityBtn");
        prey.Screen(s => !s.Contains("RoleDeadWin"));

        // Auto fight on and off, then on again: the hunter takes on the wolf and falls. Its PK
        // point is washed away for 100 silver, and it is taken to the main city.
        hunter.Send("click " + World.Main + "HangUpBtn");
        hunter.Screen(s => s.Contains(World.Main + "HangUpBtn/CancelHangUpIcon"));
        hunter.Send("click " + World.Main + "HangUpBtn");
        hunter.Screen(s => s.Contains(World.Main + "HangUpBtn/HangUpIcon"));
        hunter.Send("click " + World.Main + "HangUpBtn");
        hunter.Screen(s => s.Contains(Dead + "Gotos/Grid/GotoItem(Clone)"));
        hunter.Send("click " + Dead + "Gotos/Grid/GotoItem(Clone)");
        hunter.Screen(s => s.Contains(Cost + "Special/Have/Num: 950"));
        hunter.Send("click " + Cost + "RightBtn");
        hunter.Screen(s => World.ShowsHint(s, World.TextOf(490060)) && !s.Contains("RoleDeadWin") && s.Contains(World.Main + "MiniMap/Name: " + World.TextOf(1100601)));
    }

    /// <summary>The count the countdown window shows, -1 when it shows none.</summary>
    static int CountDown(string screen)
    {
        const string label = "CountDownWin(Clone)/Common/Label: ";
        int at = screen.IndexOf(label);
        int count;
        return at >= 0 && int.TryParse(screen.Substring(at + label.Length).Split('\n')[0].Trim(), out count) ? count : -1;
    }

    /// <summary>A client in debug mode (its test window's GM commands) on this world's server, logged in with a new account, in the main city.</summary>
    static Program DebugClient(string account)
    {
        string data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "game-tests-" + System.Guid.NewGuid().ToString("N"));
        System.IO.Directory.CreateDirectory(data);
        string setting = System.IO.File.ReadAllText(System.IO.Path.Combine(TestPaths.Root, "Resources", "appSetting.json"));
        System.IO.File.WriteAllText(System.IO.Path.Combine(data, "appSetting.json"), setting.Replace(":7002/", ":7525/").Replace("\"debugMode\": false", "\"debugMode\": true"));
        var client = new Program("host", "Game.dll", data, 10000);
        const string login = "UIRoot/Normal/LoginView(Clone)/";
        client.Screen(s => s.Contains(login + "LoginBtn"));
        client.Send("input " + login + "Account " + account);
        client.Send("input " + login + "Password secret");
        client.Send("click " + login + "LoginBtn");
        client.Screen(s => s.Contains("ServerView(Clone)/ServerBtn/Name: Local"));
        client.Send("click UIRoot/Normal/ServerView(Clone)/LoginGameBtn");
        client.Screen(s => s.Contains("CreateRoleWin(Clone)/CreateBtn"));
        client.Send("input UIRoot/Normal/CreateRoleWin(Clone)/NameInput " + char.ToUpperInvariant(account[0]) + account.Substring(1));
        client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/CreateBtn");
        client.Screen(s => s.Contains(World.Main + "ExtendBtn") && !s.Contains("CreateRoleWin"));
        return client;
    }

    /// <summary>The item under a list whose name label shows the text (its Name child's parent).</summary>
    static string LabelOf(string screen, string list, string text)
    {
        foreach (string line in screen.Split('\n'))
        {
            string row = line.Trim();
            if (row.StartsWith("label  " + list) && row.EndsWith("/Name: " + text))
                return row.Substring("label  ".Length, row.Length - "label  ".Length - ("/Name: " + text).Length);
        }
        return null;
    }
}
