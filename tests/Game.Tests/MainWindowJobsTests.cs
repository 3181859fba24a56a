using System;
using System.IO;
using System.IO.Compression;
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
    const string Login = "UIRoot/Normal/LoginView(Clone)/";
    const string Server = "UIRoot/Normal/ServerView(Clone)/";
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

    /// <summary>A client of its own on the login screen, pointed at the given HTTP port.</summary>
    static Program NewClient(int httpPort)
    {
        string data = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(data);
        string setting = File.ReadAllText(Path.Combine(TestPaths.Root, "Resources", "appSetting.json"));
        File.WriteAllText(Path.Combine(data, "appSetting.json"), setting.Replace(":7002/", ":" + httpPort + "/"));
        var client = new Program("host", "Game.dll", data, 10000);
        client.Screen(s => s.Contains(Login + "LoginBtn"));
        return client;
    }

    [Fact]
    public void RegisterServerTabsRoleScreenButtonsChangeAccountAndGuestLogin()
    {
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
            Assert.Contains("ServerItem(Clone)/Name: Local", client.Screen(s => s.Contains("RecommendTab: on") && s.Contains("ServerItem(Clone)")));
            client.Send("click UIRoot/Normal/ServerListView(Clone)/MyServerTab");
            client.Screen(s => s.Contains("MyServerTab: on") && !s.Contains("ServerItem(Clone)"));
            client.Send("click UIRoot/Normal/ServerListView(Clone)/CloseBtn");

            // The role screen's back button leads to the server screen again.
            client.Send("click " + Server + "LoginGameBtn");
            client.Screen(s => s.Contains("CreateRoleWin(Clone)/BackBtn"));
            client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/BackBtn");
            client.Screen(s => s.Contains(Server + "LoginGameBtn") && !s.Contains("CreateRoleWin"));

            // Change account, then the guest login.
            client.Send("click " + Server + "ChangeAccountBtn");
            client.Screen(s => s.Contains(Login + "GuestBtn") && !s.Contains(Server));
            client.Send("click " + Login + "GuestBtn");
            client.Screen(s => s.Contains(Server + "LoginGameBtn"));

            // An account with a role: the select screen lists it; new role and back.
            client.Send("click " + Server + "ChangeAccountBtn");
            client.Screen(s => s.Contains(Login + "GuestBtn") && !s.Contains(Server));
            client.Send("input " + Login + "Account mira");
            client.Send("input " + Login + "Password secret");
            client.Send("click " + Login + "LoginBtn");
            client.Screen(s => s.Contains(Server + "LoginGameBtn"));
            client.Send("click " + Server + "LoginGameBtn");
            const string select = "UIRoot/Normal/SelectRoleWin(Clone)/";
            Assert.Contains(select + "Roles/Grid/RoleItem(Clone)/Have/Name: Mira", client.Screen(s => s.Contains(select + "BackBtn")));
            client.Send("click " + select + "Roles/Grid/RoleItem(Clone)#2/AddBtn");
            client.Screen(s => s.Contains("CreateRoleWin(Clone)/BackBtn"));
            client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/BackBtn");
            client.Screen(s => s.Contains(select + "BackBtn") && !s.Contains("CreateRoleWin"));
            client.Send("click " + select + "BackBtn");
            client.Screen(s => s.Contains(Server + "LoginGameBtn") && !s.Contains("SelectRoleWin"));
            client.Send("quit");
        }
    }

    [Fact]
    public void AFullServerLinesTheLoginUpAndLetsItInAtTheFront()
    {
        using (var server = new Program("stubs/GameServer", "GameServer.dll", "7502 7503 11006 2"))
        using (Program client = NewClient(7503))
        {
            client.Send("input " + Login + "Account olga");
            client.Send("input " + Login + "Password pw");
            client.Send("click " + Login + "LoginBtn");
            client.Screen(s => s.Contains(Server + "LoginGameBtn"));
            client.Send("click " + Server + "LoginGameBtn");
            Assert.Contains("LoginLineUpWin(Clone)/Desc: " + World.TextOf(100040).Replace("{0}", "2"), client.Screen(s => s.Contains("LoginLineUpWin(Clone)/Desc")));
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
        using (ZipArchive zip = ZipFile.Open(Path.Combine(packages, "remain_1.zip"), ZipArchiveMode.Create))
        using (StreamWriter writer = new StreamWriter(zip.CreateEntry("Config/CsvCfg/conf_cli_language_txt_en.csv").Open()))
            writer.Write(string.Join("\n", lines) + "\n");

        string data = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(data);
        string setting = File.ReadAllText(Path.Combine(TestPaths.Root, "Resources", "appSetting.json"));
        File.WriteAllText(Path.Combine(data, "appSetting.json"), setting.Replace(":7002/", ":7505/").Replace("\"downRemianHead\": false", "\"downRemianHead\": true"));
        string unpacked = Path.Combine(data, "AssetsResources", "Config", "CsvCfg", "conf_cli_language_txt_en.csv");
        string done = Path.Combine(data, "AssetsResources", "remainFileList.json");

        using (var server = new Program("stubs/GameServer", "GameServer.dll", "7504 7505 11006 0 " + packages))
        {
            using (var client = new Program("host", "Game.dll", data, 10000))
            {
                client.Screen(s => s.Contains(Login + "Account/Label: Your account name, please."));
                client.Send("quit");
            }
            Assert.True(File.Exists(unpacked));
            DateTime written = File.GetLastWriteTimeUtc(unpacked);
            Assert.Equal(new[] { "remain_1.zip" }, File.ReadAllLines(done));

            // The next start has the package already: no download, the unpacked text still shows.
            using (var client = new Program("host", "Game.dll", data, 10000))
            {
                client.Screen(s => s.Contains(Login + "Account/Label: Your account name, please."));
                client.Send("quit");
            }
            Assert.Equal(written, File.GetLastWriteTimeUtc(unpacked));
            Assert.Equal(new[] { "remain_1.zip" }, File.ReadAllLines(done));
        }
    }
}
