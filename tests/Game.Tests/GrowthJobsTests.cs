using Xunit;

public class GrowthJobsWorld : World
{
    public GrowthJobsWorld() : base(7560, "grower") { }
}

/// <summary>
/// The growth jobs from the main window: mounts.
/// </summary>
public class GrowthJobsTests : IClassFixture<GrowthJobsWorld>
{
    const string Mount = "UIRoot/Normal/MountWin(Clone)/";
    readonly Program mClient;

    public GrowthJobsTests(GrowthJobsWorld world)
    {
        mClient = world.Client;
    }

    [Fact]
    public void MountsUnlockTwoChooseOneToRideLevelTheRankAndRide()
    {
        // Riding before a mount is chosen shows the game's message.
        mClient.Send("click " + World.Main + "RideBtn");
        mClient.Screen(s => s.Contains("DefPopHintWin(Clone)/Hints/Template(Clone): " + World.TextOf(250050)));

        mClient.Send("click " + World.Main + "QuickRidingBtn");
        mClient.Screen(s => s.Contains(Mount + "Level/Right/Name: " + World.TextOf(1600001)) && s.Contains(Mount + "Level/Right/Cmds/UnlockBtn"));
        mClient.Send("click " + Mount + "Level/Right/Cmds/UnlockBtn");
        mClient.Screen(s => s.Contains(Mount + "Level/Right/Cmds/TakeOnBtn") && s.Contains(Mount + "Level/Right/Score/Lab: 100"));
        mClient.Send("click " + Mount + "Level/Menu/Grid/MenuItem(Clone)#2");
        mClient.Screen(s => s.Contains(Mount + "Level/Right/Name: " + World.TextOf(1600002)));
        mClient.Send("click " + Mount + "Level/Right/Cmds/UnlockBtn");
        // Both unlocked: the menu puts the higher quality first and its score is its level's.
        mClient.Screen(s => s.Contains(Mount + "Level/Menu/Grid/MenuItem(Clone)/Name: " + World.TextOf(1600002)));
        mClient.Send("click " + Mount + "Level/Menu/Grid/MenuItem(Clone)");
        mClient.Screen(s => s.Contains(Mount + "Level/Right/Score/Lab: 150") && s.Contains(Mount + "Level/Right/Cmds/TakeOnBtn"));
        mClient.Send("click " + Mount + "Level/Right/Cmds/TakeOnBtn");
        mClient.Screen(s => s.Contains(Mount + "Level/Right/Cmds/TakeOffBtn"));

        // Two rank materials fill rank 1's value of 20.
        mClient.Send("click " + Mount + "Rank/Upgrade/CostAndUp/UpBtn");
        mClient.Screen(s => s.Contains(Mount + "Rank/Upgrade/UpgradeVal: 10"));
        mClient.Send("click " + Mount + "Rank/Upgrade/CostAndUp/UpBtn");
        Assert.Contains(Mount + "Rank/Speed: Speed +15%", mClient.Screen(s => s.Contains(Mount + "Rank/CurrRank: Rank 2")));

        mClient.Send("click " + Mount + "CloseBtn");
        mClient.Screen(s => !s.Contains(Mount));
    }
}
