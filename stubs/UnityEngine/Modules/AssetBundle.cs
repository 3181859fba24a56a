// Stand-in for the Unity engine: asset bundles. A bundle file is opened when it exists, but its
// packed contents are not read: it holds no assets, and a manifest lists no bundles.
using System;
using System.IO;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        static AssetBundle Open(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            AssetBundle bundle = new AssetBundle();
            bundle.name = Path.GetFileName(path);
            return bundle;
        }

        public static AssetBundle LoadFromFile(string path) { return Open(path); }
        /// <summary>
        /// The crc and offset arguments are ignored here, while Unity checks the CRC of the bundle
        /// and starts reading at the given offset into the file.
        /// </summary>
        public static AssetBundle LoadFromFile(string path, uint crc) { return Open(path); }
        public static AssetBundle LoadFromFile(string path, uint crc, ulong offset) { return Open(path); }

        public static AssetBundle LoadFromMemory(byte[] binary) { return binary != null && binary.Length > 0 ? new AssetBundle() : null; }

        public bool Contains(string name) { return false; }

        public Object LoadAsset(string name) { return null; }
        public Object LoadAsset(string name, Type type) { return null; }
        public T LoadAsset<T>(string name) where T : Object { return null; }

        public T[] LoadAllAssets<T>() where T : Object { return new T[0]; }

        public AssetBundleRequest LoadAssetAsync(string name) { return LoadAssetAsync(name, typeof(Object)); }
        public AssetBundleRequest LoadAssetAsync<T>(string name) { return LoadAssetAsync(name, typeof(T)); }

        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            AssetBundleRequest request = new AssetBundleRequest();
            request.FinishAtEndOfFrame(null);
            return request;
        }

        /// <summary>
        /// Does nothing in this stub, while Unity unloads the bundle and, when the argument is
        /// true, destroys the objects loaded from it too.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects) { }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        internal Object m_Asset;

        public Object asset { get { return m_Asset; } }
    }

    public class AssetBundleManifest : Object
    {
        public string[] GetAllAssetBundles() { return new string[0]; }
        public string[] GetAllDependencies(string assetBundleName) { return new string[0]; }
        public Hash128 GetAssetBundleHash(string assetBundleName) { return new Hash128(); }
    }

    // A 128-bit hash, written as 32 hex digits.
    public struct Hash128
    {
        uint m_u32_0, m_u32_1, m_u32_2, m_u32_3;

        public override string ToString() { return string.Format("{0:x8}{1:x8}{2:x8}{3:x8}", m_u32_0, m_u32_1, m_u32_2, m_u32_3); }
    }
}
