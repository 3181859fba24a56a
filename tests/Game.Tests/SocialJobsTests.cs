using Xunit;

public class SocialWorld : World
{
    Program mOther;

    public SocialWorld() : base(7580, "social") {}

    /// <summary>A second player on the same server, for the jobs that take two.</summary>
    public Program Other
    {
        get { return mOther ?? (mOther = Join("mate")); }
    }
}

/// <summary>
/// The social jobs from the main window: chat, mail, friends, bulletins, marriage and sworn
/// brothers, with a second client where a job takes two players.
/// </summary>
public class SocialJobsTests : IClassFixture<SocialWorld>
{
    const string FullChat = "UIRoot/Normal/FullChatWin(Clone)/";
    const string Chat = "UIRoot/Normal/ChatMainWin(Clone)/";
    readonly SocialWorld mWorld;

    public SocialJobsTests(SocialWorld world)
    {
        mWorld = world;
    }

    [Fact]
    public void WorldLinesShowInBothClientsAndALineTooSoonShowsTheGamesMessage()
    {
        Program me = mWorld.Client;
        Program other = mWorld.Other;
        me.Send("click " + FullChat + "ChatBtn");
        me.Screen(s => s.Contains(Chat + "Input/Keyboard/SendBtn"));
        me.Send("input " + Chat + "Input/Keyboard/Text hello all");
        me.Send("click " + Chat + "Input/Keyboard/SendBtn");
        me.Screen(s => s.Contains(": [World] Social: hello all"));
        // The world channel's cooldown refuses a second line at once.
        me.Send("input " + Chat + "Input/Keyboard/Text second line");
        me.Send("click " + Chat + "Input/Keyboard/SendBtn");
        Assert.Contains("DefPopHintWin(Clone)/Hints/Template(Clone): " + World.TextOf(220026).Replace("{0}", "1"), me.Screen(s => s.Contains("DefPopHintWin")));
        me.Send("wait 1");
        me.Send("click " + Chat + "Input/Keyboard/SendBtn");
        string screen = me.Screen(s => s.Contains(": [World] Social: second line"));
        Assert.Contains(Chat + "Messages/List/Table/Item(Clone)/Line(Clone)/Text: [World] Social: hello all", screen);
        Assert.Contains(Chat + "Messages/List/Table/Item(Clone)#2/Line(Clone)/Text: [World] Social: second line", screen);
        // The other player reads both lines in the main window's chat panel, the sender's name a link.
        screen = other.Screen(s => s.Contains("[World] Social: [/url][-]second line"));
        Assert.Contains(FullChat + "Messages/List/Table/Item(Clone)/Line(Clone)/Text: [url=790:", screen);
        Assert.Contains("[World] Social: [/url][-]hello all", screen);
        me.Send("click " + Chat + "CloseBtn");
        me.Screen(s => !s.Contains(Chat));
    }
}
