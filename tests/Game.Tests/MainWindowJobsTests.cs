/*
 * End-to-end tests that start the game client, and for some cases a stub game server, as separate
 * Program processes. They drive the UI with text commands such as click, input, toggle and quit,
 * and check the screen dump of widget paths and states. Each Screen call waits until its predicate
 * holds on the dump and then returns that dump, so every step waits for the previous action to
 * show. Tests on the shared MainWindowJobsWorld use its logged-in client, and EndTest runs after
 * each one. The other tests build a fresh temp data folder with an edited appSetting.json, so each
 * can set its own flags and HTTP port.
 */
using System;
using System.IO;
using System.IO.Compression;
using Xunit;

/// <summary>
/// xUnit builds one instance of this fixture for the whole class through IClassFixture, so its
/// client and server are shared by every test that uses mWorld; the arguments are passed to World
/// unchanged.
/// </summary>
public class MainWindowJobsWorld : World
{
    public MainWindowJobsWorld() : base(7500, "mira") { }
}

/// <summary>
/// The jobs around the main window: settings, GM commands and the Lua console, hot update,
/// network state and reconnect, and the login's other paths.
/// </summary>
public class MainWindowJobsTests : IClassFixture<MainWindowJobsWorld>, System.IDisposable
{
    const string Main = World.Main;
    /// <summary>
    /// These are widget path prefixes as they appear in the screen dump; checks append a child name
    /// directly, so the trailing slash is needed.
    /// </summary>
    const string Login = "UIRoot/Normal/LoginView(Clone)/";
    const string Server = "UIRoot/Normal/ServerView(Clone)/";
    /// <summary>
    /// The fixture is shared, so its client keeps whatever screen and settings a test leaves it in;
    /// that is why those tests end back on the main window.
    /// </summary>
    readonly MainWindowJobsWorld mWorld;

    public MainWindowJobsTests(MainWindowJobsWorld world)
    {
        mWorld = world;
    }

    /// <summary>
    /// xUnit creates and disposes a new instance of this class for each test, so EndTest runs once
    /// after every test on the shared world.
    /// </summary>
    public void Dispose()
    {
        mWorld.EndTest();
    }

    [Fact]
    public void SettingsChangedInTheSettingWindowAreKeptWhenItOpensAgain()
    {
        Program client = mWorld.Client;
        const string win = "UIRoot/Normal/SettingWin(Clone)/";
        World.OpenSystem(client, "SettingWin");
        // The predicate holds the read until the settings table is drawn; the dump it returns is
        // then checked for the starting values.
        string screen = client.Screen(s => s.Contains(win + "Table/MusicOn"));
        Assert.Contains(win + "Role/Name: Mira", screen);
        Assert.Contains(win + "Table/MusicOn: on", screen);
        Assert.Contains(win + "Table/QualityHigh: on", screen);

        // Sound off, low picture, no names over the heads; closed and opened again they are kept.
        client.Send("click " + win + "Table/MusicOff");
        client.Send("click " + win + "Table/QualityLow");
        client.Send("click " + win + "Table/ShowName");
        client.Send("click " + win + "CloseBtn");
        // Waiting until the window is gone makes the reopen below build it anew, so its values
        // come from what was kept and not from the still-open window.
        client.Screen(s => !s.Contains(win));
        World.OpenSystem(client, "SettingWin");
        screen = client.Screen(s => s.Contains(win + "Table/MusicOn"));
        // Music is shown as a pair of toggles, so choosing MusicOff must also turn MusicOn off;
        // both sides of the pair are checked.
        Assert.Contains(win + "Table/MusicOn: off", screen);
        Assert.Contains(win + "Table/MusicOff: on", screen);
        Assert.Contains(win + "Table/QualityLow: on", screen);
        Assert.Contains(win + "Table/QualityHigh: off", screen);
        Assert.Contains(win + "Table/ShowName: off", screen);
        client.Send("click " + win + "CloseBtn");
        // The test ends on the main window with the settings window closed, where the other
        // fixture tests start.
        client.Screen(s => s.Contains(Main + "ExtendBtn") && !s.Contains(win));
    }

