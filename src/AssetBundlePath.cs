using UnityEngine;

/// <summary>
/// Folders the resources live in: the bundles shipped with the app (streaming assets), the sandbox
/// where hot updates are written (persistent data), and a temporary folder for downloads. Each path
/// ends with a slash so a file name can be appended.
/// </summary>
public class AssetBundlePath
{
    const string gResFolder = "AssetsResources";

    static AssetBundlePath gInstance;
    public static AssetBundlePath _Instance
    {
        get
        {
            if (gInstance == null)
            {
                gInstance = new AssetBundlePath();
            }
            return gInstance;
        }
    }

    /// <summary>
    /// Folder of the shipped bundles, for direct file reads.
    /// </summary>
    public string loadStreamingPath { get; private set; }

    /// <summary>
    /// The same folder as a URL, for WWW reads.
    /// </summary>
    public string wwwStreamingPath { get; private set; }

    /// <summary>
    /// Folder of the updated bundles and files.
    /// </summary>
    public string sandPath { get; private set; }

    /// <summary>
    /// Folder for temporary downloads such as announcement images.
    /// </summary>
    public string tempSandPath { get; private set; }

    AssetBundlePath()
    {
        loadStreamingPath = Application.streamingAssetsPath + "/" + gResFolder + "/";
        switch (Application.platform)
        {
            case RuntimePlatform.Android:
                // Android serves streaming assets from inside the package, already a URL.
                wwwStreamingPath = loadStreamingPath;
                break;
            default:
                wwwStreamingPath = "file://" + loadStreamingPath;
                break;
        }
        sandPath = Application.persistentDataPath + "/" + gResFolder + "/";
        tempSandPath = Application.temporaryCachePath + "/";
    }
}
