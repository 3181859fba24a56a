/*
 * Builds the shared frame services once on one GameObject and advances the engine loop frame by
 * frame for the tests.
 */
using System.IO;
using UnityEngine;

/// <summary>The frame services the tested parts stand on, added once as FrameProj adds them.</summary>
static class GameWorld
{
    static GameObject gFrame;

    public static void StartFrameServices()
    {
        EngineLoop.ResourcesPath = Path.Combine(TestPaths.Root, "Resources");
        // The resources path above is set on every call, but the components are only added on the
        // first.
        if (gFrame != null)
            return;
        gFrame = new GameObject("FrameProj");
        gFrame.AddComponent<ResourcesService>();
        gFrame.AddComponent<LogService>();
        AppPlatformSettingSelector.Init();
        gFrame.AddComponent<CfgService>();
        gFrame.AddComponent<SetService>();
    }

    public static void RunFrames(int n)
    {
        // Each step is 1/30 s, so n = 30 advances one second.
        for (int i = 0; i < n; i++)
            EngineLoop.RunFrame(1 / 30f);
    }
}
