using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

/// <summary>
/// A server stand-in on the test's own ports and a client logged in with an account of its own,
/// in the main city. A test class shares one through IClassFixture; each job's test starts
/// from the main window and goes back to it.
/// </summary>
public abstract class World : IDisposable
{
    public const string Main = "UIRoot/Normal/MainWin(Clone)/";

    public readonly Program Server;
    public readonly Program Client;
    readonly int mPort;
    readonly List<Program> mClients = new List<Program>();
    readonly List<Program> mKept = new List<Program>();

    /// <summary>
    /// port: the game port; the HTTP port is the next one. serverArgs: the server's arguments after
    /// the ports (the start map, the queue, the package folder, then the gift codes it takes). With
    /// no account no client joins.
    /// </summary>
    protected World(int port, string account, string serverArgs = null)
    {
        mPort = port;
        Server = new Program("stubs/GameServer", "GameServer.dll", port + " " + (port + 1) + (serverArgs != null ? " " + serverArgs : string.Empty));
        try
        {
            Client = account != null ? Join(account) : null;
        }
        catch
        {
            // A world that never came up ends its programs, so none holds the test's ports.
            Dispose();
            throw;
        }
    }

    /// <summary>
    /// A client of its own on this server, logged in with a new account whose role takes the
    /// account's name, in the main city (of the career-th career, else a random one); in debug mode it has the game's test window.
    /// </summary>
    public Program Join(string account, bool debug = false, int career = 0)
    {
        Program client = LogIn(account, debug);
        client.Screen(s => s.Contains("CreateRoleWin(Clone)/CreateBtn"));
        if (career > 0)
            client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/Careers/Grid/CareerItem(Clone)" + (career > 1 ? "#" + career : ""));
        client.Send("input UIRoot/Normal/CreateRoleWin(Clone)/NameInput " + char.ToUpperInvariant(account[0]) + account.Substring(1));
        client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/CreateBtn");
        client.Screen(s => s.Contains("MainWin(Clone)") && !s.Contains("CreateRoleWin"));
        return client;
    }

    /// <summary>A client of its own that logs in with an account that has a role and enters the world with it.</summary>
    public Program Return(string account)
    {
        Program client = LogIn(account, false);
        client.Screen(s => s.Contains("SelectRoleWin(Clone)/EnterBtn"));
        client.Send("click UIRoot/Normal/SelectRoleWin(Clone)/EnterBtn");
        client.Screen(s => s.Contains(Main + "ExtendBtn") && !s.Contains("SelectRoleWin"));
        return client;
    }

    /// <summary>A client of its own with a data folder of its own, logged in with the account and past the server screen.</summary>
    public Program LogIn(string account, bool debug)
    {
        string data = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(data);
        string setting = File.ReadAllText(Path.Combine(TestPaths.Root, "Resources", "appSetting.json"));
        if (debug)
            setting = setting.Replace("\"debugMode\": false", "\"debugMode\": true");
        File.WriteAllText(Path.Combine(data, "appSetting.json"), setting.Replace(":7002/", ":" + (mPort + 1) + "/"));
        var client = new Program("host", "Game.dll", data, 10000);
        mClients.Add(client);
        const string login = "UIRoot/Normal/LoginView(Clone)/";
        client.Screen(s => s.Contains(login + "LoginBtn"));
        client.Send("input " + login + "Account " + account);
        client.Send("input " + login + "Password secret");
        client.Send("click " + login + "LoginBtn");
        client.Screen(s => s.Contains("ServerView(Clone)/ServerBtn/Name: Local"));
        client.Send("click UIRoot/Normal/ServerView(Clone)/LoginGameBtn");
        return client;
    }

    /// <summary>
    /// Opens a system from the main window as a person does: the extend button shows the list of
    /// systems, and the item whose button shows the system's icon is clicked.
    /// </summary>
    public static void OpenSystem(Program client, string icon)
    {
        string item = SystemItem(client.Screen(s => s.Contains(Main + "ExtendBtn")), icon);
        if (item == null)
        {
            client.Send("click " + Main + "ExtendBtn");
            item = SystemItem(client.Screen(s => SystemItem(s, icon) != null), icon);
        }
        client.Send("click " + item);
    }

    static string SystemItem(string screen, string icon)
    {
        foreach (string line in screen.Split('\n'))
        {
            string row = line.Trim();
            if (row.StartsWith("button " + Main) && row.Contains("/SystemItem(Clone)") && row.EndsWith(" [" + icon + "]"))
                return row.Substring("button ".Length, row.IndexOf(' ', "button ".Length) - "button ".Length);
        }
        return null;
    }

    /// <summary>
    /// Clicks the main window's fixed-boss tips that show no count, in turn, until one opens the
    /// activity window with the given title, and returns the screen with that window.
    /// </summary>
    public static string OpenTip(Program client, string title)
    {
        const string tip = Main + "TipsView/FixedBoss/Grid/FixedBossTip(Clone)";
        const string window = "UIRoot/Normal/ShortTargetWin(Clone)/";
        string screen = client.Screen(s => s.Contains(tip + "/Child/Btn"));
        foreach (string path in Enumerable.Range(1, 3).Select(k => tip + (k > 1 ? "#" + k : "")).Where(p => screen.Contains(p + "/Child/Btn") && !screen.Contains(p + "/Child/Count")))
        {
            client.Send("click " + path + "/Child/Btn");
            string opened = client.Screen(s => s.Contains(window + "Activity/Title: "));
            if (opened.Contains(window + "Activity/Title: " + title))
                return opened;
            client.Send("click " + window + "CloseBtn");
            client.Screen(s => !s.Contains(window));
        }
        throw new Xunit.Sdk.XunitException("no tip opens " + title);
    }

    /// <summary>The English text of a text id, from the shipped text sheet (one cell per line).</summary>
    public static string TextOf(int id)
    {
        string[] lines = File.ReadAllLines(Path.Combine(TestPaths.Root, "Resources", "Config", "CsvCfg", "conf_cli_language_txt_en.csv"));
        return lines[Array.IndexOf(lines, id.ToString()) + 1];
    }

    /// <summary>Whether a hint on the screen reads the text, at any place in the stack of hints.</summary>
    public static bool ShowsHint(string screen, string text)
    {
        return screen.Split('\n').Any(x => x.Contains("DefPopHintWin(Clone)/Hints/Template(Clone)") && x.EndsWith(": " + text));
    }

    /// <summary>A client joined by a test that the class's later tests share.</summary>
    public Program Keep(Program client)
    {
        mKept.Add(client);
        return client;
    }

    /// <summary>
    /// Quits the clients the test joined as it ends, the class's own and kept ones aside, so the
    /// clients of earlier tests don't slow the later ones down.
    /// </summary>
    public void EndTest()
    {
        foreach (Program client in mClients.Where(x => x != Client && !mKept.Contains(x)).ToList())
        {
            Quit(client);
            mClients.Remove(client);
        }
    }

    public void Dispose()
    {
        foreach (Program client in mClients)
            Quit(client);
        Server.Dispose();
    }

    static void Quit(Program client)
    {
        try
        {
            client.Send("quit");
        }
        catch (IOException)
        {
            // A client that its test has quit already takes no more lines.
        }
        client.Dispose();
    }
}
