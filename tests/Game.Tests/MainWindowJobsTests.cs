using System;
using Xunit;

public class MainWindowJobsWorld : World
{
    public MainWindowJobsWorld() : base(7500, "mira") { }
}

/// <summary>
/// The jobs around the main window: settings, GM commands and the Lua console, hot update,
/// network state and reconnect, and the login's other paths.
/// </summary>
public class MainWindowJobsTests : IClassFixture<MainWindowJobsWorld>
{
    const string Main = World.Main;
    readonly MainWindowJobsWorld mWorld;

    public MainWindowJobsTests(MainWindowJobsWorld world)
    {
        mWorld = world;
    }

    [Fact]
    public void ADroppedConnectionReconnectsWithItsTokenAndARefusedTokenLeadsBackToLogin()
    {
        Program client = mWorld.Client;
        client.Screen(s => s.Contains(Main + "ExtendBtn"));

        // The server closes the connection: the network window shows while the client reconnects.
        mWorld.Server.Send("drop");
        Assert.Contains("NetworkWin(Clone)/Tips: " + World.TextOf(100103), client.Screen(s => s.Contains("NetworkWin(Clone)")));
        client.Screen(s => s.Contains(Main + "ExtendBtn") && !s.Contains("NetworkWin(Clone)"));

        // The server forgets the tokens it handed out: the reconnect is refused and login comes back.
        mWorld.Server.Send("drop tokens");
        client.Screen(s => s.Contains("NetworkWin(Clone)"));
        Assert.DoesNotContain(Main, client.Screen(s => s.Contains("ServerView(Clone)/LoginGameBtn") && !s.Contains("NetworkWin(Clone)")));
        client.Send("click UIRoot/Normal/ServerView(Clone)/LoginGameBtn");
        client.Screen(s => s.Contains("SelectRoleWin(Clone)/EnterBtn"));
        client.Send("click UIRoot/Normal/SelectRoleWin(Clone)/EnterBtn");
        client.Screen(s => s.Contains(Main + "ExtendBtn") && !s.Contains("SelectRoleWin"));
    }
}
