/*
 * Keeps a static registry of loaded asset bundles keyed by path, plus a queue of bundles waiting
 * to be unloaded. Callers register bundles with AddBundle, find them with GetBundle, and release
 * references through DecAssetBundles. Bundles to unload are either queued with _UnloadAssetBundle
 * or unloaded at once. LateUpdate drains the queue each frame. A queued bundle is unloaded only
 * after at least one frame, after its optional delay has run out, and only while nothing depends
 * on it. Any unload, queued or immediate, ends with the bundle removed from both the registry and
 * the queue, even if unloading throws.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class AssetBundleService : Singleton<AssetBundleService>
{
    #region 数据定义

    private static Dictionary<string, AssetBundleInfo> gAllBundles = new Dictionary<string, AssetBundleInfo>(10);

    private static List<AssetBundleInfo> gUnloadAssetBundles = new List<AssetBundleInfo>(10);

    /// <summary>
    /// Returns a new list built from the registry's values, so callers can iterate it while bundles
    /// are added or removed.
    /// </summary>
    public static List<AssetBundleInfo> allBundles
    {
        get { return new List<AssetBundleInfo>(gAllBundles.Values); }
    }
    #endregion

    void OnDestroy()
    {
    }

    void LateUpdate()
    {
        UpdateUnloadABI();
    }

    #region bundle data

    /// <summary>
    /// Walks the queue backwards so that RemoveAt never shifts an entry that has not been visited
    /// yet.
    /// </summary>
    private void UpdateUnloadABI()
    {
        if (gUnloadAssetBundles.Count <= 0) return;

        for (int i = gUnloadAssetBundles.Count - 1; i >= 0; --i)
        {
            var abi = gUnloadAssetBundles[i];

            // A bundle that regained dependents is dropped from the queue rather than unloaded; it
            // must be queued again later to be unloaded.
            if (abi.dependentCount > 0)
            {
                gUnloadAssetBundles.RemoveAt(i);
                continue;
            }


            bool _unload = Time.frameCount - abi.frameCount >= 1;

            // 如果设置了延时,则需要等待时间到了才删除
            if(_unload && abi.unloadDelay >= 0.01)
            {
                // Example: unloadTime 10.0 and unloadDelay 0.5 keep the bundle queued at Time.time
                // 10.3 and unload it from 10.5 on. Delays below 0.01 skip this wait.
                _unload = Time.time - abi.unloadTime >= abi.unloadDelay;
            }

            if (_unload)
            {
                try
                {
                    abi._UnloadImmdiately();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
                finally
                {
                    // Cleanup sits in finally, so a bundle whose unload throws still leaves both
                    // collections and is not retried every frame.
                    if (gAllBundles.ContainsKey(abi.assetPath))
                    {
                        gAllBundles.Remove(abi.assetPath);
                    }
                    gUnloadAssetBundles.RemoveAt(i);
                }
            }


        }
    }

    /// <summary>
    /// On a duplicate path, logs an error and returns the existing instance instead of creating a
    /// second one. Returns null for a null or empty path.
    /// </summary>
    public static AssetBundleInfo AddBundle(string path)
    {
        if (string.IsNullOrEmpty(path))
            return null;

        AssetBundleInfo abi = null;
        if (!gAllBundles.ContainsKey(path))
        {
            abi = new AssetBundleInfo(path);
            gAllBundles.Add(path, abi);
        }
        else
        {
            Debug.LogErrorFormat("AssetBundle exists: {0}", path);
            return gAllBundles[path];
        }
        return abi;
    }

    public static AssetBundleInfo GetBundle(string path)
    {
        if (string.IsNullOrEmpty(path))
            return null;
        AssetBundleInfo abi = null;
        if (gAllBundles.TryGetValue(path, out abi))
        {
            return abi;
        }
        return null;
    }

    /// <summary>
    /// Each DecRef runs in its own try, so one failing bundle does not stop the rest. The caller's
    /// list is cleared afterwards because its references are handed back here.
    /// </summary>
    public static void DecAssetBundles(List<AssetBundleInfo> abs, float delay = 0.0f)
    {
        if (abs == null || abs.Count == 0)
            return;
        for (int i = 0, imax = abs.Count; i < imax; ++i)
        {
            try
            {
                abs[i].DecRef(delay);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
          
        }
        abs.Clear();
    }
    /// <summary>
    /// Only queues the bundle, and only once; the actual unload happens later in UpdateUnloadABI.
    /// </summary>
    public static void _UnloadAssetBundle(AssetBundleInfo abi)
    {
        if (abi == null)
            return;
        if (!gUnloadAssetBundles.Contains(abi))
            gUnloadAssetBundles.Add(abi);
    }

    public static void _UnloadAssetBundleImmidately(AssetBundleInfo abi)
    {
        if (abi == null)
            return;
        try
        {
            abi._UnloadImmdiately();

        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
        finally
        {
            if (gAllBundles.ContainsKey(abi.assetPath))
            {
                gAllBundles.Remove(abi.assetPath);
            }
            gUnloadAssetBundles.Remove(abi);
        }
    }


    public static void _UnloadAssetBundlesImmidately(List<AssetBundleInfo> abis)
    {
        if (abis == null)
            return;
        for (int i = abis.Count - 1; i >= 0; --i)
        {
            _UnloadAssetBundleImmidately(abis[i]);
        }
        abis.Clear();
    }

    public static void UnloadAllBundle()
    {
        // _UnloadImmdiately must not change gAllBundles during this loop, since the dictionary
        // enumerator would throw.
        foreach (var v in gAllBundles.Values)
        {
            try
            {
                v._UnloadImmdiately();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
        gAllBundles.Clear();
        gUnloadAssetBundles.Clear();
    }


    #endregion

   static  List<string> bundlePaths = new List<string>();
    static private void AddBundlePath(string path)
    {
        if (!bundlePaths.Contains(path))
            bundlePaths.Add(path);
    }

    public static void CreatePathJson()
    {
        string data = MiniJSON.Json.Serialize(bundlePaths);
        int career = ZoneObjectService.selfCareer;
        AccountInfo accInfo;
        LocalDataService.GetLastAccInfo(out accInfo);
    }

    public static void ClearUnvalidRef()
    {
    }
    /// <summary>
    /// Delegates to HotUpdateResLoader._CheckValid.
    /// </summary>
    public static bool CheckValid(List<AssetBundleInfo> abis, bool strict)
    {
        return HotUpdateResLoader._CheckValid(abis, strict);
    }
}
