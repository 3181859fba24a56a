// Stand-in for the Unity engine: Application, facts about the running player. Its folders are the
// ones the host sets through EngineLoop; Quit asks the host's loop to end.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16,
        WebGLPlayer = 17
    }

    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2
    }

    public enum SystemLanguage
    {
        Afrikaans = 0, Arabic = 1, Basque = 2, Belarusian = 3, Bulgarian = 4, Catalan = 5, Chinese = 6, Czech = 7,
        Danish = 8, Dutch = 9, English = 10, Estonian = 11, Faroese = 12, Finnish = 13, French = 14, German = 15,
        Greek = 16, Hebrew = 17, Hungarian = 18, Icelandic = 19, Indonesian = 20, Italian = 21, Japanese = 22,
        Korean = 23, Latvian = 24, Lithuanian = 25, Norwegian = 26, Polish = 27, Portuguese = 28, Romanian = 29,
        Russian = 30, SerboCroatian = 31, Slovak = 32, Slovenian = 33, Spanish = 34, Swedish = 35, Thai = 36,
        Turkish = 37, Ukrainian = 38, Vietnamese = 39, ChineseSimplified = 40, ChineseTraditional = 41,
        Unknown = 42
    }

    public static class Application
    {
        internal static volatile bool s_QuitRequested;
        internal static bool s_QuitSent;

        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        public static event Action quitting;

        [ThreadStatic] static bool s_InLogCallback;
        internal static int s_MainThread;

        // The log callbacks: the threaded one from any thread, the other on the main thread only.
        // A callback that logs again doesn't call back; one that throws doesn't reach the logging code.
        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            if (s_InLogCallback) return;
            s_InLogCallback = true;
            try
            {
                LogCallback threaded = logMessageReceivedThreaded;
                if (threaded != null) threaded(condition, stackTrace, type);
                LogCallback handler = logMessageReceived;
                bool main = s_MainThread == 0 || s_MainThread == Environment.CurrentManagedThreadId;
                if (handler != null && main) handler(condition, stackTrace, type);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("[Exception] in a log callback: " + e);
            }
            finally
            {
                s_InLogCallback = false;
            }
        }

        internal static void RaiseQuitting()
        {
            Action handler = quitting;
            if (handler != null)
            {
                try { handler(); }
                catch (Exception e) { Debug.LogException(e); }
            }
        }

        static string Folder(string path)
        {
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
            return path.Replace('\\', '/');
        }

        public static string persistentDataPath { get { return Folder(EngineLoop.PersistentDataPath); } }
        public static string temporaryCachePath { get { return Folder(EngineLoop.TemporaryCachePath); } }
        public static string dataPath { get { return EngineLoop.DataPath.Replace('\\', '/'); } }
        public static string streamingAssetsPath { get { return EngineLoop.StreamingAssetsPath.Replace('\\', '/'); } }

        public static RuntimePlatform platform { get { return EngineLoop.Platform; } }

        public static bool isPlaying { get { return true; } }
        public static bool isEditor { get { return false; } }
        /// <summary>
        /// version, systemLanguage and internetReachability are settable here and start at fixed
        /// values; in Unity they are read-only and come from the player settings, the device's
        /// language and its network state.
        /// </summary>
        public static string version { get; set; } = "1.0";
        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.ChineseSimplified;
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; } = true;

        public static void Quit() { s_QuitRequested = true; }

        /// <summary>
        /// The exit code is ignored here; Unity's player hands it to the process as its exit code.
        /// </summary>
        public static void Quit(int exitCode) { s_QuitRequested = true; }

        /// <summary>
        /// Does nothing here; Unity opens the URL with the system's default handler.
        /// </summary>
        public static void OpenURL(string url) { }

        /// <summary>
        /// Writes no file here; Unity saves a PNG screenshot under the given file name.
        /// </summary>
        public static void CaptureScreenshot(string filename) { }

    }
}