    [Fact]
    public void ADroppedConnectionReconnectsWithItsTokenAndARefusedTokenLeadsBackToLogin()
    {
        Program client = mWorld.Client;
        // This starts from the main window of the shared client, which is already logged in.
        client.Screen(s => s.Contains(Main + "ExtendBtn"));

        // The server closes the connection: the network window shows while the client reconnects.
        mWorld.Server.Send("drop");
        // The expected tip comes from World.TextOf, so the check follows the game's text sheet
        // rather than a literal string.
        Assert.Contains("NetworkWin(Clone)/Tips: " + World.TextOf(100103), client.Screen(s => s.Contains("NetworkWin(Clone)")));
        // The reconnect has worked once the main window is back and the network window has gone.
        client.Screen(s => s.Contains(Main + "ExtendBtn") && !s.Contains("NetworkWin(Clone)"));

        // The server forgets the tokens it handed out: the reconnect is refused and login comes back.
        mWorld.Server.Send("drop tokens");
        // The network window may be gone by the next look: the refusal is quick.
        client.Screen(s => s.Contains("NetworkWin(Clone)") || s.Contains("ServerView(Clone)/LoginGameBtn"));
        // This waits for the server screen alone; the main window's prefix must then be absent,
        // which shows that the world view was closed and not left behind login.
        Assert.DoesNotContain(Main, client.Screen(s => s.Contains("ServerView(Clone)/LoginGameBtn") && !s.Contains("NetworkWin(Clone)")));
        // Entering again through role selection restores the main window, so the shared client is
        // back where the other tests expect it.
        client.Send("click UIRoot/Normal/ServerView(Clone)/LoginGameBtn");
        client.Screen(s => s.Contains("SelectRoleWin(Clone)/EnterBtn"));
        client.Send("click UIRoot/Normal/SelectRoleWin(Clone)/EnterBtn");
        client.Screen(s => s.Contains(Main + "ExtendBtn") && !s.Contains("SelectRoleWin"));
    }

    /// <summary>A client of its own on the login screen, pointed at the given HTTP port.</summary>
    static Program NewClient(int httpPort, bool debugMode = false)
    {
        string data;
        // The out folder path is dropped here, for tests that don't read the client's files.
        return NewClient(httpPort, debugMode, out data);
    }

    static Program NewClient(int httpPort, bool debugMode, out string data)
    {
        // Every client gets its own new temp folder, so settings, logs and downloads written by
        // one test are never seen by another.
        data = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(data);
        string setting = File.ReadAllText(Path.Combine(TestPaths.Root, "Resources", "appSetting.json"));
        // These are plain text replacements on the shipped settings: ":7002/" in its URLs becomes
        // the given port (7501 gives ":7501/"), and debugMode is set. If the shipped text differs,
        // a Replace matches nothing and that value stays as shipped.
        File.WriteAllText(Path.Combine(data, "appSetting.json"), setting.Replace(":7002/", ":" + httpPort + "/").Replace("\"debugMode\": false", "\"debugMode\": " + (debugMode ? "true" : "false")));
        var client = new Program("host", "Game.dll", data, 10000);
        // The method returns only once the login button shows, so callers can type at once.
        client.Screen(s => s.Contains(Login + "LoginBtn"));
        return client;
    }

