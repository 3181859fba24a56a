using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A bundle manifest read from a URL (the local copy or the one on the update server) and the hash
/// of every bundle it lists, so two manifests can be compared to find the bundles to download.
/// manifest stays null when the file can't be read.
/// </summary>
public class ManifestInfo
{
    public AssetBundleManifest manifest { get; private set; }

    /// <summary>
    /// Bundle name to its hash as text.
    /// </summary>
    public Dictionary<string, string> DicBundleNamesHashID { get; private set; }

    public ManifestInfo()
    {
        DicBundleNamesHashID = new Dictionary<string, string>();
    }

    public IEnumerator GetManifest(string url)
    {
        manifest = null;
        DicBundleNamesHashID.Clear();

        byte[] bytes = null;
        using (WWW www = new WWW(url))
        {
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                Debug.LogErrorFormat("Load manifest {0} error: {1}", url, www.error);
                yield break;
            }
            bytes = www.bytes;
        }

        AssetBundle bundle = AssetBundle.LoadFromMemory(bytes);
        if (bundle == null)
            yield break;

        manifest = bundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
        bundle.Unload(false);
        if (manifest == null)
            yield break;

        string[] names = manifest.GetAllAssetBundles();
        for (int i = 0; i < names.Length; ++i)
        {
            DicBundleNamesHashID[names[i]] = manifest.GetAssetBundleHash(names[i]).ToString();
        }
    }
}
