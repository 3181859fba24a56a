/*
 * Shows a language-specific texture on the object's GUITexture, loaded from the language resource
 * root plus resPath.
 */
using UnityEngine;
using System.Collections;//Global Namespace

public class TextureLanguageView : LanguageView
{
    GUITexture mGUITxture;

    protected override UnityEngine.Object LoadRes(System.Collections.Generic.List<AssetBundleInfo> abis)
    {
        var path = LanguageService.resRootPath + resPath;
        if (!string.IsNullOrEmpty(path))
        {
            return ResourcesService.Load<Texture>(path, abis, false);
        }
        return null;
    }

    protected override IEnumerator LoadResAsync(CustAssetBundleRequestInner r, System.Collections.Generic.List<AssetBundleInfo> abis)
    {
        // The async path loads synchronously and finishes in a single step.
        r.SetAsset(LoadRes(abis));
        yield break;
    }

    protected override void UpdateView()
    {
        if (mGUITxture == null)
        {
            mGUITxture = GetComponent<GUITexture>();
        }
        if (mGUITxture != null)
        {
            // A failed load, or a resource that is not a texture, sets the texture to null.
            mGUITxture.texture = currRes as Texture;
        }
    }
}