    [Fact]
    public void RegisterServerTabsRoleScreenButtonsChangeAccountAndGuestLogin()
    {
        // The using block disposes the client even when an assertion fails partway through.
        using (Program client = NewClient(7501))
        {
            // Register mode: a taken name is refused with the game's message, a new one logs in.
            client.Send("toggle " + Login + "LoginMode");
            client.Send("input " + Login + "Account mira");
            client.Send("input " + Login + "Password pw");
            client.Send("click " + Login + "LoginBtn");
            Assert.Contains("DefPopHintWin(Clone)/Hints/Template(Clone): " + World.TextOf(20107), client.Screen(s => s.Contains("DefPopHintWin")));
            client.Send("input " + Login + "Account nell");
            client.Send("click " + Login + "LoginBtn");
            client.Screen(s => s.Contains(Server + "LoginGameBtn"));
            client.Send("toggle " + Login + "LoginMode");

            // The server list: recommended shows the server, my servers none (no role yet).
            client.Send("click " + Server + "ServerBtn");
            // This waits for the recommended tab to be on and at least one item drawn, then reads
            // the item's name.
            Assert.Contains("ServerItem(Clone)/Name: Local", client.Screen(s => s.Contains("RecommendTab: on") && s.Contains("ServerItem(Clone)")));
            client.Send("click UIRoot/Normal/ServerListView(Clone)/MyServerTab");
            // This negative check waits until the items are gone, because the new account has no
            // role on any server yet.
            client.Screen(s => s.Contains("MyServerTab: on") && !s.Contains("ServerItem(Clone)"));
            client.Send("click UIRoot/Normal/ServerListView(Clone)/CloseBtn");

            // The role screen's back button leads to the server screen again.
            client.Send("click " + Server + "LoginGameBtn");
            // With no role yet, entering the game goes to role creation; its back button must
            // return to the server screen.
            client.Screen(s => s.Contains("CreateRoleWin(Clone)/BackBtn"));
            client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/BackBtn");
            client.Screen(s => s.Contains(Server + "LoginGameBtn") && !s.Contains("CreateRoleWin"));

            // Change account, then the guest login.
            client.Send("click " + Server + "ChangeAccountBtn");
            // Checking that the Server prefix is absent makes sure the whole server view closed,
            // not just that login is drawn over it.
            client.Screen(s => s.Contains(Login + "GuestBtn") && !s.Contains(Server));
            client.Send("click " + Login + "GuestBtn");
            client.Screen(s => s.Contains(Server + "LoginGameBtn"));

            // An account with a role: the select screen lists it; new role and back.
            client.Send("click " + Server + "ChangeAccountBtn");
            client.Screen(s => s.Contains(Login + "GuestBtn") && !s.Contains(Server));
            client.Send("input " + Login + "Account mira");
            client.Send("input " + Login + "Password secret");
            client.Send("click " + Login + "LoginBtn");
            client.Screen(s => s.Contains(Server + "ServerBtn/Name: Local"));
            client.Send("click " + Server + "LoginGameBtn");
            const string select = "UIRoot/Normal/SelectRoleWin(Clone)/";
            // An account that already has a role goes to role selection instead of creation; the
            // role is in the unnumbered RoleItem.
            Assert.Contains(select + "Roles/Grid/RoleItem(Clone)/Have/Name: Mira", client.Screen(s => s.Contains(select + "BackBtn")));
            // "#2" addresses the second RoleItem clone, the slot that offers an AddBtn for a new
            // role.
            client.Send("click " + select + "Roles/Grid/RoleItem(Clone)#2/AddBtn");
            client.Screen(s => s.Contains("CreateRoleWin(Clone)/BackBtn"));
            client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/BackBtn");
            client.Screen(s => s.Contains(select + "BackBtn") && !s.Contains("CreateRoleWin"));
            client.Send("click " + select + "BackBtn");
            client.Screen(s => s.Contains(Server + "LoginGameBtn") && !s.Contains("SelectRoleWin"));
            // quit ends the client before the using block disposes it.
            client.Send("quit");
        }
    }

    [Fact]
    public void AFullServerLinesTheLoginUpAndLetsItInAtTheFront()
    {
        // The stub's second argument matches the client's HTTP port, 7503, which NewClient writes
        // into the settings; the other arguments are passed as they are.
        using (var server = new Program("stubs/GameServer", "GameServer.dll", "7502 7503 11006 2"))
        using (Program client = NewClient(7503))
        {
            client.Send("input " + Login + "Account olga");
            client.Send("input " + Login + "Password pw");
            client.Send("click " + Login + "LoginBtn");
            client.Screen(s => s.Contains(Server + "ServerBtn/Name: Local"));
            client.Send("click " + Server + "LoginGameBtn");
            // The line-up screen shows place 0 until the server's first answer, then place 2.
            client.Screen(s => s.Contains("LoginLineUpWin(Clone)/Desc: " + World.TextOf(100040).Replace("{0}", "2")));
            // Once let in, the new account goes on to role creation and the line-up window closes.
            client.Screen(s => s.Contains("CreateRoleWin(Clone)/CreateBtn") && !s.Contains("LoginLineUpWin"));
            client.Send("quit");
        }
    }

