using Xunit;

public class WorldJobsWorld : World
{
    public WorldJobsWorld() : base(7520, "walker") { }
}

/// <summary>
/// The jobs past the main city, as a user does them from the main window: the map and moving
/// between maps.
/// </summary>
public class WorldJobsTests : IClassFixture<WorldJobsWorld>
{
    const string Map = "UIRoot/Normal/MapWin(Clone)/";
    const string Scenes = Map + "WorldMap/Scenes/";

    readonly WorldJobsWorld mWorld;

    public WorldJobsTests(WorldJobsWorld world)
    {
        mWorld = world;
    }

    [Fact]
    public void TheMapShowsTheCurrentMapAndTransfersToAnotherMapTheRoleMayEnter()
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

        // The field: the map window closes, the field loads with its play mode and the main window
        // shows again, without the riding button the city has; the map window now shows the field
        // and its own transfer point.
        client.Send("click " + Scenes + "Scene#2");
        client.Screen(s => !s.Contains("MapWin(Clone)") && s.Contains(World.Main + "ExtendBtn") && !s.Contains(World.Main + "QuickRidingBtn"));
        World.OpenSystem(client, "MapWin");
        screen = client.Screen(s => s.Contains(Map + "Board/Title"));
        Assert.Contains(Map + "Board/Title: " + World.TextOf(1100701), screen);
        Assert.Contains(Map + "SceneMap/Points/TransferPoint/Name: " + World.TextOf(1100711), screen);

        // Back to the main city, where the other jobs start.
        client.Send("click " + Map + "WorldBtn");
        client.Screen(s => s.Contains(Scenes + "Scene/Name"));
        client.Send("click " + Scenes + "Scene");
        client.Screen(s => !s.Contains("MapWin(Clone)") && s.Contains(World.Main + "QuickRidingBtn"));
        World.OpenSystem(client, "MapWin");
        Assert.Contains(Map + "Board/Title: " + World.TextOf(1100601), client.Screen(s => s.Contains(Map + "Board/Title")));
        client.Send("click " + Map + "Board/CloseBtn");
        client.Screen(s => !s.Contains("MapWin(Clone)"));
    }
}
