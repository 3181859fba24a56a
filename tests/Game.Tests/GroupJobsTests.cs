/*
 * Runs end-to-end tests of teams and guilds by driving game clients as text. Each Program client
 * takes commands such as click, input, toggle and quit on a UI path, and Screen hands back the
 * client's screen text, lines of widget paths and values, for which the given predicate held. All
 * tests share one GroupJobsWorld through xUnit's class fixture: its own client plays the role
 * shown as Leader, and Join adds clients with new roles. Teams, guilds and roles made in one test
 * stay in the world for the next, and Dispose calls EndTest after each test. The helpers give
 * debug clients items and levels through the test window's commands, found guilds, and pick a
 * row's path out of the screen text by how its line ends.
 */
using System.Linq;
using Xunit;

/// <summary>
/// A world of its own for these tests; the arguments go to World's constructor, and the fixture
/// client's role shows on the screens as Leader.
/// </summary>
public class GroupJobsWorld : World
{
    public GroupJobsWorld() : base(7600, "leader") { }
}

/// <summary>
/// The group jobs with a second role on the same server: each its own client and account.
/// </summary>
public class GroupJobsTests : IClassFixture<GroupJobsWorld>, System.IDisposable
{
    /// <summary>
    /// Path prefixes of the windows the tests drive. Each ends with a slash so that a widget's
    /// relative path can be appended. Each window root carries the (Clone) suffix Unity gives an
    /// instantiated prefab.
    /// </summary>
    const string Platform = "UIRoot/Normal/GroupPlatformWin(Clone)/";
    const string MyGroup = "UIRoot/Normal/MyGroupWin(Clone)/";
    const string Target = "UIRoot/Normal/GroupTargetWin(Clone)/";
    const string Invite = "UIRoot/Normal/GroupInviteWin(Clone)/";
    const string Invited = "UIRoot/Normal/GroupBeInvitedWin(Clone)/";
    const string Confirm = "UIRoot/Normal/CommonPopConfirmWin(Clone)/";
    const string Guilds = "UIRoot/Normal/GangPlatformWin(Clone)/";
    const string SelfGang = "UIRoot/Normal/SelfGangWin(Clone)/";
    const string Enounce = "UIRoot/Normal/GangModifyEnounceWin(Clone)/";
    const string Rename = "UIRoot/Normal/GangReNameWin(Clone)/";

    /// <summary>
    /// The world shared by every test in the class; xUnit builds it once and passes the same
    /// instance to each test's constructor.
    /// </summary>
    readonly GroupJobsWorld mWorld;

    public GroupJobsTests(GroupJobsWorld world)
    {
        mWorld = world;
    }

    /// <summary>
    /// xUnit disposes the test class after each test, whether it passed or failed, so EndTest runs
    /// after every test here.
    /// </summary>
    public void Dispose()
    {
        mWorld.EndTest();
    }