    [Fact]
    public void ANewResourcePackageIsDownloadedUnpackedAndReadOnceAndNotAgain()
    {
        // The update host holds a package with the text sheet whose row 10018 (the account
        // placeholder of the login screen) is changed.
        string packages = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(packages);
        string sheet = Path.Combine(TestPaths.Root, "Resources", "Config", "CsvCfg", "conf_cli_language_txt_en.csv");
        string[] lines = File.ReadAllLines(sheet);
        lines[Array.IndexOf(lines, "10018") + 1] = "Your account name, please.";
        // The entry path in the zip mirrors where the sheet lands under the data folder's
        // AssetsResources, as the unpacked path below shows.
        using (ZipArchive zip = ZipFile.Open(Path.Combine(packages, "remain_1.zip"), ZipArchiveMode.Create))
        using (StreamWriter writer = new StreamWriter(zip.CreateEntry("Config/CsvCfg/conf_cli_language_txt_en.csv").Open()))
            writer.Write(string.Join("\n", lines) + "\n");

        string data = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(data);
        string setting = File.ReadAllText(Path.Combine(TestPaths.Root, "Resources", "appSetting.json"));
        // Port 7505 points the client at the stub below; the flag is switched on by the same kind
        // of text replacement NewClient uses.
        File.WriteAllText(Path.Combine(data, "appSetting.json"), setting.Replace(":7002/", ":7505/").Replace("\"downRemianHead\": false", "\"downRemianHead\": true"));
        string unpacked = Path.Combine(data, "AssetsResources", "Config", "CsvCfg", "conf_cli_language_txt_en.csv");
        // This list records the packages already taken in; it is read back as one line per package
        // name.
        string done = Path.Combine(data, "AssetsResources", "remainFileList.json");

        using (var server = new Program("stubs/GameServer", "GameServer.dll", "7504 7505 11006 0 " + packages))
        {
            using (var client = new Program("host", "Game.dll", data, 10000))
            {
                // The changed placeholder on the login screen proves the package was downloaded,
                // unpacked and read before login.
                client.Screen(s => s.Contains(Login + "Account/Label: Your account name, please."));
                client.Send("quit");
            }
            // These checks run after the client has quit, so its file writes are finished.
            Assert.True(File.Exists(unpacked));
            // The write time is kept so the second start can be shown not to unpack again.
            DateTime written = File.GetLastWriteTimeUtc(unpacked);
            Assert.Equal(new[] { "remain_1.zip" }, File.ReadAllLines(done));

            // The next start has the package already: no download, the unpacked text still shows.
            using (var client = new Program("host", "Game.dll", data, 10000))
            {
                client.Screen(s => s.Contains(Login + "Account/Label: Your account name, please."));
                client.Send("quit");
            }
            // The same write time and the same single list entry mean there was no second download
            // or unpack.
            Assert.Equal(written, File.GetLastWriteTimeUtc(unpacked));
            Assert.Equal(new[] { "remain_1.zip" }, File.ReadAllLines(done));
        }
    }

