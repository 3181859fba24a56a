using Xunit;

public class WorldJobsWorld : World
{
    public WorldJobsWorld() : base(7524, "walker") { }
}

/// <summary>
/// The jobs past the main city, as a user does them from the main window: the map and moving
/// between maps, tasks and their story, the guide, the escort, another role's info.
/// </summary>
public class WorldJobsTests : IClassFixture<WorldJobsWorld>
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
        Assert.Contains(World.TextOf(230211), client.Screen(s => s.Contains("DefPopHintWin")));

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
        client.Screen(s => s.Contains("DefPopHintWin(Clone)/Hints/Template(Clone): " + World.TextOf(230211)));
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
        client.Screen(s => s.Contains(Goods + "#4/Filled/Label") && s.Contains(Carry + "Left/SelfBtns/CompleteBtn"));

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
        screen = client.Screen(s => s.Contains("Template(Clone): " + World.TextOf(1500005) + " +360") && !s.Contains("GangCarryWin"));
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
