using Xunit;

public class CopyWorld : World
{
    public CopyWorld() : base(7670, "delver") { }
}

/// <summary>
/// The material copies from the main window: enter one and leave it, sweep one, and a copy with
/// no tries left.
/// </summary>
public class CopyJobsTests : IClassFixture<CopyWorld>
{
    const string Copies = "UIRoot/Normal/SampleCopyWin(Clone)/";
    const string Timer = "UIRoot/Normal/DefTimerWin(Clone)/CopyTimer/";
    const string Hint = "DefPopHintWin(Clone)/Hints/";

    readonly CopyWorld mWorld;

    public CopyJobsTests(CopyWorld world)
    {
        mWorld = world;
    }

    [Fact]
    public void ACopyIsSweptEnteredAndLeftUntilNoTriesAreLeft()
    {
        Program client = mWorld.Client;
        World.OpenSystem(client, "SampleCopyWin");
        client.Screen(s => s.Contains(Copies + "Copies/Grid/CopyItem(Clone)#2/Name: " + World.TextOf(310901)) && s.Contains(Copies + "Sweep/Btn"));

        // The sweep asks first, then uses one of the copy's two tries for its award.
        client.Send("click " + Copies + "Sweep");
        client.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/Desc: " + World.TextOf(310902).Replace("{0}", "")));
        client.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
        client.Screen(s => !s.Contains("CommonPopConfirmWin(Clone)") && s.Contains(Hint + "Template(Clone): Silver Coin +300"));

        // The copy is a map of its own: its play mode shows CopyWin in place of the main window,
        // and the copy's timer, whose button leaves.
        client.Send("click " + Copies + "Copies/Grid/CopyItem(Clone)/GoBtn");
        string screen = client.Screen(s => s.Contains("CopyWin(Clone)/CopyAndTeam/Title: " + World.TextOf(310906)) && s.Contains(Timer + "LeaveBtn"));
        Assert.DoesNotContain("MainWin(Clone)", screen);
        Assert.DoesNotContain("SampleCopyWin(Clone)", screen);
        Assert.Contains(Timer + "Text: " + World.TextOf(310905), screen);
        Assert.Matches("CopyTimer/Countdown: (10:00|09:[0-9][0-9])", screen);

        // Leaving puts the role back in the main city.
        client.Send("click " + Timer + "LeaveBtn");
        screen = client.Screen(s => s.Contains(World.Main + "ExtendBtn"));
        Assert.DoesNotContain("CopyWin(Clone)", screen);
        Assert.DoesNotContain("DefTimerWin(Clone)", screen);

        // The sweep and the entry used both tries: going in again shows the game's message.
        World.OpenSystem(client, "SampleCopyWin");
        client.Screen(s => s.Contains(Copies + "Copies/Grid/CopyItem(Clone)/GoBtn"));
        client.Send("click " + Copies + "Copies/Grid/CopyItem(Clone)/GoBtn");
        screen = client.Screen(s => s.Contains(Hint + "Template(Clone): " + World.TextOf(20194)));
        Assert.Contains(World.Main + "ExtendBtn", screen);
        Assert.DoesNotContain("CopyWin(Clone)/CopyAndTeam", screen);
    }
}
