using System.Linq;
using Xunit;

public class CopyWorld : World
{
    public CopyWorld() : base(7670, "delver") { }
}

/// <summary>
/// The copies from the main window: enter a material copy and leave it, sweep one, and a copy with
/// no tries left; a team copy that a team enters together.
/// </summary>
public class CopyJobsTests : IClassFixture<CopyWorld>, System.IDisposable
{
    const string Copies = "UIRoot/Normal/SampleCopyWin(Clone)/";
    const string Timer = "UIRoot/Normal/DefTimerWin(Clone)/CopyTimer/";
    const string Hint = "DefPopHintWin(Clone)/Hints/";

    readonly CopyWorld mWorld;

    public CopyJobsTests(CopyWorld world)
    {
        mWorld = world;
    }

    public void Dispose()
    {
        mWorld.EndTest();
    }

    [Fact]
    public void ACopyIsSweptEnteredAndLeftUntilNoTriesAreLeft()
    {
        Program client = mWorld.Client;
        World.OpenSystem(client, "SampleCopyWin");
        client.Screen(s => s.Contains(Copies + "Copies/Grid/CopyItem(Clone)#2/Name: " + World.TextOf(310901)) && s.Contains(Copies + "Sweep/Btn") && s.Contains(Copies + "LeftTime: 2"));

        // The sweep asks first, then uses one of the copy's two tries for its award.
        client.Send("click " + Copies + "Sweep");
        client.Screen(s => s.Contains("CommonPopConfirmWin(Clone)/Desc: " + World.TextOf(310902).Replace("{0}", "")));
        client.Send("click UIRoot/Normal/CommonPopConfirmWin(Clone)/RightBtn");
        client.Screen(s => !s.Contains("CommonPopConfirmWin(Clone)") && World.ShowsHint(s, "Silver Coin +300") && s.Contains(Copies + "LeftTime: 1"));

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
        client.Screen(s => s.Contains(Copies + "Copies/Grid/CopyItem(Clone)/GoBtn") && s.Contains(Copies + "LeftTime: 0"));
        client.Send("click " + Copies + "Copies/Grid/CopyItem(Clone)/GoBtn");
        screen = client.Screen(s => World.ShowsHint(s, World.TextOf(20194)));
        Assert.Contains(World.Main + "ExtendBtn", screen);
        Assert.DoesNotContain("CopyWin(Clone)/CopyAndTeam", screen);
    }

