using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

/// <summary>
/// The resource loader the game runs with. An asset is looked for in its asset bundle first: the
/// bundle named after the asset path (lower case), read from the hot update folder when an updated
/// copy is there and from the shipped bundles otherwise, with the bundles it depends on (from the
/// manifest). What no bundle holds comes from the built-in resources. Config and script texts are
/// read the same way: an updated raw file first, then the built-in text asset.
/// </summary>
public class HotUpdateResLoader : MonoBehaviour, IResLoader
{
    static readonly string[] gCfgExts = { ".csv", ".txt", ".json", ".bytes" };
    static readonly string[] gLuaExts = { ".lua.txt", ".lua", ".txt", ".bytes" };

    static string BundleName(string path)
    {
        return path.Replace('\\', '/').ToLower();
    }

    /// <summary>
    /// The file to read bundle name from: the updated copy if there is one, else the shipped one;
    /// null when neither exists.
    /// </summary>
    static string BundleFile(string name)
    {
        string sand = AssetBundlePath._Instance.sandPath + name;
        if (File.Exists(sand))
            return sand;
        string stream = AssetBundlePath._Instance.loadStreamingPath + name;
        if (File.Exists(stream))
            return stream;
        return null;
    }

    static string FindRawFile(string path, string[] exts)
    {
        string root = AssetBundlePath._Instance.sandPath + path.Replace('\\', '/');
        for (int i = 0; i < exts.Length; ++i)
        {
            string file = root + exts[i];
            if (File.Exists(file))
                return file;
        }
        return null;
    }

    /// <summary>
    /// True when every bundle in abis is still loaded and still read from the file a load would use
    /// now (no newer copy was downloaded since). With strict, a missing list is not valid either.
    /// </summary>
    public static bool _CheckValid(List<AssetBundleInfo> abis, bool strict)
    {
        if (abis == null)
            return !strict;
        for (int i = 0, max = abis.Count; i < max; ++i)
        {
            AssetBundleInfo abi = abis[i];
            if (abi == null || !abi.isLoaded)
                return false;
            if (BundleFile(BundleName(abi.assetPath)) != abi.filePath)
                return false;
        }
        return true;
    }

    /// <summary>
    /// Opens (once) the bundle name and the bundles it depends on; null when there is no such
    /// bundle.
    /// </summary>
    static AssetBundleInfo OpenBundle(string name)
    {
        AssetBundleInfo abi = AssetBundleService.GetBundle(name);
        if (abi != null && abi.isLoaded)
            return abi;

        string file = BundleFile(name);
        if (file == null)
            return null;

        AssetBundle bundle = AssetBundle.LoadFromFile(file);
        if (bundle == null)
            return null;

        List<AssetBundleInfo> deps = new List<AssetBundleInfo>();
        AssetBundleManifest manifest = HotUpdateService.manifest;
        if (manifest != null)
        {
            string[] depNames = manifest.GetAllDependencies(name);
            for (int i = 0; i < depNames.Length; ++i)
            {
                AssetBundleInfo dep = OpenBundle(depNames[i]);
                if (dep != null)
                    deps.Add(dep);
            }
        }

        if (abi == null)
            abi = AssetBundleService.AddBundle(name);
        abi._SetBundle(bundle, file, deps);
        return abi;
    }

    public AssetBundleInfo LoadAB(string path, List<AssetBundleInfo> abis, bool strict)
    {
        if (string.IsNullOrEmpty(path))
            return null;

        AssetBundleInfo abi = null;
        try
        {
            abi = OpenBundle(BundleName(path));
        }
        catch (Exception e)
        {
            Debug.LogException(new Exception(string.Format("Load asset bundle {0} error!", path), e));
        }
        if (abi == null)
        {
            if (strict)
                Debug.LogWarningFormat("No asset bundle for {0}", path);
            return null;
        }

        abi.AddRef();
        if (abis != null)
            abis.Add(abi);
        return abi;
    }

    public Object Load(string path, List<AssetBundleInfo> abis, bool strict)
    {
        return Load<Object>(path, abis, strict);
    }

    public T Load<T>(string path, List<AssetBundleInfo> abis, bool strict) where T : Object
    {
        if (string.IsNullOrEmpty(path))
            return null;

        // Without a list from the caller nobody gives the bundle back, so it stays loaded with the
        // asset taken from it.
        T asset = null;
        AssetBundleInfo abi = LoadAB(path, abis, strict);
        if (abi != null)
        {
            asset = abi.LoadAsset<T>(Path.GetFileName(path));
        }
        if (asset == null)
        {
            asset = Resources.Load<T>(path);
        }
        return asset;
    }

    public IEnumerator LoadAsync<T>(string path, CustAssetBundleRequest request, List<AssetBundleInfo> abis, bool strict) where T : Object
    {
        if (string.IsNullOrEmpty(path))
        {
            if (request != null)
                request.SetAsset(null);
            yield break;
        }

        T asset = null;
        AssetBundleInfo abi = LoadAB(path, abis, strict);
        if (abi != null && abi.assetBundle != null)
        {
            AssetBundleRequest abr = abi.assetBundle.LoadAssetAsync<T>(Path.GetFileName(path));
            yield return abr;
            asset = abr.asset as T;
        }
        if (asset == null)
        {
            ResourceRequest rr = Resources.LoadAsync<T>(path);
            yield return rr;
            asset = rr.asset as T;
        }
        if (request != null)
            request.SetAsset(asset);
    }

    public string LoadCfgText(string path)
    {
        string file = FindRawFile(path, gCfgExts);
        if (file != null)
        {
            try
            {
                return File.ReadAllText(file);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
        TextAsset ta = Resources.Load<TextAsset>(path);
        return ta != null ? ta.text : null;
    }

    public byte[] LoadLuaFile(string path)
    {
        string file = FindRawFile(path, gLuaExts);
        if (file != null)
        {
            try
            {
                return File.ReadAllBytes(file);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
        TextAsset ta = Resources.Load<TextAsset>(path);
        return ta != null ? ta.bytes : null;
    }

    /// <summary>
    /// Bundles nobody holds any more are closed, so what loads next is read from the current files.
    /// </summary>
    static void UnloadUnusedBundles()
    {
        List<AssetBundleInfo> abis = AssetBundleService.allBundles;
        for (int i = 0, max = abis.Count; i < max; ++i)
        {
            AssetBundleInfo abi = abis[i];
            if (abi != null && abi.dependentCount <= 0)
            {
                AssetBundleService._UnloadAssetBundleImmidately(abi);
            }
        }
    }

    public void UnloadLaunchAssets()
    {
        UnloadUnusedBundles();
        Resources.UnloadUnusedAssets();
    }

    public void UnloadRemainRes()
    {
        UnloadUnusedBundles();
    }

    public void LoadLevel(string levelName, LoadSceneMode loadSceneMode)
    {
        SceneManager.LoadScene(levelName, loadSceneMode);
    }

    public IEnumerator LoadLevelAsync(string levelName, LoadSceneMode loadSceneMode)
    {
        AsyncOperation op = SceneManager.LoadSceneAsync(levelName, loadSceneMode);
        if (op == null)
            yield break;
        while (!op.isDone)
        {
            LoadingService.SetProgress(op.progress);
            yield return null;
        }
    }

    public IEnumerator UnloadLevelAsync(string levelName)
    {
        Scene scene = SceneManager.GetSceneByName(levelName);
        if (!scene.isLoaded)
            yield break;
        AsyncOperation op = SceneManager.UnloadSceneAsync(levelName);
        if (op != null)
            yield return op;
    }
}
