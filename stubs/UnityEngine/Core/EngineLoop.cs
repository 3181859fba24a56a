// Stand-in for the Unity engine: the player loop, driven by the host program. One RunFrame call runs one
// frame (fixed steps, Start, Update, Invoke, coroutines, LateUpdate, end of frame, destroys). The host
// also sets the folders the engine answers with, and reads QuitRequested to end its loop.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class EngineLoop
    {
        static string s_Root = Directory.GetCurrentDirectory();

        // The project's Resources/ folder (Resources.Load looks there).
        public static string ResourcesPath { get; set; } = Path.Combine(s_Root, "Resources");

        // Application.persistentDataPath (PlayerPrefs is kept there too).
        public static string PersistentDataPath { get; set; } = Path.Combine(Path.GetTempPath(), "game-persistent");

        public static string TemporaryCachePath { get; set; } = Path.Combine(Path.GetTempPath(), "game-cache");

        public static string DataPath { get; set; } = s_Root;

        public static string StreamingAssetsPath { get; set; } = Path.Combine(s_Root, "StreamingAssets");

        // What Application.platform answers: the desktop player of the system it runs on, unless the host says otherwise.
        public static RuntimePlatform Platform { get; set; } =
            OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer :
            OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;

        // True once the game called Application.Quit (or the host called Quit).
        public static bool QuitRequested { get { return Application.s_QuitRequested; } }

        // Runs one frame; deltaTime is the real time since the previous frame, in seconds.
        public static void RunFrame(float deltaTime)
        {
            Application.s_MainThread = Environment.CurrentManagedThreadId;
            Runtime.RunFrame(deltaTime);
        }

        // Ends the game: OnApplicationQuit to every script, every object destroyed, the newest first
        // (OnDisable, OnDestroy), then PlayerPrefs saved.
        public static void Quit()
        {
            Runtime.SendQuit();
            List<GameObject> roots = Runtime.RootGameObjects();
            for (int i = roots.Count - 1; i >= 0; i--) Runtime.DestroyNow(roots[i]);
            PlayerPrefs.Save();
        }

        // Tells the scripts the player window gained or lost focus, or was paused.
        public static void SetFocus(bool focus)
        {
            Runtime.SendToAll(Runtime.Message.OnApplicationFocus, focus);
        }

        public static void SetPaused(bool paused)
        {
            Runtime.SendToAll(Runtime.Message.OnApplicationPause, paused);
        }
    }
}