    [Fact]
    public void ATeamIsCreatedWithATargetInvitesTheOtherRoleHandsOverKicksTakesApplicationsAndBreaksUp()
    {
        // The fixture's client leads in this test; Join adds a second client whose role the
        // screens show as Member.
        Program leader = mWorld.Client;
        Program member = mWorld.Join("member");
        // The other role puts on its sword: its main window's score is the one its team shows.
        World.OpenSystem(member, "PackageWin");
        ItemJobsTests.PutOn(member, "equip_iron_sword", "Iron Sword");
        member.Send("click UIRoot/Normal/PackageWin(Clone)/CloseBtn");
        // Waiting both for the score and for the package window to close fixes 1200 as the
        // member's score before any team exists; the member's team row is checked against it
        // later.
        member.Screen(s => s.Contains(World.Main + "RoleDisplay/Score/Label: 1200") && !s.Contains("PackageWin(Clone)"));

        // The leader creates a team from the team list and sets its target.
        World.OpenSystem(leader, "GroupPlatformWin");
        leader.Screen(s => s.Contains(Platform + "BtnGrid/CreateGroupBtn"));
        leader.Send("click " + Platform + "BtnGrid/CreateGroupBtn");
        // In these paths the first of several like-named rows has no suffix and later ones are #2,
        // #3 and so on; the creator fills the first member slot.
        Assert.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)/Have/Name: Leader", leader.Screen(s => s.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)/Have/Name")));
        leader.Send("click " + MyGroup + "MyGroup/SetTargetBtn");
        leader.Screen(s => s.Contains(Target + "Types/Grid/TypeItem(Clone)#2"));
        leader.Send("click " + Target + "Types/Grid/TypeItem(Clone)#2");
        // The team's target is the first target of the second type, named by text 9110202; the
        // team window, the team list and the invitation all show it later.
        leader.Screen(s => s.Contains(Target + "GroupTargets/Grid/TargetItem(Clone)/Name: " + World.TextOf(9110202)));
        leader.Send("click " + Target + "GroupTargets/Grid/TargetItem(Clone)");
        leader.Send("click " + Target + "OkBtn");
        string team = leader.Screen(s => s.Contains(MyGroup + "MyGroup/TargetLab: " + World.TextOf(9110202)) && !s.Contains("GroupTargetWin"));
        // The target's level range shows beside it once the target window has closed.
        Assert.Contains(MyGroup + "MyGroup/TargetLvLab: Lv.1-60", team);

        // The leader invites the other role from the nearby list of an empty member slot; the
        // invitation shows on the other role's main window, and it joins.
        leader.Send("click " + MyGroup + "MyGroup/Members/MemberItem(Clone)#2");
        // The click on the empty second slot, rather than a button, opens the invitation window,
        // whose nearby tab lists the member.
        leader.Screen(s => s.Contains(Invite + "NearTab"));
        leader.Send("click " + Invite + "NearTab");
        leader.Screen(s => s.Contains(Invite + "Players/Grid/PlayerItem(Clone)/Info/Name: Member"));
        leader.Send("click " + Invite + "Players/Grid/PlayerItem(Clone)/InviteBtn");
        leader.Screen(s => World.ShowsHint(s, World.TextOf(10098)));
        leader.Send("click " + Invite + "CloseBtn");
        member.Screen(s => s.Contains(World.Main + "TipsView/TeamInvite/Child/Btn"));
        member.Send("click " + World.Main + "TipsView/TeamInvite/Child/Btn");
        // The invitation window must name both the leader and the team's target before the member
        // accepts it.
        string invitation = member.Screen(s => s.Contains(Invited + "SureBtn"));
        Assert.Contains(Invited + "LeaderLab: Leader", invitation);
        Assert.Contains(Invited + "TargetLab: " + World.TextOf(9110202), invitation);
        member.Send("click " + Invited + "SureBtn");
        // The leader waits until the member fills the second slot, then checks that the row's
        // score is the 1200 the member's main window showed.
        Assert.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)#2/Have/Score: 1200", leader.Screen(s => s.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)#2/Have/Name: Member")));
        string joined = member.Screen(s => s.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)#2/Have/Name: Member"));
        Assert.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)/Have/Name: Leader", joined);
        // Only a member's view has the follow button, so its presence on the member also shows
        // that the member is not the leader.
        Assert.Contains(MyGroup + "MyGroup/RightBottomGrid/FollowBtn", joined);

        // The member follows the leader and stops: the main window's team part shows it on both.
        member.Send("click " + MyGroup + "MyGroup/RightBottomGrid/FollowBtn");
        member.Screen(s => s.Contains(World.Main + "TeamView/BtnGrid/CancelFollowBtn"));
        // The leader's main-window team list marks a following member with a Follow label, and the
        // label must vanish once the member cancels.
        leader.Screen(s => s.Contains(World.Main + "TeamView/Members/Grid/MemberItem(Clone)/Follow/Label"));
        member.Send("click " + World.Main + "TeamView/BtnGrid/CancelFollowBtn");
        member.Screen(s => s.Contains(World.Main + "TeamView/BtnGrid/FollowBtn"));
        leader.Screen(s => !s.Contains(World.Main + "TeamView/Members/Grid/MemberItem(Clone)/Follow/Label"));

        // The leader hands the lead over from the member's row menu; the new leader kicks the old
        // one out from its own row menu.
        const string menu = "UIRoot/Normal/TargetRoleLiteInfoAndMenuWin(Clone)/Bg/";
        // Clicking another member's row opens its menu window; here the first menu item, text
        // 9110231, hands over the lead after a confirm that names the member.
        leader.Send("click " + MyGroup + "MyGroup/Members/MemberItem(Clone)#2");
        leader.Screen(s => s.Contains(menu + "Menu/Grid/MenuItem(Clone)/Name: " + World.TextOf(9110231)));
        leader.Send("click " + menu + "Menu/Grid/MenuItem(Clone)");
        leader.Screen(s => s.Contains(Confirm + "Desc: " + string.Format(World.TextOf(420309), "Member")));
        leader.Send("click " + Confirm + "RightBtn");
        // The lead has changed hands once each side shows the other's buttons: the old leader gets
        // the member's FollowBtn and the new leader gets DissolveGroupBtn.
        leader.Screen(s => World.ShowsHint(s, string.Format(World.TextOf(210020), "Member")) && s.Contains(MyGroup + "MyGroup/RightBottomGrid/FollowBtn"));
        member.Screen(s => World.ShowsHint(s, World.TextOf(210023)) && s.Contains(MyGroup + "MyGroup/LeftBottomGrid/DissolveGroupBtn"));
        // The old leader now sits in the second slot; the second item of its row menu, text
        // 9110232, removes it after a confirm that names it.
        member.Send("click " + MyGroup + "MyGroup/Members/MemberItem(Clone)#2");
        member.Screen(s => s.Contains(menu + "Menu/Grid/MenuItem(Clone)#2/Name: " + World.TextOf(9110232)));
        member.Send("click " + menu + "Menu/Grid/MenuItem(Clone)#2");
        member.Screen(s => s.Contains(Confirm + "Desc: " + string.Format(World.TextOf(420307), "Leader")));
        member.Send("click " + Confirm + "RightBtn");
        member.Screen(s => !s.Contains("MemberItem(Clone)#2/Have/Name"));
        // The removed role's team window closes by itself.
        leader.Screen(s => !s.Contains("MyGroupWin(Clone)"));

        // Through the team list the old leader finds the team by its target and applies; the new
        // leader takes it in from the apply list. It leaves, and comes back the same way. The list
        // shows the rows of its last opening (applied to, no ApplyBtn) until its new list comes, and
        // the last application's hint may still show.
        for (int i = 0; i < 2; i++)
        {
            // Both passes put the old leader back into the new leader's team, but only the first
            // takes it out again through ExitGroupBtn and a confirm. After the loop it is still a
            // member, which the next step relies on.
            World.OpenSystem(leader, "GroupPlatformWin");
            // Waiting for ApplyBtn as well as the target keeps the click off the stale rows
            // described above.
            leader.Screen(s => s.Contains(Platform + "Groups/Grid/GroupItem(Clone)/Target: " + World.TextOf(9110202)) && s.Contains(Platform + "Groups/Grid/GroupItem(Clone)/ApplyBtn"));
            leader.Send("click " + Platform + "Groups/Grid/GroupItem(Clone)/ApplyBtn");
            // The applied row loses its ApplyBtn; the hint check alone could be met by the
            // previous pass's hint.
            leader.Screen(s => World.ShowsHint(s, World.TextOf(10101)) && !s.Contains(Platform + "Groups/Grid/GroupItem(Clone)/ApplyBtn"));
            member.Send("click " + MyGroup + "ApplyTab");
            member.Screen(s => s.Contains(MyGroup + "ApplyList/Applies/Grid/ApplyItem(Clone)/Name: Leader"));
            // The accept happens on the apply tab; switching back to the team tab then shows the
            // newcomer in slot 2 on both clients.
            member.Send("click " + MyGroup + "ApplyList/Applies/Grid/ApplyItem(Clone)/AcceptBtn");
            member.Send("click " + MyGroup + "MyGroupTab");
            member.Screen(s => s.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)#2/Have/Name: Leader"));
            leader.Screen(s => s.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)#2/Have/Name: Leader"));
            if (i == 0)
            {
                leader.Send("click " + MyGroup + "MyGroup/LeftBottomGrid/ExitGroupBtn");
                leader.Screen(s => s.Contains(Confirm + "Desc: " + World.TextOf(210021)));
                leader.Send("click " + Confirm + "RightBtn");
                // Leaving closes the leaver's team window and the confirm, and the leader's second
                // slot empties.
                leader.Screen(s => !s.Contains("MyGroupWin(Clone)") && !s.Contains("CommonPopConfirmWin"));
                member.Screen(s => !s.Contains("MemberItem(Clone)#2/Have/Name"));
            }
        }

        // A role in a team that applies to a team is told it is in one already.
        leader.Send("click " + MyGroup + "CloseBtn");
        // The leader is still in the team from the loop's second pass, which is why this
        // application is refused.
        World.OpenSystem(leader, "GroupPlatformWin");
        leader.Screen(s => s.Contains(Platform + "Groups/Grid/GroupItem(Clone)/ApplyBtn"));
        leader.Send("click " + Platform + "Groups/Grid/GroupItem(Clone)/ApplyBtn");
        leader.Screen(s => World.ShowsHint(s, World.TextOf(10085)));
        leader.Send("click " + Platform + "CloseBtn");

        // Another role finds the team in the team list; three more roles apply and are taken in
        // before it applies: the team is full now, and the game says so.
        Program late = mWorld.Join("late");
        // The late role opens the team list while the team has two members, so its row still
        // offers ApplyBtn when it clicks it after the team has filled.
        World.OpenSystem(late, "GroupPlatformWin");
        late.Screen(s => s.Contains(Platform + "Groups/Grid/GroupItem(Clone)/ApplyBtn"));
        foreach (string name in new[] { "Third", "Fourth", "Fifth" })
        {
            // Each role applies and is accepted in turn; with the leader and the old leader that
            // makes five rows, which the check on #5 below confirms.
            Program other = mWorld.Join(name.ToLowerInvariant());
            World.OpenSystem(other, "GroupPlatformWin");
            other.Screen(s => s.Contains(Platform + "Groups/Grid/GroupItem(Clone)/ApplyBtn"));
            other.Send("click " + Platform + "Groups/Grid/GroupItem(Clone)/ApplyBtn");
            other.Screen(s => World.ShowsHint(s, World.TextOf(10101)));
            member.Send("click " + MyGroup + "ApplyTab");
            member.Screen(s => s.Contains(MyGroup + "ApplyList/Applies/Grid/ApplyItem(Clone)/Name: " + name));
            member.Send("click " + MyGroup + "ApplyList/Applies/Grid/ApplyItem(Clone)/AcceptBtn");
            member.Send("click " + MyGroup + "MyGroupTab");
            // An accepted role's own team window opens with member rows, which shows that it is
            // in.
            other.Screen(s => s.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)"));
        }
        // The five rows must all be there before the late role clicks.
        member.Screen(s => s.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)#5/Have/Name: Fifth"));
        late.Send("click " + Platform + "Groups/Grid/GroupItem(Clone)/ApplyBtn");
        // The late role's click goes to the row of the list it opened earlier, and the game
        // refuses it with text 10090.
        late.Screen(s => World.ShowsHint(s, World.TextOf(10090)));
        late.Send("click " + Platform + "CloseBtn");

        // The new leader breaks the team up: both are out of it.
        member.Send("click " + MyGroup + "MyGroup/LeftBottomGrid/DissolveGroupBtn");
        member.Screen(s => s.Contains(Confirm + "Desc: " + World.TextOf(210022)));
        member.Send("click " + Confirm + "RightBtn");
        // Dissolving closes both the team window and its confirm on the dissolver.
        member.Screen(s => !s.Contains("MyGroupWin(Clone)") && !s.Contains("CommonPopConfirmWin"));
        World.OpenSystem(leader, "GroupPlatformWin");
        // With this team gone, the list must offer only the create button and no team rows, so no
        // other team may be left in the world.
        leader.Screen(s => s.Contains(Platform + "BtnGrid/CreateGroupBtn") && !s.Contains("GroupItem(Clone)"));
        leader.Send("click " + Platform + "CloseBtn");
    }

    [Fact]
    public void ATeamMatchesARoleForItsTargetWhichAsksToLeadLetsApplicantsInAtOnceAndOneLeavesAsACopyAsks()
    {
        // Two fresh roles: the captain leads and the matcher joins by matching, so the fixture's
        // own client takes no part.
        Program captain = mWorld.Join("captain");
        Program matcher = mWorld.Join("matcher");

        // The captain's team matches for its target (the target window's AutoMatchToggle starts on;
        // not the first test's target, whose team that test leaves matching if it fails): its empty
        // slots show it matching.
        World.OpenSystem(captain, "GroupPlatformWin");
        captain.Screen(s => s.Contains(Platform + "BtnGrid/CreateGroupBtn"));
        captain.Send("click " + Platform + "BtnGrid/CreateGroupBtn");
        captain.Screen(s => s.Contains(MyGroup + "MyGroup/SetTargetBtn"));
        captain.Send("click " + MyGroup + "MyGroup/SetTargetBtn");
        captain.Screen(s => s.Contains(Target + "Types/Grid/TypeItem(Clone)#2"));
        captain.Send("click " + Target + "Types/Grid/TypeItem(Clone)#2");
        captain.Screen(s => s.Contains(Target + "GroupTargets/Grid/TargetItem(Clone)#2/Name: " + World.TextOf(9110203)));
        captain.Send("click " + Target + "GroupTargets/Grid/TargetItem(Clone)#2");
        captain.Send("click " + Target + "OkBtn");
        // Choosing a target with matching on shows hint 10131, a Matching mark in the empty second
        // slot and a button that cancels matching.
        captain.Screen(s => World.ShowsHint(s, World.TextOf(10131)) && s.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)#2/Matching") && s.Contains(MyGroup + "MyGroup/TopGrid/CancelAutoMatchingBtn"));

        // A role without a team matches for the same target from the team list: it is in the team.
        World.OpenSystem(matcher, "GroupPlatformWin");
        matcher.Screen(s => s.Contains(Platform + "SettingBtn"));
        // A role without a team reaches the target window from the team list's SettingBtn; its
        // targets are listed under Targets rather than GroupTargets.
        matcher.Send("click " + Platform + "SettingBtn");
        matcher.Screen(s => s.Contains(Target + "Types/Grid/TypeItem(Clone)#2"));
        matcher.Send("click " + Target + "Types/Grid/TypeItem(Clone)#2");
        matcher.Screen(s => s.Contains(Target + "Targets/Grid/TargetItem(Clone)#2/Name: " + World.TextOf(9110203)));
        matcher.Send("click " + Target + "Targets/Grid/TargetItem(Clone)#2");
        matcher.Send("click " + Target + "OkBtn");
        // Each member's score is its role's power (a thousand a level).
        Assert.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)#2/Have/Score: 1000", captain.Screen(s => s.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)#2/Have/Name: Matcher")));
        matcher.Screen(s => s.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)#2/Have/Name: Matcher"));

        // The member asks to lead from the leader's row; asked again before the answer, the game says
        // it waits. The leader keeps the lead once, then hands it over on the next ask.
        const string menu = "UIRoot/Normal/TargetRoleLiteInfoAndMenuWin(Clone)/Bg/";
        // In the first pass the matcher asks twice before the captain answers, getting hint 210032
        // the second time, and the captain declines with LeftBtn. In the second pass it asks
        // again, and the captain accepts with RightBtn after the loop.
        for (int i = 0; i < 2; i++)
        {
            matcher.Send("click " + MyGroup + "MyGroup/Members/MemberItem(Clone)");
            // The ask-to-lead item has no fixed place in the menu, so the predicate waits for a
            // menu line ending with text 9110233, and LineOf gives that item's path to click.
            matcher.Send("click " + LineOf(matcher.Screen(s => LineOf(s, menu + "Menu/Grid/MenuItem(Clone)", "/Name: " + World.TextOf(9110233)) != null), menu + "Menu/Grid/MenuItem(Clone)", "/Name: " + World.TextOf(9110233)));
            matcher.Screen(s => World.ShowsHint(s, World.TextOf(420306)));
            // Each ask shows hint 420306 to the asker and a confirm naming Matcher to the captain.
            captain.Screen(s => s.Contains(Confirm + "Desc: " + string.Format(World.TextOf(210025), "Matcher")));
            if (i == 0)
            {
                matcher.Send("click " + MyGroup + "MyGroup/Members/MemberItem(Clone)");
                matcher.Send("click " + LineOf(matcher.Screen(s => LineOf(s, menu + "Menu/Grid/MenuItem(Clone)", "/Name: " + World.TextOf(9110233)) != null), menu + "Menu/Grid/MenuItem(Clone)", "/Name: " + World.TextOf(9110233)));
                matcher.Screen(s => World.ShowsHint(s, World.TextOf(210032)));
                captain.Send("click " + Confirm + "LeftBtn");
                captain.Screen(s => !s.Contains("CommonPopConfirmWin"));
            }
        }
        captain.Send("click " + Confirm + "RightBtn");
        // The captain, now a member, gets FollowBtn and hint 210028; the matcher, now leader, gets
        // DissolveGroupBtn and hint 210023.
        captain.Screen(s => World.ShowsHint(s, World.TextOf(210028)) && s.Contains(MyGroup + "MyGroup/RightBottomGrid/FollowBtn"));
        matcher.Screen(s => World.ShowsHint(s, World.TextOf(210023)) && s.Contains(MyGroup + "MyGroup/LeftBottomGrid/DissolveGroupBtn"));

        // The new leader lets applicants in at once: a role applying from the team list is in.
        matcher.Send("click " + MyGroup + "ApplyTab");
        matcher.Screen(s => s.Contains(MyGroup + "ApplyList/AutoEnterBtn"));
        // AutoEnterBtn on the apply tab lets later applications join with no accept step, as the
        // joiner below shows.
        matcher.Send("click " + MyGroup + "ApplyList/AutoEnterBtn");
        matcher.Send("click " + MyGroup + "MyGroupTab");
        Program joiner = mWorld.Join("joiner");
        World.OpenSystem(joiner, "GroupPlatformWin");
        // Earlier tests may leave other teams in the list, so the joiner picks the row whose
        // leader is Matcher; LineOf gives that row's path, and ApplyBtn is appended to it.
        string team = LineOf(joiner.Screen(s => LineOf(s, Platform + "Groups/Grid/GroupItem(Clone)", "/Leader/Name: Matcher") != null), Platform + "Groups/Grid/GroupItem(Clone)", "/Leader/Name: Matcher");
        joiner.Send("click " + team + "/ApplyBtn");
        joiner.Screen(s => World.ShowsHint(s, World.TextOf(10101)));
        // No accept is clicked: the joiner lands in the third slot straight after applying.
        matcher.Screen(s => s.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)#3/Have/Name: Joiner"));

        // A copy is for one: entering it, the member is asked to leave its team, and leaves it.
        const string copies = "UIRoot/Normal/SampleCopyWin(Clone)/";
        const string timer = "UIRoot/Normal/DefTimerWin(Clone)/CopyTimer/";
        joiner.Send("click " + MyGroup + "CloseBtn");
        World.OpenSystem(joiner, "SampleCopyWin");
        joiner.Send("click " + copies + "Copies/Grid/CopyItem(Clone)/GoBtn");
        // Entering the copy shows its timer with LeaveBtn and, at the same time, a confirm asking
        // the joiner to leave its team.
        joiner.Screen(s => s.Contains(Confirm + "Desc: " + World.TextOf(210029)) && s.Contains(timer + "LeaveBtn"));
        joiner.Send("click " + Confirm + "RightBtn");
        // Accepting takes the joiner out: the leader's list keeps the captain in slot 2 and drops
        // the joiner.
        matcher.Screen(s => s.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)#2/Have/Name: Captain") && !s.Contains("Have/Name: Joiner"));
        joiner.Send("click " + timer + "LeaveBtn");
        // After leaving the copy the main window is back, with ExtendBtn showing and no team
        // members.
        joiner.Screen(s => s.Contains(World.Main + "ExtendBtn") && !s.Contains(World.Main + "TeamView/Members"));
        // The leader breaks the team up, so that no other team of the target is left matching.
        matcher.Send("click " + MyGroup + "MyGroup/LeftBottomGrid/DissolveGroupBtn");
        matcher.Screen(s => s.Contains(Confirm + "Desc: " + World.TextOf(210022)));
        matcher.Send("click " + Confirm + "RightBtn");
        captain.Screen(s => !s.Contains("MyGroupWin(Clone)"));
        // Dissolving also closes the captain's team window.
        matcher.Screen(s => !s.Contains("MyGroupWin(Clone)") && !s.Contains("CommonPopConfirmWin"));
    }

    [Fact]
    public void AGuildIsCreatedRenamedGivenAnEnounceDonatedToAndUpgradedTheOtherRoleJoinsIsMadeAnElderAndLeaves()
    {
        // The founder's client runs in debug mode: its test window gives it the guild's cost.
        using (Program founder = DebugClient("founder"))
        {
            // The using block disposes the client when the test ends, even on failure. Items are
            // given first, and the sword makes the founder's score read 1200 later.
            GiveItem(founder, 20004, 1060);
            World.OpenSystem(founder, "PackageWin");
            ItemJobsTests.PutOn(founder, "equip_iron_sword", "Iron Sword");
            founder.Send("click UIRoot/Normal/PackageWin(Clone)/CloseBtn");
            founder.Screen(s => !s.Contains("PackageWin(Clone)"));

            // An empty name is refused with the game's message; a name creates the guild.
            World.OpenSystem(founder, "GangPlatformWin");
            // The guild window opens on the join tab, so the create tab has to be clicked first.
            founder.Screen(s => s.Contains(Guilds + "AddGangTab: on"));
            founder.Send("click " + Guilds + "CreateGangTab");
            founder.Screen(s => s.Contains(Guilds + "CreateGang/CreateGangBtn"));
            founder.Send("click " + Guilds + "CreateGang/CreateGangBtn");
            // Clicking create while the name field is still empty gives hint 290030 instead of a
            // confirm.
            founder.Screen(s => World.ShowsHint(s, World.TextOf(290030)));
            founder.Send("input " + Guilds + "CreateGang/NameInput Dragons");
            founder.Send("click " + Guilds + "CreateGang/CreateGangBtn");
            founder.Screen(s => s.Contains(Confirm + "RightBtn"));
            founder.Send("click " + Confirm + "RightBtn");
            // The new guild's window opens at once, with its name and one member online.
            string guild = founder.Screen(s => s.Contains(SelfGang + "Info/NameLab: Dragons") && s.Contains(SelfGang + "Info/OnlineLab: 1"));
            Assert.Contains(SelfGang + "Info/HeadLab: Founder", guild);
            // The founder heads the guild, and a new guild's enounce is text 290026.
            Assert.Contains(SelfGang + "Info/EnounceLab: " + World.TextOf(290026), guild);

            // The leader changes the enounce and renames the guild for its cost.
            founder.Send("click " + SelfGang + "Info/EnounceBtn");
            founder.Screen(s => s.Contains(Enounce + "ModifyEnounceBtn"));
            founder.Send("input " + Enounce + "EnounceInput Dragons fly high");
            founder.Send("click " + Enounce + "ModifyEnounceBtn");
            // The enounce window closes by itself once the change is saved.
            founder.Screen(s => s.Contains(SelfGang + "Info/EnounceLab: Dragons fly high") && !s.Contains("GangModifyEnounceWin"));
            founder.Send("click " + SelfGang + "Info/NameBtn");
            founder.Screen(s => s.Contains(Rename + "ReNameBtn"));
            founder.Send("input " + Rename + "NameInput Wyverns");
            founder.Send("click " + Rename + "ReNameBtn");
            founder.Screen(s => s.Contains(Confirm + "RightBtn"));
            founder.Send("click " + Confirm + "RightBtn");
            // Renaming asks for a confirm, then shows the new name together with hint 290205.
            founder.Screen(s => s.Contains(SelfGang + "Info/NameLab: Wyverns") && World.ShowsHint(s, World.TextOf(290205)));

            // Two donations from the welfare list raise the guild's fund.
            const string donate = "UIRoot/Normal/GangDonateWin(Clone)/";
            founder.Send("click " + SelfGang + "WelfareTab");
            founder.Screen(s => s.Contains(SelfGang + "Welfare/Welfares/Grid/WelfareItem(Clone)/OpenBtn"));
            founder.Send("click " + SelfGang + "Welfare/Welfares/Grid/WelfareItem(Clone)/OpenBtn");
            // The second donation starts at 0 of 3 uses; one donation makes it 1/3 and adds an
            // event naming the founder.
            founder.Screen(s => s.Contains(donate + "Donates/Grid/DonateItem(Clone)#2/Count: 0/3"));
            founder.Send("click " + donate + "Donates/Grid/DonateItem(Clone)#2/DonateBtn");
            founder.Screen(s => s.Contains(Confirm + "RightBtn"));
            founder.Send("click " + Confirm + "RightBtn");
            founder.Screen(s => s.Contains(donate + "Donates/Grid/DonateItem(Clone)#2/Count: 1/3") && s.Contains(donate + "Events/Grid/EventItem(Clone)/Text: Founder"));
            founder.Send("click " + donate + "Donates/Grid/DonateItem(Clone)/DonateBtn");
            founder.Screen(s => s.Contains(Confirm + "RightBtn"));
            founder.Send("click " + Confirm + "RightBtn");
            // The first donation counts 1 of 5 after one use; the info tab then shows the fund at
            // 1100.
            founder.Screen(s => s.Contains(donate + "Donates/Grid/DonateItem(Clone)/Count: 1/5"));
            founder.Send("click " + donate + "CloseBtn");
            founder.Send("click " + SelfGang + "InfoTab");
            founder.Screen(s => s.Contains(SelfGang + "Info/MoneyLab: 1100"));

            // The hall is upgraded from the fund: the guild's level rises.
            const string build = "UIRoot/Normal/GangBuildWin(Clone)/";
            founder.Send("click " + SelfGang + "WelfareTab");
            founder.Screen(s => s.Contains(SelfGang + "Welfare/Welfares/Grid/WelfareItem(Clone)#2/OpenBtn"));
            founder.Send("click " + SelfGang + "Welfare/Welfares/Grid/WelfareItem(Clone)#2/OpenBtn");
            founder.Screen(s => s.Contains(build + "NameLab: " + World.TextOf(9210143)) && s.Contains(build + "UpLvBtn"));
            founder.Send("click " + build + "UpLvBtn");
            founder.Screen(s => s.Contains(Confirm + "RightBtn"));
            founder.Send("click " + Confirm + "RightBtn");
            founder.Screen(s => World.ShowsHint(s, string.Format(World.TextOf(290416), World.TextOf(9210143))));
            founder.Send("click " + build + "CloseBtn");
            founder.Send("click " + SelfGang + "InfoTab");
            // Upgrading the hall raises the guild to level 2 and takes 500 from the fund: 1100
            // before, 600 after.
            founder.Screen(s => s.Contains(SelfGang + "Info/LevelLab: 2") && s.Contains(SelfGang + "Info/MoneyLab: 600"));

            // The other role finds it in the guild list and applies.
            Program member = mWorld.Client;
            World.OpenSystem(member, "GangPlatformWin");
            string list = member.Screen(s => s.Contains("GangItem(Clone)") && s.Contains("/Name: Wyverns"));
            // The Wyverns row is the line that ends with its name. The click goes to the text from
            // the window prefix up to /Name: , as in
            // UIRoot/Normal/GangPlatformWin(Clone)/AddGang/Gangs/Grid/GangItem(Clone)#2.
            string row = list.Split('\n').First(x => x.Contains(Guilds + "AddGang/Gangs/Grid/GangItem(Clone)") && x.EndsWith("/Name: Wyverns"));
            member.Send("click " + row.Substring(row.IndexOf(Guilds), row.IndexOf("/Name: ") - row.IndexOf(Guilds)));
            // Selecting the row must show the renamed guild's enounce before the member applies.
            member.Screen(s => s.Contains(Guilds + "AddGang/EnounceLab: Dragons fly high"));
            member.Send("click " + Guilds + "AddGang/ApplyAddBtn");
            member.Screen(s => World.ShowsHint(s, string.Format(World.TextOf(290017), "Wyverns")));

            // The leader takes it in from the applications; the member's guild window opens.
            founder.Send("click " + SelfGang + "MemberTab");
            founder.Send("click " + SelfGang + "Member/ApplyContentTab");
            // The application shows under the role name Leader in the founder's apply list.
            founder.Screen(s => s.Contains(SelfGang + "Member/ApplyContent/Applies/Grid/ApplyItem(Clone)/Name: Leader"));
            founder.Send("click " + SelfGang + "Member/ApplyContent/Applies/Grid/ApplyItem(Clone)/AgreeBtn");
            founder.Screen(s => World.ShowsHint(s, string.Format(World.TextOf(290133), "Leader")));
            // The members list shows the founder's score with its sword, the one its main window
            // shows, and its two donations' contribution.
            founder.Send("click " + SelfGang + "Member/MemberContentTab");
            string members = founder.Screen(s => s.Contains(SelfGang + "Member/MemberContent/Members/Grid/MemberItem(Clone)#2/Name: Leader"));
            // The founder's main-window score and its guild-list score are read from the same
            // screen, so both must be 1200 at once.
            Assert.Contains(World.Main + "RoleDisplay/Score/Label: 1200", members);
            Assert.Contains(SelfGang + "Member/MemberContent/Members/Grid/MemberItem(Clone)/FightScore: 1200/1200", members);
            // The founder's contribution of 1100 equals the fund after its two donations; the new
            // member has none.
            Assert.Contains(SelfGang + "Member/MemberContent/Members/Grid/MemberItem(Clone)/Contribute: 1100/1100", members);
            Assert.Contains(SelfGang + "Member/MemberContent/Members/Grid/MemberItem(Clone)#2/Contribute: 0/0", members);
            string joined = member.Screen(s => s.Contains(SelfGang + "Info/NameLab: Wyverns"));
            // Only the leading 2/ of the member count is checked, not the limit after it.
            Assert.Contains(SelfGang + "Info/MemberCountLab: 2/", joined);

            // The leader makes the member an elder from the member's menu: both members lists show it.
            const string menu = "UIRoot/Normal/TargetRoleLiteInfoAndMenuWin(Clone)/Bg/";
            const string title = "UIRoot/Normal/GangSetTitleWin(Clone)/";
            const string second = SelfGang + "Member/MemberContent/Members/Grid/MemberItem(Clone)#2/";
            // TrimEnd drops the trailing slash so that the row itself is clicked; the constant
            // keeps the slash for appending child names.
            founder.Send("click " + second.TrimEnd('/'));
            founder.Screen(s => s.Contains(menu + "Menu/Grid/MenuItem(Clone)/Name: " + World.TextOf(9210181)));
            founder.Send("click " + menu + "Menu/Grid/MenuItem(Clone)");
            // The first menu item, text 9210181, opens the title window, which names the member
            // and text 9210112 and lists Elder second.
            founder.Screen(s => s.Contains(title + "ContentLab: " + string.Format(World.TextOf(9210182), "Leader", World.TextOf(9210112))) && s.Contains(title + "Titles/Grid/TitleItem(Clone)#2/Name: Elder"));
            founder.Send("click " + title + "Titles/Grid/TitleItem(Clone)#2");
            founder.Send("click " + title + "SetTitleBtn");
            // Setting the title closes the window with hint 290904, and the member's row then
            // reads Elder.
            founder.Screen(s => World.ShowsHint(s, World.TextOf(290904)) && !s.Contains("GangSetTitleWin(Clone)") && s.Contains(second + "Title: Elder"));

            // The elder may not change the enounce; the leader gives it that right in the rights
            // window (GangSetRightWin), and it changes the enounce.
            const string right = "UIRoot/Normal/GangSetRightWin(Clone)/";
            member.Send("click " + SelfGang + "InfoTab");
            member.Screen(s => s.Contains(SelfGang + "Info/EnounceBtn"));
            member.Send("click " + SelfGang + "Info/EnounceBtn");
            // Before the right is given, the elder's click on the enounce button is refused with
            // hint 290909.
            member.Screen(s => World.ShowsHint(s, World.TextOf(290909)));
            founder.Send("click " + SelfGang + "Member/MemberContent/SetRightBtn");
            founder.Screen(s => s.Contains(right + "Types/Grid/TypeItem(Clone)/Members/Grid/MemberItem(Clone)/Name: Leader"));
            // In the rights window the member is picked under the first type; then the first right
            // of the second group, text 9210125, is toggled and saved.
            founder.Send("click " + right + "Types/Grid/TypeItem(Clone)/Members/Grid/MemberItem(Clone)");
            founder.Screen(s => s.Contains(right + "Groups/Grid/GroupItem(Clone)#2/Rights/Grid/RightItem(Clone)/Name: " + World.TextOf(9210125)));
            founder.Send("toggle " + right + "Groups/Grid/GroupItem(Clone)#2/Rights/Grid/RightItem(Clone)/Toggle");
            founder.Send("click " + right + "SaveBtn");
            founder.Screen(s => World.ShowsHint(s, World.TextOf(290602)));
            founder.Send("click " + right + "CloseBtn");
            // Once the right is saved, the same button opens the enounce window.
            member.Send("click " + SelfGang + "Info/EnounceBtn");
            member.Screen(s => s.Contains(Enounce + "ModifyEnounceBtn"));
            member.Send("input " + Enounce + "EnounceInput Elders speak");
            member.Send("click " + Enounce + "ModifyEnounceBtn");
            // The founder clicks its info tab again to see the elder's enounce.
            founder.Send("click " + SelfGang + "InfoTab");
            founder.Screen(s => s.Contains(SelfGang + "Info/EnounceLab: Elders speak"));

            // The titles window (GangTitleWin) shows who holds each title.
            const string titles = "UIRoot/Normal/GangTitleWin(Clone)/";
            founder.Send("click " + SelfGang + "Info/TitleBtn");
            // The titles window lists the founder as leader, the member in the first elder place
            // and text 290500 in the second elder place, which no one holds.
            string held = founder.Screen(s => s.Contains(titles + "Elder1/Name: Leader"));
            Assert.Contains(titles + "Leader/Name: Founder", held);
            Assert.Contains(titles + "Elder1/Title: Elder", held);
            Assert.Contains(titles + "Elder2/Name: " + World.TextOf(290500), held);
            founder.Send("click " + titles + "CloseBtn");

            // The leader cannot impeach itself; the elder starts the vote to replace it, and the
            // leader's vote window (ImpeachVoteWin) shows the vote.
            const string vote = "UIRoot/Normal/ImpeachVoteWin(Clone)/";
            founder.Send("click " + SelfGang + "Info/Impeach/ImpeachBtn");
            // The leader's own impeach click gives hint 292116. The elder's click asks for a
            // confirm, then starts the vote, which gives both roles a VoteBtn.
            founder.Screen(s => World.ShowsHint(s, World.TextOf(292116)));
            member.Send("click " + SelfGang + "Info/Impeach/ImpeachBtn");
            member.Screen(s => s.Contains(Confirm + "Desc: " + World.TextOf(292111)));
            member.Send("click " + Confirm + "RightBtn");
            member.Screen(s => World.ShowsHint(s, World.TextOf(292125)) && s.Contains(SelfGang + "Info/Impeach/VoteBtn"));
            founder.Screen(s => s.Contains(SelfGang + "Info/Impeach/VoteBtn"));
            founder.Send("click " + SelfGang + "Info/Impeach/VoteBtn");
            // The vote opens with one agreeing vote, none against and one valid vote; its hint
            // names the elder's title, the member and the founder.
            string running = founder.Screen(s => s.Contains(vote + "AgreeLab: " + string.Format(World.TextOf(9210186), 1)));
            Assert.Contains(vote + "VoteHintLab: " + string.Format(World.TextOf(9210188), "Elder", "Leader", "Founder"), running);
            Assert.Contains(vote + "DisagreeLab: " + string.Format(World.TextOf(9210185), 0), running);
            Assert.Contains(vote + "ValidVotesLab: " + string.Format(World.TextOf(9210187), 1), running);
            // The time left changes while it runs, so only its form is checked at the line's end,
            // as in 23h59m58s.
            Assert.Matches(@"\d\dh\d\dm\d\ds$", running.Split('\n').First(x => x.Contains(vote + "TimeLab: ")).TrimEnd());
            founder.Send("click " + vote + "CloseBtn");

            // The member leaves the guild.
            member.Send("click " + SelfGang + "MemberTab");
            member.Screen(s => s.Contains(SelfGang + "Member/MemberContent/QuitGangBtn"));
            member.Send("click " + SelfGang + "Member/MemberContent/QuitGangBtn");
            member.Screen(s => s.Contains(Confirm + "Desc: " + World.TextOf(290131)));
            member.Send("click " + Confirm + "RightBtn");
            // Leaving shows hint 290132 and closes the member's guild window, and the founder's
            // list loses its second row.
            member.Screen(s => World.ShowsHint(s, World.TextOf(290132)) && !s.Contains("SelfGangWin(Clone)"));
            founder.Screen(s => !s.Contains("MemberItem(Clone)#2/Name: Leader"));

            // The guild's events list its founding, the member's joining and leaving.
            const string events = SelfGang + "Member/EventContent/Events/Grid/EventItem(Clone)";
            founder.Send("click " + SelfGang + "MemberTab");
            founder.Send("click " + SelfGang + "Member/EventContentTab");
            string log = founder.Screen(s => s.Contains(events + "#3/Text: "));
            // Each event text is formatted with an empty first argument and trimmed, and the
            // matching event line must contain it. The founding names the founder, and the second
            // and third events name the member.
            Assert.Contains(string.Format(World.TextOf(9210191), "", "Founder").Trim(), log.Split('\n').First(x => x.Contains(events + "/Text: ")));
            Assert.Contains(string.Format(World.TextOf(9210192), "", "Leader").Trim(), log.Split('\n').First(x => x.Contains(events + "#2/Text: ")));
            Assert.Contains(string.Format(World.TextOf(9210193), "", "Leader").Trim(), log.Split('\n').First(x => x.Contains(events + "#3/Text: ")));
            member.Send("click " + Guilds + "CloseBtn");
            member.Screen(s => !s.Contains("GangPlatformWin(Clone)"));
            // The quit is sent before the using block disposes the client.
            founder.Send("quit");
        }
    }

    [Fact]
    public void ATeamFoundsAGuildWhichCallsUpListsGuildsNamesARivalTurnsApplicationsDownAndExpels()
    {
        const string wait = "UIRoot/Normal/GangCreateWaitWin(Clone)/";
        // The warden leads the founding team and the pilgrim later founds a rival guild; both are
        // debug clients, while the squire is a plainly joined client.
        using (Program warden = DebugClient("warden"))
        using (Program pilgrim = DebugClient("pilgrim"))
        {
            GiveItem(warden, 20004, 60);
            GiveItem(pilgrim, 20004, 50);
            Program squire = mWorld.Join("squire");

            // The warden's team of two founds the guild: the squire is asked and agrees.
            World.OpenSystem(warden, "GroupPlatformWin");
            warden.Screen(s => s.Contains(Platform + "BtnGrid/CreateGroupBtn"));
            warden.Send("click " + Platform + "BtnGrid/CreateGroupBtn");
            warden.Screen(s => s.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)/Have/Name: Warden"));
            World.OpenSystem(squire, "GroupPlatformWin");
            // The squire applies to the row whose leader is Warden; LineOf yields the row's path,
            // and ApplyBtn is appended to it.
            squire.Send("click " + LineOf(squire.Screen(s => LineOf(s, Platform + "Groups/Grid/GroupItem(Clone)", "/Leader/Name: Warden") != null), Platform + "Groups/Grid/GroupItem(Clone)", "/Leader/Name: Warden") + "/ApplyBtn");
            squire.Screen(s => World.ShowsHint(s, World.TextOf(10101)));
            warden.Send("click " + MyGroup + "ApplyTab");
            warden.Screen(s => s.Contains(MyGroup + "ApplyList/Applies/Grid/ApplyItem(Clone)/Name: Squire"));
            warden.Send("click " + MyGroup + "ApplyList/Applies/Grid/ApplyItem(Clone)/AcceptBtn");
            squire.Screen(s => s.Contains(MyGroup + "MyGroup/Members/MemberItem(Clone)#2/Have/Name: Squire"));
            squire.Send("click " + MyGroup + "CloseBtn");
            World.OpenSystem(warden, "GangPlatformWin");
            warden.Send("click " + Guilds + "CreateGangTab");
            warden.Screen(s => s.Contains(Guilds + "CreateGang/CreateGangBtn"));
            warden.Send("input " + Guilds + "CreateGang/NameInput Falcons");
            // The squire refuses the first founding, which ends it; it agrees to the second. The wait
            // window shows on both each time.
            foreach (string answer in new[] { "CancelBtn", "ReadyBtn" })
            {
                // Each pass founds anew from the create button; the name typed above stays in the
                // input.
                warden.Send("click " + Guilds + "CreateGang/CreateGangBtn");
                warden.Screen(s => s.Contains(Confirm + "RightBtn"));
                warden.Send("click " + Confirm + "RightBtn");
                // The founder's wait window shows a title with its own name and the guild's, plus
                // a countdown.
                warden.Screen(s => s.Contains(wait + "TitleLab: " + string.Format(World.TextOf(9210213), "Warden", "Falcons")) && s.Contains(wait + "Wait/Countdown"));
                string asked = squire.Screen(s => s.Contains(wait + "Members/Grid/MemberItem(Clone)#2/Name: Squire") && s.Contains(wait + "Ready/ReadyBtn"));
                // The founder's row already reads ready (text 9210216), while the squire's row has
                // no Ready part until it answers.
                Assert.Contains(wait + "Members/Grid/MemberItem(Clone)/Ready/Label: " + World.TextOf(9210216), asked);
                Assert.DoesNotContain(wait + "Members/Grid/MemberItem(Clone)#2/Ready", asked);
                squire.Send("click " + wait + "Ready/" + answer);
                // Either answer closes the wait window on both clients before the next pass.
                warden.Screen(s => !s.Contains("GangCreateWaitWin"));
                squire.Screen(s => !s.Contains("GangCreateWaitWin"));
            }
            // After the agreed founding, the warden's guild window shows Falcons with both team
            // members, 2 of 20.
            warden.Screen(s => s.Contains(SelfGang + "Info/NameLab: Falcons") && s.Contains(SelfGang + "Info/MemberCountLab: 2/20"));
            // Its team is done with: the warden breaks it up.
            warden.Send("click " + MyGroup + "MyGroupTab");
            warden.Send("click " + MyGroup + "MyGroup/LeftBottomGrid/DissolveGroupBtn");
            warden.Screen(s => s.Contains(Confirm + "Desc: " + World.TextOf(210022)));
            warden.Send("click " + Confirm + "RightBtn");
            warden.Screen(s => !s.Contains("MyGroupWin(Clone)") && !s.Contains("CommonPopConfirmWin"));

            // With no applications, turning them down is refused with the game's message; the
            // pilgrim applies from the guilds' ranking (its row's popup), and is turned down.
            warden.Send("click " + SelfGang + "MemberTab");
            warden.Send("click " + SelfGang + "Member/ApplyContentTab");
            // ClearBtn turns down every application; with none it still asks for a confirm, which
            // then leads to hint 290140.
            warden.Send("click " + SelfGang + "Member/ApplyContent/ClearBtn");
            warden.Screen(s => s.Contains(Confirm + "Desc: " + World.TextOf(290137)));
            warden.Send("click " + Confirm + "RightBtn");
            warden.Screen(s => World.ShowsHint(s, World.TextOf(290140)));
            const string rank = "UIRoot/Normal/RankWin(Clone)/";
            World.OpenSystem(pilgrim, "RankWin");
            pilgrim.Screen(s => s.Contains(rank + "Menu/Grid/MainMenuItem(Clone)#2"));
            // The second ranking menu and its first sub-list list the guilds, and each row's
            // School column shows the guild's leader.
            pilgrim.Send("click " + rank + "Menu/Grid/MainMenuItem(Clone)#2");
            pilgrim.Send("click " + rank + "Menu/Grid/MainMenuItem(Clone)#2/Subs/Grid/SubItem(Clone)");
            pilgrim.Screen(s => s.Contains(rank + "Right/List/Grid/Row(Clone)/Name: Falcons") && s.Contains(rank + "Right/List/Grid/Row(Clone)/School: Warden"));
            pilgrim.Send("click " + rank + "Right/List/Grid/Row(Clone)/Name");
            // Clicking a row's name opens a separate popup, listed as a window line; clicking the
            // popup applies to that guild.
            pilgrim.Screen(s => s.Contains("window UIRoot/Normal/RankApplyGangBtn(Clone)"));
            pilgrim.Send("click UIRoot/Normal/RankApplyGangBtn(Clone)");
            // The apply hint names Falcons, and the popup closes.
            pilgrim.Screen(s => World.ShowsHint(s, string.Format(World.TextOf(290017), "Falcons")) && !s.Contains("RankApplyGangBtn(Clone)"));
            pilgrim.Send("click " + rank + "CloseBtn");
            // The warden's apply tab, still open, lists the pilgrim's application with its fight
            // score of 1000.
            warden.Screen(s => s.Contains(SelfGang + "Member/ApplyContent/Applies/Grid/ApplyItem(Clone)/Name: Pilgrim") && s.Contains(SelfGang + "Member/ApplyContent/Applies/Grid/ApplyItem(Clone)/Fight: 1000"));
            warden.Send("click " + SelfGang + "Member/ApplyContent/ClearBtn");
            warden.Screen(s => s.Contains(Confirm + "RightBtn"));
            warden.Send("click " + Confirm + "RightBtn");
            // Turning down a real application gives hint 290139 and empties the list.
            warden.Screen(s => World.ShowsHint(s, World.TextOf(290139)) && !s.Contains("ApplyItem(Clone)/Name: Pilgrim"));

            // The call-up (the welfare list's fifth item) costs its items; the squire's main window
            // shows the call, which leads it to the call-up's place on the Wild Field.
            const string call = "UIRoot/Normal/GangCallWin(Clone)/";
            warden.Send("click " + SelfGang + "WelfareTab");
            warden.Screen(s => s.Contains(SelfGang + "Welfare/Welfares/Grid/WelfareItem(Clone)#5/OpenBtn"));
            warden.Send("click " + SelfGang + "Welfare/Welfares/Grid/WelfareItem(Clone)#5/OpenBtn");
            // The call-up window's first call is text 9210211, at a cost count of 10.
            warden.Screen(s => s.Contains(call + "Calls/Grid/CallItem(Clone)/Name: " + World.TextOf(9210211)) && s.Contains(call + "Calls/Grid/CallItem(Clone)/Cost/Count: 10"));
            warden.Send("click " + call + "Calls/Grid/CallItem(Clone)/CallBtn");
            // Calling shows hint 292123 and closes the window.
            warden.Screen(s => World.ShowsHint(s, World.TextOf(292123)) && !s.Contains("GangCallWin"));
            const string tip = World.Main + "TipsView/FixedBoss/Grid/FixedBossTip(Clone)";
            // The squire's main window must show a fourth fixed tip; LineOf then gives the last
            // tip on the screen whose line ends with /Child/Btn, and that tip's button is clicked.
            string called = LineOf(squire.Screen(s => s.Contains(tip + "#4/Child/Btn")), tip, "/Child/Btn");
            squire.Send("click " + called.Substring(called.IndexOf(tip)) + "/Child/Btn");
            // The tip's confirm names the place (15, 23) on map text 1100701; accepting opens the
            // map hint for that map.
            squire.Screen(s => s.Contains(Confirm + "Desc: " + string.Format(World.TextOf(292124), "(15, 23)", World.TextOf(1100701))));
            squire.Send("click " + Confirm + "RightBtn");
            squire.Screen(s => s.Contains("UIRoot/Normal/MapHintWin(Clone)/Content/Name: " + World.TextOf(1100701)));
            // A second call-up finds the items spent: the game's message.
            warden.Send("click " + SelfGang + "Welfare/Welfares/Grid/WelfareItem(Clone)#5/OpenBtn");
            warden.Screen(s => s.Contains(call + "Calls/Grid/CallItem(Clone)/CallBtn"));
            warden.Send("click " + call + "Calls/Grid/CallItem(Clone)/CallBtn");
            // The refused second call also closes the call-up window.
            warden.Screen(s => World.ShowsHint(s, World.TextOf(1900015)) && !s.Contains("GangCallWin"));

            // The pilgrim founds a guild of its own; the guild list (the welfare list's sixth item)
            // shows both with their hall's level and their lodge's members.
            const string list = "UIRoot/Normal/GangListWin(Clone)/AddGang/Gangs/Grid/GangItem(Clone)";
            World.OpenSystem(pilgrim, "GangPlatformWin");
            pilgrim.Send("click " + Guilds + "CreateGangTab");
            pilgrim.Screen(s => s.Contains(Guilds + "CreateGang/CreateGangBtn"));
            // The name Falcons is already taken, so founding with it is refused with hint 1800186;
            // the pilgrim stays on the create page and tries Herons.
            pilgrim.Send("input " + Guilds + "CreateGang/NameInput Falcons");
            pilgrim.Send("click " + Guilds + "CreateGang/CreateGangBtn");
            pilgrim.Screen(s => s.Contains(Confirm + "RightBtn"));
            pilgrim.Send("click " + Confirm + "RightBtn");
            pilgrim.Screen(s => World.ShowsHint(s, World.TextOf(1800186)));
            pilgrim.Send("input " + Guilds + "CreateGang/NameInput Herons");
            pilgrim.Send("click " + Guilds + "CreateGang/CreateGangBtn");
            pilgrim.Screen(s => s.Contains(Confirm + "RightBtn"));
            pilgrim.Send("click " + Confirm + "RightBtn");
            pilgrim.Screen(s => s.Contains(SelfGang + "Info/NameLab: Herons"));
            warden.Send("click " + SelfGang + "Welfare/Welfares/Grid/WelfareItem(Clone)#6/OpenBtn");
            // The list is awaited until both guilds are in it, and the Herons row path comes from
            // LineOf.
            string herons = LineOf(warden.Screen(s => LineOf(s, list, "/Name: Herons") != null && LineOf(s, list, "/Name: Falcons") != null), list, "/Name: Herons");
            // A predicate that always holds takes the screen as it is now, for the assertions on
            // both rows.
            string guilds = warden.Screen(s => true);
            // Herons has only its founder, 1/20, at hall level 1; Falcons still has both members,
            // 2/20.
            Assert.Contains(herons + "/Count: 1/20", guilds);
            Assert.Contains(herons + "/Level: 1", guilds);
            Assert.Contains(LineOf(guilds, list, "/Name: Falcons") + "/Count: 2/20", guilds);
            warden.Send("click UIRoot/Normal/GangListWin(Clone)/CloseBtn");

            // The seven dragons' rivals (the seventh item): the guild itself is refused with the game's
            // message; the Herons are named. The results (the eighth) show them as today's rival.
            const string rivals = "UIRoot/Normal/SevenDragonSetRivalWin(Clone)/";
            warden.Send("click " + SelfGang + "Welfare/Welfares/Grid/WelfareItem(Clone)#7/OpenBtn");
            string own = LineOf(warden.Screen(s => LineOf(s, rivals + "Gangs/Grid/GangItem(Clone)", "/Name: Falcons") != null), rivals + "Gangs/Grid/GangItem(Clone)", "/Name: Falcons");
            // Selecting the warden's own guild and setting it as rival is refused with hint
            // 292002.
            warden.Send("click " + own.Substring(own.IndexOf(rivals)));
            warden.Send("click " + rivals + "SetRivalBtn");
            warden.Screen(s => World.ShowsHint(s, World.TextOf(292002)));
            string other = LineOf(warden.Screen(s => true), rivals + "Gangs/Grid/GangItem(Clone)", "/Name: Herons");
            warden.Send("click " + other.Substring(other.IndexOf(rivals)));
            warden.Send("click " + rivals + "SetRivalBtn");
            // Setting Herons lists it among the rivals, fills count text 360009 with 1 and 2, and
            // marks its guild row with a Rival label.
            warden.Screen(s => s.Contains(rivals + "Rivals/Grid/RivalItem(Clone)/Name: Herons") && s.Contains(rivals + "Rivals/Count: " + string.Format(World.TextOf(360009), 1, 2)) && s.Contains(other.Substring(other.IndexOf(rivals)) + "/Rival/Label"));
            warden.Send("click " + rivals + "CloseBtn");
            const string results = "UIRoot/Normal/GangSevenDragonResultWin(Clone)/Results/Grid/ResultItem(Clone)";
            warden.Send("click " + SelfGang + "Welfare/Welfares/Grid/WelfareItem(Clone)#8/OpenBtn");
            // The first result row, named text 9210219, shows Herons today; its yesterday place
            // and the second row's today place read text 292006.
            string result = warden.Screen(s => s.Contains(results + "/Today: Herons"));
            Assert.Contains(results + "/Name: " + World.TextOf(9210219), result);
            Assert.Contains(results + "/Yesterday: " + World.TextOf(292006), result);
            Assert.Contains(results + "#2/Today: " + World.TextOf(292006), result);
            warden.Send("click UIRoot/Normal/GangSevenDragonResultWin(Clone)/CloseBtn");

            // The warden expels the squire from the squire's row of the members.
            const string menu = "UIRoot/Normal/TargetRoleLiteInfoAndMenuWin(Clone)/Bg/Menu/Grid/MenuItem(Clone)";
            warden.Send("click " + SelfGang + "MemberTab");
            warden.Send("click " + SelfGang + "Member/MemberContentTab");
            // The squire's row is second, with a fight score of 1000.
            warden.Screen(s => s.Contains(SelfGang + "Member/MemberContent/Members/Grid/MemberItem(Clone)#2/Name: Squire") && s.Contains(SelfGang + "Member/MemberContent/Members/Grid/MemberItem(Clone)#2/FightScore: 1000/1000"));
            warden.Send("click " + SelfGang + "Member/MemberContent/Members/Grid/MemberItem(Clone)#2");
            // The expel item is found in the menu by its name, text 9210189, through LineOf.
            warden.Send("click " + LineOf(warden.Screen(s => LineOf(s, menu, "/Name: " + World.TextOf(9210189)) != null), menu, "/Name: " + World.TextOf(9210189)));
            warden.Screen(s => s.Contains(Confirm + "Desc: " + string.Format(World.TextOf(420305), "Squire")));
            warden.Send("click " + Confirm + "RightBtn");
            // Expelling shows hint 300101 to the warden and a hint naming Falcons to the squire,
            // and removes the squire's row.
            warden.Screen(s => World.ShowsHint(s, World.TextOf(300101)) && !s.Contains("MemberItem(Clone)#2/Name: Squire"));
            squire.Screen(s => World.ShowsHint(s, string.Format(World.TextOf(290143), "Falcons")));
            warden.Send("click " + Guilds + "CloseBtn");
            warden.Screen(s => !s.Contains("GangPlatformWin(Clone)"));
            warden.Send("quit");
            pilgrim.Send("quit");
        }
    }

    [Fact]
    public void AGuildSkillIsTrainedToItsNextLevelAndOneAboveTheRolesLevelIsRefused()
    {
        using (Program founder = DebugClient("trainer"))
        {
            GiveItem(founder, 20004, 50);
            GiveItem(founder, 20001, 1000);
            // FoundGuild returns with the guild window open and showing the new name.
            FoundGuild(founder, "Owls");

            // The skills open from the welfare list; the first skill of the first type is chosen.
            const string skill = "UIRoot/Normal/GangSkillWin(Clone)/";
            founder.Send("click " + SelfGang + "WelfareTab");
            founder.Screen(s => s.Contains(SelfGang + "Welfare/Welfares/Grid/WelfareItem(Clone)#3/OpenBtn"));
            founder.Send("click " + SelfGang + "Welfare/Welfares/Grid/WelfareItem(Clone)#3/OpenBtn");
            // The third welfare item opens the skills window on the first skill: progress 0 of 20,
            // level 0, needing role level 1 by text 290813.
            founder.Screen(s => s.Contains(skill + "Right/NameLab: " + World.TextOf(9210173)) && s.Contains(skill + "Right/Progress/Label: 0/20") && s.Contains(skill + "Right/LvLab: Lv.0") && s.Contains(skill + "Right/PracticeLab: " + string.Format(World.TextOf(290813), 1)));

            // A training adds to the skill; the one-key training, confirmed for its cost, reaches the next level.
            founder.Send("click " + skill + "Right/Content/OnceBtn");
            // One training adds 10, half of the 20 the next level needs, and shows hint 290814.
            founder.Screen(s => s.Contains(skill + "Right/Progress/Label: 10/20") && World.ShowsHint(s, World.TextOf(290814)));
            founder.Send("click " + skill + "Right/Content/OneKeyBtn");
            founder.Screen(s => s.Contains(Confirm + "RightBtn"));
            founder.Send("click " + Confirm + "RightBtn");
            // The one-key training fills the remaining 10 of 20: the skill reaches Lv.1 in both
            // the panel and the skill list, and progress starts over at 0/20.
            string trained = founder.Screen(s => s.Contains(skill + "Right/CurAttrLab: " + World.TextOf(9210176)) && s.Contains(skill + "Skills/Grid/SkillItem(Clone)/Level: Lv.1"));
            Assert.Contains(skill + "Right/LvLab: Lv.1", trained);
            Assert.Contains(skill + "Right/NextAttrLab: " + World.TextOf(9210177), trained);
            Assert.Contains(skill + "Right/Progress/Label: 0/20", trained);

            // A skill of the second type needs a higher role level: the game's message.
            founder.Send("click " + skill + "Types/Grid/TypeItem(Clone)#2");
            // The second type's skill needs role level 99, shown by the same text; clicking
            // training repeats that text as a hint.
            founder.Screen(s => s.Contains(skill + "Right/NameLab: " + World.TextOf(9210174)) && s.Contains(skill + "Right/PracticeLab: " + string.Format(World.TextOf(290813), 99)));
            founder.Send("click " + skill + "Right/Content/OnceBtn");
            founder.Screen(s => World.ShowsHint(s, string.Format(World.TextOf(290813), 99)));
            founder.Send("click " + skill + "CloseBtn");
            founder.Screen(s => !s.Contains("GangSkillWin(Clone)"));
            founder.Send("quit");
        }
    }

    [Fact]
    public void TheGuildShopSellsItsGoodsUpToTheDaysLimit()
    {
        using (Program founder = DebugClient("shopper"))
        {
            GiveItem(founder, 20004, 50);
            GiveItem(founder, 20003, 100);
            FoundGuild(founder, "Larks");

            // The shop opens from the welfare list; its first goods sell two a day.
            const string buy = "UIRoot/Normal/GangShopWin(Clone)/ShopPage/BuyPage/";
            founder.Send("click " + SelfGang + "WelfareTab");
            founder.Screen(s => s.Contains(SelfGang + "Welfare/Welfares/Grid/WelfareItem(Clone)#4/OpenBtn"));
            founder.Send("click " + SelfGang + "Welfare/Welfares/Grid/WelfareItem(Clone)#4/OpenBtn");
            // The fourth welfare item opens the shop on Healing Potion, with 2 left today and none
            // held.
            founder.Screen(s => s.Contains(buy + "Right/Name: Healing Potion") && s.Contains(buy + "Right/Limit: Today: 2 left") && s.Contains(buy + "Right/Have: Have: 0"));
            founder.Send("click " + buy + "Right/BuyBtn");
            // Each purchase lowers the day's remainder by one and raises the count held by one.
            founder.Screen(s => s.Contains(buy + "Right/Limit: Today: 1 left") && s.Contains(buy + "Right/Have: Have: 1"));
            founder.Send("click " + buy + "Items/Grid/ShopItem(Clone)#2");
            founder.Screen(s => s.Contains(buy + "Right/Name: " + World.TextOf(1900030)));
            founder.Send("click " + buy + "Right/BuyBtn");
            // A new role has one Jade Pendant already.
            founder.Screen(s => s.Contains(buy + "Right/Have: Have: 2"));
            founder.Send("click " + buy + "Items/Grid/ShopItem(Clone)");
            founder.Screen(s => s.Contains(buy + "Right/Name: Healing Potion"));
            founder.Send("click " + buy + "Right/BuyBtn");
            // Back on the potion after the other goods, the second purchase leaves 0 for today and
            // 2 held.
            founder.Screen(s => s.Contains(buy + "Right/Limit: Today: 0 left") && s.Contains(buy + "Right/Have: Have: 2"));

            // A third is past the day's limit: the game's message.
            founder.Send("click " + buy + "Right/BuyBtn");
            // The refusal text 10137 is looked for anywhere on the screen, not as a hint.
            founder.Screen(s => s.Contains(World.TextOf(10137)));
            founder.Send("click UIRoot/Normal/GangShopWin(Clone)/CloseBtn");
            founder.Screen(s => !s.Contains("GangShopWin(Clone)"));

            // The invitation window (GangInviteWin) lists friends in the world of level 25 in no
            // guild: none at first. Once a role makes the leader its friend from the chat and then
            // reaches that level, it is invited; its main window shows the invitation, which asks it,
            // and it joins.
            const string invite = "UIRoot/Normal/GangInviteWin(Clone)/";
            const string chat = "UIRoot/Normal/ChatMainWin(Clone)/";
            founder.Send("click " + SelfGang + "MemberTab");
            founder.Screen(s => s.Contains(SelfGang + "Member/MemberContent/InviteBtn"));
            founder.Send("click " + SelfGang + "Member/MemberContent/InviteBtn");
            // With no friend fitting, the invitation window shows text 290705.
            founder.Screen(s => s.Contains(invite + "TipsLab: " + World.TextOf(290705)));
            founder.Send("click " + invite + "CloseBtn");
            using (Program recruit = DebugClient("recruit"))
            {
                // The founder posts to the chat so that the recruit finds a line carrying the
                // founder's head.
                founder.Send("click UIRoot/Normal/FullChatWin(Clone)/ChatBtn");
                founder.Screen(s => s.Contains(chat + "Input/Keyboard/SendBtn"));
                founder.Send("input " + chat + "Input/Keyboard/Text join the Larks");
                founder.Send("click " + chat + "Input/Keyboard/SendBtn");
                founder.Send("click " + chat + "CloseBtn");
                recruit.Send("click UIRoot/Normal/FullChatWin(Clone)/ChatBtn");
                // LineOf finds the chat line whose head is named Shopper, and its Head is clicked
                // to open the role menu.
                recruit.Send("click " + LineOf(recruit.Screen(s => LineOf(s, chat, "/Head/Name: Shopper") != null), chat, "/Head/Name: Shopper") + "/Head");
                const string menu = "UIRoot/Normal/TargetRoleLiteInfoAndMenuWin(Clone)/Bg/Menu/Grid/MenuItem(Clone)";
                // The menu item named text 200110 is found by name and clicked.
                recruit.Send("click " + LineOf(recruit.Screen(s => LineOf(s, menu, "/Name: " + World.TextOf(200110)) != null), menu, "/Name: " + World.TextOf(200110)));
                // The friend's hint may be gone by the next look; the invitation list below shows the friend.
                recruit.Screen(s => World.ShowsHint(s, World.TextOf(10075)) || !s.Contains("TargetRoleLiteInfoAndMenuWin"));
                recruit.Send("click " + chat + "CloseBtn");
                // SetLevel works through the recruit's own test window, which only a debug client
                // has.
                SetLevel(recruit, 25);
                // The founder's chat window must be gone and its InviteBtn showing before the
                // invitation list is opened again.
                founder.Screen(s => s.Contains(SelfGang + "Member/MemberContent/InviteBtn") && !s.Contains("ChatMainWin(Clone)"));
                founder.Send("click " + SelfGang + "Member/MemberContent/InviteBtn");
                // The recruit now appears in the friend list, its row named Recruit.
                founder.Screen(s => s.Contains(invite + "Friends/Grid/FriendItem(Clone)/Info/") && s.Contains("/Name: Recruit"));
                founder.Send("click " + invite + "Friends/Grid/FriendItem(Clone)/InviteBtn");
                recruit.Screen(s => s.Contains(World.Main + "TipsView/GangInvite/Child/Btn"));
                recruit.Send("click " + World.Main + "TipsView/GangInvite/Child/Btn");
                // The invitation's confirm names the founder and the guild; accepting shows hint
                // 290703 with Larks.
                recruit.Screen(s => s.Contains(Confirm + "Desc: " + string.Format(World.TextOf(290701), "Shopper", "Larks")));
                recruit.Send("click " + Confirm + "RightBtn");
                recruit.Screen(s => World.ShowsHint(s, string.Format(World.TextOf(290703), "Larks")));
                founder.Send("click " + invite + "CloseBtn");
                // After the invitation window closes, the founder's members list shows the recruit
                // second.
                founder.Screen(s => s.Contains(SelfGang + "Member/MemberContent/Members/Grid/MemberItem(Clone)#2/Name: Recruit"));
                recruit.Send("quit");
            }
            founder.Send("quit");
        }
    }

    /// <summary>Gives the debug client's role items through its test window's additem command.</summary>
    internal static void GiveItem(Program client, int item, int count)
    {
        // OpenBtn both opens and closes the test window, so the last click below closes it again.
        const string test = "UIRoot/Normal/TestView(Clone)/";
        const string gm = test + "Content/Panel/GMCmdWin(Clone)/";
        client.Send("click " + test + "OpenBtn");
        // The second command button must be labelled additem before it is chosen.
        client.Screen(s => s.Contains(gm + "Cmds/CmdBtn(Clone)#2/Label: additem"));
        client.Send("click " + gm + "Cmds/CmdBtn(Clone)#2");
        // The parameter line is the item and then the count, as in 20004 50.
        client.Send("input " + gm + "Param " + item + " " + count);
        client.Send("click " + gm + "SendBtn");
        // Any text containing a plus sign and the count, as +50 does, ends the wait.
        client.Screen(s => s.Contains("+" + count));
        client.Send("click " + test + "OpenBtn");
    }

    /// <summary>Sets the debug client's role's level through its test window's setlevel command.</summary>
    static void SetLevel(Program client, int level)
    {
        const string test = "UIRoot/Normal/TestView(Clone)/";
        const string gm = test + "Content/Panel/GMCmdWin(Clone)/";
        client.Send("click " + test + "OpenBtn");
        // Here the first command button must be labelled setlevel.
        client.Screen(s => s.Contains(gm + "Cmds/CmdBtn(Clone)/Label: setlevel"));
        client.Send("click " + gm + "Cmds/CmdBtn(Clone)");
        client.Send("input " + gm + "Param " + level);
        client.Send("click " + gm + "SendBtn");
        // Either Lv.25 or : 25 anywhere on the screen ends the wait for level 25.
        client.Screen(s => s.Contains("Lv." + level) || s.Contains(": " + level));
        client.Send("click " + test + "OpenBtn");
    }

    /// <summary>The path of the last node under the prefix whose line ends with the ending, without it.</summary>
    static string LineOf(string screen, string prefix, string ending)
    {
        // Every line is scanned and the last match is kept, so among several matching rows the
        // lowest on the screen wins; no match gives null.
        string found = null;
        foreach (string line in screen.Split('\n'))
        {
            int at = line.IndexOf(prefix);
            // The prefix may stand anywhere in the line. The path runs from it up to the ending,
            // with trailing blanks dropped first: with prefix A/Grid/Item(Clone) and ending /Name:
            // X, the line  A/Grid/Item(Clone)#2/Name: X gives A/Grid/Item(Clone)#2.
            if (at >= 0 && line.TrimEnd().EndsWith(ending))
                found = line.Substring(at, line.TrimEnd().Length - ending.Length - at);
        }
        return found;
    }

    /// <summary>The client's role founds a guild of the name from the guild list's create page.</summary>
    internal static void FoundGuild(Program client, string name)
    {
        // No team or wait window is involved here: the create page's confirm alone founds the
        // guild, and the helper returns once the guild window shows the name.
        World.OpenSystem(client, "GangPlatformWin");
        client.Screen(s => s.Contains(Guilds + "CreateGangTab"));
        client.Send("click " + Guilds + "CreateGangTab");
        client.Screen(s => s.Contains(Guilds + "CreateGang/CreateGangBtn"));
        client.Send("input " + Guilds + "CreateGang/NameInput " + name);
        client.Send("click " + Guilds + "CreateGang/CreateGangBtn");
        client.Screen(s => s.Contains(Confirm + "RightBtn"));
        client.Send("click " + Confirm + "RightBtn");
        client.Screen(s => s.Contains(SelfGang + "Info/NameLab: " + name));
    }

    /// <summary>A client in debug mode on this world's server, logged in with a new account, in the main city.</summary>
    static Program DebugClient(string account)
    {
        // Each client gets a fresh directory under the temp path, named by a new GUID, so no two
        // clients share data.
        string data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "game-tests-" + System.Guid.NewGuid().ToString("N"));
        System.IO.Directory.CreateDirectory(data);
        string setting = System.IO.File.ReadAllText(System.IO.Path.Combine(TestPaths.Root, "Resources", "appSetting.json"));
        // The shipped appSetting.json is copied with its server port replaced and debugMode turned
        // on; the switch only changes if the file spells it with exactly one space after the
        // colon.
        System.IO.File.WriteAllText(System.IO.Path.Combine(data, "appSetting.json"), setting.Replace(":7002/", ":7601/").Replace("\"debugMode\": false", "\"debugMode\": true"));
        var client = new Program("host", "Game.dll", data, 10000);
        const string login = "UIRoot/Normal/LoginView(Clone)/";
        client.Screen(s => s.Contains(login + "LoginBtn"));
        client.Send("input " + login + "Account " + account);
        client.Send("input " + login + "Password secret");
        client.Send("click " + login + "LoginBtn");
        // The server list must show the server named Local before the game login is clicked.
        client.Screen(s => s.Contains("ServerView(Clone)/ServerBtn/Name: Local"));
        client.Send("click UIRoot/Normal/ServerView(Clone)/LoginGameBtn");
        client.Screen(s => s.Contains("CreateRoleWin(Clone)/CreateBtn"));
        // The role is named after the account with its first letter raised, so warden gives
        // Warden, the name the screens show; an empty account throws here.
        client.Send("input UIRoot/Normal/CreateRoleWin(Clone)/NameInput " + char.ToUpperInvariant(account[0]) + account.Substring(1));
        client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/CreateBtn");
        // The client is returned once the main window's ExtendBtn shows and the role creation
        // window is gone.
        client.Screen(s => s.Contains(World.Main + "ExtendBtn") && !s.Contains("CreateRoleWin"));
        return client;
    }
}
