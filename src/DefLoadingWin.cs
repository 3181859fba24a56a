/*
 * A loading screen. On open it picks a background texture for the target map in the "mapData"
 * intent value, falling back to mDefTransRes, and shows the map's tip text for the given level.
 * Each frame it eases the progress bar toward GameService.transProcress. Texture bundles collect
 * in mTexABIs, which is released before each new load, on close and on destroy; the material
 * created in Awake is destroyed in OnDestroy.
 */
using System.Collections.Generic;
using UnityEngine;

public class DefLoadingWin : WindowModel
{
    public string mDefTransRes = "UI/MapTrans/loading";
    public UISlider progressBar;
    public UITexture bgTexture;
    public LabelModel mTipsLab;

    private Material mTextureMaterial;

    private  List<AssetBundleInfo> mTexABIs = new List<AssetBundleInfo>();

    protected override void Awake()
    {
        progressBar.value = 0.0f;
        Shader vShader = ResourcesService.LoadShader("ImageEffects/Laplace");
        if (vShader != null)
        {
            mTextureMaterial = new Material(vShader);
            bgTexture.material = mTextureMaterial;
        }
        else
        {
            Debug.LogError("Can't load shader: ImageEffects/Laplace");
        }
    }

    protected override void OnDestroy()
    {
        Destroy(mTextureMaterial);

        AssetBundleService.DecAssetBundles(mTexABIs, 0.0f);
        
        base.OnDestroy();
    }

    private void OnOpen()
    {
        progressBar.value = 0.0f;

        var vlocalMapModel = intent.GetValue<MapModelBase>("mapData", null);
        // The level defaults to the player's own level.
        var lvl = intent.GetValue<int>("lvl", ZoneObjectService.selfLevel);

        // Releases the previous background's bundles before loading the next one.
        AssetBundleService.DecAssetBundles(mTexABIs, 0.0f);

        string vRes = vlocalMapModel != null ? vlocalMapModel.GetTransRes() : string.Empty;
        vRes = LanguageService.resRootPath + vRes;
        Texture newTexture = null;
        if (!string.IsNullOrEmpty(vRes))
        {
            newTexture = ResourcesService.Load<Texture>(vRes, mTexABIs, false);
        }
        
        if (newTexture == null)
        {
            newTexture = ResourcesService.Load<Texture>(mDefTransRes, mTexABIs, false);
        }

        mTextureMaterial.mainTexture = newTexture;

        bgTexture.enabled = false;
        bgTexture.enabled = true;

        if (vlocalMapModel != null)
        {
            mTipsLab.SetText(SysDefService.GetTransTextByMapId(vlocalMapModel.cfgId, lvl));
        }
    }

    private void OnClose()
    {
        mTextureMaterial.mainTexture = null;
        
        AssetBundleService.DecAssetBundles(mTexABIs, 0f);
    }

    private void Update()
    {
        // The factor deltaTime×10 is about 0.167 at 60 fps, so the bar closes roughly a sixth of
        // the remaining gap each frame.
        progressBar.value = Mathf.Lerp(progressBar.value, GameService.transProcress, Time.deltaTime * 10f);
    }
}
