using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One loaded asset bundle and how many users hold it. Each user that gets the bundle into its
/// list adds a reference; DecRef gives it back, and at zero the bundle is queued with
/// AssetBundleService to be unloaded after delay seconds (at the earliest the next frame). The
/// bundles it depends on are held for as long as it is.
/// </summary>
public class AssetBundleInfo : LiteModelBase
{
    public string assetPath { get; private set; }
    /// <summary>
    /// The file the bundle was read from (shipped or updated copy).
    /// </summary>
    public string filePath { get; private set; }
    public AssetBundle assetBundle { get; private set; }
    public int dependentCount { get; private set; }

    /// <summary>
    /// When the last reference went (Time.time and Time.frameCount) and how long to wait then.
    /// </summary>
    public float unloadTime { get; private set; }
    public int frameCount { get; private set; }
    public float unloadDelay { get; private set; }

    List<AssetBundleInfo> mDependencies = new List<AssetBundleInfo>();

    public AssetBundleInfo()
    {
    }

    public AssetBundleInfo(string path)
    {
        assetPath = path;
    }

    public bool isLoaded { get { return assetBundle != null; } }

    public void _SetBundle(AssetBundle bundle, string file, List<AssetBundleInfo> dependencies)
    {
        assetBundle = bundle;
        filePath = file;
        mDependencies.Clear();
        if (dependencies != null)
        {
            mDependencies.AddRange(dependencies);
        }
    }

    public void AddRef()
    {
        ++dependentCount;
        if (dependentCount == 1)
        {
            for (int i = 0, max = mDependencies.Count; i < max; ++i)
            {
                mDependencies[i].AddRef();
            }
        }
    }

    public void DecRef(float delay)
    {
        if (dependentCount <= 0)
            return;

        --dependentCount;
        if (dependentCount > 0)
            return;

        for (int i = 0, max = mDependencies.Count; i < max; ++i)
        {
            mDependencies[i].DecRef(delay);
        }

        unloadTime = Time.time;
        frameCount = Time.frameCount;
        unloadDelay = delay;
        AssetBundleService._UnloadAssetBundle(this);
    }

    public T LoadAsset<T>(string name) where T : Object
    {
        if (assetBundle == null || string.IsNullOrEmpty(name))
            return null;
        return assetBundle.LoadAsset<T>(name);
    }

    public Object LoadAsset(string name, System.Type type)
    {
        if (assetBundle == null || string.IsNullOrEmpty(name))
            return null;
        return assetBundle.LoadAsset(name, type);
    }

    /// <summary>
    /// Unloads the bundle and the objects loaded from it.
    /// </summary>
    public void _UnloadImmdiately()
    {
        if (assetBundle != null)
        {
            assetBundle.Unload(true);
            assetBundle = null;
        }
        mDependencies.Clear();
        dependentCount = 0;
    }

    public override string ToString()
    {
        return string.Format("{0} ({1})", assetPath, dependentCount);
    }
}
