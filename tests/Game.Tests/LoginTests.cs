using System;
using System.IO;
using Xunit;

/// <summary>
/// The login as a new user tries it: the server stand-in and the client's start run as their own
/// programs, and the client's text screen is read and acted on through its stdin.
/// </summary>
public class LoginTests
{
    const string Login = "UIRoot/Normal/LoginView(Clone)/";

    [Fact]
    public void AnEmptyAccountIsRefusedAndANewAccountCreatesARoleAndEntersTheWorld()
    {
        string data = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(data);
        // The client reads the setting in its data folder before the shipped one: the test's own ports.
        string setting = File.ReadAllText(Path.Combine(TestPaths.Root, "Resources", "appSetting.json"));
        File.WriteAllText(Path.Combine(data, "appSetting.json"), setting.Replace(":7002/", ":7312/"));

        using (var server = new Program("stubs/GameServer", "GameServer.dll", "7311 7312"))
        using (var client = new Program("host", "Game.dll", data, 10000))
        {
            client.Screen(s => s.Contains(Login + "LoginBtn"));
            client.Send("click " + Login + "LoginBtn");
            Assert.Contains("DefPopHintWin(Clone)/Hints/Template(Clone): " + World.TextOf(10017), client.Screen(s => s.Contains("DefPopHintWin")));

            client.Send("input " + Login + "Account bob");
            client.Send("input " + Login + "Password secret");
            client.Send("click " + Login + "LoginBtn");
            client.Screen(s => s.Contains("ServerView(Clone)/ServerBtn/Name: Local"));
            client.Send("click UIRoot/Normal/ServerView(Clone)/LoginGameBtn");
            Assert.Contains("CreateRoleWin(Clone)/CreateBtn", client.Screen(s => s.Contains("CreateRoleWin(Clone)")));

            // The new role enters the world: the role screen closes and the main city's window opens.
            client.Send("input UIRoot/Normal/CreateRoleWin(Clone)/NameInput Bobby");
            client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/CreateBtn");
            Assert.DoesNotContain("CreateRoleWin", client.Screen(s => s.Contains("MainWin(Clone)")));
            client.Send("quit");
        }
    }

    [Fact]
    public void ANewRoleMayNotTakeTheNameOfAnotherRole()
    {
        using (var server = new Program("stubs/GameServer", "GameServer.dll", "7313 7314"))
        {
            foreach (string account in new[] { "carol", "dave" })
            {
                string data = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(data);
                string setting = File.ReadAllText(Path.Combine(TestPaths.Root, "Resources", "appSetting.json"));
                File.WriteAllText(Path.Combine(data, "appSetting.json"), setting.Replace(":7002/", ":7314/"));
                using (var client = new Program("host", "Game.dll", data, 10000))
                {
                    client.Screen(s => s.Contains(Login + "LoginBtn"));
                    client.Send("input " + Login + "Account " + account);
                    client.Send("input " + Login + "Password secret");
                    client.Send("click " + Login + "LoginBtn");
                    client.Screen(s => s.Contains("ServerView(Clone)/ServerBtn/Name: Local"));
                    client.Send("click UIRoot/Normal/ServerView(Clone)/LoginGameBtn");
                    client.Screen(s => s.Contains("CreateRoleWin(Clone)/CreateBtn"));
                    // Carol's role takes the name; Dave's role may not, and takes its own.
                    client.Send("input UIRoot/Normal/CreateRoleWin(Clone)/NameInput Carol");
                    client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/CreateBtn");
                    if (account == "dave")
                    {
                        client.Screen(s => s.Contains("DefPopHintWin(Clone)/Hints/Template(Clone): " + World.TextOf(20110)) && s.Contains("CreateRoleWin(Clone)/CreateBtn"));
                        client.Send("input UIRoot/Normal/CreateRoleWin(Clone)/NameInput Dave");
                        client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/CreateBtn");
                    }
                    client.Screen(s => s.Contains("MainWin(Clone)") && !s.Contains("CreateRoleWin"));
                    client.Send("quit");
                }
            }
        }
    }
}
