using System;
using System.IO;

// The engine stand-in is one process-wide world, as Unity's is: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class TestPaths
{
    /// <summary>The project's root: the folder that holds Game.sln.</summary>
    public static readonly string Root = Find(AppContext.BaseDirectory);

    static string Find(string dir)
    {
        while (!File.Exists(Path.Combine(dir, "Game.sln")))
            dir = Path.GetDirectoryName(dir);
        return dir;
    }
}
