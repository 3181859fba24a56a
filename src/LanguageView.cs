/*
 * Base component that swaps a language-specific resource into its game object. It stays registered
 * with LanguageService from Awake to OnDestroy. On a language change it releases the asset bundles
 * held for the previous resource and loads a new one into the same bundle list, through the
 * subclass's LoadRes or LoadResAsync. It then stores the result in currRes and calls UpdateView to
 * apply it.
 */
using UnityEngine;
using System;
using System.Collections;//Global Namespace
using System.Collections.Generic;


public class LanguageView : MonoBehaviour
{
    public string resPath;
    public UnityEngine.Object currRes { get; private set; }

    /// <summary>
    /// Bundles backing currRes; they are released on every language change and on destroy.
    /// </summary>
    List<AssetBundleInfo> mABIs = new List<AssetBundleInfo>();

    protected virtual void Awake()
    {
        LanguageService.AddLanguageView(this);
    }

    void OnDestroy()
    {
        LanguageService.RemoveLanguageView(this);
        AssetBundleService.DecAssetBundles(mABIs, 0f);
        currRes = null;
    }

    protected virtual void UpdateView()
    { }

    protected virtual UnityEngine.Object LoadRes(List<AssetBundleInfo> abis)
    {
        return null;
    }

    protected virtual IEnumerator LoadResAsync(CustAssetBundleRequestInner r, List<AssetBundleInfo> abis)
    {
        yield break;
    }

    public void ChangeLanguage(SystemLanguage value)
    {
        AssetBundleService.DecAssetBundles(mABIs, 0f);
        currRes = LoadRes(mABIs);
        // A subclass that keeps the base LoadRes gets null here, so the error is logged and
        // UpdateView still runs.
        if (currRes == null)
        {
            Debug.LogErrorFormat("Can't load language res: {0}", this.gameObject);
        }
        UpdateView();
    }

    public IEnumerator ChangeLanguageCo(SystemLanguage value)
    {
        AssetBundleService.DecAssetBundles(mABIs, 0f);
        // currRes stays null while the asynchronous load is pending.
        currRes = null;
        var r = new CustAssetBundleRequestInner();
        yield return LoadResAsync(r, mABIs);
        currRes = r.asset;
        if (currRes == null)
        {
            Debug.LogErrorFormat("Can't load language res: {0}", this.gameObject);
        }
        UpdateView();
    }
}
