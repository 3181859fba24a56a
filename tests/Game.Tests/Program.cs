using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Text;

/// <summary>One of the project's programs, built beside the tests, run with dotnet.</summary>
public sealed class Program : IDisposable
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

    /// <summary>Clicks the element until the screen shows what is awaited, where a click finds nothing till a push has come.</summary>
    public string ClickUntil(string path, Func<string, bool> awaited)
    {
        return Screen(s => { if (awaited(s)) return true; Send("click " + path); return false; });
    }

    public void Dispose()
    {
        if (!mProcess.WaitForExit(mQuitWait))
            mProcess.Kill(true);
        mProcess.Dispose();
    }
}
