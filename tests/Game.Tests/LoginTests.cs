using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Text;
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
            Assert.Contains("DefPopHintWin(Clone)/Hints/Template(Clone): " + TextOf(10017), client.Screen(s => s.Contains("DefPopHintWin")));

            client.Send("input " + Login + "Account bob");
            client.Send("input " + Login + "Password secret");
            client.Send("click " + Login + "LoginBtn");
            client.Screen(s => s.Contains("ServerView(Clone)/LoginGameBtn"));
            client.Send("click UIRoot/Normal/ServerView(Clone)/LoginGameBtn");
            Assert.Contains("CreateRoleWin(Clone)/CreateBtn", client.Screen(s => s.Contains("CreateRoleWin(Clone)")));

            // The new role enters the world: the role screen closes and the main city's window opens.
            client.Send("input UIRoot/Normal/CreateRoleWin(Clone)/NameInput Bobby");
            client.Send("click UIRoot/Normal/CreateRoleWin(Clone)/CreateBtn");
            Assert.DoesNotContain("CreateRoleWin", client.Screen(s => s.Contains("MainWin(Clone)")));
            client.Send("quit");
        }
    }

    /// <summary>The English text of a text id, from the shipped text sheet (one cell per line).</summary>
    static string TextOf(int id)
    {
        string[] lines = File.ReadAllLines(Path.Combine(TestPaths.Root, "Resources", "Config", "CsvCfg", "conf_cli_language_txt_en.csv"));
        return lines[Array.IndexOf(lines, id.ToString()) + 1];
    }

    /// <summary>One of the project's programs, built beside the tests, run with dotnet.</summary>
    sealed class Program : IDisposable
    {
        readonly Process mProcess;
        readonly BlockingCollection<string> mLines = new BlockingCollection<string>();
        readonly int mQuitWait;

        /// <summary>quitWait: how long the program may take to end by itself when disposed.</summary>
        public Program(string project, string dll, string args, int quitWait = 0)
        {
            mQuitWait = quitWait;
            string config = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;
            string path = Path.Combine(TestPaths.Root, project, "bin", config, "net10.0", dll);
            var info = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet", "\"" + path + "\" " + args)
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = TestPaths.Root,
            };
            mProcess = Process.Start(info);
            mProcess.OutputDataReceived += (s, e) => { if (e.Data != null) mLines.Add(e.Data); };
            mProcess.ErrorDataReceived += (s, e) => { };
            mProcess.BeginOutputReadLine();
            mProcess.BeginErrorReadLine();
        }

        public void Send(string line)
        {
            mProcess.StandardInput.WriteLine(line);
            mProcess.StandardInput.Flush();
        }

        /// <summary>Asks for the screen until it shows what is awaited, for 60 seconds at most.</summary>
        public string Screen(Func<string, bool> awaited)
        {
            var deadline = DateTime.UtcNow.AddSeconds(60);
            string screen = "";
            while (DateTime.UtcNow < deadline)
            {
                Send("ui");
                var sb = new StringBuilder();
                string line;
                while (mLines.TryTake(out line, TimeSpan.FromSeconds(30)) && line != ".")
                    sb.AppendLine(line);
                screen = sb.ToString();
                if (awaited(screen))
                    return screen;
                Send("wait 0.5");
            }
            throw new TimeoutException("the screen never showed what was awaited:\n" + screen);
        }

        public void Dispose()
        {
            if (!mProcess.WaitForExit(mQuitWait))
                mProcess.Kill(true);
            mProcess.Dispose();
        }
    }
}
