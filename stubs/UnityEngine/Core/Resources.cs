// Stand-in for the Unity engine: Resources, assets loaded by path from the project's Resources/ folder.
// A text or data file there loads as a TextAsset; a prefab kept as <path>.prefab.json loads as that prefab
// (see PrefabText); a prefab or art asset that isn't there loads as a blank placeholder (a GameObject, or
// an empty object of the asked type), the same one for the same path.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly string[] s_TextExtensions = { ".txt", ".bytes", ".csv", ".json", ".xml", ".html", ".htm", ".yaml", ".yml", ".fnt", ".lua", ".tsv", ".sproto", ".pb" };
        static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();

        static string FindFile(string path)
        {
            string root = EngineLoop.ResourcesPath;
            if (string.IsNullOrEmpty(path) || root == null || !Directory.Exists(root)) return null;
            string full = Path.Combine(root, path.Replace('\\', '/').TrimStart('/'));
            string dir = Path.GetDirectoryName(full);
            string baseName = Path.GetFileName(full);
            if (dir == null) return null;
            if (Directory.Exists(dir))
            {
                foreach (string ext in s_TextExtensions)
                    if (File.Exists(full + ext)) return full + ext;
            }
            dir = FindDirIgnoringCase(root, path);
            if (dir == null) return null;
            string found = null;
            foreach (string f in Directory.EnumerateFiles(dir))
            {
                if (!string.Equals(Path.GetFileNameWithoutExtension(f), baseName, StringComparison.OrdinalIgnoreCase)) continue;
                if (IsText(f)) return f;
                if (found == null) found = f;
            }
            return found;
        }

        // Asset paths don't depend on case: the folder of the path, looked up ignoring it.
        static string FindDirIgnoringCase(string root, string path)
        {
            string dir = root;
            string[] parts = path.Replace('\\', '/').Trim('/').Split('/');
            for (int i = 0; i < parts.Length - 1 && dir != null; i++)
            {
                string next = null;
                foreach (string d in Directory.EnumerateDirectories(dir))
                    if (string.Equals(Path.GetFileName(d), parts[i], StringComparison.OrdinalIgnoreCase)) { next = d; break; }
                dir = next;
            }
            return dir;
        }

        static string FindPrefabFile(string path)
        {
            string root = EngineLoop.ResourcesPath;
            if (string.IsNullOrEmpty(path) || root == null || !Directory.Exists(root)) return null;
            string full = Path.Combine(root, path.Replace('\\', '/').TrimStart('/')) + PrefabText.Extension;
            if (File.Exists(full)) return full;
            string dir = FindDirIgnoringCase(root, path);
            if (dir == null) return null;
            string wanted = Path.GetFileName(full);
            foreach (string f in Directory.EnumerateFiles(dir, "*" + PrefabText.Extension))
                if (string.Equals(Path.GetFileName(f), wanted, StringComparison.OrdinalIgnoreCase)) return f;
            return null;
        }

        static bool IsText(string file)
        {
            return Array.IndexOf(s_TextExtensions, Path.GetExtension(file).ToLowerInvariant()) >= 0;
        }

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (path == null) return null;
            Type type = systemTypeInstance ?? typeof(Object);
            string key = type.FullName + ":" + path;
            Object cached;
            if (s_Cache.TryGetValue(key, out cached) && cached != null) return cached;
            Object result = Create(path, type);
            if (result != null) s_Cache[key] = result;
            return result;
        }

        static Object Create(string path, Type type)
        {
            string file = FindFile(path);
            string name = Path.GetFileName(path);
            if (file != null && IsText(file) && type.IsAssignableFrom(typeof(TextAsset)))
                return TextAsset.FromFile(file);
            if (type == typeof(TextAsset)) return null;
            if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                string prefabFile = FindPrefabFile(path);
                GameObject prefab = prefabFile != null ? PrefabText.Load(prefabFile) : null;
                if (prefab != null)
                    return typeof(Component).IsAssignableFrom(type) ? prefab.GetComponent(type) : prefab;
                // Unity's Resources.Load returns null when nothing is at the path. This stub
                // instead makes a new GameObject named after the path's last part, adding the
                // asked component when the type allows it, and Load caches it under type and path.
                GameObject go = new GameObject(name, true);
                if (typeof(Component).IsAssignableFrom(type) && type != typeof(Component) && !type.IsAbstract)
                    return go.AddComponent(type);
                if (typeof(Component).IsAssignableFrom(type)) return go.transform;
                return go;
            }
            // For other asset types Unity likewise gives null, but this stub returns an empty
            // ScriptableObject or an instance of the type named after the path.
            if (type.IsAbstract || !typeof(Object).IsAssignableFrom(type)) return null;
            Object asset;
            if (typeof(ScriptableObject).IsAssignableFrom(type)) asset = ScriptableObject.CreateInstance(type);
            else
            {
                try { asset = (Object)Activator.CreateInstance(type, true); }
                catch (MissingMethodException) { return null; }
            }
            asset.name = name;
            return asset;
        }

        public static ResourceRequest LoadAsync(string path)
        {
            return LoadAsync(path, typeof(Object));
        }

        public static ResourceRequest LoadAsync<T>(string path) where T : Object
        {
            return LoadAsync(path, typeof(T));
        }

        public static ResourceRequest LoadAsync(string path, Type type)
        {
            ResourceRequest request = new ResourceRequest();
            request.FinishAtEndOfFrame(() => request.m_Asset = Load(path, type));
            return request;
        }

        public static Object[] LoadAll(string path)
        {
            return LoadAll(path, typeof(Object));
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            Object[] all = LoadAll(path, typeof(T));
            List<T> list = new List<T>();
            foreach (Object o in all) if (o is T) list.Add((T)o);
            return list.ToArray();
        }

        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            List<Object> list = new List<Object>();
            string root = EngineLoop.ResourcesPath;
            string dir = Path.Combine(root ?? "", (path ?? "").Replace('\\', '/').TrimStart('/'));
            if (Directory.Exists(dir))
            {
                foreach (string f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
                {
                    // Unity's LoadAll returns every asset of the asked type in the folder and its
                    // subfolders. This stub looks only at files with one of the text extensions.
                    if (!IsText(f)) continue;
                    string rel = Path.GetRelativePath(root, f).Replace('\\', '/');
                    rel = rel.Substring(0, rel.Length - Path.GetExtension(rel).Length);
                    Object o = Load(rel, systemTypeInstance);
                    if (o != null) list.Add(o);
                }
            }
            else
            {
                Object single = Load(path, systemTypeInstance);
                if (single != null && (FindFile(path) != null)) list.Add(single);
            }
            return list.ToArray();
        }

        public static Object[] FindObjectsOfTypeAll(Type type)
        {
            return Runtime.FindObjects(type, true, false).ToArray();
        }

        public static T[] FindObjectsOfTypeAll<T>() where T : Object
        {
            List<T> list = new List<T>();
            foreach (Object o in Runtime.FindObjects(typeof(T), true, false)) list.Add((T)o);
            return list.ToArray();
        }

        /// <summary>
        /// Unity's UnloadAsset frees the asset. This stub does nothing, and the object stays in the
        /// load cache.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload) { }

        public static AsyncOperation UnloadUnusedAssets()
        {
            AsyncOperation op = new AsyncOperation();
            // Unlike Unity, nothing is freed here, and the load cache is left as it is.
            op.FinishAtEndOfFrame(null);
            return op;
        }
    }
}