    [Fact]
    public void TheTestWindowSendsGMCommandsAndRunsLuaLines()
    {
        // In debug mode the game opens its test window once the configs are loaded.
        string data;
        using (Program client = NewClient(7501, true, out data))
        {
            client.Send("input " + Login + "Account pia");
            client.Send("input " + Login + "Password pw");
            client.Send("click " + Login + "LoginBtn");
            client.Screen(s => s.Contains(Server + "ServerBtn/Name: Local"));
            client.Send("click " + Server + "LoginGameBtn");
            client.Screen(s => s.Contains("CreateRoleWin(Clone)/CreateBtn"));
            client.Send("input UIRoot/Normal/CreateRoleWin(Clone)/NameInput Pia");
            client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/CreateBtn");
            // Creating a role brings the game to the main window, where the test window's open
            // button appears.
            client.Screen(s => s.Contains(Main + "ExtendBtn") && !s.Contains("CreateRoleWin"));

            const string test = "UIRoot/Normal/TestView(Clone)/";
            const string gm = test + "Content/Panel/GMCmdWin(Clone)/";
            client.Send("click " + test + "OpenBtn");
            // This waits until the GM command buttons are built, with the third clone labelled
            // addmoney.
            client.Screen(s => s.Contains(gm + "Cmds/CmdBtn(Clone)#3/Label: addmoney"));

            // Money and items: the server's bag push shows the gain.
            client.Send("click " + gm + "Cmds/CmdBtn(Clone)#3");
            client.Send("input " + gm + "Param 500");
            client.Send("click " + gm + "SendBtn");
            // World.ShowsHint finds the gain in the hint area once the server's bag update
            // arrives.
            client.Screen(s => World.ShowsHint(s, "Silver Coin +500"));
            client.Send("click " + gm + "Cmds/CmdBtn(Clone)#2");
            Assert.Contains(gm + "Param/Label: 30003 5", client.Screen(s => s.Contains(gm + "Param/Label: 30003 5")));
            client.Send("click " + gm + "SendBtn");
            // The chat line wraps the item name in markup, so only the tail from the name onward
            // is matched.
            client.Screen(s => s.Contains("Iron Ore[-][/url][-] x5"));

            // A level that is no number: the server refuses it with the game's message.
            client.Send("click " + gm + "Cmds/CmdBtn(Clone)");
            client.Send("input " + gm + "Param ten");
            client.Send("click " + gm + "SendBtn");
            client.Screen(s => World.ShowsHint(s, World.TextOf(20102)));
            // A level: the level list of the ranking shows the role's new level.
            client.Send("input " + gm + "Param 12");
            client.Send("click " + gm + "SendBtn");
            World.OpenSystem(client, "RankWin");
            const string rank = "UIRoot/Normal/RankWin(Clone)/";
            // This waits for the value 12 in the level list before checking the name on the same
            // row.
            Assert.Contains(rank + "Right/List/Grid/Row(Clone)/Name: Pia", client.Screen(s => s.Contains(rank + "Right/List/Grid/Row(Clone)/Value: 12")));
            client.Send("click " + rank + "CloseBtn");
            client.Screen(s => !s.Contains("RankWin(Clone)"));

            // The Lua console runs a line through the game's Lua state; a broken line shows the error.
            const string lua = test + "Content/Panel/LocalCmdWin(Clone)/";
            // The second tab opens the Lua console page.
            client.Send("click " + test + "Content/Tabs/TabBtn(Clone)#2");
            client.Screen(s => s.Contains(lua + "ExecuteLuaBtn"));
            client.Send("input " + lua + "LuaCmd print(6*7)");
            client.Send("click " + lua + "ExecuteLuaBtn");
            // Console output is printed with a "LUA: " prefix; 6*7 gives 42.
            client.Screen(s => s.Contains("LUA: 42"));
            // The error goes to the game's log (in debug mode also its file in the data folder).
            client.Send("input " + lua + "LuaCmd print(6*");
            client.Send("click " + lua + "ExecuteLuaBtn");
            // A working line after the broken one shows the console still runs. Waiting for its 49
            // makes sure the broken line was handled before the log is read.
            client.Send("input " + lua + "LuaCmd print(7*7)");
            client.Send("click " + lua + "ExecuteLuaBtn");
            client.Screen(s => s.Contains("LUA: 49"));
            // The first file in the data folder's log directory is read as the game's log.
            string log = Directory.GetFiles(Path.Combine(data, "log"))[0];
            // FileShare.ReadWrite lets the test read the log while the running client still holds
            // it open for writing.
            using (var reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                Assert.Contains("LuaException: [string \"chunk\"]:1: unexpected symbol near <eof>", reader.ReadToEnd());
            // OpenBtn also closes the test window, which the next wait confirms.
            client.Send("click " + test + "OpenBtn");
            client.Screen(s => s.Contains(Main + "ExtendBtn") && !s.Contains(test + "Content"));
            client.Send("quit");
        }
    }

    [Fact]
    public void TheTestWindowsSettingCameraAndRemoteTabsShowTheirPages()
    {
        using (Program client = NewClient(7501, true))
        {
            client.Send("input " + Login + "Account quin");
            client.Send("input " + Login + "Password pw");
            client.Send("click " + Login + "LoginBtn");
            client.Screen(s => s.Contains(Server + "ServerBtn/Name: Local"));
            client.Send("click " + Server + "LoginGameBtn");
            client.Screen(s => s.Contains("CreateRoleWin(Clone)/CreateBtn"));
            client.Send("input UIRoot/Normal/CreateRoleWin(Clone)/NameInput Quin");
            client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/CreateBtn");
            client.Screen(s => s.Contains(Main + "ExtendBtn") && !s.Contains("CreateRoleWin"));

            // The game settings tab: its music toggle is the setting window's.
            const string test = "UIRoot/Normal/TestView(Clone)/";
            const string setting = test + "Content/Panel/TestSettingWin(Clone)/";
            client.Send("click " + test + "OpenBtn");
            client.Screen(s => s.Contains(test + "Content/Tabs/TabBtn(Clone)#3/Label: 游戏设置"));
            client.Send("click " + test + "Content/Tabs/TabBtn(Clone)#3");
            string screen = client.Screen(s => s.Contains(setting + "Music: on"));
            // The same dump that shows Music on is checked for the page's user count.
            Assert.Contains(setting + "UserCount/Num: 15", screen);
            // After Music is turned off here, the setting window shows MusicOff on, so both
            // windows share one setting.
            client.Send("click " + setting + "Music");
            // The test window is closed first so the settings window can be opened from the main
            // window.
            client.Send("click " + test + "OpenBtn");
            World.OpenSystem(client, "SettingWin");
            client.Screen(s => s.Contains("SettingWin(Clone)/Table/MusicOff: on"));
            client.Send("click UIRoot/Normal/SettingWin(Clone)/CloseBtn");

            // The camera tab moves the camera: a step down, and a height typed in (one out of range is ignored).
            const string camera = test + "Content/Panel/TestCameraWin(Clone)/";
            client.Send("click " + test + "OpenBtn");
            client.Send("click " + test + "Content/Tabs/TabBtn(Clone)#4");
            client.Screen(s => s.Contains(camera + "Y/Value: 10"));
            client.Send("click " + camera + "DeleteYBtn");
            // DeleteYBtn lowers the camera height one step, from 10 to 9.5.
            client.Screen(s => s.Contains(camera + "Y/Value: 9.5"));
            client.Send("input " + camera + "YInput 40");
            client.Send("click " + camera + "SetPosBtn");
            // The pause gives the input time to act, so a 9.5 read afterwards means 40 was refused
            // and not merely still pending.
            client.Send("wait 0.2");
            Assert.Contains(camera + "Y/Value: 9.5", client.Screen(s => s.Contains(camera + "Y/Value")));
            client.Send("input " + camera + "YInput 4");
            client.Send("click " + camera + "SetPosBtn");
            // A height of 4 is in range and is applied.
            client.Screen(s => s.Contains(camera + "Y/Value: 4"));

            // The remote test tab: an address to connect to.
            client.Send("click " + test + "Content/Tabs/TabBtn(Clone)#6");
            client.Screen(s => s.Contains(test + "Content/Panel/TestRemoteWin(Clone)/ConnectBtn"));
            client.Send("click " + test + "OpenBtn");
            client.Send("quit");
        }
    }

    [Fact]
    public void TheFirstGameAsksForTheTermsAndTheLoginScreenLeadsToThemAndToTheOtherWaysIn()
    {
        const string terms = "UIRoot/Normal/TermsForUsageWin(Clone)/";
        const string other = "UIRoot/Normal/LoginWin(Clone)/";
        string data = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(data);
        string setting = File.ReadAllText(Path.Combine(TestPaths.Root, "Resources", "appSetting.json"));
        // Port 7501 and the first-launch flag are set by text replacement on the shipped settings;
        // the folder is reused by the second start below.
        File.WriteAllText(Path.Combine(data, "appSetting.json"), setting.Replace(":7002/", ":7501/").Replace("\"showFirstLaunchGame\": false", "\"showFirstLaunchGame\": true"));
        using (var client = new Program("host", "Game.dll", data, 10000))
        {
            // The first start shows the terms; Next waits for both to be accepted.
            client.Screen(s => s.Contains(terms + "NextBtn (disabled)"));
            client.Send("click " + terms + "Terms");
            client.Screen(s => s.Contains(terms + "Terms: on"));
            // With only Terms on, Next still carries the mark.
            Assert.Contains(terms + "NextBtn (disabled)", client.Screen(s => s.Contains(terms + "NextBtn")));
            client.Send("click " + terms + "Privacy");
            // "NextBtn" followed straight by a line end means the mark is gone; "\r" is removed
            // first so the check works with either line ending.
            client.Screen(s => s.Replace("\r", "").Contains(terms + "NextBtn\n"));
            client.Send("click " + terms + "NextBtn");
            client.Screen(s => s.Contains(Login + "LoginBtn") && !s.Contains("TermsForUsageWin"));

            // The login screen's Terms: the device's permissions, then the terms again (as accepted).
            client.Send("click " + Login + "TermsBtn");
            // TermsBtn first shows the permissions page, whose text is taken from the sheet
            // through World.TextOf.
            Assert.Contains("AuthInstWin(Clone)/Desc: " + World.TextOf(100065), client.Screen(s => s.Contains("AuthInstWin(Clone)/NextBtn")));
            client.Send("click UIRoot/Normal/AuthInstWin(Clone)/NextBtn");
            // "Privacy: on" shows that the terms reopen in their accepted state.
            client.Screen(s => s.Contains(terms + "Privacy: on") && !s.Contains("AuthInstWin"));
            client.Send("click " + terms + "NextBtn");
            client.Screen(s => s.Contains(Login + "LoginBtn") && !s.Contains("TermsForUsageWin"));

            // More ways in: the register page, back, and a guest.
            client.Send("click " + Login + "MoreBtn");
            client.Screen(s => s.Contains(other + "First/RegistBtn"));
            client.Send("click " + other + "First/RegistBtn");
            // The register page replaces the First page instead of appearing beside it.
            client.Screen(s => s.Contains(other + "Regist/Desc: " + World.TextOf(100072)) && !s.Contains(other + "First/"));
            client.Send("click " + other + "Regist/BackBtn");
            client.Screen(s => s.Contains(other + "First/GuestBtn"));
            client.Send("click " + other + "First/GuestBtn");
            client.Screen(s => s.Contains(Server + "LoginGameBtn"));
            client.Send("click " + other + "CloseBtn");
            client.Send("quit");
        }
        // Started again, the terms are not asked.
        using (var client = new Program("host", "Game.dll", data, 10000))
        {
            Assert.DoesNotContain("TermsForUsageWin", client.Screen(s => s.Contains(Login + "LoginBtn")));
            client.Send("quit");
        }
    }

    [Fact]
    public void TheRemainingPackageDownloadsInItsWindowAfterEnteringTheWorld()
    {
        // The update host holds a remaining package; the client does not download it at start.
        string packages = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(packages);
        using (ZipArchive zip = ZipFile.Open(Path.Combine(packages, "remain_1.zip"), ZipArchiveMode.Create))
        using (StreamWriter writer = new StreamWriter(zip.CreateEntry("Config/CsvCfg/conf_cli_language_txt_en.csv").Open()))
            writer.Write(File.ReadAllText(Path.Combine(TestPaths.Root, "Resources", "Config", "CsvCfg", "conf_cli_language_txt_en.csv")));
        string data = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(data);
        string setting = File.ReadAllText(Path.Combine(TestPaths.Root, "Resources", "appSetting.json"));
        // The stub's second argument below, 7507, matches this port, and the extra-resource flag
        // is switched by text replacement.
        File.WriteAllText(Path.Combine(data, "appSetting.json"), setting.Replace(":7002/", ":7507/").Replace("\"notDownExtraResource\": true", "\"notDownExtraResource\": false"));
        string done = Path.Combine(data, "AssetsResources", "remainFileList.json");

        using (var server = new Program("stubs/GameServer", "GameServer.dll", "7506 7507 11006 0 " + packages))
        using (var client = new Program("host", "Game.dll", data, 10000))
        {
            client.Screen(s => s.Contains(Login + "LoginBtn"));
            // No list file at the login screen shows that nothing was downloaded at start.
            Assert.False(File.Exists(done));
            client.Send("input " + Login + "Account remy");
            client.Send("input " + Login + "Password pw");
            client.Send("click " + Login + "LoginBtn");
            client.Screen(s => s.Contains(Server + "ServerBtn/Name: Local"));
            client.Send("click " + Server + "LoginGameBtn");
            client.Screen(s => s.Contains("CreateRoleWin(Clone)/CreateBtn"));
            client.Send("input UIRoot/Normal/CreateRoleWin(Clone)/NameInput Remy");
            client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/CreateBtn");
            // In the world the package downloads in its window, which closes once it is done.
            client.Screen(s => s.Contains("CreateWindow: UIPrefab/Login/RemainResWin"));
            // The window closing while the main window shows means the download has finished.
            client.Screen(s => s.Contains(Main + "ExtendBtn") && !s.Contains("RemainResWin(Clone)"));
            // The list now holds the one package that was taken in.
            Assert.Equal(new[] { "remain_1.zip" }, File.ReadAllLines(done));
            client.Send("quit");
        }
    }
}
