/*
 * Redirects an NGUI atlas to a language-specific one. It loads a prefab from the language root and
 * sets the assigned atlas's replacement to the UIAtlas on that prefab, either synchronously or
 * through the async loader.
 */
using UnityEngine;
using System.Collections;

public class UIAtlasLanguageView : LanguageView
{
    public UIAtlas atlas;

    const string gPath = "UI/Atlas/";

    protected override UnityEngine.Object LoadRes(System.Collections.Generic.List<AssetBundleInfo> abis)
    {
        if (atlas != null)
        {
            // For example, an atlas named Main loads the path resRootPath + "UI/Atlas/Main".
            var path = LanguageService.resRootPath + gPath + atlas.name;
            if (!string.IsNullOrEmpty(path))
            {
                var go = ResourcesService.Load<GameObject>(path, abis, false);
                if(go != null)
                {
                    return go.GetComponent<UIAtlas>();
                }
            }
        }
        return null;
    }

    protected override IEnumerator LoadResAsync(CustAssetBundleRequestInner r, System.Collections.Generic.List<AssetBundleInfo> abis)
    {
        if (atlas != null)
        {
            var path = LanguageService.resRootPath + gPath + atlas.name;
            if (!string.IsNullOrEmpty(path))
            {
                yield return ResourcesService.LoadAsync<GameObject>(path, r, abis, false);
                // The loader leaves the GameObject in r. It is then swapped for its UIAtlas
                // component so that currRes receives the atlas itself.
                var go = r.asset as GameObject;
                if (go != null)
                {
                    r.SetAsset(go.GetComponent<UIAtlas>());
                }
            }
        }
    }

    protected override void UpdateView()
    {
        if (atlas != null)
        {
            // A failed load leaves currRes null, which clears the replacement.
            atlas.replacement = currRes as UIAtlas;
        }
    }

    /// <summary>
    /// Inspector menu command that clears the replacement by hand.
    /// </summary>
    [ContextMenu("Clear atlas refrence")]
    void ClearRefrence()
    {
        if (atlas != null)
        {
            atlas.replacement = null;
        }
    }
}
