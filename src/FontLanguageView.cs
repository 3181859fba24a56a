/*
 * Loads the CommonWords text asset from the current language root and asks the UIFont's dynamic
 * font to render those characters in its texture. The static flag means this succeeds at most once
 * across all instances.
 */
using UnityEngine;
using System.Collections;//Global Namespace

public class FontLanguageView : LanguageView
{
    static private bool gInited = false;

    protected override void UpdateView()
    {
        if (gInited)
            return;
        var comp = GetComponent<UIFont>();
        if (comp == null || comp.dynamicFont == null)
            return;
        var fntOld = comp.dynamicFont;

        var path = LanguageService.resRootPath + "CommonWords";
        var abis = new System.Collections.Generic.List<AssetBundleInfo>();
        var txtAssetD = ResourcesService.Load<TextAsset>(path, abis, false);
        try
        {
            if (txtAssetD != null)
            {
                // The flag is set before the request, so later calls skip even if the request
                // throws.
                gInited = true;
                fntOld.RequestCharactersInTexture(txtAssetD.text);
            }
        }
        finally
        {
            // The bundle references are released even when the request fails.
            AssetBundleService.DecAssetBundles(abis, 0f);
        }
    }
}
