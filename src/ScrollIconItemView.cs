/*
 * Draws one carousel picture from its ScrollIconInfoModel path under the language resource root.
 * It falls back to a default texture when loading fails. mTexABIs is the bundle list passed to
 * each Load call. It is released before every reload and on destroy, so each picture releases its
 * previous bundles before loading new ones.
 */
using System.Collections.Generic;
using UnityEngine;

public class ScrollIconItemView : UIViewModelBase
{
    public UITexture sIcon;
    public string mDefTransRes = "UI/Textures/Tex_guanggaotu";
    private List<AssetBundleInfo> mTexABIs = new List<AssetBundleInfo>();

    protected override void OnDestroy()
    {
        AssetBundleService.DecAssetBundles(mTexABIs);
        base.OnDestroy();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var mScrollIconInfoModel = liteDatumAs<ScrollIconInfoModel>();
        if (mScrollIconInfoModel != null)
        {
            // Releases the previous picture's bundles before loading the new one.
            AssetBundleService.DecAssetBundles(mTexABIs);
            var mPath = mScrollIconInfoModel != null ? mScrollIconInfoModel.iconPath : string.Empty;
            // The language root is prefixed even to an empty path, so the empty check below sees
            // the combined string.
            mPath = LanguageService.resRootPath + mPath;
            Texture txt = null;
            if (!string.IsNullOrEmpty(mPath))
            {
                txt = ResourcesService.Load<Texture>(mPath, mTexABIs, false);
            }
            // A failed load falls back to mDefTransRes.
            if (txt == null)
            {
                txt = ResourcesService.Load<Texture>(mDefTransRes, mTexABIs, false);
            }
            if (sIcon != null)
            {
                sIcon.mainTexture = txt;
            }
        }
    }
}
