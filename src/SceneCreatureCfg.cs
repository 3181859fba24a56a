/*
 * On Start, loads and instantiates Story/LocalStory/ followed by sceneName, recording the asset
 * bundles used in mABIs. On destroy, it removes the instance and decrements those bundles.
 */
using UnityEngine;
using System.Collections.Generic;

public class SceneCreatureCfg : MonoBehaviour
{
    public string sceneName;
    private string realName;
    GameObject mInst;
    List<AssetBundleInfo> mABIs = new List<AssetBundleInfo>();

    void Start()
    {
        realName = "Story/LocalStory/" + sceneName;
        mInst = ResourcesService.LoadAndInstance(realName, null, mABIs);
    }
    void OnDestroy()
    {
        Destroy(mInst);
        AssetBundleService.DecAssetBundles(mABIs);
    }
}
