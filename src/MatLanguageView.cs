/*
 * Replaces a renderer's materials with a language-specific material loaded from the language root
 * plus resPath, either synchronously or through the async loader.
 */
using UnityEngine;
using System.Collections;//Global Namespace

public class MatLanguageView : LanguageView
{
    public bool sharedMaterial = false;
    Renderer mRenderer;
    const string gPath = "Particles/";

    protected override UnityEngine.Object LoadRes(System.Collections.Generic.List<AssetBundleInfo> abis)
    {
        var path = LanguageService.resRootPath + resPath;
        // Concatenation turns null parts into empty strings, so this check fails only when both
        // the root and resPath are null or empty.
        if (!string.IsNullOrEmpty(path))
        {
            return ResourcesService.Load<Material>(path, abis, false);
        }
        return null;
    }

    protected override IEnumerator LoadResAsync(CustAssetBundleRequestInner r, System.Collections.Generic.List<AssetBundleInfo> abis)
    {
        var path = LanguageService.resRootPath + resPath;
        if (!string.IsNullOrEmpty(path))
        {
            yield return ResourcesService.LoadAsync<Material>(path, r, abis, false);
        }
    }

    protected override void UpdateView()
    {
        if (mRenderer == null)
            mRenderer = GetComponent<Renderer>();
        var newMat = currRes as Material;
        if (mRenderer != null && newMat != null)
        {
            var newMats = new Material[] { newMat };
            // The renderer ends up with a single material slot. Assigning sharedMaterials changes
            // the shared array, while assigning materials gives this renderer its own material
            // instances.
            if (sharedMaterial)
                mRenderer.sharedMaterials = newMats;
            else
                mRenderer.materials = newMats;
        }
    }
}