    [Fact]
    public void ATeamGoesIntoATeamCopyOnceEachAgreesInItsReadyWindowOrByItself()
    {
        const string List = "UIRoot/Normal/TeamCopyWin(Clone)/";
        const string Choose = "UIRoot/Normal/TeamCopyChooseWin(Clone)/";
        const string Ready = "UIRoot/Normal/TeamCopyReadyAndWaitWin(Clone)/";
        const string MyGroup = "UIRoot/Normal/MyGroupWin(Clone)/";
        const string Confirm = "UIRoot/Normal/CommonPopConfirmWin(Clone)/";
        Program captain = mWorld.Join("captain");
        Program mate = mWorld.Join("mate");

        // The copies' third item lists the team copies; one above the role's level can't be chosen.
        World.OpenSystem(captain, "SampleCopyWin");
        captain.Screen(s => s.Contains(Copies + "Copies/Grid/CopyItem(Clone)#3/Name: " + World.TextOf(281003)));
        captain.Send("click " + Copies + "Copies/Grid/CopyItem(Clone)#3/GoBtn");
        string screen = captain.Screen(s => s.Contains(List + "List/Wrap/Item(Clone)#2/Open"));
        Assert.Contains(List + "List/Wrap/Item(Clone)/Name: " + World.TextOf(281011), screen);
        Assert.Contains(List + "List/Wrap/Item(Clone)#2/Open: Opens at level 20", screen);
        Assert.Contains(List + "Tries/Num: 2", screen);
        captain.Send("click " + List + "List/Wrap/Item(Clone)");
        screen = captain.Screen(s => s.Contains(Choose + "Awards/Grid/AwardItem(Clone)/Name: Silver Coin"));
        Assert.Contains(Choose + "Members: Members 2~5", screen);

        // Alone, the game offers to find a team: the team list, where the captain makes one and
        // invites the mate.
        captain.Send("click " + Choose + "HardTab");
        captain.Send("click " + Choose + "EasyTab");
        captain.Send("click " + Choose + "EnterBtn");
        captain.Screen(s => s.Contains(Confirm + "Desc: " + World.TextOf(280116)));
        captain.Send("click " + Confirm + "LeftBtn");
        captain.Screen(s => s.Contains("GroupPlatformWin(Clone)/BtnGrid/CreateGroupBtn"));
        captain.Send("click UIRoot/Normal/GroupPlatformWin(Clone)/BtnGrid/CreateGroupBtn");
        captain.Screen(s => s.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)#2"));
        captain.Send("click " + MyGroup + "MyGroup/Members/MemberItem(Clone)#2");
        captain.Screen(s => s.Contains("GroupInviteWin(Clone)/NearTab"));
        captain.Send("click UIRoot/Normal/GroupInviteWin(Clone)/NearTab");
        string row = captain.Screen(s => s.Contains("/Info/Name: Mate")).Split('\n').Select(x => x.Trim()).First(x => x.EndsWith("/Info/Name: Mate"));
        captain.Send("click " + row.Substring("label  ".Length, row.IndexOf("/Info/Name: ") - "label  ".Length) + "/InviteBtn");
        captain.Send("click UIRoot/Normal/GroupInviteWin(Clone)/CloseBtn");
        mate.Screen(s => s.Contains(World.Main + "TipsView/TeamInvite/Child/Btn"));
        mate.Send("click " + World.Main + "TipsView/TeamInvite/Child/Btn");
        mate.Screen(s => s.Contains("GroupBeInvitedWin(Clone)/SureBtn"));
        mate.Send("click UIRoot/Normal/GroupBeInvitedWin(Clone)/SureBtn");
        mate.Screen(s => s.Contains(MyGroup + "MyGroup/AutoAgreeEnterMapBtn"));
        captain.Send("click " + MyGroup + "CloseBtn");

        // Asked in, each member's ready window lists the team; the captain has agreed, the mate agrees.
        captain.Send("click " + Choose + "EnterBtn");
        screen = mate.Screen(s => s.Contains(Ready + "Ready/ReadyBtn") && s.Contains(Ready + "Members/Grid/Member(Clone)#2/Name: Mate"));
        Assert.Contains(Ready + "Name: " + World.TextOf(281011), screen);
        Assert.Contains(Ready + "Members/Grid/Member(Clone)/Ready: ready", screen);
        Assert.DoesNotContain(Ready + "Members/Grid/Member(Clone)#2/Ready", screen);
        Assert.DoesNotContain(Ready + "Ready/ReadyBtn", captain.Screen(s => s.Contains(Ready + "Members/Grid/Member(Clone)#2/Name: Mate")));
        // A team copy takes its team in: no question to leave the team, as a copy for one asks.
        mate.Send("click " + Ready + "Ready/ReadyBtn");
        foreach (Program member in new[] { captain, mate })
        {
            screen = member.Screen(s => s.Contains("CopyWin(Clone)/CopyAndTeam/Title: " + World.TextOf(310906)) && s.Contains(Timer + "LeaveBtn") && !s.Contains("TeamCopyReadyAndWaitWin"));
            Assert.DoesNotContain("CommonPopConfirmWin", screen);
            member.Send("click " + Timer + "LeaveBtn");
            member.Screen(s => s.Contains(World.Main + "ExtendBtn"));
        }
        captain.Send("click " + Choose + "CloseBtn");

        // The mate agrees to the team's copies by itself: asked again, both go in at once; each
        // entry took one of the day's two copy tries.
        mate.Send("click " + MyGroup + "MyGroup/AutoAgreeEnterMapBtn");
        mate.Screen(s => s.Contains(MyGroup + "MyGroup/AutoAgreeEnterMapBtn/Mark"));
        captain.Screen(s => s.Contains(List + "Tries/Num: 1"));
        captain.Send("click " + List + "List/Wrap/Item(Clone)");
        captain.Screen(s => s.Contains(Choose + "EnterBtn"));
        captain.Send("click " + Choose + "EasyTab");
        captain.Send("click " + Choose + "EnterBtn");
        foreach (Program member in new[] { captain, mate })
        {
            member.Screen(s => s.Contains("CopyWin(Clone)/CopyAndTeam/Title: " + World.TextOf(310906)));
            member.Send("click " + Timer + "LeaveBtn");
            member.Screen(s => s.Contains(World.Main + "ExtendBtn"));
        }
        captain.Send("click " + Choose + "EnterBtn");
        captain.Screen(s => World.ShowsHint(s, World.TextOf(20194)) && s.Contains(List + "Tries/Num: 0"));
        captain.Send("click " + Choose + "CloseBtn");
        captain.Send("click " + List + "CloseBtn");
        captain.Screen(s => !s.Contains("TeamCopyWin(Clone)") && !s.Contains("TeamCopyChooseWin(Clone)"));
    }
}
