/*
 * Drives the game's social features end to end through live clients: each step sends a click or
 * input naming a UI path, then sets a condition on the text that client reports of its screen. The
 * world's server can also be told to send notices and announcements or to start and end a guild
 * war. One SocialWorld is shared by every test of the class, so the main client "Social" and the
 * second client "mate" keep their roles, friends and bags from test to test. Tests that need fresh
 * roles make their own through AtServerScreen and JoinAs. Helpers read the screen text to find the
 * path of a menu item, shop good, bag cell or chat head by its shown name, since those paths carry
 * clone indexes that depend on order.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>
/// A world on its own port, named "social", with two more ways to get clients: a fresh login that
/// stops on the server screen, and one second player that is made on first use and then kept.
/// </summary>
public class SocialWorld : World
{
    /// <summary>
    /// The world's own port; AtServerScreen writes the next port, 7591, into each new client's
    /// settings.
    /// </summary>
    const int Port = 7590;
    /// <summary>
    /// Empty until Other is first read; from then on every test that takes two players sees this
    /// same role.
    /// </summary>
    Program mOther;

    public SocialWorld() : base(Port, "social") {}

    /// <summary>
    /// A client of its own logged in with a new account, on the server screen (the login bulletin
    /// opens there); the test ends it.
    /// </summary>
    public Program AtServerScreen(string account)
    {
        // A new directory under the system temp path for each call; the GUID's "N" format is 32
        // hex digits with no hyphens, so no two clients share a settings file.
        string data = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(data);
        // Read fresh from the shared resources on every call, so each copy starts from the same
        // settings.
        string setting = File.ReadAllText(Path.Combine(TestPaths.Root, "Resources", "appSetting.json"));
        // Only the ":7002/" text is swapped: with Port 7590 it becomes ":7591/", and the rest of
        // the file is written as read.
        File.WriteAllText(Path.Combine(data, "appSetting.json"), setting.Replace(":7002/", ":" + (Port + 1) + "/"));
        var client = new Program("host", "Game.dll", data, 10000);
        // Path prefix of the login view; the account, password and button below are all its
        // children.
        const string login = "UIRoot/Normal/LoginView(Clone)/";
        // The login view must be on screen before the account and password are typed into it.
        client.Screen(s => s.Contains(login + "LoginBtn"));
        // The account is the command's last word, so it must hold no spaces; every caller passes a
        // single word.
        client.Send("input " + login + "Account " + account);
        client.Send("input " + login + "Password secret");
        // Returned right after the click: the caller's next screen condition picks what comes
        // next, the bulletin or the server view that JoinAs looks for.
        client.Send("click " + login + "LoginBtn");
        return client;
    }

    /// <summary>A second player on the same server, for the jobs that take two.</summary>
    public Program Other
    {
        // Only the first read joins "mate"; the ?? hands back the stored client on every later
        // read, across all tests of the class, since the world is shared.
        get { return mOther ?? (mOther = Keep(Join("mate"))); }
    }
}

/// <summary>
/// The social jobs from the main window: chat, mail, friends, bulletins, marriage and sworn
/// brothers, with a second client where a job takes two players.
/// </summary>
public class SocialJobsTests : IClassFixture<SocialWorld>, System.IDisposable
{
    /// <summary>
    /// Path prefixes: FullChat is the chat strip of the main screen whose ChatBtn opens the chat
    /// window; Chat, EmoLink, Cost and Horn are the chat window and its emoticon, paid-line and
    /// horn windows.
    /// </summary>
    const string FullChat = "UIRoot/Normal/FullChatWin(Clone)/";
    const string Chat = "UIRoot/Normal/ChatMainWin(Clone)/";
    const string EmoLink = "UIRoot/Normal/ChatEmoLinkWin(Clone)/";
    const string Cost = "UIRoot/Normal/ChatCostWin(Clone)/";
    const string Horn = "UIRoot/Normal/ChatHornWin(Clone)/";
    /// <summary>
    /// The shared world from IClassFixture: xUnit builds it once for the class but builds a new
    /// SocialJobsTests for each test.
    /// </summary>
    readonly SocialWorld mWorld;

    public SocialJobsTests(SocialWorld world)
    {
        mWorld = world;
    }

    /// <summary>
    /// xUnit disposes each test's instance after the test, whether it passed or failed, so EndTest
    /// runs after every test.
    /// </summary>
    public void Dispose()
    {
        mWorld.EndTest();
    }

    [Fact]
    public void WorldLinesShowInBothClientsAndALineTooSoonShowsTheGamesMessage()
    {
        // The main role, whose name shows as "Social" in chat lines; the other is the "mate" role,
        // shown as "Mate".
        Program me = mWorld.Client;
        Program other = mWorld.Other;
        me.Send("click " + FullChat + "ChatBtn");
        // The send button shows only once the chat window is open.
        me.Screen(s => s.Contains(Chat + "Input/Keyboard/SendBtn"));
        // The first line ends with an emoticon and an item of the bag picked in the emoticon window:
        // the emoticon's key, which the emoticon font draws, and the item's link.
        me.Send("input " + Chat + "Input/Keyboard/Text hello all");
        me.Send("click " + Chat + "Input/Keyboard/EmoBtn");
        // The second emoticon must show its key "[emo_laugh]" before it is clicked, so the click
        // lands on a built grid.
        me.Screen(s => s.Contains(EmoLink + "Emo/Grid/EmoItem(Clone)#2 [emo_laugh]"));
        me.Send("click " + EmoLink + "Emo/Grid/EmoItem(Clone)#2");
        // The menu's second entry turns the window to the bag's items, which the next condition
        // waits for.
        me.Send("click " + EmoLink + "Menu/Grid/MenuItem(Clone)#2");
        me.Screen(s => s.Contains(EmoLink + "Items/Grid/ItemView(Clone)/PropItem(Clone)"));
        me.Send("click " + EmoLink + "Items/Grid/ItemView(Clone)");
        me.Send("click " + EmoLink + "CloseBtn");
        // The input now reads "hello all#02[Silver Pouch]": the emoticon added as "#02", the item
        // as its bracketed name; the emoticon window must also be gone.
        me.Screen(s => s.Contains(Chat + "Input/Keyboard/Text: hello all#02[Silver Pouch]") && !s.Contains(EmoLink));
        me.Send("click " + Chat + "Input/Keyboard/SendBtn");
        // The start of the line as the chat shows it: the item became a url link, so only the text
        // before the link's id is matched here and its name and closing tags are checked apart.
        const string line = "hello all#02[url=711:";
        me.Screen(s => s.Contains(": [World] Social: " + line) && s.Contains("[Silver Pouch][-][/url]"));
        // The world channel's cooldown (3 s) refuses a second line at once.
        me.Send("input " + Chat + "Input/Keyboard/Text second line");
        me.Send("click " + Chat + "Input/Keyboard/SendBtn");
        // This hint's text holds a placeholder filled at run time; only the part before its first
        // '{' is matched. A text with no '{' would give IndexOf -1 and make Substring throw.
        string tooSoon = World.TextOf(220026);
        me.Screen(s => s.Contains("DefPopHintWin") && s.Contains(tooSoon.Substring(0, tooSoon.IndexOf('{'))));
        // Three seconds pass the cooldown; the refused line is still in the input, so the next
        // click sends "second line" with no new input.
        me.Send("wait 3");
        me.Send("click " + Chat + "Input/Keyboard/SendBtn");
        string screen = me.Screen(s => s.Contains(": [World] Social: second line"));
        // The own line carries a head named Social; HeadOf returns the path of the last such head,
        // so null would mean the head was missing.
        Assert.NotNull(HeadOf(screen, "Social"));
        Assert.Contains("/Player(Clone)/Text(Clone)/Label: " + line, screen);
        // The other player reads both lines in the main window's chat panel, the sender's name a link.
        screen = other.Screen(s => s.Contains("[World] Social: [/url][-]second line"));
        Assert.Contains(World.Main + "Chat/Messages/List/Table/Item(Clone)", screen);
        Assert.Contains("[World] Social: [/url][-]" + line, screen);

        // A paid line: its window shows the price; an empty line is refused with the game's
        // message, a said one costs 5 silver and reaches the world at once.
        me.Send("click " + Chat + "CostBtn");
        // The send button is on only once the world's chat group has come.
        me.Screen(s => s.Contains(Cost + "Title: 5[50C850][Silver][-]") && s.Contains("button " + Cost + "SendBtn\n"));
        // Clicked with an empty input first: the refusal is hint 310103.
        me.Send("click " + Cost + "SendBtn");
        me.Screen(s => World.ShowsHint(s, World.TextOf(310103)));
        me.Send("input " + Cost + "Input paid words");
        me.Send("click " + Cost + "SendBtn");
        other.Screen(s => s.Contains("[World] Social: [/url][-]paid words"));
        // Once the paid line is sent its input is emptied: "Input: " is followed at once by the
        // line end.
        me.Screen(s => s.Contains("/Player(Clone)/Text(Clone)/Label: paid words") && s.Contains(Cost + "Input: \n"));
        me.Send("click " + Cost + "CloseBtn");
        me.Send("click " + Chat + "CloseBtn");
        // Both windows must be gone before the next test starts from the main screen.
        me.Screen(s => !s.Contains(Chat) && !s.Contains(Cost));
    }

    [Fact]
    public void TheLoginBulletinShowsTheServersNoticesAndAHornLineScrollsInTheWorld()
    {
        const string bulletin = "UIRoot/Normal/BulletinWin(Clone)/";
        // A fresh account, so the login bulletin opens; using disposes the client even when an
        // assertion fails, and quit is sent first on the normal path.
        using (Program reader = mWorld.AtServerScreen("reader"))
        {
            // Waiting for the second item's title means both items are built before the assertions
            // read them.
            string screen = reader.Screen(s => s.Contains(bulletin + "Items/Grid/Item(Clone)#2/Title"));
            Assert.Contains(bulletin + "Items/Grid/Item(Clone)/Title: Welcome", screen);
            Assert.Contains(bulletin + "Items/Grid/Item(Clone)#2/Title: Maintenance", screen);
            // The first item is selected when the window opens: its text is already in the
            // content.
            Assert.Contains(bulletin + "Content/Desc: The server opens its gates: welcome, travellers.", screen);
            reader.Send("click " + bulletin + "Items/Grid/Item(Clone)#2");
            reader.Screen(s => s.Contains(bulletin + "Content/Desc: The servers rest every Monday from 6:00 to 8:00."));
            reader.Send("click " + bulletin + "CloseBtn");
            reader.Screen(s => !s.Contains(bulletin));
            reader.Send("quit");
        }

        // Two horns from the shop; a horn's use in the bag opens the horn window, whose line costs
        // one horn, is pushed to every role in the world and scrolls over the other's main screen.
        const string buy = "UIRoot/Normal/ShopWin(Clone)/ShopPage/BuyPage/";
        const string bag = "UIRoot/Normal/PackageWin(Clone)/Package/Bag/Cells/Wrap/";
        Program me = mWorld.Client;
        Program other = mWorld.Other;
        World.OpenSystem(me, "ShopWin");
        // A good's path carries a clone index set by the shop's order, so ShopItem runs twice: in
        // the condition, to wait until "Horn" is listed, then on the returned screen to get its
        // path.
        me.Send("click " + ShopItem(me.Screen(s => ShopItem(s, "Horn") != null), "Horn"));
        // Have 0 before buying; one click on buy brings it to 2, checked next.
        me.Screen(s => s.Contains(buy + "Right/Name: Horn") && s.Contains(buy + "Right/Have: Have: 0"));
        me.Send("click " + buy + "Right/BuyBtn");
        me.Screen(s => s.Contains(buy + "Right/Have: Have: 2"));
        me.Send("click UIRoot/Normal/ShopWin(Clone)/CloseBtn");
        World.OpenSystem(me, "PackageWin");
        // LastFilledCell picks the bag's last usable cell, which holds the horns just bought; the
        // same path is checked again once a horn is spent.
        string cell = LastFilledCell(me.Screen(s => s.Contains(bag + "Cell(Clone)")));
        me.Send("click " + cell);
        me.Screen(s => s.Contains("TipsWin(Clone)/Table/TipsWin_ItemTips(Clone)/Name: Horn"));
        // The tip menu's first button opens the horn window, checked next.
        me.Send("click UIRoot/Normal/TipsWin(Clone)/Table/Menu/Btns/Grid/Btn(Clone)");
        // "2/1": two horns held, one spent per line.
        me.Screen(s => s.Contains(Horn + "Horn/Num: 2/1"));
        me.Send("input " + Horn + "Input/Keyboard/Text hear ye");
        me.Send("click " + Horn + "Input/Keyboard/SendBtn");
        other.Screen(s => s.Contains(FullChat + "Announce/Container/Msg/Text: [Horn] Social: hear ye"));
        // After one horn is spent the cell is still listed, followed by a line end, but it no
        // longer shows a count line.
        me.Screen(s => !s.Contains(Horn) && s.Contains(cell + "\n") && !s.Contains(cell + "/PropItem(Clone)/Num"));
        me.Send("click UIRoot/Normal/PackageWin(Clone)/CloseBtn");

        // The chat window's Horn tab says a line for the last horn; with none left the game says so.
        me.Send("click " + FullChat + "ChatBtn");
        // Horn is the chat window's second tab; the bag window must have closed first.
        me.Screen(s => s.Contains(Chat + "Tabs/Grid/Tab(Clone)#2/Name: Horn") && !s.Contains("PackageWin(Clone)"));
        me.Send("click " + Chat + "Tabs/Grid/Tab(Clone)#2");
        me.Send("input " + Chat + "Input/Keyboard/Text hear ye again");
        me.Send("click " + Chat + "Input/Keyboard/SendBtn");
        other.Screen(s => s.Contains(FullChat + "Announce/Container/Msg/Text: [Horn] Social: hear ye again"));
        me.Send("input " + Chat + "Input/Keyboard/Text and again");
        me.Send("click " + Chat + "Input/Keyboard/SendBtn");
        // The third line finds no horn: hint 10023 with its "{0}" filled by "Horn".
        me.Screen(s => World.ShowsHint(s, World.TextOf(10023).Replace("{0}", "Horn")));
        me.Send("click " + Chat + "CloseBtn");
        me.Screen(s => !s.Contains(Chat));

        // The server's notice scrolls over the main screens; its two picture announcements open
        // the small announcement window one after the other, the second's go-to button opens the shop.
        const string mini = "UIRoot/Normal/MiniAnnounceWin(Clone)/";
        // The server's notice goes to every role; the other's scrolling announce shows it word for
        // word.
        mWorld.Server.Send("notice The market opens at noon.");
        other.Screen(s => s.Contains(FullChat + "Announce/Container/Msg/Text: The market opens at noon."));
        mWorld.Server.Send("announce welcome.png");
        // The second picture announcement takes an extra argument; only its window has a go-to
        // button.
        mWorld.Server.Send("announce horns.png 710:9450013");
        // The first window has a close button but no go-to button; closing it brings up the
        // second.
        me.Screen(s => s.Contains(mini + "CloseBtn") && !s.Contains(mini + "GotoBtn"));
        me.Send("click " + mini + "CloseBtn");
        me.Screen(s => s.Contains(mini + "GotoBtn"));
        me.Send("click " + mini + "GotoBtn");
        me.Screen(s => s.Contains("UIRoot/Normal/ShopWin(Clone)/CloseBtn"));
        me.Send("click UIRoot/Normal/ShopWin(Clone)/CloseBtn");
        // The small window stays after the shop it opened is closed, so it is closed on its own.
        me.Send("click " + mini + "CloseBtn");
        me.Screen(s => !s.Contains(mini) && !s.Contains("ShopWin(Clone)"));
        // The other gets the same two windows in the same order and closes them one by one.
        other.Send("click " + mini + "CloseBtn");
        other.Screen(s => s.Contains(mini + "GotoBtn"));
        other.Send("click " + mini + "CloseBtn");
        other.Screen(s => !s.Contains(mini));
    }

    [Fact]
    public void ANewRolesTwoMailsAreReadDeletedAndTheAttachmentTaken()
    {
        const string mail = "UIRoot/Normal/FriendNewWin(Clone)/Mail/";
        Program me = mWorld.Client;
        // OpenSystem opens the friend window; its pages are reached through MenuItem by their
        // shown names.
        World.OpenSystem(me, "FriendNewWin");
        me.Send("click " + MenuItem(me.Screen(s => MenuItem(s, "Mail") != null), "Mail"));
        // Waiting for the second mail's title means the whole list is built before it is read.
        string screen = me.Screen(s => s.Contains(mail + "List/Grid/Item(Clone)#2/Title"));
        Assert.Contains(mail + "List/Grid/Item(Clone)/Title: Welcome", screen);
        Assert.Contains(mail + "List/Grid/Item(Clone)#2/Title: The city's rules", screen);
        // The first mail shows with its attachment to take.
        Assert.Contains(mail + "Content/Text: Welcome to the main city, Social. Take this purse for the road.", screen);
        // The first mail is selected when the page opens, and its attachment gives it a take
        // button.
        Assert.Contains(mail + "Content/GetBtn", screen);

        // Read, the second mail can be deleted.
        me.Send("click " + mail + "List/Grid/Item(Clone)#2");
        me.Screen(s => s.Contains(mail + "Content/Text: Be kind to other travellers.") && s.Contains(mail + "Content/DelBtn"));
        me.Send("click " + mail + "Content/DelBtn");
        // Hint 10062, and the second row is gone; the first mail is still at the unindexed row
        // path.
        screen = me.Screen(s => World.ShowsHint(s, World.TextOf(10062)) && !s.Contains(mail + "List/Grid/Item(Clone)#2"));
        Assert.Contains(mail + "List/Grid/Item(Clone)/Title: Welcome", screen);

        // Take all takes the attachment, a silver pouch, into the bag (a new role has three): the
        // mail is left to delete.
        me.Send("click " + mail + "GetAllBtn");
        // With the attachment taken, the take button is gone and the delete button shows in its
        // place.
        me.Screen(s => s.Contains(mail + "Content/DelBtn") && !s.Contains(mail + "Content/GetBtn"));
        me.Send("click UIRoot/Normal/FriendNewWin(Clone)/CloseBtn");
        me.Screen(s => !s.Contains("FriendNewWin(Clone)"));
        World.OpenSystem(me, "PackageWin");
        // The first bag cell's count of 4 is the three pouches held before plus the one taken from
        // the mail.
        me.Screen(s => s.Contains("UIRoot/Normal/PackageWin(Clone)/Package/Bag/Cells/Wrap/Cell(Clone)/PropItem(Clone)/Num: 4"));
        me.Send("click UIRoot/Normal/PackageWin(Clone)/CloseBtn");
        me.Screen(s => !s.Contains("PackageWin(Clone)"));
    }

    [Fact]
    public void AnotherRoleIsFoundByNameTalkedToPrivatelyAddedAsAFriendAndSentFlowersAndGiftsAndAnEmptyNameShowsTheGamesMessage()
    {
        const string meet = "UIRoot/Normal/FriendNewWin(Clone)/Meet/";
        const string menu = "UIRoot/Normal/TargetRoleLiteInfoAndMenuWin(Clone)/Bg/";
        const string confirm = "UIRoot/Normal/CommonPopConfirmWin(Clone)/";
        const string contacts = "UIRoot/Normal/FriendNewWin(Clone)/Contacts/Types/Grid/";
        const string flowers = "UIRoot/Normal/SendFlowersWin(Clone)/Flowers/Wrap/Flower(Clone)/";
        const string batch = "UIRoot/Normal/CommonUseBatchItemWin(Clone)/";
        const string buy = "UIRoot/Normal/ShopWin(Clone)/ShopPage/BuyPage/";
        const string gift = "UIRoot/Normal/FriendSendGiftWin(Clone)/";
        Program me = mWorld.Client;
        Program other = mWorld.Other;
        // Three roses from the shop, for the friend later.
        World.OpenSystem(me, "ShopWin");
        me.Send("click " + ShopItem(me.Screen(s => ShopItem(s, "Rose") != null), "Rose"));
        me.Screen(s => s.Contains(buy + "Right/Name: Rose") && s.Contains(buy + "Right/Have: Have: 0"));
        me.Send("click " + buy + "Right/BuyBtn");
        me.Screen(s => s.Contains(buy + "Right/Have: Have: 3"));
        me.Send("click UIRoot/Normal/ShopWin(Clone)/CloseBtn");

        World.OpenSystem(me, "FriendNewWin");
        // The condition also waits for the shop to close, so the menu read is the friend window's.
        me.Send("click " + MenuItem(me.Screen(s => MenuItem(s, "Find") != null && !s.Contains("ShopWin(Clone)")), "Find"));
        me.Screen(s => s.Contains(meet + "SearchBtn"));
        // A search with an empty name is refused with hint 200028.
        me.Send("click " + meet + "SearchBtn");
        me.Screen(s => World.ShowsHint(s, World.TextOf(200028)));

        // Only "ma", lowercased, is typed, and the search still lists Mate.
        me.Send("input " + meet + "Input ma");
        me.Send("click " + meet + "SearchBtn");
        me.Screen(s => s.Contains(meet + "List/Grid/Item(Clone)/Name: Mate"));
        me.Send("click " + meet + "List/Grid/Item(Clone)");
        // Selecting a found role opens a private chat with it on the same page.
        me.Screen(s => s.Contains(meet + "Chat/Name: Chatting with Mate"));
        me.Send("input " + meet + "Chat/Input/Keyboard/Text psst");
        me.Send("click " + meet + "Chat/Input/Keyboard/SendBtn");
        // The private line shows as the own player's label.
        me.Screen(s => s.Contains("/Player(Clone)/Text(Clone)/Label: psst"));
        // A tap on the voice button is too short a recording (the voice service records nothing here).
        me.Send("click " + meet + "Chat/Input/Keyboard/VoiceBtn");
        me.Screen(s => World.ShowsHint(s, World.TextOf(220104)));
        me.Send("click UIRoot/Normal/FriendNewWin(Clone)/CloseBtn");
        me.Screen(s => !s.Contains("FriendNewWin(Clone)"));

        // A head in the chat opens the player's menu: adding the other as a friend.
        other.Send("click " + FullChat + "ChatBtn");
        other.Send("input " + Chat + "Input/Keyboard/Text anyone here?");
        other.Send("click " + Chat + "Input/Keyboard/SendBtn");
        other.Send("click " + Chat + "CloseBtn");
        me.Send("click " + FullChat + "ChatBtn");
        // HeadOf takes the latest head named Mate among the chat window's lines; the condition
        // waits until one shows.
        me.Send("click " + HeadOf(me.Screen(s => HeadOf(s, "Mate") != null), "Mate"));
        // Player menu items are found by their text: the condition waits for Mate's menu and the
        // 200110 item, then hint 10075 follows and the menu closes.
        me.Send("click " + MenuItemNamed(me.Screen(s => s.Contains(menu + "Top/Name: Mate") && MenuItemNamed(s, World.TextOf(200110)) != null), World.TextOf(200110)));
        me.Screen(s => World.ShowsHint(s, World.TextOf(10075)) && !s.Contains(menu));
        // The friend's menu sends flowers: the three roses leave the bag, which holds none after.
        me.Send("click " + HeadOf(me.Screen(s => true), "Mate"));
        // Once Mate is a friend the menu offers the 200111 item in place of 200110; the other uses
        // it later to end the friendship.
        me.Screen(s => MenuItemNamed(s, World.TextOf(200111)) != null);
        me.Send("click " + MenuItemNamed(me.Screen(s => true), "Send flowers"));
        // "3/1": three roses held, one per flower.
        me.Screen(s => s.Contains(flowers + "Name: A rose") && s.Contains(flowers + "Consume/Prop/Num: 3/1"));
        me.Send("click " + flowers + "SendBtn");
        // The batch count starts at 1; Add makes 2 and Max makes 3, the number held, so all three
        // roses go.
        me.Screen(s => s.Contains(batch + "Input/Num: 1"));
        me.Send("click " + batch + "Input/AddBtn");
        me.Screen(s => s.Contains(batch + "Input/Num: 2"));
        me.Send("click " + batch + "Input/MaxBtn");
        me.Screen(s => s.Contains(batch + "Input/Num: 3"));
        me.Send("click " + batch + "OkBtn");
        // With none left the count reads 0/1 and the send button is disabled.
        me.Screen(s => !s.Contains(batch) && s.Contains(flowers + "Consume/Prop/Num: 0/1") && s.Contains(flowers + "SendBtn (disabled)"));
        me.Send("click UIRoot/Normal/SendFlowersWin(Clone)/CloseBtn");
        me.Send("click " + menu + "CloseBtn");
        World.OpenSystem(me, "FriendNewWin");
        me.Send("click " + MenuItem(me.Screen(s => MenuItem(s, "Contacts") != null), "Contacts"));
        // The first contact type is Friends and lists Mate.
        me.Screen(s => s.Contains(contacts + "Type(Clone)/Name: Friends") && s.Contains(contacts + "Type(Clone)/Friends/Grid/Friend(Clone)/Name: Mate"));
        // The gift page: with no friend picked the game says so; then a jade shard (a gift, worth
        // friendship) and an iron ore go to the friend, one piece each.
        me.Send("click " + MenuItem(me.Screen(s => true), "Send a gift"));
        // Friendship text 200017 filled with 2; at the start the gift is held 10 times and the
        // item 20 times.
        me.Screen(s => s.Contains(gift + "Gifts/Grid/Gift(Clone)/Friendship: " + World.TextOf(200017).Replace("{0}", "2")) && s.Contains(gift + "Gifts/Grid/Gift(Clone)/Num: 10") && s.Contains(gift + "Items/Grid/Item(Clone)/Num: 20"));
        me.Send("click " + gift + "SendGiftBtn");
        // Sending with no friend picked is refused with hint 200063.
        me.Screen(s => World.ShowsHint(s, World.TextOf(200063)));
        me.Send("click " + gift + "Friends/Grid/Friend(Clone)");
        me.Send("click " + gift + "Gifts/Grid/Gift(Clone)");
        me.Send("click " + gift + "SendGiftBtn");
        // One jade shard sent: 10 becomes 9; the iron ore next goes from 20 to 19.
        me.Screen(s => s.Contains(gift + "Gifts/Grid/Gift(Clone)/Num: 9"));
        me.Send("click " + gift + "Items/Grid/Item(Clone)");
        me.Send("click " + gift + "SendGiftBtn");
        me.Screen(s => s.Contains(gift + "Items/Grid/Item(Clone)/Num: 19"));
        me.Send("click " + gift + "CloseBtn");
        me.Send("click UIRoot/Normal/FriendNewWin(Clone)/CloseBtn");
        me.Screen(s => !s.Contains("FriendNewWin(Clone)"));

        // The other finds the sender, reads the private line, and sees a friend in the menu of its
        // head: the friendship holds on both sides. Deleting it asks first and ends it on both.
        World.OpenSystem(other, "FriendNewWin");
        other.Send("click " + MenuItem(other.Screen(s => MenuItem(s, "Contacts") != null), "Contacts"));
        other.Screen(s => s.Contains(contacts + "Type(Clone)/Friends/Grid/Friend(Clone)/Name: Social"));
        other.Send("click " + MenuItem(other.Screen(s => true), "Send a gift"));
        // The other holds 11 and 21, one more of each than the sender held at the start.
        other.Screen(s => s.Contains(gift + "Friends/Grid/Friend(Clone)/Name: Social") && s.Contains(gift + "Gifts/Grid/Gift(Clone)/Num: 11") && s.Contains(gift + "Items/Grid/Item(Clone)/Num: 21"));
        other.Send("click " + gift + "CloseBtn");
        other.Send("click " + MenuItem(other.Screen(s => MenuItem(s, "Find") != null), "Find"));
        // Again only the lowercased start of the name, "soc", is typed.
        other.Send("input " + meet + "Input soc");
        other.Send("click " + meet + "SearchBtn");
        other.Screen(s => s.Contains(meet + "List/Grid/Item(Clone)/Name: Social"));
        other.Send("click " + meet + "List/Grid/Item(Clone)");
        // The flowers deepened the friendship on the other's side too.
        string head = HeadOf(other.Screen(s => s.Contains(meet + "Chat/Name: Chatting with Social") && s.Contains(meet + "Chat/Degree: " + World.TextOf(200020).Replace("{0}", "3")) && s.Contains("/Player(Clone)/Text(Clone)/Label: psst")), "Social", meet);
        other.Send("click " + head);
        other.Send("click " + MenuItemNamed(other.Screen(s => s.Contains(menu + "Top/Name: Social") && MenuItemNamed(s, World.TextOf(200111)) != null), World.TextOf(200111)));
        // The 200111 item asks first: text 420310 names the friend.
        other.Screen(s => s.Contains(confirm + "Desc: " + World.TextOf(420310).Replace("{0}", "Social")));
        other.Send("click " + confirm + "RightBtn");
        // Agreed: hint 420311 names the friend ended.
        other.Screen(s => World.ShowsHint(s, World.TextOf(420311).Replace("{0}", "Social")));
        other.Send("click UIRoot/Normal/FriendNewWin(Clone)/CloseBtn");
        other.Screen(s => !s.Contains("FriendNewWin(Clone)") && !s.Contains(confirm));
        me.Send("click " + HeadOf(me.Screen(s => true), "Mate"));
        // Mate's menu on me's side offers 200110 again, so the friendship is gone on both sides.
        me.Screen(s => MenuItemNamed(s, World.TextOf(200110)) != null);
        me.Send("click " + menu + "CloseBtn");
        me.Send("click " + Chat + "CloseBtn");
        me.Screen(s => !s.Contains(Chat) && !s.Contains("TargetRoleLiteInfoAndMenuWin"));
    }

    [Fact]
    public void TwoRolesOfATeamBecomeSwornBrothersAndPartThenMarryThroughTheWeddingQuestionAndTimeAndWithNoTeamOrFriendTheGameSaysSo()
    {
        const string cost = "UIRoot/Normal/CommonCostItemDefaultWin(Clone)/";
        const string confirm = "UIRoot/Normal/CommonPopConfirmWin(Clone)/";
        const string menu = "UIRoot/Normal/TargetRoleLiteInfoAndMenuWin(Clone)/Bg/";
        Program me = mWorld.Client;
        Program other = mWorld.Other;

        // With no team the server refuses the bond: the game's error text.
        World.OpenSystem(me, "FriendNewWin");
        me.Send("click " + MenuItem(me.Screen(s => MenuItem(s, "Sworn brothers") != null), "Sworn brothers"));
        // The sworn brothers page opens a cost window with text 200141.
        me.Screen(s => s.Contains(cost + "Desc: " + World.TextOf(200141)));
        me.Send("click " + cost + "RightBtn");
        // With no team the server's refusal is hint 200130; LeftBtn then closes the cost window.
        me.Screen(s => World.ShowsHint(s, World.TextOf(200130)));
        me.Send("click " + cost + "LeftBtn");
        me.Send("click UIRoot/Normal/FriendNewWin(Clone)/CloseBtn");
        me.Screen(s => !s.Contains("FriendNewWin(Clone)") && !s.Contains(cost));

        // A team of two from the player menu of the other's head in the chat.
        other.Send("click " + FullChat + "ChatBtn");
        // The wait keeps any line the other said in the last three seconds from making the world
        // channel refuse this one.
        other.Send("wait 3");
        other.Send("input " + Chat + "Input/Keyboard/Text team up?");
        other.Send("click " + Chat + "Input/Keyboard/SendBtn");
        other.Send("click " + Chat + "CloseBtn");
        me.Send("click " + FullChat + "ChatBtn");
        // The condition waits for the new line "team up?", so the head found belongs to the latest
        // line.
        me.Send("click " + HeadOf(me.Screen(s => s.Contains("Label: team up?") && HeadOf(s, "Mate") != null), "Mate"));
        // The menu item with text 200148 sends the team invite.
        string item = MenuItemNamed(me.Screen(s => MenuItemNamed(s, World.TextOf(200148)) != null), World.TextOf(200148));
        me.Send("click " + item);
        // The invite reaches the other as a tip in the main window; it opens the invite window,
        // whose Sure button joins the team.
        other.Screen(s => s.Contains(World.Main + "TipsView/TeamInvite/Child/Btn"));
        other.Send("click " + World.Main + "TipsView/TeamInvite/Child/Btn");
        other.Send("click UIRoot/Normal/GroupBeInvitedWin(Clone)/SureBtn");
        other.Screen(s => !s.Contains("GroupBeInvitedWin"));
        me.Send("click " + Chat + "CloseBtn");

        // The bond is offered to the team mate, who agrees; then it ends.
        World.OpenSystem(me, "FriendNewWin");
        me.Send("click " + MenuItem(me.Screen(s => MenuItem(s, "Sworn brothers") != null), "Sworn brothers"));
        me.Screen(s => s.Contains(cost + "Desc: " + World.TextOf(200141)));
        me.Send("click " + cost + "RightBtn");
        // The offer goes out: hint 200142 and the cost window closes; the other is asked with text
        // 200143.
        me.Screen(s => World.ShowsHint(s, World.TextOf(200142)) && !s.Contains(cost));
        other.Screen(s => s.Contains(confirm + "Desc: " + World.TextOf(200143)));
        other.Send("click " + confirm + "RightBtn");
        other.Screen(s => !s.Contains(confirm));
        // The friend window is still open, so its Part page is read from the screen as it is.
        me.Send("click " + MenuItem(me.Screen(s => true), "Part"));
        me.Screen(s => s.Contains(cost + "Desc: " + World.TextOf(200145)));
        me.Send("click " + cost + "RightBtn");
        // The parting is agreed: after the cost window closes, text 20102 is nowhere on the
        // screen.
        Assert.DoesNotContain(World.TextOf(20102), me.Screen(s => !s.Contains(cost)));
        // Parted, there is no bond left to end: the server refuses.
        me.Send("click " + MenuItem(me.Screen(s => true), "Part"));
        me.Screen(s => s.Contains(cost + "Desc: " + World.TextOf(200145)));
        me.Send("click " + cost + "RightBtn");
        // A second parting finds no bond and gets hint 20102.
        me.Screen(s => World.ShowsHint(s, World.TextOf(20102)));

        // A marriage is only for a friend: the server's refusal first, then the friendship.
        me.Send("click " + MenuItem(me.Screen(s => true), "Marriage"));
        me.Screen(s => s.Contains(cost + "Desc: " + World.TextOf(200151)));
        me.Send("click " + cost + "RightBtn");
        // Not yet friends, the marriage is refused with hint 200158.
        me.Screen(s => World.ShowsHint(s, World.TextOf(200158)));
        me.Send("click " + cost + "LeftBtn");
        me.Send("click UIRoot/Normal/FriendNewWin(Clone)/CloseBtn");
        me.Send("click " + FullChat + "ChatBtn");
        // The condition waits for the friend window to close, so the head is read from the chat
        // window.
        me.Send("click " + HeadOf(me.Screen(s => s.Contains("Label: team up?") && !s.Contains("FriendNewWin(Clone)")), "Mate"));
        me.Send("click " + MenuItemNamed(me.Screen(s => MenuItemNamed(s, World.TextOf(200110)) != null), World.TextOf(200110)));
        me.Screen(s => World.ShowsHint(s, World.TextOf(10075)) && !s.Contains(menu));
        me.Send("click " + Chat + "CloseBtn");

        // The marriage offered and taken; the wedding's question to both, each guessing the groom's
        // choice; then the divorce and the friendship ended.
        const string question = "UIRoot/Normal/MarriageQuestionWin(Clone)/Question/";
        World.OpenSystem(me, "FriendNewWin");
        me.Send("click " + MenuItem(me.Screen(s => MenuItem(s, "Marriage") != null), "Marriage"));
        me.Screen(s => s.Contains(cost + "Desc: " + World.TextOf(200151)));
        me.Send("click " + cost + "RightBtn");
        // Offered as friends: hint 200152 to me and confirm text 200153 to the other.
        me.Screen(s => World.ShowsHint(s, World.TextOf(200152)) && !s.Contains(cost));
        other.Screen(s => s.Contains(confirm + "Desc: " + World.TextOf(200153)));
        other.Send("click " + confirm + "RightBtn");
        foreach (Program client in new[] { me, other })
        {
            // Each client gets the same question with four options; both pick the first.
            string asked = client.Screen(s => s.Contains(question + "Options/Grid/Option(Clone)#4/Answer"));
            Assert.Contains(question + "Text: Where did Social first meet Mate?", asked);
            Assert.Contains(question + "Options/Grid/Option(Clone)/Answer: In the main city", asked);
            client.Send("click " + question + "Options/Grid/Option(Clone)");
        }
        // The answer, once both have chosen, closes the question a few seconds later.
        foreach (Program client in new[] { me, other })
        {
            // The question must close on both clients before the wedding time is booked.
            client.Screen(s => !s.Contains("MarriageQuestionWin"));
        }
        // The couple books its wedding time: none chosen is refused first.
        const string times = "UIRoot/Normal/MarriageTimeWin(Clone)/";
        me.Send("click " + MenuItem(me.Screen(s => true), "Wedding time"));
        // The second slot is 20:00-20:30 and free.
        me.Screen(s => s.Contains(times + "Times/Grid/Time(Clone)#2/Span: 20:00-20:30") && s.Contains(times + "Times/Grid/Time(Clone)#2/Free: Free"));
        me.Send("click " + times + "OkBtn");
        // OK with no slot picked is refused with hint 462015.
        me.Screen(s => World.ShowsHint(s, World.TextOf(462015)));
        me.Send("click " + times + "Times/Grid/Time(Clone)#2");
        me.Send("click " + times + "OkBtn");
        // The second slot booked: hint 462026, and the slot names Social as groom and Mate as
        // bride.
        string booked = me.Screen(s => World.ShowsHint(s, World.TextOf(462026)) && s.Contains(times + "Times/Grid/Time(Clone)#2/Groom: Social"));
        Assert.Contains(times + "Times/Grid/Time(Clone)#2/Bride: Mate", booked);
        Assert.Contains(times + "Times/Grid/Time(Clone)#2/Booked: Booked", booked);
        me.Send("click " + times + "CloseBtn");
        me.Send("click " + MenuItem(me.Screen(s => !s.Contains(times)), "Divorce"));
        me.Screen(s => s.Contains(cost + "Desc: " + World.TextOf(200155)));
        me.Send("click " + cost + "RightBtn");
        // The divorce, text 200155, is agreed: text 20102 does not show after.
        Assert.DoesNotContain(World.TextOf(20102), me.Screen(s => !s.Contains(cost)));
        me.Send("click UIRoot/Normal/FriendNewWin(Clone)/CloseBtn");
        me.Send("click " + FullChat + "ChatBtn");
        me.Send("click " + HeadOf(me.Screen(s => s.Contains("Label: team up?") && !s.Contains("FriendNewWin(Clone)")), "Mate"));
        me.Send("click " + MenuItemNamed(me.Screen(s => MenuItemNamed(s, World.TextOf(200111)) != null), World.TextOf(200111)));
        me.Send("click " + confirm + "RightBtn");
        // The friendship is ended from me's side: hint 420311 names Mate.
        me.Screen(s => World.ShowsHint(s, World.TextOf(420311).Replace("{0}", "Mate")));
        me.Send("click " + Chat + "CloseBtn");
        me.Screen(s => !s.Contains(Chat) && !s.Contains(confirm));
    }

    [Fact]
    public void AMarriedCoupleSendsItsCardsAndStartsItsPartyAndTheChatSettingsKeepATabOffTheMainWindow()
    {
        const string cost = "UIRoot/Normal/CommonCostItemDefaultWin(Clone)/";
        const string confirm = "UIRoot/Normal/CommonPopConfirmWin(Clone)/";
        const string menu = "UIRoot/Normal/TargetRoleLiteInfoAndMenuWin(Clone)/Bg/";
        // Three fresh roles for this test alone, so the shared roles' bonds do not get in the way.
        Program groom = mWorld.Join("groom");
        Program bride = mWorld.Join("bride");
        Program guest = mWorld.Join("guest");

        // The groom befriends the bride and the guest from their chat lines and teams up with the bride.
        foreach (Program speaker in new[] { bride, guest })
        {
            speaker.Send("click " + FullChat + "ChatBtn");
            speaker.Send("input " + Chat + "Input/Keyboard/Text hello groom");
            speaker.Send("click " + Chat + "Input/Keyboard/SendBtn");
            speaker.Send("click " + Chat + "CloseBtn");
        }
        groom.Send("click " + FullChat + "ChatBtn");
        foreach (string name in new[] { "Bride", "Guest" })
        {
            groom.Send("click " + HeadOf(groom.Screen(s => HeadOf(s, name) != null), name));
            groom.Send("click " + MenuItemNamed(groom.Screen(s => MenuItemNamed(s, World.TextOf(200110)) != null), World.TextOf(200110)));
            // Hint 10075 and a closed menu before the next name, so the next head click opens a
            // fresh menu.
            groom.Screen(s => World.ShowsHint(s, World.TextOf(10075)) && !s.Contains(menu));
        }
        groom.Send("click " + HeadOf(groom.Screen(s => true), "Bride"));
        // The team invite goes to the bride, who accepts it through the tip in her main window.
        groom.Send("click " + MenuItemNamed(groom.Screen(s => MenuItemNamed(s, World.TextOf(200148)) != null), World.TextOf(200148)));
        bride.Screen(s => s.Contains(World.Main + "TipsView/TeamInvite/Child/Btn"));
        bride.Send("click " + World.Main + "TipsView/TeamInvite/Child/Btn");
        bride.Send("click UIRoot/Normal/GroupBeInvitedWin(Clone)/SureBtn");
        bride.Screen(s => !s.Contains("GroupBeInvitedWin"));

        // The chat settings (the chat window's SettingBtn) turn the world tab off the main window's
        // chat box, and keep it so once opened again: a world line shows in the chat window but
        // nowhere on the main screen, until the tab is on again.
        const string settings = "UIRoot/Normal/ChatWin_SettingView(Clone)/";
        const string box = World.Main + "Chat/Messages/List/Table/";
        groom.Send("click " + Chat + "SettingBtn");
        // The settings' first tab is on and named with text 220041.
        groom.Screen(s => s.Contains(settings + "Tabs/Grid/TabItem(Clone): on") && s.Contains(settings + "Tabs/Grid/TabItem(Clone)/Name: " + World.TextOf(220041)));
        // One click turns the tab off.
        groom.Send("click " + settings + "Tabs/Grid/TabItem(Clone)");
        groom.Send("click " + settings + "CloseBtn");
        groom.Send("click " + Chat + "CloseBtn");
        groom.Screen(s => !s.Contains(settings) && !s.Contains(Chat));
        guest.Send("click " + FullChat + "ChatBtn");
        guest.Send("input " + Chat + "Input/Keyboard/Text while off");
        guest.Send("click " + Chat + "Input/Keyboard/SendBtn");
        guest.Screen(s => s.Contains("[World] Guest: while off"));
        guest.Send("click " + Chat + "CloseBtn");
        groom.Send("click " + FullChat + "ChatBtn");
        groom.Screen(s => s.Contains("/Player(Clone)/Text(Clone)/Label: while off"));
        groom.Send("click " + Chat + "CloseBtn");
        string off = groom.Screen(s => !s.Contains(Chat));
        // Nothing on the main screen has "while off", and no row of the chat box has a world line
        // at all, not just the new one.
        Assert.DoesNotContain("while off", off);
        Assert.DoesNotContain(off.Split('\n'), l => l.Contains(box) && l.Contains("[World]"));
        groom.Send("click " + FullChat + "ChatBtn");
        groom.Send("click " + Chat + "SettingBtn");
        // Reopened, the settings still show the tab off.
        groom.Screen(s => s.Contains(settings + "Tabs/Grid/TabItem(Clone): off"));
        groom.Send("click " + settings + "Tabs/Grid/TabItem(Clone)");
        groom.Send("click " + settings + "CloseBtn");
        groom.Send("click " + Chat + "CloseBtn");
        // Turned on again, the box shows the guest's line that came while off, as the end of a
        // row.
        groom.Screen(s => s.Split('\n').Any(l => l.Contains(box) && l.EndsWith("[World] Guest: [/url][-]while off")));

        // They marry and answer the wedding question.
        World.OpenSystem(groom, "FriendNewWin");
        // The condition waits for the chat window to close, so the friend window's menu is read.
        groom.Send("click " + MenuItem(groom.Screen(s => MenuItem(s, "Marriage") != null && !s.Contains(Chat)), "Marriage"));
        groom.Screen(s => s.Contains(cost + "RightBtn"));
        groom.Send("click " + cost + "RightBtn");
        bride.Screen(s => s.Contains(confirm + "Desc: " + World.TextOf(200153)));
        bride.Send("click " + confirm + "RightBtn");
        const string question = "UIRoot/Normal/MarriageQuestionWin(Clone)/Question/";
        foreach (Program client in new[] { groom, bride })
        {
            client.Screen(s => s.Contains(question + "Options/Grid/Option(Clone)#4/Answer"));
            client.Send("click " + question + "Options/Grid/Option(Clone)");
        }
        // The question must close before the party page is opened.
        groom.Screen(s => !s.Contains("MarriageQuestionWin"));

        // The party (the friend window's Wedding party, MarriageLevelWin) needs a booked time: the
        // game's message. Booked, the cards reach the guest's mails and the party starts: each of the
        // couple gets its gift and every role's screen shows the barrage.
        const string levels = "UIRoot/Normal/MarriageLevelWin(Clone)/";
        groom.Send("click " + MenuItem(groom.Screen(s => true), "Wedding party"));
        // The first rank is named with text 462041; the second costs 100.
        groom.Screen(s => s.Contains(levels + "Levels/Grid/LevelItem(Clone)/Name: " + World.TextOf(462041)) && s.Contains(levels + "Levels/Grid/LevelItem(Clone)#2/Cost/Count: 100"));
        groom.Send("click " + levels + "Levels/Grid/LevelItem(Clone)");
        groom.Send("click " + levels + "StartBtn");
        groom.Screen(s => s.Contains(confirm + "Desc: " + World.TextOf(462019)));
        groom.Send("click " + confirm + "RightBtn");
        // With no time booked the start is refused: confirm text 462019, then hint 462027.
        groom.Screen(s => World.ShowsHint(s, World.TextOf(462027)));
        const string times = "UIRoot/Normal/MarriageTimeWin(Clone)/";
        groom.Send("click " + MenuItem(groom.Screen(s => !s.Contains(levels)), "Wedding time"));
        // The third slot is free; once booked it names the groom "Groom".
        groom.Screen(s => s.Contains(times + "Times/Grid/Time(Clone)#3/Free: Free"));
        groom.Send("click " + times + "Times/Grid/Time(Clone)#3");
        groom.Send("click " + times + "OkBtn");
        groom.Screen(s => s.Contains(times + "Times/Grid/Time(Clone)#3/Groom: Groom"));
        groom.Send("click " + times + "CloseBtn");
        groom.Send("click " + MenuItem(groom.Screen(s => !s.Contains(times)), "Wedding cards"));
        // Sending cards asks first with text 462018.
        groom.Screen(s => s.Contains(confirm + "Desc: " + World.TextOf(462018)));
        groom.Send("click " + confirm + "RightBtn");
        World.OpenSystem(guest, "FriendNewWin");
        guest.Send("click " + MenuItem(guest.Screen(s => MenuItem(s, "Mail") != null), "Mail"));
        // The card is the guest's third mail, after the two every new role gets.
        guest.Screen(s => s.Contains("UIRoot/Normal/FriendNewWin(Clone)/Mail/List/Grid/Item(Clone)#3/Title: Wedding invitation"));
        guest.Send("click UIRoot/Normal/FriendNewWin(Clone)/Mail/List/Grid/Item(Clone)#3");
        guest.Screen(s => s.Contains("UIRoot/Normal/FriendNewWin(Clone)/Mail/Content/Text: Groom and Bride marry at 21:00. Come to the feast!"));
        guest.Send("click UIRoot/Normal/FriendNewWin(Clone)/CloseBtn");
        // The Grand rank's 100 roses the groom lacks: the game's message.
        groom.Send("click " + MenuItem(groom.Screen(s => !s.Contains(confirm)), "Wedding party"));
        groom.Send("click " + levels + "Levels/Grid/LevelItem(Clone)#2");
        groom.Send("click " + levels + "StartBtn");
        groom.Screen(s => s.Contains(confirm + "RightBtn"));
        groom.Send("click " + confirm + "RightBtn");
        // The second rank needs 100 roses the groom does not hold: hint 1900015, and the party
        // window closes.
        groom.Screen(s => World.ShowsHint(s, World.TextOf(1900015)) && !s.Contains(levels));
        groom.Send("click " + MenuItem(groom.Screen(s => !s.Contains(confirm)), "Wedding party"));
        groom.Send("click " + levels + "Levels/Grid/LevelItem(Clone)");
        groom.Send("click " + levels + "StartBtn");
        groom.Screen(s => s.Contains(confirm + "RightBtn"));
        groom.Send("click " + confirm + "RightBtn");
        // The first rank starts: two roses show as the groom's gift.
        groom.Screen(s => s.Contains("Rose[-][/url][-] x2") && !s.Contains(levels));
        guest.Send("click " + FullChat + "ChatBtn");
        guest.Send("input " + Chat + "Input/Keyboard/Text to the couple");
        guest.Send("click " + Chat + "Input/Keyboard/SendBtn");
        guest.Send("click " + Chat + "CloseBtn");
        // A chat line said during the party shows as a barrage item on the speaker's own screen.
        guest.Screen(s => s.Contains("QuestionBarrageWin(Clone)/Barrage/Container/Lane/Item(Clone)/Label: to the couple"));
        // The bride's screen shows the same two roses.
        Assert.Contains("Rose[-][/url][-] x2", bride.Screen(s => true));

        groom.Send("click UIRoot/Normal/FriendNewWin(Clone)/CloseBtn");
        groom.Screen(s => !s.Contains("FriendNewWin(Clone)"));
    }

    [Fact]
    public void AGiftCountsOnTheGiftPageAHealerAndAKnightBothGuessRightAndADroppedFriendStaysAStranger()
    {
        const string cost = "UIRoot/Normal/CommonCostItemDefaultWin(Clone)/";
        const string confirm = "UIRoot/Normal/CommonPopConfirmWin(Clone)/";
        const string gift = "UIRoot/Normal/FriendSendGiftWin(Clone)/";
        const string contacts = "UIRoot/Normal/FriendNewWin(Clone)/Contacts/Types/Grid/";
        // Two fresh roles, careers 3 and 1; using disposes both after they quit, even if an
        // assertion fails.
        using (Program healer = JoinAs("healer", 3))
        using (Program knight = JoinAs("knight", 1))
        {
            // The knight befriends the healer from its chat line and teams up with it.
            healer.Send("click " + FullChat + "ChatBtn");
            healer.Send("input " + Chat + "Input/Keyboard/Text well met");
            healer.Send("click " + Chat + "Input/Keyboard/SendBtn");
            healer.Send("click " + Chat + "CloseBtn");
            knight.Send("click " + FullChat + "ChatBtn");
            knight.Send("click " + HeadOf(knight.Screen(s => HeadOf(s, "Healer") != null), "Healer"));
            knight.Send("click " + MenuItemNamed(knight.Screen(s => MenuItemNamed(s, World.TextOf(200110)) != null), World.TextOf(200110)));
            knight.Screen(s => World.ShowsHint(s, World.TextOf(10075)));
            knight.Send("click " + HeadOf(knight.Screen(s => true), "Healer"));
            knight.Send("click " + MenuItemNamed(knight.Screen(s => MenuItemNamed(s, World.TextOf(200148)) != null), World.TextOf(200148)));
            healer.Screen(s => s.Contains(World.Main + "TipsView/TeamInvite/Child/Btn"));
            healer.Send("click " + World.Main + "TipsView/TeamInvite/Child/Btn");
            healer.Send("click UIRoot/Normal/GroupBeInvitedWin(Clone)/SureBtn");
            knight.Send("click " + Chat + "CloseBtn");

            // Each gift counts on the gift page.
            World.OpenSystem(knight, "FriendNewWin");
            knight.Send("click " + MenuItem(knight.Screen(s => MenuItem(s, "Send a gift") != null && !s.Contains(Chat)), "Send a gift"));
            // Count 0/2 before any gift, with the healer listed as a friend.
            knight.Screen(s => s.Contains(gift + "Count: 0/2") && s.Contains(gift + "Friends/Grid/Friend(Clone)/Name: Healer"));
            knight.Send("click " + gift + "Friends/Grid/Friend(Clone)");
            knight.Send("click " + gift + "Gifts/Grid/Gift(Clone)");
            knight.Send("click " + gift + "SendGiftBtn");
            knight.Screen(s => s.Contains(gift + "Count: 1/2"));
            knight.Send("click " + gift + "Items/Grid/Item(Clone)");
            knight.Send("click " + gift + "SendGiftBtn");
            // One gift and one item sent: the count goes 0/2, 1/2, 2/2.
            knight.Screen(s => s.Contains(gift + "Count: 2/2"));
            knight.Send("click " + gift + "CloseBtn");

            // They marry; the healer and the knight each guess the other's choice and read it right.
            knight.Send("click " + MenuItem(knight.Screen(s => MenuItem(s, "Marriage") != null && !s.Contains(gift)), "Marriage"));
            knight.Screen(s => s.Contains(cost + "RightBtn"));
            knight.Send("click " + cost + "RightBtn");
            healer.Screen(s => s.Contains(confirm + "Desc: " + World.TextOf(200153)));
            healer.Send("click " + confirm + "RightBtn");
            const string question = "UIRoot/Normal/MarriageQuestionWin(Clone)/Question/";
            foreach (Program client in new[] { knight, healer })
            {
                client.Screen(s => s.Contains(question + "Options/Grid/Option(Clone)#4/Answer"));
                client.Send("click " + question + "Options/Grid/Option(Clone)");
            }
            // The knight's tip is text 402005 formatted with 402004, the healer's below with
            // 402003.
            Assert.Contains(question + "Tips: " + string.Format(World.TextOf(402005), World.TextOf(402004)), knight.Screen(s => s.Contains(question + "Options/Grid/Option(Clone)/Right")));
            string answered = healer.Screen(s => s.Contains(question + "Options/Grid/Option(Clone)/Right"));
            Assert.Contains(question + "Tips: " + string.Format(World.TextOf(402005), World.TextOf(402003)), answered);
            // No option on the healer's screen is marked wrong.
            Assert.DoesNotContain("/Wrong", answered);
            knight.Screen(s => !s.Contains("MarriageQuestionWin"));
            knight.Send("click UIRoot/Normal/FriendNewWin(Clone)/CloseBtn");

            // The knight drops the friendship; the healer's contacts list the knight as a stranger.
            knight.Send("click " + FullChat + "ChatBtn");
            knight.Send("click " + HeadOf(knight.Screen(s => HeadOf(s, "Healer") != null && !s.Contains("FriendNewWin(Clone)")), "Healer"));
            knight.Send("click " + MenuItemNamed(knight.Screen(s => MenuItemNamed(s, World.TextOf(200111)) != null), World.TextOf(200111)));
            knight.Send("click " + confirm + "RightBtn");
            // The knight ends the friendship: hint 420311 names the healer.
            knight.Screen(s => World.ShowsHint(s, World.TextOf(420311).Replace("{0}", "Healer")));
            knight.Send("click " + Chat + "CloseBtn");
            World.OpenSystem(healer, "FriendNewWin");
            healer.Send("click " + MenuItem(healer.Screen(s => MenuItem(s, "Contacts") != null), "Contacts"));
            // The healer's second contact type, named with text 200122, now lists the knight.
            healer.Screen(s => s.Contains(contacts + "Type(Clone)#2/Name: " + World.TextOf(200122)));
            healer.Send("click " + contacts + "Type(Clone)#2");
            healer.Screen(s => s.Contains(contacts + "Type(Clone)#2/Friends/Grid/Friend(Clone)/Name: Knight"));
            healer.Send("click UIRoot/Normal/FriendNewWin(Clone)/CloseBtn");
            healer.Screen(s => !s.Contains("FriendNewWin(Clone)"));
            knight.Send("quit");
            healer.Send("quit");
        }
    }

    [Fact]
    public void AFriendThatLeftTheWorldShowsOfflineOnceTheFriendWindowOpens()
    {
        const string contacts = "UIRoot/Normal/FriendNewWin(Clone)/Contacts/Types/Grid/";
        using (Program stayer = JoinAs("stayer", 1))
        {
            // Nested so the rover is disposed, after it quits, while the stayer is still in the
            // world.
            using (Program rover = JoinAs("rover", 2))
            {
                rover.Send("click " + FullChat + "ChatBtn");
                rover.Send("input " + Chat + "Input/Keyboard/Text farewell");
                rover.Send("click " + Chat + "Input/Keyboard/SendBtn");
                stayer.Send("click " + FullChat + "ChatBtn");
                stayer.Send("click " + HeadOf(stayer.Screen(s => HeadOf(s, "Rover") != null), "Rover"));
                stayer.Send("click " + MenuItemNamed(stayer.Screen(s => MenuItemNamed(s, World.TextOf(200110)) != null), World.TextOf(200110)));
                stayer.Send("click " + Chat + "CloseBtn");
                World.OpenSystem(stayer, "FriendNewWin");
                stayer.Send("click " + MenuItem(stayer.Screen(s => MenuItem(s, "Contacts") != null && !s.Contains(Chat)), "Contacts"));
                // With the rover in the world the friends' count is text 200123 formatted with 1
                // and 1.
                stayer.Screen(s => s.Contains(contacts + "Type(Clone)/Num: " + string.Format(World.TextOf(200123), 1, 1)));
                stayer.Send("click UIRoot/Normal/FriendNewWin(Clone)/CloseBtn");
                rover.Send("quit");
            }
            // Opened again, the friend window asks for its contacts' state: the friend is offline.
            World.OpenSystem(stayer, "FriendNewWin");
            stayer.Send("click " + MenuItem(stayer.Screen(s => MenuItem(s, "Contacts") != null), "Contacts"));
            // After the rover left, the reopened window gives 0 and 1.
            stayer.Screen(s => s.Contains(contacts + "Type(Clone)/Num: " + string.Format(World.TextOf(200123), 0, 1)));
            stayer.Send("click UIRoot/Normal/FriendNewWin(Clone)/CloseBtn");
            stayer.Screen(s => !s.Contains("FriendNewWin(Clone)"));
            stayer.Send("quit");
        }
    }

    /// <summary>
    /// A client of its own logged in with a new account whose role, of the career the role screen
    /// lists at the given place, takes the account's name; the test ends it.
    /// </summary>
    Program JoinAs(string account, int career)
    {
        // The server view is shown first, named Local, before the game is entered.
        Program client = mWorld.AtServerScreen(account);
        client.Screen(s => s.Contains("ServerView(Clone)/ServerBtn/Name: Local"));
        client.Send("click UIRoot/Normal/ServerView(Clone)/LoginGameBtn");
        client.Screen(s => s.Contains("CreateRoleWin(Clone)/CareerDesc: "));
        // The first career item has no index: career 1 gives "CareerItem(Clone)", career 3 gives
        // "CareerItem(Clone)#3".
        client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/Careers/Grid/CareerItem(Clone)" + (career > 1 ? "#" + career : ""));
        // The career's text id is 1001000 + 2 * career: career 3 gives 1001006.
        client.Screen(s => s.Contains("CreateRoleWin(Clone)/CareerDesc: " + World.TextOf(1001000 + 2 * career)));
        // The name is the account with its first letter uppercased: "healer" becomes "Healer"; an
        // empty account would make account[0] throw.
        client.Send("input UIRoot/Normal/CreateRoleWin(Clone)/NameInput " + char.ToUpperInvariant(account[0]) + account.Substring(1));
        client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/CreateBtn");
        // The main window's extend button and no role screen mean the role is in the world.
        client.Screen(s => s.Contains(World.Main + "ExtendBtn") && !s.Contains("CreateRoleWin"));
        return client;
    }

    /// <summary>The player menu's item of the given name.</summary>
    static string MenuItemNamed(string screen, string name)
    {
        // Rows are trimmed and must start with "label  " (two spaces) and the menu path; for
        // "label  .../MenuItem(Clone)#3/Name: Add" and name "Add" the path up to "/Name: " is
        // returned. The first match wins; none gives null, so it can serve as a wait condition.
        foreach (string line in screen.Split('\n'))
        {
            string row = line.Trim();
            if (row.StartsWith("label  UIRoot/Normal/TargetRoleLiteInfoAndMenuWin(Clone)/Bg/Menu/Grid/MenuItem(Clone)") && row.EndsWith("/Name: " + name))
                return row.Substring("label  ".Length, row.IndexOf("/Name: ") - "label  ".Length);
        }
        return null;
    }

    /// <summary>The head button of the last chat line the named player said in a window's talk.</summary>
    static string HeadOf(string screen, string name, string talk = Chat)
    {
        // Unlike the other helpers it keeps scanning, so the last matching row wins: the head of
        // the name's latest line. Talk picks the chat's prefix, Chat by default or the private
        // chat's.
        string head = null;
        foreach (string line in screen.Split('\n'))
        {
            string row = line.Trim();
            if (row.StartsWith("label  " + talk) && row.EndsWith("/Player(Clone)/Head/Name: " + name))
                head = row.Substring("label  ".Length, row.IndexOf("/Name: ") - "label  ".Length);
        }
        return head;
    }

    /// <summary>The bag's last cell that holds an item: the goods bought last.</summary>
    static string LastFilledCell(string screen)
    {
        // Rows start with "button " (one space) and the bag cell's path; disabled cells are
        // skipped, and so is any cell with a "/Lock/" child on screen.
        string cell = null;
        foreach (string line in screen.Split('\n'))
        {
            string row = line.Trim();
            if (row.StartsWith("button UIRoot/Normal/PackageWin(Clone)/Package/Bag/Cells/Wrap/Cell(Clone)") && !row.EndsWith("(disabled)"))
            {
                string path = row.Substring("button ".Length);
                if (!screen.Contains(path + "/Lock/"))
                    cell = path;
            }
        }
        // The last cell kept is returned, or null if none qualifies.
        return cell;
    }

    /// <summary>The shop's goods of the given name.</summary>
    static string ShopItem(string screen, string name)
    {
        // Same scan as MenuItemNamed over the shop's goods rows: the first good whose name
        // matches, else null.
        foreach (string line in screen.Split('\n'))
        {
            string row = line.Trim();
            if (row.StartsWith("label  UIRoot/Normal/ShopWin(Clone)/ShopPage/BuyPage/Items/Grid/ShopItem(Clone)") && row.EndsWith("/Name: " + name))
                return row.Substring("label  ".Length, row.IndexOf("/Name: ") - "label  ".Length);
        }
        return null;
    }

    /// <summary>The button of the friend window's page of the given name.</summary>
    static string MenuItem(string screen, string name)
    {
        // Same scan over the friend window's page buttons: the first page of that name, else null.
        foreach (string line in screen.Split('\n'))
        {
            string row = line.Trim();
            if (row.StartsWith("label  UIRoot/Normal/FriendNewWin(Clone)/Menu/Grid/MenuItem(Clone)") && row.EndsWith("/Name: " + name))
                return row.Substring("label  ".Length, row.IndexOf("/Name: ") - "label  ".Length);
        }
        return null;
    }

    /// <summary>
    /// Path prefixes of the own guild window, the guild war window and the war's progress and
    /// result window.
    /// </summary>
    const string SelfGang = "UIRoot/Normal/SelfGangWin(Clone)/";
    const string War = "UIRoot/Normal/GangBattle2Win(Clone)/";
    const string WarResult = "UIRoot/Normal/GangBattleProgressWin(Clone)/";

    [Fact]
    public void TwoGuildsMeetInTheGuildWarTheirCampsAndProgressShowOnTheFieldAndTheStandingKeepsTheResult()
    {
        // Two more players in debug mode, whose test windows give them the guilds' cost.
        Program hawk = mWorld.Join("hawk", true);
        Program wolf = mWorld.Join("wolf", true);
        // Each founder gets 50 of item 20004 before founding, as the guild's cost.
        GroupJobsTests.GiveItem(hawk, 20004, 50);
        GroupJobsTests.FoundGuild(hawk, "Hawks");
        GroupJobsTests.GiveItem(wolf, 20004, 50);
        GroupJobsTests.FoundGuild(wolf, "Wolves");
        // Before a war the standing has no group, and a group's tab without guilds says so.
        wolf.Send("click " + SelfGang + "ActivityTab");
        wolf.Screen(s => s.Contains(SelfGang + "Activity/Activities/Grid/ActivityItem(Clone)/Name: Guild war"));
        wolf.Send("click " + SelfGang + "Activity/Activities/Grid/ActivityItem(Clone)/OpenBtn");
        // Before any war the war window shows group text 292145 and its no-data label.
        wolf.Screen(s => s.Contains(War + "Info/Group: Group: " + World.TextOf(292145)) && s.Contains(War + "NoData/Label"));
        wolf.Send("click " + War + "CloseBtn");

        // The war takes both guilds' roles to their field, each in its guild's camp.
        mWorld.Server.Send("war");
        hawk.Screen(s => s.Contains("GangBattleCampWin(Clone)/Camp/SelfName: Hawks") && s.Contains("GangBattleCampWin(Clone)/Camp/EnemyName: Wolves"));
        hawk.Send("click UIRoot/Normal/GangBattleWin(Clone)/ProgressBtn");
        string screen = hawk.Screen(s => s.Contains(WarResult + "Progress/Main/EnemyMembers/Grid/Member(Clone)/Name: Wolf"));
        Assert.Contains(WarResult + "Progress/Main/SelfMembers/Grid/Member(Clone)/Self/Label: Me", screen);
        // The progress lists the rival Wolf, marks the own member "Me", and counts one person on
        // the own side.
        Assert.Contains(WarResult + "Progress/Main/Self/People: 1", screen);
        hawk.Send("click " + WarResult + "CloseBtn");

        // Its end: the first place wins the even fight, both get their silver and go back.
        mWorld.Server.Send("war end");
        // At the end the winner gets 500 and the loser 200; the loser has left the field window.
        hawk.Screen(s => s.Contains(WarResult + "Win/Label: Victory") && s.Contains("Award(Clone)/PropItem(Clone)/Num: 500"));
        wolf.Screen(s => s.Contains(WarResult + "Lose/Label: Defeat") && s.Contains("Award(Clone)/PropItem(Clone)/Num: 200") && !s.Contains("GangBattleWin"));
        wolf.Send("click " + WarResult + "CloseBtn");
        wolf.Send("click " + SelfGang + "Activity/Activities/Grid/ActivityItem(Clone)/OpenBtn");
        screen = wolf.Screen(s => s.Contains(War + "Data/Pos2/Lose/Label: Lost"));
        Assert.Contains(War + "Data/Pos1/Name: Hawks", screen);
        Assert.Contains(War + "Data/Pos1/Win/Label: Won", screen);
        Assert.Contains(War + "Info/Rival: Rival: Hawks", screen);
        // The standing keeps the result: Hawks first and won, Wolves lost, with Hawks as rival and
        // a 0% win rate.
        Assert.Contains(War + "Info/Rate: Win rate: 0%", screen);
        wolf.Send("click " + War + "CloseBtn");
        wolf.Send("click " + SelfGang + "CloseBtn");
        wolf.Screen(s => !s.Contains("SelfGangWin(Clone)") && s.Contains(World.Main + "ExtendBtn"));
    }

    [Fact]
    public void ARoleKilledOnTheBloodPlainListsItsKillerAmongItsFoesAndDeletesItAfterTheQuestion()
    {
        const string contacts = "UIRoot/Normal/FriendNewWin(Clone)/Contacts/Types/Grid/";
        const string confirm = "UIRoot/Normal/CommonPopConfirmWin(Clone)/";
        // Path of the first contact in the third type, the foes.
        const string foe = contacts + "Type(Clone)#3/Friends/Grid/Friend(Clone)";
        using (Program slain = JoinAs("slain", 2))
        using (Program slayer = JoinAs("slayer", 1))
        {
            // The slayer, free to fight on the Blood Plain, kills the slain with a learned skill.
            WorldJobsTests.ToBloodPlain(slain);
            WorldJobsTests.ToBloodPlain(slayer);
            WorldJobsTests.LearnFirstSkill(slayer);
            // PK mode 4 lets the slayer attack, as the comment above says.
            WorldJobsTests.PKMode(slayer, 4);
            WorldJobsTests.TargetRole(slayer, "Slain");
            slayer.Send("click UIRoot/Normal/FightWidgetsDownRight(Clone)/SkillList/Skill1");
            // The slain's death window shows; going back to the city clears it before the friend
            // window opens.
            slain.Screen(s => s.Contains("RoleDeadWin(Clone)/Manual/Btns/BackCityBtn"));
            slain.Send("click UIRoot/Normal/RoleDeadWin(Clone)/Manual/Btns/BackCityBtn");

            // The slain's contacts list the slayer as its foe; its menu's Delete foe asks first:
            // cancelled, the foe stays; agreed, it is gone.
            World.OpenSystem(slain, "FriendNewWin");
            slain.Send("click " + MenuItem(slain.Screen(s => MenuItem(s, "Contacts") != null && !s.Contains("RoleDeadWin")), "Contacts"));
            // The third type is named with text 200124 and counts 1/1.
            slain.Screen(s => s.Contains(contacts + "Type(Clone)#3/Name: " + World.TextOf(200124)) && s.Contains(contacts + "Type(Clone)#3/Num: 1/1"));
            slain.Send("click " + contacts + "Type(Clone)#3");
            slain.Screen(s => s.Contains(foe + "/Name: Slayer"));
            // Twice through the same delete: the first time cancelled with LeftBtn, leaving 1/1,
            // the second agreed with RightBtn, giving 0/0.
            for (int k = 0; k < 2; k++)
            {
                slain.Send("click " + foe + "/ExtendBtn");
                slain.Send("click " + MenuItemNamed(slain.Screen(s => MenuItemNamed(s, World.TextOf(200112)) != null), World.TextOf(200112)));
                slain.Screen(s => s.Contains(confirm + "Desc: " + World.TextOf(420300).Replace("{0}", "Slayer")));
                slain.Send("click " + confirm + (k == 0 ? "LeftBtn" : "RightBtn"));
                slain.Screen(s => !s.Contains("CommonPopConfirmWin") && s.Contains(contacts + "Type(Clone)#3/Num: " + (k == 0 ? "1/1" : "0/0")));
            }
            // With the foe deleted its row is gone from the screen.
            Assert.DoesNotContain(foe, slain.Screen(s => true));
            slain.Send("click UIRoot/Normal/FriendNewWin(Clone)/CloseBtn");
            slain.Screen(s => !s.Contains("FriendNewWin(Clone)"));
            slayer.Send("quit");
            slain.Send("quit");
        }
    }

    [Fact]
    public void AGuildsHallShowsItsPanelWithTheBanquetsTimeAndGuestsBeforeTheFirstCup()
    {
        const string gang = "UIRoot/Normal/GangWin(Clone)/";
        const string banquet = "UIRoot/Normal/WineTaoistsWin(Clone)/";
        Program feaster = mWorld.Join("feaster", true);
        GroupJobsTests.GiveItem(feaster, 20004, 50);
        GroupJobsTests.FoundGuild(feaster, "Revellers");
        // Founding leaves the own guild window open; it is closed before the errand.
        feaster.Send("click UIRoot/Normal/SelfGangWin(Clone)/CloseBtn");

        // The gathering takes the guild's member to its hall, whose guild mode opens the guild's panel:
        // the banquet, on all day, told as the role came: its time left and its guests before any cup.
        WorldJobsTests.TakeErrand(feaster, World.TextOf(1402003));
        WorldJobsTests.Follow(feaster, World.TextOf(1402003));
        // In the hall the minimap shows text 1101301, the guests are 0, and the time left starts
        // with a digit after "Ends in ".
        string screen = feaster.Screen(s => s.Contains(World.Main + "MiniMap/Name: " + World.TextOf(1101301)) && s.Contains(gang + "WineAndTeam/Wine/Guests: Guests 0")
            && Regex.IsMatch(s, Regex.Escape(gang + "WineAndTeam/Wine/Time: Ends in ") + "[0-9]"));
        // While in the hall the panel shows the banquet part and not TaskAndTeam.
        Assert.DoesNotContain(gang + "TaskAndTeam", screen);

        // The banquet's window shows them too; a cup of its wine: the guests and rate rise, and the
        // guild mode asks the Taoists' question.
        World.OpenSystem(feaster, "ActivityWin");
        screen = feaster.Screen(s => s.Contains("/Name: " + World.TextOf(311010)));
        // The condition above waited for the banquet's name, so the row ending with it is found;
        // its path plus "/GotoBtn" opens the banquet window.
        string row = Array.Find(screen.Split('\n'), x => x.Trim().EndsWith("/Name: " + World.TextOf(311010))).Trim();
        feaster.Send("click " + row.Substring("label  ".Length, row.IndexOf("/Name: ") - "label  ".Length) + "/GotoBtn");
        feaster.Screen(s => s.Contains(banquet + "View/Guests: Guests 0") && Regex.IsMatch(s, Regex.Escape(banquet + "View/Time: Ends in ") + "[0-9]"));
        feaster.Send("click " + banquet + "WineBtn");
        feaster.Screen(s => s.Contains("CommonCostItemDefaultWin(Clone)/RightBtn"));
        feaster.Send("click UIRoot/Normal/CommonCostItemDefaultWin(Clone)/RightBtn");
        // A cup raises the rate to +5% and the guests to 1, and the question window opens.
        screen = feaster.Screen(s => s.Contains(gang + "WineAndTeam/Wine/Rate: Experience +5%") && s.Contains("TaoistsQuestionWin(Clone)/Question/Title"));
        Assert.Contains(gang + "WineAndTeam/Wine/Guests: Guests 1", screen);
        Assert.DoesNotContain(gang + "TaskAndTeam", screen);
        feaster.Send("click UIRoot/Normal/TaoistsQuestionWin(Clone)/CloseBtn");
        feaster.Send("click " + banquet + "CloseBtn");
        feaster.Send("click UIRoot/Normal/ActivityWin(Clone)/CloseBtn");

        // Back in the main city the guild's panel is gone.
        World.OpenSystem(feaster, "MapWin");
        feaster.Screen(s => s.Contains("MapWin(Clone)/WorldBtn"));
        feaster.Send("click UIRoot/Normal/MapWin(Clone)/WorldBtn");
        feaster.Screen(s => s.Contains("MapWin(Clone)/WorldMap/Scenes/Scene/Name"));
        feaster.Send("click UIRoot/Normal/MapWin(Clone)/WorldMap/Scenes/Scene");
        // Back on the world map's scene the minimap shows text 1100601 and the guild panel is
        // gone.
        feaster.Screen(s => s.Contains(World.Main + "MiniMap/Name: " + World.TextOf(1100601)) && !s.Contains("GangWin(Clone)") && !s.Contains("MapWin(Clone)"));
        // Its role leaves the world, so that its guild takes no place in the guild war's test.
        feaster.Send("quit");
    }
}
