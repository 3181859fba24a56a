// Stand-in for the Unity engine: scenes and SceneManager. There are no scene files: a loaded scene starts
// empty. Loading a scene alone destroys every object not kept by DontDestroyOnLoad, then sceneLoaded fires.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single = 0,
        Additive = 1
    }

    public struct Scene
    {
        internal int m_Handle;

        internal Scene(int handle) { m_Handle = handle; }

        SceneManager.SceneInfo Info { get { return SceneManager.Info(m_Handle); } }

        public int handle { get { return m_Handle; } }
        public string name { get { return Info != null ? Info.name : null; } set { if (Info != null) Info.name = value; } }
        /// <summary>
        /// In this stub the path is always built from the name under Assets/Scenes, unlike Unity,
        /// which gives the path the scene asset actually has.
        /// </summary>
        public string path { get { return Info != null ? "Assets/Scenes/" + Info.name + ".unity" : null; } }
        public int buildIndex { get { return Info != null ? Info.buildIndex : -1; } }
        public bool isLoaded { get { return Info != null && Info.loaded; } }
        public bool isDirty { get { return false; } }
        public int rootCount { get { return GetRootGameObjects().Length; } }

        public bool IsValid() { return Info != null; }

        public GameObject[] GetRootGameObjects()
        {
            List<GameObject> list = new List<GameObject>();
            foreach (GameObject go in Runtime.RootGameObjects())
                if (go.m_SceneHandle == m_Handle && !go.m_DontDestroyOnLoad) list.Add(go);
            return list.ToArray();
        }

        public void GetRootGameObjects(List<GameObject> rootGameObjects)
        {
            rootGameObjects.Clear();
            rootGameObjects.AddRange(GetRootGameObjects());
        }

        public static bool operator ==(Scene lhs, Scene rhs) { return lhs.m_Handle == rhs.m_Handle; }
        public static bool operator !=(Scene lhs, Scene rhs) { return lhs.m_Handle != rhs.m_Handle; }
        public override bool Equals(object other) { return other is Scene && ((Scene)other).m_Handle == m_Handle; }
        public override int GetHashCode() { return m_Handle; }
    }

    public static class SceneManager
    {
        internal sealed class SceneInfo
        {
            public int handle;
            public string name;
            public int buildIndex;
            public bool loaded;
        }

        sealed class PendingLoad
        {
            public string name;
            public int buildIndex;
            public LoadSceneMode mode;
            public AsyncOperation op;
        }

        static readonly List<SceneInfo> s_Scenes = new List<SceneInfo>();
        static readonly List<PendingLoad> s_Pending = new List<PendingLoad>();
        static int s_NextHandle = 1;
        static SceneInfo s_Active;

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityAction<Scene> sceneUnloaded;
        public static event UnityAction<Scene, Scene> activeSceneChanged;

        static SceneManager()
        {
            s_Active = NewScene("Main", 0);
        }

        static SceneInfo NewScene(string name, int buildIndex)
        {
            SceneInfo info = new SceneInfo { handle = s_NextHandle++, name = name, buildIndex = buildIndex, loaded = true };
            s_Scenes.Add(info);
            return info;
        }

        internal static SceneInfo Info(int handle)
        {
            foreach (SceneInfo s in s_Scenes) if (s.handle == handle) return s;
            return null;
        }

        internal static int ActiveHandle { get { return s_Active.handle; } }

        internal static Scene SceneFor(GameObject go)
        {
            return new Scene(go.m_SceneHandle);
        }

        public static int sceneCount { get { return s_Scenes.Count; } }

        public static Scene GetActiveScene() { return new Scene(s_Active.handle); }

        public static bool SetActiveScene(Scene scene)
        {
            SceneInfo info = Info(scene.m_Handle);
            if (info == null || !info.loaded) return false;
            if (info == s_Active) return true;
            Scene previous = GetActiveScene();
            s_Active = info;
            UnityAction<Scene, Scene> handler = activeSceneChanged;
            if (handler != null) handler(previous, scene);
            return true;
        }

        public static Scene GetSceneAt(int index) { return new Scene(s_Scenes[index].handle); }

        public static Scene GetSceneByName(string name)
        {
            name = NameOf(name);
            foreach (SceneInfo s in s_Scenes) if (s.name == name) return new Scene(s.handle);
            return new Scene(0);
        }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }

        public static void LoadScene(string sceneName, LoadSceneMode mode) { Queue(sceneName, -1, mode); }

        public static void LoadScene(int sceneBuildIndex) { LoadScene(sceneBuildIndex, LoadSceneMode.Single); }

        /// <summary>
        /// A load by build index here names the new scene "Scene" followed by the index, whereas
        /// Unity takes that scene's name from the build settings.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode) { Queue("Scene" + sceneBuildIndex, sceneBuildIndex, mode); }

        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) { return Queue(sceneName, -1, mode); }

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { return LoadSceneAsync(sceneBuildIndex, LoadSceneMode.Single); }

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode) { return Queue("Scene" + sceneBuildIndex, sceneBuildIndex, mode); }

        // A scene may be named by its path; its name is the file name without ".unity".
        static string NameOf(string sceneName)
        {
            if (string.IsNullOrEmpty(sceneName)) return sceneName;
            string n = sceneName.Replace('\\', '/');
            int slash = n.LastIndexOf('/');
            if (slash >= 0) n = n.Substring(slash + 1);
            if (n.EndsWith(".unity", StringComparison.OrdinalIgnoreCase)) n = n.Substring(0, n.Length - 6);
            return n;
        }

        /// <summary>
        /// Any name is queued here and later loads an empty scene with build index -1. Unity
        /// instead logs an error and loads nothing for a scene missing from the build settings, and
        /// gives a loaded scene its real build index.
        /// </summary>
        static AsyncOperation Queue(string name, int buildIndex, LoadSceneMode mode)
        {
            name = NameOf(name);
            PendingLoad p = new PendingLoad { name = name, buildIndex = buildIndex, mode = mode, op = new AsyncOperation() };
            s_Pending.Add(p);
            return p.op;
        }

        public static AsyncOperation UnloadSceneAsync(string sceneName) { return UnloadSceneAsync(GetSceneByName(sceneName)); }

        public static AsyncOperation UnloadSceneAsync(Scene scene)
        {
            AsyncOperation op = new AsyncOperation();
            Unload(Info(scene.m_Handle));
            op.FinishAtEndOfFrame(null);
            return op;
        }

        static bool Unload(SceneInfo info)
        {
            if (info == null || !info.loaded) return false;
            Runtime.DestroySceneObjects(info.handle);
            info.loaded = false;
            s_Scenes.Remove(info);
            if (info == s_Active)
                s_Active = s_Scenes.Count > 0 ? s_Scenes[0] : NewScene("Untitled", -1);
            UnityAction<Scene> handler = sceneUnloaded;
            if (handler != null) handler(new Scene(info.handle));
            return true;
        }

        // Called by the loop at the start of a frame: loads the scenes asked for during the last one.
        internal static void ProcessPending()
        {
            if (s_Pending.Count == 0) return;
            PendingLoad[] list = s_Pending.ToArray();
            s_Pending.Clear();
            foreach (PendingLoad p in list)
            {
                if (!p.op.allowSceneActivation)
                {
                    p.op.m_Progress = 0.9f;
                    s_Pending.Add(p);
                    continue;
                }
                if (p.mode == LoadSceneMode.Single)
                {
                    foreach (SceneInfo old in s_Scenes.ToArray())
                    {
                        Runtime.DestroySceneObjects(old.handle);
                        old.loaded = false;
                        s_Scenes.Remove(old);
                        UnityAction<Scene> unloaded = sceneUnloaded;
                        if (unloaded != null) unloaded(new Scene(old.handle));
                    }
                    Runtime.DestroySceneObjects(-1);
                }
                SceneInfo info = NewScene(p.name, p.buildIndex);
                Scene scene = new Scene(info.handle);
                if (p.mode == LoadSceneMode.Single)
                {
                    Scene previous = s_Active != null ? new Scene(s_Active.handle) : new Scene(0);
                    s_Active = info;
                    Time.OnLevelLoaded();
                    UnityAction<Scene, Scene> changed = activeSceneChanged;
                    if (changed != null) changed(previous, scene);
                }
                UnityAction<Scene, LoadSceneMode> loaded = sceneLoaded;
                if (loaded != null)
                {
                    try { loaded(scene, p.mode); }
                    catch (Exception e) { Debug.LogException(e); }
                }
                p.op.Complete();
            }
        }
    }
}
